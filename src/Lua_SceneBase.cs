/*
 * Exposes SceneBase to Lua: a constructor that takes one string and four methods that each take
 * one bool. Each method forwards the bool from stack index 2 to the same-named SceneBase method
 * and pushes only a true flag on success.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Lua_SceneBase : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			SceneBase o;
			string a1;
			// The string is read from index 2 because a Lua call on the type table passes that
			// table first, so in SceneBase(name) the name sits second.
			checkType(l,2,out a1);
			o=new SceneBase(a1);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BeforeInit(System.IntPtr l) {
		try {
			SceneBase self=(SceneBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.BeforeInit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init(System.IntPtr l) {
		try {
			SceneBase self=(SceneBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Init(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BeforeDispose(System.IntPtr l) {
		try {
			SceneBase self=(SceneBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.BeforeDispose(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(System.IntPtr l) {
		try {
			SceneBase self=(SceneBase)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Dispose(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// reg registers only methods, so SceneBase exposes no properties to Lua through this binding.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"SceneBase");
		addMember(l,BeforeInit,"BeforeInit");
		addMember(l,Init,"Init");
		addMember(l,BeforeDispose,"BeforeDispose");
		addMember(l,Dispose,"Dispose");
		createTypeMetatable(l,constructor,typeof(SceneBase));
	}
}
