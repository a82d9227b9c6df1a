/*
 * Runs a MonoBehaviour scheduler that drives registered ITimer targets. Awake publishes the
 * instance, and Start calls StartTimer(1), so Run repeats every interval seconds through
 * InvokeRepeating. Callers register a target with a lifetime and get back an id for pausing,
 * resuming or removing it. Run ticks each entry that is neither paused nor deleted, then drops the
 * entries flagged as deleted. Because removal only sets a flag, entries removed mid-pass disappear
 * at the end of that Run, and entries added during the first loop are reached in the same pass
 * because Count is re-read.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GAMETimer
{
    /// <summary>
    /// 计时器
    /// </summary>
    public class TimerManager : MonoBehaviour
    {
        public static TimerManager Instance { get; private set; }

        /// <summary>
        /// 生成ID
        /// </summary>
        int _IdentityID = 1000;
        /// <summary>
        /// With post-increment the first id is 1000, then 1001, and so on.
        /// </summary>
        int NextID { get { return _IdentityID++; } }

        float _Interval;
        /// <summary>
        /// Setting this does not reschedule Run; it only changes the amount passed to Tick and
        /// subtracted from lifetimes.
        /// </summary>
        public float Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }
        List<TimerData> _TimeList = new List<TimerData>();

        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            StartTimer(1);
        }

        public void StartTimer(float value)
        {
            _Interval = value;
            // The first Run happens immediately (delay 0), then every _Interval seconds.
            InvokeRepeating("Run", 0, _Interval);
        }
        public void StopTimer(float value)
        {
            // This cancels every pending repeating Run on this component.
            CancelInvoke("Run");
        }
        /// <summary>
        /// 添加计时器事件
        /// </summary>
        public int AddTimerEvent(ITimer target, int lefttime)
        {
            TimerData timeData = new TimerData(NextID, target, lefttime);
            _TimeList.Add(timeData);
            return timeData.ID;
        }
        /// <summary>
        /// 移除计时器事件
        /// </summary>
        public bool RemoveTimerEvent(int id)
        {
            // A linear search by id; the entry is actually dropped at the end of the next Run.
            TimerData _TimerData = _TimeList.Find((TimerData t) => { return t.ID == id; });
            if (_TimerData != null)
            {
                _TimerData.Delete = true;
                return true;
            }
            return false;
        }
        /// <summary>
        /// 暂停计时器事件
        /// </summary>
        public bool PauseTimerEvent(int id)
        {
            TimerData _TimerData = _TimeList.Find((TimerData t) => { return t.ID == id; });
            if (_TimerData != null)
            {
                // Run skips paused entries, so their lifetime does not count down.
                _TimerData.Pause = true;
                return true;
            }
            return false;
        }
        public bool ResumeTimerEvent(int id)
        {
            TimerData _TimerData = _TimeList.Find((TimerData t) => { return t.ID == id; });
            if (_TimerData != null)
            {
                _TimerData.Pause = false;
                return true;
            }
            return false;
        }

        void Run()
        {
            if (_TimeList.Count == 0) return;
            for (int i = 0; i < _TimeList.Count; i++)
            {
                TimerData data = _TimeList[i];
                if (data.Delete == true || data.Pause == true) continue;
                data.Tick(Interval);
            }
            // Iterating backwards keeps the indices of unvisited entries valid while removing.
            for (int i = _TimeList.Count - 1; i >= 0; --i)
            {
                TimerData data = _TimeList[i];
                if (data.Delete == true)
                    _TimeList.RemoveAt(i);
            }
        }
        internal class TimerData
        {
            public TimerData(int id, ITimer target, float lefttime)
            {
                this.ID = id;
                this.TarGet = target;
                this.LeftTime = lefttime;
                // -1 marks an endless entry; any other value, including 0, counts down.
                this.Unlimited = lefttime == -1 ? true : false;
            }

            public int ID { get; private set; }
            public bool Pause { get; set; }
            public bool Delete { get; set; }
            public ITimer TarGet { get; private set; }
            public float LeftTime{
                get;
                private set; }
            public bool Unlimited { get; private set; }

            public void Tick(float interval)
            {
                TarGet.TimerUpdate(interval);
                if (Unlimited == false)
                {
                    // The target runs before the subtraction. For example, with lifetime 3 and
                    // interval 1 the values are 2, 1, 0, so the target runs three times and the
                    // entry is flagged on the third tick.
                    LeftTime -= interval;
                    if (LeftTime <= 0)
                        Delete = true;
                }
            }
        }
    }
}
