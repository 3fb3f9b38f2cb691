// Engine stand-in: MonoBehaviour's lifecycle by reflection, coroutines, and the player loop that runs frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;
        public WaitForSeconds(float seconds) { m_seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal object m_wait;
        internal float m_waitUntil;
        internal bool m_done;
        internal Coroutine(IEnumerator routine) { m_stack.Push(routine); }

        /// <summary>Runs the routine until it waits; false once it has finished.</summary>
        internal bool Step()
        {
            while (m_stack.Count > 0)
            {
                if (m_wait is Coroutine c && !c.m_done) return true;
                if (m_wait is AsyncOperation op && !op.isDone) return true;
                if (m_wait is WWW www && !www.isDone) return true;
                if (m_waitUntil > Time.time) return true;
                m_wait = null;
                var top = m_stack.Peek();
                if (!top.MoveNext()) { m_stack.Pop(); continue; }
                var current = top.Current;
                switch (current)
                {
                    case null: return true;
                    case WaitForSeconds ws: m_waitUntil = Time.time + ws.m_seconds; return true;
                    case YieldInstruction yi when !(yi is Coroutine): return true;
                    case Coroutine co: m_wait = co; break;
                    case AsyncOperation ao: m_wait = ao; break;
                    case WWW w: m_wait = w; break;
                    case IEnumerator nested: m_stack.Push(nested); break;
                    default: return true;
                }
            }
            m_done = true;
            return false;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken, m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo Find(Type type, string method)
        {
            lock (s_methods)
            {
                if (!s_methods.TryGetValue((type, method), out var mi))
                {
                    for (var t = type; t != null && mi == null; t = t.BaseType)
                        mi = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                              .FirstOrDefault(m => m.Name == method && m.GetParameters().Length <= 1 && !m.IsGenericMethod);
                    s_methods[(type, method)] = mi;
                }
                return mi;
            }
        }

        /// <summary>Calls a message method (Awake, Update, ...) when the script defines one; its exceptions are logged, as Unity does.</summary>
        internal void Call(string method, object arg = null)
        {
            var mi = Find(GetType(), method);
            if (mi == null) return;
            try
            {
                var result = mi.Invoke(this, mi.GetParameters().Length == 0 ? null : new[] { arg });
                if (result is IEnumerator routine) StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal void Activate()
        {
            if (!m_awoken) { m_awoken = true; Call("Awake"); }
            if (enabled && !m_destroyed && gameObject.activeInHierarchy) Call("OnEnable");
        }

        internal override void OnRemoved()
        {
            if (m_awoken && enabled && gameObject.activeInHierarchy) Call("OnDisable");
            if (m_awoken) Call("OnDestroy");
            m_coroutines.Clear();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine);
            if (co.Step()) m_coroutines.Add(co);
            return co;
        }

        internal void RunCoroutines()
        {
            foreach (var co in m_coroutines.ToArray())
                if (m_coroutines.Contains(co) && !co.Step()) m_coroutines.Remove(co);
        }
    }

    /// <summary>
    /// The player loop: what the engine does each frame. The host (example/, tests) calls Frame().
    /// </summary>
    public static class PlayerLoop
    {
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<Action> s_mainThread = new List<Action>();


        internal static void Register(GameObject go) { lock (s_objects) s_objects.Add(go); }
        internal static void Unregister(GameObject go) { lock (s_objects) s_objects.Remove(go); }
        internal static GameObject[] AllObjects() { lock (s_objects) return s_objects.ToArray(); }
        internal static IEnumerable<Component> AllComponents() { return AllObjects().SelectMany(g => g.m_components.ToArray()); }
        /// <summary>The root objects that are alive now.</summary>
        public static GameObject[] Roots() { return AllObjects().Where(g => !g.m_isAsset && g.transform.parent == null).ToArray(); }

        static IEnumerable<MonoBehaviour> Live()
        {
            return AllComponents().OfType<MonoBehaviour>().Where(m => !m.m_destroyed && m.m_awoken && m.enabled && m.gameObject.activeInHierarchy).ToList();
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (var mb in go.GetComponentsInChildren<MonoBehaviour>(true))
            {
                if (nowActive) { if (mb.gameObject.activeInHierarchy) mb.Activate(); }
                else if (mb.m_awoken && mb.enabled) { mb.Call("OnDisable"); mb.m_coroutines.Clear(); }
            }
        }

        internal static void ScheduleDestroy(Object obj, float at) { lock (s_destroys) s_destroys.Add(new KeyValuePair<Object, float>(obj, at)); }

        /// <summary>Runs an action on the main thread at the next frame (for work that other threads finish).</summary>
        public static void RunOnMainThread(Action action) { lock (s_mainThread) s_mainThread.Add(action); }

        /// <summary>One frame: Start, FixedUpdate, Update, coroutines, LateUpdate, then the destroys that are due.</summary>
        public static void Frame()
        {
            Time.Advance();
            Action[] pending;
            lock (s_mainThread) { pending = s_mainThread.ToArray(); s_mainThread.Clear(); }
            foreach (var a in pending) a();
            foreach (var mb in Live()) if (!mb.m_started && mb) { mb.m_started = true; mb.Call("Start"); }
            // Called once per frame here, whereas Unity runs FixedUpdate on its fixed timestep,
            // zero or several times in a frame.
            foreach (var mb in Live()) if (mb.m_started && mb) mb.Call("FixedUpdate");
            foreach (var mb in Live()) if (mb.m_started && mb) mb.Call("Update");
            // Live skips disabled scripts, so their coroutines pause here; in Unity, disabling a
            // script leaves its coroutines running, and only deactivating the object or destroying
            // it stops them.
            foreach (var mb in Live()) if (mb) mb.RunCoroutines();
            foreach (var mb in Live()) if (mb.m_started && mb) mb.Call("LateUpdate");
            Input.EndFrame();
            List<Object> due;
            lock (s_destroys)
            {
                due = s_destroys.Where(d => d.Value <= Time.time).Select(d => d.Key).ToList();
                s_destroys.RemoveAll(d => d.Value <= Time.time);
            }
            foreach (var o in due) if (o) o.DestroyNow();
        }

        /// <summary>Sends OnApplicationPause(paused) to every live script.</summary>
        public static void Pause(bool paused) { foreach (var mb in Live()) mb.Call("OnApplicationPause", paused); }

        /// <summary>Destroys every object: a fresh engine (used between tests).</summary>
        public static void Reset()
        {
            foreach (var go in AllObjects()) if (go.transform.parent == null) go.DestroyNow();
            lock (s_objects) s_objects.Clear();
            lock (s_destroys) s_destroys.Clear();
            lock (s_mainThread) s_mainThread.Clear();
            Application.Reset();
            SceneManagement.SceneManager.Reset();
        }

        internal static void DestroySceneObjects()
        {
            foreach (var go in Roots()) if (!go.m_keepOnLoad) go.DestroyNow();
        }

        internal static void Quit() { foreach (var mb in Live()) mb.Call("OnApplicationQuit"); }
    }
}
