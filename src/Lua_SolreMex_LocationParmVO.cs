/*
 * Binds SolreMex.LocationParmVO for Lua. The constructor chooses between two C# overloads by
 * counting the values on the Lua stack. Getter and setter pairs expose tableName, id, tableKey and
 * numberValue, each read from or written to the receiver in slot 1.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Lua binding for SolreMex.LocationParmVO, exposing its four string fields as read-write
/// properties.
/// </summary>
public class Lua_SolreMex_LocationParmVO : SLua.LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			// lua_gettop counts everything on the stack, including the class table in slot 1, so
			// argc is one more than the number of constructor arguments.
			int argc = LuaDLL.lua_gettop(l);
			SolreMex.LocationParmVO o;
			// argc 1 means Lua passed no arguments, so the default constructor runs.
			if(argc==1){
				o=new SolreMex.LocationParmVO();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
			else if(argc==5){
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				o=new SolreMex.LocationParmVO(a1,a2,a3,a4);
				pushValue(l,true);
				pushValue(l,o);
				return 2;
				}
			// Any other count, such as two arguments (argc 3), builds nothing and returns a Lua
			// error with this message.
			return error(l,"New object failed.");
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_tableName(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tableName);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_tableName(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			System.String v;
			// Setters read only slot 2, so each call changes exactly one field.
			checkType(l,2,out v);
			self.tableName=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.id);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.id=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_tableKey(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.tableKey);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_tableKey(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.tableKey=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_numberValue(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.numberValue);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_numberValue(System.IntPtr l) {
		try {
			SolreMex.LocationParmVO self=(SolreMex.LocationParmVO)checkSelf(l);
			System.String v;
			// numberValue is converted to System.String here, not to a number type.
			checkType(l,2,out v);
			self.numberValue=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"SolreMex.LocationParmVO");
		addMember(l,"tableName",get_tableName,set_tableName,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"tableKey",get_tableKey,set_tableKey,true);
		addMember(l,"numberValue",get_numberValue,set_numberValue,true);
		// Registering the constructor lets Lua create instances with either argument count handled
		// above.
		createTypeMetatable(l,constructor,typeof(SolreMex.LocationParmVO));
	}
}
