/*
 * Registers the nested type UILabel.Effect with Lua state L as UILabel_Effect.
 */
using System;
using LuaInterface;

public class UILabel_EffectWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UILabel_Effect", typeof(UILabel.Effect));
	}
}
