/*
 * Turns share requests into ShareSDK share calls for QQ, QZone, WeChat and WeChat Moments, and
 * reports the results back to the game. Message keys registered in OnLoad carry a share prototype
 * ID in Notification.Content. Each handler reads that prototype's title, text, link, picture flag
 * and content type, fills a ShareContent and hands it to ShareSDK.Instance.ShareContent. For room
 * invites, one of the Open…ShareGUI methods must run first: it stores the room number, round
 * count, player ID and rule texts in fields that the invite handler later formats into the
 * message. The SDK's share, auth and user-info callbacks show a result message or send follow-up
 * notifications.
 */
using System;
using System.Collections.Generic;
using cn.sharesdk.unity3d;

public class ShareModule : BaseObject
{
    /// <summary>
    /// Used only by PrintscreenAndOpenShareGUI, which starts its CaptureByCamera coroutine; it is
    /// looked up once in OnLoad.
    /// </summary>
    private PrintscreenMoudle mPrintscreenMoudle;
    private PlayerData mPlayerData;
    /// <summary>
    /// The three scene references are cached by the matching Open…ShareGUI method; a game's invite
    /// handler reads its own field, and any of them can be null if that game's Open method has not
    /// run.
    /// </summary>
    private MahJong.MahJongGameScenes mGameScenes;
    private RunFast.RunFastGameScene mRunFastGameScene;
    private LongCard.LongCardGameScenes mLongCardGameScene;
    /// <summary>
    /// The prototype ID of the share in progress; the Open… methods set it, and OpenShareGUI(int)
    /// forwards it as the notification payload.
    /// </summary>
    private int mCurrentShareID;

    /// <summary>
    /// Snapshot fields filled by the Open…ShareGUI methods and read later by the invite handlers;
    /// until an Open method runs they hold 0 or empty strings, so an invite would show room
    /// "000000".
    /// </summary>
    private int mRoomNumber;
    private int mBureauNumber;
    private ulong mPlayerID;
    private int mCardCount;
    private string mScore = string.Empty;
    private string mMengNumber = string.Empty;
    /// <summary>
    /// Set only in OpenRenQiuAndHeJianShareGUI, to "  双百佬" or "  单百佬", and appended to the
    /// description by the two mahjong invite handlers.
    /// </summary>
    private string mIsXiaZhu = string.Empty;
    /// <summary>
    /// These three rule texts are set only by OpenRunFastShareGUI and fill placeholders {3} to {5}
    /// of the RunFast invite description.
    /// </summary>
    private string IsBiXuGuan = string.Empty;
    private string IsHeiSanXianChu = string.Empty;
    private string IsShowRoleCardCount = string.Empty;
    private string mNama = string.Empty;
    /// <summary>
    /// Collects distinct SHARE_ID values in LoadSharelist; an ID that is already present is not
    /// added again.
    /// </summary>
    private List<int> mShareIDList = new List<int>();
    /// <summary>
    /// Built once, when the module is constructed, from the file path and the configured image
    /// name; every handler whose prototype has a picture shares this local file.
    /// </summary>
    public string mPath = FileTools.ReadFilePath() + "/" + ClientConfig.Instance.GetImageData().name;


    public ShareModule()
    {
        // Lets the module manager take this instance over, which is what runs OnLoad and
        // OnRelease.
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Same field as GetCurrentShare, with a setter added.
    /// </summary>
    public int CurrentShareID
    {
        get { return mCurrentShareID; }
        set { mCurrentShareID = value; }
    }

    public int GetCurrentShare()
    {
        return mCurrentShareID;
    }

    protected override void OnLoad()
    {
        // The SDK callbacks are wired first, so a share started by any handler below reports to
        // OnShareResultHandler.
        ShareSDK.Instance.shareHandler += OnShareResultHandler;
        ShareSDK.Instance.authHandler += OnAuthResultHandler;
        ShareSDK.Instance.showUserHandler += OnGetUserInfoResultHandler;

        // These lookups happen once; OpenRunFastShareGUI, OpenRenQiuAndHeJianShareGUI and
        // OpenLongCardShareGUI read mPlayerData without checking it, so those methods rely on
        // OnLoad having found PlayerData.
        mPrintscreenMoudle = ModuleManager.Instance.GetModule<PrintscreenMoudle>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        // Each key maps a broadcast message to one handler below, and the payload of each message
        // is the share prototype ID.
        MessageController.Instance.AddNotification("SHARE_QQ_IMAGE", NotificationShareQQImage);
        MessageController.Instance.AddNotification("SHARE_QZONE_SPEAK", NotificationShareQzoneSpeak);
        MessageController.Instance.AddNotification("SHARE_WECHAT_TEXT", NotificationShareWechatText);
        MessageController.Instance.AddNotification("SHARE_WECHAT_IMAGEANDTEXT", NotificationShareWechatImageAndText);
        MessageController.Instance.AddNotification("SHARE_WECHATMOMENTS_IMAGEANDRTEXT",
            NotificationShareWeChatMomentsImageAndText);
        MessageController.Instance.AddNotification("SHARE_WECHAT_IMAGE", NotificationShareWechatImage);
        // This key is routed to NotificationCangZhouInvateWechatFriend, so a message sent with it
        // gets that handler's bit-flag rule text.
        MessageController.Instance.AddNotification("SAHRE_XUZHOU_INVETE_WECHAT", NotificationCangZhouInvateWechatFriend);
        MessageController.Instance.AddNotification("SAHRE_RUNFAST_INVETE_WECHAT", NotificationPaoDeKuaiInvateWechatFriend);
        MessageController.Instance.AddNotification("SHARE_LONGCARD_INVETE_WECHAT", NotificationLongCardInvateWechatFriend);
        MessageController.Instance.AddNotification("SHARE_WECHATMOMENTS_WECHATTEXTURE", NotificationShareWeChatMomentsTexture);
        // Reads the share prototype table before base.OnLoad runs, so mShareIDList is already
        // filled once loading is done.
        LoadSharelist();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        // Each RemoveNotification is passed a key and a handler, to detach what OnLoad attached.
        MessageController.Instance.RemoveNotification("SHARE_QQ_IMAGE", NotificationShareQQImage);
        MessageController.Instance.RemoveNotification("SHARE_QZONE_SPEAK", NotificationShareQzoneSpeak);
        MessageController.Instance.RemoveNotification("SHARE_WECHAT_TEXT", NotificationShareWechatText);
        MessageController.Instance.RemoveNotification("SHARE_WECHAT_IMAGEANDTEXT", NotificationShareWechatImageAndText);
        MessageController.Instance.RemoveNotification("SHARE_WECHATMOMENTS_IMAGEANDRTEXT",
            NotificationShareWeChatMomentsImageAndText);
        MessageController.Instance.RemoveNotification("SAHRE_XUZHOU_INVETE_WECHAT", NotificationXuZhouInvateWechatFriend);
        MessageController.Instance.RemoveNotification("SHARE_WECHAT_IMAGE", NotificationShareWechatImage);
        MessageController.Instance.RemoveNotification("SAHRE_RUNFAST_INVETE_WECHAT",NotificationPaoDeKuaiInvateWechatFriend);
        MessageController.Instance.RemoveNotification("SHARE_LONGCARD_INVETE_WECHAT", NotificationLongCardInvateWechatFriend);
        MessageController.Instance.RemoveNotification("SHARE_WECHATMOMENTS_WECHATTEXTURE", NotificationShareWeChatMomentsTexture);

        base.OnRelease();
    }

    //分享微信朋友圈贴图
    public void NotificationShareWeChatMomentsTexture(Notification notify)
    {
        // Returns before any share unless NoticeModule exists and its first share-texture entry
        // has an MD5; the entry itself is not used further.
        NoticeModule module = ModuleManager.Instance.GetModule<NoticeModule>();
        if (module == null) return;
        if (module.GetShareTextureInfoList() == null) return;
        if (module.GetShareTextureInfoList().Count <= 0) return;
        if (module.GetShareTextureInfoList()[0].MD5 == null) return;

        ShareContent content = new ShareContent();

        // Shares the file at SaveFilePath()/shareImg, not mPath, and sends it as a plain image to
        // Moments.
        content.SetImagePath(FileTools.SaveFilePath() + "/shareImg");
        content.SetShareType(ContentType.Image);

        ShareSDK.Instance.ShareContent(PlatformType.WeChatMoments, content);
    }

    //微信分享图片
    public void NotificationShareWechatImage(Notification notify)
    {
        if (notify == null) return;
        if (notify.Content == null) return;

        // Unboxes the payload; a payload that is not a boxed int throws, and this handler has no
        // try block, so the exception leaves the handler.
        int ID = (int)notify.Content;
        SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
        if (shareProto != null)
        {
            ShareContent content = new ShareContent();
            // With a picture the local mPath file is sent; without one, a fixed remote icon URL is
            // used instead.
            bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
            if (HasPicture)
                content.SetImagePath(mPath);
            else
                content.SetImageUrl("http://share.example/log/icon.jpg");

            content.SetShareType(ContentType.Image);
            ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
        }
    }

    //分享QQ图文
    public void NotificationShareQQImage(Notification notify)
    {
        // Everything below runs inside try, so a bad payload, missing prototype data or a format
        // error is logged and the share is skipped.
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;

            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                // A SHARE_HANDTYPE of 1 becomes a webpage share and any other value becomes an
                // image share (see GetShareType).
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                content.SetTitle(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT));
                content.SetText(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES));
                // For QQ the SHARE_JOINDES value is the link opened from the title, and
                // SHARE_CONTENT is the title.
                content.SetTitleUrl(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES));
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");

                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.QQ, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }
    //分享QQ空间说说
    public void NotificationShareQzoneSpeak(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;

            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                // The body text starts with the player's WeChat name and ID from PlayerNameAndPID,
                // or two spaces if no name was found.
                content.SetText(PlayerNameAndPID() + shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES));
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");
                // QZone shows SHARE_CONTENT as the site name and SHARE_JOINDES as the site link.
                content.SetSite(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT));
                content.SetSiteUrl(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES));
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.QZone, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }
    //微信好友文本分享
    public void NotificationShareWechatText(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;

            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                // This handler and NotificationShareWechatImageAndText build the same content;
                // only their message keys differ.
                content.SetText(PlayerNameAndPID() + shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES));
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");
                content.SetUrl(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES));
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }

    //微信好友图文分享
    public void NotificationShareWechatImageAndText(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;

            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                content.SetText(PlayerNameAndPID() + shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES));
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");
                content.SetUrl(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES));
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }

    //微信朋友圈图文分享
    public void NotificationShareWeChatMomentsImageAndText(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;

            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                // Moments gets the name-prefixed description as its title, not as body text.
                content.SetTitle(PlayerNameAndPID() + shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES));
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");
                content.SetUrl(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES));
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChatMoments, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log("exception" + e.ToString());
        }
    }

    //邀请好友(徐州麻将)
    public void NotificationXuZhouInvateWechatFriend(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;
            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            MahJong.MahJongGameScenes GameSceens = Game.Instance.CurScene as MahJong.MahJongGameScenes;
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                //判断房间是否是AA支付

                string title = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT),
                    mRoomNumber.ToString().PadLeft(6, '0'));
                // The title is the SHARE_CONTENT format with the room number padded to six digits,
                // for example room 1234 gives "001234"; the description fills {0} with the round
                // count and {1} with mIsXiaZhu followed by the player name.
                string Description = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES),
                    mBureauNumber.ToString(), mIsXiaZhu + PlayerNameAndPID());
                // The title is extended by the pay text and the rule text; both depend on
                // mGameScenes, which is set only by OpenRenQiuAndHeJianShareGUI.
                content.SetTitle(title + PayTypeShareText() + QingDongShareText());
                content.SetText(Description);
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");

                // The link template receives {0} player ID, {1} padded room number and {2} server
                // time; the invite handlers in this class all use the same three arguments.
                string Url = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES),
                    mPlayerID, mRoomNumber.ToString().PadLeft(6, '0'), Game.Instance.GetServerTime());
                content.SetUrl(Url);
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }

    //邀请好友(沧州麻将)
    public void NotificationCangZhouInvateWechatFriend(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;
            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                // PayString starts as string.Empty, not null, so every later null check passes and
                // each item appended is preceded by a comma.
                string PayString = string.Empty;
                // Without a cached mahjong scene the rule flags are skipped and only the comma and
                // mIsXiaZhu are added.
                if (mGameScenes != null)
                {
                    //连庄
                    if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 8388608) > 0)
                    {
                        // Each rule is one bit of special_kind; the flagged items are appended in
                        // a fixed order, and the pay type is always appended as AA (219) or not AA
                        // (218).
                        PayString = MessageConfig.Instance.GetString(216);
                    }
                    //双顶
                    if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 4194304) > 0)
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += MessageConfig.Instance.GetString(217);
                    }
                    //带喜牌
                    if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 64) > 0)
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += MessageConfig.Instance.GetString(221);
                    }
                    //AA支付
                    if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 8192) > 0)
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += MessageConfig.Instance.GetString(219);
                    }
                    else
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += MessageConfig.Instance.GetString(218);
                    }
                }
                // For example, with only the AA bit set, the result is ",<219 text>,<mIsXiaZhu>"
                // (because of the comma rule at the declaration).
                if (PayString != null)
                    PayString += ",";
                PayString += mIsXiaZhu;
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                string title = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT),
                    mRoomNumber.ToString().PadLeft(6, '0'));
                // {0} is the round count and {1} is the comma-joined rule text built above.
                string description = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES),
                    mBureauNumber.ToString(), PayString);

                content.SetTitle(title);
                content.SetText(description);
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");

                string Url = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES),
                    mPlayerID, mRoomNumber.ToString().PadLeft(6, '0'), Game.Instance.GetServerTime());
                content.SetUrl(Url);
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }


    public void NotificationPaoDeKuaiInvateWechatFriend(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;
            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                //判断房间是否是AA支付
                PlayerData PlayerData = ModuleManager.Instance.GetModule<PlayerData>();
                // Built as the player-count word, a space and the pay text, for example "三人 "
                // followed by the AA text.
                string Paytypestr = string.Empty;
                string newformat = string.Empty;
                // The current scene is re-read here rather than taken from OpenRunFastShareGUI; if
                // the scene is not a RunFast scene, the cast gives null and the next line throws
                // into the catch, so nothing is shared.
                mRunFastGameScene = Game.Instance.CurScene as RunFast.RunFastGameScene;

                // The AA flag of the scene chooses message string 219 or 218.
                if (mRunFastGameScene.AA)
                    newformat = MessageConfig.Instance.GetString(219);
                else
                    newformat = MessageConfig.Instance.GetString(218);
                // If PlayerData is missing, Paytypestr stays empty and the pay text is left out.
                if (PlayerData != null)
                {
                    // "RF_QD" maps to "三人" and "RF_QD2" to "两人"; any other room key adds no
                    // player-count word.
                    if (PlayerData.SelectRoom != String.Empty)
                    {
                        if ("RF_QD" == PlayerData.SelectRoom)
                        {
                            Paytypestr += "三人";
                        }
                        else if ("RF_QD2" == PlayerData.SelectRoom)
                        {
                            Paytypestr += "两人";
                        }
                    }
                    Paytypestr = Paytypestr + " " + newformat;
                }
                string title = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT),
                    mRoomNumber.ToString().PadLeft(6, '0')); 
                // This template takes six arguments: rounds, Card15 count, player count with pay
                // text, then the three rule texts set by OpenRunFastShareGUI.
                string description = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES),
                    mBureauNumber.ToString(), mCardCount.ToString(), Paytypestr, IsBiXuGuan,IsHeiSanXianChu , IsShowRoleCardCount);
                content.SetTitle(title);
                content.SetText(description);
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");

                string Url = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES),
                    mPlayerID, mRoomNumber.ToString().PadLeft(6, '0'), Game.Instance.GetServerTime());

                content.SetUrl(Url);
                content.SetShareType(handtype);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }

    public void NotificationLongCardInvateWechatFriend(Notification notify)
    {
        try
        {
            if (notify == null) return;
            if (notify.Content == null) return;
            int ID = (int) notify.Content;
            SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ID);
            if (shareProto != null)
            {
                // PayString is replaced by the pay text below and then grows by comma-separated
                // rule items; it stays empty if OpenLongCardShareGUI has not cached a scene.
                string PayString = string.Empty;
                if (mLongCardGameScene != null)
                {
                    //AA支付
                    if ((mLongCardGameScene.CurrMsgPrivateRoom.special_kind & 8192) > 0)
                    {
                        // Bit 8192 of special_kind picks AA (219) or not AA (218); the next check,
                        // on bit 1024, appends "带喜牌" or "不带喜牌".
                        PayString = MessageConfig.Instance.GetString(219);
                    }
                    else
                    {
                        PayString = MessageConfig.Instance.GetString(218);
                    }
                    //带喜牌
                    if ((mLongCardGameScene.CurrMsgPrivateRoom.special_kind & 1024) > 0)
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += "带喜牌";
                    }
                    else
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += "不带喜牌";
                    }
                    //买庄
                    if ((mLongCardGameScene.CurrMsgPrivateRoom.special_kind & (uint)LongCard.SpecialKindMask.SPK_DZJB) > 0)
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += "买庄";
                        // When the SPK_DZJB bit is set, score 1, 2 or 3 appends the multiplier set
                        // "买庄倍数123", "234" or "345"; any other score adds only "买庄".
                        if (mLongCardGameScene.CurrMsgPrivateRoom.score.Equals(1))
                        {
                            if (PayString != null)
                                PayString += ",";
                            PayString += "买庄倍数123";
                        }
                        else if (mLongCardGameScene.CurrMsgPrivateRoom.score.Equals(2))
                        {
                            if (PayString != null)
                                PayString += ",";
                            PayString += "买庄倍数234";
                        }
                        else if (mLongCardGameScene.CurrMsgPrivateRoom.score.Equals(3))
                        {
                            if (PayString != null)
                                PayString += ",";
                            PayString += "买庄倍数345";
                        }
                    }
                    else
                    {
                        if (PayString != null)
                            PayString += ",";
                        PayString += "不买庄";
                    }
                }
                ShareContent content = new ShareContent();
                int handtype = GetShareType(shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_HANDTYPE));
                string title = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_CONTENT),
                    mRoomNumber.ToString().PadLeft(6, '0'));
                // For example: AA, with the 1024 bit set, and buy-dealer with score 2 gives "<219
                // text>,带喜牌,买庄,买庄倍数234" as placeholder {1}.
                string description = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_WORDDES),
                    mBureauNumber.ToString(), PayString);

                content.SetTitle(title);
                content.SetText(description);
                bool HasPicture = shareProto.GetPrototypeValue<bool>(ATTRIB_TYPE.TAttribType.SHARE_HASPIC);
                if (HasPicture)
                    content.SetImagePath(mPath);
                else
                    content.SetImageUrl("http://share.example/log/icon.jpg");

                string Url = string.Format(shareProto.GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.SHARE_JOINDES),
                    mPlayerID, mRoomNumber.ToString().PadLeft(6, '0'), Game.Instance.GetServerTime());
                content.SetUrl(Url);
                content.SetShareType(handtype);
                // Logs the built rule text before the share call.
                GameDebug.Log(PayString);
                ShareSDK.Instance.ShareContent(PlatformType.WeChat, content);
            }
        }
        catch (Exception e)
        {
            GameDebug.Log(e.ToString());
        }
    }


    /// <summary>
    /// 打开跑得快 分享GUI
    /// </summary>
    /// <param name="ShareID"></param>
    public void OpenRunFastShareGUI(int ShareID)
    {
        // Stores a snapshot of the current RunFast room for
        // NotificationPaoDeKuaiInvateWechatFriend; it throws if the current scene is not a RunFast
        // scene, because the cast gives null.
        mRunFastGameScene = Game.Instance.CurScene as RunFast.RunFastGameScene;
        mCurrentShareID = ShareID;
        mNama = mPlayerData.NAME;
        mRoomNumber = (int)mRunFastGameScene.CurrRoomId;
        mBureauNumber = (int)mRunFastGameScene.CurrAllGameCount;
        mPlayerID = mPlayerData.PID;
        mCardCount = mRunFastGameScene.Card15;
        // Each rule flag picks one of a pair of message strings; BiXuGuan and ShowCardNum use the
        // same pair, 511 and 512.
        IsHeiSanXianChu = MessageConfig.Instance.GetString(mRunFastGameScene.HeiSanBiChu ? 514 : 513);
        IsBiXuGuan = MessageConfig.Instance.GetString(mRunFastGameScene.BiXuGuan ? 511 : 512);
        IsShowRoleCardCount = MessageConfig.Instance.GetString(mRunFastGameScene.ShowCardNum ? 511 : 512);
    }
    //截图并且打开分享GUI
    public void PrintscreenAndOpenShareGUI(int index)
    {
        // The capture runs as a coroutine on Game.Instance, so it completes in later frames and
        // this method returns at once.
        Game.Instance.StartCoroutine(mPrintscreenMoudle.CaptureByCamera(Game.Instance.mCamrea,index));

    }
    /// <summary>
    /// On success it forwards the SDK result table under "WT_LN_RT"; on failure it closes
    /// ChrysanthemumGUI.
    /// </summary>
    private void OnGetUserInfoResultHandler(int reqID, ResponseState state, PlatformType type, System.Collections.Hashtable result)
    {
        if (state == ResponseState.Success)
        {
            Notification notification = new Notification("WT_LN_RT", this, result);
            notification.Send();
        }
        else
        {
            GameDebug.Log(" WeChat Auth Faile .... ");
            UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
        }
    }

    /// <summary>
    /// A successful auth sends the result under the same "WT_LN_RT" key as
    /// OnGetUserInfoResultHandler, so listeners cannot tell which callback sent it; a failed auth
    /// is only logged.
    /// </summary>
    private void OnAuthResultHandler(int reqID, ResponseState state, PlatformType type, System.Collections.Hashtable result)
    {
        if (state == ResponseState.Success)
        {
            GameDebug.Log("**************************authorize success !");
            Notification notification = new Notification("WT_LN_RT", this, result);
            notification.Send();
        }
        else
        {
            GameDebug.Log("OnAuthResultHandler ~~~ faile ...");
        }
    }

    /// <summary>
    /// Every outcome shows a message. On success, a "SHARE" notification goes out for WeChat
    /// Moments (13001002) and for non-WeChat platforms (13001001), but none for a plain WeChat
    /// share.
    /// </summary>
    private void OnShareResultHandler(int reqID, ResponseState state, PlatformType type, System.Collections.Hashtable result)
    {
        if (state == ResponseState.Success)
        {
            GameMessage.ShowMessage("分享成功！");
            if (type == PlatformType.WeChat || type == PlatformType.WeChatMoments)
            {
                if (type == PlatformType.WeChatMoments)
                {
                    Notification notification1 = new Notification("SHARE", this, 13001002);
                    notification1.Send();
                }
            }
            else
            {
                Notification notification1 = new Notification("SHARE", this, 13001001);
                notification1.Send();
            }
            ShareTalkingData();


        }
        else if (state == ResponseState.Fail)
        {
            GameMessage.ShowMessage("分享失败！");
            // Hashtable lookups of missing keys return null, which concatenates as empty text, so
            // this log line is written even when the SDK sent no stack or msg.
            GameDebug.Log("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            GameMessage.ShowMessage("分享已取消！");
            GameDebug.Log("cancel !");
        }
    }



    /// <summary>
    /// Chooses the result panel by the current share ID: the mahjong showdown panel for 12000003
    /// and the private showdown panel for other IDs; it returns once that panel has been looked up.
    /// </summary>
    public void OpenShareGUI()
    {
        if (mCurrentShareID == 12000003)
        {
            MahJong.ShowDownGUI uI = UIManager.GetInstance().GetUI<MahJong.ShowDownGUI>(EnumUIType.ShowDownGUI);
            if (null == uI)
            {
                return;
            }
        }
        else
        {
            PrivateShowDownGUI uI = UIManager.GetInstance().GetUI<PrivateShowDownGUI>(EnumUIType.PrivateShowDownGUI);
            if (null == uI)
            {
                return;
            }
        }
    }

    /// <summary>
    /// The ID is stored before the prototype is looked up, so it changes even when the prototype is
    /// missing and nothing opens.
    /// </summary>
    public void OpenShareGUI(int ShareID)
    {
        mCurrentShareID = ShareID;
        SharePrototype shareProto = PrototypeManager.GetInstance().GetPrototype<SharePrototype>(ShareID);
        if (shareProto == null) return;
        // SHARE_INTERFACE 0 opens ShareGUI; 1, 2 and 3 send a message to this module's own WeChat
        // image-and-text, Moments or WeChat text handler; any other value does nothing.
        int GUItype = shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_INTERFACE);
        if (GUItype == 0)
            UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
        else if (GUItype == 1)
        {
            Notification notification = new Notification("SHARE_WECHAT_IMAGEANDTEXT", this, mCurrentShareID);
            notification.Send();
        }
        else if (GUItype == 2)
        {
            Notification notification = new Notification("SHARE_WECHATMOMENTS_IMAGEANDRTEXT", this, mCurrentShareID);
            notification.Send();
        }
        else if (GUItype == 3)
        {
            Notification notification = new Notification("SHARE_WECHAT_TEXT", this, mCurrentShareID);
            notification.Send();
        }
    }

    public void OpenShareInvuteGUI()
    {
        // Always shares prototype 12000001 as WeChat text.
        mCurrentShareID = 12000001;
        Notification notification = new Notification("SHARE_WECHAT_TEXT", this, mCurrentShareID);
        notification.Send();
    }

    /// <summary>
    /// Fills the mahjong snapshot read by the mahjong invite handlers; the round count is looked up
    /// from the room's consume_id, not read from the scene.
    /// </summary>
    public void OpenRenQiuAndHeJianShareGUI(int ShareID)
    {
        mGameScenes = Game.Instance.CurScene as MahJong.MahJongGameScenes;
        mCurrentShareID = ShareID;
        mNama = mPlayerData.NAME;
        mRoomNumber = (int) mGameScenes.CurrRoomId;
        mIsXiaZhu = mGameScenes.IsDoubleBaiLao() ? "  双百佬" : "  单百佬";
        mBureauNumber = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mGameScenes.CurrMsgPrivateRoom.consume_id);
        mPlayerID = mPlayerData.PID;
    }

    /// <summary>
    /// Fills the LongCard snapshot read by NotificationLongCardInvateWechatFriend; like the other
    /// Open methods, it throws if the current scene is of another type.
    /// </summary>
    public void OpenLongCardShareGUI(int ShareID)
    {
        mLongCardGameScene = Game.Instance.CurScene as LongCard.LongCardGameScenes;
        mCurrentShareID = ShareID;
        mNama = mPlayerData.NAME;
        mRoomNumber = (int) mLongCardGameScene.CurrRoomId;
        mBureauNumber =GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mLongCardGameScene.CurrMsgPrivateRoom.consume_id);
        mPlayerID = mPlayerData.PID;
    }

    /// <summary>
    /// For example, 1 gives ContentType.Webpage, while 0, 2 or any other value gives
    /// ContentType.Image.
    /// </summary>
    private int GetShareType(int id)
    {
        if (id == 1)
        {
            return ContentType.Webpage;
        }
        return ContentType.Image;
    }

    /// <summary>
    /// Adds IDs to the list it already holds, so calling it again adds only IDs that are new;
    /// entries that are not SharePrototype are skipped.
    /// </summary>
    public void LoadSharelist()
    {
        List<PrototypeData> protolist = PrototypeManager.GetInstance().GetDataListByType("SharePrototype");
        for (int i = 0; i < protolist.Count; i++)
        {
            SharePrototype shareProto = protolist[i] as SharePrototype;
            if (shareProto == null) continue;
            int ID = shareProto.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.SHARE_ID);
            if (mShareIDList.Contains(ID)) continue;
            mShareIDList.Add(ID);
        }
    }

    private void ShareTalkingData()
    {
    }

    /// <summary>
    /// Returns a leading space followed by the AA (219) or non-AA (218) text, or only the space
    /// when no mahjong scene is cached.
    /// </summary>
    string PayTypeShareText()
    {
        string PayString = " ";
        if (mGameScenes == null) return PayString;

        //AA支付
        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 8192) > 0)
        {
            PayString += MessageConfig.Instance.GetString(219);
        }
        else
        {
            PayString += MessageConfig.Instance.GetString(218);
        }
        return PayString;
    }

    string QingDongShareText()
    {
        string PayString = " ";
        // After the leading space, each flagged rule adds a comma and its text, and the result
        // always ends with the round-score part; for example, with no flags and score 2 the result
        // is " ,3 2番".
        if (mGameScenes == null) return PayString;
        //连庄
        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 8388608) > 0)
        {
            PayString += ",";
            PayString += MessageConfig.Instance.GetString(216);
        }
        //双顶
        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 4194304) > 0)
        {
            PayString += ",";
            PayString += MessageConfig.Instance.GetString(217);
        }
        //番数
        PayString += string.Format(",{0} {1}番", mGameScenes.CurrMsgPrivateRoom.score + 1,
            mGameScenes.CurrMsgPrivateRoom.score);
        return PayString;
    }
    string PlayerNameAndPID()
    {
        // Two spaces are returned when HeadPoolModule is missing or holds no WeChat data for this
        // user; otherwise the result looks like "Name(ID:12345)".
        string playername = "  ";
        PlayerData playerdata = ModuleManager.Instance.GetModule<PlayerData>();
        HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
        if (module != null)
        {
            WeChatData wechatData = module.GetWeChatBaseData(playerdata.USERNAME, playerdata.PID);
            if (wechatData != null)
            {
                playername = wechatData.Name + "(ID:" + playerdata.PID + ")";
            }
        }
        return playername;
    }

}
