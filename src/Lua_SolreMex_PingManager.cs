/*
 * Exposes PingManager, a MonoBehaviour, to Lua. Scripts get three methods (GetPingVO,
 * DestroyPingList and StartGetIp), the static instance and TIMEOUT values, and the cacheList,
 * updateTime, allPing and ipAllString fields. Each instance callback reads self from stack index 1
 * and arguments from index 2, forwards them to the C# member and pushes true ahead of any result.
 * reg registers all of this under the bare Lua name "PingManager" with MonoBehaviour as parent
 * type. It passes no constructor, so scripts work with existing objects such as the static
 * instance.
 */
using UnityEngine;
using SolreMex;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System;

using LuaInterface;
using SLua;

public class Lua_SolreMex_PingManager : LuaObject {
	/// <summary>
	/// These slots are typed for the native callback signature, one per method or accessor.
	/// get_ipAllString has no matching setter slot, because ipAllString is read-only.
	/// </summary>
	static LuaCSFunction GetPingVOFunction;
	static LuaCSFunction DestroyPingListFunction;
	static LuaCSFunction StartGetIpFunction;
	static LuaCSFunction get_instanceFunction;
	static LuaCSFunction set_instanceFunction;
	static LuaCSFunction get_cacheListFunction;
	static LuaCSFunction set_cacheListFunction;
	static LuaCSFunction get_updateTimeFunction;
	static LuaCSFunction set_updateTimeFunction;
	/// <summary>
	/// These delegate fields are never assigned; registration in reg passes the methods directly.
	/// </summary>
	static LuaCSFunction get_TIMEOUTFunction;
	static LuaCSFunction set_TIMEOUTFunction;
	static LuaCSFunction get_allPingFunction;
	static LuaCSFunction set_allPingFunction;
	static LuaCSFunction get_ipAllStringFunction;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPingVO(IntPtr l) {
		try {
				PingManager self=(PingManager)checkSelf(l);
				var ret=self.GetPingVO();
				pushValue(l,true);
				pushValue(l,ret);
				return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DestroyPingList(IntPtr l) {
		try {
				PingManager self=(PingManager)checkSelf(l);
				System.Collections.Generic.List<SolreMex.PingVO> a1;
				// The list is converted from the Lua value at index 2 before DestroyPingList runs.
				// If conversion throws, nothing is passed on.
				checkType(l,2,out a1);
				self.DestroyPingList(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StartGetIp(IntPtr l) {
		try {
				PingManager self=(PingManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				// The string at index 2 is the only input StartGetIp receives, and only the
				// success flag comes back.
				self.StartGetIp(a1);
				pushValue(l,true);
				return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,SolreMex.PingManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_instance(IntPtr l) {
		try {
			SolreMex.PingManager v;
			checkType<SolreMex.PingManager>(l,2,out v);
			// instance is static, so this assignment changes what get_instance returns to every
			// later caller.
			SolreMex.PingManager.instance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cacheList(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cacheList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cacheList(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			System.Collections.Generic.List<SolreMex.PingVO> v;
			checkType(l,2,out v);
			// The converted list replaces cacheList as a whole. The code does no merging with
			// earlier entries.
			self.cacheList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_updateTime(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.updateTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_updateTime(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			self.updateTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TIMEOUT(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,SolreMex.PingManager.TIMEOUT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_TIMEOUT(IntPtr l) {
		try {
			System.Double v;
			checkType(l,2,out v);
			// TIMEOUT is static, so this write changes the value used through every PingManager,
			// not just one object.
			SolreMex.PingManager.TIMEOUT=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_allPing(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.allPing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_allPing(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			System.Text.StringBuilder v;
			checkType(l,2,out v);
			self.allPing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ipAllString(IntPtr l) {
		try {
			PingManager self=(PingManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ipAllString);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"PingManager");
		addMember(l,GetPingVO,"GetPingVO");
		addMember(l,DestroyPingList,"DestroyPingList");
		addMember(l,StartGetIp,"StartGetIp");
		// instance and TIMEOUT are registered with false, as static members, and both have
		// setters. The other four fields are per-object members.
		addMember(l,"instance",get_instance,set_instance,false);
		addMember(l,"cacheList",get_cacheList,set_cacheList,true);
		addMember(l,"updateTime",get_updateTime,set_updateTime,true);
		addMember(l,"TIMEOUT",get_TIMEOUT,set_TIMEOUT,false);
		addMember(l,"allPing",get_allPing,set_allPing,true);
		// ipAllString gets a null setter, so Lua can read it but has no way to assign it.
		addMember(l,"ipAllString",get_ipAllString,null,true);
		createTypeMetatable(l,null, typeof(SolreMex.PingManager),typeof(UnityEngine.MonoBehaviour));
	}
}
