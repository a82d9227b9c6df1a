/*
 * Handles the server's ERR message from one place. The first Int32 of the payload is read as a
 * TErrorType, the spinner UI is closed, and a switch turns the type into a user message, a state
 * change or a scene change. Some types carry extra payload, such as a mail id or a checksum, that
 * must be read in the order shown. Module references are taken once in OnLoad, where the callback
 * is also registered, so the branches assume OnLoad has run before the first ERR arrives. A type
 * with no case here only closes the spinner and logs its name.
 */
using UnityEngine;
using Error;
using ProtoBuf;
using SolnoVia;
using System.Net.Sockets;
using Net;

public class HandleCommonError : BaseObject
{
    /// <summary>
    /// These are cached in OnLoad, and the branches that use them do so without null checks, so
    /// those modules have to be registered by the time OnLoad runs.
    /// </summary>
    private PlayerModule mPlayerModule;
    private LoginModule mLoginModule;
    private SMSModule mSMSModule;
    private PlayerData mPlayerData;
    private BackPackModule mBackPackModule;
    private SyncData mSyncData;
    private MailModule mMailModule;

    public HandleCommonError()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mLoginModule = ModuleManager.Instance.GetModule<LoginModule>();
        mSMSModule = ModuleManager.Instance.GetModule<SMSModule>();
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        mSyncData = ModuleManager.Instance.GetModule<SyncData>();
        mMailModule = ModuleManager.Instance.GetModule<MailModule>();

        // The ERR tag is routed to handle_common_error, which reads the payload in wire order.
        NetManager.GetInstance().AddCallback("ERR", handle_common_error);
        
        base.OnLoad();
    }

    public void handle_common_error(Message msg)
    {
        // The error code is the first Int32 of the payload, and any extra field a case reads must
        // follow it in exactly that order.
        TErrorType type = (TErrorType)(msg.ReadInt32());

        // The type name is logged first, which leaves a trace for every error, including the cases
        // below that do nothing else.
        GameDebug.LogR(type.ToString());
        // The spinner is closed before the switch so that no error, handled or not, leaves it on
        // screen.
        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
        switch (type)
        {
            case TErrorType.PLAYER_LEVEL_LIMIT:
                {
                    // Each ShowMessage call shows a fixed text that MessageConfig picks by its
                    // numeric index; in these branches that index is the only thing the error type
                    // selects.
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(21));
                }
                break;
            case TErrorType.CHANGE_NAME_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(162));
                    break;
                }
            case TErrorType.BING_KEY_LIMIT:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(41));
                }
                break;
            case TErrorType.BIND_KEY_NO_MATCH:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(46));
                }
                break;
            case TErrorType.CHARIGE_ROOMCARD_ORDER_EXIST:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(48));
                }
                break;
            case TErrorType.ROOM_USE_FULL:
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(184));
                break;
            case TErrorType.ITEM_CHECK_ERROR:
                {
                    // The server sends a 64-bit value but only its low 32 bits are kept, so
                    // 0x100000005 is stored as 5.
                    mSyncData.ItemCheckSum = (uint)msg.ReadUInt64();
                    break;
                }
            case TErrorType.OPEN_ROOM_FAIL:
                {
                    // These cases end here: beyond closing the spinner and logging, the error has
                    // no visible effect.
                    break;
                }
            case TErrorType.ROOM_ALLOC:
                {
                    break;
                }
            case TErrorType.NOT_ROOM_OWNER:
                {
                    break;
                }
            case TErrorType.ROOM_MAX_FULL:
                {
                    break;
                }
            case TErrorType.ROOM_GIVEUP:
                {
                    break;
                }
            case TErrorType.CONVERTIBILITY_ERROR:
                {
                    // Most CONVERTIBILITY_ERROR variants map to indexes 302 to 307, while
                    // CONVERTIBILITY_ERROR_ITEM_ZERO uses 10.
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(304));
                    break;
                }
            case TErrorType.RECORDINGFILECONTENTERROR:
                {
                    break;
                }
            case TErrorType.BANKER_IS_NOT_ZERO:
                {
                    // The Int64 after the type is read off the message before the fixed message
                    // 119 is shown, and its value does not change the text.
                    long number = msg.ReadInt64();
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(119));
                    break;
                }
            case TErrorType.MAIL_DELETE:
                {
                    // The mail id follows the type, and the matching system mail is removed
                    // locally; MAIL_TID_NOT_EXIST and EXISTED_FRIEND_REQ_CMD are handled the same
                    // way.
                    ulong mailId = msg.ReadUInt64();
                    mMailModule.DeleteSystemMail(mailId);
                    break;
                }
            case TErrorType.GOLD_NOT_ENOUGH:
                {
                    break;
                }
            case TErrorType.MAIL_TID_NOT_EXIST:
                {
                    ulong mailId = msg.ReadUInt64();
                    mMailModule.DeleteSystemMail(mailId);
                    break;
                }
            case TErrorType.EXISTED_FRIEND_REQ_CMD:
                {
                    ulong mailId = msg.ReadUInt64();
                    mMailModule.DeleteSystemMail(mailId);
                    break;
                }
            case TErrorType.CONVERTIBILITY_ERROR_NOTENOUGH_MONEY:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(302));
                    break;
                }
            case TErrorType.REFRESHBOAT_INTERVEL_UNENOUGH:
                {

                    // Unlike the other message-only cases, this one also changes player state by
                    // setting a flag bit through PlayerModule.
                    mPlayerModule.SetFlag(TPlayerFlagBit.PLAYER_SET_SHIP_BIND_TEL);
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(18));

                    break;
                }
            case TErrorType.REFRESHBOAT_PHONE_UNBIND:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(17));
                    break;
                }
            case TErrorType.PLAYER_BANNED_BINDPHONE:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(129));
                    break;
                }
            // SERVER_STOP and SERVER_BUSY also stop here, with no message and no reconnect.
            case TErrorType.SERVER_STOP:
                {
                    break;
                }
            case TErrorType.SERVER_BUSY:
                {
                    break;
                }
            case TErrorType.CONVERTIBILITY_ERROR_GET_PRIZE:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(303));
                    break;
                }
            case TErrorType.SCORE_NOT_ENOUGH:
                {
                    break;
                }
            case TErrorType.PAIBEN_NOT_ENOUGH:
                {
                    break;
                }
            case TErrorType.ALREADY_LOGIN_IN_OTHER_SERVER:
                {
                    break;
                }
            case TErrorType.PLAYER_IS_IN_GAME:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(204));
                    // Message 204 is shown either way, and only a player who is not in a game is
                    // sent to a newly created lobby scene.
                    if (mPlayerData.GameIn)
                    {
                        //解决玩家在游戏内，锁屏之后再回来，会回大厅
                    }
                    else
                    {
                        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
                    }
                }
                break;
            case TErrorType.ENTER_GAME_SERVER_ERROR:
                {
                    // Outside a game, the mahjong game UI is closed before the lobby scene is
                    // built; inside a game nothing happens and no message is shown.
                    if (mPlayerData.GameIn)
                    {
                        //解决玩家在游戏内，锁屏之后再回来，会回大厅
                    }
                    else
                    {
                        UIManager.GetInstance().CloseUI(EnumUIType.MahJongGameGUI);
                        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
                        break;
                    }
                }
                break;
            case TErrorType.GO_BACK_GAME_TIMEOUT:
                {
                    // The steps run in this order: the notice with content 5 goes out first, then
                    // LoginModule selects a server again and starts a relogin timer.
                    Notification notify = new Notification(EnumMessage.ZHUAN_JU_HUA.ToString(), this, 5);
                    notify.Send();

                    mLoginModule.SelectServer();

                    mLoginModule.CreateReloginTimer();
                }
                break;
            case TErrorType.TARGET_IS_NOT_ONLINE:
                {
                    // This case is only logged, and the player sees no message.
                    GameDebug.Log("Target is not online ");
                }
                break;
            case TErrorType.MOBILE_BIND_ERROR_1:
                {
                    // The four numbered mobile bind errors map to indexes 11 to 14 in order, while
                    // MOBILE_BIND_ERROR itself shows nothing.
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(11));
                }
                break;
            case TErrorType.MOBILE_BIND_ERROR_2:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(12));
                }
                break;
            case TErrorType.MOBILE_BIND_ERROR_3:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(13));
                }
                break;
            case TErrorType.MOBILE_BIND_ERROR_4:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(14));
                }
                break;
            case TErrorType.MOBILE_BIND_TIMEOUT:
                {
                    GameDebug.Log("TErrorType.MOBILE_BIND_TIMEOUT");
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(110));
                }
                break;
            case TErrorType.MOBILE_BIND_ERROR:
                {
                    break;
                }
            case TErrorType.MOBILE_OUT_BIND:
                {
                    GameDebug.Log("TErrorType.MOBILE_BIND_ERROR");
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(43));
                }
                break;
            case TErrorType.TASK_NOT_FINISH:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(107));
                }
                break;
            case TErrorType.DO_NOT_HAVE_TASK:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(108));
                }
                break;
            case TErrorType.ACHENTUAN_NOT_BEEN_ENOUGH:
                {
                    //成长团积累豌豆不足
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(121));
                }
                break;
            case TErrorType.LING_JIANG_FAILED:
                {
                    //领奖失败 
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(100));
                }
                break;
            case TErrorType.SIGN_ALL_READY:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(148));
                }
                break;
            case TErrorType.CONVERTIBILITY_ERROR_INFO:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(307));
                }
                break;
            case TErrorType.CONVERTIBILITY_ERROR_FIRSTATTIME:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(306));
                }
                break;
            case TErrorType.SEND_MAIL_ERR:
                {
                    // The id of the failed mail is forwarded as the SEND_MAIL content, and then
                    // the friend red point in the hall is refreshed with no content.
                    ulong mailId = msg.ReadUInt64();
                    Notification notify = new Notification(EnumMessage.SEND_MAIL.ToString(), this, mailId);
                    notify.Send();

                    Notification redPointNotify = new Notification(EnumMessage.HALL_SHOW_FRIEND_RED_POINT.ToString(), this,null);
                    redPointNotify.Send();
                    
                    break;
                }
            case TErrorType.CONVERTIBILITY_ERROR_POINTSTORE_NOTENOUGH:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(305));
                }
                break;
            case TErrorType.CONVERTIBILITY_ERROR_ITEM_ZERO:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(10));
                }
                break;
            case TErrorType.JOIN_PRIVATE_ROOM_PSD_ERROR:
                {
                    // The private room join errors map to consecutive indexes 168 to 172, one for
                    // each error type.
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(168));
                }
                break;
            case TErrorType.JOIN_PRIVATE_ROOM_AUTH_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(169));
                }
                break;
            case TErrorType.JOIN_PRIVATE_ROOM_NUM_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(170));
                }
                break;
            case TErrorType.JOIN_PRIVATE_ROOM_NO_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(171));

                    //刷新当前显示数
                    Notification notify = new Notification(EnumMessage.JOIN_PRIVATE_ROOM_ERR.ToString(),this,null);
                    notify.Send();
                }
                break;
            case TErrorType.JOIN_PRIVATE_ROOM_MAX_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(172));
                }
                break;
            case TErrorType.CREATE_PRIVATE_ROOM_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(173));
                }
                break;
            case TErrorType.CREATE_PRIVATE_ROOM_MAX_ERROR:
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(175));
                }
                break;
            case TErrorType.CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR:
                {
                    // This is the only branch that opens a UI rather than only closing one.
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(186));

                    //打开购买房卡界面
                    UIManager.GetInstance().OpenUI(EnumUIType.BuyRoomCardGUI);
                }
                break;
        }
    }
}
