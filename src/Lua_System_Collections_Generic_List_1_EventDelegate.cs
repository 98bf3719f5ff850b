/*
 * Wraps List<EventDelegate> for Lua with the same members as the ArrayList binding, but every
 * element is checked as an EventDelegate instead of object. Lua code can build and edit such a
 * list without touching .NET generics. Results follow a true flag, and exceptions become error
 * returns.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// Exposes List<EventDelegate> to Lua under "System.Collections.Generic.ListEventDelegate"; the
/// indexer is getItem / setItem, from index 0.
/// </summary>
public class Lua_System_Collections_Generic_List_1_EventDelegate : SLua.LuaObject {

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			List<EventDelegate> o=new List<EventDelegate>();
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
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			EventDelegate a1;
			checkType(l,2,out a1);
			// List<T>.Add returns nothing, so unlike the ArrayList binding only the flag is pushed
			// and no index comes back.
			self.Add(a1);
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
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			EventDelegate a1;
			checkType(l,2,out a1);
			// Remove reports whether an element was found: false if the delegate was not in the
			// list, true after removing its first occurrence.
			bool ret=self.Remove(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Contains(IntPtr l) {
		try {
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			EventDelegate a1;
			checkType(l,2,out a1);
			// Contains uses the default equality for EventDelegate, so the result depends on how
			// that type compares instances.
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
	public static int Clear(IntPtr l) {
		try {
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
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
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Indices run from 0 to Count - 1; anything else throws ArgumentOutOfRangeException,
			// which error returns to Lua.
			EventDelegate ret=self[a1];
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
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			EventDelegate a2;
			checkType(l,3,out a2);
			// Replaces an existing slot only; an index equal to Count throws instead of appending.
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
			List<EventDelegate> self=(List<EventDelegate>)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Count);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		// Lua reaches the type as ListEventDelegate, with the generic argument folded into the
		// name.
		getTypeTable(l,"System.Collections.Generic.ListEventDelegate");
		addMember(l,Add,"Add");
		addMember(l,Remove,"Remove");
		addMember(l,Contains,"Contains");
		addMember(l,Clear,"Clear");
		addMember(l,getItem,"getItem");
		addMember(l,setItem,"setItem");
		// Count has a getter only, and the true flag makes it an instance member.
		addMember(l,"Count",get_Count,null,true);
		createTypeMetatable(l,constructor, typeof(List<EventDelegate>));
	}
}
