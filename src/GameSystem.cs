using fogs.proto.msg;
using Loader;
using SDKManager;
using UnityEngine;

/// <summary>The client's own parts: the UI, the current match and the network flow log.</summary>
public class Client
{
    public UIManager mUIManager;
    public GameMatch mCurMatch;
    public NetworkFlowLogInfo mNetworkFlowLogInfo = new NetworkFlowLogInfo();

    public Client(Transform root)
    {
        mUIManager = new UIManager(root);
    }
}

/// <summary>
/// The game's root object (the Startup scene). It loads the configs, makes the network and the UI,
/// joins the sign-in to the plat server login, and drives what needs the frame loop.
/// </summary>
public class GameSystem : MonoBehaviour
{
    public static GameSystem Instance;

    public Client mClient;
    public NetworkManager mNetworkManager;

    public CommonConfig CommonConfig { get { return Singleton<ConfigManager>.Instance.GetConfig<CommonConfig>(); } }
    public FirstBoxWinConfig FirstBoxWinConfig { get { return Singleton<ConfigManager>.Instance.GetConfig<FirstBoxWinConfig>(); } }
    public GoodsConfig GoodsConfigData { get { return Singleton<ConfigManager>.Instance.GetConfig<GoodsConfig>(); } }
    public VipPrivilegeConfig VipPrivilegeConfig { get { return Singleton<ConfigManager>.Instance.GetConfig<VipPrivilegeConfig>(); } }
    public FashionExclusiveConfig fashionExclusiveConfig { get { return Singleton<ConfigManager>.Instance.GetConfig<FashionExclusiveConfig>(); } }

    void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);

        var customizer = new ClientConfigCustomizer();
        var configs = Singleton<ConfigManager>.Instance;
        configs.Init(customizer, customizer);
        configs.ParseGroupSync(EnumConfigGroup.NotLazy);
        configs.ParseGroupSync(EnumConfigGroup.PreSceneBegin);
        configs.QueueParseGroupAsync(EnumConfigGroup.InBg);

        mNetworkManager = new NetworkManager();
        mClient = new Client(transform);
        // Made now (hidden, as it starts), so that it follows the game state from the start.
        Singleton<AnnouncementManager>.Instance.isShow = false;

        LoginManager.Instance.LoginSuccessCallBack = OnSignedIn;
        Singleton<PlatNetwork>.Instance.onLoginPlatSrvSuccess -= OnPlatLogin;
        Singleton<PlatNetwork>.Instance.onLoginPlatSrvSuccess += OnPlatLogin;
    }

    void Start()
    {
        LoginManager.Instance.AutoLogin();
    }

    void Update()
    {
        mNetworkManager.Update();
        LoginManager.Instance.Update();
        CDynamicLoader.Instance.OnUpdate();
    }

    void OnApplicationPause(bool pause)
    {
        LoginManager.Instance.OnApplicationPause(pause);
    }

    void OnSignedIn(string info)
    {
        Singleton<PlatNetwork>.Instance.Login(mNetworkManager, LoginManager.Instance.GetOpenId());
    }

    /// <summary>Logged in: the server's pushes reach their handlers, and the game is at home.</summary>
    void OnPlatLogin()
    {
        var handler = mNetworkManager.m_platMsgHandler;
        handler.UnregisterHandler(MsgID.NoticeToClientID, OnNotice);
        handler.RegisterHandler(MsgID.NoticeToClientID, OnNotice);
        handler.UnregisterHandler(MsgID.UpdateAppsflyerInfoID, OnMark);
        handler.RegisterHandler(MsgID.UpdateAppsflyerInfoID, OnMark);
        GameSystemSateManager.ChangeState(GameSystemSateManager.GameSystemSate.GAME_STATE_HOME);
    }

    static void OnNotice(Pack pack)
    {
        Singleton<AnnouncementManager>.Instance.AnnouncementHandler(pack.Deserialize<NoticeToClient>());
    }

    static void OnMark(Pack pack)
    {
        var mark = pack.Deserialize<UpdateAppsflyerInfo>();
        MonoSingleton<AppsFlyerManager>.Instance.NewAFMark(mark);
        MonoSingleton<FirebaseControler>.Instance.FireBaseMark(mark);
    }
}
