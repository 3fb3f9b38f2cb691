/*
 * Registers type UIAtlas with the Lua state L under the name UIAtlas.
 */
using System;
using LuaInterface;

public class UIAtlasWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIAtlas", typeof(UIAtlas));
	}
}
