/*
 * Shows the player's ID, IP, name, sex marker and head texture. On load it subscribes to three
 * notifications, asks PlayerModule for fresh data and draws what PlayerData and HeadPoolModule
 * already hold. "RSPI" redraws everything, "REF_HEAD" updates only the picture, and "REF_NICKNAME"
 * updates only the name and sex. OnRelease removes the same three handlers, so each subscription
 * added in OnLoad must be paired there.
 */
using UnityEngine;

public class PlayerGUI : BaseUI
{
    public UIButton mButtonCloseUI;
    public ButtonScript mButtonBackgroundCloseUI;
    public UILabel mLabelName;
    public UILabel mLabelID;
    public UILabel mLabelIP;
    public UITexture mTextureHead;
    public GameObject mLabelMan;
    public GameObject mLabelWoman;


    private SyncData mSyncData;
    private PlayerData mPlayerData;
    private PlayerModule mPlayerModule;
    private HeadPoolModule mHeadPoolModule;

    #region Sync Base
    public override EnumUIType GetUIType()
    {
        return EnumUIType.PlayerGUI;
    }

    protected override void OnLoad()
    {
        this.mSyncData = ModuleManager.Instance.GetModule<SyncData>();
        this.mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        this.mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        this.mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();

        UIManager.SetButtonEventHandler(this.mButtonCloseUI.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(this.mButtonBackgroundCloseUI.gameObject, EnumButtonEvent.OnClick, CloseUI);

        // The subscriptions are added before SendAskPlayerData, so any of these notifications
        // raised after the request already has a handler.
        MessageController.Instance.AddNotification("RSPI", NotificationRefreshGUI);
        MessageController.Instance.AddNotification("REF_HEAD", NotifiRefreshHead);
        MessageController.Instance.AddNotification("REF_NICKNAME", NotifiRefreshNickName);
        {
            mPlayerModule.SendAskPlayerData();
            // Draws at once from whatever PlayerData currently holds, without waiting for the
            // request.
            OnRefreshGUI();
        }
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("RSPI", NotificationRefreshGUI);
        MessageController.Instance.RemoveNotification("REF_HEAD", NotifiRefreshHead);
        MessageController.Instance.RemoveNotification("REF_NICKNAME", NotifiRefreshNickName);
        base.OnRelease();
    }

    private void OnRefreshGUI()
    {
        OnRefreshID();
        OnRefreshIP();
        // With no base data for this player, only the PlayerData name is shown and the method
        // returns early. The sex markers and head texture keep their previous state.
        var data = this.mHeadPoolModule.GetWeChatBaseData(mPlayerData.USERNAME, mPlayerData.PID);
        if (null == data)
        {
            OnRefreshName(mPlayerData.NAME);
            return;
        }
        else
        {
            OnRefreshSex(data.Sex);
            OnRefreshName(data.Name);
        }

        RefreshHeadTex(mHeadPoolModule.GetWeChatTextData(this.mPlayerData.USERNAME, mPlayerData.PID));
    }

    private void OnRefreshID()
    {
        this.mLabelID.text = this.mPlayerData.PID.ToString();
    }

    private void OnRefreshIP()
    {
        this.mLabelIP.text = IntToIp(this.mPlayerData.IP);
    }

    private string IntToIp(uint ipInt)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append((ipInt >> 24) & 0xFF).Append(".");
        sb.Append((ipInt >> 16) & 0xFF).Append(".");
        sb.Append((ipInt >> 8) & 0xFF).Append(".");
        sb.Append(ipInt & 0xFF);
        return sb.ToString();
    }

    private void OnRefreshSex(int sex)
    {
        // Only the value 2 selects the woman marker; every other value, including 0, shows the man
        // marker.
        if (sex == 2)
        {
            mLabelMan.SetActive(false);
            mLabelWoman.SetActive(true);
        }
        else
        {
            mLabelMan.SetActive(true);
            mLabelWoman.SetActive(false);
        }
    }

    private void OnRefreshName(string name)
    {
        this.mLabelName.text = name;
    }


    private void RefreshHeadTex(Texture2D Tex)
    {
        // A null texture leaves the current head picture in place rather than clearing it.
        if (null == Tex)
        {
            return;
        }
        this.mTextureHead.mainTexture = Tex;
    }

    void NotificationRefreshGUI(Notification notify)
    {
        OnRefreshGUI();
    }

    private void NotifiRefreshHead(Notification notify)
    {
        if (notify == null)
        {
            return;
        }

        if (notify.Content == null)
        {
            return;
        }

        var data = notify.Content as WeChatData;
        if (data == null)
        {
            return;
        }
        // The head is looked up by the notification's OpenID and RoleID, not by the current
        // player's USERNAME and PID.
        RefreshHeadTex(mHeadPoolModule.GetWeChatTextData(data.OpenID, data.RoleID));
    }

    private void NotifiRefreshNickName(Notification notify)
    {
        if (notify == null)
        {
            return;
        }

        if (notify.Content == null)
        {
            return;
        }

        var data = notify.Content as WeChatData;
        OnRefreshSex(data.Sex);
        OnRefreshName(data.Name);
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.PlayerGUI);
    }
    #endregion

}
