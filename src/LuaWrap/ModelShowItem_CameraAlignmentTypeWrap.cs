/*
 * Hands the nested type ModelShowItem.CameraAlignmentType to LuaScriptMgr.RegisterLib under the
 * flattened name "ModelShowItem_CameraAlignmentType".
 */
using System;
using LuaInterface;

public class ModelShowItem_CameraAlignmentTypeWrap
{
	public static void Register(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ModelShowItem_CameraAlignmentType", typeof(ModelShowItem.CameraAlignmentType));
	}
}
