/*
 * Registers type SceneInfoConfig with the Lua state L under the name SceneInfoConfig.
 */
using System;
using LuaInterface;

public class SceneInfoConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SceneInfoConfig", typeof(SceneInfoConfig));
	}
}
