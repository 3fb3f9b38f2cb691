/*
 * Hands LuaScriptMgr.RegisterLib the state L, the name "fogs_proto_msg_EquipmentSlotID" and
 * EquipmentSlotID.
 */
using System;
using LuaInterface;

public class fogs_proto_msg_EquipmentSlotIDWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "fogs_proto_msg_EquipmentSlotID", typeof(fogs.proto.msg.EquipmentSlotID));
	}
}
