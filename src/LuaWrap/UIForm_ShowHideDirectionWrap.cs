/*
 * Registers the nested type UIForm.ShowHideDirection with Lua state L as UIForm_ShowHideDirection.
 */
using System;
using LuaInterface;

public class UIForm_ShowHideDirectionWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIForm_ShowHideDirection", typeof(UIForm.ShowHideDirection));
	}
}
