/*
 * Loads and shows a rewarded video on request and, once the player has earned the reward and
 * closed the ad, asks the game server to grant it. LoadRBvideo stores the video type and starts a
 * load, and OnAdLoaded shows the ad as soon as it arrives. OnAdRewarded sets canReward, and
 * OnAdClosed turns that flag into one RequestReward call for the stored type. ResponseRewardHandle
 * stores the returned video info on the player, shows the popup for the reply's type and fires
 * OnRefresh. The wait spinner is shown for each load or server request and is stopped on load
 * failure, on the server reply, or when the app resumes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;
using fogs.proto.msg;
using LuaInterface;

public class ModAdsManager : MonoSingleton<ModAdsManager> 
{
    /// <summary>
    /// Type 0 means no video, and LoadRBvideo ignores calls that pass it.
    /// </summary>
    private const uint VedioNoneType = 0;
    private RewardBasedVideoAd mRads;

    public Action OnRefresh;

    /// <summary>
    /// Type from the last LoadRBvideo call that was not 0. It is sent to the server when the ad
    /// closes and compared with the type in the reply.
    /// </summary>
    private uint vedioType;
    /// <summary>
    /// Set by OnAdRewarded and cleared by OnAdClosed, so a reward request goes out only for an ad
    /// that both rewarded and closed, and at most once per close.
    /// </summary>
    private bool canReward = false;

    void Awake()
    {
        AdMobInit();
        // Keeps the object across scene loads so the ad handlers attached in AdMobInit stay in
        // place.
        DontDestroyOnLoad(transform.gameObject);
    }

    public void AdMobInit()
    {
        Debug.Log("AdMobInit");
        string adUnitId =string.Empty;
        adUnitId = CommonFunction.GetLanguageTextString("AdmobIDAndroid");
        Debug.Log("admob id:" + adUnitId);
        MobileAds.Initialize(adUnitId);

        // The rewarded video object is a shared instance, and handlers are added with +=, so each
        // further AdMobInit call would attach every handler one more time.
        this.mRads = RewardBasedVideoAd.Instance;

        // Called when an ad request has successfully loaded.
        mRads.OnAdLoaded += this.OnAdLoaded;
        // Called when an ad request failed to load.
        mRads.OnAdFailedToLoad += this.OnAdFailedToLoad;
        // Called when an ad is shown.
        mRads.OnAdOpening += this.OnAdOpening;
        // Called when the ad starts to play.
        mRads.OnAdStarted += this.OnAdStarted;
        // Called when the user should be rewarded for watching a video.
        mRads.OnAdRewarded += this.OnAdRewarded;
        // Called when the ad is closed.
        mRads.OnAdClosed += this.OnAdClosed;
        // Called when the ad click caused the user to leave the application.
       mRads.OnAdLeavingApplication += this.OnAdLeavingApplication;
       
    }

    void OnAdLeavingApplication(object sender, EventArgs e)
    {
        Debug.Log("OnAdLeavingApplication");
   
    }

    void OnAdClosed(object sender, EventArgs e)
    {
        Debug.Log("OnAdClosed");
        // A close with no OnAdRewarded before it sends nothing to the server.
        if (canReward)
        {
            canReward = false;
            Debug.Log(vedioType);
            Debug.Log("ready to request reward :" + vedioType);
            RequestReward(vedioType);
        }
    }

    void OnAdRewarded(object sender, Reward e)
    {
        Debug.Log("OnAdRewarded");
        if (!canReward)
        {
            Debug.Log("canreward value set");
            canReward = true;
        }

    }

    /// <summary>
    /// The spinner is stopped each time the app returns to the foreground, for example when the
    /// full-screen ad hands control back.
    /// </summary>
    public void OnApplicationPause(bool pause)
    {
        if (pause == false)
        {
            UIManager.Instance.m_uiWait.StopWait();
        }
    }

    void OnAdStarted(object sender, EventArgs e)
    {
        Debug.Log("OnAdStarted");
    }

    void OnAdOpening(object sender, EventArgs e)
    {
        Debug.Log("OnAdOpening");

    }

    void OnAdFailedToLoad(object sender, AdFailedToLoadEventArgs e)
    {
        UIManager.Instance.m_uiWait.StopWait();
        Debug.Log("OnAdFailedToLoad:" + e.Message);
    }

    void OnAdLoaded(object sender, EventArgs e)
    {
        Debug.Log("OnAdLoaded");
        // The ad plays as soon as it loads, so each successful LoadRBvideo leads straight to
        // playback.
        if (mRads.IsLoaded())
        {
            mRads.Show();
            // Rewarded video is shown.
        }
        else
        {
            Debug.Log("mod ads is loading now");
            // Rewarded video not loaded.
        }
    }

    /// <summary>
    /// Type 0 means none and returns early. The spinner is shown before the unit id check, and an
    /// empty unit id stops it again before returning.
    /// </summary>
    public void LoadRBvideo(uint vtype = VedioNoneType)
    {
        Debug.Log("LoadRBvideo");
        if (vtype != VedioNoneType)
        {
            vedioType = vtype;
        }
        else
        {
            return;
        }
        UIManager.Instance.m_uiWait.ShowWait(true, -1f, 16);
        string  unitId= string.Empty;

        unitId = CommonFunction.GetLanguageTextString("AdmobUnitAndroid");
 
        Debug.Log("unit_id:" + unitId);
        if (string.IsNullOrEmpty(unitId))
        {
            Debug.Log("unit_id is empty or null");
            UIManager.Instance.m_uiWait.StopWait();
            return;
        }

        Debug.Log("add test device id");
        AdRequest request = null;
        string strDevice = string.Empty;
        strDevice = CommonFunction.GetLanguageTextString("AdmobTestDeviceAndroid");
        
        Debug.Log("admob device android:" + strDevice);

      
        // The request always carries the configured test device id, whatever value the text lookup
        // returned.
        request = new AdRequest.Builder().AddTestDevice(strDevice).Build();
       

        mRads.LoadAd(request, unitId);
    }

    #region network
    public void RequestReward(uint vtype)
    {
        UIManager.Instance.m_uiWait.ShowWait(true, -1f, 16);
        var req = new fogs.proto.msg.AlreadyWatchVideo();
        req.type = vtype;

        // The handler is added for each request and removed again in ResponseRewardHandle, so one
        // reply is handled per request.
        GameSystem.Instance.mNetworkManager.m_platMsgHandler.RegisterHandler(MsgID.AlreadyWatchVideoRespID, ResponseRewardHandle);
        GameSystem.Instance.mNetworkManager.m_platConn.SendPack(0, req, MsgID.AlreadyWatchVideoID);
    }

    private void ResponseRewardHandle(Pack pack)
    {
        UIManager.Instance.m_uiWait.StopWait();
        GameSystem.Instance.mNetworkManager.m_platMsgHandler.UnregisterHandler(MsgID.AlreadyWatchVideoRespID, ResponseRewardHandle);
        var resp = pack.Deserialize<fogs.proto.msg.AlreadyWatchVideoResp>();
        // Result 0 is success and result 1 shows a limit message. Any other result only stops the
        // spinner.
        if (resp.result == 0)
        {
            // A mismatch is only logged. The reply's own type chooses the popup below.
            if (resp.type != vedioType)
            {
                Debug.LogWarning("types different!");
            }
            Singleton<MainPlayer>.Instance.adsInfo = resp.viedo_info;

             // Types 1, 2 and 5 list item awards, and type 3 shows a fixed text. Any other type
             // shows no popup but still updates the player and fires OnRefresh.
             if (resp.type == 1 || resp.type == 2 || resp.type == 5)
                {
                    ShowGoodsPopup(resp.awards);
                }
             else if (resp.type == 3)
             {
                 CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("DBBUFF_GETTED"));
             }


             if (OnRefresh != null)
                 OnRefresh();
             // OnRefresh is cleared after a success, so callers must set it again before the next
             // video.
             OnRefresh = null;
        }
        else if (resp.result == 1)
        {
            if(resp.type ==3)
            {
                CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("REACH_MAX"));
            }
            else
            {
                CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("GET_ARRIVE_COUNT"));
            }
        }
    }

    /// <summary>
    /// Creates the acquisition popup and passes each award's id and value to its SetGoodsData
    /// function in list order. It then brings the panel to the front, and an empty list still shows
    /// the popup.
    /// </summary>
    private void ShowGoodsPopup(List<KeyValueData> awards)
    {
            LuaComponent lc = UIManager.Instance.CreateUI("Prefab/GUI/GoodsAcquirePopup", null).GetComponent<LuaComponent>(); 
        LuaFunction func = lc.table["SetGoodsData"] as LuaFunction; 

        foreach (var e in awards)
        {
            func.Call(lc.table, e.id, e.value);
        } 

        UIManager.Instance.BringPanelForward(lc.gameObject);

    }
    #endregion

    private void OnDestroy()
    {
   
    }
}
