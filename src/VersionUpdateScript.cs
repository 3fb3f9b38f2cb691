using System;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Loader;
using SDKManager;
using System.Collections.Generic;

public class VersionUpdateScript : MonoBehaviour
{
    public static VersionUpdateScript Instance;

    private Transform m_Trans;
    private UILabel m_LoadingLbl;
    private UILabel m_CheckingTipsLbl;
    private GameObject m_CheckingTipsGo;
    private UILabel m_VersionLbl;
    private GameObject m_ProgressBarGo;
    private UIProgressBar m_ProgressBar;
    private GameObject m_TipsGo;
    private Transform m_TipsTrans;
    private GameObject m_TimeOut;
    private GameObject m_TimeOutBtn;
    private GameObject m_NetworkError;
    private GameObject m_NetworkErrorBtn;
    private GameObject m_TipsSureBtn;
    private GameObject m_TipsCanelBtn;
    private UILabel m_TipsLal;
    private Transform transBottomText;
    private string m_LoadingTipsInfo = string.Empty;
    private float m_ProgressPeracent;
    private bool m_IsShowUpdateProgressBar;
    private TipsMessage messageType;
    private string m_TipsMessage = String.Empty;
    private readonly object m_TipsLock = new object();
    private bool m_IsShowUpdateCheckingTips = true;

    private readonly int CHECK_WIFISATE_RES_SIZE = 10; // mb
    private readonly int POP_TIME_OUT = 30; // s

    private void Awake()
    {
        Debug.Log("mxdy version update script awake");
        CCommonPath.IS_DEV = true;
        GlobalConst.isAssetBundle = true;

        Instance = this;
        LoginManager.Instance.SetTouchEnable(true);
        Screen.sleepTimeout = -1;
        this.transBottomText = this.transform.Find("Bottom");
        this.transBottomText.gameObject.SetActive(false);

        Debug.Log("mxdy version update script awake end");
    }

    void OnDestroy()
    {
        var uis = gameObject.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < uis.Length; i++)
        {
            uis[i].atlas = null;
            uis[i] = null;
        }
    }

    void Start()
    {
        Debug.Log("mxdy version update script start end");
        m_Trans = transform;
        m_LoadingLbl = m_Trans.Find("Update/Progress/Tips").GetComponent<UILabel>();
        m_CheckingTipsGo = m_Trans.Find("Update/UpdateCheckingTips").gameObject;
        m_CheckingTipsLbl = m_CheckingTipsGo.GetComponent<UILabel>();
        m_VersionLbl = m_Trans.Find("BottomRight/Version").GetComponent<UILabel>();
        m_ProgressBarGo = m_Trans.Find("Update/Progress").gameObject;
        m_ProgressBar = m_Trans.Find("Update/Progress/BarBack").GetComponent<UIProgressBar>();

        m_TipsGo = m_Trans.Find("PopupUpdateTip").gameObject;
        m_TipsTrans = m_TipsGo.transform;
        m_TipsSureBtn = m_TipsTrans.Find("Window/ButtonOK").gameObject;
        m_TipsCanelBtn = m_TipsTrans.Find("Window/ButtonCancel").gameObject;
        m_TipsLal = m_TipsTrans.Find("Window/Message").GetComponent<UILabel>();

        m_TimeOut = m_Trans.Find("PopupTimeOut").gameObject;
        m_TimeOutBtn = m_TimeOut.transform.Find("Window/ButtonOK").gameObject;
        m_NetworkError = m_Trans.Find("PopupNotice").gameObject;
        m_NetworkErrorBtn = m_NetworkError.transform.Find("Window/Button").gameObject;

        Init();
        StartCoroutine(PopTimeOut());
    }

    private void Init()
    {
        Debug.Log("mxdy version update script init");
        m_TipsGo.SetActive(false);
        ChangeVersionLabel();

        VersionUpdateManager.Instance.OnDownLoadPeracent = OnDownLoadPeracentChanged;
        VersionUpdateManager.Instance.OnDecompressionPeracent = OnDecompressionPeracent;
        VersionUpdateManager.Instance.OnUpdateFinished = OnUpdateFinished;
        VersionUpdateManager.Instance.OnUpdateTips = OnUpdateTips;
        VersionUpdateManager.Instance.OnUpdateCheckingTips = UpdateCheckingTips;
        VersionUpdateManager.Instance.OnChangeCheckingTipsState = ChangeCheckingTipsState;
        VersionUpdateManager.Instance.OnChangeProgressBarGoState = ChangeProgressBarGoState;

        if (PlatformPrivilegeManager.PlatformFlag)  //平台特殊逻辑
        {
            SDKUpdateManager.Instance.Init();

            SDKUpdateManager.Instance.OnCheckUpdateEvent = OnCheckUpdateEvent;
            SDKUpdateManager.Instance.OnDownloadAppProgressEvent = OnDownloadAppProgressEvent;
            SDKUpdateManager.Instance.OnDownloadAppStateEvent = OnDownloadAppStateEvent;
            SDKUpdateManager.Instance.OnDownloadYYBProgressEvent = OnDownloadYYBProgressEvent;
            SDKUpdateManager.Instance.OnDownloadYYBStateEvent = OnDownloadYYBStateEvent;
        }

        UIEventListener.Get(m_TipsSureBtn).onClick = OnTipsSureBtnClick;
        UIEventListener.Get(m_TipsCanelBtn).onClick = OnTipsCanelBtnClick;
        UIEventListener.Get(m_TimeOutBtn).onClick = OnCloseTimeOutDlg;

        LoginManager.Instance.SetTouchEnable(true);
        Screen.sleepTimeout = -1;

        VersionUpdateManager.Instance.UpdateStep(UpdateStepType.CheckAppDataInfo);
        Debug.Log("mxdy version update script init end");
    }

    private void Update()
    {
        List<UpdateStep> list = VersionUpdateManager.Instance.GetUpdateStepList();
        if (null != list)
        {
            for (int index = 0; index < list.Count; ++index)
            {
                UpdateStep info = list[index];
                switch (info.Step)
                {
                    case UpdateStepType.CheckAppDataInfo:
                        VersionUpdateManager.Instance.CheckAppData();
                        break;

                    case UpdateStepType.CheckAppResVersionInfo: //  检测appversion.txt
                        StartCoroutine(VersionUpdateManager.Instance.CheckAppResVersion());
                        break;

                    case UpdateStepType.CheckVersionInfo: //  检测和服务器请求的版本信息
                        StartCoroutine(VersionUpdateManager.Instance.CheckUpdateInfo());
                        break;

                    case UpdateStepType.UpdateVersionFinish:  //  更新完了检测到有更新完成
                        CDynamicLoader.Instance.Init();

                        LoadResouces();
                        break;

                    case UpdateStepType.BundleInitError://   更新完成后分析文件失败
                        OnUpdateTips(TipsMessage.AanalysisStreamAssetsInfoFail);
                        break;

                    case UpdateStepType.LoadStartUpScene:
                        if (m_TimeOut.activeSelf)
                        {
                            m_TimeOut.SetActive(false);
                        }

                        Application.targetFrameRate = 30;
                        StartCoroutine(InitLuaAndChangeScene());
                        break;

                    case UpdateStepType.ChangeVersionLabel:
                        ChangeVersionLabel();
                        break;

                    case UpdateStepType.ShowTipsMessage:
                        OnUpdateTips((TipsMessage)info.Parameter);
                        break;
                    case UpdateStepType.DownLoad:
                        System.Threading.Thread th = new System.Threading.Thread(VersionUpdateManager.Instance.DownLoadRes);
                        th.Start();
                        break;
                    case UpdateStepType.CheckNetState:
                        CheckBeforDownLoadState();
                        break;
                    case UpdateStepType.NetworkRestricted:
                        ShowNetworkRestrict();
                        break;
                }
            }
        }

        if (m_LoadingLbl != null)
        {
            m_LoadingLbl.text = m_LoadingTipsInfo;
        }

        if (m_ProgressBar != null)
        {
            m_ProgressBar.value = m_ProgressPeracent;
        }

        if (m_IsShowUpdateProgressBar != m_ProgressBarGo.activeSelf)
        {
            NGUITools.SetActive(m_ProgressBarGo, m_IsShowUpdateProgressBar);
        }

        if (m_IsShowUpdateCheckingTips != m_CheckingTipsGo.activeSelf)
        {
            NGUITools.SetActive(m_CheckingTipsGo, m_IsShowUpdateCheckingTips);
        }

        if (m_CheckingTipsGo.activeSelf)
        {
            lock (m_TipsLock)
            {
                m_CheckingTipsLbl.text = m_TipsMessage;
            }
        }
    }

    IEnumerator PopTimeOut()
    {
        yield return new WaitForSeconds(POP_TIME_OUT);
        m_TimeOut.SetActive(true);
    }

    void CheckBeforDownLoadState()
    {
        if (VersionUpdateManager.Instance.IsHaveResNeedLoad())
        {
            float resSize = VersionUpdateManager.Instance.GetUpdateResSize();
            if (resSize >= CHECK_WIFISATE_RES_SIZE && Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                OnUpdateTips(TipsMessage.NotWifi);
            }
            else
            {
                VersionUpdateManager.Instance.UpdateStep(UpdateStepType.DownLoad);
            }
        }
        else
        {
            OnUpdateFinished();
        }
    }

    void ChangeVersionLabel()
    {
        if (m_VersionLbl != null)
        {
            m_VersionLbl.text = GlobalConst.GetVersionStr();
        }
    }

    void ShowNetworkRestrict()
    {
        UILabel _desc = m_NetworkError.transform.Find("Window/Rule/1/1/Label").GetComponent<UILabel>();
        if (_desc != null)
        {
            _desc.text = CommonFunction.GetLanguageTextString("POPUP_NOTICE");
        }
        m_NetworkError.SetActive(true);
        m_NetworkError.transform.Find("Window/Rule").GetComponent<UIScrollView>().ResetPosition();
        UIEventListener.Get(m_NetworkErrorBtn).onClick = delegate(GameObject go)
        {
            StartCoroutine(VersionUpdateManager.Instance.CheckUpdateInfo());
            m_NetworkError.SetActive(false);
        };
    }

    private void ShowMessageTips(TipMessageStruct obj)
    {
        ChangeCheckingTipsState(false);

        m_TipsLal.text = obj.message;
        messageType = obj.msgType;

        switch (messageType)
        {
            case TipsMessage.NONE:
                break;
            case TipsMessage.VersionUpdateFaildConfigError:
            case TipsMessage.AanalysisStreamAssetsInfoFail:
            case TipsMessage.VersionUpdateFaildCheckCRCError:
                {
                    Vector3 pos = m_TipsSureBtn.transform.localPosition;
                    pos.x = 0;
                    m_TipsSureBtn.transform.localPosition = pos;
                    m_TipsCanelBtn.SetActive(false);
                    m_TipsSureBtn.SetActive(true);
                }
                break;

            case TipsMessage.VersionUpdateForce:
            case TipsMessage.VersionUpdateFree:
            case TipsMessage.VersionYYBFailed:
            case TipsMessage.VersionUpdateFaildNetWorkError:
            case TipsMessage.VersionUpdateFaildExtractZipError:
            case TipsMessage.NotWifi:
                {
                    Vector3 pos = m_TipsCanelBtn.transform.localPosition;
                    pos.x = -pos.x;
                    m_TipsSureBtn.transform.localPosition = pos;
                    m_TipsCanelBtn.SetActive(true);
                    m_TipsSureBtn.SetActive(true);
                }
                break;
        }

        m_TipsGo.SetActive(true);
    }

    private void UpdateCheckingTips(string tips)
    {
        lock (m_TipsLock)
        {
            m_TipsMessage = tips;
        }
        ChangeCheckingTipsState(true);
    }

    private void ChangeCheckingTipsState(bool isShow)
    {
        m_IsShowUpdateCheckingTips = isShow;
    }

    private void ChangeProgressBarGoState(bool isShow)
    {
        m_IsShowUpdateProgressBar = isShow;
    }

    public void OnDecompressionPeracent(float peracent)
    {
		peracent *= 0.99f;
		m_LoadingTipsInfo = string.Format("{0}：{1}", CommonFunction.GetLanguageTextString("DECOMP"), peracent.ToString("0.00%"));
		m_ProgressPeracent = peracent;
    }

    public void OnDownLoadPeracentChanged(long currentSize, long totalSize)
    {
		float peracent = (float)currentSize / totalSize;
        m_LoadingTipsInfo = string.Format("{0}：  {1}/{2}", CommonFunction.GetLanguageTextString("DOWNLOAD_RES"), Downloader.GetSizeStr(currentSize), Downloader.GetSizeStr(totalSize));
        m_ProgressPeracent = peracent;
    }

    public void OnUpdateFinished()
    {
        if (VersionUpdateManager.Instance.ZipContainDLL)
        {
            VersionUpdateManager.Instance.UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.DLL_UPDATE);
            return;
        }
        m_ProgressPeracent = 0.99f;
        ChangeCheckingTipsState(false);
        ChangeProgressBarGoState(true);
        m_LoadingTipsInfo = string.Format(CommonFunction.GetLanguageTextString("INIT_SCENE_RES"));
        VersionUpdateManager.Instance.UpdateStep(UpdateStepType.UpdateVersionFinish);
    }

    public void OnUpdateTips(TipsMessage msgType)
    {
        string message = string.Empty;
        switch (msgType)
        {
            case TipsMessage.CheckAppResVersionError:
                message = CommonFunction.GetLanguageTextString("GAME_VERSION");
                break;
            case TipsMessage.AanalysisStreamAssetsInfoFail:
                message = CommonFunction.GetLanguageTextString("GAME_VERSION");
                break;
            case TipsMessage.VersionUpdateForce:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FORCE");
                break;
            case TipsMessage.VersionUpdateFree:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FREE");
                break;
            case TipsMessage.VersionYYBFailed:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FREE");
                break;
            case TipsMessage.VersionUpdateFaildConfigError:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FAIL_CONF_ERROR");
                break;
            case TipsMessage.VersionUpdateFaildNetWorkError:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FAIL_NETWORK_ERROR");
                break;
            case TipsMessage.VersionUpdateFaildExtractZipError:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDAGE_FAILD_EXZIP_ERROR");
                break;
            case TipsMessage.NotWifi:
                message = CommonFunction.GetLanguageTextString("NOTWIFI");
                break;
            case TipsMessage.NetworkRestricted:
                message = CommonFunction.GetLanguageTextString("NETWORK_NO_OPEN");
                break;
            case TipsMessage.VersionUpdateFaildCheckCRCError:
                message = CommonFunction.GetLanguageTextString("VERSION_UPDATE_FAILD_CHECK_CRC_ERROR");
                break;
            case TipsMessage.DLL_UPDATE:
                message = CommonFunction.GetLanguageTextString("GMAE_UPDAGE_NEED_RESET");
                break;
        }

        TipMessageStruct msgStruct = new TipMessageStruct { message = message, msgType = msgType };
        ShowMessageTips(msgStruct);
    }


    private void OnTipsSureBtnClick(GameObject go)
    {
        switch (messageType)
        {
            case TipsMessage.VersionUpdateForce:
            case TipsMessage.VersionUpdateFree:
                CommonFunction.OpenURL(VersionUpdateManager.Instance.BIGVersionDonwLoaderUrl);
                break;
			case TipsMessage.NotWifi:
				VersionUpdateManager.Instance.UpdateStep(UpdateStepType.DownLoad);
		    	break;
            case TipsMessage.VersionYYBFailed:
                CommonFunction.OpenURL(VersionUpdateManager.Instance.BIGVersionDonwLoaderUrl);
                break;
            case TipsMessage.VersionUpdateFaildConfigError:
            case TipsMessage.AanalysisStreamAssetsInfoFail:
            case TipsMessage.VersionUpdateFaildCheckCRCError:
                Debug.Log("退出游戏");
                Application.Quit();
                break;
			case TipsMessage.CheckAppResVersionError:
            case TipsMessage.VersionUpdateFaildNetWorkError:
            case TipsMessage.VersionUpdateFaildExtractZipError:
                VersionUpdateManager.Instance.UpdateStep(UpdateStepType.CheckAppDataInfo);
                break;
            case TipsMessage.DLL_UPDATE:
                OnSureRestart();
                break;

        }
        m_TipsGo.SetActive(false);
    }

    private void OnCloseTimeOutDlg(GameObject go)
    {
        m_TimeOut.SetActive(false);
        StartCoroutine(PopTimeOut());
    }

    void OnSureRestart()
    {
#if UNITY_ANDROID
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        if (null != jc)
        {
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("ReStart");
        }
        else
        {
            Debug.LogError("com.unity3d.player.UnityPlayerActivity" + " null");
        }
#endif
    }
    private void OnTipsCanelBtnClick(GameObject go)
    {
        switch (messageType)
        {
            case TipsMessage.VersionUpdateFree:
                VersionUpdateManager.Instance.UpdateStep(UpdateStepType.CheckNetState);
                break;
			case TipsMessage.CheckAppResVersionError:
            case TipsMessage.VersionUpdateForce:
            case TipsMessage.VersionYYBFailed:
            case TipsMessage.VersionUpdateFaildNetWorkError:
            case TipsMessage.VersionUpdateFaildExtractZipError:
            case TipsMessage.NotWifi:
            default:
                Debug.Log("退出游戏");
                Application.Quit();
                break;
        }
        m_TipsGo.SetActive(false);
    }


    void OnApplicationPause(bool pause)
    {
        if (!pause)
        {
            UIManager.AdaptiveUI();
        }
    }

    #region 更新检测状态
    // SDKUpdateStatusHandler
    void OnCheckUpdateEvent(long newApkSize, string newFeature, long patchSize, int status, string updateDownloadUrl, int updateMethod)
    {
        Debug.LogFormat("YYB::OnCheckUpdateEvent  state:{0}   updateMethod:{1}", status, updateMethod);

        if (status == 0 && (updateMethod == 1 || updateMethod == 2))
        {
            bool isUsingYYB = SDKUpdateManager.Instance.CheckYYBInstalled() == 0;
            SDKUpdateManager.Instance.StartUpdate(isUsingYYB);
            ChangeProgressBarGoState(!isUsingYYB);
        }
        else
        {
            CommonFunction.OpenURL(VersionUpdateManager.Instance.BIGVersionDonwLoaderUrl);
        }
    }

    // SDKDownloadAppProgressHandler
    void OnDownloadAppProgressEvent(long receiveDataLen, long totalDataLen)
    {
        Debug.LogFormat("OnDownloadAppProgressEvent {0} : {1}", receiveDataLen, totalDataLen);

        OnDownLoadPeracentChanged(receiveDataLen, totalDataLen);
    }

    void OnDownloadAppStateEvent(int state, int errorCode, string errorMsg)
    {
        Debug.LogFormat("OnDownloadAppStateEvent {0} => {1} : {2}", state, errorCode, errorMsg);

        bool isFail = false;
        bool isSucc = false;
        if (SDKUpdateManager.Instance.UseYYB)
        {
            isFail = (state == (int)SDKUpdateManager.SDKDownloadState.DOWNLOAD_STATE_FAIL);
            isSucc = (state == (int)SDKUpdateManager.SDKDownloadState.DOWNLOAD_STATE_COMPLETED);
        }
        else
        {
            isFail = (state == 2);
            isSucc = (state == 0);
        }

        if (isFail)
        {
            OnUpdateTips(TipsMessage.VersionYYBFailed);
        }
        else if (isSucc)
        {
            Debug.Log("OnDownloadAppStateEvent OK");
        }
    }

    // SDKDownloadYYBProgressHandler
    void OnDownloadYYBProgressEvent(string url, long receiveDataLen, long totalDataLen)
    {
        Debug.LogFormat("OnDownloadYYBProgressEvent {0} : {1}", receiveDataLen, totalDataLen);

        OnDownLoadPeracentChanged(receiveDataLen, totalDataLen);
    }

    // SDKDownloadYYBStateHandler
    void OnDownloadYYBStateEvent(string url, int state, int errorCode, string errorMsg)
    {
        Debug.LogFormat("OnDownloadYYBStateEvent {0} => {1} : {2}", state, errorCode, errorMsg);
        if (state == (int)SDKUpdateManager.SDKDownloadState.DOWNLOAD_STATE_FAIL)
        {
            OnUpdateTips(TipsMessage.VersionYYBFailed);
        }
        else if (state == (int)SDKUpdateManager.SDKDownloadState.DOWNLOAD_STATE_COMPLETED)
        {
            Debug.Log("OnDownloadYYBStateEvent OK");
        }
    }

    #endregion

    /*  加载bundle资源  */
    private void LoadResouces()
    {
        if (GlobalConst.isAssetBundle)
        {
            LuaScriptMgr.luaBundle = load("lua.ab");
            LuaHelper.protoBundle = load("proto.ab");
            /*  加载配置文件  */
            if (Directory.Exists(CCommonPath.AB_ROOT_DIR))
            {
                string[] filePaths = Directory.GetFiles(CCommonPath.AB_ROOT_DIR);
                foreach (string path in filePaths)
                {
                    if (path.Contains("config") || path.Contains("Config"))
                    {
                        string fileName = path.Substring(path.LastIndexOf("/") + 1).ToLower();
                        string key = fileName.Substring(0, fileName.LastIndexOf("."));
                        Debug.Log("读取的config ab：" + key);
                        ClientConfigCustomizer.configBundle[key] = load(fileName);
                    }
                }
            }
        }

        VersionUpdateManager.Instance.UpdateStep(UpdateStepType.LoadStartUpScene);
    }

    private AssetBundle load(string path)
    {
        AssetBundle ab = null;
        string targetPath = CCommonPath.GetBundlePath(path, true);
        if (File.Exists(targetPath))
        {
            byte[] bytes = File.ReadAllBytes(targetPath);
            byte[] decrypted = CryptographyHelper.DES.DESDecrypt(bytes);
            ab = AssetBundle.LoadFromMemory(decrypted);
        }
        return ab;
    }

    IEnumerator InitLuaAndChangeScene()
    {
        LoginManager.Instance.SetTouchEnable(false);

        yield return null;
        yield return LuaMgr.Instance.initDoFile();
        yield return null;

        Debug.Log("start up!");
        SceneManager.LoadScene("Startup");

    }

}
