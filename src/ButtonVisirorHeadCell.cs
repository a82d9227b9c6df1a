/*
 * Holds one player ID and shows that player's head: the overload taking MsgViewPlayersList only
 * stores data.pid, and the parameterless overload later sets the texture from HeadPoolModule for
 * the stored ID. Both return without doing anything if HeadPoolModule is not registered.
 */
using UnityEngine;
using SolnoVia;

public class ButtonVisirorHeadCell : MonoBehaviour
{
    public UITexture mTextureHead;

    public ulong mRoleID;
    /// <summary>
    /// 记录玩家ID
    /// </summary>
    /// <param name="data"></param>
    public void OnRefreshTextureHead(MsgViewPlayersList data)
    {
        HeadPoolModule headModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        if (null == headModule)
        {
            return;
        }

        mRoleID = data.pid;
    }

    /// <summary>
    /// 刷新玩家头像
    /// </summary>
    public void OnRefreshTextureHead()
    {
        HeadPoolModule headModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        if (null == headModule)
        {
            return;
        }

        mTextureHead.mainTexture = headModule.GetTexureHead(mRoleID);

    }
  
}
