/*
 * Hands the closed generic List<RoleAudioMsg> to LuaScriptMgr.RegisterLib for state L under the
 * flattened name "List_RoleAudioMsg".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class List_RoleAudioMsgWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "List_RoleAudioMsg", typeof(List<RoleAudioMsg>));
	}
}
