/*
 * Plays a dice roll: ShowAnimation starts a coroutine that shows a looping frame animation for
 * half a second, then replaces it with two static die faces taken from the current scene's dice
 * list, and three seconds later hides them all. The roll sound starts in ShowAnimation and is
 * stopped by the same id in EndAnimation. MJ_BK_ET is sent at the switch to static faces and
 * MJ_DE_FN after hiding, so other code can react at those points.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 文件名:LongCardDiceAnimation.cs
/// 描述:骰子动画管理
/// </summary>
namespace LongCard
{
public class LongCardDiceAniamtion : MonoBehaviour
{
    public UISprite mSpriteDiceAnimation;
    public UISprite mSpriteDiceLeft;
    public UISprite mSrpiteDiceRight;
    
    //显示动画
    public void ShowAnimation(SolnoVia.TMahJongState state)
    {
        // The coroutine runs on this MonoBehaviour, so deactivating or destroying it stops the
        // remaining steps.
        StartCoroutine(CallAnimation());    
        //播放音效
        AudioManager.Instance.PlayGameAudio(10002003);
    }
    
    //动画倒计时
    private IEnumerator CallAnimation()
    {
        StartAnimation();
        // Timing: frames loop for 0.5 s, static faces show for 3 s, so the dice disappear about
        // 3.5 s after ShowAnimation.
        yield return new WaitForSeconds(0.5f);
        EndAnimation();
        yield return new WaitForSeconds(3f);
        MaskAnimation();
    }
    
    //开始动画
    private void StartAnimation()
    {
        mSpriteDiceAnimation.gameObject.SetActive(true);

        // A fresh UISpriteAnimation is added for each roll and removed in EndAnimation, so the
        // config's frame prefix and speed apply anew every time.
        UISpriteAnimation pComponent = mSpriteDiceAnimation.gameObject.AddComponent<UISpriteAnimation>();
        if(null == pComponent)
        {
            return;
        }

        pComponent.loop             = true;
        pComponent.namePrefix       = LongCardCardConfig.Instance.DynamicDiceData.tex;
        pComponent.framesPerSecond  = LongCardCardConfig.Instance.DynamicDiceData.speed;
    }
    
    //结束动画
    private void EndAnimation()
    {
        // Sent before the scene and dice checks, so it goes out even when no dice values can be
        // shown.
        Notification notification = new Notification("MJ_BK_ET", this, null);
        notification.Send();

        UISpriteAnimation pComponent = mSpriteDiceAnimation.GetComponent<UISpriteAnimation>();
        if(null != pComponent)
        {
            Destroy(pComponent);
        }

        LongCardGameScenes pCurScene = Game.Instance.CurScene as LongCardGameScenes;
        if(null == pCurScene)
        {
            return;
        }

        // With an empty dice list the animator is already removed but the animation sprite stays
        // active and no faces appear until MaskAnimation hides it.
        if(pCurScene.CurrDicelist.Count <= 0)
        {
            return;
        }

        mSpriteDiceAnimation.spriteName = string.Empty;
        mSpriteDiceAnimation.gameObject.SetActive(false);

        mSpriteDiceLeft.gameObject.SetActive(true);
        mSrpiteDiceRight.gameObject.SetActive(true);

        // The left die shows the first dice value and the right die the second.
        mSpriteDiceLeft.spriteName  = LongCardCardConfig.Instance.GetStaticDiceTexture(pCurScene.CurrDicelist[0]);
        mSrpiteDiceRight.spriteName = LongCardCardConfig.Instance.GetStaticDiceTexture(pCurScene.CurrDicelist[1]);

        //停止音效
        AudioManager.Instance.StopEffectAudio(10002003);
    }
    
    //隐藏骰子
    private void MaskAnimation()
    {
        // Clearing sprite names as well as deactivating keeps the previous faces from flashing up
        // on the next roll.
        mSpriteDiceLeft.spriteName          = string.Empty;
        mSrpiteDiceRight.spriteName         = string.Empty;
        mSpriteDiceAnimation.spriteName     = string.Empty;

        mSpriteDiceAnimation.gameObject.SetActive(false);

        mSpriteDiceLeft.gameObject.SetActive(false);
        mSrpiteDiceRight.gameObject.SetActive(false);

        Notification notification = new Notification("MJ_DE_FN", this, null);
        notification.Send();
    }

    uint RandomDice()
    {
        // The int overload of Range excludes the upper bound, so this gives 1 to 6.
        return (uint)UnityEngine.Random.Range(1, 7);
    }
}
}
