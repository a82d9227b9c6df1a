/*
 * Fills one player row of the private-room final results panel from a LongCardPlayer and its
 * MsgShowDown record, and keeps the avatar and name current afterwards. RefreshPlayerInfo stores
 * both objects and runs each per-field refresh. The other refresh methods read those stored
 * fields, so it must be called before RefreshWinTexture or RefreshHouseOwner. While the component
 * exists, REF_HEAD and REF_NICKNAME notifications re-run the head and name lookups against
 * HeadPoolModule, so data that arrives later replaces what was shown.
 */
using SolnoVia;
using UnityEngine;

namespace LongCard
{
    public class LongCardPrivateShowDownCellGUI : MonoBehaviour
    {

        public UILabel mLabelID;
        public UILabel mLabelName;
        public UILabel mLabelScore;

        public UITexture mTextureHead;
        public UITexture mTextureDaYingJia;
        public UITexture mTextureHouseOwner;

        private LongCardPlayer mPlayerData;
        private MsgShowDown mShowDownData;

        public UILabel mZimoLabel;
        public UILabel mJiePaoLabel;
        public UILabel mDiaoPaoLabel;
        public UILabel mAnBarLabel;
        public UILabel mMingBarLabel;

        void Awake()
        {
            // These handlers are added in Awake and removed in OnDestroy, so a destroyed cell is
            // not called. A notification that arrives before RefreshPlayerInfo hits the null
            // checks in RefreshHead and RefreshName and does nothing.
            MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        public void RefreshPlayerInfo(LongCardPlayer PlayerData, MsgShowDown ShowDownData)
        {
            // If either argument is null, the cell is left unchanged, including any data from an
            // earlier call.
            if ((null == PlayerData) || (null == ShowDownData))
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
			RefreshListLabel ();
        }

        private void RefreshHead()
        {
            if (null == mPlayerData)
            {
                return;
            }
            HeadPoolModule poolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            Texture2D tempHeadTexture = poolModule.GetWeChatTextData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            // When the pool has no texture yet, the current one is kept, and a later REF_HEAD
            // notification retries.
            if (null != tempHeadTexture)
            {
                mTextureHead.mainTexture = tempHeadTexture;
            }
        }

        private void RefreshID()
        {
            mLabelID.text = mShowDownData.roleid.ToString();
        }

        private void RefreshName()
        {
            if (null == mPlayerData)
            {
                return;
            }
            HeadPoolModule poolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();

            WeChatData data = poolModule.GetWeChatBaseData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            // Without pooled profile data, the name falls back to PlayerInfo.name.
            if (null == data)
            {
                mLabelName.text = mPlayerData.PlayerInfo.name;
                return;
            }
            mLabelName.text = data.Name;
        }

        private void RefreshScoreGUI()
        {
            // The scene and room-data lookups only gate the update: if either is missing, the
            // score label keeps its previous text.
            LongCardGameScenes tempScene = Game.Instance.CurScene as LongCardGameScenes;
            if (null == tempScene)
            {
                return;
            }
            PrivateRoomData roomData = ClientConfig.Instance.GetPrivateRoomData();
            if (null == roomData)
            {
                return;
            }
            long tempNum = mShowDownData.total_money;
            if (tempNum == 0)
            {
                mLabelScore.text = "0";
                return;
            }

            // The sign picks message 68 or 69 and the absolute value fills it. For example,
            // total_money -25 formats message 69 with 25; zero was handled above as a bare "0".
            mLabelScore.text = (tempNum > 0) ? (string.Format(MessageConfig.Instance.GetString(68), System.Math.Abs(tempNum))) : (string.Format(MessageConfig.Instance.GetString(69), System.Math.Abs(tempNum)));
        }

        public void RefreshWinTexture(long Money)
        {
            // This only ever raises the badge's alpha and never lowers it. A Money of 0 never
            // lights it, so a result where nobody is above zero shows no badge.
            if ((mShowDownData.total_money == Money) && (Money != 0))
            {
                mTextureDaYingJia.alpha = MahJongGlobal.MaxAlpha;
            }
        }

        public void RefreshHouseOwner()
        {
            LongCardGameScenes tempScene = Game.Instance.CurScene as LongCardGameScenes;
            if (null == tempScene)
            {
                return;
            }

            if (mPlayerData.IsOwenrRoom())
            {
                mTextureHouseOwner.alpha = MahJongGlobal.MaxAlpha;
            }else
            {
                mTextureHouseOwner.alpha = MahJongGlobal.MinAlpha;
            }
        }

        private void NotificationRefreshNetWorkHead(Notification notify)
        {
            RefreshHead();
        }

        private void NotificationRefreshNetWorkName(Notification notify)
        {
            RefreshName();
        }
		private void RefreshListLabel()
		{
			// Both fields pack several counts as decimal digit groups. A mild_flower of 30512
			// gives mingG 3 (divided by 10000), minH 5 (the next two digits) and mingP 12 (the
			// last two). A baota_flower of 1507 gives ankx 7 (the last two digits) and anmx 15
			// (the rest). Each count then goes to the label assigned below.
			uint mingG = mShowDownData.mild_flower/10000;
			uint minH = (mShowDownData.mild_flower%10000)/100;
			uint mingP = (mShowDownData.mild_flower%10000)%100;
			uint ankx = mShowDownData.baota_flower%100;
			uint anmx = mShowDownData.baota_flower/100;
			mDiaoPaoLabel.text = mingG.ToString ();
			mJiePaoLabel.text = mingP.ToString ();
			mZimoLabel.text = minH.ToString ();
			mAnBarLabel.text = ankx.ToString ();
			mMingBarLabel.text = anmx.ToString ();
		}
    }

}
