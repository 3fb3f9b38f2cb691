/*
 * Registers type UITable with the Lua state L under the name UITable.
 */
using System;
using LuaInterface;

public class UITableWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UITable", typeof(UITable));
	}
}
