/*
 * Registers type SceneData with the Lua state L under the name SceneData.
 */
using System;
using LuaInterface;

public class SceneDataWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SceneData", typeof(SceneData));
	}
}
