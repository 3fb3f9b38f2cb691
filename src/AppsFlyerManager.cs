using System.Collections.Generic;
using UnityEngine;
using fogs.proto.msg;

public class AppsFlyerManager : MonoSingleton<AppsFlyerManager>
{   
    public const string CREATE_CORPS = "uminton_create_corps";
    public const string IOS_ANDROID_PURCHER = "uminton_normal_purcher";
    public const string MYCARD_PURCHER = "uminton_mycard_purcher";
    public const string BUY_CLOTHES = "uminton_buy_clothes";
    public const string BUY_ROLES = "uminton_buy_roles";
    public const string PVP_MATCH = "uminton_pvp_match";
    public const string JOIN_WEEK_MATCH = "uminton_week_match";
    public const string JOIN_CHAMPION_MATCH = "uminton_champion_match";
    public const string FINISH_ACTIVITY = "uminton_finish_activity";
    public const string LEARN_SKILL = "uminton_learn_skil";
    public const string FIRST_IN_GAME = "uminton_first_in_game";
    public AppsFlyerTrackerCallbacks callbacks;
    public string product_id = string.Empty;
    private void Awake()
    {
        DontDestroyOnLoad(transform.gameObject);
    }

    public void init()
    {
        Debug.Log("初始化af");
        string appsFlyerKey = CommonFunction.GetLanguageTextString("AppsFlyerKey");
        Debug.Log("flyerkey:" + appsFlyerKey);
        AppsFlyer.setAppsFlyerKey(appsFlyerKey);
        AppsFlyer.setIsDebug(true);
        AppsFlyer.setCollectIMEI(true);
#if UNITY_ANDROID
        string appID = CommonFunction.GetLanguageTextString("AFAppIDAndroid");
        Debug.Log("af appid android:"+appID);
        AppsFlyer.setAppID(appID);
        AppsFlyer.setCollectAndroidID(true);
#elif UNITY_IOS

#endif
        AppsFlyer.init(appsFlyerKey, "AppsFlyerTrackerCallbacks");
        callbacks = new AppsFlyerTrackerCallbacks();
        MarkFirstInGame();
    }

    public void SetUserId()
    {
       string uid = string.Empty;
        if (!string.IsNullOrEmpty(USSDKConst.userId))
        {
            uid = USSDKConst.userId;
        }
        AppsFlyer.setCustomerUserID(uid);
    }
    public string GetAppsFlyerId()
    {
        return AppsFlyer.getAppsFlyerId();
    }
    void SetcustomerUserID(string userId)
    {
        if (!string.IsNullOrEmpty(userId))
        {
                AppsFlyer.setCustomerUserID(userId);
        }
        else
        {
                Debug.LogWarning("AppsFlyer setting userId is empty");
        }
    }

    public void TrackingRevenue(string revenue,string coupons,string pid)
    {
        string event_name = "uminton_purcher_log";
        
        Dictionary<string, string> Parameters = new Dictionary<string, string>();
        Parameters.Add("af_revenue", revenue);
        Parameters.Add("af_currency", "THB");
        Parameters.Add("af_content_id", coupons);
        Parameters.Add("af_param_1", pid);
#if UNITY_ANDROID
        AppsFlyer.trackRichEvent(event_name, Parameters);
#elif UNITY_IOS
        AppsFlyer.trackRichEvent(event_name,Parameters);
#endif
    }

    public void AFRecharge(string pid)
    {
        uint pay = (uint)GameSystem.Instance.VipPrivilegeConfig.GetRecharge(product_id);
        uint coupons = (uint)GameSystem.Instance.VipPrivilegeConfig.GetCoupons(product_id);
        
        if(pay == 0 || coupons == 0)
        {
            foreach(var reward in Singleton<MainPlayer>.Instance.RechargeLimitedList)
            {
                if(reward.ios_pid == product_id)
                {
                    pay = (uint)reward.current_price;
                    coupons = 0;
                    break;
                }
            }
        }

        TrackingRevenue((pay / 100.0).ToString(), coupons.ToString(), pid);
    }
    /// <summary>
    /// 类型 ： 等级提升 -  af_level_achieved
    /// 类型：登录 - af_login（暂时不用）
    /// 类型：分享 - af_share
    /// 类型： 解锁一张卡 - af_achievement_unlocked
    /// </summary>
    public void TrackingInappEvent(string event_name,string value)
    {
            Debug.Log("inappevent -- " + event_name);
            Debug.Log("value --" + value);
            
            var Parameters = new Dictionary<string, string>();
      
            switch (event_name)
            {
             case "af_level_achieved":
                Debug.Log("af等级提升");
                Parameters.Add("af_level", value);
                break;

             case "af_login":
                Debug.Log("af登录记录");
                Parameters.Add("af_login", value);
			    break;

             case "af_share":
                Debug.Log("af分享");
			    Parameters.Add("af_share", value);
			    break;

            case "af_achievement_unlocked":
                Debug.Log("af解锁角色");
			    Parameters.Add("af_achievement_unlocked", value);
			    break;

            case"android_id":
                Debug.Log("android_id");
                Parameters.Add("android_id", value);
                break;

        }
         Debug.Log("af event sent --- " + event_name);
         Debug.Log("af value sent -- " + value);
         AppsFlyer.trackRichEvent(event_name, Parameters);
    }
   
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
    public void NewAFMark(UpdateAppsflyerInfo resp)
    {
        string af_mark = string.Empty;
        string mark_value = string.Empty;
        NEW_AF_MARK mark = (NEW_AF_MARK)resp.index;
        switch(mark)
        {
            case NEW_AF_MARK.CREATE_CORPS:
                af_mark = CREATE_CORPS;
                break;
            case NEW_AF_MARK.IOS_ANDROID_PURCHER:
                af_mark = IOS_ANDROID_PURCHER;
                break;
            case NEW_AF_MARK.MYCARD_PURCHER:
                af_mark = MYCARD_PURCHER;
                break;
            case NEW_AF_MARK.BUY_CLOTHES:
                af_mark = BUY_CLOTHES;
                break;
            case NEW_AF_MARK.BUY_ROLES:
                af_mark = BUY_ROLES;
                break;
            case NEW_AF_MARK.PVP_MATCH:
                af_mark = PVP_MATCH;
                break;
            case NEW_AF_MARK.JOIN_WEEK_MATCH:
                af_mark = JOIN_WEEK_MATCH;
                break;
            case NEW_AF_MARK.JOIN_CHAMPION_MATCH:
                af_mark = JOIN_CHAMPION_MATCH;
                break;
            case NEW_AF_MARK.FINISH_ACTIVITY:
                af_mark = FINISH_ACTIVITY;
                break;
            case NEW_AF_MARK.LEARN_SKILL:
                af_mark = LEARN_SKILL;
                break;
        }
        mark_value = resp.value.ToString();

        Dictionary<string, string> Parameters = new Dictionary<string, string>();
        Parameters.Add(af_mark, mark_value);
        AppsFlyer.trackRichEvent(af_mark, Parameters);
        Debug.Log("new appsflyer mark--------" + af_mark + "---" + mark_value);
    }

    void MarkFirstInGame()
    {
        int isFirstInGame = PlayerPrefs.GetInt(ThirdPartManager.GetDeviceUUID());
        Debug.Log("af first in game ---- " + isFirstInGame);
        if(isFirstInGame > 0)
        {
            return;
        }
        Dictionary<string, string> Parameters = new Dictionary<string, string>();
        Parameters.Add(FIRST_IN_GAME, "Y");
        AppsFlyer.trackRichEvent(FIRST_IN_GAME, Parameters);
        PlayerPrefs.SetInt(ThirdPartManager.GetDeviceUUID(), 1);
    }
}
