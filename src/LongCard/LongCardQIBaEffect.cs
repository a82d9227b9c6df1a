using System;
using DG.Tweening;
using UnityEngine;
using SolnoVia;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Plays a Spine effect chosen by play type through the base class.
    /// </summary>
    public class LongCardQIBaEffect : LongCardEffectBase
    {
        /// <summary>
        /// 播放真气/加把特效
        /// </summary>
        public void PlayQIBaEffect(int type)
        {
			// The two checks are separate ifs; any type other than LOCD_ZQ or LOCD_JB plays
			// nothing.
			if(type.Equals((int)LongCardOutCardType.LOCD_ZQ))
			{
                PlaySpineEffect(LongCardGlobal.zhenqi);//真气特效
			}
			if(type.Equals((int)LongCardOutCardType.LOCD_JB))
			{
				PlaySpineEffect(LongCardGlobal.jiaba);//加把特效
			}
        }
    }
}
