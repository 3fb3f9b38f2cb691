/*
 * Drives the Startup scene's login flow. Each test starts from a reset world with a plat server
 * listening on the port in GAME_PLAT_PORT, then loads the scene and steps two frames. Tests click
 * or invoke the SDK panel's buttons, advance the clock and frames, and read the results through
 * the LoginManager and USSDKManager singletons. Dispose stops the server and resets the player
 * loop, so no server or loop state carries into the next test.
 */
using System;
using SDKManager;
using UnityEngine;
using Xunit;

/// <summary>The Startup scene's login screen, the SDK panel and the account details.</summary>
public class LoginTests : IDisposable
{
    /// <summary>
    /// Path of the SDK sign-in panel under the login screen; tests append child names such as
    /// Grid/google to reach its buttons.
    /// </summary>
    const string Panel = "UILogin(Clone)/MSDKLogin(Clone)";
    /// <summary>
    /// Plat server that the login calls reach. It is started in the constructor and disposed in
    /// Dispose.
    /// </summary>
    PlatServer m_plat;

    public LoginTests()
    {
        World.Reset();
        // int.Parse throws if GAME_PLAT_PORT is unset or not a number, so the environment must
        // supply it before any test here runs.
        m_plat = new PlatServer(int.Parse(Environment.GetEnvironmentVariable("GAME_PLAT_PORT")));
        m_plat.Start();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        // The tests expect the login screen and its panel to exist after these two frames, with no
        // further stepping.
        World.Frames(2);
    }

    public void Dispose()
    {
        m_plat.Dispose();
        PlayerLoop.Reset();
    }

    /// <summary>
    /// These getters read the singletons on each access, so an instance re-created by a reset is
    /// the one seen.
    /// </summary>
    static LoginManager Login { get { return LoginManager.Instance; } }
    static USSDKManager Sdk { get { return MonoSingleton<USSDKManager>.Instance; } }

    [Fact]
    public void StartupShowsTheLoginScreenOncePerLoad()
    {
        Assert.NotNull(World.Find("Startup/UIRoot/UILogin(Clone)"));
        // Calling init again must not add a second UILogin(Clone) under UIRoot; Assert.Single
        // counts every Transform with that name.
        Login.init();
        Assert.Single(World.Find("Startup/UIRoot").GetComponentsInChildren<Transform>(), t => t.name == "UILogin(Clone)");

        // ReloadLogin drops the panel and, with the screen still there, makes no second one.
        Login.ReloadLogin();
        World.Frames(1);
        Assert.Null(World.Find(Panel));
        Assert.Single(World.Find("Startup/UIRoot").GetComponentsInChildren<Transform>(), t => t.name == "UILogin(Clone)");
    }

    [Fact]
    public void TheGoogleButtonSignsInRemovesThePanelAndLogsInToThePlatServer()
    {
        Assert.NotNull(World.Find(Panel + "/Grid/google"));
        Assert.NotNull(World.Find(Panel + "/Grid/fb"));
        Assert.Null(World.Find(Panel + "/Grid/Tourist"));
        Assert.Null(World.Find(Panel + "/Grid/gc"));
        // The version label must match GlobalConst.GetVersionStr.
        Assert.Equal(GlobalConst.GetVersionStr(), World.Text(Panel + "/BottomRight/Version"));
        string info = null;
        var callback = Login.LoginSuccessCallBack;
        // Wraps the existing callback so the test can capture the info string while the original
        // handler still runs and the sign-in flow continues.
        Login.LoginSuccessCallBack = s => { info = s; callback(s); };

        Assert.True(World.Click("google"));
        // The callback receives three '|'-separated fields, which are checked as one string.
        Assert.Equal("player1|true|WAKEUP", info);
        Assert.Equal(LOGIN_TYPE_US.GOOGLE, Sdk.loginTypeUs);
        // Half a second of game time plus one frame must pass before the panel is expected to be
        // gone.
        Time.Skip(0.5f);
        World.Frames(1);
        Assert.Null(World.Find(Panel));
        // RunUntil steps frames until the SDK manager has counted one friends update; only then is
        // the game state checked for HOME.
        World.RunUntil(() => Sdk.friendsUpdates == 1);
        Assert.Equal(GameSystemSateManager.GameSystemSate.GAME_STATE_HOME, GameSystemSateManager.CurState);
    }

    [Fact]
    public void FacebookGameCenterAndGuestSignIn()
    {
        Assert.True(World.Click("fb"));
        Assert.Equal(LOGIN_TYPE_US.FACEBOOK, Sdk.loginTypeUs);
        // These tests assert a login channel id per button: Facebook 1, Game Center 4, guest 3,
        // and Google 2 in the account test below.
        Assert.Equal(1u, Login.GetLoginChannelId());

        // The Game Center and guest buttons are hidden; their handlers are what the SDKs call.
        Time.Skip(0.5f);
        World.Frames(1);
        // Switch brings the panel back so the next button can be reached. Each round first waits
        // 0.5 s and one frame, as after the Google sign-in.
        Login.Switch();
        World.Frames(1);
        var grid = World.Find(Panel + "/Grid").transform;
        // Runs the hidden button's onClick delegates directly instead of clicking it.
        EventDelegate.Execute(grid.Find("gc").GetComponent<UIButton>().onClick);
        Assert.Equal(LOGIN_TYPE_US.GC, Sdk.loginTypeUs);
        Assert.Equal(4u, Login.GetLoginChannelId());

        Time.Skip(0.5f);
        World.Frames(1);
        Login.Switch();
        World.Frames(1);
        EventDelegate.Execute(World.Find(Panel + "/Grid").transform.Find("Tourist").GetComponent<UIButton>().onClick);
        Assert.Equal(LOGIN_TYPE_US.GUEST, Sdk.loginTypeUs);
        // A guest uses the device UUID as its open id, an empty access token, channel 3 for both
        // login and general channel, and the guest area.
        Assert.Equal(ThirdPartManager.GetDeviceUUID(), Login.GetOpenId());
        Assert.Equal(3u, Login.GetLoginChannelId());
        Assert.Equal(3u, Login.GetChannelId());
        Assert.Equal(LoginPlat.PlatGuest, Login.GetAreaId());
        Assert.Equal(string.Empty, Login.GetAccessToken());
        Assert.True(Login.IsGuest);

        Time.Skip(0.5f);
        World.Frames(1);
        Login.Switch();
        World.Frames(1);
        // Signing in with Google after a guest session clears the guest flag.
        Assert.True(World.Click("google"));
        Assert.False(Login.IsGuest);
    }

    [Fact]
    public void AccountDetailsAnswerForTheSignedInAccount()
    {
        // The environment variable sets the account name the sign-in returns; the open id is then
        // "google:" followed by that name.
        Environment.SetEnvironmentVariable("GAME_SIGNIN_ACCOUNT", "alice");
        World.Click("google");
        // A Google account has three different channel ids: register 1206, login 2 and general
        // 101.
        Assert.Equal(1206u, Login.GetRegisterChannelId());
        Assert.Equal(2u, Login.GetLoginChannelId());
        Assert.Equal(101u, Login.GetChannelId());
        Assert.Equal(LoginPlat.PlatUS, Login.GetAreaId());
        Assert.Equal((uint)GlobalConst.PlatId, Login.GetPlatId());
        // The access token is USSDKConst.tokenId and must not be empty.
        Assert.Equal(USSDKConst.tokenId, Login.GetAccessToken());
        Assert.False(string.IsNullOrEmpty(Login.GetAccessToken()));
        Assert.Equal("google:alice", Login.GetOpenId());
        Assert.Equal("alice", Login.GetLoginAccName());
    }

    [Fact]
    public void LogoutSwitchAndCancelLogin()
    {
        World.Click("google");
        Time.Skip(0.5f);
        World.Frames(1);
        // Logout resets the login type to NONE and empties the stored user id.
        Login.Logout();
        Assert.Equal(LOGIN_TYPE_US.NONE, Sdk.loginTypeUs);
        Assert.Equal(string.Empty, USSDKConst.userId);

        // After logout, Switch shows the panel again with its Google button.
        Login.Switch();
        Assert.NotNull(World.Find(Panel + "/Grid/google"));

        World.Click("fb");
        Time.Skip(0.5f);
        World.Frames(1);
        // CancelLogin after the Facebook sign-in leaves the panel up, the game state at LOGIN and
        // the plat connection closed.
        Login.CancelLogin();
        Assert.Equal(LOGIN_TYPE_US.NONE, Sdk.loginTypeUs);
        Assert.NotNull(World.Find(Panel));
        Assert.Equal(GameSystemSateManager.GameSystemSate.GAME_STATE_LOGIN, GameSystemSateManager.CurState);
        Assert.False(GameSystem.Instance.mNetworkManager.m_platConn.IsConnected);
    }

    [Fact]
    public void ResumingWhileThePanelIsUpClearsTheSpinnerAndEnablesTheButtons()
    {
        UIManager.Instance.m_uiWait.ShowWait(true, 0f, 20);
        Login.EnableLoginButton = false;
        Assert.True(UIManager.Instance.m_uiWait.IsShowing);
        // Pausing alone keeps the spinner up. Only resuming while the panel is shown hides it and
        // re-enables the buttons.
        PlayerLoop.Pause(true);
        Assert.True(UIManager.Instance.m_uiWait.IsShowing);
        PlayerLoop.Pause(false);
        Assert.False(UIManager.Instance.m_uiWait.IsShowing);
        Assert.True(Login.EnableLoginButton);
    }

    [Fact]
    public void EnablingTheLoginButtonsSkipsDestroyedOnes()
    {
        // Reads the private LoginButtons list by reflection so extra buttons can be appended. A
        // renamed field gives a null FieldInfo, and a changed field type makes the cast throw.
        var buttons = (System.Collections.Generic.List<UIButton>)typeof(LoginManager).GetField("LoginButtons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Login);
        int listed = buttons.Count;
        var gone = new GameObject("gone").AddComponent<UIButton>();
        var kept = new GameObject("kept").AddComponent<UIButton>();
        buttons.Add(gone);
        buttons.Add(kept);
        // DestroyImmediate makes the button compare equal to null at once, so the setter below
        // meets a destroyed entry in the list.
        UnityEngine.Object.DestroyImmediate(gone.gameObject);
        Login.EnableLoginButton = false;
        Assert.False(kept.enabled);
        // The destroyed entry stays in the list: the setter skips it rather than removing it, so
        // the count is the old count plus two.
        Assert.Equal(listed + 2, buttons.Count);
        Login.EnableLoginButton = true;
        Assert.True(kept.enabled);
    }
}
