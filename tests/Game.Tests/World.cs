/*
 * Sets up the engine as the program runs it and gives tests helpers to drive it. The static
 * constructor finds the repository by its Game.slnx, fixes the persistent folder through
 * GAME_PERSISTENT_DIR and builds a temporary Assets folder whose Resources links to the
 * repository. Reset, run before each test, restores the streaming version file and clears the
 * game's environment switches. It moves the update and plat ports to free ones, empties the
 * persistent folder and nulls the singletons and statics the game keeps. RunUntil and Frames pump
 * PlayerLoop, and Find, Text and Click reach scene objects by path. Tests run one at a time
 * because all of this is shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine as the program runs it, made fresh for each test: one persistent folder for the
/// run (the loader keeps its path), emptied between tests; singletons and statics reset.
/// </summary>
public static class World
{
    /// <summary>
    /// Stays null if no parent of the base directory holds Game.slnx.
    /// </summary>
    public static readonly string Repo;
    /// <summary>
    /// Includes the process id, so separate test processes get separate folders, while one run
    /// keeps one path.
    /// </summary>
    public static readonly string Persistent = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
    /// <summary>The Assets folder the run uses: the repository's Resources, a copy of its StreamingAssets.</summary>
    public static readonly string Assets = Path.Combine(Path.GetTempPath(), "game-tests-assets-" + Environment.ProcessId);

    static World()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (File.Exists(Path.Combine(dir.FullName, "Game.slnx"))) { Repo = dir.FullName; break; }
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DIR", Persistent);
        Directory.CreateDirectory(Path.Combine(Assets, "StreamingAssets/Android"));
        // The link stays in the temp folder after the run, and creating it again would fail, so it
        // is made only when absent.
        if (!Directory.Exists(Path.Combine(Assets, "Resources")))
            Directory.CreateSymbolicLink(Path.Combine(Assets, "Resources"), Path.Combine(Repo, "Assets/Resources"));
    }

    public static string StreamingVersionFile { get { return Path.Combine(Assets, "StreamingAssets/Android/version.txt"); } }

    /// <summary>A fresh engine and game: nothing alive, settings at their defaults.</summary>
    public static void Reset()
    {
        PlayerLoop.Reset();
        Environment.SetEnvironmentVariable("GAME_ASSETS_DIR", Assets);
        // Overwritten on every reset so a test that deletes it leaves the next test unaffected.
        File.Copy(Path.Combine(Repo, "Assets/StreamingAssets/Android/version.txt"), StreamingVersionFile, true);
        foreach (var name in new[] { "GAME_NETWORK", "GAME_SIGNIN_ACCOUNT", "GAME_PLATFORM_FLAG", "GAME_STORE_UPDATE" })
            Environment.SetEnvironmentVariable(name, null);
        // Nothing listens there until a test starts its own server.
        Environment.SetEnvironmentVariable("GAME_UPDATE_URL", string.Format("http://127.0.0.1:{0}/resourcelist.json", FreePort()));
        // A fresh plat port per reset, read back by StartSignedIn.
        Environment.SetEnvironmentVariable("GAME_PLAT_PORT", FreePort().ToString());
        // Deleting and recreating gives an empty folder whatever the last test left.
        if (Directory.Exists(Persistent)) Directory.Delete(Persistent, true);
        Directory.CreateDirectory(Persistent);
        PlayerPrefs.DeleteAll();
        foreach (var type in typeof(GameSystem).Assembly.GetTypes().Concat(typeof(USSDKManager).Assembly.GetTypes()))
        {
            // Walks each type's base chain in both game assemblies, and every closed
            // Loader.Singleton<T> or MonoSingleton<T> found has its private static _instance
            // cleared.
            for (var t = type.BaseType; t != null; t = t.BaseType)
                if (t.IsGenericType && !t.ContainsGenericParameters && (t.GetGenericTypeDefinition() == typeof(Loader.Singleton<>) || t.GetGenericTypeDefinition() == typeof(MonoSingleton<>)))
                    t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }
        // The loop above reaches only singletons that are the base of a scanned type, so these
        // closed types are cleared by name.
        foreach (var t in new[] { typeof(Loader.Singleton<ConfigManager>), typeof(Loader.Singleton<AnnouncementManager>), typeof(Loader.Singleton<MainPlayer>),
                                  typeof(Loader.Singleton<PlatNetwork>), typeof(Loader.Singleton<NetworkProfiler>), typeof(Loader.Singleton<ResourceManagement.ResourceLoadManager>),
                                  typeof(Loader.Singleton<ShareManager>), typeof(Loader.Singleton<SDKTools>), typeof(Loader.Singleton<SDKFriendsManager>), typeof(Loader.Singleton<GamecenterManager>) })
            t.GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        GameSystem.Instance = null;
        Loader.CloaderManager.Instance = null;
        VersionUpdateScript.Instance = null;
        LuaScriptMgr.luaBundle = null;
        LuaBinder.wrapList.Clear();
        // Nulls every delegate field of the ad object so handlers added in earlier tests are
        // dropped.
        foreach (var field in typeof(GoogleMobileAds.Api.RewardBasedVideoAd).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            if (typeof(Delegate).IsAssignableFrom(field.FieldType)) field.SetValue(GoogleMobileAds.Api.RewardBasedVideoAd.Instance, null);
        LuaHelper.protoBundle = null;
        LuaHelper.GameState = 0;
        ClientConfigCustomizer.configBundle.Clear();
        GlobalConst.ResVersion = 0;
        GlobalConst.isAssetBundle = false;
        Loader.CCommonPath.IS_DEV = true;
        GameSystemSateManager.OnGameSystemSateChange = null;
        GameSystemSateManager.ChangeState(GameSystemSateManager.GameSystemSate.GAME_STATE_NONE);
        USSDKConst.userName = USSDKConst.userId = USSDKConst.tokenId = string.Empty;
        UnityEngine.SceneManagement.SceneManager.sceneProvider = Program.LoadSceneRoots;
    }

    /// <summary>The Startup scene with the plat server stand-in, signed in with Google and logged in to it.</summary>
    public static PlatServer StartSignedIn()
    {
        var plat = new PlatServer(int.Parse(Environment.GetEnvironmentVariable("GAME_PLAT_PORT")));
        plat.Start();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        // Two frames let the scene build before the google button is clicked; the wait ends at the
        // home state.
        Frames(2);
        Click("google");
        RunUntil(() => GameSystemSateManager.CurState == GameSystemSateManager.GameSystemSate.GAME_STATE_HOME);
        return plat;
    }

    /// <summary>Collects what is logged while it lives.</summary>
    public sealed class Log : IDisposable
    {
        public readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
        readonly Action<string, LogType> m_onLog;
        /// <summary>
        /// The handler and the Has and Count readers all take the lock on lines.
        /// </summary>
        public Log() { m_onLog = (text, type) => { lock (lines) lines.Add(text); }; Debug.onLog += m_onLog; }
        public bool Has(string part) { lock (lines) return lines.Exists(l => l.Contains(part)); }
        public int Count(string part) { lock (lines) return lines.FindAll(l => l.Contains(part)).Count; }
        public void Dispose() { Debug.onLog -= m_onLog; }
    }

    /// <summary>Runs frames until the condition holds; fails after the time limit.</summary>
    public static void RunUntil(Func<bool> done, float seconds = 20)
    {
        // The limit is wall-clock time, and the condition is checked before each frame, so a
        // condition already true runs no frame.
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.UtcNow > until) throw new TimeoutException("condition not met in " + seconds + "s");
            PlayerLoop.Frame();
            // Sleeps 1 ms between frames so other threads get time to run.
            System.Threading.Thread.Sleep(1);
        }
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++) PlayerLoop.Frame();
    }

    public static GameObject Find(string path) { return Program.Find(path); }
    public static string Text(string path) { var go = Find(path); return go == null ? null : go.GetComponent<UILabel>().text; }
    public static bool Click(string path) { return UIEventListener.Click(Find(path)); }

    public static int FreePort()
    {
        // Port 0 lets the system pick a free port; the listener is stopped at once, so the port is
        // free only when it is picked.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
