/*
 * Shows a profile panel for the player whose ID is in PlayerData.LOOKROLEID during a LongCard game
 * scene. OnLoad keeps the content hidden and fills it at once if OtherPlayerModule already has
 * data for that ID; otherwise a later "ROPI" notification supplies a MsgPlayerInfo. Filling needs
 * both the scene's player and its WeChatData. Only when both exist are the gift buttons, head,
 * name, sex, ID and IP shown, the content made visible and ChrysanthemumGUI closed. InitGPSData
 * adds one row per other seated player with that player's distance from the viewed player.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using SolnoVia;
using LongCard;

public class OtherPlayerGUI_3 : BaseUI
{
    public UISprite mSpriteBackGround;
    public UIGrid mGridInteractProp;

    public GameObject mObjSelf;

    public UITexture  mTextureHead;

    public UILabel mLabelName;
    public UILabel mLabelID;
    public UILabel mLabelIP;

    public GameObject mManObj;
    public GameObject mWomanObj;

    public UIGrid mGPSGrid;
    public GameObject mGPSItem;
    public UILabel mLableGPSTips;

    private PlayerData mPlayerData;
    private OtherPlayerModule mOtherPlayerModule;
    private MsgPlayerInfo mOtherPlayerData;
    private HeadPoolModule mHeadPoolModule;
    private SendThingsModule mSendThingsModule;
    private ShopItemModule mShopItemModule;

    private LongCardGameScenes mGameScenes;
    private LongCardPlayer mGamePlayer;
    

    /// <summary>
    /// Name, sex and head come from this WeChat data, while the ID and IP come from
    /// mOtherPlayerData.
    /// </summary>
    private WeChatData   mWeChatData;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.OtherPlayerGUI_3;
    }

    protected override void OnLoad()
    {
        // The content stays hidden until OnRefreshGUI has found both the scene player and its
        // WeChatData.
        mObjSelf.SetActive(false);

        Notification notify = new Notification("ZHUAN_JU_HUA", this, 5);
        notify.Send();

        // This is null when the current scene is not a LongCardGameScenes.
        mGameScenes = Game.Instance.CurScene as LongCardGameScenes;

        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mOtherPlayerModule = ModuleManager.Instance.GetModule<OtherPlayerModule>();
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        mSendThingsModule = ModuleManager.Instance.GetModule<SendThingsModule>();
        mShopItemModule = ModuleManager.Instance.GetModule<ShopItemModule>();

        //关闭页面
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);

        //添加notification
        MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
        MessageController.Instance.AddNotification("ROPI", NotificationRefreshGUI);

        //刷新玩家信息
        UInt64 pId = mPlayerData.LOOKROLEID;
        mOtherPlayerData = mOtherPlayerModule.GetOtherPlayerData(pId);

        // With no cached data the panel stays hidden and waits for "ROPI".
        if (mOtherPlayerData != null)
        {
            OnRefreshGUI();

            InitGPSData();
        }

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        //移除notification
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
        MessageController.Instance.RemoveNotification("ROPI", NotificationRefreshGUI);
        base.OnRelease();
    }

    private void OnRefreshGUI()
    {
       

        // Kept in a field because NotificationRefreshHead reloads the head from it later.
        mGamePlayer = mGameScenes.GetRolePlayer(mPlayerData.LOOKROLEID);
        if (mGamePlayer == null)
        {
            return;
        }

        mWeChatData = mHeadPoolModule.GetWeChatBaseData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);

        if (mWeChatData == null)
        {
            return;
        }


        //刷新互动道具
        OnRefreshInteractProp();

        //刷新玩家头像
        OnRefreshLabelHead();

        //刷新玩家名字
        OnRefreshLabelName();

        //刷新玩家性别显示
        OnRefreshSpriteSex();

        //刷新玩家ID
        OnRefreshID();

        //刷新玩家IP
        OnRefreshIP();

        mObjSelf.SetActive(true);

        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
    }

    //刷新玩家名字
    void OnRefreshLabelName()
    {
        mLabelName.text = mWeChatData.Name;
    }

    //刷新玩家头像
    void OnRefreshLabelHead()
    {
        Texture2D texture = mHeadPoolModule.GetWeChatTextData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);
        if (null == texture)
        {
            return;
        }
        mTextureHead.mainTexture = texture;
    }

    //刷新玩家性别显示
    void OnRefreshSpriteSex()
    {
        int sex = mWeChatData.Sex;
        switch (sex)
        {
            // Only the value 2 shows the woman object; every other value, including 0, shows the
            // man object.
            case 2:
                {
                    mManObj.SetActive(false);
                    mWomanObj.SetActive(true);
                }
                break;
            default:
                {
                    mManObj.SetActive(true);
                    mWomanObj.SetActive(false);
                }
                break;
        }
    }

    //刷新玩家ID
    void OnRefreshID()
    {
        mLabelID.text = mOtherPlayerData.pid.ToString();
    }

    //刷新玩家IP
    void OnRefreshIP()
    {
        mLabelIP.text = IntToIp(mOtherPlayerData.last_ip);
    }

    private string IntToIp(UInt32 ipInt)
    { 
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append((ipInt>>24)&0xFF).Append(".");
        sb.Append((ipInt>>16)&0xFF).Append(".");
        sb.Append((ipInt>>8)&0xFF).Append(".");
        sb.Append(ipInt&0xFF);
        return sb.ToString();
    }
    //刷新互动道具
    void OnRefreshInteractProp()
    {
        // The gift grid is filled only once, so later "ROPI" refreshes keep the existing buttons.
        if (mGridInteractProp.GetChildList().Count != 0)
        {
            return;
        }

        List<int> interactionList = mSendThingsModule.GetInteractionList();
        for (int i = 0; i < interactionList.Count; i++)
        {
            // The cell is added before the checks below, so a cell with no sprite or icon stays in
            // the grid without a click handler.
            GameObject objItem = NGUITools.AddChild(mGridInteractProp.gameObject, ResourcesManager.Instance.GetResources("Prefab/GUI/OtherPlayer/ButtonInteractPropCell") as GameObject);
            if (null == objItem)
            {
                continue;
            }

            UISprite sprite = objItem.GetComponent<UISprite>();
            if (null == sprite)
            {
                continue;
            }
            string icon = mShopItemModule.GetIcon(interactionList[i]);
            if (string.IsNullOrEmpty(icon))
            {
                continue;
            }

            sprite.spriteName = icon;
            // The store item prototype ID is passed as param1 to EventInteractProp.
            UIManager.SetButtonEventHandler(objItem, EnumButtonEvent.OnClick, EventInteractProp, interactionList[i], 0);
        }
    }


    private void InitGPSData()
    {
        if (mGameScenes == null)
        {
            return;
        }

        PlayerData playData = ModuleManager.Instance.GetModule<PlayerData>();
        if (playData == null)
        {
            return;
        }

        // The reference point is the viewed player (LOOKROLEID), not the user, so every distance
        // is measured from that player.
        LongCardPlayer local = mGameScenes.GetRolePlayer(playData.LOOKROLEID);
        if (local == null)
        {
            return;
        }

        string localDynMsg = local.PlayerInfo.dynamic_msg;
        string[] localCulture;
        // dynamic_msg is read as two '$'-separated numbers, for example "12.5$30.25", which gives
        // localTude 12.5 and localLati 30.25. Any other part count leaves both at 0, and a
        // non-numeric part makes float.Parse throw.
        localCulture = localDynMsg.Split('$');
        float localTude = 0;
        float localLati = 0;
        if (localCulture.Length == 2)
        {
            localTude = float.Parse(localCulture[0]);
            localLati = float.Parse(localCulture[1]);
        }

        HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
        for (int i = 0; i < mGameScenes.CurrRoleList.Count; i++)
        {
            // Skips null entries and the viewed player, so each row is another seated player.
            if (mGameScenes.CurrRoleList[i] != null && mGameScenes.CurrRoleList[i].PlayerInfo.pid != local.PlayerInfo.pid)
            {
                string dynMsg = mGameScenes.CurrRoleList[i].PlayerInfo.dynamic_msg;
                string[] dynCulture;
                dynCulture = dynMsg.Split('$');
                float dyTude = 0;
                float dyLati = 0;
                if (dynCulture.Length == 2)
                {
                    dyTude = float.Parse(dynCulture[0]);
                    dyLati = float.Parse(dynCulture[1]);
                }

                string wechatName = string.Empty;
                WeChatData wechatData = mHeadPoolModule.GetWeChatBaseData(mGameScenes.CurrRoleList[i].PlayerInfo.username, mGameScenes.CurrRoleList[i].PlayerInfo.pid);
                // Without WeChat data the row shows the in-game name.
                if (wechatData == null)
                {
                    wechatName = mGameScenes.CurrRoleList[i].PlayerInfo.name;
                }
                else
                {
                    wechatName = wechatData.Name;
                }

                // Rows are only appended here, which is why NotificationRefreshGUI calls this only
                // while the grid is empty.
                GameObject infoCellObj = NGUITools.AddChild(mGPSGrid.gameObject, mGPSItem);
                if ( null == infoCellObj)
                {
                    continue;
                }
                GPSItemCell gpsItemCell = infoCellObj.GetComponent<GPSItemCell>();
                if (null == gpsItemCell)
                {
                    continue;
                }

                infoCellObj.transform.localScale = Vector3.one;
                gpsItemCell.SetPlayerName(wechatName);


                mLableGPSTips.alpha = 1;
                // A coordinate that is exactly 0 on either side counts as missing, and the row
                // shows a fixed unknown-distance text.
                if (localTude != 0 && localLati != 0 && dyTude != 0 && dyLati != 0)
                {
                    double dis = PlatformTools.GetDistance(localLati, localTude, dyLati,dyTude);

                    // The result is compared with 1 and multiplied by 1000 for the metre text.
                    // Example: 0.3456 becomes 345.6 and is shown rounded as "346米"; anything above
                    // 1 gets a fixed over-range text.
                    if (dis > 1)
                    {
                        gpsItemCell.SetPlayersMiters( "大于1000米");
                    }
                    else
                    {
                        dis *= 1000;
                        gpsItemCell.SetPlayersMiters(dis.ToString("0") + "米");
                    }
                }
                else
                {
                    gpsItemCell.SetPlayersMiters("距离未知");
                }   
            }
        }
    }
    /*-------------------------CALL BACK-------------------------*/
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.OtherPlayerGUI_3);
    }

    //互动道具
    private void EventInteractProp(ButtonScript obj, object args, int param1, int param2)
    {
        int storeItemPrototypeID = param1;
        // A prototype ID of 0 is rejected with config message 106 before anything is sent.
        if (0 == storeItemPrototypeID)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(106));
            return;
        }

        UInt64 itemID = mShopItemModule.GetItemIDByStoreID(storeItemPrototypeID);
        // SendSendGift takes no recipient argument; the viewed player's ID is added to PIDlist
        // just before the call.
        mSendThingsModule.PIDlist.Add(mPlayerData.LOOKROLEID);
        int itemPrototypeID = mShopItemModule.GetItemPrototypeIDByStoreItemPrototypeID(storeItemPrototypeID); 
        mSendThingsModule.SendSendGift(itemID, (UInt32)storeItemPrototypeID, (UInt32)itemPrototypeID);

        UIManager.GetInstance().CloseUI(EnumUIType.OtherPlayerGUI_3);
    }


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

        MsgPlayerInfo data = notify.Content as MsgPlayerInfo;
        if (data == null)
        {
            return;
        }

        // The new data replaces the cached copy before the refresh. GPS rows are built only if
        // none exist yet.
        mOtherPlayerData = data;
        OnRefreshGUI();
        if (mGPSGrid.GetChildList().Count == 0)
        {
            InitGPSData();
        }
        
        
    }

    /// <summary>
    /// Does nothing until OnRefreshGUI has found the scene player. The notification content is only
    /// checked for null and is never read.
    /// </summary>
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

        // Loads the viewed player's head into the same texture.
        if (mGamePlayer == null)
        {
            return;
        }
        Texture2D texture = mHeadPoolModule.GetWeChatTextData(mGamePlayer.PlayerInfo.username, mGamePlayer.PlayerInfo.pid);
        if (null != texture)
        {
            mTextureHead.mainTexture = texture;
        }
    }
}
