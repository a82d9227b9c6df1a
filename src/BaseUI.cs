using UnityEngine;

/// <summary>
/// 界面基类: UIManager 实例化预制后调用 LoadData 或 SetUIWhenOpening, 两者都走到 OnLoad;
/// CloseUI 调用 Release, 状态变为 Closing 后 OnRelease 并销毁物体.
/// </summary>
public abstract class BaseUI : MonoBehaviour
{
    /// <summary>
    /// 全屏界面打开时 UIManager 关闭主摄像机的绘制.
    /// </summary>
    public bool isFullScreen = false;

    private EnumObjectState mState = EnumObjectState.Initial;

    public event StateChangedHandler StateChanged;

    public EnumObjectState State
    {
        get { return mState; }
        protected set
        {
            if (mState == value)
            {
                return;
            }
            EnumObjectState oldState = mState;
            mState = value;
            if (StateChanged != null)
            {
                StateChanged(this, mState, oldState);
            }
        }
    }

    public abstract EnumUIType GetUIType();

    /// <summary>
    /// 带参数打开界面; 现有界面都不读参数, 与 LoadData 相同.
    /// </summary>
    public void SetUIWhenOpening(params object[] uiParams)
    {
        LoadData();
    }

    /// <summary>
    /// 加载界面数据, 只在 Initial 状态下执行一次.
    /// </summary>
    public void LoadData()
    {
        if (State != EnumObjectState.Initial)
        {
            return;
        }
        State = EnumObjectState.Loading;
        OnLoad();
    }

    /// <summary>
    /// 关闭界面.
    /// </summary>
    public void Release()
    {
        if (State == EnumObjectState.Closing || State == EnumObjectState.Disabled)
        {
            return;
        }
        State = EnumObjectState.Closing;
        OnRelease();
        GameObject.Destroy(gameObject);
    }

    /// <summary>
    /// 已加载但未经 Release 就被销毁 (CloseAllUI) 的界面也执行一次 OnRelease, 注销其通知.
    /// </summary>
    void OnDestroy()
    {
        if (State == EnumObjectState.Loading || State == EnumObjectState.Ready)
        {
            State = EnumObjectState.Closing;
            OnRelease();
        }
    }

    protected virtual void OnLoad()
    {
        State = EnumObjectState.Ready;
    }

    protected virtual void OnRelease()
    {
        State = EnumObjectState.Disabled;
    }
}
