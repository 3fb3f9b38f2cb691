using System;
using Loader;
using LuaInterface;
using UnityEngine;

/// <summary>
/// The Lua state (NLua). Scripts come from luaBundle when it is set, else from the loader's lua
/// folder (Resources/lua in dev mode).
/// </summary>
public class LuaScriptMgr
{
    public static AssetBundle luaBundle;
    public static LuaScriptMgr Instance { get; private set; }

    public readonly NLua.Lua lua;

    public LuaScriptMgr()
    {
        Instance = this;
        lua = new NLua.Lua();
        lua.LoadCLRPackage();
        // A global that is not there yet is bound on first use: LuaBinder registers its wrapper.
        Func<string, bool> bind = Bind;
        lua.RegisterFunction("__bind", bind.Target, bind.Method);
        lua.DoString("local old = getmetatable(_G) setmetatable(_G, { __index = function(t, k) "
            + "if type(k) == 'string' and __bind(k) then return rawget(t, k) end "
            + "if old and old.__index then return old.__index(t, k) end end })");
    }

    bool Bind(string name)
    {
        LuaBinder.Bind(L, name);
        return true;
    }

    /// <summary>Makes the type reachable from Lua as the global luaName: its static members, and construction by a call.</summary>
    public static void RegisterLib(IntPtr L, string luaName, Type type)
    {
        NLua.Lua lua = Instance.lua;
        if (lua.State.Handle != L)
        {
            throw new ArgumentException("not the game's Lua state", "L");
        }
        var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
        object translator = typeof(NLua.Lua).GetProperty("Translator", flags).GetValue(lua);
        translator.GetType().GetMethod("PushType", flags).Invoke(translator, new object[] { lua.State, type });
        lua.State.SetGlobal(luaName);
    }

    /// <summary>The native state, as the wrappers get it.</summary>
    public IntPtr L { get { return lua.State.Handle; } }

    public object[] DoFile(string name)
    {
        TextAsset asset = luaBundle != null ? luaBundle.LoadAsset<TextAsset>(name) : CLoaderHelper.Instance.GetLuaOrProtoByName(name, ResourceTag.etConfigRes);
        if (asset == null)
        {
            throw new InvalidOperationException("no Lua file " + name);
        }
        object[] results = lua.DoString(asset.text, name);
        return results == null ? new object[0] : Array.ConvertAll(results, LuaTable.Unwrap);
    }
}

public static class LuaHelper
{
    public static AssetBundle protoBundle;
    /// <summary>The game state as the Lua side keeps it (an emGameState value).</summary>
    public static int GameState;
}

/// <summary>Starts Lua: the state, then the entry file lua/main.</summary>
public class LuaMgr : Singleton<LuaMgr>
{
    public System.Collections.IEnumerator initDoFile()
    {
        new LuaScriptMgr();
        yield return null;
        LuaScriptMgr.Instance.DoFile("main");
    }
}

public static class LuaTool
{
    public static LuaTable CreateLuaTable()
    {
        return (LuaTable)LuaTable.Unwrap(LuaScriptMgr.Instance.lua.DoString("return {}")[0]);
    }

    /// <summary>A table of the object's public fields.</summary>
    public static LuaTable GetLuaTable<T>(T obj)
    {
        LuaTable table = CreateLuaTable();
        foreach (var field in typeof(T).GetFields())
        {
            table[field.Name] = field.GetValue(obj);
        }
        return table;
    }
}

/// <summary>A view's Lua script: the file named as the object (lua/&lt;name&gt;) returns its table, which gets the view as gameObject.</summary>
public class LuaComponent : MonoBehaviour
{
    public LuaTable table;

    void Awake()
    {
        string script = gameObject.name.Replace("(Clone)", string.Empty);
        table = LuaScriptMgr.Instance.DoFile(script)[0] as LuaTable;
        table["gameObject"] = gameObject;
    }
}
