/*
 * A method unit that counts m_fShowTime down by ElapsedSeconds * 1000 per update, then unregisters
 * and finishes. Init marks it as waited on, so a Process holds at this unit until it finishes.
 */
using UnityEngine;

/// <summary>
/// 延时等待单元
/// </summary>
public class DelayUnit : MethodUnit
{
    public DelayUnit()
    {

    }

    protected override void OnExecute()
    {
        base.OnExecute();
    }

    protected override void OnCancel()
    {
        base.OnCancel();
    }

    public override void OnUpdate(float ElapsedSeconds)
    {
        base.OnUpdate(ElapsedSeconds);
        // The check runs before the subtraction, so the unit finishes one update after time runs
        // out. For example, 500 at 0.1 s per update reaches 0 after five updates and finishes on
        // the sixth.
        if (m_fShowTime <= 0)
        {
            Game.Instance.UnRegisterUpdateObject(this);
            Finish();
        }
        m_fShowTime -= ElapsedSeconds * 1000;
    }

    public override EnumUpdateOrder Order
    {
        get { return EnumUpdateOrder.First; }
    }

    public override void Init(MethodUnitPrototype prototype)
    { 
        m_nType = EunmMethodUnitType.EunmDelayUnit;
        m_fShowTime = prototype.m_fShowTime;
		WaitingToCompleted = true;
        m_nTarget = -1;
    }
}
