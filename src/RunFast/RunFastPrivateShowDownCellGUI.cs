/*
 * Fills one row of the private-room results screen for one player: head picture, name, ID, score,
 * bomb, best-hand and win/lose counts, and the winner and room-owner badges. RefreshPlayerInfo
 * stores the player and picks that player's entry out of the showdown message by matching the
 * player's ID to role_id. It then runs the refresh methods, which all read those two stored
 * fields. Awake subscribes to the head and nickname refresh notifications and OnDestroy removes
 * them, so a picture or name that arrives later redraws the row. Those handlers do nothing until
 * RefreshPlayerInfo has stored a player.
 */
using System;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RunFastPrivateShowDownCellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        public UILabel mLabelScore;
        public UITexture mTextureHead;
        public UILabel mLabelID;
        public UILabel mLabelDanJu;
        public UILabel mLabelWinAndLose;
        public UILabel mLabelBomb;
        public UITexture mTextureDaYingJia;
        public UITexture mTextureHouseOwner;
        /// <summary>
        /// Set only by RefreshPlayerInfo and null until then; the notification handlers and
        /// RefreshHouseOwner check it before use.
        /// </summary>
        private RunFastPlayer mPlayerData;
        /// <summary>
        /// This player's entry from over_info. It is never reset, so a later call that finds no
        /// match keeps the entry from an earlier call.
        /// </summary>
        private MsgRunFastGameOverInfo mShowDownData;
        private HeadPoolModule mHeadPoolModule;

        private void Awake()
        {
            MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        private void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        public void RefreshPlayerInfo(RunFastPlayer PlayerData, MsgRunFastRoomShowDown ShowDownData)
        {
            // A null argument returns before anything is stored, so the row keeps whatever it
            // showed before.
            if (PlayerData == null || ShowDownData == null)
            {
                return;
            }
            mPlayerData = PlayerData;
            // The player is already stored at this point, so later head and name notifications can
            // still redraw the row even though nothing is drawn now.
            if (ShowDownData.over_info == null)
            {
                return;
            }
            // The loop does not stop at the first hit, so if several entries share the ID, the
            // last one wins.
            for (int i = 0; i < ShowDownData.over_info.Count; i++)
            {
                if (PlayerData.ID == ShowDownData.over_info[i].role_id)
                {
                    mShowDownData = ShowDownData.over_info[i];
                }
            }
            // Runs even when no over_info entry matched; RefreshScoreGUI then leaves the labels
            // that need mShowDownData as they are.
            RefreshHead();
            RefreshName();
            RefreshScoreGUI();
            RefreshHouseOwner();
            RefreshID();
        }

        private void RefreshHead()
        {
            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            // The texture is looked up by username and pid. A null result leaves the current
            // texture, and a later REF_HEAD notification runs this again.
            Texture2D tex = module.GetWeChatTextData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            if (null != tex)
            {
                mTextureHead.mainTexture = tex;
            }
        }

        private void RefreshName()
        {
            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            // No data yet leaves the label as it is; REF_NICKNAME calls this again once the name
            // is available.
            WeChatData data = module.GetWeChatBaseData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            if (data == null)
            {
                return;
            }
            mLabelName.text = data.Name;
        }

        private void RefreshID()
        {
            // The ID label is optional in the prefab, so a row without it just skips the ID.
            if (null == mLabelID)
            {
                return;
            }
            mLabelID.text = mPlayerData.PlayerInfo.pid.ToString();
        }

        private void RefreshScoreGUI()
        {
            // Score labels are only written inside a RunFastGameScene with private room data
            // present; otherwise every score label keeps its old text.
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }

            PrivateRoomData privateData = ClientConfig.Instance.GetPrivateRoomData();
            if (privateData == null)
            {
                return;
            }

            // Both format strings receive the absolute value, so the sign is carried by which
            // string is chosen. A score of 0 uses string 68; -15 uses string 69 with 15.
            if (mPlayerData.CurrScore >= 0)
            {
                mLabelScore.text = string.Format(MessageConfig.Instance.GetString(68), Math.Abs(mPlayerData.CurrScore));
            }
            else
            {
                mLabelScore.text = string.Format(MessageConfig.Instance.GetString(69), Math.Abs(mPlayerData.CurrScore));
            }
            if (mShowDownData == null)
            {
                return;
            }
            mLabelBomb.text = mShowDownData.zhadan_count.ToString();
            mLabelDanJu.text = mShowDownData.max_score.ToString();
            // String 530 is formatted with win_count as the first argument and lose_count as the
            // second.
            mLabelWinAndLose.text = string.Format(MessageConfig.Instance.GetString(530), mShowDownData.win_count, mShowDownData.lose_count);
        }

        private void RefreshWaiBaoScoreGUI()
        {

        }

        public void RefreshWinTexture(bool state)
        {
            // Shows or hides the winner badge through alpha only; the object stays active either
            // way.
            mTextureDaYingJia.alpha = state ? 1 : 0;
        }

        public void RefreshHouseOwner()
        {
            // Public and callable on its own, so it guards against being run before
            // RefreshPlayerInfo.
            if (mPlayerData == null)
            {
                return;
            }
            
            if (mPlayerData.IsOwenrRoom())
            {
                mTextureHouseOwner.alpha = 1;
            }
            else
            {
                mTextureHouseOwner.alpha = 0;
            }
        }

        private void NotificationRefreshNetWorkHead(Notification notify)
        {
            // Notifications can arrive before this row has a player; they are ignored until then.
            if (mPlayerData == null)
            {
                return;
            }
            RefreshHead();
        }

        private void NotificationRefreshNetWorkName(Notification notify)
        {
            if (mPlayerData == null)
            {
                return;
            }
            RefreshName();
        }
    }
}
