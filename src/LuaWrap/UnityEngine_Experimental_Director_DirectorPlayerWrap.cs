/*
 * Registers UnityEngine.Experimental.Director.DirectorPlayer with Lua state L, its namespace dots
 * flattened to underscores in the name.
 */
using System;
using LuaInterface;

public class UnityEngine_Experimental_Director_DirectorPlayerWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEngine_Experimental_Director_DirectorPlayer", typeof(UnityEngine.Experimental.Director.DirectorPlayer));
	}
}
