/*
 * Shows one role's name in the remind panel, preferring the head pool's WeChat name and falling
 * back to PlayerInfo.name when that data is not there.
 */
using UnityEngine;

namespace RunFast
{
    public class RunFastRemindGUICellGUI : MonoBehaviour
    {
        public UILabel mLabelName;

        public void RefreshGUI(ulong RoleID)
        {
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            // If the scene, the role or the module is missing, the label keeps its old text.
            if (scene == null)
            {
                return;
            }
            RunFastPlayer playerData = scene.GetRolePlayer(RoleID);
            if (playerData == null)
            {
                return;
            }
            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (module == null)
            {
                return;
            }
            WeChatData data = module.GetWeChatBaseData(playerData.PlayerInfo.username, playerData.PlayerInfo.pid);
            if (data == null)
            {
                mLabelName.text = playerData.PlayerInfo.name;
                return;
            }
            mLabelName.text = data.Name;
        }
    }
}
