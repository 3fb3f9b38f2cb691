/*
 * Exercises the announcement queue, the announcement bar, world chat and the analytics events.
 * Each test resets the world and reads state through the AnnouncementManager and MainPlayer
 * singletons. Tests that need pushes open a signed-in plat server and step frames with RunUntil
 * and the skipped clock. Analytics checks capture log lines with World.Log and match exact event
 * strings.
 */
using System;
using System.Collections.Generic;
using fogs.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>Notices and analytics marks pushed by the plat server.</summary>
public class ServerPushTests : IDisposable
{
    public ServerPushTests() { World.Reset(); }
    public void Dispose() { PlayerLoop.Reset(); }

    static AnnouncementManager Announcements { get { return Singleton<AnnouncementManager>.Instance; } }
    const string Bar = "Startup/UIRoot/UIAnnouncement";

    [Fact]
    public void TheQueueHoldsFiftyAndNoticesShowOnlyAtHome()
    {
        // Of sixty enqueued notices, 50 are kept; n0 is still at the head, so the oldest ones stay
        // and the later ones are dropped.
        for (int i = 0; i < 60; i++) Announcements.Enqueue("n" + i);
        Assert.Equal(50, Announcements.GetCount());
        Assert.Equal("n0", Announcements.Peek());
        Assert.Equal("n0", Announcements.Dequeue());
        Assert.Equal("n1", Announcements.Peek());
        Assert.Equal(49, Announcements.GetCount());
        // Dequeue on an empty queue returns null, which ends the loop; Peek then returns null too.
        while (Announcements.Dequeue() != null) { }
        Assert.Null(Announcements.Peek());

        Assert.False(Announcements.isShow);
        // While isShow is false, a notice is not queued. Entering HOME sets isShow.
        Announcements.AnnouncementHandler(new NoticeToClient { content = "hidden" });
        Assert.Equal(0, Announcements.GetCount());
        GameSystemSateManager.ChangeState(GameSystemSateManager.GameSystemSate.GAME_STATE_HOME);
        Assert.True(Announcements.isShow);
    }

    [Fact]
    public void NoticesFromTheServerPlayOnTheBarOneAfterAnotherAndGoToWorldChat()
    {
        using (var plat = World.StartSignedIn())
        {
            // The bar shows one notice at a time, 30 s apart. A leading '#' is dropped and {id}
            // becomes an item name, with unknown ids removed: "Prize {9999} or {1002} waits" shows
            // as "Prize  or Gold waits".
            plat.PushNotice("#Won {1001}!");
            plat.PushNotice("Second");
            plat.PushNotice("Prize {9999} or {1002} waits");
            World.RunUntil(() => World.Text(Bar) == "Won Diamond!");
            // The count is 3 while the first notice shows, so the notice on the bar still counts
            // in the queue.
            World.RunUntil(() => Announcements.GetCount() == 3);
            var chat = Singleton<MainPlayer>.Instance.WorldChatList;
            // A notice reaches world chat, as a broadcast, only once its time on the bar is over.
            Assert.Empty(chat);

            Time.Skip(30);
            World.RunUntil(() => World.Text(Bar) == "Second");
            Assert.Equal("Won Diamond!", chat[0].info.content);
            Assert.Equal((uint)ChatType.CHAT_BROADCAST, chat[0].type);
            Time.Skip(30);
            World.RunUntil(() => World.Text(Bar) == "Prize  or Gold waits");
            Time.Skip(30);
            World.RunUntil(() => chat.Count == 3);
            Assert.Equal(0, Announcements.GetCount());
        }
    }

    [Fact]
    public void AnEmptyNoticeOrOneThatFailsDoesNotHoldUpTheNextOnes()
    {
        using (var plat = World.StartSignedIn())
        {
            plat.PushNotice("First");
            // "#" is empty after its prefix and "{x1}" fails. Both are passed over, so "After"
            // follows "First" after a single 30 s skip.
            plat.PushNotice("#");
            plat.PushNotice("{x1}");
            plat.PushNotice("After");
            World.RunUntil(() => World.Text(Bar) == "First");
            World.RunUntil(() => Announcements.GetCount() == 3);
            Time.Skip(30);
            World.RunUntil(() => World.Text(Bar) == "After");
        }
    }

    [Fact]
    public void WorldChatKeepsTheLatestHundred()
    {
        int news = 0;
        Singleton<MainPlayer>.Instance.onNewChatMessage = () => news++;
        // Of 105 messages, the oldest five are dropped so c5 leads, and the new-message callback
        // fires for every add, dropped ones included.
        for (int i = 0; i < 105; i++) Announcements.AddAnmtToChat("c" + i);
        var chat = Singleton<MainPlayer>.Instance.WorldChatList;
        Assert.Equal(100, chat.Count);
        Assert.Equal("c5", chat[0].info.content);
        Assert.Equal(105, news);
    }

    [Fact]
    public void AppsFlyerInitsMarksFirstInGameOnceAndTracksEvents()
    {
        using (var log = new World.Log())
        {
            // init is called twice, but the first-in-game event must be logged only once.
            MonoSingleton<AppsFlyerManager>.Instance.init();
            MonoSingleton<AppsFlyerManager>.Instance.init();
            Assert.True(log.Has("AppsFlyer key dev-appsflyer-key"));
            Assert.True(log.Has("AppsFlyer app id com.example.game"));
            Assert.Equal(1, log.Count("AppsFlyer event uminton_first_in_game uminton_first_in_game=Y"));
            Assert.Equal("af-dev-appsflyer-key", MonoSingleton<AppsFlyerManager>.Instance.GetAppsFlyerId());

            USSDKConst.userId = "google:player1";
            // SetUserId takes the id from USSDKConst.userId.
            MonoSingleton<AppsFlyerManager>.Instance.SetUserId();
            Assert.True(log.Has("AppsFlyer user google:player1"));
            MonoSingleton<AppsFlyerManager>.Instance.TrackingInappEvent("af_share", "7");
            Assert.True(log.Has("AppsFlyer event af_share af_share=7"));
        }
    }

    [Fact]
    public void RechargeRevenueComesFromTheVipTableOrTheLimitedOffers()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        var af = MonoSingleton<AppsFlyerManager>.Instance;
        using (var log = new World.Log())
        {
            af.product_id = "com.game.diamond60";
            // Revenue for a product in the VIP table comes from that table: 4.99 with content id
            // 60. A limited offer priced 1999 gives 19.99, the price divided by 100, with content
            // id 0.
            af.AFRecharge("com.game.diamond60");
            Assert.True(log.Has("AppsFlyer event uminton_purcher_log af_revenue=4.99, af_currency=THB, af_content_id=60, af_param_1=com.game.diamond60"));

            Singleton<MainPlayer>.Instance.RechargeLimitedList.Add(new RechargeLimited { ios_pid = "com.game.offer", current_price = 1999 });
            af.product_id = "com.game.offer";
            af.AFRecharge("com.game.offer");
            Assert.True(log.Has("af_revenue=19.99, af_currency=THB, af_content_id=0, af_param_1=com.game.offer"));
        }
    }

    [Fact]
    public void ServerMarksBecomeAppsFlyerAndFirebaseEvents()
    {
        using (var log = new World.Log())
        using (var plat = World.StartSignedIn())
        {
            // Mark 1 with value 3 becomes join_group on Firebase and uminton_create_corps on
            // AppsFlyer. Mark 10 becomes unlock_achievement with uminton_learn_skil.
            plat.PushMark(1, 3);
            World.RunUntil(() => log.Has("Firebase event join_group uminton_create_corps=3"));
            Assert.True(log.Has("AppsFlyer event uminton_create_corps uminton_create_corps=3"));
            plat.PushMark(10, 4);
            World.RunUntil(() => log.Has("Firebase event unlock_achievement uminton_learn_skil=4"));

            // A mark outside 1–10 names no event.
            MonoSingleton<FirebaseControler>.Instance.FireBaseMark(new UpdateAppsflyerInfo { index = 11, value = 5 });
            // The event and parameter names are empty, so only "=5" remains after the prefix.
            Assert.True(log.Has("Firebase event  =5"));
            MonoSingleton<AppsFlyerManager>.Instance.NewAFMark(new UpdateAppsflyerInfo { index = 0, value = 6 });
            Assert.True(log.Has("AppsFlyer event  =6"));
        }
    }

    [Fact]
    public void FirebaseMarksFirstInGameOncePerDevice()
    {
        using (var log = new World.Log())
        {
            // The second call logs nothing, and the PlayerPrefs key "fireb-" plus the device UUID
            // holds 1.
            MonoSingleton<FirebaseControler>.Instance.MarkFirstInGame();
            MonoSingleton<FirebaseControler>.Instance.MarkFirstInGame();
            Assert.Equal(1, log.Count("Firebase event app_open uminton_first_in_game=1"));
            Assert.Equal(1, PlayerPrefs.GetInt("fireb-" + ThirdPartManager.GetDeviceUUID()));
        }
    }
}
