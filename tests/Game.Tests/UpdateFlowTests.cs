/*
 * Drives the Update scene end to end against a local HTTP server. Each run resets the engine and
 * writes packages plus a resourcelist.json into a per-test temporary folder, which the server
 * hands out on a free loopback port. It points the game at that port through environment
 * variables, loads the scene and pumps frames until a tip, a file or a started game shows the
 * outcome. Serve builds the listing and starts the server. Launch records the current app version
 * so the launch keeps persistent data. Again resets the engine between several runs inside one
 * test, and Dispose closes the last server and resets the player loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine;
using Xunit;

/// <summary>The update screen as the program starts it, against the update server stand-in.</summary>
public class UpdateFlowTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test serves its packages and listing from its
    /// own folder.
    /// </summary>
    readonly string m_folder = Directory.CreateTempSubdirectory("update-").FullName;
    /// <summary>
    /// Fixed once per test so the URL set in Again, the URLs written into the listing and the port
    /// the server binds all agree.
    /// </summary>
    readonly int m_port = World.FreePort();
    /// <summary>
    /// Set by Serve, or directly in the missing-store-package test; Dispose closes whichever server
    /// was started last.
    /// </summary>
    UpdateServer m_server;

    public UpdateFlowTests()
    {
        Again();
    }

    /// <summary>A fresh engine whose resource list is this test's server.</summary>
    void Again()
    {
        World.Reset();
        // Reset aims the update URL at a port where nothing listens, so this must come after it to
        // point the check at this test's port.
        Environment.SetEnvironmentVariable("GAME_UPDATE_URL", string.Format("http://127.0.0.1:{0}/resourcelist.json", m_port));
    }

    public void Dispose()
    {
        // Stays null in runs that never serve, such as the network-failure ones.
        if (m_server != null) m_server.Dispose();
        PlayerLoop.Reset();
    }

    public static byte[] Zip(params (string name, byte[] data)[] entries)
    {
        var ms = new MemoryStream();
        // leaveOpen keeps the MemoryStream usable after the archive is disposed, and disposing
        // writes the zip's directory, so ToArray afterwards returns a complete archive; with no
        // pairs it is an empty but valid zip.
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            foreach (var e in entries)
                using (var s = zip.CreateEntry(e.name).Open()) s.Write(e.data, 0, e.data.Length);
        return ms.ToArray();
    }
    static byte[] Text(string s) { return System.Text.Encoding.UTF8.GetBytes(s); }

    /// <summary>Serves a listing of one package, then next if given; ver, md5 and the rest are the first's.</summary>
    void Serve(byte[] package, string ver = "1.0.1.0.1", int ret = 1, string allowLow = "1.0.0", string md5 = null, long? size = null, byte[] next = null)
    {
        var versions = new List<Dictionary<string, object>>();
        // With next the packages become res0.zip and res1.zip; only the first takes the ver, size
        // and md5 arguments, and the second is always listed as 1.0.1.0.2.
        foreach (var p in next == null ? new[] { package } : new[] { package, next })
        {
            string name = "res" + versions.Count + ".zip";
            File.WriteAllBytes(Path.Combine(m_folder, name), p);
            bool first = versions.Count == 0;
            // Size and md5 default to the real byte length and lowercase hex MD5, so passing
            // either makes the listing disagree with the file, e.g. 20 MiB listed for a tiny zip.
            versions.Add(new Dictionary<string, object> { { "Ver", first ? ver : "1.0.1.0.2" }, { "Size", first && size != null ? size : p.Length },
                { "Url", string.Format("http://127.0.0.1:{0}/{1}", m_port, name) }, { "md5", first && md5 != null ? md5 : Convert.ToHexString(MD5.HashData(p)).ToLowerInvariant() } });
        }
        // Ret, AllowLowVer and CurrentVer 1.0.1 are what the check compares the app against; the
        // top-level Url is the app download that the forced-update tip opens.
        File.WriteAllText(Path.Combine(m_folder, "resourcelist.json"), LitJson.JsonMapper.ToJson(new Dictionary<string, object>
        {
            { "Ret", ret }, { "Url", "http://127.0.0.1/app.apk" }, { "AllowLowVer", allowLow }, { "CurrentVer", "1.0.1" }, { "Version", versions },
        }));
        // Reuses m_port, so a server from an earlier run in the same test has to be disposed
        // before serving again.
        m_server = new UpdateServer(m_folder, m_port);
        m_server.Start();
    }

    static void Launch()
    {
        // Storing the current app version means the scene sees no version change and leaves the
        // persistent folder as it is.
        PlayerPrefs.SetString(GlobalConst.APP_VERSION_KEY, GlobalConst.AppVersion);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Update");
    }

    static string Lang(string key) { return CommonFunction.GetLanguageTextString(key); }
    /// <summary>
    /// True only when the tip exists and its message equals the localized text for this key, so
    /// waiting on one key is not ended by another tip.
    /// </summary>
    static bool TipShows(string key) { var tip = World.Find("Update/PopupUpdateTip/Window/Message"); return tip != null && tip.GetComponent<UILabel>().text == Lang(key); }
    static string PersistentFile(string name) { return Path.Combine(World.Persistent, "Android", name); }

    [Fact]
    public void LaunchShowsTheVersionAndClearsDataOfAnotherAppVersion()
    {
        Directory.CreateDirectory(PersistentFile("old"));
        File.WriteAllText(PersistentFile("old/a.txt"), "x");
        File.WriteAllText(PersistentFile("stale.txt"), "x");
        // A stored app version other than GlobalConst.AppVersion makes the launch wipe the Android
        // folder, files and subfolders alike; the wait below ends once the scene stores the
        // current version.
        PlayerPrefs.SetString(GlobalConst.APP_VERSION_KEY, "0.9.0.0");
        UnityEngine.SceneManagement.SceneManager.LoadScene("Update");
        World.RunUntil(() => PlayerPrefs.GetString(GlobalConst.APP_VERSION_KEY) == GlobalConst.AppVersion);
        Assert.False(File.Exists(PersistentFile("stale.txt")));
        Assert.False(Directory.Exists(PersistentFile("old")));
        Assert.Equal(GlobalConst.GetVersionStr(), World.Text("Update/BottomRight/Version"));
    }

    [Fact]
    public void TheHigherResourceVersionIsKeptAndAMissingStreamingFileShowsTheTip()
    {
        Directory.CreateDirectory(PersistentFile(""));
        // A persistent resource version of 5, higher than the streaming one, is kept and shown as
        // the last version part.
        File.WriteAllText(PersistentFile("version.txt"), "5");
        Launch();
        World.RunUntil(() => World.Text("Update/BottomRight/Version") == "1.0.1.0.5");
        Assert.Equal("5", File.ReadAllText(PersistentFile("version.txt")));

        World.Reset();
        // Deleted after Reset, because each Reset copies the file back from the repository.
        File.Delete(World.StreamingVersionFile);
        Launch();
        World.RunUntil(() => TipShows("GAME_VERSION"));
    }

    [Fact]
    public void TheUpdateCheckShowsTheTipThatTheServerAnswerCallsFor()
    {
        // Ret 0 with an otherwise valid listing asks for a forced app update.
        Serve(Zip(), ret: 0);
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FORCE"));
        // The next Serve binds the same port, so this server must close first.
        m_server.Dispose();

        // The app (1.0.1) below the lowest version allowed.
        Again();
        Serve(Zip(), allowLow: "1.0.2");
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FORCE"));
        m_server.Dispose();

        // A Version entry that is not five parts.
        Again();
        Serve(Zip(), ver: "1.0.1.1");
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FAIL_CONF_ERROR"));
    }

    [Fact]
    public void WithoutTheServerTheNetworkTipShowsAndARestrictedNetworkGetsItsPopup()
    {
        // Again pointed the check at m_port, but nothing listens there yet, so it fails with the
        // network tip.
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FAIL_NETWORK_ERROR"));

        Again();
        // A network reported as none shows the notice popup instead, with its scroll view reset
        // exactly once.
        Environment.SetEnvironmentVariable("GAME_NETWORK", "none");
        Launch();
        World.RunUntil(() => World.Find("Update/PopupNotice") != null);
        Assert.Equal(Lang("POPUP_NOTICE"), World.Text("Update/PopupNotice/Window/Rule/1/1/Label"));
        Assert.Equal(1, World.Find("Update/PopupNotice/Window/Rule").GetComponent<UIScrollView>().resetCount);

        // Retry: the popup goes and the check runs again, now against a server.
        Environment.SetEnvironmentVariable("GAME_NETWORK", null);
        // Served before the click so the retried check finds a listing.
        Serve(Zip(), ret: 0);
        Assert.True(World.Click("Update/PopupNotice/Window/Button"));
        Assert.Null(World.Find("Update/PopupNotice"));
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FORCE"));
    }

    [Fact]
    public void APackageIsDownloadedCheckedUnzippedAndApplied()
    {
        Directory.CreateDirectory(PersistentFile(""));
        File.WriteAllText(PersistentFile("stale.txt"), "x");
        File.WriteAllText(Path.Combine(World.Persistent, "outside.txt"), "x");
        Serve(Zip(("Android/notes.txt", Text("package 1")), ("Android/dell_list.txt", Text("stale.txt\n../outside.txt\n"))));
        var progress = new List<float>();
        Launch();
        // The bar is sampled on every frame it exists, since it may be gone by the time the game
        // starts.
        World.RunUntil(() =>
        {
            var bar = World.Find("Update/Update/Progress/BarBack");
            if (bar != null) progress.Add(bar.GetComponent<UIProgressBar>().value);
            return GameSystem.Instance != null;
        });
        Assert.Equal("package 1", File.ReadAllText(PersistentFile("notes.txt")));
        Assert.False(File.Exists(PersistentFile("stale.txt")));
        Assert.True(File.Exists(Path.Combine(World.Persistent, "outside.txt")));
        // The applied package's last version part, 1 in 1.0.1.0.1, becomes the resource version.
        Assert.Equal("1", File.ReadAllText(PersistentFile("version.txt")));
        Assert.Equal(1, GlobalConst.ResVersion);
        Assert.Contains(progress, v => v > 0);
        Assert.False(Directory.Exists(Path.Combine(World.Persistent, "update")));

        // Packages listed out of order are applied in version order; one already applied is not fetched.
        m_server.Dispose();
        Again();
        // res0 is 1.0.1.0.3 and res1 is 1.0.1.0.2; package 3's notes.txt wins because it is
        // applied last.
        Serve(Zip(("Android/notes.txt", Text("package 3"))), ver: "1.0.1.0.3", next: Zip(("Android/notes.txt", Text("package 2")), ("Android/two.txt", Text("2"))));
        Launch();
        World.RunUntil(() => GameSystem.Instance != null);
        Assert.Equal("package 3", File.ReadAllText(PersistentFile("notes.txt")));
        Assert.Equal(3, GlobalConst.ResVersion);
        Again();
        Directory.CreateDirectory(PersistentFile(""));
        // With 2 already recorded and the same server still running, only package 3 is fetched, so
        // two.txt, held only by package 2, never appears.
        File.WriteAllText(PersistentFile("version.txt"), "2");
        Launch();
        World.RunUntil(() => GameSystem.Instance != null);
        Assert.False(File.Exists(PersistentFile("two.txt")));
        Assert.Equal("3", File.ReadAllText(PersistentFile("version.txt")));
    }

    [Fact]
    public void ABadMd5OrAnEntryOutsideTheTargetStopsTheUpdate()
    {
        // The listed md5 differs from the zip's own digest, so the check fails before unzipping
        // and notes.txt is never written.
        Serve(Zip(("Android/notes.txt", Text("x"))), md5: "00000000000000000000000000000000");
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDATE_FAILD_CHECK_CRC_ERROR"));
        Assert.False(File.Exists(PersistentFile("notes.txt")));
        m_server.Dispose();

        Again();
        // An entry whose path leaves the target folder stops extraction, and nothing is written
        // beside the persistent folder.
        Serve(Zip(("../evil.txt", Text("x"))));
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FAILD_EXZIP_ERROR"));
        Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(World.Persistent), "evil.txt")));
    }

    [Fact]
    public void ABigUpdateOffWifiAsksFirstAndItsButtonsDoWhatTheTipSays()
    {
        Environment.SetEnvironmentVariable("GAME_NETWORK", "carrier");
        // A carrier network plus a listed 20 × 1024 × 1024 bytes brings up the NOTWIFI question
        // before any download; the real file is only a few bytes.
        Serve(Zip(("Android/notes.txt", Text("big"))), size: 20L * 1024 * 1024);
        Launch();
        World.RunUntil(() => TipShows("NOTWIFI"));
        Assert.True(World.Click("Update/PopupUpdateTip/Window/ButtonOK"));
        World.RunUntil(() => GameSystem.Instance != null);
        Assert.Equal("big", File.ReadAllText(PersistentFile("notes.txt")));

        // Cancel on the same tip quits.
        Again();
        // Reset cleared GAME_NETWORK, so it is set again; the first run's server still serves the
        // same listing.
        Environment.SetEnvironmentVariable("GAME_NETWORK", "carrier");
        Launch();
        World.RunUntil(() => TipShows("NOTWIFI"));
        Assert.True(World.Click("Update/PopupUpdateTip/Window/ButtonCancel"));
        Assert.True(Application.isQuitting);
    }

    [Fact]
    public void TipButtonsOpenTheDownloadPageRetryAndCloseTheTimeOutPopup()
    {
        Serve(Zip(), ret: 0);
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FORCE"));
        World.Click("Update/PopupUpdateTip/Window/ButtonOK");
        // OK on the forced-update tip opens the listing's app Url and removes the tip.
        Assert.Contains("http://127.0.0.1/app.apk", Application.openedUrls);
        Assert.Null(World.Find("Update/PopupUpdateTip"));
        m_server.Dispose();

        // The network error's OK checks again.
        Again();
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FAIL_NETWORK_ERROR"));
        // Served only after the failure, so the check that OK starts is the one that succeeds.
        Serve(Zip(), ret: 0);
        World.Click("Update/PopupUpdateTip/Window/ButtonOK");
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FORCE"));

        // The time-out popup shows after 30 seconds; its OK closes it and the timer starts again.
        var timeOut = World.Find("Update").transform.Find("PopupTimeOut").gameObject;
        Assert.False(timeOut.activeSelf);
        // Moves game time on by 30 seconds without waiting, and one frame lets the scene react.
        Time.Skip(30);
        World.Frames(1);
        Assert.True(World.Click("Update/PopupTimeOut/Window/ButtonOK"));
        Assert.False(timeOut.activeSelf);
        // OK restarted the timer, so another 30 seconds brings the popup back.
        Time.Skip(30);
        World.Frames(1);
        Assert.True(timeOut.activeSelf);
    }

    [Fact]
    public void CodeInAnEarlierPackageAsksForARestartInsteadOfLoadingTheGame()
    {
        var logged = new List<string>();
        Action<string, LogType> onLog = (text, type) => logged.Add(text);
        // Removed in finally so later tests do not keep adding to this list.
        Debug.onLog += onLog;
        try
        {
            // The first package carries dll/Game.dll and a second one follows, so the update stops
            // to ask for a restart.
            Serve(Zip(("Android/notes.txt", Text("x")), ("dll/Game.dll", Text("code"))), next: Zip(("Android/notes.txt", Text("y"))));
            Launch();
            World.RunUntil(() => TipShows("GMAE_UPDAGE_NEED_RESET"));
            Assert.True(World.Click("Update/PopupUpdateTip/Window/ButtonOK"));
            // The restart is seen only through a log line ending in .ReStart().
            Assert.Contains(logged, l => l.EndsWith(".ReStart()"));
            World.Frames(5);
            // Five frames later the game still has not started.
            Assert.Null(GameSystem.Instance);
        }
        finally { Debug.onLog -= onLog; }
    }

    [Fact]
    public void AfterTheUpdatePlainBundlesLoadLuaStartsAndStartupLoads()
    {
        // lua.ab is itself a zip holding main.lua, whose one statement sets a global that the test
        // reads back after start.
        byte[] luaBundle = Zip(("main.lua", Text("started_from = 'bundle'")));
        Serve(Zip(("Android/lua.ab", luaBundle)));
        Launch();
        World.RunUntil(() => GameSystem.Instance != null);
        Assert.NotNull(LuaScriptMgr.luaBundle);
        Assert.Equal("bundle", LuaScriptMgr.Instance.lua["started_from"]);
        Assert.Equal("Startup", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Null(World.Find("Update"));
    }

    [Fact]
    public void AnEncryptedBundleIsRefusedClearly()
    {
        // Decryption is refused outright, with a message naming encrypted bundles.
        var error = Assert.Throws<NotSupportedException>(() => CryptographyHelper.DES.DESDecrypt(new byte[] { 1, 2, 3, 4, 5 }));
        Assert.Contains("encrypted bundles are not supported", error.Message);

        var logged = new List<string>();
        Action<string, LogType> onLog = (text, type) => logged.Add(text);
        Debug.onLog += onLog;
        try
        {
            // A lua.ab that is not a zip ends in the logged refusal, and the game never starts.
            Serve(Zip(("Android/lua.ab", new byte[] { 9, 9, 9, 9, 9 })));
            Launch();
            World.RunUntil(() => logged.Any(l => l.Contains("encrypted bundles are not supported")));
            Assert.Null(GameSystem.Instance);
        }
        finally { Debug.onLog -= onLog; }
    }

    [Fact]
    public void WithThePlatformFlagTheStoreOffersANewerAppAndTheBarShowsItsDownload()
    {
        var apk = new byte[300 * 1024];
        // Seed 7 gives the same 300 KiB every run, so the download can be compared byte for byte.
        new Random(7).NextBytes(apk);
        File.WriteAllBytes(Path.Combine(m_folder, "app.apk"), apk);
        Environment.SetEnvironmentVariable("GAME_PLATFORM_FLAG", "1");
        Environment.SetEnvironmentVariable("GAME_STORE_UPDATE", string.Format("http://127.0.0.1:{0}/app.apk", m_port));
        Serve(Zip(), ret: 0);
        Launch();
        // The finished label is the localized DOWNLOAD_RES text, a full-width colon and the size
        // string twice, as downloaded over total.
        string done = string.Format("{0}：  {1}/{1}", Lang("DOWNLOAD_RES"), Downloader.GetSizeStr(apk.Length));
        // The update check runs beside the store's and hides the bar in its steps, so the bar is read
        // whether it shows or not.
        var progress = World.Find("Update").transform.Find("Update/Progress");
        World.RunUntil(() => progress.Find("Tips").GetComponent<UILabel>().text == done);
        Assert.Equal(1f, progress.Find("BarBack").GetComponent<UIProgressBar>().value);
        Assert.Equal(apk, File.ReadAllBytes(Path.Combine(World.Persistent, "app.apk")));
        // With the store download in place, the big-version page is not opened.
        Assert.DoesNotContain(VersionUpdateManager.Instance.BIGVersionDonwLoaderUrl, Application.openedUrls);
    }

    [Fact]
    public void AStorePackageThatIsMissingShowsTheStoreUpdateFailureTip()
    {
        Environment.SetEnvironmentVariable("GAME_PLATFORM_FLAG", "1");
        Environment.SetEnvironmentVariable("GAME_STORE_UPDATE", string.Format("http://127.0.0.1:{0}/missing.apk", m_port));
        // The update check finds no list and, with no network, stops at its own popup: the tip is the store's.
        Environment.SetEnvironmentVariable("GAME_NETWORK", "none");
        // The folder is still empty, so missing.apk is answered as not found.
        m_server = new UpdateServer(m_folder, m_port);
        m_server.Start();
        Launch();
        World.RunUntil(() => TipShows("VERSION_UPDAGE_FREE") && World.Find("Update/PopupNotice") != null);
        // OK on the store-failure tip opens the big-version download URL.
        Assert.True(World.Click("Update/PopupUpdateTip/Window/ButtonOK"));
        Assert.Contains(VersionUpdateManager.Instance.BIGVersionDonwLoaderUrl, Application.openedUrls);
    }
}
