/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EquipmentType" and
 * EquipmentType.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EquipmentTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EquipmentType", typeof(fogs.proto.msg.EquipmentType));
	}
}
