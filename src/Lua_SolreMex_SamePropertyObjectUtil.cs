/// <summary>
/// Lua binding for SolreMex.SamePropertyObjectUtil. Each wrapper pushes true before any
/// result, so Lua gets a success flag first, and the returned count includes it. Exceptions go to
/// error() so they never escape back into native code.
/// </summary>
public class Lua_SolreMex_SamePropertyObjectUtil : SLua.LuaObject {
	 
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructorAyfXD469490(System.IntPtr l) {
		try {
			SolreMex.SamePropertyObjectUtil o;
			{
				var ret=new SolreMex.SamePropertyObjectUtil();
				o=ret;
				// Two values come back to Lua: the flag, then the new instance.
				pushValue(l,true);
				pushValue(l,ret);
			}
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetStringForBytes_sxZVlx94183(System.IntPtr l) {
		try {
			System.String a1;
			// These are static functions with no self, so the first argument is at stack index 1.
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.GetStringForBytes(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyHashtableToLO_sHFDoG130305(System.IntPtr l) {
		try {
			System.Collections.Hashtable a1;
			checkType(l,1,out a1);
			System.Object a2;
			checkType(l,2,out a2);
			SolreMex.SamePropertyObjectUtil.CopyHashtableToLO(a1,a2);
			pushValue(l,true);
			// The method returns nothing, so only the success flag goes back.
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CloneObject_sKgkSN337369(System.IntPtr l) {
		try {
			System.Object a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.CloneObject(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyObjToJson_sQOUTi125334(System.IntPtr l) {
		try {
			System.Object a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.CopyObjToJson(a1);
			pushValue(l,true);
			// The cast selects the string overload of pushValue, so Lua receives a plain string.
			pushValue(l,(string)ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ArrayToJson_sMlKJm37130(System.IntPtr l) {
		try {
			System.Collections.ArrayList a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.ArrayToJson(a1);
			pushValue(l,true);
			pushValue(l,(string)ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int HashtableToJson_sCvxUB255338(System.IntPtr l) {
		try {
			System.Collections.Hashtable a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.HashtableToJson(a1);
			pushValue(l,true);
			pushValue(l,(string)ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyJsonValue_soYCpx452037(System.IntPtr l) {
		try {
			SolreMex.JSONNode a1;
			checkType(l,1,out a1);
			System.Object a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			SolreMex.SamePropertyObjectUtil.CopyJsonValue(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyJsonToHashtable_sMIJOT116398(System.IntPtr l) {
		try {
			SolreMex.JSONNode a1;
			checkType(l,1,out a1);
			System.Collections.Hashtable a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			SolreMex.SamePropertyObjectUtil.CopyJsonToHashtable(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {

		// Lua sees the static members under the names ending in "_s" below, not under the C#
		// method names.
		getTypeTable(l,"SolreMex.SamePropertyObjectUtil");
		addMember(l, GetStringForBytes_sxZVlx94183, "GetStringForBytes_s");
		addMember(l, CopyHashtableToLO_sHFDoG130305, "CopyHashtableToLO_s");
		addMember(l, CloneObject_sKgkSN337369, "CloneObject_s");
		addMember(l, CopyObjToJson_sQOUTi125334, "CopyObjToJson_s");
		addMember(l, ArrayToJson_sMlKJm37130, "ArrayToJson_s");
		addMember(l, HashtableToJson_sCvxUB255338, "HashtableToJson_s");
		addMember(l, CopyJsonValue_soYCpx452037, "CopyJsonValue_s");
		addMember(l, CopyJsonToHashtable_sMIJOT116398, "CopyJsonToHashtable_s");
		// The constructor wrapper passed here is what Lua calls to create an instance.
		createTypeMetatable(l,constructorAyfXD469490, typeof(SolreMex.SamePropertyObjectUtil));
	}
}
