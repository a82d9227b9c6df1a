/*
 * Shows the profile popup for another player at the RunFast table: avatar, nickname, sex sprite,
 * ID, IP and a grid of interaction props that can be sent as gifts. OnLoad hides the content,
 * sends "ZHUAN_JU_HUA", and fetches cached data for the looked-at player (PlayerData.LOOKROLEID).
 * It fills the view immediately if data is cached; otherwise it waits for a "ROPI" notification
 * carrying the info. "REF_HEAD" notifications reload the avatar once the player is known. The
 * filled view is then revealed and ChrysanthemumGUI is closed.
 */
using RunFast;
using UnityEngine;
using SolnoVia;
using System.Collections.Generic;
using System.Text;


public class RunFastOtherPlayerGUI : BaseUI
{
    public UISprite mSpriteBackGround;
    public UIGrid mGridInteractProp;
    public GameObject mObjSelf;
    public UITexture mTextureHead;
    public UISprite mSpriteSex;
    public UILabel mLabelName;
    public UILabel mLabelID;
    public UILabel mLabelIP;
    public UISprite mSpriteMan;
    public UISprite mSpriteWoMan;

    private PlayerData mPlayerData = null;
    private OtherPlayerModule mOtherPlayerModule = null;
    private MsgPlayerInfo mOtherPlayerData = null;
    private HeadPoolModule mHeadPoolModule = null;
    private SendThingsModule mSendThingsModule = null;
    private ShopItemModule mShopItemModule = null;
    private RunFast.RunFastGameScene mGameScenes = null;
    private RunFast.RunFastPlayer mGamePlayer = null;
    private WeChatData mWeChatData = null;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.RunFastOtherPlayerGUI;
    }

    protected override void OnLoad()
    {
        // Content stays hidden until OnRefreshGUI has data to show.
        mObjSelf.SetActive(false);
        Notification notify = new Notification("ZHUAN_JU_HUA", this, 5);
        notify.Send();
        mGameScenes = Game.Instance.CurScene as RunFast.RunFastGameScene;
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mOtherPlayerModule = ModuleManager.Instance.GetModule<OtherPlayerModule>();
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        mSendThingsModule = ModuleManager.Instance.GetModule<SendThingsModule>();
        mShopItemModule = ModuleManager.Instance.GetModule<ShopItemModule>();

        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI);
        MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
        MessageController.Instance.AddNotification("ROPI", NotificationRefreshGUI);
        // The player being viewed is chosen elsewhere and read from PlayerData.LOOKROLEID.
        ulong ID = mPlayerData.LOOKROLEID;
        mOtherPlayerData = mOtherPlayerModule.GetOtherPlayerData(ID);
        if (mOtherPlayerData != null)
        {
            OnRefreshGUI();
        }
        base.OnLoad();
    }



    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
        MessageController.Instance.RemoveNotification("ROPI", NotificationRefreshGUI);
        base.OnRelease();
    }


    private void OnRefreshGUI()
    {

        // A null mGamePlayer here ends the refresh and leaves the content hidden.
        // NotificationRefreshHead also does nothing until this lookup succeeds.
        mGamePlayer = mGameScenes.GetRolePlayer(mPlayerData.LOOKROLEID);
        if (mGamePlayer == null)
        {
            return;
        }

        mWeChatData = mHeadPoolModule.GetWeChatBaseData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);
        OnRefreshInteractProp();
        OnRefreshLabelHead();
        OnRefreshLabelName();
        // Without head-pool data the sex sprites keep their current alpha.
        if (mWeChatData != null)
        {
            OnRefreshSpriteSex(mWeChatData.Sex);
        }
        OnRefreshID();
        OnRefreshIP();
        mObjSelf.SetActive(true);
        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
        
    }


    private void OnRefreshLabelName()
    {
        if (mWeChatData == null)
        {
            mLabelName.text = mGamePlayer.PlayerInfo.name;
        }
        else
        {
            mLabelName.text = mWeChatData.Name;
        }
    }

    private void OnRefreshLabelHead()
    {
        Texture2D logo = mHeadPoolModule.GetWeChatTextData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);
        if (null == logo)
        {
            return;
        }
        mTextureHead.mainTexture = logo;
    }

    private void OnRefreshSpriteSex(int sex)
    {
        // Value 2 selects the woman sprite. Any other value selects the man sprite.
        if (sex == 2)
        {
            mSpriteWoMan.alpha = RunFastGlobal.MaxAlpha;
            mSpriteMan.alpha = RunFastGlobal.MinAlpha;
        }
        else
        {
            mSpriteWoMan.alpha = RunFastGlobal.MinAlpha;
            mSpriteMan.alpha = RunFastGlobal.MaxAlpha;
        }
    }

    private void OnRefreshID()
    {
        // ID and IP come from the server player info (mOtherPlayerData), not from the scene's
        // player record.
        mLabelID.text = mOtherPlayerData.pid.ToString();
    }

    private void OnRefreshIP()
    {
        mLabelIP.text = IntToIp(mOtherPlayerData.last_ip);
    }
    private string IntToIp(uint ipInt)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append((ipInt >> 24) & 0xFF).Append(".");
        sb.Append((ipInt >> 16) & 0xFF).Append(".");
        sb.Append((ipInt >> 8) & 0xFF).Append(".");
        sb.Append(ipInt & 0xFF);
        return sb.ToString();
    }

    private void OnRefreshInteractProp()
    {
        // The grid is built only once. On later refreshes, existing children mean the prop buttons
        // are kept as they are.
        if (mGridInteractProp.GetChildList().Count != 0)
        {
            return;
        }
        List<int> interactionPropList = mSendThingsModule.GetInteractionList();
        for (int i = 0; i < interactionPropList.Count; ++i)
        {
            GameObject go = NGUITools.AddChild(mGridInteractProp.gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/OtherPlayer/ButtonInteractPropCell") as GameObject);
            if (null == go)
            {
                continue;
            }
            UISprite spriteInteractProp = go.GetComponent<UISprite>();
            if (null == spriteInteractProp)
            {
                continue;
            }
            // A prop with no icon name keeps its added child but gets no sprite or click handler.
            string spriteName = mShopItemModule.GetIcon(interactionPropList[i]);
            if (string.IsNullOrEmpty(spriteName))
            {
                continue;
            }
            spriteInteractProp.spriteName = spriteName;
            // The store ID rides along as param1 and is read back in EventInteractProp.
            UIManager.SetButtonEventHandler(go, EnumButtonEvent.OnClick, EventInteractProp, interactionPropList[i], 0);
        }
    }

    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastOtherPlayerGUI);
    }

    private void EventInteractProp(ButtonScript obj, object args, int param1, int param2)
    {
        int storeID = param1;
        // Store ID 0 is rejected with message 106 and nothing is sent.
        if (storeID == 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(106));
            return;
        }

        ulong itemID = mShopItemModule.GetItemIDByStoreID(storeID);
        // The target's PID is queued in the module's PIDlist before SendSendGift.
        mSendThingsModule.PIDlist.Add(mPlayerData.LOOKROLEID);
        int itemPrototypeID = mShopItemModule.GetItemPrototypeIDByStoreItemPrototypeID(storeID);
        mSendThingsModule.SendSendGift(itemID, (uint)storeID, (uint)itemPrototypeID);
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastOtherPlayerGUI);
    }


    /// <summary>
    /// 刷新界面
    /// </summary>
    /// <param name="notify"></param>
    private void NotificationRefreshGUI(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }
        MsgPlayerInfo playerInfo = notify.Content as MsgPlayerInfo;
        if (playerInfo == null)
        {
            return;
        }
        // The incoming info replaces the cached data, so ID and IP reflect the newest
        // notification.
        mOtherPlayerData = playerInfo;

        OnRefreshGUI();
    }

    public void NotificationRefreshHead(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }

        // Loads the avatar for the username and PID of the player being viewed.
        if (mGamePlayer == null)
        {
            return;
        }
        Texture2D logo = mHeadPoolModule.GetWeChatTextData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);
        if (null != logo)
        {
            mTextureHead.mainTexture = logo;
        }
    }
}
