/*
 * Registers type UITexture with the Lua state L under the name UITexture.
 */
using System;
using LuaInterface;

public class UITextureWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITexture", typeof(UITexture));
	}
}
