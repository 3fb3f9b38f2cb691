/*
 * Hands the nested type NGUIText.Alignment to LuaScriptMgr.RegisterLib as "NGUIText_Alignment".
 */
using System;
using LuaInterface;

public class NGUIText_AlignmentWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NGUIText_Alignment", typeof(NGUIText.Alignment));
	}
}
