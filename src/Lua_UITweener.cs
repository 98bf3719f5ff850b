/*
 * Binds three UITweener methods and its duration field for Lua scripts. Every method needs a
 * tweener at stack slot 1, and Play also reads a boolean from slot 2. reg supplies no constructor
 * and names MonoBehaviour as the parent type.
 */
using System;
/// <summary>
/// Exposes the NGUI tween base UITweener to Lua under "UITweener", the parent of the bound tweens.
/// </summary>
public class Lua_UITweener : SLua.LuaObject {

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Play(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.Play(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetStartToCurrentValue(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			self.SetStartToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetEndToCurrentValue(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			self.SetEndToCurrentValue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_duration(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_duration(IntPtr l) {
		try {
			UITweener self=(UITweener)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.duration=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"UITweener");
		addMember(l,Play,"Play");
		addMember(l,SetStartToCurrentValue,"SetStartToCurrentValue");
		addMember(l,SetEndToCurrentValue,"SetEndToCurrentValue");
		addMember(l,"duration",get_duration,set_duration,true);
		createTypeMetatable(l,null, typeof(UITweener),typeof(UnityEngine.MonoBehaviour));
	}
}
