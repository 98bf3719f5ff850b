/*
 * Exposes AnimatorPlayControl to Lua through SLua. reg builds the type table with one method and
 * three instance properties. Each static callback takes the target object from stack slot 1, calls
 * or assigns on it, and pushes true as a status flag ahead of any result. Getters therefore report
 * a count of 2 (flag and value), while setters and Play report 1. Any exception is caught and
 * handed to error, so it does not propagate out of the callback.
 */
using System;
using LuaInterface;

public class Lua_AnimatorPlayControl : SLua.LuaObject
{
	static public void reg(IntPtr l)
	{
		// Members are added between opening the type table here and createTypeMetatable below,
		// which builds the metatable with MonoBehaviour as the base type.
		SLua.LuaObject.getTypeTable(l, "AnimatorPlayControl");
		SLua.LuaObject.addMember(l, Play, "Play");
		// The final true registers each property as an instance member, read and written per
		// object.
		SLua.LuaObject.addMember(l, "animator", get_animator, set_animator, true);
		SLua.LuaObject.addMember(l, "isStartPlay", get_isStartPlay, set_isStartPlay, true);
		SLua.LuaObject.addMember(l, "isEnablePlay", get_isEnablePlay, set_isEnablePlay, true);
		SLua.LuaObject.createTypeMetatable(l, null, typeof(AnimatorPlayControl), typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Play(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Overloads are picked by stack size. obj:Play() leaves only self (argc 1).
			// obj:Play(3) leaves self and 3 (argc 2), so it calls Play(3).
			if(argc==1){
				AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
				self.Play();
				pushValue(l,true);
				return 1;
			}
			else if(argc==2){
				AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.Play(a1);
				pushValue(l,true);
				return 1;
			}
			// Any other argument count returns false plus a message as two values, rather than
			// throwing.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_animator(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.animator);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_animator(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			UnityEngine.Animator v;
			checkType<UnityEngine.Animator>(l,2,out v);
			self.animator=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isStartPlay(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isStartPlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isStartPlay(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isStartPlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isEnablePlay(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isEnablePlay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isEnablePlay(IntPtr l) {
		try {
			AnimatorPlayControl self=(AnimatorPlayControl)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.isEnablePlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
