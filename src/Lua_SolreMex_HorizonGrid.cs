/*
 * Binds HorizonGrid, a MonoBehaviour in the SolreMex namespace, to Lua through SLua, so scripts
 * can drive its data, item layout and scroll state. Each static wrapper recovers the grid from Lua
 * stack slot 1 with checkSelf and converts slots 2 onward to the C# parameter types. It then calls
 * the matching HorizonGrid member and reports back by pushing true followed by any return value.
 * The integer each wrapper returns is that push count: 1 for void calls and setters, 2 for getters
 * and value-returning methods. reg has to run before Lua code can reach any of these wrappers.
 */
using System;
using SolreMex;
using System.Collections.Generic;
using LuaInterface;
using SLua;
using UnityEngine;

public class Lua_SolreMex_HorizonGrid : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
public static int RegisterMethod(IntPtr L) {
		try {
			// A failed checkSelf or argument conversion throws inside the try, so a bad call from
			// Lua ends in error instead of propagating out of the callback.
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.String a1;
			checkType(L,2,out a1);
			SLua.LuaFunction a2;
			// The callback arrives as an SLua.LuaFunction handle and is passed on with the name
			// from slot 2.
			checkType(L,3,out a2);
			self.RegisterMethod(a1,a2);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDestroyInfo(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			UnityEngine.Transform a1;
			checkType(L,2,out a1);
			UnityEngine.Vector3 a2;
			// Arguments map to slots by position: the Transform must be at slot 2 and the Vector3
			// at slot 3.
			checkType(L,3,out a2);
			self.SetDestroyInfo(a1,a2);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int initGameObjGrid(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			UnityEngine.GameObject a1;
			checkType(L,2,out a1);
			self.initGameObjGrid(a1);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ResetSize(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			// Only the instance is read, so any extra arguments the Lua caller supplies are
			// ignored.
			self.ResetSize();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPanelPosX(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			// The float result is pushed after the flag, giving two values and a return of 2.
			System.Single ret=self.GetPanelPosX();
			pushValue(L,true);
			pushValue(L,ret);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetData(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Object a1;
			// The data argument is taken as a plain object at slot 2, with the bool flag required
			// at slot 3.
			checkType<System.Object>(L,2,out a1);
			System.Boolean a2;
			checkType(L,3,out a2);
			self.SetData(a1,a2);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ClearData(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			self.ClearData();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateItem(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			// Like ResetSize and ClearData, this forwards a parameterless call and pushes only the
			// flag.
			self.UpdateItem();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveItem(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Collections.Generic.List<SolreMex.CustomGridItem> a1;
			// The list is converted with the generic checkType overload as a List of
			// CustomGridItem, not through checkArray.
			checkType<System.Collections.Generic.List<SolreMex.CustomGridItem>>(L,2,out a1);
			self.RemoveItem(a1);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetAllItemData(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			SolreMex.CustomGridItem[] a1;
			// Three arrays come from slots 2, 3 and 4, each converted independently by checkArray,
			// so nothing here checks that their lengths agree.
			checkArray(L,2,out a1);
			System.Object[] a2;
			checkArray(L,3,out a2);
			SLua.LuaTable[] a3;
			checkArray(L,4,out a3);
			self.SetAllItemData(a1,a2,a3);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RefreshAllItem(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			self.RefreshAllItem();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveFromStage(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			self.RemoveFromStage();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetScrollViewInfo(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			// The Vector2 goes back to Lua as one value after the flag.
			UnityEngine.Vector2 ret=self.GetScrollViewInfo();
			pushValue(L,true);
			pushValue(L,ret);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPosListByLua(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			SolreMex.CustomGridPosVO[] ret=self.GetPosListByLua();
			pushValue(L,true);
			// Lua receives the array of position objects as one value.
			pushValue(L,ret);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_itemMinWidth(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			pushValue(L,true);
			// The Int32 field value is pushed after the flag, so the getter returns 2.
			pushValue(L,self.itemMinWidth);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_itemMinWidth(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Int32 v;
			// Setters read the new value from slot 2 and push only the flag, so they return 1. A
			// value that fails conversion throws before the field changes.
			checkType(L,2,out v);
			self.itemMinWidth=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fixedWidth(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			pushValue(L,true);
			pushValue(L,self.fixedWidth);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_fixedWidth(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Boolean v;
			checkType(L,2,out v);
			// The field is assigned only after checkType succeeds, so a failed bool conversion
			// leaves fixedWidth unchanged.
			self.fixedWidth=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_moreItem(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			pushValue(L,true);
			pushValue(L,self.moreItem);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_moreItem(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Int32 v;
			checkType(L,2,out v);
			// moreItem takes an Int32 from slot 2, following the same rule as itemMinWidth.
			self.moreItem=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fixedScroll(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			pushValue(L,true);
			pushValue(L,self.fixedScroll);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_fixedScroll(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Boolean v;
			checkType(L,2,out v);
			self.fixedScroll=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	/// <summary>
	/// The Lua-visible names are the plain member names given here. Renaming a wrapper only needs
	/// this table kept in step.
	/// </summary>
	static public void reg(IntPtr l) {
		// The type table is created under the namespaced name SolreMex.HorizonGrid, not the bare
		// class name.
		getTypeTable(l,"SolreMex.HorizonGrid");
		addMember(l,RegisterMethod,"RegisterMethod");
		addMember(l,SetDestroyInfo,"SetDestroyInfo");
		addMember(l,initGameObjGrid,"initGameObjGrid");
		addMember(l,ResetSize,"ResetSize");
		addMember(l,GetPanelPosX,"GetPanelPosX");
		addMember(l,SetData,"SetData");
		addMember(l,ClearData,"ClearData");
		addMember(l,UpdateItem,"UpdateItem");
		addMember(l,RemoveItem,"RemoveItem");
		addMember(l,SetAllItemData,"SetAllItemData");
		addMember(l,RefreshAllItem,"RefreshAllItem");
		addMember(l,RemoveFromStage,"RemoveFromStage");
		addMember(l,GetScrollViewInfo,"GetScrollViewInfo");
		addMember(l,GetPosListByLua,"GetPosListByLua");
		// The final true marks these four properties as instance members. Each has both a getter
		// and a setter, so all four can be assigned from Lua.
		addMember(l,"itemMinWidth",get_itemMinWidth,set_itemMinWidth,true);
		addMember(l,"fixedWidth",get_fixedWidth,set_fixedWidth,true);
		addMember(l,"moreItem",get_moreItem,set_moreItem,true);
		addMember(l,"fixedScroll",get_fixedScroll,set_fixedScroll,true);
		// Passing MonoBehaviour as the parent links this type's metatable to the base type's
		// bindings.
		createTypeMetatable(l,null, typeof(HorizonGrid),typeof(UnityEngine.MonoBehaviour));
	}
}
