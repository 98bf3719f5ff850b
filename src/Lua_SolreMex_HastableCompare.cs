/*
 * Lets Lua construct a SolreMex.HastableCompare and call its Compare on any two Lua values. The
 * values are taken as System.Object from slots 2 and 3, and the result is returned to Lua.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
public class Lua_SolreMex_HastableCompare : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			{
				// Built with no arguments; anything Lua passes to the constructor is not read.
				var o = new SolreMex.HastableCompare();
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
	static public int Compare(IntPtr l) {
		try {
			var self=(SolreMex.HastableCompare)checkSelf(l);
			System.Object a1;
			checkType<System.Object>(l,2,out a1);
			System.Object a2;
			checkType<System.Object>(l,3,out a2);
			var ret=self.Compare(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.HastableCompare");
		addMember(l,Compare,"Compare");
		createTypeMetatable(l,constructor, typeof(SolreMex.HastableCompare));
	}
}
