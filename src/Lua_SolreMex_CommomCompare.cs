/*
 * Lets script compare two arbitrary values through a CommomCompare instance: Compare reads both
 * operands as plain objects and pushes the success flag followed by the result, returning 2.
 */
using LuaInterface;
using SLua;
using System;
/// <summary>
/// Binds SolreMex.CommomCompare; the constructor takes no arguments, so script may create
/// instances freely.
/// </summary>
public class Lua_SolreMex_CommomCompare : LuaObject {

	public static void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.CommomCompare");
		addMember(l,Compare,"Compare");
		createTypeMetatable(l,constructor, typeof(SolreMex.CommomCompare));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			SolreMex.CommomCompare o;
			o=new SolreMex.CommomCompare();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Compare(IntPtr l) {
		try {
			SolreMex.CommomCompare self=(SolreMex.CommomCompare)checkSelf(l);
			object a1;
			// Reading the operands as object enforces no type at this point, so any Lua value is
			// passed on to Compare.
			checkType(l,2,out a1);
			object a2;
			checkType(l,3,out a2);
			var ret=self.Compare(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
