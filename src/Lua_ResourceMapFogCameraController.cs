/*
 * Exposes the material field of ResourceMapFogCameraController to Lua as a read-write instance
 * property. The getter pushes true and then the material, and the setter reads a Material from
 * slot 2.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_ResourceMapFogCameraController : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_material(IntPtr l)
	{
		try
		{
			ResourceMapFogCameraController self = (ResourceMapFogCameraController)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.material);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_material(IntPtr l)
	{
		try
		{
			ResourceMapFogCameraController self = (ResourceMapFogCameraController)checkSelf(l);
			Material value;
			checkType<Material>(l, 2, out value);
			self.material = value;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "ResourceMapFogCameraController");
		addMember(l, "material", get_material, set_material, true);
		// No constructor is passed, and MonoBehaviour is given as the parent type for member
		// lookup.
		createTypeMetatable(l, null, typeof(ResourceMapFogCameraController), typeof(MonoBehaviour));
	}
}
