/*
 * Exposes the Windows component to Lua under "Windows": twenty methods and fifteen members used as
 * properties. Each callback casts stack slot 1 to Windows with checkSelf and converts later slots
 * to the exact C# parameter types. It then calls the member and pushes true, plus the result for
 * getChild and for the getters. Any exception thrown during the call is handed to error, whose
 * return value becomes the callback's result. reg registers needReshDepth, isShow and isAlive with
 * a null setter, so Lua can read them but not assign them.
 */
using System;
using SLua;
using LuaInterface;
using System.Collections.Generic;
public class Lua_Windows : LuaObject {
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RefreshPanelList(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.RefreshPanelList();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int getChild(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.getChild(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitWins(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.InitWins();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAliveTrue(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.SetAliveTrue();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OpenWins(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType(l,3,out a2);
			self.OpenWins(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OpenWinsEffectComplete(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.OpenWinsEffectComplete();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GUpdateWins(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType(l,3,out a2);
			self.GUpdateWins(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int UpdateWins(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Object a3;
			checkType(l,4,out a3);
			self.UpdateWins(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RealShowWin(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.RealShowWin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RealHideWin(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.RealHideWin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowWin(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			self.ShowWin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HideWin(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			self.HideWin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddEvent(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.AddEvent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Recall(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.Recall();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int RemoveEvent(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.RemoveEvent();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DelayRemove(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			self.DelayRemove(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DelayRemoveComplete(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			self.DelayRemoveComplete(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Remove(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Object a1;
			checkType(l,2,out a1);
			self.Remove(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			self.Dispose();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SortWin(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SortWin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hash(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.hash);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hash(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Collections.Hashtable v;
			checkType(l,2,out v);
			self.hash=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_panelList(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.panelList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_panelList(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Collections.Generic.List<UIPanel> v;
			checkType(l,2,out v);
			self.panelList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_layerType(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layerType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_layerType(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			self.layerType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_winName(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.winName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_winName(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.winName=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_winId(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.winId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_winId(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.winId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activeTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.activeTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activeTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			self.activeTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_removeTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.removeTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_removeTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			self.removeTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_keepTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.keepTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_keepTime(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			self.keepTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_openForzen(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.openForzen);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_openForzen(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.openForzen=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_delayClose(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.delayClose);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_delayClose(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.delayClose=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_winDepth(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.winDepth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_winDepth(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.winDepth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_needReshDepth(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.needReshDepth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isShow(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isShow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isAlive(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.isAlive);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_WinUpdateId(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.WinUpdateId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_WinUpdateId(IntPtr l) {
		try {
			Windows self=(Windows)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.WinUpdateId=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	
	/// <summary>
	/// The strings here are the names that Lua scripts use. If a callback is renamed without
	/// changing its string, Lua keeps the old name, and a missing entry hides the member from Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Windows");
		addMember(l,RefreshPanelList,"RefreshPanelList");
		addMember(l,getChild,"getChild");
		addMember(l,InitWins,"InitWins");
		addMember(l,SetAliveTrue,"SetAliveTrue");
		addMember(l,OpenWins,"OpenWins");
		addMember(l,OpenWinsEffectComplete,"OpenWinsEffectComplete");
		addMember(l,GUpdateWins,"GUpdateWins");
		addMember(l,UpdateWins,"UpdateWins");
		addMember(l,RealShowWin,"RealShowWin");
		addMember(l,RealHideWin,"RealHideWin");
		addMember(l,ShowWin,"ShowWin");
		addMember(l,HideWin,"HideWin");
		addMember(l,AddEvent,"AddEvent");
		addMember(l,Recall,"Recall");
		addMember(l,RemoveEvent,"RemoveEvent");
		addMember(l,DelayRemove,"DelayRemove");
		addMember(l,DelayRemoveComplete,"DelayRemoveComplete");
		addMember(l,Remove,"Remove");
		addMember(l,Dispose,"Dispose");
		addMember(l,SortWin,"SortWin");
		// The trailing true is the same for all fifteen property entries here.
		addMember(l,"hash",get_hash,set_hash,true);
		addMember(l,"panelList",get_panelList,set_panelList,true);
		addMember(l,"layerType",get_layerType,set_layerType,true);
		addMember(l,"winName",get_winName,set_winName,true);
		addMember(l,"winId",get_winId,set_winId,true);
		addMember(l,"activeTime",get_activeTime,set_activeTime,true);
		addMember(l,"removeTime",get_removeTime,set_removeTime,true);
		addMember(l,"keepTime",get_keepTime,set_keepTime,true);
		addMember(l,"openForzen",get_openForzen,set_openForzen,true);
		addMember(l,"delayClose",get_delayClose,set_delayClose,true);
		addMember(l,"winDepth",get_winDepth,set_winDepth,true);
		addMember(l,"needReshDepth",get_needReshDepth,null,true);
		addMember(l,"isShow",get_isShow,null,true);
		addMember(l,"isAlive",get_isAlive,null,true);
		addMember(l,"WinUpdateId",get_WinUpdateId,set_WinUpdateId,true);
		// No constructor is passed, and MonoBehaviour is the parent type given for the metatable.
		createTypeMetatable(l,null, typeof(Windows),typeof(UnityEngine.MonoBehaviour));
	}
}
