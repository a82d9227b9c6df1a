using UnityEngine;

/// <summary>
/// 预申文字格子
/// </summary>
public class PaoMaDengQuickCell : MonoBehaviour
{
    public UIButton mButtonSendFace;
    /// <summary>
    /// 聊天模块
    /// </summary>
    public ChatModule mChatModule;
    /// <summary>
    /// 显示文本
    /// </summary>
    public UILabel mLabelShowContent;

    private int id;


    private PaoMaDengModule mPaoMaDengModule;
    private void Awake()
    {
        this.mPaoMaDengModule = ModuleManager.Instance.GetModule<PaoMaDengModule>();
        UIManager.SetButtonEventHandler(mButtonSendFace.gameObject, EnumButtonEvent.OnClick, EventSendChannelFace, 0, 0);
    }

    /// <summary>
    /// 刷新聊天预存内容
    /// </summary>
    /// <param name="id"></param>
    public void OnRefreshSpriteFace(int id)
    {
        // The index is stored so the click handler sends the same ChatConfig entry that is shown.
        this.id = id;
        this.mLabelShowContent.text = ChatConfig.Instance.GetPaoMaDengString(id).title;
    }

    /// <summary>
    /// 发送预存文字
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventSendChannelFace(ButtonScript obj, object args, int param1, int param2)
    {
        // Quick phrases go through Judgecheck directly, with no sensitive-word filter.
        this.mPaoMaDengModule.Judgecheck(ChatConfig.Instance.GetPaoMaDengString(id).content);
    }
}
