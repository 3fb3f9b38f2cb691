using System;
using UnityEngine;

/// <summary>Device facts, from the engine's device values.</summary>
public class ThirdPartManager : Singleton<ThirdPartManager>
{
    /// <summary>True when the device has no network at all.</summary>
    public static bool IsNetworkRestricted()
    {
        return Application.internetReachability == NetworkReachability.NotReachable;
    }

    /// <summary>The device's id, kept in the player prefs once made.</summary>
    public static string GetDeviceUUID()
    {
        string id = PlayerPrefs.GetString("DEVICE_UUID");
        if (string.IsNullOrEmpty(id))
        {
            id = Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString("DEVICE_UUID", id);
        }
        return id;
    }

    public bool IsWifi()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }
}

public static class PlatformPrivilegeManager
{
    /// <summary>Set on platforms whose store updates the app (the store update SDK path): the
    /// build's platform setting, GAME_PLATFORM_FLAG (1 sets it).</summary>
    public static bool PlatformFlag { get { return Environment.GetEnvironmentVariable("GAME_PLATFORM_FLAG") == "1"; } }
}
