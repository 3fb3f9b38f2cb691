using UnityEngine;

namespace SDKManager
{
    public enum LoginType
    {
        AUTO,
        NORMAL,
        WAKEUP,
    }

    public enum LoginPlat
    {
        PlatPC,
        PlatUS,
        PlatGuest,
    }

    /// <summary>What a pending login waits for; the value is its time-out in seconds.</summary>
    public enum LoginTimeOutEvent
    {
        None = 0,
        Login = 10,
        AutoLogin = 15,
    }

    /// <summary>The last account that logged in on this device, kept in the player prefs.</summary>
    public static class LoginIDManager
    {
        public static string GetLastLoginAccount()
        {
            return PlayerPrefs.GetString("LAST_LOGIN_ACCOUNT");
        }
    }
}
