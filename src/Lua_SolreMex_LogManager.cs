/*
 * Exposes SolreMex.LogManager to Lua scripts through SLua. Each static function reads its
 * arguments off the Lua stack, with the managed object at index 1 and parameters from index 2, and
 * calls the matching LogManager member. It then pushes true as a status flag, followed by any
 * result, and returns how many values it pushed. Any exception is handed to error(l, e), and that
 * call's result is returned instead. reg ties the functions into one Lua type table, with method
 * entries, read-only static values and instance fields that have getters and setters.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;

/// <summary>
/// Holds no state of its own. Every function is static and works only on the stack it is given.
/// </summary>
public class Lua_SolreMex_LogManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// A successful call leaves two values on the stack, true and then the new LogManager, so a
		// Lua caller receives the flag before the object.
		try {
			SolreMex.LogManager o = new SolreMex.LogManager();
			pushValue(l, true);
			pushValue(l, o);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetLogByDataKey(IntPtr l) {
		try {
			// checkSelf reads the object at stack index 1. If that value is not a LogManager, the
			// cast throws and the catch block below turns it into a Lua error.
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			string key;
			checkType(l, 2, out key);
			// The string returned by the managed method is pushed exactly as it comes back, and
			// the function returns 2 for flag plus value.
			string ret = self.GetLogByDataKey(key);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckString(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			string key;
			checkType(l, 2, out key);
			// The returned List<SolreMex.LogVO> is pushed as a single value. Its conversion for
			// Lua is left to pushValue.
			List<SolreMex.LogVO> ret = self.CheckString(key);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Log(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			object data;
			// checkType<object> accepts any Lua value for the data argument, while the type
			// argument at index 3 must read as a string.
			checkType<object>(l, 2, out data);
			string type;
			checkType(l, 3, out type);
			self.Log(data, type);
			pushValue(l, true);
			// Log returns nothing, so only the status flag is pushed and the count is 1. The same
			// pattern holds for every void method and setter here.
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AnalyticsData(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			string entry;
			checkType(l, 2, out entry);
			LuaTable eparams;
			// The third argument is read as a LuaTable and passed straight into AnalyticsData, and
			// it is not inspected here.
			checkType(l, 3, out eparams);
			self.AnalyticsData(entry, eparams);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LogNormal(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			object information;
			// LogNormal, LogWarning, LogError and LogInfo all share this shape. Each reads one
			// untyped argument at index 2 and forwards it to its own managed method.
			checkType<object>(l, 2, out information);
			self.LogNormal(information);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LogWarning(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			object information;
			checkType<object>(l, 2, out information);
			self.LogWarning(information);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LogError(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			object information;
			checkType<object>(l, 2, out information);
			self.LogError(information);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LogInfo(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			object information;
			checkType<object>(l, 2, out information);
			self.LogInfo(information);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int WriteLog(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			bool isImmediatelyWrite;
			// The boolean at index 2 is forwarded to WriteLog unchanged.
			checkType(l, 2, out isImmediatelyWrite);
			self.WriteLog(isImmediatelyWrite);
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l, true);
			// Static getters call no checkSelf and read nothing from the stack. They push the
			// class-level value directly.
			pushValue(l, SolreMex.LogManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_NORMAL(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LogManager.NORMAL);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_WARNING(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LogManager.WARNING);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_ERROR(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LogManager.ERROR);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_INFO(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LogManager.INFO);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get__logDataList(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			pushValue(l, true);
			// Pushes the current list reference held in the field, so the value Lua receives is
			// whatever _logDataList holds at the time of the call.
			pushValue(l, self._logDataList);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set__logDataList(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			List<string> value;
			// The setter replaces the whole field with the list read from index 2 rather than
			// changing its contents.
			checkType<List<string>>(l, 2, out value);
			self._logDataList = value;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isNeedWriteLog(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isNeedWriteLog);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isNeedWriteLog(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			bool value;
			checkType(l, 2, out value);
			self.isNeedWriteLog = value;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_OpenAllLog(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.OpenAllLog);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_OpenAllLog(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			bool value;
			checkType(l, 2, out value);
			self.OpenAllLog = value;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_logDataList(IntPtr l) {
		try {
			SolreMex.LogManager self = (SolreMex.LogManager)checkSelf(l);
			pushValue(l, true);
			// logDataList is registered without a setter, so Lua can read it here but has no
			// assignment path through this binding.
			pushValue(l, self.logDataList);
			return 2;
		}
		catch(Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// Registers the Lua-side table for SolreMex.LogManager. getTypeTable must come first and
	/// createTypeMetatable last, so every addMember call in between lands on that table before the
	/// metatable is built around it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l, "SolreMex.LogManager");
		addMember(l, GetLogByDataKey, "GetLogByDataKey");
		addMember(l, CheckString, "CheckString");
		addMember(l, Log, "Log");
		addMember(l, AnalyticsData, "AnalyticsData");
		addMember(l, LogNormal, "LogNormal");
		addMember(l, LogWarning, "LogWarning");
		addMember(l, LogError, "LogError");
		addMember(l, LogInfo, "LogInfo");
		addMember(l, WriteLog, "WriteLog");
		// Entries passed false are the getters that never call checkSelf, while those passed true
		// read the instance at index 1.
		addMember(l, "instance", get_instance, null, false);
		addMember(l, "NORMAL", get_NORMAL, null, false);
		addMember(l, "WARNING", get_WARNING, null, false);
		addMember(l, "ERROR", get_ERROR, null, false);
		addMember(l, "INFO", get_INFO, null, false);
		// Fields with a setter get both functions, so assigning the field from Lua calls the set_
		// function, which expects the new value at index 2.
		addMember(l, "_logDataList", get__logDataList, set__logDataList, true);
		addMember(l, "isNeedWriteLog", get_isNeedWriteLog, set_isNeedWriteLog, true);
		addMember(l, "OpenAllLog", get_OpenAllLog, set_OpenAllLog, true);
		addMember(l, "logDataList", get_logDataList, null, true);
		// constructor is handed over here, which lets Lua create new LogManager instances
		// alongside the shared one exposed as instance.
		createTypeMetatable(l, constructor, typeof(SolreMex.LogManager));
	}
}
