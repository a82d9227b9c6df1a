/*
 * Shows sign-in rewards, with one amount label per day from SignInModule and a stamp sprite per
 * day already signed. Both lists are refreshed after base.OnLoad. The most recent stamp plays a
 * scale tween that starts a falling-coin effect when it finishes. The link label opens the shop,
 * sends "CHANGETAG" with content 0 and closes this panel.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class SignInGUI : BaseUI
{
    public ButtonScript mButtonClosePanel;
    public UIButton mButtonGetReward;
    public UILabel mLabelMoreCoin;

    public List<UISprite> mListSpriteIsGet;
    public List<UILabel> mListLabelMoney;


    private int mTimerID;
    private PlayerData mPlayerData;
    private SignInModule mSignInModule;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.SignInGUI;
    }

    protected override void OnLoad()
    {

        InitInfo();
        UIManager.SetButtonEventHandler(mButtonClosePanel.gameObject, EnumButtonEvent.OnClick, CloseThisPanel);
        UIManager.SetButtonEventHandler(mButtonGetReward.gameObject, EnumButtonEvent.OnClick, CloseThisPanel);
        UIManager.SetButtonEventHandler(mLabelMoreCoin.gameObject, EnumButtonEvent.OnClick, EventGoToShopGUI);
        base.OnLoad();
        OnRefreshGUI();
    }

    void InitInfo()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mSignInModule = ModuleManager.Instance.GetModule<SignInModule>();
    }

    void OnRefreshGUI()
    {
        OnRefreshSignInIsGetGUI();
        OnReFreshSignRewardInfo();
    }

    void OnReFreshSignRewardInfo()
    {
        List<int> mListMoney = mSignInModule.GetSignInMoney();
        // With no amounts configured, the labels keep their scene text.
        if (mListMoney.Count <= 0)
        {
            return;
        }

        string mBei = string.Empty;
        if (mPlayerData.IAMVIP)
        {
            // VIP players see the amount followed by " x 2"; the number itself is not doubled.
            mBei = " x 2";
        }

        for (int i = 0; i < mListMoney.Count; i++)
        {
            // mListLabelMoney is indexed by the amount count, so it needs at least as many labels
            // as SignInModule returns.
            mListLabelMoney[i].text = mListMoney[i].ToString() + mBei;
        }

    }

    void OnRefreshSignInIsGetGUI()
    {
        List<int> mListMoney = mSignInModule.GetSignInMoney();
        if (mListMoney.Count <= 0)
        {
            return;
        }

        // count is the zero-based index of the last signed day. For example, SIGNINCOUNT 3 gives
        // 2, so sprites 0, 1 and 2 are shown and sprite 2 gets the effect.
        int count = (int)mPlayerData.SIGNINCOUNT - 1;
        for (int i = 0; i <= count; i++)
        {
            // Days beyond the available sprites are skipped rather than indexing out of range.
            if (i >= mListSpriteIsGet.Count)
            {
                continue;
            }
            mListSpriteIsGet[i].alpha = 1;
        }

        // SIGNINCOUNT 0 gives -1, so nothing is stamped and no effect plays.
        if (count < 0 || count >= mListSpriteIsGet.Count)
        {
            return;
        }

        SealEffect(mListSpriteIsGet[count]);
    }


    void EventGoToShopGUI(ButtonScript obj, object args, int param1, int param2)
    {
        //打开商城
        UIManager.GetInstance().OpenUI(EnumUIType.ShopGUI);
        Notification notify = new Notification("CHANGETAG", this, 0);
        notify.Send();
        //关闭签到界面
        UIManager.GetInstance().CloseUI(EnumUIType.SignInGUI);
    }

    void EventOK(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.SignInGUI);
    }

    void CloseThisPanel(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.SignInGUI);
    }

    void RefreshTimer()
    {
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(this.mTimerID);
        UIManager.GetInstance().CloseUI(EnumUIType.SignInGUI);
    }

    void SealEffect(UISprite obj)
    {
        TweenScale mTweenScale = obj.gameObject.GetComponent<TweenScale>();
        if (null == mTweenScale)
        {
            return;
        }
        mTweenScale.PlayForward();
        // Adds a coin-effect callback to the tween's onFinished list, which runs when the forward
        // play completes.
        EventDelegate.Add(mTweenScale.onFinished, delegate ()
        {
            Utilities.PlayFallCoinEffect();
        });
    }
}
