/*
 * Binds SolreMex.LocalData for Lua, an object whose entries are keyed by strings. InitData and
 * ClearAll take no arguments. RemoveKey, Judge and GetData take a key, SetData and setItem take a
 * key and a value, and getItem reads one entry. GetDataLua takes an arbitrary object and returns a
 * LuaTable. Besides constructing a new LocalData, Lua can reach one through instance_s, which
 * calls the static LocalData.instance(), or through the static data property.
 */
using System;
using SolreMex;
using LuaInterface;
using SLua;
public class Lua_SolreMex_LocalData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LocalData o;
			o=new LocalData();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitData(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			self.InitData();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveKey(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.RemoveKey(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearAll(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			self.ClearAll();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Judge(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Judge's bool result is returned to Lua after the success flag.
			System.Boolean v=self.Judge(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			// The value in slot 3 is taken as System.Object without a type check, so numbers,
			// strings or wrapped objects all pass through.
			checkType(l,3,out a2);
			self.SetData(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetData(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object v=self.GetData(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDataLua(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			// The object from slot 2 goes to GetDataLua unchanged, and the resulting LuaTable is
			// pushed back to Lua.
			LuaTable v=self.GetDataLua(a1);
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int instance_s(IntPtr l) {
		try {
			// Static call: no receiver is read, so Lua calls instance_s without a LocalData
			// argument.
			LocalData v=LocalData.instance();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_data(IntPtr l) {
		try {
			pushValue(l,true);
			// data is static and registered with false and no setter, so Lua can read it only from
			// the class.
			pushValue(l,LocalData.data);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getItem(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// Reads through the C# indexer, so getItem(key) gives the same result as self[key] in
			// C#.
			System.Object v=self[a1];
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int setItem(IntPtr l) {
		try {
			LocalData self=(LocalData)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType(l,3,out a2);
			// Writes through the indexer, using the key from slot 2 and the value from slot 3.
			self[a1]=a2;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.LocalData");
		addMember(l,InitData,"InitData");
		addMember(l,RemoveKey,"RemoveKey");
		addMember(l,ClearAll,"ClearAll");
		addMember(l,Judge,"Judge");
		addMember(l,SetData,"SetData");
		addMember(l,GetData,"GetData");
		addMember(l,GetDataLua,"GetDataLua");
		addMember(l,instance_s,"instance_s");
		addMember(l,getItem,"getItem");
		addMember(l,setItem,"setItem");
		addMember(l,"data",get_data,null,false);
		createTypeMetatable(l,constructor, typeof(LocalData));
	}
}
