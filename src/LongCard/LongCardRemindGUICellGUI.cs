/*
 * Fills one name label for a role ID: it finds the player in the current LongCard scene and
 * prefers the name from HeadPoolModule's WeChat data, falling back to the player's own name. If
 * the scene, the player or the module is missing, the label is left unchanged.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardRemindGUICellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        //************************************************************************
        public void RefreshGUI(ulong RoleID)
        {
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            LongCardPlayer playerRole = scenes.GetRolePlayer(RoleID);
            if (playerRole == null)
            {
                return;
            }
            HeadPoolModule mHeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadModule == null)
            {
                return;
            }
            WeChatData WeData = mHeadModule.GetWeChatBaseData(playerRole.PlayerInfo.username, playerRole.PlayerInfo.pid);
            if (null == WeData)
            {
                mLabelName.text = playerRole.PlayerInfo.name;
                return;
            }
            mLabelName.text = WeData.Name;
        }
    }
}
