/*
 * Base for script units: executing registers the unit with Game.Instance for per-frame OnUpdate
 * calls, and cancelling unregisters it. A subclass such as DelayUnit fills the public fields in
 * Init and finishes itself from OnUpdate.
 */
using UnityEngine;

/// <summary>
/// 基础单元
/// </summary>
public class MethodUnit : BaseAction, IUpdate
{
    public EunmMethodUnitType m_nType;
    public float m_fShowTime;
    public string m_strAudio;
    public int m_nTarget;
    public bool m_bCanCancel;
    public bool m_bIsCancel;
    public int m_nExcuteIndex;


    //单元所属剧本
    public Method m_Method;


    public MethodUnit()
    {

    }

    public virtual void OnUpdate(float ElapsedSeconds)
    {

    }

    protected override void OnExecute()
    {
        // Runs from BaseAction.Execute after State has become Start, so the unit is already
        // started when its first OnUpdate arrives.
        Game.Instance.RegisterUpdateObject(this);
        base.OnExecute();
    }

    protected override void OnCancel()
    {
        Game.Instance.UnRegisterUpdateObject(this);
        base.OnCancel();
    }

    public virtual EnumUpdateOrder Order
    {
        get { return EnumUpdateOrder.First; }
    }

    public virtual void Init()
    {
    }

    public virtual void Init(MethodUnitPrototype prototype)
    {
    }

    public void InitMethod(Method method)
    {
        m_Method = method;
    }
}
