/*
 * Binds SolreMex.AsynErrorVO to Lua with a no-argument constructor and a readable, writable msg
 * string. It pushes true before any values and routes exceptions to error.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
public class Lua_SolreMex_AsynErrorVO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			{
				var o = new SolreMex.AsynErrorVO();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_msg(IntPtr l) {
		try {
			SolreMex.AsynErrorVO self=(SolreMex.AsynErrorVO)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.msg);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_msg(IntPtr l) {
		try {
			SolreMex.AsynErrorVO self=(SolreMex.AsynErrorVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The string comes from slot 2 because slot 1 holds the object. Only true is pushed,
			// so the setter returns 1.
			self.msg=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.AsynErrorVO");
		// Passing true marks msg as an instance member. Supplying both get_msg and set_msg makes
		// it writable from Lua.
		addMember(l,"msg",get_msg,set_msg,true);
		createTypeMetatable(l,constructor, typeof(SolreMex.AsynErrorVO));
	}
}
