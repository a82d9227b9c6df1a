/*
 * One message row whose name label opens a profile. A click does nothing for system rows or a role
 * ID of 0. Otherwise the ID is stored in PlayerData.LOOKROLEID, and PlayerGUI opens for the user's
 * own ID while OtherPlayerGUI_4 opens for anyone else.
 */
using UnityEngine;

public class PaoMaDengTextCell : MonoBehaviour
{
    public UILabel mLabelName;
    public UILabel mLabelContent;

    public ulong mRoleID;

    /// <summary>
    /// 是否发送系统信息
    /// </summary>
    private bool isSytem;

    private PlayerData mPlayerData;

    public void SetIsSystem(bool isSystem)
    { 
        this.isSytem = isSystem;
    }

    private void Awake()
    {
        this.mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        UIManager.SetButtonEventHandler(mLabelName.gameObject, EnumButtonEvent.OnClick, EventSendChannelFace, 0, 0);
    }

    private void EventSendChannelFace(ButtonScript obj, object args, int param1, int param2)
    {
        if (isSytem)
        {
            return;
        }

        if (mRoleID == 0)
        {
            return;
        }
        // The ID is set before the branch so that whichever panel opens reads the clicked player's
        // ID.
        mPlayerData.LOOKROLEID = mRoleID;
        if (mRoleID == this.mPlayerData.PID)
        {
            UIManager.GetInstance().OpenUI(EnumUIType.PlayerGUI);
        }
        else
        {
            this.mPlayerData.LOOKROLEID = mRoleID;
            UIManager.GetInstance().OpenUI(EnumUIType.OtherPlayerGUI_4);
        }
    }


}
