/*
 * Turns the server's showdown data into a settlement list that starts with the local player, sends
 * four view notifications and schedules the settlement screen on the global timer. OnLoad caches
 * the PlayerData module and subscribes NotifyShowDown to MJ_SW_DN, and OnRelease removes the same
 * handler. NotifyShowDown rebuilds mShowDownlist, which GetShowDown and StartShowDownSound read
 * afterwards. The scheduled WaitOpenShowDownGUI checks again that the player is still in a
 * LongCard scene before it opens anything.
 */
using System.Collections.Generic;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// Builds the round's settlement list, the local player first, and opens the settlement
    /// screen a moment after the showdown effects.
    /// </summary>
    public class LongCardShowDownModule : BaseObject
    {
        private PlayerData mPlayerData;
        private List<MsgShowDown> mShowDownlist = new List<MsgShowDown>();

        public LongCardShowDownModule()
        {
            AutoRegisterToModuleManager = true;
        }

        public List<MsgShowDown> ShowDownlist
        {
            get { return mShowDownlist; }
            set { mShowDownlist = value; }
        }

        protected override void OnLoad()
        {
            // Cached before subscribing, since the handler, the timer callback and the sound all
            // read the local PID from it.
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            MessageController.Instance.AddNotification("MJ_SW_DN", NotifyShowDown);
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("MJ_SW_DN", NotifyShowDown);
            base.OnRelease();
        }

        public MsgShowDown GetShowDown(int idx)
        {
            // Only the upper bound is checked: with four entries, an idx of 4 or more gives null.
            if (idx >= mShowDownlist.Count)
            {
                return null;
            }
            return mShowDownlist[idx];
        }

        private void NotifyShowDown(Notification notify)
        {
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            // Returning here keeps the previous list, because the clear below has not run yet.
            if (scenes == null || scenes.CurrShowDownData == null)
            {
                return;
            }
            mShowDownlist.Clear();
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardDissolveRoomGUI);
            scenes.CurrActiveExit = false;
            // The list is rotated so the local player comes first and the others follow in seat
            // order; with no local entry it keeps the server's order.
            List<MsgShowDown> list = scenes.CurrShowDownData.showdown_list;
            int i = list.FindIndex(obj => obj != null && obj.roleid == mPlayerData.PID);
            // No local entry gives -1, which becomes 0. With entries A, B, C, D and the local
            // player at C (index 2), (2 + j) % 4 reads 2, 3, 0, 1, giving C, D, A, B; null entries
            // are skipped, so the result can be shorter than the server's list.
            i = i < 0 ? 0 : i;
            for (int j = 0; j < list.Count; j++)
            {
                MsgShowDown showdown = list[(i + j) % list.Count];
                if (showdown != null)
                {
                    mShowDownlist.Add(showdown);
                }
            }
            LongCardPlayer player = scenes.GetRolePlayer(mPlayerData.PID);
            if (player == null)
            {
                // Without the local player in the scene the list stays built, but no effects are
                // sent and the screen is never scheduled.
                return;
            }
            player.RemoveRoleState(TMahJongRoleState.ROLE_Hu);

            Notification HuEffect = new Notification("MJ_HU_ET", this, null);
            HuEffect.Send();
            Notification RefreshFanShu = new Notification("MJ_RF_SC", this, null);
            RefreshFanShu.Send();
            Notification CardEffect = new Notification("MJ_HU_CE", this, null);
            CardEffect.Send();
            Notification RefreshDesktop = new Notification("MJ_RF_MN", this, null);
            RefreshDesktop.Send();

            GAMETimer.GlobalTimerTrigger.AddTimerEvent(WaitOpenShowDownGUI, 1);
        }

        private void WaitOpenShowDownGUI()
        {
            // Checked again when the timer fires, so leaving the game or the LongCard scene during
            // the wait means no settlement screen.
            if (!mPlayerData.GameIn || !(Game.Instance.CurScene is LongCardGameScenes))
            {
                return;
            }
            UIManager.GetInstance().OpenUI(EnumUIType.LongCardShowDownGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
        }

        /// <summary>
        /// The local player's result sound: a win when the entry carries a win type, otherwise
        /// the losing sound.
        /// </summary>
        public void StartShowDownSound()
        {
            // Entries were filtered for null when the list was built, so x is never null here; no
            // local entry means no sound.
            MsgShowDown showDown = mShowDownlist.Find(x => x.roleid == mPlayerData.PID);
            if (showDown == null)
            {
                return;
            }
            AudioManager.Instance.PlayGameAudio(showDown.hukindSpecified ? 10002025 : 10002026);
        }
    }
}
