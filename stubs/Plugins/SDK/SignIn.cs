// Sign-in SDK stand-ins (Google, Facebook, Game Center, MSDK) and the share, tools and friends SDKs.
// Sign-in signs in the account named by the setting GAME_SIGNIN_ACCOUNT (default "player1").
using System;
using UnityEngine;

public enum LOGIN_TYPE_US
{
    NONE,
    GOOGLE,
    FACEBOOK,
    GUEST,
    GC,
}

/// <summary>The signed-in account as the SDK reports it.</summary>
public static class USSDKConst
{
    public static string userName = string.Empty;
    public static string userId = string.Empty;
    public static string tokenId = string.Empty;

    internal static string Account { get { return Environment.GetEnvironmentVariable("GAME_SIGNIN_ACCOUNT") ?? "player1"; } }

    internal static void SignIn(string provider)
    {
        userName = Account;
        userId = provider + ":" + Account;
        tokenId = Guid.NewGuid().ToString("N");
        Debug.Log(provider + " signed in " + userName);
    }

    internal static void SignOut()
    {
        userName = userId = tokenId = string.Empty;
    }
}

public class USSDKManager : MonoBehaviour
{
    public Action onLoginUs;
    public bool google_info_get_only;
    public LOGIN_TYPE_US loginTypeUs = LOGIN_TYPE_US.NONE;
    public string deviceInfo { get; private set; }
    public int friendsUpdates { get; private set; }

    public void CalDeviceInfo()
    {
        deviceInfo = SystemInfoText();
        Debug.Log("device " + deviceInfo);
    }
    static string SystemInfoText() { return Application.platform + " " + Environment.OSVersion.VersionString; }

    /// <summary>
    /// Signs in at once with no sign-in screen and runs onLoginUs before returning. Real Google and
    /// Facebook sign-in shows the provider's page and reports back later, and it can fail or be
    /// cancelled, which never happens here.
    /// </summary>
    void SignIn(LOGIN_TYPE_US type, string provider)
    {
        USSDKConst.SignIn(provider);
        loginTypeUs = type;
        if (onLoginUs != null) onLoginUs();
    }

    public void GoogleSignIn() { SignIn(LOGIN_TYPE_US.GOOGLE, "google"); }
    public void FbLogin() { SignIn(LOGIN_TYPE_US.FACEBOOK, "facebook"); }
    public void GoogleLogout() { USSDKConst.SignOut(); loginTypeUs = LOGIN_TYPE_US.NONE; }
    public void FacebookLogout() { USSDKConst.SignOut(); loginTypeUs = LOGIN_TYPE_US.NONE; }
    public void UpdateFriendsInfo() { friendsUpdates++; Debug.Log("USSDKManager.UpdateFriendsInfo"); }
}

public class GamecenterManager
{
    public Action onLoginUs;

    public void Login()
    {
        USSDKConst.SignIn("gamecenter");
        var sdk = UnityEngine.Object.FindObjectOfType<USSDKManager>();
        if (sdk != null) sdk.loginTypeUs = LOGIN_TYPE_US.GC;
        if (onLoginUs != null) onLoginUs();
    }
}

public class ShareManager { public void Init() { } }
public class SDKTools { public void init() { } }
public class SDKFriendsManager { public void Init() { } }

namespace Msdk
{
    public class WGPlatform
    {
        public static readonly WGPlatform Instance = new WGPlatform();
        public string WGGetRegisterChannelId() { return string.Empty; }
        public void WGLogout() { USSDKConst.SignOut(); Debug.Log("WGPlatform.WGLogout"); }
    }
}
