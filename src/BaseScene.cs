/// <summary>
/// 场景基类: Game.CreateScene 载入场景后创建子类实例并调用 Load, 每帧调用 OnUpdate, 切换场景时 Release.
/// </summary>
public class BaseScene
{
    /// <summary>
    /// 场景文件名.
    /// </summary>
    public string FileName { get; set; }

    public void Load()
    {
        OnLoad();
    }

    public void Release()
    {
        OnRelease();
    }

    protected virtual void OnLoad()
    {
    }

    protected virtual void OnRelease()
    {
    }

    public virtual void OnUpdate(float es)
    {
    }
}
