// Stands in for the Unity engine: the player's frame loop (EngineLoop exists only in this stand-in) and Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    /// <summary>The engine's main loop: tests step it with Frame/RunUntil, a player runs it with Run.</summary>
    public static class EngineLoop
    {
        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        internal static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> s_Messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
        internal static string s_PendingLevel;

        internal class Invocation
        {
            internal MonoBehaviour m_Owner;
            internal string m_Name;
            internal float m_At, m_Repeat;
        }

        /// <summary>True once Application.Quit() was called.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Stand-in only: called after a level is loaded, so that the host can create what that scene holds.</summary>
        public static Action<string> LevelLoaded;

        /// <summary>Runs one frame: Start, Update, Invoke, coroutines, LateUpdate, end of frame, destroys, level load.</summary>
        public static void Frame(float deltaTime = 1f / 30f)
        {
            Time.Advance(deltaTime);
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (!b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed)
                {
                    b.m_Started = true;
                    Send(b, "Start");
                }
            // Each frame here sends only Start, Update and LateUpdate, plus the due Invoke calls
            // and coroutine steps. Unity's player loop also runs FixedUpdate, physics and
            // rendering callbacks, and none of those reach behaviours here.
            SendToRunning("Update");
            foreach (Invocation i in s_Invokes.ToArray())
            {
                if (i.m_At > Time.time || !s_Invokes.Contains(i)) continue;
                if (i.m_Repeat > 0f) i.m_At += i.m_Repeat; else s_Invokes.Remove(i);
                if (i.m_Owner.m_Destroyed) { s_Invokes.Remove(i); continue; }
                MethodInfo m = FindMessage(i.m_Owner.GetType(), i.m_Name);
                if (m != null) Call(i.m_Owner, m, null);
                else Debug.LogError("Trying to Invoke method: " + i.m_Owner.GetType().Name + "." + i.m_Name + " couldn't be called.");
            }
            RunCoroutines(false);
            SendToRunning("LateUpdate");
            RunCoroutines(true);
            foreach (KeyValuePair<Object, float> d in s_PendingDestroy.ToArray())
                if (d.Value <= Time.time)
                {
                    s_PendingDestroy.Remove(d);
                    DestroyNow(d.Key, false);
                }
            if (s_PendingLevel != null)
            {
                string level = s_PendingLevel;
                s_PendingLevel = null;
                foreach (GameObject go in s_Objects.ToArray())
                    if (go.transform.m_Parent == null && !go.m_DontDestroy) DestroyNow(go, false);
                Application.loadedLevelName = level;
                if (LevelLoaded != null) LevelLoaded(level);
            }
        }

        /// <summary>Runs frames until done() is true or maxFrames have run; returns done(). Each frame gives up the CPU
        /// for a millisecond, so that replies from the network (other threads) can arrive meanwhile.</summary>
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames && !done(); i++)
            {
                Frame();
                Thread.Sleep(1);
            }
            return done();
        }

        /// <summary>Runs frames in real time until Application.Quit(), then sends OnApplicationQuit and destroys everything.</summary>
        public static void Run()
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            float dt = 1f / 30f;
            while (!QuitRequested)
            {
                Frame(dt);
                // When targetFrameRate is not positive, frames are paced to 30 per second here,
                // whereas a Unity standalone player then runs as fast as it can.
                double period = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 30);
                int wait = (int)((last + period - clock.Elapsed.TotalSeconds) * 1000);
                if (wait > 0) Thread.Sleep(wait);
                double now = clock.Elapsed.TotalSeconds;
                // deltaTime is capped at 0.25 s per frame here; Unity's default cap,
                // Time.maximumDeltaTime, is about a third of a second.
                dt = (float)Math.Min(now - last, 0.25);
                last = now;
            }
            SendToAll("OnApplicationQuit", null);
            DestroyAll();
        }

        /// <summary>Destroys every object and clears all engine state so that a test can start over.</summary>
        public static void Reset()
        {
            DestroyAll();
            s_Objects.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_PendingDestroy.Clear();
            s_PendingLevel = null;
            QuitRequested = false;
            Application.Reset();
            Time.Reset();
            Resources.s_Cache.Clear();
            PlayerPrefs.s_Values = null;
        }

        static void DestroyAll()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (go.transform.m_Parent == null) DestroyNow(go, false);
        }

        static void SendToRunning(string message)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnableCalled && !b.m_Destroyed) Send(b, message);
        }

        static void SendToAll(string message, object arg)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_OnEnableCalled && !b.m_Destroyed)
                {
                    MethodInfo m = FindMessage(b.GetType(), message);
                    if (m != null) Call(b, m, arg);
                }
        }

        /// <summary>Sends a lifecycle message (a method without parameters).</summary>
        internal static void Send(MonoBehaviour b, string message)
        {
            MethodInfo m = FindMessage(b.GetType(), message);
            // A lifecycle method that declares a parameter is silently skipped here; Unity instead
            // logs a script error saying that the message cannot take parameters.
            if (m != null && m.GetParameters().Length == 0) Call(b, m, null);
        }

        /// <summary>Finds a message method (any access) on the type or its bases, as the engine does.</summary>
        internal static MethodInfo FindMessage(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            lock (s_Messages)
                if (s_Messages.TryGetValue(key, out found)) return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition && (found == null || m.GetParameters().Length == 0)) found = m;
            lock (s_Messages) s_Messages[key] = found;
            return found;
        }

        /// <summary>Calls a behaviour's method (with arg if it takes one); an exception is logged and the loop goes on.</summary>
        internal static void Call(MonoBehaviour b, MethodInfo m, object arg)
        {
            try
            {
                object result = m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 1 ? new[] { arg } : null, null);
                if (result is IEnumerator && m.Name == "Start") b.StartCoroutine((IEnumerator)result);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner.m_Destroyed) { Finish(co); continue; }
                object w = co.m_Wait;
                bool ready;
                if (w is WaitForEndOfFrame) ready = endOfFrame;
                else if (endOfFrame || co.m_Frame >= Time.frameCount) ready = false;
                else if (w is WaitForSeconds) ready = Time.time >= co.m_WaitUntil;
                else if (w is Coroutine) ready = ((Coroutine)w).m_Done;
                else if (w is AsyncOperation) ready = ((AsyncOperation)w).isDone;
                else ready = true;
                if (ready) Step(co);
            }
        }

        /// <summary>Runs a coroutine up to its next yield and records what it waits for.</summary>
        internal static void Step(Coroutine co)
        {
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || co.m_Owner.m_Destroyed) { Finish(co); return; }
            object y = co.m_Routine.Current;
            co.m_Frame = Time.frameCount;
            if (y is IEnumerator)
            {
                Coroutine nested = co.m_Owner.StartCoroutine((IEnumerator)y);
                y = nested != null ? (object)nested : null;
            }
            co.m_Wait = y;
            if (y is WaitForSeconds) co.m_WaitUntil = Time.time + ((WaitForSeconds)y).m_Seconds;
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            s_Coroutines.Remove(co);
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (co.m_Owner == (object)owner && match(co)) Finish(co);
        }

        internal static void ScheduleDestroy(Object obj, float at) { s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, at)); }

        /// <summary>Destroys at once: OnDisable and OnDestroy for the object (and its children), then it compares equal to null.</summary>
        internal static void DestroyNow(Object obj, bool allowDestroyingAssets)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            Component comp = obj as Component;
            GameObject owner = Object.GameObjectOf(obj);
            if (owner != null && owner.m_Asset && !allowDestroyingAssets)
            {
                Debug.LogError("Destroying assets is not permitted to avoid data loss.");
                return;
            }
            if (go != null)
            {
                List<GameObject> tree = new List<GameObject>();
                Collect(go, tree);
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_Components.ToArray())
                        Disable(c as MonoBehaviour);
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_Components.ToArray())
                        if (c is MonoBehaviour && ((MonoBehaviour)c).m_Awoken) Send((MonoBehaviour)c, "OnDestroy");
                Transform p = go.transform.m_Parent;
                if (p != null) p.m_Children.Remove(go.transform);
                foreach (GameObject g in tree)
                {
                    g.m_Destroyed = true;
                    foreach (Component c in g.m_Components) c.m_Destroyed = true;
                }
            }
            else if (comp is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + comp.name + "'.");
                return;
            }
            else if (comp != null)
            {
                MonoBehaviour b = comp as MonoBehaviour;
                Disable(b);
                if (b != null && b.m_Awoken) Send(b, "OnDestroy");
                if (comp.m_GameObject != null) comp.m_GameObject.m_Components.Remove(comp);
                comp.m_Destroyed = true;
            }
            else obj.m_Destroyed = true;
            s_Objects.RemoveAll(g => g.m_Destroyed);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
            s_Coroutines.RemoveAll(c => c.m_Owner.m_Destroyed);
            s_Invokes.RemoveAll(i => i.m_Owner.m_Destroyed);
        }

        static void Disable(MonoBehaviour b)
        {
            if (b == null || !b.m_OnEnableCalled) return;
            b.m_OnEnableCalled = false;
            Send(b, "OnDisable");
        }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform ch in go.transform.m_Children) Collect(ch.gameObject, into);
        }
    }

    public class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();

        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }

        internal static void Reset()
        {
            deltaTime = time = 0f;
            frameCount = 0;
            timeScale = 1f;
        }
    }
}
