/*
 * Registers ThreadMonoBehavior with SLua as "ThreadMonoBehavior": one instance method whose target
 * checkSelf takes from stack slot 1, and two static methods that read no arguments. Each pushes
 * true on success and returns 1; an exception goes to error instead.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_ThreadMonoBehavior : LuaObject {
	public Lua_ThreadMonoBehavior() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CustomUpdate(IntPtr l) {
		try {
			ThreadMonoBehavior self=(ThreadMonoBehavior)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StaticUpdate_s(IntPtr l) {
		try {
			ThreadMonoBehavior.StaticUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DestroyThread_s(IntPtr l) {
		try {
			ThreadMonoBehavior.DestroyThread();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"ThreadMonoBehavior");
		addMember(l,CustomUpdate,"CustomUpdate");
		addMember(l,StaticUpdate_s,"StaticUpdate_s");
		addMember(l,DestroyThread_s,"DestroyThread_s");
		createTypeMetatable(l,null, typeof(ThreadMonoBehavior),typeof(UnityEngine.MonoBehaviour));
	}
}
