/*
 * Wraps a Hashtable for Lua, with object keys and values, so scripts can add, remove, look up and
 * overwrite entries and read Count. Add and setItem differ on existing keys: Add rejects a
 * duplicate while setItem replaces the value. Each call returns true plus any result, or an error
 * return when the Hashtable throws, such as on a null key.
 */
using System;
using System.Collections;
/// <summary>
/// Exposes System.Collections.Hashtable to Lua under "System.Collections.Hashtable"; the indexer
/// is getItem / setItem.
/// </summary>
public class Lua_System_Collections_Hashtable : SLua.LuaObject {

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			Hashtable o=new Hashtable();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Add(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			object a2;
			checkType(l,3,out a2);
			// Hashtable.Add throws ArgumentException when the key exists, so adding "a" twice
			// reaches error on the second call.
			self.Add(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Remove(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			// Removing a missing key does nothing and still returns true.
			self.Remove(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Contains(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			// On Hashtable, Contains checks keys, not values, so it gives the same answer as
			// ContainsKey below.
			bool ret=self.Contains(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ContainsKey(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			bool ret=self.ContainsKey(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Clear(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int getItem(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			// A missing key yields null here rather than an exception, so Lua receives true
			// followed by that null.
			object ret=self[a1];
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int setItem(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			object a1;
			checkType(l,2,out a1);
			object a2;
			checkType(l,3,out a2);
			// Adds the key if new or replaces its value if present: setting "a" to 1 then 2 leaves
			// one entry holding 2.
			self[a1]=a2;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Count(IntPtr l) {
		try {
			Hashtable self=(Hashtable)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Count);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"System.Collections.Hashtable");
		addMember(l,Add,"Add");
		addMember(l,Remove,"Remove");
		addMember(l,Contains,"Contains");
		addMember(l,ContainsKey,"ContainsKey");
		addMember(l,Clear,"Clear");
		addMember(l,getItem,"getItem");
		addMember(l,setItem,"setItem");
		// Count is the number of keys, read-only from Lua.
		addMember(l,"Count",get_Count,null,true);
		createTypeMetatable(l,constructor, typeof(Hashtable));
	}
}
