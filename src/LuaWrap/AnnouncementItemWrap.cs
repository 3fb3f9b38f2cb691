/*
 * Register binds AnnouncementItem to the Lua global AnnouncementItem; another state throws.
 */
using System;
using LuaInterface;

public class AnnouncementItemWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnnouncementItem", typeof(AnnouncementItem));
	}
}
