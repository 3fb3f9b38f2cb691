/*
 * Register binds AnnouncementConfig to the Lua global AnnouncementConfig; another state throws.
 */
using System;
using LuaInterface;

public class AnnouncementConfigWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnnouncementConfig", typeof(AnnouncementConfig));
	}
}
