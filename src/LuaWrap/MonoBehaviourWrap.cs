/*
 * Hands UnityEngine's MonoBehaviour type and Lua name "MonoBehaviour" to LuaScriptMgr.RegisterLib
 * for state L.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MonoBehaviourWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MonoBehaviour", typeof(MonoBehaviour));
	}
}
