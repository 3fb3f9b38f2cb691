// Engine stand-in: attributes, Animator (a parameter store), the Android bridge (logs the call), scenes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)] public sealed class HideInInspectorAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    /// <summary>A parameter store: bools, ints and triggers, as the scripts set them.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_params = new Dictionary<string, object>();
        public void SetBool(string name, bool value) { m_params[name] = value; }
        public bool GetBool(string name) { return m_params.TryGetValue(name, out var v) && v is bool b && b; }
        public void SetInteger(string name, int value) { m_params[name] = value; }
        public int GetInteger(string name) { return m_params.TryGetValue(name, out var v) && v is int i ? i : 0; }
        public void SetTrigger(string name) { m_params[name] = "trigger"; }
        public bool IsTriggerSet(string name) { return m_params.TryGetValue(name, out var v) && "trigger".Equals(v); }
    }

    /// <summary>A device stand-in for the Android bridge: each call is logged and answers a default.</summary>
    public class AndroidJavaObject : IDisposable
    {
        readonly string m_class;
        public AndroidJavaObject(string className, params object[] args) { m_class = className; Debug.Log("AndroidJavaObject " + className); }
        public void Call(string method, params object[] args) { Debug.LogFormat("AndroidJava {0}.{1}({2})", m_class, method, string.Join(", ", args)); }
        public T GetStatic<T>(string field)
        {
            Debug.LogFormat("AndroidJava {0}.{1}", m_class, field);
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(m_class + "." + field) : default(T);
        }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    /// <summary>Loads a scene: the old scene's objects go (but those kept with DontDestroyOnLoad), the
    /// host's provider makes the new scene's root objects, then sceneLoaded is raised.</summary>
    public static class SceneManager
    {
        static Scene s_active;
        /// <summary>Set by the host: makes the named scene's root objects.</summary>
        public static Func<string, GameObject[]> sceneProvider;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return s_active; }
        public static void LoadScene(string sceneName)
        {
            Debug.Log("LoadScene " + sceneName);
            PlayerLoop.DestroySceneObjects();
            if (sceneProvider == null) throw new InvalidOperationException("no scene provider: the host sets SceneManager.sceneProvider");
            sceneProvider(sceneName);
            s_active = new Scene { name = sceneName };
            sceneLoaded?.Invoke(s_active, LoadSceneMode.Single);
        }
        internal static void Reset() { sceneLoaded = null; s_active = default(Scene); }
    }
}

namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }

    /// <summary>Immediate-mode GUI: there is no screen to draw on, so windows are not shown.</summary>
    public static class GUILayout
    {
        public delegate void WindowFunction(int id);
        public static Rect Window(int id, Rect rect, WindowFunction func, string text) { return rect; }
        public static bool Button(string text) { return false; }
    }
}
