/*
 * Exposes WorldMapBaseQuad to Lua through SLua. reg creates the type table and registers three
 * members: UpdateHandler, the static LoadPackConfig as LoadPackConfig_s, and the static
 * configTable as a property. Each wrapper reads its arguments from the Lua stack, calls the C#
 * member and pushes true before any result, and the count it returns includes that flag. Any
 * exception is handed to error(l,e).
 */
using UnityEngine;
using System.Collections;
using System;


using LuaInterface;
using SLua;

public class Lua_WorldMapBaseQuad : LuaObject {
	static LuaCSFunction UpdateHandlerFunction;
	static LuaCSFunction LoadPackConfig_sFunction;
	static LuaCSFunction get_configTableFunction;
	static LuaCSFunction set_configTableFunction;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateHandler(IntPtr l) {
		try {
				WorldMapBaseQuad self=(WorldMapBaseQuad)checkSelf(l);
				self.UpdateHandler();
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LoadPackConfig_s(IntPtr l) {
		try {
				System.Collections.ArrayList a1;
				checkType(l,1,out a1);
				System.Collections.ArrayList a2;
				checkType(l,2,out a2);
				WorldMapBaseQuad.LoadPackConfig(a1,a2);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_configTable(IntPtr l) {
		try {
			pushValue(l,true);
			// The getter returns two values: the success flag, then the table.
			pushValue(l,WorldMapBaseQuad.configTable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_configTable(IntPtr l) {
		try {
			System.Collections.Hashtable v;
			// The new value is read from stack slot 2; slot 1 is not used.
			checkType(l,2,out v);
			WorldMapBaseQuad.configTable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"WorldMapBaseQuad");
		addMember(l,UpdateHandler,"UpdateHandler");
		addMember(l,LoadPackConfig_s,"LoadPackConfig_s");
		addMember(l,"configTable",get_configTable,set_configTable,false);
		// MonoBehaviour is given as the parent type of the metatable.
		createTypeMetatable(l,null, typeof(WorldMapBaseQuad),typeof(UnityEngine.MonoBehaviour));
	}
}
