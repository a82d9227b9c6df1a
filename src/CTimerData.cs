/*
 * Timer entry holding a finish time and an event; DoTimeFlnish raises it with the given object
 * when a handler is attached.
 */
using System;
using UnityEngine;

//计时器
public class CTimerData : BaseObject
{
    public DateTime m_FinishTime;
    public event TimeFinishHandler m_TimeFinish;
    public CTimerData()
    {

    }

    public void DoTimeFlnish(BaseObject obj )
    {
        if (m_TimeFinish != null)
            m_TimeFinish(obj);
    }

    public bool IsCompare(TimeFinishHandler sFunc)
    {
        if (m_TimeFinish.Equals(sFunc))
        {
            return true;
        }
        return false;
    }
}
