/*
 * Runs the end-of-hand showdown on the client. On the MJ_SW_DN notification it copies the current
 * scene's showdown entries into a list rotated so the local player's entry comes first. It then
 * fires the hu effect, score, card effect and desktop refresh notifications and opens ShowDownGUI
 * after a timer delay. During record playback, flagged by PlayerData.GameRecord, all of that is
 * skipped and the GUI opens at once in a record scene. StartShowDownSound separately chooses audio
 * from the same showdown data and the scene's state machine. OnLoad must run first, since it
 * caches PlayerData and registers the handler that OnRelease removes.
 */
using System;
using UnityEngine;
using SolnoVia;
using System.Collections.Generic;
using MahJong;
using System.Linq;
using GAMETimer;

public class ShowDownModule : BaseObject
{
    PlayerData mPlayerData;
    PlayerModule mPlayerModule;
    EnumShowDownTab enumTabTpye;

    List<MsgShowDown> mShowDownlist = new List<MsgShowDown>();
    public ShowDownModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public EnumShowDownTab TABTPYE
    {
        get { return enumTabTpye; }
        set { enumTabTpye = value; }
    }

    public List<MsgShowDown> ShowDownlist
    {
        get { return mShowDownlist; }
        set { mShowDownlist = value; }
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        MessageController.Instance.AddNotification("MJ_SW_DN", new ControllerHandler(NotifyShowDown));
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("MJ_SW_DN", new ControllerHandler(NotifyShowDown));
        base.OnRelease();
    }

    /// <summary>
    /// Only the upper bound is checked: an idx at or past Count returns null, while a negative idx
    /// reaches the list indexer, which throws.
    /// </summary>
    public MsgShowDown GetShowDown(int idx)
    {
        if (idx >= mShowDownlist.Count)
        {
            return null;
        }
        return mShowDownlist[idx];
    }

    void NotifyShowDown(Notification notify)
    {
        if (mPlayerData.GameRecord)
        {
            NotifyRecordShowDown();
            return;
        }

        mShowDownlist.Clear();
        UIManager.GetInstance().CloseUI(EnumUIType.DissolveRoomGUI);
        MahJongGameScenes Scene = Game.Instance.CurScene as MahJongGameScenes;
        if (Scene == null) return;
        Scene.CurrActiveExit = false;
        // The first loop finds the local player's index; the next two copy from there to the end,
        // then from the start up to it, skipping nulls. With [A, B, Me, C] the result is [Me, C,
        // A, B]; if the player is absent, i ends at Count and the entries keep their order.
        int i = 0;
        for (; i < Scene.CurrShowDownData.showdown_list.Count; i++)
        {
            MsgShowDown showdown = Scene.CurrShowDownData.showdown_list[i];
            if (showdown == null) continue;
            if (showdown.roleid != mPlayerData.PID) continue;
            break;
        }
        for (int j = i; j < Scene.CurrShowDownData.showdown_list.Count; j++)
        {
            MsgShowDown showdown = Scene.CurrShowDownData.showdown_list[j];
            if (showdown == null) continue;
            mShowDownlist.Add(showdown);
        }
        for (int j = 0; j < i; j++)
        {
            MsgShowDown showdown = Scene.CurrShowDownData.showdown_list[j];
            if (showdown == null) continue;
            mShowDownlist.Add(showdown);
        }
        MahJongPlayer PlayerInfo = Scene.GetRolePlayer(mPlayerData.PID);
        // Without the local player in the scene the list is still filled, but no effects fire and
        // the GUI timer is never set.
        if (PlayerInfo == null) return;

        PlayerInfo.RemoveRoleState(TMahJongRoleState.ROLE_Hu);

        Notification HuEffect = new Notification("MJ_HU_ET", this);
        HuEffect.Send();

        Notification RefreshFanShu = new Notification("MJ_RF_SC", this);
        RefreshFanShu.Send();

        Notification CardEffect = new Notification("MJ_HU_CE", this);
        CardEffect.Send();

        Notification RefreshDesktop = new Notification("MJ_RF_MN", this);
        RefreshDesktop.Send();

        // The wait is 1 unit, raised to 2 when IsExistAllFlower holds for the scene's AholdCard.
        int delayTime = 1;
        if (MahJongGlobal.IsExistAllFlower(Scene.AholdCard) == true)
        {
            delayTime = 2;
        }
        GlobalTimerTrigger.AddTimerEvent(WaitOpenShowDownGUI, delayTime);
    }

    /// <summary>
    /// Acts only if the player is still in a game when the timer fires; the scene is looked up
    /// again, and if it is not a mahjong scene MJ_RT_DA is sent with false instead.
    /// </summary>
    void WaitOpenShowDownGUI()
    {
        if (mPlayerData.GameIn)
        {
            MahJongGameScenes Scene = (Game.Instance.CurScene as MahJongGameScenes);
            if (Scene != null)
            {
                UIManager.GetInstance().OpenUI(EnumUIType.ShowDownGUI);
                UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
            }
            else
            {
                Notification ObserverOpenChat = new Notification("MJ_RT_DA", this, false);
                ObserverOpenChat.Send();
            }
        }
        
    }

    /// <summary>
    /// Each step can end the method: no scene or state plays nothing, the Match state plays one
    /// fixed clip, and no entry with a hu kind plays nothing. A configured hu kind with audio plays
    /// its clip and stops; otherwise ZiMo entries play clips by state, then the local player's
    /// result clip.
    /// </summary>
    public void StartShowDownSound()
    {
        uint HuKinds = 0;
        ulong Roleid = 0;
        MahJongGameScenes scene = Game.Instance.CurScene as MahJongGameScenes;
        if (scene == null)
        {
            return;
        }

        if (scene.mFSM.State == null)
        {
            return;
        }

        if (scene.mFSM.State.State == TMahJongState.MAHJONG_STATE_Match)
        {
            AudioManager.Instance.PlayGameAudio(10002006);
            return;
        }

        List<MsgShowDown> showDown = new List<MsgShowDown>();
        for (int i = 0; i < scene.CurrShowDownData.showdown_list.Count; i++)
        {
            MsgShowDown show = scene.CurrShowDownData.showdown_list[i];
            if (show == null) continue;
            if (!show.hukindSpecified) continue;
            showDown.Add(show);
        }

        if (showDown.Count <= 0) return;

        Dictionary<uint, ChiHuData> huAudio = MahJongConfig.Instance.GetChiHuData();
        // Walks the config from its last element back; each entry with audio is ANDed with every
        // kept hukind, and the largest masked value wins, e.g. hukind 6 against vals 4 and 2 gives
        // 4. Roleid follows the latest nonzero match.
        for (int i = huAudio.Count - 1; i >= 0; --i)
        {
            var kv = huAudio.ElementAt(i);
            if (!kv.Value.IsExistAudio()) continue;

            for (int j = 0; j < showDown.Count; j++)
            {
                MsgShowDown show = showDown[j];
                if (show == null) continue;
                uint hukind = show.hukind & kv.Value.val;
                if (hukind <= 0) continue;
                HuKinds = hukind > HuKinds ? hukind : HuKinds;
                Roleid = show.roleid;
            }
        }

        if (HuKinds != 0)
        {
            MahJongPlayer player = scene.GetRolePlayer(Roleid);
            if (player == null) return;
            ChiHuData chiHuData = MahJongConfig.Instance.GetChiHuData(HuKinds);
            if (chiHuData == null) return;
            HeadPoolModule HeadPool = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (HeadPool == null) return;
            WeChatData data = HeadPool.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
            //没找到微信头数据就播放男性声音
            if (data == null)
            {
                AudioManager.Instance.PlayGameAudio(chiHuData.man_audio_id);
                return;
            }
            // Sex 2 selects the woman clip and any other value the man clip; a missing head record
            // falls back to the man clip above.
            AudioManager.Instance.PlayGameAudio(data.Sex == 2 ? chiHuData.woman_audio_id : chiHuData.man_audio_id);
            return;
        }

        for (int i = 0; i < showDown.Count; i++)
        {
            MsgShowDown show = showDown[i];
            if (show == null) continue;
            if (!show.hukindSpecified) continue;
            if ((show.hukind & (uint)TGameSpecialKind.GAME_HU_ZiMo_1) <= 0) continue;
            MahJongPlayer player = scene.GetRolePlayer(show.roleid);
            if (player == null) continue;
            // The Game and SubSettlement states each use their own clip pair; a missing head
            // record plays the clip used when Sex is not 2 and returns, so later entries and the
            // result clip are skipped.
            if (scene.mFSM.State.State == TMahJongState.MAHJONG_STATE_Game)
            {
                HeadPoolModule HeadPool = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (HeadPool == null) return;
                WeChatData data = HeadPool.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
                if (data == null)
                {
                    AudioManager.Instance.PlayGameAudio(10004037);
                    return;
                }
                AudioManager.Instance.PlayGameAudio(data.Sex == 2 ? 10004087 : 10004037);
            }

            if (scene.mFSM.State.State == TMahJongState.MAHJONG_STATE_SubSettlement)
            {
                HeadPoolModule HeadPool = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (HeadPool == null) return;
                WeChatData data = HeadPool.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
                if (data == null)
                {
                    AudioManager.Instance.PlayGameAudio(10005040);
                    return;
                }
                AudioManager.Instance.PlayGameAudio(data.Sex == 2 ? 10005041 : 10005040);
            }
        }

        // The closing clip depends only on the local player's entry: no money field gives one
        // clip, otherwise hukindSpecified picks between two.
        MsgShowDown ShowDown = showDown.Find(x => { return x.roleid == mPlayerData.PID; });
        if (ShowDown == null) return;
        if (!ShowDown.moneySpecified)
        {
            AudioManager.Instance.PlayGameAudio(10002026);
            return;
        }
        AudioManager.Instance.PlayGameAudio(ShowDown.hukindSpecified ? 10002025 : 10002026);
    }

    void NotifyRecordShowDown()
    {
        MahJongRecordGameScenes Scene = Game.Instance.CurScene as MahJongRecordGameScenes;
        if (Scene != null)
        {
            UIManager.GetInstance().OpenUI(EnumUIType.ShowDownGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
        }
    }
}
