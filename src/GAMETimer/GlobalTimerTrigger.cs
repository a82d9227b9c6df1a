/*
 * Provides global clock events on top of TimerManager. Start registers one endless HourTrigger,
 * and on each TimerManager tick its inherited OnTick chain raises SecondEvt, MinuteEvt on every
 * 60th tick, and HourEvt on every 60th minute. A "second" here is one TimerManager tick, so it
 * matches real time only at the manager's default interval of 1. AddTimerEvent wraps a callback in
 * FixedSecondTrigger and returns the timer id that RemoveTimerEvent expects.
 */
using GAMETimer;
using System;
using UnityEngine.Events;
namespace GAMETimer
{
    public class GlobalTimerTrigger
    {
        public static TimerEvent SecondEvt = new TimerEvent();
        public static TimerEvent MinuteEvt = new TimerEvent();
        public static TimerEvent HourEvt = new TimerEvent();

        /// <summary>
        /// This flag makes repeated Start calls register only one HourTrigger; a second
        /// registration would double every event.
        /// </summary>
        static bool _IsInit = false;
        public static void Start()
        {
            if (!_IsInit)
            {
                // A lifetime of -1 makes TimerData treat the entry as unlimited, so it is never
                // removed by time.
                TimerManager.Instance.AddTimerEvent(new HourTrigger(), -1);
                _IsInit = true;
            }
        }
        public static int AddTimerEvent(Action callBack, int Second)
        {
            // The lifetime equals Second, so at a 1-second interval the entry is deleted after
            // Second ticks; for example, 5 gives five ticks.
            return TimerManager.Instance.AddTimerEvent(new FixedSecondTrigger(Second, callBack, Second), Second);
        }
        public static int AddTimerEvent(Action callBack, int Second, bool loop)
        {
            // When loop is true, -1 is passed as the lifetime and the entry runs until removed;
            // when false, this behaves like the two-argument overload.
            return TimerManager.Instance.AddTimerEvent(new FixedSecondTrigger(Second, callBack, loop == true ? -1 : Second), loop == true ? -1 : Second);
        }
        public static void RemoveTimerEvent(int id)
        {
            // TimerManager ids start at 1000, so 0 can stand for "no timer" and is ignored here.
            if (id == 0) return;
            TimerManager.Instance.RemoveTimerEvent(id);
        }
    }

    [Serializable]
    public class TimerEvent : UnityEvent
    {

    }
    /// <summary>
    /// 每秒触发一次
    /// </summary>
    public class SecondTrigger : ITimer
    {
        public void TimerUpdate(float deltatime)
        {
            OnTick(deltatime);
        }

        protected virtual bool OnTick(float deltatime)
        {
            GlobalTimerTrigger.SecondEvt.Invoke();
            return true;
        }
    }
    public class MinuteTrigger : SecondTrigger
    {
        public const int LoopTime = 60;
        int _loop = 0;
        protected override bool OnTick(float deltatime)
        {
            // The tick is counted only when the base reports true; SecondTrigger returns true
            // every time, so each tick counts here.
            if (base.OnTick(deltatime))
            {
                // Pre-increment compares the new count, so this fires on the 60th tick after each
                // reset.
                if (++_loop >= LoopTime)
                {
                    _loop = 0;
                    GlobalTimerTrigger.MinuteEvt.Invoke();
                    return true;
                }
            }
            return false;
        }
    }
    public class HourTrigger : MinuteTrigger
    {
        public const int LoopTime = 60;
        /// <summary>
        /// This counter and LoopTime hide MinuteTrigger's own. base.OnTick is true only on minute
        /// boundaries, so this counts minutes; for example, tick 3600 completes the 60th minute and
        /// raises HourEvt.
        /// </summary>
        int _loop = 0;
        protected override bool OnTick(float deltatime)
        {
            if (base.OnTick(deltatime))
            {
                if (++_loop >= LoopTime)
                {
                    _loop = 0;
                    GlobalTimerTrigger.HourEvt.Invoke();
                    return true;
                }
            }
            return false;
        }
    }
}
