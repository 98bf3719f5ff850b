/*
 * Exposes GameGlobalData to Lua scripts through SLua-style bindings. Each static wrapper reads its
 * self object and arguments off the Lua stack, calls the matching GameGlobalData member, pushes a
 * true status flag followed by any result, and returns how many values it pushed. reg must run
 * while the Lua state is set up, so the type table lists these wrappers under their Lua names
 * before createTypeMetatable finishes it with the constructor. Any exception is caught and passed
 * to error(l,e) so it does not escape into native Lua code.
 */
using System;
using LuaInterface;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_GameGlobalData : LuaObject {
	public Lua_GameGlobalData() {
	
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			GameGlobalData o;
			 o=new GameGlobalData();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int initLuaData(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			self.initLuaData();
			// Only the status flag is pushed because initLuaData has no result, so the wrapper
			// returns 1; DisposeLuaData below follows the same pattern.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int DisposeLuaData(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			self.DisposeLuaData();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int getLuaData(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			System.String a1;
			// Index 2 holds the first real argument because index 1 holds the self object read by
			// checkSelf.
			checkType(l,2,out a1);
			var ret=self.getLuaData(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int callLuaFun(System.IntPtr l) {
		try {
			// lua_gettop counts self as well, so count is one more than the number of C#
			// arguments. For example, obj:callLuaFun("m","f",x) gives 4 and selects the
			// three-argument overload. Counts from 3 to 9 select overloads taking 2 to 8
			// arguments.
			int count = LuaDLL.lua_gettop(l);
			if (count==3){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				var ret=self.callLuaFun(a1,a2);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==4){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				// Every argument after the two strings is read as System.Object, so any Lua value
				// is passed on without a typed conversion.
				System.Object a3;
				checkType(l,4,out a3);
				var ret=self.callLuaFun(a1,a2,a3);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==5){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType(l,4,out a3);
				System.Object a4;
				checkType(l,5,out a4);
				var ret=self.callLuaFun(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==6){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType(l,4,out a3);
				System.Object a4;
				checkType(l,5,out a4);
				System.Object a5;
				checkType(l,6,out a5);
				var ret=self.callLuaFun(a1,a2,a3,a4,a5);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==7){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType(l,4,out a3);
				System.Object a4;
				checkType(l,5,out a4);
				System.Object a5;
				checkType(l,6,out a5);
				System.Object a6;
				checkType(l,7,out a6);
				var ret=self.callLuaFun(a1,a2,a3,a4,a5,a6);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==8){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType(l,4,out a3);
				System.Object a4;
				checkType(l,5,out a4);
				System.Object a5;
				checkType(l,6,out a5);
				System.Object a6;
				checkType(l,7,out a6);
				System.Object a7;
				checkType(l,8,out a7);
				var ret=self.callLuaFun(a1,a2,a3,a4,a5,a6,a7);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			else if (count==9){
				GameGlobalData self=(GameGlobalData)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType(l,4,out a3);
				System.Object a4;
				checkType(l,5,out a4);
				System.Object a5;
				checkType(l,6,out a5);
				System.Object a6;
				checkType(l,7,out a6);
				System.Object a7;
				checkType(l,8,out a7);
				System.Object a8;
				checkType(l,9,out a8);
				var ret=self.callLuaFun(a1,a2,a3,a4,a5,a6,a7,a8);
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
			}
			// A call with fewer than two or more than eight arguments reaches this line. It
			// reports false plus a message string as two return values and does not throw.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_instance(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,GameGlobalData.instance);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isInitGame(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			pushValue(l,true);
			// Reads the field from the instance that checkSelf took from stack index 1. The setter
			// below writes the same field.
			pushValue(l,self.isInitGame);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isInitGame(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			System.Boolean v;
			// The new value sits at index 2. The setter pushes only the status flag, so it returns
			// 1.
			checkType(l,2,out v);
			self.isInitGame=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_IsSceneMove(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			pushValue(l,true);
			// Same get/set pattern as isInitGame, applied to the IsSceneMove field.
			pushValue(l,self.IsSceneMove);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_IsSceneMove(System.IntPtr l) {
		try {
			GameGlobalData self=(GameGlobalData)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.IsSceneMove=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		// Each addMember call below attaches a wrapper under the Lua name given as a string, so
		// these names must match what the scripts call.
		getTypeTable(l,"GameGlobalData");
		addMember(l,initLuaData,"initLuaData");
		addMember(l,DisposeLuaData,"DisposeLuaData");
		addMember(l,getLuaData,"getLuaData");
		addMember(l,callLuaFun,"callLuaFun");
		// instance is registered with no setter and false as its last flag, while the two
		// per-object properties pass true. This matches a getter that reads a static member and
		// takes no self.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,"isInitGame",get_isInitGame,set_isInitGame,true);
		addMember(l,"IsSceneMove",get_IsSceneMove,set_IsSceneMove,true);
		// Runs last so the metatable is built after all the members above are in the type table.
		// The constructor wrapper creates new GameGlobalData objects from Lua.
		createTypeMetatable(l,constructor, typeof(GameGlobalData));
	}
}
