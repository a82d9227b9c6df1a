/*
 * Replays a recorded mahjong game one node at a time. ParseRecordNodeList appends a record's nodes
 * to a queue and runs one of them. Each call to ExecuteRecrordNodeRun takes the next node,
 * advances a shared index and dispatches on the node's command id. The game-start node builds the
 * room data and creates the replay scene. Later nodes change a player's hand in that scene and
 * send notifications for discards, draws and melds. A fast-forward notification restarts the timed
 * repeat of ExecuteRecrordNodeRun with a new interval.
 */
using UnityEngine;
using MahJong;
using SolnoVia;
using Net;
using System.Collections.Generic;
using ProtoBuf;




public class MahJongRecordNode : MonoBehaviour
{
    /// <summary>
    /// The fast-forward key is received here; the other keys are sent as the replay advances.
    /// </summary>
    private const string RECORD_FAST_FORWARD_NOTIFY = "MJ_RD_FD";
    private const string USER_OUT_CARD_NOTIFY = "MJ_OC";
    private const string USER_SEND_CARD_NOTIFY = "MJ_RA";
    private const string USER_TOUCH_CARD_NOTIFY = "MJ_TC";
    private const string USER_BAR_CARD_NOTIFY = "MJ_BC";

    /// <summary>
    /// Values of cmd_id matched in ExecuteRecrordNodeRun; 0 is recognised but does nothing.
    /// </summary>
    private const int RECORD_CMD_PLAYER_LINE_STATE = 0;
    private const int RECORD_CMD_GAME_START = 1;
    private const int RECORD_CMD_USER_OPERATE_RESULT = 2;
    private const int RECORD_CMD_USER_SEND_CARD = 3;
    private const int RECORD_CMD_USER_OUT_CARD = 4;

    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened node.
    /// </summary>
    public static MahJongRecordNode Instance { get; private set; }
   
    /// <summary>
    /// Position of the next node to run. It only ever increases and the list is never cleared, so
    /// nodes appended later run after all earlier ones.
    /// </summary>
    private int mRecordNodeIdx = 0;

    private List<MsgRecordNodeList> mRecordNodeList = new List<MsgRecordNodeList>();


    void Awake()
    {
        Instance = this;
        MessageController.Instance.AddNotification(RECORD_FAST_FORWARD_NOTIFY, RecordFastForward);
    }

    void OnDestroy()
    {
        MessageController.Instance.RemoveNotification(RECORD_FAST_FORWARD_NOTIFY, RecordFastForward);

    }
    private void RecordFastForward(Notification notify)
    {
        if (notify == null)
            return;
        // The content must be a boxed float, the repeat interval in seconds; an unboxing cast of
        // any other type throws InvalidCastException.
        var InvokeRepeatingTime = (float)notify.Content;
        // Cancelling first keeps a single repeating schedule. Both calls name the method by
        // string, so the string must match its name. Playback resumes after 3 seconds and then
        // repeats at the interval; with 0.5 it runs nodes at 3, 3.5, 4 seconds and so on.
        CancelInvoke("ExecuteRecrordNodeRun");
        InvokeRepeating("ExecuteRecrordNodeRun", 3.0F, InvokeRepeatingTime);
    }

    /// <summary>
    /// Null is ignored. New nodes are appended after earlier ones, and only one node runs now; the
    /// rest wait for the repeating invoke.
    /// </summary>
    public void ParseRecordNodeList(MsgRecordNodeList RecordNode)
    {
        if (RecordNode == null)
            return;
        for (int i = 0; i < RecordNode.next_node.Count; ++i)
        {
            mRecordNodeList.Add(RecordNode.next_node[i]);
        }
        ExecuteRecrordNodeRun();
    }

    public void ExecuteRecrordNodeRun()
    {
        // Past the end of the list every call returns at once, so extra repeats do nothing.
        if (mRecordNodeIdx >= mRecordNodeList.Count)
            return;

        // The index advances before the null check, so a null entry is skipped but still uses up
        // one step.
        MsgRecordNodeList recNode = mRecordNodeList[mRecordNodeIdx++];
        if (recNode == null)
            return;
        switch (recNode.cmd_id)
        {
            case RECORD_CMD_PLAYER_LINE_STATE:
                {
                    break;
                }
            case RECORD_CMD_GAME_START:
                {
                    ParseGameStart(recNode);
                    break;
                }

            case RECORD_CMD_USER_OUT_CARD:
                {
                    ParseUserOutCard(recNode);
                    break;
                }

            case RECORD_CMD_USER_SEND_CARD:
                {
                    ParseUserSendCard(recNode);
                    break;
                }

            case RECORD_CMD_USER_OPERATE_RESULT:
                {
                    ParseUserOperateResult(recNode);
                    break;
                }

            default:
                break;
        }
    }



    void ParseGameStart(MsgRecordNodeList Node)
    {
        if (Node == null)
            return;
        var playerData = ModuleManager.Instance.GetModule<PlayerData>();
        if (playerData == null)
            return;
        // Marks the player data as a replay before the scene is built.
        playerData.GameRecord = true;
        var mahjongModule =ModuleManager.Instance.GetModule<MahJongModule>();
        // A new room object replaces the old one. Only the banker, room id, an empty private-room
        // block and the room type are set, and the room type comes from the player's SelectRoom
        // rather than from the record.
        mahjongModule.MahJongRoomData = new MsgMahJongRoom();
        mahjongModule.MahJongRoomData.banker_id = Node.room_data.banker;
        mahjongModule.MahJongRoomData.room_type = playerData.SelectRoom;
        mahjongModule.MahJongRoomData.room_id = Node.room_data.room_id;
        mahjongModule.MahJongRoomData.private_room = new MsgMahJongPrivateRoom();
        AudioManager.Instance.StopBackgroundAudio();
        // The node goes to the new scene; later nodes reach that scene through
        // Game.Instance.CurScene.
        Game.Instance.CreateScene("TestGame", typeof(MahJongRecordGameScenes), Node);
    }

    void ParseUserOutCard(MsgRecordNodeList Node)
    {
        if (Node == null)
            return;

        // Nodes without a card are skipped; only the first card_value entry is used.
        if (Node.card_value.Count <= 0)
            return;

        var MahJongGameScenes = Game.Instance.CurScene as MahJongRecordGameScenes;
        if (MahJongGameScenes == null)
            return;

        var OutCardPlayer = MahJongGameScenes.GetRolePlayer(Node.action_id);
        if (OutCardPlayer == null)
            return;

        OutCardPlayer.RemoveHandCard(Node.card_value[0]);

        MsgOutCard OutCard = new MsgOutCard();
        OutCard.card = Node.card_value[0];
        OutCard.index = (int)Node.card_index;
        OutCard.id = Node.action_id;
        // One less than HandNum; for example, a HandNum of 14 gives 13.
        OutCard.hand_num = (uint)(OutCardPlayer.HandNum - 1);
        var HandCard = OutCardPlayer.HandCard;
        // Copied after RemoveHandCard has run on the player.
        for (int i = 0; i < HandCard.Count; ++i)
        {
            OutCard.hand_card.Add(HandCard[i].card);
        }


        Notification notify = new Notification(USER_OUT_CARD_NOTIFY, this, OutCard);
        notify.Send();

    }

    void ParseUserSendCard(MsgRecordNodeList Node)
    {
        if (Node == null)
            return;

        if (Node.card_value.Count <= 0)
            return;

        var MahJongGameScenes = Game.Instance.CurScene as MahJongRecordGameScenes;
        if (MahJongGameScenes == null)
            return;

        var SendCardPlayer = MahJongGameScenes.GetRolePlayer(Node.action_id);
        if (SendCardPlayer == null)
            return;

        // The card drawn joins the hand; the scene then takes the player as the one to act.
        SendCardPlayer.HandCard.Add(new MahJongCard(Node.card_value[0]));

        // Carries the drawing player's id and the card that was drawn.
        MsgUserAction Action = new MsgUserAction();
        Action.id = Node.action_id;
        Action.card = Node.card_value[0];
        Notification notify = new Notification(USER_SEND_CARD_NOTIFY, this, Action);
        notify.Send();
    }

    void ParseOperateChoice(MsgRecordNodeList Node)
    {

    }

    void ParseUserOperateResult(MsgRecordNodeList Node)
    {
        if (Node == null)
            return;

        if (Node.card_value.Count <= 0)
            return;

        var MahJongGameScenes = Game.Instance.CurScene as MahJongRecordGameScenes;
        if (MahJongGameScenes == null)
            return;

        var OutCardPlayer = MahJongGameScenes.GetRolePlayer(Node.action_id);
        if (OutCardPlayer == null)
            return;

        // The meld as the table broadcasts it: the scene adds it and takes its cards from the hand.
        MsgCardData CardData = new MsgCardData();
        CardData.card = Node.card_value[0];
        CardData.wik = Node.action_wik;
        CardData.srcid = Node.action_id;
        CardData.tarid = Node.target_id;
        // A node whose action_wik has the ASK_GANG bit set is sent as MJ_BC, even if other bits
        // are also set. Every other action is sent as MJ_TC.
        bool Bar = (Node.action_wik & (uint)TMahJongASK.ASK_GANG) != 0;
        Notification notify = new Notification(Bar ? USER_BAR_CARD_NOTIFY : USER_TOUCH_CARD_NOTIFY, this, CardData);
        notify.Send();
    }



}
