/*
 * Checks lazy type binding in the Lua runtime. The constructor resets the world, runs LuaMgr's
 * initDoFile coroutine on the engine framework and steps two frames so LuaScriptMgr exists. The
 * test then runs chunks through DoString and watches LuaBinder.wrapList, which records the global
 * names the binder was asked to bind.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The binder binds a type on its first use from Lua, in the state the program starts.</summary>
public class LuaTests : IDisposable
{
    public LuaTests()
    {
        World.Reset();
        MonoSingleton<EngineFramework>.Instance.StartCoroutine(LuaMgr.Instance.initDoFile());
        World.Frames(2);
        Assert.NotNull(LuaScriptMgr.Instance);
    }

    public void Dispose() { PlayerLoop.Reset(); }

    /// <summary>
    /// Returns the chunk's return values in order, as an object array.
    /// </summary>
    static object[] Run(string chunk) { return LuaScriptMgr.Instance.lua.DoString(chunk); }

    [Fact]
    public void ANamedTypeIsBoundOnFirstUseOnceAndAnUnknownNameStaysNil()
    {
        var results = Run(@"
            local go = GameObject('made in lua')
            local path = Loader_CCommonPath.GetAbName('UI/Panel')
            local role = fogs_proto_msg_RoleInfo()
            local label = UILabel()
            return go.name, path, role ~= nil, label ~= nil, TweenNumber ~= nil");
        // GetAbName lowercases the path and appends .ab, so "UI/Panel" becomes "ui/panel.ab".
        Assert.Equal(new object[] { "made in lua", "ui/panel.ab", true, true, true }, results);
        Assert.NotNull(GameObject.Find("made in lua"));

        // Using the same names again must not grow wrapList, and GameObject must appear in it
        // once.
        int bound = LuaBinder.wrapList.Count;
        Run("local again = GameObject('second') return Loader_CCommonPath.GetAbName('x')");
        Assert.Equal(bound, LuaBinder.wrapList.Count);
        Assert.Single(LuaBinder.wrapList, n => n == "GameObject");

        // An unknown name evaluates to nil in Lua but is still recorded in wrapList. Generic names
        // such as List_FashionExclusive and Singleton_MainPlayer also bind.
        Assert.Equal(true, Run("return NoSuchType == nil")[0]);
        Assert.Contains("NoSuchType", LuaBinder.wrapList);
        Assert.Equal(true, Run("return List_FashionExclusive() ~= nil and Singleton_MainPlayer.Instance ~= nil")[0]);
    }
}
