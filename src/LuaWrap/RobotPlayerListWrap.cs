/*
 * Registers type RobotPlayerList with the Lua state L under the name RobotPlayerList.
 */
using System;
using LuaInterface;

public class RobotPlayerListWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RobotPlayerList", typeof(RobotPlayerList));
	}
}
