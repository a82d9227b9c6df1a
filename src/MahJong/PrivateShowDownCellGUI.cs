/*
 * Fills one player's row on a private-room result screen: head picture, name, id, signed score and
 * owner marker, plus a winner marker set by a separate call. RefreshPlayerInfo stores the player
 * and the showdown entry, and every other method reads those two fields, so it must run first.
 * Head and name come from HeadPoolModule. The REF_HEAD and REF_NICKNAME notifications, subscribed
 * for the component's whole lifetime, redraw them once a player is stored.
 */
using System;
using UnityEngine;

namespace MahJong
{
    public class PrivateShowDownCellGUI : MonoBehaviour
    {
        public UILabel                              mLabelID;
        public UILabel                              mLabelName;
        public UILabel                              mLabelScore;
        public UITexture                            mTextureHead;
        public UITexture                            mTextureDaYingJia;
        public UITexture                            mTextureHouseOwner;
        
        private MahJongPlayer                       mPlayerData;
        private SolnoVia.MsgShowDown                   mShowDownData;

        void Awake()
        {
            MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        public void RefreshPlayerInfo(MahJongPlayer PlayerData, SolnoVia.MsgShowDown ShowDownData)
        {
            // Both arguments are required; if either is null, the row keeps its old contents and
            // its old stored data.
            if (null == PlayerData || null == ShowDownData) 
            {
                return; 
            }
            mPlayerData = PlayerData;
            mShowDownData = ShowDownData;
            RefreshHead();
            RefreshName();
            RefreshScoreGUI();
            RefreshHouseOwner();
            RefreshID();
        }

        private void RefreshHead()
        {
            HeadPoolModule HeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            Texture2D tx = HeadModule.GetWeChatTextData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            // A missing texture leaves the current picture in place; a later REF_HEAD notification
            // runs this again.
            if (null != tx)
            {
                mTextureHead.mainTexture = tx;
            }
        }

        private void RefreshID()
        {
            // The id shown is the showdown entry's roleid, not the player's pid.
            mLabelID.text = mShowDownData.roleid.ToString();
        }

        private void RefreshName()
        {
            HeadPoolModule HeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            WeChatData tx = HeadModule.GetWeChatBaseData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            if (null == tx)
            {
                return;
            }
            mLabelName.text = tx.Name;
        }

        private void RefreshScoreGUI()
        {
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }

            // The private room data only has to exist; its contents are not used.
            PrivateRoomData mPrivateRoomData = ClientConfig.Instance.GetPrivateRoomData();
            if (null == mPrivateRoomData)
            {
                return;
            }
            long Score = mShowDownData.total_money;
            // Zero is written directly. Any other total fills a format string chosen by its sign
            // with the absolute value. Example: total_money -15 fills message 69 with 15, and 20
            // fills message 68 with 20.
            if (0 == Score)
            {
                mLabelScore.text = "0";
                return;
            }

            mLabelScore.text = string.Format(MessageConfig.Instance.GetString(Score > 0 ? 68 : 69), Math.Abs(Score));
        }

        public void RefreshWinTexture(long Money)
        {
            // The marker turns on when this row's total equals Money and is not zero. It is never
            // turned back off here. mShowDownData must already be set by RefreshPlayerInfo.
            if (mShowDownData.total_money == Money && Money != 0)
            {
                mTextureDaYingJia.alpha = MahJongGlobal.MaxAlpha;
            }
        }

        public void RefreshHouseOwner()
        {
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }

            // Unlike the winner marker, the owner marker is set either way on each refresh.
            if (mPlayerData.IsOwenrRoom())
            {
                mTextureHouseOwner.alpha = MahJongGlobal.MaxAlpha;
            }
            else
            {
                mTextureHouseOwner.alpha = MahJongGlobal.MinAlpha;
            }
        }

        private void NotificationRefreshNetWorkHead(Notification notify)
        {
            // Notifications can arrive before RefreshPlayerInfo; while no player is stored they
            // are ignored.
            if (null == mPlayerData)
            {
                return;
            }
            RefreshHead();
        }

        private void NotificationRefreshNetWorkName(Notification notify)
        {
            if (null == mPlayerData)
            {
                return;
            }
            RefreshName();
        }
    }
}
