/*
 * Registers type SceneDataList with the Lua state L under the name SceneDataList.
 */
using System;
using LuaInterface;

public class SceneDataListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SceneDataList", typeof(SceneDataList));
	}
}
