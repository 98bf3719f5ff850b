/*
 * Exposes TvInterfereEffect to Lua as "TvInterfereEffect", with a constructor, the Interfere call
 * and two float properties, effectLifeTime and smoothTime. Every callback pushes true first, then
 * any result, and returns the count of values pushed. Exceptions are handed to error, whose return
 * value becomes the callback's result. reg names PostEffectBase as the parent type in the
 * metatable.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Lua_TvInterfereEffect : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			TvInterfereEffect o;
			o=new TvInterfereEffect();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Interfere(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			self.Interfere();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_effectLifeTime(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.effectLifeTime);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_effectLifeTime(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			System.Single v;
			// The new value is read from slot 2, because slot 1 holds the target object.
			checkType(l,2,out v);
			self.effectLifeTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_smoothTime(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.smoothTime);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_smoothTime(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.smoothTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"TvInterfereEffect");
		addMember(l,Interfere,"Interfere");
		// The trailing true is shared by every property in these bindings. The only false is
		// WinsManager's instance, whose getter reads a static field.
		addMember(l,"effectLifeTime",get_effectLifeTime,set_effectLifeTime,true);
		addMember(l,"smoothTime",get_smoothTime,set_smoothTime,true);
		createTypeMetatable(l,constructor,typeof(TvInterfereEffect),typeof(PostEffectBase));
	}
}
