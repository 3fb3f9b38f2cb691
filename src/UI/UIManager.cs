using Loader;
using UnityEngine;

public enum UILayers
{
    Login,
}

/// <summary>
/// The UI: the UI root (Prefab/GUI/UIRoot, with the announcement bar, the wait spinner and the wifi
/// indicator) and the screens and popups made under it.
/// </summary>
public class UIManager
{
    public static UIManager Instance { get; private set; }

    public GameObject m_uiRootBasePanel;
    public UIWait m_uiWait;

    public UIManager(Transform parent)
    {
        Instance = this;
        m_uiRootBasePanel = Object.Instantiate(CLoaderHelper.Instance.LoadGameObject("Prefab/GUI/UIRoot", ResourceTag.etConfigRes), parent);
        m_uiRootBasePanel.name = "UIRoot";
        m_uiWait = m_uiRootBasePanel.transform.Find("UIWait").GetComponent<UIWait>();
    }

    /// <summary>Makes the screen of a layer (the prefab Prefab/GUI/UI&lt;layer&gt;) under the UI root.</summary>
    public GameObject ShowUI(UILayers layer)
    {
        return CreateUI("Prefab/GUI/UI" + layer, m_uiRootBasePanel.transform);
    }

    /// <summary>Instantiates a prefab under parent (the UI root when null).</summary>
    public GameObject CreateUI(string path, Transform parent, ResourceTag tag = ResourceTag.etConfigRes)
    {
        GameObject prefab = CLoaderHelper.Instance.LoadGameObject(path, tag);
        if (prefab == null)
        {
            Debug.LogErrorFormat("UIManager.CreateUI: no prefab {0}", path);
            return null;
        }
        return Object.Instantiate(prefab, parent != null ? parent : m_uiRootBasePanel.transform);
    }

    public void BringPanelForward(GameObject go)
    {
        NGUITools.BringForward(go);
    }

    /// <summary>Fits the UI root to the screen: its scale follows the screen height against the 720 the UI is laid out for.</summary>
    public static void AdaptiveUI()
    {
        if (Instance != null && Instance.m_uiRootBasePanel != null)
        {
            float scale = Screen.height / 720f;
            Instance.m_uiRootBasePanel.transform.localScale = new Vector3(scale, scale, 1);
        }
    }
}

/// <summary>The wait spinner: shown after a delay, hidden by StopWait or after its time-out.</summary>
public class UIWait : MonoBehaviour
{
    GameObject m_spinner;
    float m_showAt = -1;
    float m_hideAt = -1;

    void Awake()
    {
        m_spinner = transform.Find("Spinner").gameObject;
        m_spinner.SetActive(false);
    }

    public bool IsShowing { get { return m_spinner.activeSelf || m_showAt >= 0; } }

    /// <summary>A negative or zero delay shows it at once; seconds is how long at most it stays.</summary>
    public void ShowWait(bool show, float delay, int seconds)
    {
        if (!show)
        {
            StopWait();
            return;
        }
        m_showAt = Time.time + Mathf.Max(delay, 0f);
        m_hideAt = m_showAt + seconds;
        Update();
    }

    public void StopWait()
    {
        m_showAt = m_hideAt = -1;
        m_spinner.SetActive(false);
    }

    void Update()
    {
        if (m_showAt >= 0 && Time.time >= m_showAt)
        {
            m_showAt = -1;
            m_spinner.SetActive(true);
        }
        if (m_hideAt >= 0 && Time.time >= m_hideAt)
        {
            StopWait();
        }
    }
}

/// <summary>The announcement bar: a text runs across it over frames, then onFinish is called.</summary>
public class UIAnnoucement : MonoBehaviour
{
    const float Speed = 100f;
    const float Width = 600f;
    public bool isRunning;
    public System.Action onFinish;
    UILabel m_label;
    float m_start;
    float m_duration;

    public void PlayTween(string text)
    {
        if (m_label == null)
        {
            m_label = GetComponent<UILabel>();
        }
        m_label.text = text;
        m_start = Time.time;
        m_duration = (Width + text.Length * 20f) / Speed;
        isRunning = true;
    }

    void Update()
    {
        if (!isRunning)
        {
            return;
        }
        float done = (Time.time - m_start) / m_duration;
        m_label.transform.localPosition = new Vector3(Width / 2 - done * (Width + m_label.text.Length * 20f), 0, 0);
        if (done >= 1)
        {
            isRunning = false;
            if (onFinish != null)
            {
                onFinish();
            }
        }
    }
}
