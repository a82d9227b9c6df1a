// Stands in for DOTween (DG.Tweening), the tween engine: the calls the project makes. Tweens run on
// the engine's frame loop (a hidden DOTweenComponent made on first use), ease OutQuad as DOTween's
// default does, and call OnComplete when they end. A tween whose target was destroyed is dropped.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>Advances the tweens every frame.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.Update(Time.deltaTime); }
    }
}

// The project imports these namespaces and calls nothing in them.
namespace DG.Tweening.Plugins.Options { }

namespace DG.Tweening
{
    using DG.Tweening.Core;

    public delegate void TweenCallback();

    public enum LogBehaviour { Default, Verbose, ErrorsOnly }

    public enum LoopType { Restart, Yoyo }

    public interface IDOTweenInit
    {
        IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
    }

    public static class DOTween
    {
        static readonly List<Tween> s_Active = new List<Tween>();
        static DOTweenComponent s_Runner;

        class Settings : IDOTweenInit
        {
            /// <summary>
            /// SetCapacity ignores both counts and only returns the same settings object in this
            /// stub, unlike DOTween, which sizes its tweener and sequence pools to them.
            /// </summary>
            public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity) { return this; }
        }

        public static IDOTweenInit Init(bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null)
        {
            // Init ignores recycleAllByDefault, useSafeMode and logBehaviour here and only makes
            // sure the frame runner exists, unlike DOTween, which applies these settings.
            Runner();
            return new Settings();
        }

        public static Sequence Sequence() { return Add(new Sequence()); }

        public static Tweener ToAlpha(DOGetter<Color> getter, DOSetter<Color> setter, float endValue, float duration)
        {
            float from = 0;
            return Add(new Tweener(null, duration, () => from = getter().a, e =>
            {
                Color c = getter();
                c.a = from + (endValue - from) * e;
                setter(c);
            }));
        }

        internal static T Add<T>(T t) where T : Tween
        {
            Runner();
            s_Active.Add(t);
            return t;
        }

        internal static void Remove(Tween t) { s_Active.Remove(t); }

        internal static int Kill(object target) { return s_Active.RemoveAll(t => t.m_Target == target); }

        static void Runner()
        {
            if (s_Runner != null) return;
            s_Active.Clear();
            GameObject go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            s_Runner = go.AddComponent<DOTweenComponent>();
        }

        internal static void Update(float deltaTime)
        {
            foreach (Tween t in s_Active.ToArray())
            {
                if (!s_Active.Contains(t)) continue;
                if (t.m_Target is UnityEngine.Object && (UnityEngine.Object)t.m_Target == null) { s_Active.Remove(t); continue; }
                if (t.Advance(deltaTime) >= 0) s_Active.Remove(t);
            }
        }
    }

    public abstract class Tween
    {
        internal object m_Target;
        internal float m_Delay, m_Waited;
        internal TweenCallback m_OnComplete;

        /// <summary>Advances by deltaTime; returns the time left over once complete, else -1.</summary>
        internal abstract float Advance(float deltaTime);

        internal float Complete(float left)
        {
            if (m_OnComplete != null)
            {
                try { m_OnComplete(); }
                catch (Exception e) { Debug.LogException(e); }
            }
            return left;
        }
    }

    public class Tweener : Tween
    {
        readonly float m_Duration;
        readonly Action m_Startup;
        readonly Action<float> m_Apply;
        internal int m_Loops = 1;
        internal LoopType m_LoopType;
        float m_Elapsed;
        bool m_Started;

        internal Tweener(object target, float duration, Action startup, Action<float> apply)
        {
            m_Target = target;
            m_Duration = duration;
            m_Startup = startup;
            m_Apply = apply;
        }

        static float OutQuad(float p) { return -p * (p - 2); }

        internal override float Advance(float deltaTime)
        {
            m_Waited += deltaTime;
            if (m_Waited < m_Delay) return -1;
            if (!m_Started)
            {
                m_Started = true;
                deltaTime = m_Waited - m_Delay;
                m_Startup();
            }
            m_Elapsed += deltaTime;
            if (m_Duration <= 0 || (m_Loops >= 0 && m_Elapsed >= m_Duration * m_Loops))
            {
                m_Apply(OutQuad(m_LoopType == LoopType.Yoyo && m_Loops % 2 == 0 ? 0 : 1));
                return Complete(Math.Max(m_Elapsed - m_Duration * Math.Max(m_Loops, 1), 0));
            }
            int loop = (int)(m_Elapsed / m_Duration);
            float p = (m_Elapsed - loop * m_Duration) / m_Duration;
            m_Apply(OutQuad(m_LoopType == LoopType.Yoyo && loop % 2 == 1 ? 1 - p : p));
            return -1;
        }
    }

    public class Sequence : Tween
    {
        internal readonly List<Tween> m_Items = new List<Tween>();
        int m_Index;

        internal override float Advance(float deltaTime)
        {
            m_Waited += deltaTime;
            if (m_Waited < m_Delay) return -1;
            float left = Math.Min(deltaTime, m_Waited - m_Delay);
            for (; m_Index < m_Items.Count; m_Index++)
            {
                left = m_Items[m_Index].Advance(left);
                if (left < 0) return -1;
            }
            return Complete(left);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.m_OnComplete = action;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.m_Delay = delay;
            return t;
        }

        /// <summary>loops -1 repeats for ever.</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tweener
        {
            t.m_Loops = loops;
            t.m_LoopType = loopType;
            return t;
        }

        /// <summary>The tween leaves the running list and plays in the sequence after the ones before it.</summary>
        public static Sequence Append(this Sequence s, Tween t)
        {
            DOTween.Remove(t);
            s.m_Items.Add(t);
            return s;
        }
    }

    public static class ShortcutExtensions
    {
        /// <summary>Stops the tweens of this target where they stand; returns how many.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            // The complete flag is ignored in this stub, so tweens always stop where they stand
            // and their OnComplete never runs, unlike DOTween, which with complete true first
            // jumps each tween to its end and fires its callbacks.
            return DOTween.Kill(target);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Vector3 from = Vector3.zero;
            // The snapping argument is ignored here, so positions move smoothly, unlike DOTween,
            // which rounds the tweened values to whole numbers when snapping is true.
            return DOTween.Add(new Tweener(target, duration, () => from = target.localPosition, e =>
                target.localPosition = new Vector3(from.x + (endValue.x - from.x) * e, from.y + (endValue.y - from.y) * e, from.z + (endValue.z - from.z) * e)));
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            float from = 0;
            // The snapping argument is ignored here as well, unlike DOTween, which rounds the Y
            // value to whole numbers when snapping is true.
            return DOTween.Add(new Tweener(target, duration, () => from = target.localPosition.y, e =>
            {
                Vector3 p = target.localPosition;
                p.y = from + (endValue - from) * e;
                target.localPosition = p;
            }));
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            Vector3 from = Vector3.zero;
            return DOTween.Add(new Tweener(target, duration, () => from = target.localScale, e =>
                target.localScale = new Vector3(from.x + (endValue - from.x) * e, from.y + (endValue - from.y) * e, from.z + (endValue - from.z) * e)));
        }
    }
}
