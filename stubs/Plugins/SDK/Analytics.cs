// Analytics SDK stand-ins (AppsFlyer, Firebase Analytics): each event is logged with its parameters.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class AppsFlyer
{
    static string s_appsFlyerId;

    public static void setAppsFlyerKey(string key) { Debug.Log("AppsFlyer key " + key); }
    public static void setIsDebug(bool debug) { }
    public static void setCollectIMEI(bool collect) { }
    public static void setAppID(string appId) { Debug.Log("AppsFlyer app id " + appId); }
    public static void setCollectAndroidID(bool collect) { }
    /// <summary>
    /// The id is made from the key here and is null before init; the real getAppsFlyerId gives the
    /// SDK's own id for the install.
    /// </summary>
    public static void init(string key, string callbackObject) { s_appsFlyerId = "af-" + key; Debug.Log("AppsFlyer init " + key); }
    public static void setCustomerUserID(string userId) { Debug.Log("AppsFlyer user " + userId); }
    public static string getAppsFlyerId() { return s_appsFlyerId; }
    public static void trackRichEvent(string eventName, Dictionary<string, string> parameters)
    {
        Debug.Log("AppsFlyer event " + eventName + " " + string.Join(", ", parameters.Select(kv => kv.Key + "=" + kv.Value)));
    }
}

/// <summary>Receives the AppsFlyer SDK's callbacks; the stand-in sends none.</summary>
public class AppsFlyerTrackerCallbacks
{
}

namespace Firebase.Analytics
{
    public class Parameter
    {
        public readonly string name;
        public readonly object value;
        public Parameter(string parameterName, string parameterValue) { name = parameterName; value = parameterValue; }
        public Parameter(string parameterName, long parameterValue) { name = parameterName; value = parameterValue; }
    }

    public static class FirebaseAnalytics
    {
        public const string EventAppOpen = "app_open";
        public const string EventEarnVirtualCurrency = "earn_virtual_currency";
        public const string EventJoinGroup = "join_group";
        public const string EventSelectContent = "select_content";
        public const string EventSpendVirtualCurrency = "spend_virtual_currency";
        public const string EventUnlockAchievement = "unlock_achievement";

        /// <summary>
        /// Only logs here; the real SDK queues the event for upload.
        /// </summary>
        public static void LogEvent(string name, params Parameter[] parameters)
        {
            Debug.Log("Firebase event " + name + " " + string.Join(", ", parameters.Select(p => p.name + "=" + p.value)));
        }
    }
}
