/*
 * Hands LuaScriptMgr.RegisterLib the Lua state L, the name "YieldInstruction" and the
 * YieldInstruction type.
 */
using System;
using UnityEngine;
using LuaInterface;

public class YieldInstructionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "YieldInstruction", typeof(YieldInstruction));
	}
}
