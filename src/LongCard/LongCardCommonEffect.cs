/*
 *file:CommonEffect
 *fileBrief:公共特效
 *time:2015-09-16
 */
using UnityEngine;

namespace LongCard
{
    /// <summary>
    /// Holds four child effect components assigned in the scene and forwards each call to one of
    /// them, so callers reach start, wait, banker and river-arrow effects through one object.
    /// </summary>
    public class LongCardCommonEffect : LongCardEffectBase
    {
        //开局效果
        public LongCardStartGameEffect mMahJongStartGameEffect;

        //庄家效果
        public LongCardBankerEffect mMahJongBankerEffect;

        //当前出牌指向箭头特效
        public LongCardRiverEffect mMahJongRiverEffect;

        //等待开局特效
        public LongCardWaitEffect mMahJongWaitEffect;

        /// <summary>
        /// 开局效果
        /// </summary>
        public void PlayStartGameEffect()
        {
            mMahJongStartGameEffect.PlayerStartGameEffect();
        }

        /// <summary>
        /// 播放等待动画
        /// </summary>
        public void PlayWaitGameEffect()
        {
            // The wait effect is played as a Spine prefab through the base PlaySpineEffect.
            mMahJongWaitEffect.PlaySpineEffect(LongCardGlobal.WaitGame);
        }

        /// <summary>
        /// 停止等待动画
        /// </summary>
        public void StopWaitGameEffect()
        {
            mMahJongWaitEffect.StopSpineEffect();
        }

        /// <summary>
        /// 播放庄家动画
        /// </summary>
        public void PlayMahJongBankerEffect(LongCardSeats seats)
        {
            mMahJongBankerEffect.PlayerBankerEffectEffect(seats);
        }

        /// <summary>
        /// 播放河上箭头动画
        /// </summary>
        public void PlayerMahJongRiverArrowEffect(LongCardRiverCardGUI CardGUI)
        {
            // Moves or creates the bobbing arrow over the given river card.
            mMahJongRiverEffect.PlayEffect(CardGUI);
        }
        /// <summary>
        /// 删除河上箭头动画对象
        /// </summary>
        public void DeleteRiverArrowObj()
        {
            // Removes the arrow; the next PlayerMahJongRiverArrowEffect call creates it again.
            mMahJongRiverEffect.DeleteObject();
        }
    }
}
