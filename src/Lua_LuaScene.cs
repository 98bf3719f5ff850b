/*
 * Exposes LuaScene to Lua script through SLua: reg fills a type table named LuaScene with four
 * lifecycle methods and the luatable property, then builds the metatable. Each callback takes the
 * scene from stack slot 1 and reads its arguments from slot 2 onward. It calls the matching C#
 * member and pushes true first as a success flag, returning how many values it pushed; any
 * exception is handed to error instead.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_LuaScene : LuaObject {

	public static void reg(IntPtr l) {
		getTypeTable(l,"LuaScene");
		addMember(l,BeforeInit,"BeforeInit");
		addMember(l,Init,"Init");
		addMember(l,BeforeDispose,"BeforeDispose");
		addMember(l,Dispose,"Dispose");
		addMember(l,"luatable",get_luatable,set_luatable,true);
		// Runs after every addMember so the finished type carries all the members added above,
		// with SceneBase named as its parent type.
		createTypeMetatable(l,constructor, typeof(LuaScene),typeof(SceneBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			LuaScene o;
			LuaTable a1;
			// The table and string at slots 2 and 3 become the two constructor parameters, in that
			// order; a value of the wrong type there throws and is reported through error.
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			o=new LuaScene(a1,a2);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int BeforeInit(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.BeforeInit(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Init(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.Init(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int BeforeDispose(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.BeforeDispose(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Dispose(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.Dispose(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_luatable(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.luatable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_luatable(IntPtr l) {
		try {
			LuaScene self=(LuaScene)checkSelf(l);
			LuaTable v;
			checkType(l,2,out v);
			self.luatable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
