/// <summary>
/// 文件名:LongCardAholdMendFlowerEffect.cs
/// 描述:被补花的花牌播放一个特效,玩家自己获得该花牌时播放的特效,其他玩家得到该花牌时转换成相应玩家的
///		花牌通过SpriteManager提供的花牌数据播放
/// </summary>
using System;
using UnityEngine;
using Spine;  
namespace LongCard
{
/// <summary>
/// Destroying any previous instance first keeps at most one effect under this transform, so a new
/// call cuts a running effect short.
/// </summary>
public class LongCardAholdMendFlowerEffect : MonoBehaviour
{
	public GameObject   mSpineObj;

	//播放Spine类型的补花动画
	//播放的是一次性动画
	public void PlaySpineBuXiEffect(string Type)
	{
		if(null != mSpineObj)
		{
			Destroy(mSpineObj);
			mSpineObj = null;
		}
		// The prefab path comes from Type; if nothing loads, the method returns with mSpineObj
		// still null.
		GameObject pPrefab = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/" + Type) as GameObject;
		if(null == pPrefab)
		{
			return;
		}
		mSpineObj                   = Instantiate<GameObject>(pPrefab);
		// Local scale and position are read before reparenting and written back after, so the
		// prefab's own values become its offsets under this transform.
		Vector3 vScale              = mSpineObj.transform.localScale;
		Vector3 vPosition           = mSpineObj.transform.localPosition;
		mSpineObj.transform.parent  = transform;
		mSpineObj.transform.localScale    = vScale;
		mSpineObj.transform.localPosition = vPosition;

		SkeletonAnimation Spine     = mSpineObj.GetComponent<SkeletonAnimation>();
		Spine.Animation pAnimation  = Spine.skeleton.data.FindAnimation("animation");
		if(null == pAnimation)
		{
			return;
		}
		// The handler reads the mSpineObj field when the track ends, not the instance created in
		// this call.
		Spine.state.End             += (Spine.AnimationState state, int trackIndex) =>
		{
			Destroy(mSpineObj);
			mSpineObj               = null;
		};
	}
}
}
