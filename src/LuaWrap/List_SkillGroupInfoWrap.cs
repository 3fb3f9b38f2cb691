/*
 * Hands the closed generic List<SkillGroupInfo> to LuaScriptMgr.RegisterLib for state L under the
 * flattened name "List_SkillGroupInfo".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class List_SkillGroupInfoWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "List_SkillGroupInfo", typeof(List<SkillGroupInfo>));
	}
}
