using System;
using SolreMex;
using System.Collections.Generic;
using LuaInterface;
using SLua;
using UnityEngine;

/// <summary>
/// Binds HorizonGrid members into a Lua type table so scripts can call them on the grid instance
/// passed as self. Each wrapper returns true first, then any result, so a Lua call sees success
/// before the value.
/// </summary>
public class Lua_SolreMex_HorizonGrid : LuaObject
{
	/// <summary>
	/// The attribute lets the native Lua runtime call this static method directly. That needs a
	/// static callback with the LuaCSFunction signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
public static int RegisterMethodIheJP369351(IntPtr L) {
		try {
			// Argument 1 is always the grid instance, so real arguments start at stack index 2.
			// checkSelf fails if the object is of the wrong type.
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.String a1;
			checkType(L,2,out a1);
			SLua.LuaFunction a2;
			checkType(L,3,out a2);
			self.RegisterMethod(a1,a2);
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception becomes a Lua error through error(L,e), instead of unwinding across
			// the native boundary.
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDestroyInfonvFsm441880(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			UnityEngine.Transform a1;
			checkType(L,2,out a1);
			UnityEngine.Vector3 a2;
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
	public static int initGameObjGridKXKhH435595(IntPtr L) {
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
	public static int ResetSizeIePdQ249693(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			self.ResetSize();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPanelPosXotJNb206946(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Single ret=self.GetPanelPosX();
			pushValue(L,true);
			pushValue(L,ret);
			// Two values are returned, true and the float, so the Lua caller gets the position as
			// its second result.
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDataxDZKT494405(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Object a1;
			// The generic form accepts any Lua value as an object, so SetData receives whatever
			// the script passed without a type check here.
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
	public static int ClearDataxuKSG110906(IntPtr L) {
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
	public static int UpdateItemlijOA262866(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			self.UpdateItem();
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveItemORvIj347264(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Collections.Generic.List<SolreMex.CustomGridItem> a1;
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
	public static int SetAllItemDataWMUZH238032(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			SolreMex.CustomGridItem[] a1;
			// All three arrays are read independently. Nothing here checks that they have matching
			// lengths before SetAllItemData pairs them.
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
	public static int RefreshAllItemPGNZn239872(IntPtr L) {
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
	public static int RemoveFromStageHRGAV207235(IntPtr L) {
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
	public static int GetScrollViewInfoEnGAj135626(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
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
	public static int GetPosListByLuaBVLjj154287(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			SolreMex.CustomGridPosVO[] ret=self.GetPosListByLua();
			pushValue(L,true);
			// The cast to System.Array selects the array overload of pushValue, so Lua receives
			// the array of position objects.
			pushValue(L,(System.Array)ret);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_itemMinWidthXhtOx495024(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			pushValue(L,true);
			pushValue(L,self.itemMinWidth);
			return 2;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_itemMinWidthIrIQY152532(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Int32 v;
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
	public static int get_fixedWidthMksSK68666(IntPtr L) {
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
	public static int set_fixedWidthodIgb103102(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Boolean v;
			checkType(L,2,out v);
			self.fixedWidth=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_moreItemJPQgC293704(IntPtr L) {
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
	public static int set_moreItemxkwSt304915(IntPtr L) {
		try {
			HorizonGrid self=(HorizonGrid)checkSelf(L);
			System.Int32 v;
			checkType(L,2,out v);
			self.moreItem=v;
			pushValue(L,true);
			return 1;
		}
		catch(Exception e) {
			return error(L,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_fixedScrollhEBDS271900(IntPtr L) {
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
	public static int set_fixedScrolllAZKd160691(IntPtr L) {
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
	/// The Lua-visible names are the plain member names, not the suffixed C# method names. Renaming
	/// a wrapper only needs this table kept in step.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.HorizonGrid");
		addMember(l,RegisterMethodIheJP369351,"RegisterMethod");
		addMember(l,SetDestroyInfonvFsm441880,"SetDestroyInfo");
		addMember(l,initGameObjGridKXKhH435595,"initGameObjGrid");
		addMember(l,ResetSizeIePdQ249693,"ResetSize");
		addMember(l,GetPanelPosXotJNb206946,"GetPanelPosX");
		addMember(l,SetDataxDZKT494405,"SetData");
		addMember(l,ClearDataxuKSG110906,"ClearData");
		addMember(l,UpdateItemlijOA262866,"UpdateItem");
		addMember(l,RemoveItemORvIj347264,"RemoveItem");
		addMember(l,SetAllItemDataWMUZH238032,"SetAllItemData");
		addMember(l,RefreshAllItemPGNZn239872,"RefreshAllItem");
		addMember(l,RemoveFromStageHRGAV207235,"RemoveFromStage");
		addMember(l,GetScrollViewInfoEnGAj135626,"GetScrollViewInfo");
		addMember(l,GetPosListByLuaBVLjj154287,"GetPosListByLua");
		// Each property pairs a getter and setter. The final true registers it as an instance
		// member rather than a static one.
		addMember(l,"itemMinWidth",get_itemMinWidthXhtOx495024,set_itemMinWidthIrIQY152532,true);
		addMember(l,"fixedWidth",get_fixedWidthMksSK68666,set_fixedWidthodIgb103102,true);
		addMember(l,"moreItem",get_moreItemJPQgC293704,set_moreItemxkwSt304915,true);
		addMember(l,"fixedScroll",get_fixedScrollhEBDS271900,set_fixedScrolllAZKd160691,true);
		// The metatable chains to MonoBehaviour, so inherited members resolve through the base
		// type table.
		createTypeMetatable(l,null, typeof(HorizonGrid),typeof(UnityEngine.MonoBehaviour));
	}
}
