/*
 * Registers type UISlider with the Lua state L under the name UISlider.
 */
using System;
using LuaInterface;

public class UISliderWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISlider", typeof(UISlider));
	}
}
