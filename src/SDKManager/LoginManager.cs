/*
 * Runs the login screen and tracks which account and channel the player signs in with.
 * Constructing the singleton hooks scene loading, so each load of the Startup scene calls init.
 * init sets up helper managers, points their login callbacks at LoginSuccessUS and shows the login
 * layer. Login builds a panel whose buttons start GoogleLogin, FacebookLogin, GameCenterLogin or
 * TouristLogin. External sign-ins report back through LoginSuccessUS while the guest path finishes
 * at once, and both end in LoginSuccess, which removes the panel and fires LoginSuccessCallBack.
 * The Get* methods derive the channel, area, token and id values from the login type held by
 * USSDKManager.
 */
using System;
using System.Collections.Generic;
using Msdk;
using UnityEngine;
using UnityEngine.SceneManagement;
using fogs.proto.msg;

namespace SDKManager
{
    public class LoginManager : Singleton<LoginManager>
    {
        public delegate void OnLoginFail(object info = null);
        public delegate void OnLoginSuccess(string info);
        public delegate void OnNicNameGot(string nickName);

        /// <summary>
        /// The sceneLoaded handler is attached before any scene is checked, so a Startup scene
        /// loaded after construction runs init. The other calls set up their singleton managers
        /// once per instance.
        /// </summary>
        public LoginManager()
        {
            Debug.Log("draberex login manager");
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoadOver;

            // appsflyer init
            MonoSingleton<AppsFlyerManager>.Instance.init();

            Debug.Log("firebase init here");
            MonoSingleton<FirebaseControler>.Instance.MarkFirstInGame();

            Debug.Log("device info");
            MonoSingleton<USSDKManager>.Instance.CalDeviceInfo();
        }

        /// <summary>
        /// Root of the login UI layer. init and ReloadLogin set it, and Login creates the button
        /// panel under it.
        /// </summary>
        public Transform transform { get; set; }

        bool wechatDiffAcc = false;
        bool wechatNeedLogin = false;
        bool localLogined = false;
        bool SwitchAccount = false;
        string accessToken = string.Empty;
        /// <summary>
        /// Set to WAKEUP when an external sign-in starts and back to NORMAL on success or failure.
        /// LoginSuccessUS writes its name into the login info string.
        /// </summary>
        LoginType loginType = LoginType.AUTO;
        string loginState = "未登录";

        bool inited = false;
        LoginPlat channel_id = LoginPlat.PlatPC;
        string app_id = string.Empty;
        string open_id = string.Empty;
        private bool _LoginBtnEnabled = true;
        private bool isGuest;
        string loginAccount = string.Empty;
        float loginInterval = 30f;

        int loginFailTimes = 0;
        bool autoLoginTokenExpired = false;
        public bool iOS_Raeview_State = false;

        uint platform;
        uint loginPrivilege;

        /// <summary>
        /// Button panel created by Login. Null means the next Login call builds a new panel.
        /// </summary>
        GameObject LoginGo = null;
        /// <summary>
        /// Buttons of the current panel, kept so EnableLoginButton can toggle them. The list is
        /// cleared whenever the panel is destroyed.
        /// </summary>
        List<UIButton> LoginButtons = new List<UIButton>();
        /// <summary>
        /// Pending timeout that HandleTimeOutEvent acts on. None makes that handler do nothing.
        /// </summary>
        LoginTimeOutEvent timeoutEvent = LoginTimeOutEvent.None;
        public uint loginPlatSvrId { get; set; }

        public OnLoginFail LoginFailCallBack;
        public OnLoginSuccess LoginSuccessCallBack;
        public OnNicNameGot onNicNameGot;
        public bool EnableLoginButton
        {
            get
            {
                return _LoginBtnEnabled;
            }
            set
            {
                Debug.LogFormat("EnableLoginButton {0}", value);
                _LoginBtnEnabled = value;

                // Null entries, which include destroyed Unity objects, are skipped.
                foreach (UIButton button in LoginButtons)
                {
                    if (button != null)
                        button.enabled = value;
                }
            }
        }
        public void SetTouchEnable(bool enable = true)
        {
        }

        public void init()
        {
            Singleton<ShareManager>.Instance.Init();
            Singleton<SDKTools>.Instance.init();
            Singleton<SDKFriendsManager>.Instance.Init();
            MonoSingleton<USSDKManager>.Instance.onLoginUs = this.LoginSuccessUS;
            Singleton<GamecenterManager>.Instance.onLoginUs = this.LoginSuccessUS;

            // login UI created when reenter
            if (transform != null && transform.name == "UILogin(Clone)")
                return;
            GameObject go = UIManager.Instance.ShowUI(UILayers.Login);
            this.transform = go.transform;
            // Removing the handler before adding it keeps a single subscription, even though init
            // runs on every Startup load.
            Singleton<PlatNetwork>.Instance.onLoginPlatSrvSuccess -= OnLoginPlatServerSuccess;
            Singleton<PlatNetwork>.Instance.onLoginPlatSrvSuccess += OnLoginPlatServerSuccess;
        }
        /// <summary>
        /// Destroys the panel at once, unlike LoginSuccess, which waits 0.3 seconds. The next Login
        /// call then builds a fresh panel.
        /// </summary>
        public void ReloadLogin()
        {

            if (LoginGo != null)
            {
                GameObject.Destroy(LoginGo);
                LoginGo = null;
            }

            LoginButtons.Clear();
            // The list was just cleared, so this only resets the stored flag.
            EnableLoginButton = true;
            if (transform == null)
            {
                GameObject go = UIManager.Instance.ShowUI(UILayers.Login);
                this.transform = go.transform;
            }
        }

        /// <summary>
        /// Guest and SDK logins take the same steps (destroy the button panel, reset the fail
        /// count, set type NORMAL, fire the callback); only the guest branch marks the login a guest's.
        /// </summary>
        private void LoginSuccess(string loginInfo = null)
        {
            if (channel_id == LoginPlat.PlatGuest)//游客登陆，删除sdk界面，调用登陆成功回调
            {
                Debug.Log("LoginPlat.PlatGuest!!");
                isGuest = true;
                if (LoginGo != null)
                {
                    LoginButtons.Clear();
                    // LoginGo is cleared at once even though the destroy is delayed, so a Login
                    // call in the meantime builds a new panel.
                    GameObject.Destroy(LoginGo, 0.3f);
                    LoginGo = null;
                }
                loginFailTimes = 0;
                loginType = LoginType.NORMAL;

                if (LoginSuccessCallBack != null)
                {
                    LoginSuccessCallBack(loginInfo);
                }
                return;
            }
            isGuest = false;
            Debug.Log("删除sdk登录界面" + LoginGo);
            if (LoginGo != null)
            {
                LoginButtons.Clear();
                GameObject.Destroy(LoginGo, 0.3f);
                LoginGo = null;
                Debug.Log("已经删除sdk登录界面");
            }
            loginFailTimes = 0;
            loginType = LoginType.NORMAL;

            if (LoginSuccessCallBack != null)
            {
                LoginSuccessCallBack(loginInfo);
            }
        }

        /// <summary>
        /// Counts the failure, resets the type to NORMAL and calls Login before telling the caller.
        /// Login does nothing if the panel still exists.
        /// </summary>
        void LoginFail(object fail = null)
        {
            ++loginFailTimes;
            Debug.LogWarning("LoginFail");
            loginType = LoginType.NORMAL;
            Login();

            if (LoginFailCallBack != null)
            {
                LoginFailCallBack(fail);
            }
        }

        public bool ShowSwitch = false;
        public bool ShowLogout = false;

        /// <summary>
        /// Builds the info as name|true|type. For user abc after GoogleLogin this gives
        /// "abc|true|WAKEUP", because LoginSuccess only sets NORMAL afterwards.
        /// </summary>
        void LoginSuccessUS()
        {
            string loginInfo = USSDKConst.userName + "|" + "true" + "|" + loginType.ToString();
            ShowLogout = true;
            open_id = USSDKConst.userName;
            channel_id = LoginPlat.PlatUS;

            LoginSuccess(loginInfo);

        }

        public void GoogleLogin()
        {
            // Completion arrives later through LoginSuccessUS, which init assigned as the SDK
            // callback.
            loginType = LoginType.WAKEUP;
            MonoSingleton<USSDKManager>.Instance.google_info_get_only = false;
            MonoSingleton<USSDKManager>.Instance.GoogleSignIn();
        }

        public void FacebookLogin()
        {
            loginType = LoginType.WAKEUP;
            MonoSingleton<USSDKManager>.Instance.FbLogin();
        }

        public void GameCenterLogin()
        {
            loginType = LoginType.WAKEUP;
            Singleton<GamecenterManager>.Instance.Login();
        }

        /// <summary>
        /// Finishes the guest login locally. The open id is the device UUID and the channel is
        /// PlatGuest, so LoginSuccess takes its guest branch. Setting loginTypeUs to GUEST makes
        /// the Get* methods return guest values.
        /// </summary>
        public void TouristLogin()
        {
            Debug.Log("login type --" + MonoSingleton<USSDKManager>.Instance.loginTypeUs);
            string accAs = CommonFunction.GetConstString("TOURIST_ACCOUNT");
            string loginInfo = accAs + "|" + "true" + "|" + "true";
            open_id = ThirdPartManager.GetDeviceUUID();
            Debug.Log("open_id ----" + open_id);
            channel_id = LoginPlat.PlatGuest;
            MonoSingleton<USSDKManager>.Instance.loginTypeUs = LOGIN_TYPE_US.GUEST;
            ShowLogout = true;
            LoginSuccess(loginInfo);

            Debug.Log("游客登录");

        }




        /// <summary>
        /// Always returns false after logging, so AutoLogin always goes on to Login.
        /// </summary>
        bool LoginWithLocal()
        {
            Debug.Log("LoginManager userName" + LoginIDManager.GetLastLoginAccount());
            Debug.Log("LoginManager USSDKManager.Instance.loginTypeUs " + MonoSingleton<USSDKManager>.Instance.loginTypeUs);
            return false;
        }

        void NoSDKLogin()
        {
            Debug.Log("NoSDKLogin");
            // With no open id, the panel is hidden behind a tips popup and shown again when the
            // popup closes. This branch needs LoginGo to exist.
            if (string.IsNullOrEmpty(open_id))
            {
                LoginGo.SetActive(false);
                CommonFunction.ShowPopupMsg(CommonFunction.GetConstString("LOGIN_TIPS"), transform, delegate (GameObject go)
                {
                    LoginGo.SetActive(true);
                });
            }
            else
            {
                channel_id = LoginPlat.PlatPC;
                // For example, open id u1 gives "u1|true|false".
                string account =open_id+"|"+"true"+"|"+"false";
                ShowLogout = true;
                LoginSuccess(account);
            }
        }

        public bool IsGuest
        {
            get{ return this.isGuest; }
        }

        /// <summary>
        /// Always true, so GetLoginAccName never takes its open_id branch.
        /// </summary>
        public bool withSDK
        {
            get
            {
                return true;
            }
        }

        public void Login()
        {
            Debug.Log("LoginManager.Login()*********");
            Debug.Log("LoginGo-->" + LoginGo);
            // The panel is built only when none exists, so repeated calls from LoginFail, Switch
            // or a timeout do not attach the click handlers twice.
            if (LoginGo == null)
            {
                Debug.Log("LoginGo is null");
                LoginGo = GameSystem.Instance.mClient.mUIManager.CreateUI("Prefab/GUI/SDK/MSDKLogin", transform, (ResourceTag)22);
                if (LoginGo != null)
                {
                    Debug.Log("LoginGo alive");
                    UIGrid iconGrid = LoginGo.transform.FindChild("Grid").GetComponent<UIGrid>();
                    UIButton googleIcon = iconGrid.transform.FindChild("google").GetComponent<UIButton>();
                    UIButton FbIcon = iconGrid.transform.FindChild("fb").GetComponent<UIButton>();
                    UIButton touristIcon = iconGrid.transform.FindChild("Tourist").GetComponent<UIButton>();
                    UIButton gcIcon = iconGrid.transform.FindChild("gc").GetComponent<UIButton>();
                    Debug.Log("add click event");
                    FbIcon.onClick.Add(new EventDelegate(this.FacebookLogin));
                    touristIcon.onClick.Add(new EventDelegate(this.TouristLogin));
                    googleIcon.onClick.Add(new EventDelegate(this.GoogleLogin));
                    gcIcon.onClick.Add(new EventDelegate(this.GameCenterLogin));
                    LoginButtons.AddRange(new UIButton[] { FbIcon, touristIcon, googleIcon, gcIcon });
                    // Only the google and fb buttons stay visible. The tourist and gc buttons are
                    // hidden but still wired and listed for EnableLoginButton.
                    touristIcon.gameObject.SetActive(false);
                    googleIcon.gameObject.SetActive(true);
                    FbIcon.gameObject.SetActive(true);
                    gcIcon.gameObject.SetActive(false);
                    iconGrid.Reposition();

                    iconGrid.Reposition();
                    UILabel lb_version = LoginGo.transform.FindChild("BottomRight/Version").GetComponent<UILabel>();
                    if (lb_version != null)
                    {
                        lb_version.text = GlobalConst.GetVersionStr();
                    }
                }
            }
            Debug.LogFormat("?{0}", withSDK.ToString());
        }

        public void AutoLogin()
        {
            Debug.Log("自动登录开始");
            if (!LoginWithLocal())
            {
                Debug.Log("login not on local");
                Login();
            }
        }

        public void Logout()
        {
            // Only FACEBOOK and GOOGLE logins have an SDK sign-out call. Other types only log.
            if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.FACEBOOK)
            {
                MonoSingleton<USSDKManager>.Instance.FacebookLogout();
            }
            else if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.GOOGLE)
            {
                MonoSingleton<USSDKManager>.Instance.GoogleLogout();

            }

            Debug.Log("Logout");
        }

        public void Switch()
        {
            Login();
            Debug.Log("Switch MSDK");
        }

        /// <summary>
        /// Signs out and makes sure the panel exists, then clears the local account state before
        /// the shared logout.
        /// </summary>
        public void CancelLogin()
        {
            Logout();
            Login();
            open_id = string.Empty;
            channel_id = LoginPlat.PlatPC;
            loginAccount = string.Empty;
            CommonFunction.Logout();
        }

        /// <summary>
        /// On iPhone a channel string that is missing or not a number gives 1001. Every other
        /// platform returns 1206.
        /// </summary>
        public uint GetRegisterChannelId()
        {

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                uint ret = 1001;
                var strChannelId = WGPlatform.Instance.WGGetRegisterChannelId();
                if (!string.IsNullOrEmpty(strChannelId))
                {
                    // TryParse sets ret to 0 on failure, so 1001 is put back here. "abc" gives
                    // 1001 and "1234" gives 1234.
                    if (!uint.TryParse(strChannelId, out ret))
                        ret = 1001;
                }

                return ret;
            }
            return 1206;
        }

        /// <summary>
        /// Maps GOOGLE, FACEBOOK, GUEST and GC to 2, 1, 3 and 4. Any other type logs and returns 0.
        /// </summary>
        public uint GetLoginChannelId()
        {
            if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.GOOGLE)
            {
                return 2;
            }
            else if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.FACEBOOK)
            {
                return 1;
            }
            else if(MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.GUEST){
                return 3;
            }
            else if (MonoSingleton<USSDKManager>.Instance.loginTypeUs == LOGIN_TYPE_US.GC)
            {
                return 4;
            }
            Debug.Log("登录状态异常，检查下登录流程吧");
            return 0;

        }

        /// <summary>
        /// Both mobile branches give 3 for a guest and 101 otherwise. Every other platform returns
        /// 101, whatever the login type.
        /// </summary>
        public uint GetChannelId()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
                    return 101;
                else
                    return 3;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
                    return 101;
                else
                    return 3;
            }
            return 101;
        }

        public LoginPlat GetAreaId()
        {
            if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
                return LoginPlat.PlatUS;
            else
                return LoginPlat.PlatGuest;
        }

        public uint GetPlatId()
        {
            return (uint)GlobalConst.PlatId;
        }

        /// <summary>
        /// Guests have no token, so they get an empty string.
        /// </summary>
        public string GetAccessToken()
        {
            if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
                return USSDKConst.tokenId;
            else
                return string.Empty;
        }

        /// <summary>
        /// A guest's open id is the device UUID stored by TouristLogin. Other logins use the SDK
        /// user id.
        /// </summary>
        public string GetOpenId()
        {
            if (MonoSingleton<USSDKManager>.Instance.loginTypeUs != LOGIN_TYPE_US.GUEST)
                return USSDKConst.userId;
            else
                return open_id;
        }

        /// <summary>
        /// Because withSDK is true, this returns USSDKConst.userName and leaves loginAccount
        /// unchanged.
        /// </summary>
        public string GetLoginAccName()
        {
            if (!withSDK)
            {
                loginAccount = open_id;
                return loginAccount;
            }
            else
            {
                return USSDKConst.userName;
            }
        }

        void OnLoginPlatServerSuccess()
        {
            Debug.Log("LoginManager.OnLoginPlatServerSuccess");
            MonoSingleton<USSDKManager>.Instance.UpdateFriendsInfo();
        }

        void OnSceneLoadOver(Scene scene, LoadSceneMode mode)
        {
            Debug.LogFormat("LoadSceneMode {0},name {1},login type {2}", mode, scene.name, loginType);
            // Only the Startup scene triggers init, and init runs again each time Startup is
            // loaded.
            if (scene.name == "Startup")
                init();
            else
                return;
        }


        float checkDelta = 0;
        /// <summary>
        /// Adds the frame time to checkDelta until it reaches 15, and the next call resets it to 0.
        /// The return value is always false.
        /// </summary>
        public bool Update()
        {
            if (checkDelta >= 15f)
            {
                checkDelta=0;
            }
            else
            {
                checkDelta += Time.deltaTime;
            }

            return false;
        }

        private  bool AppPause = false;
        private int enterBackgroundTime = 0;
        /// <summary>
        /// Seconds of background time that count as a long absence. 1800 is 30 minutes.
        /// </summary>
        private  int backgroundReloginInterval = 1800;
        public void OnApplicationPause(bool pause)
        {
            // While the panel exists, resuming after a pause clears any pending login timeout,
            // spinner and disabled buttons through UnregisterLoginEvent.
            if (LoginGo != null)
            {
                if (AppPause && !pause)
                {
                    UnregisterLoginEvent();
                }
                AppPause = pause;
            }

            if (pause == false)//backgroud to foreground
            {
                int now = 0;
                DateTime nowDatetime = DateTime.Now;

                // Whole seconds, wrapped at Int32.MaxValue as the second condition below expects.
                // Within the relogin interval checkDelta is set past the 15-second threshold, so the
                // next Update resets it.
                now = (int)(nowDatetime.Ticks / TimeSpan.TicksPerSecond % Int32.MaxValue);
                // Suppose the app went to the background at 2147483640 and resumed at 100. Then
                // 100 + 2147483647 - 2147483640 = 107 seconds, which is within 1800, so the else
                // branch runs. A gap over 1800 leaves checkDelta unchanged.
                if ((now > enterBackgroundTime && now - enterBackgroundTime > backgroundReloginInterval)
                    || (now<enterBackgroundTime && now + Int32.MaxValue - enterBackgroundTime> backgroundReloginInterval )
                    )
                {
                }
                else
                {
                    checkDelta = 15.1f;
                }
                // Because this is reset to 0, a resume with no recorded pause gives now - 0 >
                // 1800, so it counts as longer than the interval.
                enterBackgroundTime = 0;
            }
            else//foreground to backgroud
            {
                enterBackgroundTime = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % Int32.MaxValue);
            }
        }


        /// <summary>
        /// The enum value is cast to the timer delay, and the spinner gets twice that number. For a
        /// value of 10, the timer is 10 and the spinner 20. Removing the timer first leaves one
        /// pending timeout, so a new event replaces the old one.
        /// </summary>
        void RegisterLoginEvent(LoginTimeOutEvent ev)
        {
            timeoutEvent = ev;
            int secs = (int)ev;
            if (UIManager.Instance != null)
            {
                UIManager.Instance.m_uiWait.ShowWait(true, 0.3f, secs * 2);
            }
            Scheduler.Instance.RemoveTimer(HandleTimeOutEvent);
            Scheduler.Instance.AddTimer(secs, false, HandleTimeOutEvent);
        }


        /// <summary>
        /// Clears the event, the timer and the spinner, and also re-enables the login buttons.
        /// </summary>
        void UnregisterLoginEvent()
        {
            Debug.Log("UnregisterLoginEvent");
            this.timeoutEvent = LoginTimeOutEvent.None;
            this.EnableLoginButton = true;
            Scheduler.Instance.RemoveTimer(HandleTimeOutEvent);
            if (UIManager.Instance != null)
            {
                UIManager.Instance.m_uiWait.StopWait();
            }
        }

        /// <summary>
        /// An AutoLogin timeout signs out and rebuilds the panel, while a Login timeout only signs
        /// out. The event is then cleared, so any later call finds None and does nothing.
        /// </summary>
        void HandleTimeOutEvent()
        {
            switch (timeoutEvent)
            {
                case LoginTimeOutEvent.AutoLogin:
                    {
                        UIManager.Instance.m_uiWait.StopWait();
                        Debug.LogWarning("自动授权超时，请手动登录。");
                        Msdk.WGPlatform.Instance.WGLogout();
                        Login();
                    }
                    break;
                case LoginTimeOutEvent.Login:
                    {
                        UIManager.Instance.m_uiWait.StopWait();
                        Debug.LogWarning("授权超时，请重新登录。");
                        Msdk.WGPlatform.Instance.WGLogout();
                    }
                    break;
            }
            timeoutEvent = LoginTimeOutEvent.None;
        }
    }
}
