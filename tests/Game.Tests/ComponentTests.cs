using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The scene components and helpers, run by the engine stand-in.</summary>
public class ComponentTests : IDisposable
{
    /// <summary>
    /// These run around every test because xUnit builds a fresh instance per test; without the
    /// resets, objects and queued updates from one test would tick on in the next.
    /// </summary>
    public ComponentTests() { World.Reset(); }
    public void Dispose() { PlayerLoop.Reset(); }

    /// <summary>
    /// Builds a Score label with a TweenNumber that uses a fixed prefix and suffix. The label text
    /// is written before the first frame, and the checks below treat it as the starting number;
    /// that one frame lets the component start before a target is set.
    /// </summary>
    static TweenNumber Tween(string text, TweenNumber.Mode mode)
    {
        var go = new GameObject("Score");
        var tween = go.AddComponent<TweenNumber>();
        go.GetComponent<UILabel>().text = text;
        tween.mode = mode;
        tween.prefix = "Score: ";
        tween.suffix = " pts";
        World.Frames(1);
        return tween;
    }

    [Fact]
    public void TweenNumberCountsUpInEachModeAndFinishesOnTheTickAfter()
    {
        // EaseIn from 10 toward 60: the first tick shows 16, a jump of 6, and later ticks keep
        // stepping until the label reads exactly 60.
        var easeIn = Tween("Score: 10 pts", TweenNumber.Mode.EaseIn);
        var label = easeIn.GetComponent<UILabel>();
        int finished = 0;
        easeIn.onFinish.Add(new EventDelegate(() => finished++));
        easeIn.targetValue = 60;
        World.Frames(1);
        Assert.Equal("Score: 16 pts", label.text);
        // When the label first shows 60 the finish callback has not run yet; it fires on the
        // following tick and, as the last frame shows, only once.
        World.RunUntil(() => label.text == "Score: 60 pts");
        Assert.Equal(0, finished);
        World.Frames(1);
        Assert.Equal(1, finished);
        World.Frames(1);
        Assert.Equal(1, finished);

        // Linear from 0 toward 2: two frames after the target is set the label shows 1, not yet 2.
        var linear = Tween("Score: 0 pts", TweenNumber.Mode.Linear);
        linear.targetValue = 2;
        World.Frames(2);
        Assert.Equal("Score: 1 pts", linear.GetComponent<UILabel>().text);

        // Instantly shows the full target after a single frame.
        var instantly = Tween("Score: 0 pts", TweenNumber.Mode.Instantly);
        instantly.targetValue = 900;
        World.Frames(1);
        Assert.Equal("Score: 900 pts", instantly.GetComponent<UILabel>().text);

        // A target below the value snaps to it; a label that does not parse starts at 0.
        var down = Tween("Score: 50 pts", TweenNumber.Mode.EaseIn);
        down.targetValue = 5;
        World.Frames(1);
        Assert.Equal("Score: 5 pts", down.GetComponent<UILabel>().text);
        // The label reads lots, which holds no number, and the result is rebuilt from prefix,
        // target and suffix rather than from the old text.
        var garbled = Tween("lots", TweenNumber.Mode.Instantly);
        garbled.targetValue = 3;
        World.Frames(1);
        Assert.Equal("Score: 3 pts", garbled.GetComponent<UILabel>().text);
    }

    [Fact]
    public void DownloadProgressShowsTheTipAndPercentAndGoesOnFinish()
    {
        var go = new GameObject("Download");
        var view = go.AddComponent<UIDownloadProgress>();
        var info = new GameObject("Info").AddComponent<UILabel>();
        var tips = new GameObject("Tips").AddComponent<UILabel>();
        // As the view's serialized fields would be set.
        typeof(UIDownloadProgress).GetField("upgradeInfo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, info);
        typeof(UIDownloadProgress).GetField("upgradeTips", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, tips);
        view.SetDownloadTip("Downloading ");
        // 50 of 200 gives 25, printed with a percent sign after the tip set just before, so the
        // tip is kept and prefixed to each percent.
        view.DownloadProgress(50, 200);
        Assert.Equal("Downloading 25%", info.text);
        view.SetTips("Store update");
        Assert.Equal("Store update", tips.text);
        // With a false first argument the view stays; with true it is gone a frame later, which
        // Assert.False checks through the Unity Object bool conversion that turns false once an
        // object is destroyed.
        view.DownloadState(false, false, "");
        World.Frames(1);
        Assert.True(go);
        view.DownloadState(true, false, "");
        World.Frames(1);
        Assert.False(go);
    }

    [Fact]
    public void ABezierFlightEndsAtTheEndPointCallsBackAndHides()
    {
        // The control points (50,100) and (150,100) lift the curve off the straight line to
        // (200,0), so an end near y 0 shows the curve came back down to its end point.
        var ball = new GameObject("Ball").AddComponent<BezierAnimator>();
        ball.duration = 1f;
        ball.delay = 0.5f;
        ball.s_ctl_pos = new Vector2(50, 100);
        ball.e_ctl_pos = new Vector2(150, 100);
        int finished = 0;
        ball.SetFinishCback(() => finished++);
        ball.PlayAni(new Vector3(200, 0, 7));
        // RunUntil stops at the first call of the finish callback, with 5 as its bound; afterwards
        // the object must be hidden and duration and delay unchanged, so playing does not use them
        // up.
        World.RunUntil(() => finished == 1, 5);
        Assert.False(ball.gameObject.activeSelf);
        Assert.Equal(1f, ball.duration);
        Assert.Equal(0.5f, ball.delay);
        var end = ball.transform.localPosition;
        // The end is checked by range, x within 190 to 240 and y within 20 of 0, while z must be
        // exactly 0 although the target's z was 7.
        Assert.InRange(end.x, 190f, 240f);
        Assert.InRange(Math.Abs(end.y), 0f, 20f);
        Assert.Equal(0f, end.z);
    }

    [Fact]
    public void EachAnimatorControlTypeChangesItsParameter()
    {
        var go = new GameObject("Door");
        var animator = go.AddComponent<Animator>();
        var control = go.AddComponent<AnimatorContrl>();
        control.mAnimator = animator;
        control.mParamName = "open";
        // The animator starts disabled to show that Switch_Bool turns it on before flipping the
        // bool; the later types are checked only by their parameter values.
        animator.enabled = false;
        control.mType = AnimatorContrlType.Switch_Bool;
        control.操作();
        Assert.True(animator.enabled);
        Assert.True(animator.GetBool("open"));
        control.操作();
        Assert.False(animator.GetBool("open"));
        control.mType = AnimatorContrlType.Open_Bool;
        control.操作();
        Assert.True(animator.GetBool("open"));
        control.mType = AnimatorContrlType.Close_Bool;
        control.操作();
        Assert.False(animator.GetBool("open"));
        control.mType = AnimatorContrlType.Trigger;
        control.操作();
        Assert.True(animator.IsTriggerSet("open"));

        control.mParamName = "level";
        control.mType = AnimatorContrlType.Setting_Int;
        control.iValue = 2;
        control.操作();
        Assert.Equal(2, animator.GetInteger("level"));
        // Def_Int right after Setting_Int: from 2, an iValue of -3 must leave -1, which equals the
        // previous value plus iValue.
        control.mType = AnimatorContrlType.Def_Int;
        control.iValue = -3;
        control.操作();
        Assert.Equal(-1, animator.GetInteger("level"));
    }

    [Fact]
    public void AnimationEventsSpawnCostumeEffectsAndFinishOrDisableRemovesThem()
    {
        // Startup is loaded first so the game's singletons and tables exist before any event is
        // received.
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        var show = new GameObject("Show");
        var item = show.AddComponent<ModelShowItem>();
        item.playerModel = new GameObject("Model");
        item.playerModel.layer = 5;
        // The model carries layer 5 and a hand bone two levels down that already has a child, so
        // the checks can show that spawned effects take the model's layer and that the old child
        // at the bind point is replaced.
        var hand = new GameObject("Bip001 R Hand");
        hand.transform.parent = new GameObject("Arm").transform;
        hand.transform.parent.parent = item.playerModel.transform;
        new GameObject("old effect").transform.parent = hand.transform;
        // The receiver is a child of the Show object rather than sitting on it, so it finds the
        // ModelShowItem through its parents.
        var receiver = new GameObject("Events");
        receiver.transform.parent = show.transform;
        var events = receiver.AddComponent<AnimationEventReceive>();
        World.Frames(1);

        // Parameters are an animation name and an id joined by a bar. Sending win|3001 twice still
        // leaves one fx_aura under the model and one clone at the hand, so a repeat does not stack
        // effects, and the old child under the hand is gone.
        events.AnimationReceive("win|3001");
        World.Frames(1);
        events.AnimationReceive("win|3001");
        World.Frames(1);
        var model = item.playerModel.transform;
        Assert.Single(model.GetComponentsInChildren<Transform>(), t => t.name == "fx_aura");
        Assert.Equal(5, model.Find("fx_aura").gameObject.layer);
        Assert.Equal(1, hand.transform.childCount);
        Assert.Equal("fx_spark(Clone)", hand.transform.GetChild(0).name);

        // Finish: the persistent aura stays, the spark at the bind point goes.
        events.AnimationFinishReceive("win|3001");
        World.Frames(1);
        Assert.NotNull(model.Find("fx_aura"));
        Assert.Equal(0, hand.transform.childCount);

        // Disable undoes the last event; unknown pets and short params do nothing.
        events.AnimationReceive("idle|3001");
        // idle spawns fx_dust at once, with no frame in between; an unknown id and a parameter
        // with no bar follow, and the dust still goes when the receiver is disabled, so neither of
        // them replaced the last event.
        Assert.NotNull(model.Find("fx_dust"));
        events.AnimationReceive("idle|999");
        events.AnimationReceive("idle");
        receiver.SetActive(false);
        World.Frames(1);
        Assert.Null(model.Find("fx_dust"));
    }

    [Fact]
    public void APlaceholderSwapsInItsPrefabOnceActiveOrNot()
    {
        // The prefab carries a UIPanel so that a swapped-in copy can be told apart from the
        // placeholder object.
        var prefab = new GameObject("Prefab");
        prefab.AddComponent<UIPanel>();
        var root = new GameObject("Root");
        // The root starts inactive so the placeholder swaps on activation rather than at
        // AddComponent.
        root.SetActive(false);
        var slot = new GameObject("Slot");
        slot.transform.parent = root.transform;
        slot.transform.localPosition = new Vector3(1, 2, 3);
        slot.AddComponent<GameObjectPlaceholder>().prefab = prefab;
        root.SetActive(true);
        World.Frames(1);
        // The copy takes the placeholder's name, parent and local position (1,2,3), has no
        // placeholder component, and is the root's only child, so the placeholder object is gone
        // rather than left beside it.
        var spawned = root.transform.Find("Slot");
        Assert.NotNull(spawned.GetComponent<UIPanel>());
        Assert.Null(spawned.GetComponent<GameObjectPlaceholder>());
        Assert.Equal(new Vector3(1, 2, 3), spawned.localPosition);
        Assert.Equal(1, root.transform.childCount);

        // An inactive placeholder is swapped when asked, and its copy stays inactive.
        var hidden = new GameObject("Hidden");
        hidden.SetActive(false);
        var placeholder = hidden.AddComponent<GameObjectPlaceholder>();
        placeholder.prefab = prefab;
        var copy = GameObjectPlaceholder.Replace(hidden.transform);
        World.Frames(1);
        Assert.Equal("Hidden", copy.name);
        Assert.False(copy.activeSelf);
        // The hidden original is destroyed after the frame and spawnedObj on its placeholder
        // points at the copy; an object with no placeholder comes back from Replace as it is.
        Assert.False(hidden);
        Assert.Same(copy, placeholder.spawnedObj);
        var plain = new GameObject("Plain");
        Assert.Same(plain, GameObjectPlaceholder.Replace(plain));

        // Placeholders in an instantiated view: a prefab outside the view is kept, one inside
        // points at its copy.
        var view = new GameObject("View");
        view.SetActive(false);
        var template = new GameObject("Template");
        template.AddComponent<UIPanel>();
        template.transform.parent = view.transform;
        var outer = new GameObject("Outer");
        outer.transform.parent = view.transform;
        outer.AddComponent<GameObjectPlaceholder>().prefab = prefab;
        var inner = new GameObject("Inner");
        inner.transform.parent = view.transform;
        inner.AddComponent<GameObjectPlaceholder>().prefab = template;
        // The check below runs before activation, so it shows the remapping done by Instantiate,
        // not anything the placeholder does when it swaps.
        var viewCopy = UnityEngine.Object.Instantiate(view);
        Assert.Same(viewCopy.transform.Find("Template").gameObject, viewCopy.transform.Find("Inner").GetComponent<GameObjectPlaceholder>().prefab);
        viewCopy.SetActive(true);
        World.Frames(1);
        Assert.NotNull(viewCopy.transform.Find("Outer").GetComponent<UIPanel>());
        Assert.NotNull(viewCopy.transform.Find("Inner").GetComponent<UIPanel>());
    }

    [Fact]
    public void FDItemCopiesAShopItem()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        // The table may not be parsed when the scene loads, so the wait comes before reading row
        // 501.
        World.RunUntil(() => Singleton<ConfigManager>.Instance.GetConfig<FashionShopConfig>().isParsed);
        var item = new FDItem();
        // _isTry is set true before init so the last assert shows that init clears it; the other
        // fields come from shop row 501.
        item._isTry = true;
        item.init(Singleton<ConfigManager>.Instance.GetConfig<FashionShopConfig>().items[501]);
        Assert.Equal(501u, item._fashionID);
        Assert.Equal(1u, item._gender);
        Assert.True(item._isDressOn);
        Assert.False(item._isExpired);
        Assert.False(item._isTry);
    }

    [Fact]
    public void LoggerCoreAdapterForwardsEachCall()
    {
        // World.Log captures log lines inside its using block; ten calls are made but nine lines
        // are expected, so Assert(false) adds none, and Break and DebugBreak appear as Debug.Break
        // and Debug.DebugBreak.
        ILogger logger = new LoggerCoreAdapter();
        using (var log = new World.Log())
        {
            logger.Log("plain");
            logger.LogFormat("{0}-{1}", 1, 2);
            logger.LogWarning("warn");
            logger.LogWarningFormat("w{0}", 3);
            logger.LogError("err");
            logger.LogErrorFormat("e{0}", 4);
            logger.LogException(new InvalidOperationException("boom"));
            logger.Break();
            logger.DebugBreak();
            logger.Assert(false);
            foreach (var line in new[] { "plain", "1-2", "warn", "w3", "err", "e4", "boom", "Debug.Break", "Debug.DebugBreak" })
                Assert.True(log.Has(line), line);
            Assert.Equal(9, log.lines.Count);
        }
        // enabled follows Debug.logger.logEnabled; the finally restores it because the setting is
        // global and would silence logging in later tests.
        Assert.True(logger.enabled);
        Debug.logger.logEnabled = false;
        try { Assert.False(logger.enabled); }
        finally { Debug.logger.logEnabled = true; }
    }
}
