// uLua's LuaInterface, handing on to the NLua package.
using System;

namespace LuaInterface
{
    /// <summary>Marks a member that the Lua wrappers leave out.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class NoToLuaAttribute : Attribute { }

    /// <summary>A Lua table (NLua's).</summary>
    public class LuaTable
    {
        public readonly NLua.LuaTable m_table;
        public LuaTable(NLua.LuaTable table) { m_table = table; }
        public object this[string field] { get { return Unwrap(m_table[field]); } set { m_table[field] = Wrap(value); } }
        public object this[int index] { get { return Unwrap(m_table[index]); } set { m_table[index] = Wrap(value); } }
        public int Count { get { return m_table.Values.Count; } }

        public static object Wrap(object value)
        {
            if (value is LuaTable t) return t.m_table;
            if (value is LuaFunction f) return f.m_function;
            return value;
        }
        public static object Unwrap(object value)
        {
            if (value is NLua.LuaTable t) return new LuaTable(t);
            if (value is NLua.LuaFunction f) return new LuaFunction(f);
            return value;
        }
    }

    /// <summary>A Lua function (NLua's).</summary>
    public class LuaFunction
    {
        public readonly NLua.LuaFunction m_function;
        public LuaFunction(NLua.LuaFunction function) { m_function = function; }
        public object[] Call(params object[] args)
        {
            var result = m_function.Call(Array.ConvertAll(args ?? new object[0], LuaTable.Wrap));
            return result == null ? new object[0] : Array.ConvertAll(result, LuaTable.Unwrap);
        }
    }
}

/// <summary>uLua's global name for the same marker.</summary>
public sealed class NoToLuaAttribute : LuaInterface.NoToLuaAttribute { }
