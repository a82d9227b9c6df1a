/*
 * Fills one row of the private-room record list with a player's nickname and current score. The
 * row is activated first. The row returns early if the scene, the private room data or the head
 * pool is missing.
 */
using RunFast;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RunFastPrivateRoomRecordCellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        public UILabel mLabelScore;

        public void RefreshGUI(RunFastPlayer Data)
        {
            // Activation happens before any check, so a row is shown even when one of the early
            // returns below leaves its labels untouched.
            gameObject.SetActive(true);
            if (Data == null)
            {
                return;
            }
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }
            // The room data is only checked for null here. Its absence still stops the row from
            // being filled.
            PrivateRoomData control = ClientConfig.Instance.GetPrivateRoomData();
            if (control == null)
            {
                return;
            }
            HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (headPoolModule == null)
            {
                return;
            }
            WeChatData wxData = headPoolModule.GetWeChatBaseData(Data.PlayerInfo.username, Data.PlayerInfo.pid);
            if (wxData == null)
            {
                // A player with no head pool entry gets only the score written.
                mLabelScore.text = Data.CurrScore.ToString();
                return;
            }
            mLabelName.text = wxData.Name;
            mLabelScore.text = Data.CurrScore.ToString();
        }
    }
}
