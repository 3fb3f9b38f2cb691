/*
 * Registers type UILabel with the Lua state L under the name UILabel.
 */
using System;
using LuaInterface;

public class UILabelWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UILabel", typeof(UILabel));
	}
}
