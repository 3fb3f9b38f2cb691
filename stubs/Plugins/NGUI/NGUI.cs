// NGUI replacement: the widgets, events and helpers that the game's scripts call, plain and small.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIAtlas : MonoBehaviour { }
public class UIRect : MonoBehaviour
{
    public class AnchorPoint { }
}
public class UIWidget : UIRect
{
    public enum Pivot { }

    public Color color { get; set; } = Color.white;
    /// <summary>
    /// An empty body here; NGUI's MakePixelPerfect resizes the widget to the pixel size of its
    /// sprite or texture.
    /// </summary>
    public virtual void MakePixelPerfect() { }
}
public class UILabel : UIWidget
{
    public enum Effect { }

    public string text { get; set; } = "";
}
public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
    public UIAtlas atlas { get; set; }
}
public class UIProgressBar : UIWidget
{
    float m_value;
    public float value { get { return m_value; } set { m_value = Mathf.Clamp01(value); } }
}
public class UIScrollView : MonoBehaviour
{
    public enum DragEffect { }

    public int resetCount { get; private set; }
    /// <summary>
    /// Only counts calls here; NGUI's ResetPosition moves the scrolled content back to its start.
    /// </summary>
    public void ResetPosition() { resetCount++; }
}
public class UIPanel : UIRect { public int depth { get; set; } }

/// <summary>Lays out the active children in a column, cellHeight apart.</summary>
public class UIGrid : MonoBehaviour
{
    public enum Arrangement { }

    public float cellHeight = 60f;
    /// <summary>
    /// Always one column of active children in child order here; NGUI's grid also has cell widths,
    /// arrangements and sorting.
    /// </summary>
    public void Reposition()
    {
        var kids = transform.Cast<Transform>().Where(t => t.gameObject.activeSelf);
        int i = 0;
        foreach (var t in kids) t.localPosition = new Vector3(0, -cellHeight * i++, 0);
    }
}

public class EventDelegate
{
    public delegate void Callback();
    readonly Callback m_callback;
    public EventDelegate(Callback call) { m_callback = call; }
    public void Execute() { m_callback?.Invoke(); }
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (var d in list.ToArray()) d?.Execute();
    }
}

public class UIButton : UIWidget
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        return go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
    }

    /// <summary>
    /// A click from the host: runs the object's onClick listener and its button's onClick list, when
    /// the object is active and the button enabled. False when nothing took the click.
    /// </summary>
    public static bool Click(GameObject go)
    {
        if (go == null || !go.activeInHierarchy) return false;
        var button = go.GetComponent<UIButton>();
        if (button != null && !button.enabled) return false;
        var listener = go.GetComponent<UIEventListener>();
        bool handled = false;
        if (listener != null && listener.onClick != null) { listener.onClick(go); handled = true; }
        if (button != null && button.onClick.Count > 0) { EventDelegate.Execute(button.onClick); handled = true; }
        return handled;
    }
}

public static class NGUITools
{
    public static bool GetActive(GameObject go) { return go && go.activeInHierarchy; }
    public static void SetActive(GameObject go, bool state) { if (go) go.SetActive(state); }
    public static void Destroy(UnityEngine.Object obj) { if (obj) UnityEngine.Object.Destroy(obj); }
    /// <summary>Brings the object's panels in front: their depth goes above every other panel's.</summary>
    public static void BringForward(GameObject go)
    {
        int top = UnityEngine.Object.FindObjectOfType<UIPanel>() == null ? 0 : PanelDepthMax();
        foreach (var p in go.GetComponentsInChildren<UIPanel>(true)) p.depth = ++top;
    }
    static int PanelDepthMax()
    {
        int max = 0;
        foreach (var root in PlayerLoop.Roots())
            foreach (var p in root.GetComponentsInChildren<UIPanel>(true)) max = Math.Max(max, p.depth);
        return max;
    }
}
