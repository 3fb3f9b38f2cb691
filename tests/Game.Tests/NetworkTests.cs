/*
 * Covers the ping indicator on the Startup scene, the in-room latency buckets, rewarded video
 * through the plat server, and voice room ids. Ping writes a latency into the NetworkProfiler
 * singleton, skips past the indicator's timer, steps a frame and reads the Wifi icon and label.
 * Each call therefore triggers one refresh, and the bucket test counts those refreshes. The video
 * test runs Lua against a signed-in plat server, requests rewards until the wait spinner closes,
 * and reads the popups that follow.
 */
using System;
using System.Reflection;
using fogs.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>The ping indicator, rewarded video against the plat server, voice rooms.</summary>
public class NetworkTests : IDisposable
{
    const string Wifi = "Startup/UIRoot/Wifi";

    public NetworkTests() { World.Reset(); }
    public void Dispose() { PlayerLoop.Reset(); }

    static NetworkProfiler Profiler { get { return Singleton<NetworkProfiler>.Instance; } }

    /// <summary>The indicator's sprite and label after its 3-second timer fires at the given latency.</summary>
    static (string sprite, string label, Color color) Ping(int platMs)
    {
        Profiler.m_platAvgLatency = platMs;
        // 3.01 s is just past the 3-second timer, so one refresh fires per call.
        Time.Skip(3.01f);
        World.Frames(1);
        var label = World.Find(Wifi + "/Num").GetComponent<UILabel>();
        return (World.Find(Wifi + "/Icon").GetComponent<UISprite>().spriteName, label.text, label.color);
    }

    [Fact]
    public void ThePingIndicatorShowsTheBandOfTheLatency()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        World.Frames(2);
        // The bands asserted here are: up to 99 ms gives hall2_03 in green, 100 to 199 gives
        // hall2_02 in yellow (RGB 255, 235, 4), and 200 or more gives hall2_01 in red. The label
        // is the value followed by "ms".
        Assert.Equal(("hall2_03", "99ms", new Color(0, 1, 0)), Ping(99));
        Assert.Equal("hall2_02", Ping(100).sprite);
        Assert.Equal(new Color(1f, 0xeb / 255f, 0x04 / 255f), Ping(199).color);
        Assert.Equal(("hall2_01", "200ms", new Color(1, 0, 0)), Ping(200));

        // The letter tells the network: l for free-flow mobile, g for other mobile.
        Environment.SetEnvironmentVariable("GAME_NETWORK", "carrier");
        Assert.Equal("hall2_g3", Ping(10).sprite);
        GameSystem.Instance.mNetworkManager.m_freeFlow = true;
        Assert.Equal("hall2_l1", Ping(500).sprite);

        // On a game server the game latency shows, but the plat one while watching.
        var network = GameSystem.Instance.mNetworkManager;
        // Once a game connection exists, the label shows the game average (42) instead of the plat
        // value (7), unless the current match is being watched.
        network.m_gameConn = new NetworkConn(NetworkConnType.eGameServer);
        Profiler.m_gameAvgLatency = 42;
        Assert.Equal("42ms", Ping(7).label);
        GameSystem.Instance.mClient.mCurMatch = new GameMatch { isWatching = true };
        Assert.Equal("7ms", Ping(7).label);
    }

    [Fact]
    public void InTheRoomPingsAreCountedInTheirBuckets()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        World.Frames(2);
        var log = GameSystem.Instance.mClient.mNetworkFlowLogInfo;
        Ping(99);
        // Outside a room the ping is not counted.
        Assert.Equal(0u, log.section1);
        LuaHelper.GameState = (int)emGameState.GAME_ROOM;
        Ping(99);
        Ping(100);
        Ping(349);
        Ping(350);
        // Bucket boundaries traced from these calls: 99 falls in section1, 100 in section2, 349 in
        // section6 and 350 in section7, while sections 3 to 5 stay empty.
        Assert.Equal(new uint[] { 1, 1, 0, 0, 0, 1, 1 }, new[] { log.section1, log.section2, log.section3, log.section4, log.section5, log.section6, log.section7 });
    }

    [Fact]
    public void AWatchedVideoIsRewardedByThePlatServer()
    {
        // The signed-in plat server is disposed when the using block ends.
        using (var plat = World.StartSignedIn())
        {
            MonoSingleton<EngineFramework>.Instance.StartCoroutine(LuaMgr.Instance.initDoFile());
            World.Frames(2);
            var ads = MonoSingleton<ModAdsManager>.Instance;
            int refreshed = 0;
            ads.OnRefresh = () => refreshed++;
            // Loading video type 1 shows the wait spinner until the grant popup with "1001 x50"
            // appears.
            ads.LoadRBvideo(1);
            Assert.True(UIManager.Instance.m_uiWait.IsShowing);
            World.RunUntil(() => World.Find("GoodsAcquirePopup(Clone)/Goods") != null);
            Assert.Equal("1001 x50", World.Text("GoodsAcquirePopup(Clone)/Goods"));
            Assert.False(UIManager.Instance.m_uiWait.IsShowing);
            // adsInfo counts the granted rewards. The refresh callback runs once and is then
            // cleared to null.
            Assert.Equal(1u, Singleton<MainPlayer>.Instance.adsInfo);
            Assert.Equal(1, refreshed);
            Assert.Null(ads.OnRefresh);

            // Type 3 is the buff; past the day's limit the limit tips show.
            Action<uint> reward = type =>
            {
                ads.RequestReward(type);
                World.RunUntil(() => !UIManager.Instance.m_uiWait.IsShowing);
            };
            reward(3);
            // The first buff reward shows DBBUFF_GETTED, and OK closes it before the next request.
            Assert.Equal(CommonFunction.GetConstString("DBBUFF_GETTED"), World.Text("PopupMsg(Clone)/Window/Message"));
            World.Click("PopupMsg(Clone)/Window/ButtonOK");
            World.Frames(1);
            reward(3);
            reward(3);
            Assert.Equal(3u, Singleton<MainPlayer>.Instance.adsInfo);
            // Closes every open popup by sending a click to each ButtonOK under UIRoot.
            foreach (var popup in World.Find("Startup/UIRoot").GetComponentsInChildren<UIButton>()) if (popup.name == "ButtonOK") UIEventListener.Click(popup.gameObject);
            World.Frames(1);
            // With adsInfo at 3, the next buff request gets REACH_MAX.
            reward(3);
            Assert.Equal(CommonFunction.GetConstString("REACH_MAX"), World.Text("PopupMsg(Clone)/Window/Message"));
            World.Click("PopupMsg(Clone)/Window/ButtonOK");
            World.Frames(1);
            // An answer for another type than the video played is still granted.
            using (var log = new World.Log())
            {
                // Four type-2 requests. An answer of a different type logs "types different!" yet
                // is granted, and the last request shows GET_ARRIVE_COUNT.
                for (int i = 0; i < 4; i++) reward(2);
                Assert.True(log.Has("types different!"));
            }
            Assert.Equal(CommonFunction.GetConstString("GET_ARRIVE_COUNT"), World.Text("PopupMsg(Clone)/Window/Message"));
        }
    }

    [Fact]
    public void AVideoOfTypeNoneOrWithoutAUnitIdIsNotPlayed()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        World.Frames(1);
        var ads = MonoSingleton<ModAdsManager>.Instance;
        // Type 0 returns without showing the spinner.
        ads.LoadRBvideo(0);
        Assert.False(UIManager.Instance.m_uiWait.IsShowing);

        // Empties the Android AdMob unit id in the private s_language table by reflection. The
        // finally block restores it so later tests see the original value.
        var language = (System.Collections.Generic.Dictionary<string, string>)typeof(CommonFunction).GetField("s_language", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        string unit = language["AdmobUnitAndroid"];
        language["AdmobUnitAndroid"] = "";
        try
        {
            bool loaded = false;
            // The handler records a load, and with no unit id no ad may be loaded.
            GoogleMobileAds.Api.RewardBasedVideoAd.Instance.OnAdLoaded += (s, e) => loaded = true;
            ads.LoadRBvideo(1);
            World.Frames(2);
            Assert.False(loaded);
            Assert.False(UIManager.Instance.m_uiWait.IsShowing);
        }
        finally { language["AdmobUnitAndroid"] = unit; }
    }

    [Fact]
    public void VoiceRoomsAreSharedInNormalRoomMatchesAndSplitOtherwise()
    {
        // Normal room matches keep the given id for both sides. A different league or match type
        // (2 here) appends Home or Away according to the home flag.
        Assert.Equal("R1", GCloudVoiceManager.GetVoiceRoomId("R1", true, LeagueType.LT_ROOM, MatchType.MT_NORMAL));
        Assert.Equal("R1", GCloudVoiceManager.GetVoiceRoomId("R1", false, LeagueType.LT_ROOM, MatchType.MT_NORMAL));
        Assert.Equal("R1Home", GCloudVoiceManager.GetVoiceRoomId("R1", true, (LeagueType)2, MatchType.MT_NORMAL));
        Assert.Equal("R1Away", GCloudVoiceManager.GetVoiceRoomId("R1", false, LeagueType.LT_ROOM, (MatchType)2));
    }
}
