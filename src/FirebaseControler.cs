/*
 * Sends game events to Firebase Analytics. FireBaseMark takes an UpdateAppsflyerInfo message and
 * uses its index to pick a predefined Firebase event name and a custom key, then logs the
 * message's value under that key. MarkFirstInGame logs an app-open event once per device and
 * remembers it in PlayerPrefs. Awake keeps the object alive across scene loads.
 */
using UnityEngine;
using fogs.proto.msg;
using Firebase.Analytics;

/// <summary>
/// firebase 打点事件
/// </summary>
public class FirebaseControler : MonoSingleton<FirebaseControler>
{
    public string CREATE_CORPS = "uminton_create_corps";
    public string IOS_ANDROID_PURCHER = "uminton_normal_purcher";
    public string MYCARD_PURCHER = "uminton_mycard_purcher";
    public string BUY_CLOTHES = "uminton_buy_clothes";
    public string BUY_ROLES = "uminton_buy_roles";
    public string PVP_MATCH = "uminton_pvp_match";
    public string JOIN_WEEK_MATCH = "uminton_week_match";
    public string JOIN_CHAMPION_MATCH = "uminton_champion_match";
    public string FINISH_ACTIVITY = "uminton_finish_activity";
    public string LEARN_SKILL = "uminton_learn_skil";
    public string FIRST_IN_GAME = "uminton_first_in_game";
    private void Awake()
    {
        DontDestroyOnLoad(transform.gameObject);
    }

    /// <summary>
    /// Numbering starts at 0 with NONE_T, so index 1 maps to CREATE_CORPS and index 10 to
    /// LEARN_SKILL. The order must match the index values carried by UpdateAppsflyerInfo and the
    /// identical enum in AppsFlyerManager.
    /// </summary>
    enum NEW_AF_MARK
    {
        NONE_T,
        CREATE_CORPS,
        IOS_ANDROID_PURCHER,
        MYCARD_PURCHER,
        BUY_CLOTHES,
        BUY_ROLES,
        PVP_MATCH,
        JOIN_WEEK_MATCH,
        JOIN_CHAMPION_MATCH,
        FINISH_ACTIVITY,
        LEARN_SKILL

    }
    public void FireBaseMark(fogs.proto.msg.UpdateAppsflyerInfo resp)
    {
        string af_mark = string.Empty;
        string eventName = string.Empty;
        string mark_value;

        // The cast does no range check. An index of 0 or above 10 matches no case, so eventName
        // and af_mark stay empty strings.
        NEW_AF_MARK mark = (NEW_AF_MARK)resp.index;
        switch (mark)
        {
            case NEW_AF_MARK.CREATE_CORPS:
                eventName = FirebaseAnalytics.EventJoinGroup;
                af_mark = CREATE_CORPS;
                break;
            case NEW_AF_MARK.IOS_ANDROID_PURCHER:
                eventName = Firebase.Analytics.FirebaseAnalytics.EventEarnVirtualCurrency;
                af_mark = IOS_ANDROID_PURCHER;
                break;
            case NEW_AF_MARK.MYCARD_PURCHER:
                eventName = FirebaseAnalytics.EventEarnVirtualCurrency;
                af_mark = MYCARD_PURCHER;
                break;
            // Several marks share one Firebase event name, and only the af_mark parameter key
            // tells them apart. For example, BUY_CLOTHES and BUY_ROLES both log
            // EventSpendVirtualCurrency.
            case NEW_AF_MARK.BUY_CLOTHES:
                eventName = FirebaseAnalytics.EventSpendVirtualCurrency;
                af_mark = BUY_CLOTHES;
                break;
            case NEW_AF_MARK.BUY_ROLES:
                eventName = FirebaseAnalytics.EventSpendVirtualCurrency;
                af_mark = BUY_ROLES;
                break;
            case NEW_AF_MARK.PVP_MATCH:
                eventName = FirebaseAnalytics.EventSelectContent;
                af_mark = PVP_MATCH;
                break;
            case NEW_AF_MARK.JOIN_WEEK_MATCH:
                eventName = FirebaseAnalytics.EventSelectContent;
                af_mark = JOIN_WEEK_MATCH;
                break;
            case NEW_AF_MARK.JOIN_CHAMPION_MATCH:
                eventName = FirebaseAnalytics.EventSelectContent;
                af_mark = JOIN_CHAMPION_MATCH;
                break;
            case NEW_AF_MARK.FINISH_ACTIVITY:
                eventName = FirebaseAnalytics.EventUnlockAchievement;
                af_mark = FINISH_ACTIVITY;
                break;
            case NEW_AF_MARK.LEARN_SKILL:
                eventName = FirebaseAnalytics.EventUnlockAchievement;
                af_mark = LEARN_SKILL;
                break;
        }
        mark_value = resp.value.ToString();
        Debug.Log("new firebase mark--------" + af_mark + "---" + mark_value);
        FirebaseAnalytics.LogEvent(eventName, new Parameter(af_mark, mark_value));
    }

   
    public void MarkFirstInGame()
    {
        // The "fireb-" prefix keeps this flag apart from AppsFlyerManager's flag, which is stored
        // under the bare device UUID, so each service records its own first launch.
        int isFirstInGame = PlayerPrefs.GetInt("fireb-" + ThirdPartManager.GetDeviceUUID());
        Debug.Log("firebase first in game ---- " + isFirstInGame);
        // GetInt returns 0 for a missing key, so only a device with no stored flag gets past this
        // check.
        if (isFirstInGame > 0)
        {
            return;
        }
        isFirstInGame = 1;
        // The event carries the integer 1 under the FIRST_IN_GAME key, and the flag is stored only
        // after the event is logged.
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventAppOpen, new Parameter(FIRST_IN_GAME, isFirstInGame));
        PlayerPrefs.SetInt("fireb-"+ ThirdPartManager.GetDeviceUUID(), isFirstInGame);
    }


}
