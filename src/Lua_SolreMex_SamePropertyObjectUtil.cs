/// <summary>
/// Lua binding for SolreMex.SamePropertyObjectUtil. Each wrapper pushes true before any
/// result, so Lua gets a success flag first, and the returned count includes it. Exceptions go to
/// error() so they never escape back into native code.
/// </summary>
public class Lua_SolreMex_SamePropertyObjectUtil : SLua.LuaObject {
	 
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			SolreMex.SamePropertyObjectUtil o;
			{
				// Creates an instance with no arguments. The extra braces only scope the block and
				// change nothing.
				o=new SolreMex.SamePropertyObjectUtil();
				pushValue(l,true);
				pushValue(l,o);
			}
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int GetStringForBytes_s(System.IntPtr l) {
		try {
			System.String a1;
			// Static wrappers have no self, so their first argument sits at slot 1 rather than
			// slot 2. A Lua call GetStringForBytes_s(s) leaves s at slot 1.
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
	static public int CopyHashtableToLO_s(System.IntPtr l) {
		try {
			System.Collections.Hashtable a1;
			checkType(l,1,out a1);
			System.Object a2;
			checkType(l,2,out a2);
			// Passes the Hashtable from slot 1 and the object from slot 2 straight through.
			// Nothing but the flag returns.
			SolreMex.SamePropertyObjectUtil.CopyHashtableToLO(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CloneObject_s(System.IntPtr l) {
		try {
			System.Object a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.CloneObject(a1);
			// The result is pushed without a cast, unlike the JSON wrappers below.
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyObjToJson_s(System.IntPtr l) {
		try {
			System.Object a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.CopyObjToJson(a1);
			pushValue(l,true);
			// The cast turns the node into its string, so Lua receives a plain string.
			pushValue(l,(string)ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int ArrayToJson_s(System.IntPtr l) {
		try {
			System.Collections.ArrayList a1;
			checkType(l,1,out a1);
			var ret=SolreMex.SamePropertyObjectUtil.ArrayToJson(a1);
			pushValue(l,true);
			// Same string conversion as in CopyObjToJson_s, applied to the ArrayList result.
			pushValue(l,(string)ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int HashtableToJson_s(System.IntPtr l) {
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
	static public int CopyJsonValue_s(System.IntPtr l) {
		try {
			SolreMex.JSONNode a1;
			checkType(l,1,out a1);
			System.Object a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			// The Boolean at slot 3 goes to the call together with the JSONNode and the target
			// object; what it controls is decided inside the utility method.
			SolreMex.SamePropertyObjectUtil.CopyJsonValue(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CopyJsonToHashtable_s(System.IntPtr l) {
		try {
			SolreMex.JSONNode a1;
			checkType(l,1,out a1);
			System.Collections.Hashtable a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			// Same three-argument shape as CopyJsonValue_s, but the second slot must convert to a
			// Hashtable.
			SolreMex.SamePropertyObjectUtil.CopyJsonToHashtable(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {

		// Every member is registered under its _s name, so Lua scripts call them with that suffix.
		// There are no field accessors here, and the constructor goes to createTypeMetatable last.
		getTypeTable(l,"SolreMex.SamePropertyObjectUtil");
		addMember(l, GetStringForBytes_s, "GetStringForBytes_s");
		addMember(l, CopyHashtableToLO_s, "CopyHashtableToLO_s");
		addMember(l, CloneObject_s, "CloneObject_s");
		addMember(l, CopyObjToJson_s, "CopyObjToJson_s");
		addMember(l, ArrayToJson_s, "ArrayToJson_s");
		addMember(l, HashtableToJson_s, "HashtableToJson_s");
		addMember(l, CopyJsonValue_s, "CopyJsonValue_s");
		addMember(l, CopyJsonToHashtable_s, "CopyJsonToHashtable_s");
		createTypeMetatable(l,constructor, typeof(SolreMex.SamePropertyObjectUtil));
	}
}
