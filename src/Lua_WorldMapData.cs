/*
 * Exposes WorldMapData to Lua through SLua. reg fills the "WorldMapData" type table with wrapper
 * functions, then builds its metatable with constructor. Each wrapper reads its arguments from the
 * Lua stack, calls the C# member, pushes true before any result, and returns how many values it
 * pushed. Exceptions are turned into Lua errors by error.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_WorldMapData : LuaObject {
	public Lua_WorldMapData() {
	
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			WorldMapData o;
			 o=new WorldMapData();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int InitData(System.IntPtr l) {
		try {
			// If the receiver is not a WorldMapData, the cast throws, and the catch turns that
			// into a Lua error instead of calling InitData.
			WorldMapData self=(WorldMapData)checkSelf(l);
			self.InitData();
			pushValue(l,true);
			// Only the success flag is pushed, since InitData returns nothing.
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int LoadTileConfigData(System.IntPtr l) {
		try {
			WorldMapData self=(WorldMapData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			// Arguments 2 and 3 are both strings; the result is returned after the success flag.
			var ret=self.LoadTileConfigData(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyStream_s(System.IntPtr l) {
		try {
			// There is no self here because the wrapped method is static, so the two streams are
			// read from stack indexes 1 and 2.
			System.IO.Stream a1;
			checkType(l,1,out a1);
			System.IO.Stream a2;
			checkType(l,2,out a2);
			WorldMapData.CopyStream(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_instance(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,WorldMapData.instance);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registers on the "WorldMapData" type table; CopyStream_s is reached through the type, not an
	/// instance.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"WorldMapData");
		addMember(l,InitData,"InitData");
		addMember(l,LoadTileConfigData,"LoadTileConfigData");
		addMember(l,CopyStream_s,"CopyStream_s");
		addMember(l,"instance",get_instance,null,false);
		createTypeMetatable(l,constructor, typeof(WorldMapData));
	}
}
