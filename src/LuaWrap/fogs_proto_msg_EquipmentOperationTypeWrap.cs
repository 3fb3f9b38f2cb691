/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EquipmentOperationType" and
 * the matching message type.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EquipmentOperationTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EquipmentOperationType", typeof(fogs.proto.msg.EquipmentOperationType));
	}
}
