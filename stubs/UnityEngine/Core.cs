// Engine stand-in: time, logging, application paths and settings, player prefs, screen, input, math.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static float s_last;
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float realtimeSinceStartup { get { return (float)s_clock.Elapsed.TotalSeconds; } }
        public static float unscaledDeltaTime { get; private set; }

        internal static void Advance()
        {
            float now = realtimeSinceStartup;
            unscaledDeltaTime = Math.Min(now - s_last, 0.25f);
            s_last = now;
            deltaTime = unscaledDeltaTime * timeScale;
            time += deltaTime;
        }

        /// <summary>Moves game time on by seconds (hosts and tests use it to let timers fall due).</summary>
        public static void Skip(float seconds) { time += seconds; }
    }

    public enum LogType { Error, Warning, Log, Exception }

    public class Logger
    {
        public bool logEnabled { get; set; } = true;
    }

    public static class Debug
    {
        public static readonly Logger logger = new Logger();
        public static event Action<string, LogType> onLog;

        static void Write(LogType type, object message)
        {
            if (!logger.logEnabled) return;
            string text = message == null ? "Null" : message.ToString();
            onLog?.Invoke(text, type);
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine(type == LogType.Log ? text : type + ": " + text);
        }
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception e) { Write(LogType.Exception, e); }
        /// <summary>Pauses the editor: there is no editor here, so it is logged.</summary>
        public static void Break() { Write(LogType.Log, "Debug.Break"); }
        public static void DebugBreak() { Write(LogType.Log, "Debug.DebugBreak"); }
    }

    public enum RuntimePlatform { WindowsEditor = 7, IPhonePlayer = 8, WindowsPlayer = 2, Android = 11 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    /// <summary>
    /// Paths and device values are settings: GAME_ASSETS_DIR (default: the Assets folder found from
    /// the working directory up), GAME_PERSISTENT_DIR (default: a folder of its own under the user's
    /// local data), GAME_NETWORK (wifi, carrier or none; default wifi).
    /// </summary>
    public static class Application
    {
        public static readonly List<string> openedUrls = new List<string>();
        public static bool isQuitting { get; private set; }

        public static string dataPath
        {
            get
            {
                var set = Environment.GetEnvironmentVariable("GAME_ASSETS_DIR");
                if (!string.IsNullOrEmpty(set)) return Path.GetFullPath(set);
                for (var dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
                    if (Directory.Exists(Path.Combine(dir.FullName, "Assets"))) return Path.Combine(dir.FullName, "Assets");
                return Path.Combine(Directory.GetCurrentDirectory(), "Assets");
            }
        }
        public static string streamingAssetsPath { get { return dataPath + "/StreamingAssets"; } }
        public static string persistentDataPath
        {
            get
            {
                var set = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DIR");
                var path = !string.IsNullOrEmpty(set) ? Path.GetFullPath(set)
                    : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "game-persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isEditor { get { return false; } }
        public static int targetFrameRate { get; set; } = -1;
        public static NetworkReachability internetReachability
        {
            get
            {
                switch (Environment.GetEnvironmentVariable("GAME_NETWORK"))
                {
                    case "none": return NetworkReachability.NotReachable;
                    case "carrier": return NetworkReachability.ReachableViaCarrierDataNetwork;
                    default: return NetworkReachability.ReachableViaLocalAreaNetwork;
                }
            }
        }

        public static void OpenURL(string url) { openedUrls.Add(url); Debug.Log("Application.OpenURL " + url); }
        public static void Quit()
        {
            if (isQuitting) return;
            isQuitting = true;
            PlayerLoop.Quit();
        }
        internal static void Reset() { isQuitting = false; openedUrls.Clear(); }
    }

    /// <summary>Player prefs kept in a file (prefs.txt, one key=value a line) under persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_values;
        static string s_file;

        static Dictionary<string, string> Values
        {
            get
            {
                var file = Path.Combine(Application.persistentDataPath, "prefs.txt");
                if (s_values == null || s_file != file)
                {
                    s_file = file;
                    s_values = File.Exists(file)
                        ? File.ReadAllLines(file).Where(l => l.Contains('=')).ToDictionary(l => Unescape(l.Substring(0, l.IndexOf('='))), l => Unescape(l.Substring(l.IndexOf('=') + 1)))
                        : new Dictionary<string, string>();
                }
                return s_values;
            }
        }
        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("=", "\\e"); }
        static string Unescape(string s) { return s.Replace("\\e", "=").Replace("\\n", "\n").Replace("\\\\", "\\"); }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Values.TryGetValue(key, out var v) ? v : defaultValue; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue; }
        public static void SetString(string key, string value) { Values[key] = value; Save(); }
        public static void SetInt(string key, int value) { SetString(key, value.ToString()); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        public static void Save() { File.WriteAllLines(s_file ?? Path.Combine(Application.persistentDataPath, "prefs.txt"), Values.Select(kv => Escape(kv.Key) + "=" + Escape(kv.Value))); }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout { }

    public enum KeyCode { C = 99, G = 103, H = 104, M = 109, O = 111, P = 112 }

    /// <summary>Keys fed by the host: a key pressed with Press is down for the next frame.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> s_down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_next = new HashSet<KeyCode>();
        public static void Press(KeyCode key) { lock (s_next) s_next.Add(key); }
        public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
        internal static void EndFrame()
        {
            s_down.Clear();
            lock (s_next) { s_down.UnionWith(s_next); s_next.Clear(); }
        }
    }

    public static class Mathf
    {
        public static int Abs(int i) { return Math.Abs(i); }
        public static float Max(float a, float b) { return Math.Max(a, b); }
        public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
        public static float Clamp01(float v) { return Clamp(v, 0f, 1f); }
    }
}
