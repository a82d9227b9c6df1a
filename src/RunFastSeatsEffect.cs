/*
 * Shows the per-seat overlays of this card game: a not-played sprite, a BaoPei sprite and Spine
 * animations loaded from Resources prefabs. The animations cover the BaoDan alert, card-type
 * effects, win effects and a yaobuqi popup. PlaySpineEffect and PlayerWinEffect share mSpineObj,
 * so starting one destroys the previous one. The BaoDan Spine object is created once and is then
 * only moved between the sprite's position and the point (1000,1000,1000). isPlayed limits the
 * BaoDan sound to the first ShowBaoDan call with a player and state true, and this class sets it
 * only to true.
 */
using System;
using UnityEngine;

/// <summary>
/// 跑得快座位特效
/// </summary>
public class RunFastSeatsEffect : MonoBehaviour
{
    //未出牌
    public UISprite mSpriteNotOutCard;
    //包赔
    public UISprite mSpriteBaoPei;
    //报单
    public UISprite mSpriteBaoDan;
    protected GameObject mSpineObj;
    protected GameObject mSpineBaoDanObj;
    /// <summary>
    /// Local position given to each effect spawned into mSpineObj under this seat.
    /// </summary>
    public Vector3 offsetX;
    /// <summary>
    /// Latched true once the BaoDan sound plays; nothing in this class sets it back to false.
    /// </summary>
    public bool isPlayed = false;
    private RunFast.RunFastGameScene mGameScenes;
    void Awake()
    {
        // The as cast leaves this null when the current scene is of another type.
        this.mGameScenes = Game.Instance.CurScene as RunFast.RunFastGameScene;
    }
    public void RefreshNotOutCardState(bool State)
    {
        this.mSpriteNotOutCard.gameObject.SetActive(State);
        // Both visibility and alpha follow State, so true shows the sprite at
        // RunFastGlobal.MaxAlpha.
        this.mSpriteNotOutCard.alpha = State ? RunFastGlobal.MaxAlpha : RunFastGlobal.MinAlpha;
    }

    public void ShowBaoPei(bool state)
    {
        if(null == mSpriteBaoPei)
        {
            return;
        }
        // Only alpha changes here and the object stays active, with the alpha values taken from
        // MahJongGlobal.
        this.mSpriteBaoPei.alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
    }
    /// <summary>
    /// 显示报单
    /// </summary>
    /// <param name="state"></param>
    public void ShowBaoDan(bool state,RunFast.RunFastPlayer player)
    {
        if(null == mSpriteBaoDan)
        {
            return;
        }
        // The static sprite is always hidden here; only the Spine object shows the alert.
        mSpriteBaoDan.alpha = RunFastGlobal.MinAlpha;
        bool IsBoy = false;
        HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        if (headPoolModule == null)
        {
            return;
        }

        if (player == null)
            return;

        try
        {
            // The head pool's Sex of 1 marks a boy. If a UnityException is thrown, the catch falls
            // back to PlayerInfo.sex compared with EnumGender.MAN, and other exception types are
            // not caught.
            WeChatData mWeChatData = headPoolModule.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
            if (mWeChatData == null)
            {
                GameDebug.Log("Audio+ null");
            }
            else
            {
                GameDebug.Log("Audio" + mWeChatData);
                GameDebug.Log("Audio" + mWeChatData.Sex);
            }

            if (mWeChatData != null && mWeChatData.Sex == 1)
            {
                IsBoy = true;
            }
        }
        catch (UnityException exception)
        {
            GameDebug.Log(string.Format("微信性别获得异常：{0}", exception.Message));
            if (player.PlayerInfo.sex == (uint)EnumGender.MAN)
            {
                IsBoy = true;
            }
        }
        if(null != this.mSpineBaoDanObj)
        {
            // Hiding moves the looping object to (1000,1000,1000) instead of deactivating it, so
            // the object is reused on later calls.
            this.mSpineBaoDanObj.transform.localPosition = state ? mSpriteBaoDan.transform.localPosition : new Vector3(1000,1000,1000);

            GameDebug.LogR("=========================22 " + state.ToString());

            // When the object already exists, later calls only move it; the sound plays only on
            // the first call with state true.
            if (isPlayed)
                return;

            if (!state)
                return;

            // One of two audio ids is played, picked by IsBoy.
            AudioManager.Instance.PlayGameAudio(IsBoy ? 10004238 : 10004338);
            isPlayed = true;
            return;
        }

        // This path runs only when no BaoDan object exists yet. It spawns the prefab under the
        // sprite's parent.
        var prefab = (GameObject)ResourcesManager.Instance.GetResources("Prefab/Spine/RunFast/baodan");
        if(null == prefab)
        {
            return;
        }
        this.mSpineBaoDanObj = GameObject.Instantiate(prefab);
        Vector3 basePosition = this.mSpineBaoDanObj.transform.localPosition;
        this.mSpineBaoDanObj.transform.parent = this.mSpriteBaoDan.transform.parent;
        // The scale is set to 100 on each axis, whatever the prefab's own scale.
        this.mSpineBaoDanObj.transform.localScale = Vector3.one * 100;
        
        this.mSpineBaoDanObj.transform.localPosition = state ?  mSpriteBaoDan.transform.localPosition : new Vector3(1000, 1000, 1000);

        SkeletonAnimation skeletonAnimation = this.mSpineBaoDanObj.GetComponent<SkeletonAnimation>();
        if (null == skeletonAnimation)
        {
            return;
        }
        // If the prefab has no SkeletonAnimation or no "play" animation, the method returns before
        // the sound and isPlayed stays false. The next call then takes the existing-object branch
        // above and can play the sound.
        skeletonAnimation.SetLoop(true);
        Spine.Animation anim = skeletonAnimation.skeleton.data.FindAnimation("play");
        if (anim == null)
        {
            return;
        }
        if (this.isPlayed)
            return;
        if (!state)
            return;
        AudioManager.Instance.PlayGameAudio(IsBoy ? 10004238 : 10004338);
        this.isPlayed = true;
    }
    /// <summary>
    /// Places the BaoDan object the same way as the overload above but without the gender lookup or
    /// sound. Either overload may be the one that creates the shared mSpineBaoDanObj.
    /// </summary>
    public void ShowBaoDan(bool state)
    {
        if (null == mSpriteBaoDan)
        {
            return;
        }
        mSpriteBaoDan.alpha = RunFastGlobal.MinAlpha;
        if (null != this.mSpineBaoDanObj)
        {
            this.mSpineBaoDanObj.transform.localPosition = state ? mSpriteBaoDan.transform.localPosition : new Vector3(1000, 1000, 1000);
            GameDebug.LogR("=========================11 " + state.ToString());
            return;
        }

        var prefab = (GameObject)ResourcesManager.Instance.GetResources("Prefab/Spine/RunFast/baodan");
        if (null == prefab)
        {
            return;
        }
        this.mSpineBaoDanObj = GameObject.Instantiate(prefab);
        Vector3 basePosition = this.mSpineBaoDanObj.transform.localPosition;
        this.mSpineBaoDanObj.transform.parent = this.mSpriteBaoDan.transform.parent;
        this.mSpineBaoDanObj.transform.localScale = Vector3.one*100;

        this.mSpineBaoDanObj.transform.localPosition = state ? mSpriteBaoDan.transform.localPosition : new Vector3(1000, 1000, 1000);

        SkeletonAnimation skeletonAnimation = this.mSpineBaoDanObj.GetComponent<SkeletonAnimation>();
        if (null == skeletonAnimation)
        {
            return;
        }
        skeletonAnimation.SetLoop(true);
        Spine.Animation anim = skeletonAnimation.skeleton.data.FindAnimation("play");
        if (anim == null)
        {
            return;
        }
        
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="Type"></param>
    public void PlaySpineEffect(ushort Type)
    {
        // The previous effect is destroyed before Type is examined, so even Type 0 clears the
        // current effect.
        if (null != this.mSpineObj)
        {
            GameObject.Destroy(this.mSpineObj);
            this.mSpineObj = null;
        }
        string name = string.Empty;
        switch (Type)
        {
            // Type 0 clears and returns without spawning anything.
            case 0:
                name = RunFastGlobal.CT_ERROR;
                return;
            case 1:
                name = RunFastGlobal.CT_SINGLE;
                break;
            case 2:
                name = RunFastGlobal.CT_DOUBLE;
                break;
            case 5:
                name = RunFastGlobal.CT_RF_THREE_TIAO_WITH_DOUBLE;
                break;
            case 7:
                name = RunFastGlobal.CT_RF_LIAN_DUI;
                break;
            case 6:
                name = RunFastGlobal.CT_SHUN_ZI;
                break;
            case 8:
                name = RunFastGlobal.CT_RF_FEIJI;
                break;
            case 12:
                name = RunFastGlobal.CT_RF_FOUR_KING;
                break;
            case 11:
                name = RunFastGlobal.CT_RF_ZHADAN_LAIZI;
                break;
            case 10:
                name = RunFastGlobal.CT_RF_ZHADAN_YING;
                break;
            case 9:
                name = RunFastGlobal.CT_RF_ZHADAN_RUAN;
                break;
            case 13:
                name = RunFastGlobal.CT_RF_TONG_HUA_SHU;
                break;
            default:
                break;
        }
        var prefab = (GameObject)ResourcesManager.Instance.GetResources("Prefab/Spine/RunFast/" + name);
        if (null == prefab)
        {
            return;
        }
        this.mSpineObj = GameObject.Instantiate(prefab);
        Vector3 sacle = this.mSpineObj.transform.localScale;
        Vector3 basePosition = this.mSpineObj.transform.localPosition;
        this.mSpineObj.transform.parent = this.transform;
        this.mSpineObj.transform.localScale = sacle;
        // The prefab's own scale is kept while it is moved under this seat at offsetX.
        this.mSpineObj.transform.localPosition = offsetX;

        SkeletonAnimation skeletonAnimation = this.mSpineObj.GetComponent<SkeletonAnimation>();
        Spine.Animation anim = skeletonAnimation.skeleton.data.FindAnimation("play");
        if (anim == null)
        {
            return;
        }
        // When the animation ends, the handler destroys the object then held in mSpineObj and
        // clears the field.
        skeletonAnimation.state.End += (Spine.AnimationState arg1, int arg2) =>
        {
            GameObject.Destroy(this.mSpineObj);
            this.mSpineObj = null;
        };
    }
    public void PlayerWinEffect(string name)
    {
        // Unlike PlaySpineEffect, the prefab is loaded before the old effect is destroyed, so a
        // missing prefab leaves the current effect in place.
        var prefab = (GameObject)ResourcesManager.Instance.GetResources("Prefab/Spine/RunFast/" + name);
        if (null == prefab)
        {
            return;
        }
        // Destroys any previous object held in mSpineObj before storing the new one.
        if (null != this.mSpineObj)
        {
            GameObject.Destroy(this.mSpineObj);
            this.mSpineObj = null;
        }
        this.mSpineObj = GameObject.Instantiate(prefab);
        Vector3 sacle = this.mSpineObj.transform.localScale;
        Vector3 basePosition = this.mSpineObj.transform.localPosition;
        this.mSpineObj.transform.parent = this.transform;
        this.mSpineObj.transform.localScale = sacle;
        this.mSpineObj.transform.localPosition = offsetX;

        SkeletonAnimation skeletonAnimation = this.mSpineObj.GetComponent<SkeletonAnimation>();
        Spine.Animation anim = skeletonAnimation.skeleton.data.FindAnimation("play");
        if (anim == null)
        {
            return;
        }
        // The local copy lets the End handler destroy this instance only, and it clears the field
        // only if it still refers to it, so a newer effect stored meanwhile survives.
        GameObject winObj = this.mSpineObj;
        skeletonAnimation.state.End += (Spine.AnimationState arg1, int arg2) =>
        {
            GameObject.Destroy(winObj);
            if (this.mSpineObj == winObj)
                this.mSpineObj = null;
        };
    }
    public void PlayYaoBuQi()
    {
        var prefab = (GameObject)ResourcesManager.Instance.GetResources("Prefab/Spine/RunFast/yaobuqi");
        if (null == prefab)
        {
            return;
        }
        GameObject yapobuqi = null;
        yapobuqi = GameObject.Instantiate(prefab);
        // The popup is placed under the BaoDan sprite's parent at (0,-200,0) with unit scale, and
        // it is separate from both Spine fields.
        yapobuqi.transform.parent = this.mSpriteBaoDan.transform.parent;
        yapobuqi.transform.localScale = Vector3.one;
        yapobuqi.transform.localPosition = new Vector3(0, -200, 0);

        SkeletonAnimation mSkeletonAnimation = yapobuqi.GetComponent<SkeletonAnimation>();
        if (null == mSkeletonAnimation)
        {
            return;
        }
        Spine.Animation anim = mSkeletonAnimation.skeleton.data.FindAnimation("1");
        if (anim == null)
        {
            return;
        }
        // The 2-second timed destroy is scheduled only when both the component check and the
        // animation "1" check pass.
        GameObject.Destroy(yapobuqi, 2f);
    }
}
