/*
 * Shows a network-quality icon and a millisecond label, refreshed every 3 seconds from averaged
 * latency and sooner when the live game ping jumps by more than pingGap. Both paths go through
 * OnUpdatePing, which picks icon and color from configured thresholds and, in the room state, logs
 * ping and frame-rate buckets. LateUpdate accumulates per-frame FPS in accum and frames, which
 * SetPingsFpsLog averages and resets.
 */
using fogs.proto.msg;
using UnityEngine;

public class ButtonWifi : MonoBehaviour
{
    private UISprite uiIcon;
    private UILabel uiMs;
    private float lastPing;
    private double greenMax;
    private double yellowMax;
    private Color cGreen;
    private Color cYellow;
    private Color cRed;
    private bool visible = false;
    private int lastRealPing = 0;
    private float accum = 0; // FPS accumulated over the interval
    private int frames = 0; // Frames drawn over the interval
    /// <summary>
    /// Default only; Awake replaces it with the gPingWaveGap config value.
    /// </summary>
    private int pingGap = 50;

    void Awake()
    {
        uiIcon = transform.FindChild("Icon").GetComponent<UISprite>();
        uiMs = transform.FindChild("Num").GetComponent<UILabel>();

        // Thresholds are read from config as strings; a non-numeric value makes Parse throw.
        greenMax = double.Parse(GameSystem.Instance.CommonConfig.GetString("gNetStateGreen"));
        yellowMax = double.Parse(GameSystem.Instance.CommonConfig.GetString("gNetStateYellow"));
        pingGap = int.Parse(Singleton<ConfigManager>.Instance.GetConfig<CommonConfig>().GetString("gPingWaveGap"));
        cGreen = new Color(0f, 1f, 0f, 1f);
        cYellow = new Color((float)0xff / 0xff, (float)0xeb / 0xff, (float)0x04 / 0xff, 1f);
        cRed = new Color(1f, 0f, 0f, 1f);
        // Both widgets stay hidden until the first OnUpdatePing.
        uiIcon.gameObject.SetActive(false);
        uiMs.gameObject.SetActive(false);
    }

    void Start()
    {
        accum += Time.timeScale / Time.deltaTime;
        ++frames;
        // Repeating 3-second timer plus an immediate call so a value shows at once; OnDestroy
        // removes the timer because it refers to this instance.
        Scheduler.Instance.AddTimer(3f, true, TimeCallBack);
        TimeCallBack();
    }

    void OnDestroy()
    {
        Scheduler.Instance.RemoveTimer(TimeCallBack);
    }

    void LateUpdate()
    {
        var csr = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (csr != null)
        {
            if (csr.m_type == NetworkConnType.eGameServer)
            {
                //拉麦中已连接游戏服
                if (Mathf.Abs(Singleton<NetworkProfiler>.Instance.m_gameRealPing - lastRealPing) > pingGap)
                {
                    // Triggers only on a change above pingGap since the previous frame, e.g. with
                    // gap 50, 80 to 140 ms refreshes but 80 to 120 does not; lastRealPing updates
                    // every frame, so gradual drift is left to the timer.
                    OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_gameRealPing);
                }

                lastRealPing = Singleton<NetworkProfiler>.Instance.m_gameRealPing;
            }
        }

        // Time.timeScale / Time.deltaTime is this frame's FPS; summing it with a frame count lets
        // SetPingsFpsLog take the mean.
        accum += Time.timeScale / Time.deltaTime;
        ++frames;
    }

    void TimeCallBack()
    {
        var csr = GameSystem.Instance.mNetworkManager.m_gameConn;
        if (csr != null)
        {
            if (csr.m_type == NetworkConnType.eGameServer)
            {
                // While watching a match the platform average is shown instead of the game-server
                // average.
                GameMatch cm = GameSystem.Instance.mClient.mCurMatch;
                if (cm != null && cm.isWatching)
                {
                    //观战中，连接游戏服
                    OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
                }
                else
                {
                    //拉麦中，连接游戏服
                    OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_gameAvgLatency);
                }
            }
            else
            {
                //未登录游戏服
                OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
            }
        }
        else
        {
            //网络未检测完毕
            OnUpdatePing(Singleton<NetworkProfiler>.Instance.m_platAvgLatency);
        }
    }

    void OnUpdatePing(int avg_ping)
    {
        bool isWifi = ThirdPartManager.Instance.IsWifi();
        bool isFreeFlow = GameSystem.Instance.mNetworkManager.m_freeFlow;

        // Network-type letter in the sprite name: "0" on Wi-Fi, otherwise "l" with free flow or
        // "g" without.
        string nics = "0";
        if (!isWifi)
        {
            nics = isFreeFlow ? "l" : "g";
        }


        // Below greenMax selects suffix 3, below yellowMax suffix 2, else 1; e.g. with thresholds
        // 100 and 200, 150 ms gives suffix 2 and yellow text.
        if (avg_ping < greenMax)
        {
            uiIcon.spriteName = string.Format("hall2_{0}3", nics);
            uiIcon.MakePixelPerfect();
            uiMs.color = cGreen;
        }
        else if (avg_ping < yellowMax)
        {
            uiIcon.spriteName = string.Format("hall2_{0}2", nics);
            uiIcon.MakePixelPerfect();
            uiMs.color = cYellow;
        }
        else
        {
            uiIcon.spriteName = string.Format("hall2_{0}1", nics);
            uiIcon.MakePixelPerfect();
            uiMs.color = cRed;
        }

        if (!visible)
        {
            uiIcon.gameObject.SetActive(true);
            uiMs.gameObject.SetActive(true);
            visible = true;
        }

        uiMs.text = string.Format("{0}ms", avg_ping);

        //统计ping值所在的概率区间段
        if (LuaHelper.GameState == (int)emGameState.GAME_ROOM)
        {
            SetPingsFpsLog(avg_ping);
        }
    }


    void SetPingsFpsLog(int avg_ping)
    {
        NetworkFlowLogInfo log = GameSystem.Instance.mClient.mNetworkFlowLogInfo;
        if (log != null)
        {
            // Ping buckets are 50 ms wide from 100 up to 350, with everything under 100 in
            // section1 and from 350 up in section7; e.g. 120 ms counts in section2.
            if (avg_ping < 100)
            {
                log.section1 += 1;
            }
            else if (avg_ping < 150 && avg_ping >= 100)
            {
                log.section2 += 1;
            }
            else if (avg_ping < 200 && avg_ping >= 150)
            {
                log.section3 += 1;
            }
            else if (avg_ping < 250 && avg_ping >= 200)
            {
                log.section4 += 1;
            }
            else if (avg_ping < 300 && avg_ping >= 250)
            {
                log.section5 += 1;
            }
            else if (avg_ping < 350 && avg_ping >= 300)
            {
                log.section6 += 1;
            }
            else
            {
                log.section7 += 1;
            }

            //统计FPS率
            double TimeFPS = accum / frames;
            accum = 0;
            frames = 0;
            if (TimeFPS > 0 && TimeFPS <= 10)
            {
                log.frame1 += 1;
            }
            else if (TimeFPS > 10 && TimeFPS <= 20)
            {
                log.frame2 += 1;
            }
            else if (TimeFPS > 20 && TimeFPS <= 25)
            {
                log.frame3 += 1;
            }
            else if (TimeFPS > 25 && TimeFPS <= 35)
            {
                log.frame4 += 1;
            }
        }
    }
}
