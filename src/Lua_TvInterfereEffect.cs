using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Lua binding for TvInterfereEffect; registered with PostEffectBase as parent so members of that
/// type also resolve from Lua.
/// </summary>
public class Lua_TvInterfereEffect : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructorIAaYQ152465(System.IntPtr l) {
		try {
			TvInterfereEffect o;
			// Takes no arguments; any extra ones passed from Lua are ignored.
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
	static public int InterfereSjTIL51313(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			// Interfere takes no arguments, so timing must be set through the properties before
			// this call.
			self.Interfere();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_effectLifeTimeuJURM95683(System.IntPtr l) {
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
	static public int set_effectLifeTimemxcJe70687(System.IntPtr l) {
		try {
			TvInterfereEffect self=(TvInterfereEffect)checkSelf(l);
			System.Single v;
			// Both timing properties are read as Single, so Lua numbers are narrowed to float.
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
	static public int get_smoothTimesnTNn353584(System.IntPtr l) {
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
	static public int set_smoothTimehfeCb349731(System.IntPtr l) {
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
		addMember(l,InterfereSjTIL51313,"Interfere");
		addMember(l,"effectLifeTime",get_effectLifeTimeuJURM95683,set_effectLifeTimemxcJe70687,true);
		addMember(l,"smoothTime",get_smoothTimesnTNn353584,set_smoothTimehfeCb349731,true);
		// Passing the base type links the metatables so inherited members are looked up after this
		// type's own.
		createTypeMetatable(l,constructorIAaYQ152465,typeof(TvInterfereEffect),typeof(PostEffectBase));
	}
}
