/*
 * Binds SolreMex.CustomGrid, a MonoBehaviour, to Lua. reg registers 17 methods and seven
 * properties. Each callback casts stack slot 1 to the grid, reads later slots as typed arguments,
 * forwards the call and pushes true before any result. Callbacks that return a value report a
 * count of 2, and the rest report 1. Four properties get both a getter and a setter. dataList,
 * getBttomY and GetIsAwake get a null setter and can only be read from Lua. Exceptions from
 * argument checks or from the grid are caught and passed to error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Lua_SolreMex_CustomGrid : SLua.LuaObject
{
	static public void reg(IntPtr l)
	{
		// The type table uses the dotted name, so Lua sees the class as SolreMex.CustomGrid. Every
		// addMember below is made before createTypeMetatable attaches MonoBehaviour as the base.
		SLua.LuaObject.getTypeTable(l, "SolreMex.CustomGrid");
		SLua.LuaObject.addMember(l, RegisterMethod, "RegisterMethod");
		SLua.LuaObject.addMember(l, SetDestroyInfo, "SetDestroyInfo");
		SLua.LuaObject.addMember(l, initGameObjGrid, "initGameObjGrid");
		SLua.LuaObject.addMember(l, ResetSize, "ResetSize");
		SLua.LuaObject.addMember(l, GetPanelPosY, "GetPanelPosY");
		SLua.LuaObject.addMember(l, ToCustomLuaTable, "ToCustomLuaTable");
		SLua.LuaObject.addMember(l, SetData, "SetData");
		SLua.LuaObject.addMember(l, ClearData, "ClearData");
		SLua.LuaObject.addMember(l, UpdateItem, "UpdateItem");
		SLua.LuaObject.addMember(l, RemoveItem, "RemoveItem");
		SLua.LuaObject.addMember(l, SetAllItemData, "SetAllItemData");
		SLua.LuaObject.addMember(l, RefreshAllItem, "RefreshAllItem");
		SLua.LuaObject.addMember(l, RemoveFromStage, "RemoveFromStage");
		SLua.LuaObject.addMember(l, GetScrollViewInfo, "GetScrollViewInfo");
		SLua.LuaObject.addMember(l, CheckInBottom, "CheckInBottom");
		SLua.LuaObject.addMember(l, GetCurrentDistance, "GetCurrentDistance");
		SLua.LuaObject.addMember(l, GetPosListByLua, "GetPosListByLua");
		SLua.LuaObject.addMember(l, "itemMinHeight", get_itemMinHeight, set_itemMinHeight, true);
		SLua.LuaObject.addMember(l, "fixedHeight", get_fixedHeight, set_fixedHeight, true);
		SLua.LuaObject.addMember(l, "moreItem", get_moreItem, set_moreItem, true);
		SLua.LuaObject.addMember(l, "totalItemCount", get_totalItemCount, set_totalItemCount, true);
		SLua.LuaObject.addMember(l, "dataList", get_dataList, null, true);
		SLua.LuaObject.addMember(l, "getBttomY", get_getBttomY, null, true);
		SLua.LuaObject.addMember(l, "GetIsAwake", get_GetIsAwake, null, true);
		SLua.LuaObject.createTypeMetatable(l, null, typeof(SolreMex.CustomGrid), typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RegisterMethod(IntPtr l) {
		try {
			// Called from Lua as grid:RegisterMethod(name, fn). After self, the name sits in slot
			// 2 and the function in slot 3, which is read as an SLua.LuaFunction object rather
			// than left as a stack index.
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			SLua.LuaFunction a2;
			checkType(l,3,out a2);
			self.RegisterMethod(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDestroyInfo(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			UnityEngine.Transform a1;
			// Slot 2 is read as a Transform and slot 3 as a Vector3, in that fixed order.
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			self.SetDestroyInfo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initGameObjGrid(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			self.initGameObjGrid(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ResetSize(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// Takes nothing beyond self and returns only the status flag.
			self.ResetSize();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPanelPosY(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// The float comes after the true flag, which is why the count is 2.
			System.Single ret=self.GetPanelPosY();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ToCustomLuaTable(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Object a1;
			// Slot 2 is read through the object overload of checkType, so no specific type is
			// required here. The result goes back through the same generic object push.
			checkType<System.Object>(l,2,out a1);
			System.Object ret=self.ToCustomLuaTable(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Object a1;
			// As with ToCustomLuaTable, the data in slot 2 is untyped. The boolean in slot 3 is
			// passed straight through.
			checkType<System.Object>(l,2,out a1);
			System.Boolean a2;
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
	static public int ClearData(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// Only self is needed; nothing is returned besides the flag.
			self.ClearData();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateItem(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// Takes only self, like ClearData.
			self.UpdateItem();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveItem(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Collections.Generic.List<SolreMex.CustomGridItem> a1;
			// Slot 2 is checked against the exact generic type List<CustomGridItem>.
			checkType<System.Collections.Generic.List<SolreMex.CustomGridItem>>(l,2,out a1);
			self.RemoveItem(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAllItemData(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			SolreMex.CustomGridItem[] a1;
			// Three arrays are read from slots 2, 3 and 4 in order. Their lengths are not compared
			// here, so any pairing between them is left to the grid.
			checkArray(l,2,out a1);
			System.Object[] a2;
			checkArray(l,3,out a2);
			SLua.LuaTable[] a3;
			checkArray(l,4,out a3);
			self.SetAllItemData(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RefreshAllItem(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// No arguments; only the flag comes back.
			self.RefreshAllItem();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveFromStage(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// No arguments; only the flag comes back.
			self.RemoveFromStage();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetScrollViewInfo(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// The Vector2 result is pushed after the flag, giving a count of 2.
			UnityEngine.Vector2 ret=self.GetScrollViewInfo();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckInBottom(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// A false value here is an ordinary answer from the grid. It is distinct from a false
			// status flag, which would be pushed first.
			System.Boolean ret=self.CheckInBottom();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurrentDistance(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// The float result follows the flag, as in GetPanelPosY.
			System.Single ret=self.GetCurrentDistance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPosListByLua(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			// The whole CustomGridPosVO array is pushed as one value after the flag.
			SolreMex.CustomGridPosVO[] ret=self.GetPosListByLua();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemMinHeight(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemMinHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemMinHeight(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Int32 v;
			// Setters read the new value from slot 2, because slot 1 holds the object being
			// assigned to. They return only the flag.
			checkType(l,2,out v);
			self.itemMinHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fixedHeight(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fixedHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fixedHeight(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Boolean v;
			// The Lua value in slot 2 must pass the boolean check before it is stored.
			checkType(l,2,out v);
			self.fixedHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_moreItem(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.moreItem);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_moreItem(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Int32 v;
			// Read as Int32, like itemMinHeight and totalItemCount.
			checkType(l,2,out v);
			self.moreItem=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_totalItemCount(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.totalItemCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_totalItemCount(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			System.Int32 v;
			// Stored as given; no range check happens in this wrapper.
			checkType(l,2,out v);
			self.totalItemCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dataList(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			// The list goes back as an opaque reference, so Lua edits act on the grid's own list
			// rather than a converted table.
			pushValue(l,self.dataList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_getBttomY(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			// The value is read from the grid on each access, so Lua sees its current state rather
			// than a copy made at registration.
			pushValue(l,self.getBttomY);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GetIsAwake(IntPtr l) {
		try {
			SolreMex.CustomGrid self=(SolreMex.CustomGrid)checkSelf(l);
			pushValue(l,true);
			// Exposed as a property, so Lua reads grid.GetIsAwake without calling it.
			pushValue(l,self.GetIsAwake);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
