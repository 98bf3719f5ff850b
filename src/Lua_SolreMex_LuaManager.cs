/*
 * Makes the static members of SolreMex.LuaManager callable from Lua scripts through SLua, and adds
 * a constructor. Each wrapper is a LuaCSFunction that reads its arguments from the Lua stack,
 * starting at index 1, using checkType, checkEnum or checkDelegate. It then calls the matching
 * static member and pushes the results back onto the stack. Field wrappers come in getter and
 * setter pairs over one static field each, so state set from Lua is the same state that C# code
 * reads. The reg method builds the type table that Lua sees: it opens the table, adds every
 * wrapper under a name and closes the table with a metatable that carries the constructor.
 */
using UnityEngine;
using System;
using System.Collections;
using LuaInterface;
using DG.Tweening;
using SLua;

/// <summary>
/// Lua binding for SolreMex.LuaManager. Every entry point follows one protocol: on success it
/// pushes true and then any results, and returns the total count including that flag. On an
/// exception it returns whatever error(l, e) produces instead. Lua callers must therefore read the
/// first return value as a status and the real result as the second.
/// </summary>
public class Lua_SolreMex_LuaManager : LuaObject {
	/// <summary>
	/// The attribute marks this static method as a native callback, which ahead-of-time compiled
	/// platforms require before a managed method can be handed to the Lua C library as a function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		// The try block covers argument conversion as well as the call itself, so a wrong argument
		// type from Lua takes the same error path as a failure inside LuaManager.
		try {
			// Every other wrapper here is static, so this instance is only a handle that Lua can
			// hold; the wrappers read no state from it.
			SolreMex.LuaManager manager = new SolreMex.LuaManager();
			pushValue(l, true);
			// The instance is pushed as a managed object reference.
			pushValue(l, manager);
			// The count is two, the status flag and the new instance, so a Lua caller gets ok, obj
			// = LuaManager().
			return 2;
		} catch (Exception e) {
			// Whatever error returns becomes the result count, so the stack layout on failure is
			// decided by error and not by this wrapper.
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetStartupCost_s(IntPtr l) {
		try {
			// No stack argument is read. On success Lua receives two values, for example true,
			// 1.25 if the call returned 1.25.
			float ret = SolreMex.LuaManager.GetStartupCost();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int InitLua_s(IntPtr l) {
		try {
			Action startFunc;
			// The Lua function at stack position 1 is wrapped as a C# Action. If that argument is
			// not a function, checkDelegate throws and the catch below reports the failure before
			// InitLua runs.
			LuaDelegation.checkDelegate(l, 1, out startFunc);
			SolreMex.LuaManager.InitLua(startFunc);
			pushValue(l, true);
			// InitLua returns nothing, so the count is only the status flag. A Lua caller that
			// expects a second value will get nil.
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int DestoryLua_s(IntPtr l) {
		try {
			// No stack argument is read and nothing but the flag is returned. Lua can read the
			// isLuaDisposed and isInitLua properties registered in reg to see the manager's state.
			SolreMex.LuaManager.DestoryLua();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SimpleInstrSend_s(IntPtr l) {
		try {
			short socketId;
			// The six arguments are positional, from 1 to 6, in the order the call takes them:
			// socketId, instructionCode, receiver table, data, trim flag, segment. A conversion
			// failure at any position throws before SimpleInstrSend is reached.
			checkType(l, 1, out socketId);
			short instructionCode;
			checkType(l, 2, out instructionCode);
			LuaTable instructionReceiver;
			checkType(l, 3, out instructionReceiver);
			object instructionData;
			// checkType<object> takes any Lua value at position 4, so the data argument is not
			// type-checked here; its C# type depends on what Lua passed.
			checkType<object>(l, 4, out instructionData);
			bool isTrim;
			checkType(l, 5, out isTrim);
			int segment;
			checkType(l, 6, out segment);
			// The call runs only after all six conversions have succeeded, so a bad argument never
			// causes a partial send.
			SolreMex.LuaManager.SimpleInstrSend(socketId, instructionCode, instructionReceiver, instructionData, isTrim, segment);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int isEqual_s(IntPtr l) {
		try {
			object obj1;
			// Both operands are read as plain objects, so any pair of Lua values is accepted. How
			// they are compared is left to isEqual.
			checkType<object>(l, 1, out obj1);
			object obj2;
			checkType<object>(l, 2, out obj2);
			bool ret = SolreMex.LuaManager.isEqual(obj1, obj2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetJsonDataByLuaByteAry_s(IntPtr l) {
		try {
			ArrayList ary;
			// Position 1 must convert to an ArrayList. The three byte-array readers below all
			// share this one-argument shape.
			checkType<ArrayList>(l, 1, out ary);
			// The result is typed as object, so pushValue picks the Lua representation from the
			// runtime type of whatever GetJsonDataByLuaByteAry returns.
			object ret = SolreMex.LuaManager.GetJsonDataByLuaByteAry(ary);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetLuaJsonDataByLuaByteAry_s(IntPtr l) {
		try {
			ArrayList ary;
			checkType<ArrayList>(l, 1, out ary);
			// This has the same input shape as GetJsonDataByLuaByteAry_s and differs only in the
			// LuaManager method it calls.
			object ret = SolreMex.LuaManager.GetLuaJsonDataByLuaByteAry(ary);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetSinplePropertyByLuaByteAry_s(IntPtr l) {
		try {
			ArrayList ary;
			checkType<ArrayList>(l, 1, out ary);
			// This is the third reader over the same ArrayList argument. Its result is again
			// pushed according to its runtime type.
			object ret = SolreMex.LuaManager.GetSinplePropertyByLuaByteAry(ary);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetJsonData_s(IntPtr l) {
		try {
			string jsonStr;
			// The JSON text arrives as a Lua string at position 1.
			checkType(l, 1, out jsonStr);
			object ret = SolreMex.LuaManager.GetJsonData(jsonStr);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetParseJsonByCJson_s(IntPtr l) {
		try {
			// No argument is read. The LuaFunction returned by the call is pushed back, so Lua
			// receives a callable value as its second result.
			LuaFunction ret = SolreMex.LuaManager.GetParseJsonByCJson();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetLuaJsonData_s(IntPtr l) {
		try {
			string jsonStr;
			checkType(l, 1, out jsonStr);
			// This takes the same single string argument as GetJsonData_s but calls
			// GetLuaJsonData.
			object ret = SolreMex.LuaManager.GetLuaJsonData(jsonStr);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ObjectToJsonString_s(IntPtr l) {
		try {
			object obj;
			// Any Lua value is accepted at position 1. The JSON string comes back as the second
			// return value.
			checkType<object>(l, 1, out obj);
			string ret = SolreMex.LuaManager.ObjectToJsonString(obj);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StringSplit_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			string splitter;
			checkType(l, 2, out splitter);
			// The source string is at position 1 and the splitter at position 2. Swapping them in
			// Lua gives no conversion error, because both are strings, but it produces a different
			// split.
			ArrayList ret = SolreMex.LuaManager.StringSplit(str, splitter);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddNumParmToAry_s(IntPtr l) {
		try {
			ArrayList ary;
			checkType<ArrayList>(l, 1, out ary);
			double num;
			// A Lua number is read as a double, so no narrowing happens on the way in.
			checkType(l, 2, out num);
			// Nothing is pushed after the call, so Lua learns only whether the call threw.
			SolreMex.LuaManager.AddNumParmToAry(ary, num);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetVectorArray_s(IntPtr l) {
		try {
			ArrayList ary;
			checkType<ArrayList>(l, 1, out ary);
			// Position 1 must convert to an ArrayList. The Vector3 array is pushed back as a
			// single value.
			Vector3[] ret = SolreMex.LuaManager.GetVectorArray(ary);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTweenEase_s(IntPtr l) {
		try {
			Tween tween;
			checkType<Tween>(l, 1, out tween);
			Ease ease;
			// checkEnum turns the Lua value at position 2 into DOTween's Ease enum. A value that
			// cannot be converted throws into the catch.
			checkEnum<Ease>(l, 2, out ease);
			SolreMex.LuaManager.SetTweenEase(tween, ease);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTweenOnComplete_s(IntPtr l) {
		try {
			Tween tween;
			checkType<Tween>(l, 1, out tween);
			Action<object> loadFinishFunc;
			// The Lua function at position 2 becomes an Action<object>, and position 3 holds the
			// value passed next to it. The order is tween, callback, value.
			LuaDelegation.checkDelegate(l, 2, out loadFinishFunc);
			object u;
			checkType<object>(l, 3, out u);
			SolreMex.LuaManager.SetTweenOnComplete(tween, loadFinishFunc, u);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CreatLuaTable_s(IntPtr l) {
		try {
			// No argument is read. The LuaTable result goes back to Lua as the second return
			// value.
			LuaTable ret = SolreMex.LuaManager.CreatLuaTable();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CreatLuaArray_s(IntPtr l) {
		try {
			// This has the same no-argument shape as CreatLuaTable_s but calls CreatLuaArray.
			LuaTable ret = SolreMex.LuaManager.CreatLuaArray();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetLuaGamePublicManager_s(IntPtr l) {
		try {
			// The gamePublicManger static field also has its own getter and setter below; this
			// method calls GetLuaGamePublicManager and does not read that field.
			LuaTable ret = SolreMex.LuaManager.GetLuaGamePublicManager();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetMD5Value_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			// The input string is read at position 1 and the string result is pushed as the second
			// value.
			string ret = SolreMex.LuaManager.GetMD5Value(str);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CompareLong_s(IntPtr l) {
		try {
			string val1;
			// Both operands are strings, not Lua numbers, so they reach CompareLong without being
			// rounded to a double.
			checkType(l, 1, out val1);
			string val2;
			checkType(l, 2, out val2);
			// The int result is pushed as a Lua number after the flag.
			int ret = SolreMex.LuaManager.CompareLong(val1, val2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LongOperation_s(IntPtr l) {
		try {
			string first;
			// All three arguments are strings: two operands, then the operator at position 3.
			// Because no operand passes through a Lua number, a value such as 9007199254740993
			// reaches LongOperation exactly as written.
			checkType(l, 1, out first);
			string second;
			checkType(l, 2, out second);
			string oper;
			checkType(l, 3, out oper);
			string ret = SolreMex.LuaManager.LongOperation(first, second, oper);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LongOperation2_s(IntPtr l) {
		try {
			string first;
			checkType(l, 1, out first);
			double second;
			// Here the second operand is a double. Above 2^53 a double cannot hold every integer,
			// so 9007199254740993 passed from Lua arrives as 9007199254740992.
			checkType(l, 2, out second);
			string oper;
			checkType(l, 3, out oper);
			string ret = SolreMex.LuaManager.LongOperation2(first, second, oper);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AddLongToArrayList_s(IntPtr l) {
		try {
			string longVal;
			// The argument order is the string value at position 1 and the list at position 2,
			// which is the reverse of AddNumParmToAry_s, whose list comes first.
			checkType(l, 1, out longVal);
			ArrayList ary;
			checkType<ArrayList>(l, 2, out ary);
			SolreMex.LuaManager.AddLongToArrayList(longVal, ary);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetIntAnchor_s(IntPtr l) {
		try {
			UIRect widget;
			// Six positional arguments are read: a UIRect, a GameObject, then four ints in the
			// order w, h, left, top. A Lua number at an int position is converted to int by
			// checkType.
			checkType<UIRect>(l, 1, out widget);
			GameObject go;
			checkType<GameObject>(l, 2, out go);
			int w;
			checkType(l, 3, out w);
			int h;
			checkType(l, 4, out h);
			int left;
			checkType(l, 5, out left);
			int top;
			checkType(l, 6, out top);
			SolreMex.LuaManager.SetIntAnchor(widget, go, w, h, left, top);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CreateDirectory_s(IntPtr l) {
		try {
			string path;
			checkType(l, 1, out path);
			// Only the path string at position 1 is read. A failure inside CreateDirectory is
			// reported through error like any other exception.
			SolreMex.LuaManager.CreateDirectory(path);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsOverUI_s(IntPtr l) {
		try {
			// No argument is read. The bool goes back to Lua as the second return value.
			bool ret = SolreMex.LuaManager.IsOverUI();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetRaycaseHitInfo_s(IntPtr l) {
		try {
			Vector3 origin;
			// Two Vector3 values are read, the origin at position 1 and the direction at position
			// 2.
			checkType(l, 1, out origin);
			Vector3 direction;
			checkType(l, 2, out direction);
			// The RaycastHit struct is pushed as the second value. It comes back whether or not
			// anything was hit, so Lua has to inspect its contents.
			RaycastHit ret = SolreMex.LuaManager.GetRaycaseHitInfo(origin, direction);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsLuaDebug_s(IntPtr l) {
		try {
			// No argument is read. The bool result is pushed after the status flag.
			bool ret = SolreMex.LuaManager.IsLuaDebug();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetArrayItem_s(IntPtr l) {
		try {
			System.Array ary;
			// Position 1 must convert to a System.Array, so an ArrayList or a Lua table is not
			// accepted here.
			checkType<System.Array>(l, 1, out ary);
			int index;
			checkType(l, 2, out index);
			// The index is passed to GetArrayItem unchanged, with no shift between Lua's 1-based
			// and C#'s 0-based indexing at this layer.
			object ret = SolreMex.LuaManager.GetArrayItem(ary, index);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetWidgetFun_s(IntPtr l) {
		try {
			GameObject btn;
			checkType<GameObject>(l, 1, out btn);
			// The GameObject at position 1 is passed in, and the result is pushed according to its
			// runtime type.
			object ret = SolreMex.LuaManager.GetWidgetFun(btn);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ToUnicodeString_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			// This and FromUnicodeString_s share a single-string-in, string-out shape and differ
			// only in the method called.
			string ret = SolreMex.LuaManager.ToUnicodeString(str);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FromUnicodeString_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			// The input string is read at position 1 and the converted string is returned second.
			string ret = SolreMex.LuaManager.FromUnicodeString(str);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Test1_s(IntPtr l) {
		try {
			GameObject go;
			checkType<GameObject>(l, 1, out go);
			// The Component array is pushed as one value after the flag.
			Component[] ret = SolreMex.LuaManager.Test1(go);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetFileData_s(IntPtr l) {
		try {
			// This takes no arguments and returns a string[].
			string[] ret = SolreMex.LuaManager.GetFileData();
			pushValue(l, true);
			// The string array is returned as the second value.
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StringSub_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			int begin;
			// Begin and end are read as ints at positions 2 and 3 and passed through unchanged;
			// this layer does not apply any index base.
			checkType(l, 2, out begin);
			int end;
			checkType(l, 3, out end);
			string ret = SolreMex.LuaManager.StringSub(str, begin, end);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FormatKXY_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			int k;
			// The string is at position 1, followed by two ints, k and withX. FormatXAndY_s below
			// reads the same three arguments.
			checkType(l, 2, out k);
			int withX;
			checkType(l, 3, out withX);
			LuaTable ret = SolreMex.LuaManager.FormatKXY(str, k, withX);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FormatXAndY_s(IntPtr l) {
		try {
			string str;
			checkType(l, 1, out str);
			int k;
			checkType(l, 2, out k);
			int withX;
			checkType(l, 3, out withX);
			// The argument order matches FormatKXY_s exactly. Only the LuaManager method that
			// builds the returned LuaTable differs.
			LuaTable ret = SolreMex.LuaManager.FormatXAndY(str, k, withX);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CheckLuaTableSame_s(IntPtr l) {
		try {
			LuaTable table1;
			// Both tables are read at positions 1 and 2 and handed to CheckLuaTableSame. Its bool
			// result becomes the second return value.
			checkType(l, 1, out table1);
			LuaTable table2;
			checkType(l, 2, out table2);
			bool ret = SolreMex.LuaManager.CheckLuaTableSame(table1, table2);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetParticeSystemSpeed_s(IntPtr l) {
		try {
			ParticleSystem particle;
			checkType<ParticleSystem>(l, 1, out particle);
			float speed;
			// The speed is read as a float, so a Lua double loses precision beyond float range or
			// digits before SetParticeSystemSpeed sees it.
			checkType(l, 2, out speed);
			SolreMex.LuaManager.SetParticeSystemSpeed(particle, speed);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CSVersion(IntPtr l) {
		try {
			// Field getters read no stack argument. They push the flag and the current static
			// value, so a Lua read yields the flag followed by the value.
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.CSVersion);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CSVersion(IntPtr l) {
		try {
			string v;
			// Field setters take the new value from stack index 2 and leave index 1 unread. A
			// conversion failure leaves the field unchanged, because the assignment comes after
			// checkType.
			checkType(l, 2, out v);
			SolreMex.LuaManager.CSVersion = v;
			// A setter returns only the status flag.
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_USE_CJSON(IntPtr l) {
		try {
			pushValue(l, true);
			// The getter and setter pairs below all follow the same pattern; only the field and
			// its C# type change.
			pushValue(l, SolreMex.LuaManager.USE_CJSON);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_USE_CJSON(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			// The bool is read at index 2 and stored in the static field. Every later C# read of
			// USE_CJSON sees it.
			SolreMex.LuaManager.USE_CJSON = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isOutNetwork(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isOutNetwork);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isOutNetwork(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.isOutNetwork = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isDebugDevelop(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isDebugDevelop);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isDebugDevelop(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.isDebugDevelop = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isShowLog(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isShowLog);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isShowLog(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.isShowLog = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isGuid(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isGuid);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isGuid(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.isGuid = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isWorldNetwork(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isWorldNetwork);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isWorldNetwork(IntPtr l) {
		try {
			bool v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.isWorldNetwork = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_luaSvr(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.luaSvr);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_luaSvr(IntPtr l) {
		try {
			LuaSvr v;
			// Position 2 must convert to a LuaSvr object, and the reference is stored in the
			// static field.
			checkType<LuaSvr>(l, 2, out v);
			SolreMex.LuaManager.luaSvr = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get__luaGameObj(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager._luaGameObj);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set__luaGameObj(IntPtr l) {
		try {
			GameObject v;
			// The GameObject at index 2 replaces the stored reference.
			checkType<GameObject>(l, 2, out v);
			SolreMex.LuaManager._luaGameObj = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_mainTable(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.mainTable);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_mainTable(IntPtr l) {
		try {
			LuaTable v;
			// A Lua table at index 2 is kept as a LuaTable reference in mainTable.
			checkType(l, 2, out v);
			SolreMex.LuaManager.mainTable = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gamePublicManger(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.gamePublicManger);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gamePublicManger(IntPtr l) {
		try {
			LuaTable v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.gamePublicManger = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_addLuaUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.addLuaUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_addLuaUpdate(IntPtr l) {
		try {
			LuaFunction v;
			// The Lua function at index 2 is stored as a LuaFunction. The update-hook fields that
			// follow all hold their functions this same way.
			checkType(l, 2, out v);
			SolreMex.LuaManager.addLuaUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_removeLuaUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.removeLuaUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_removeLuaUpdate(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.removeLuaUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_addLuaFixedUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.addLuaFixedUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_addLuaFixedUpdate(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.addLuaFixedUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_removeLuaFixedUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.removeLuaFixedUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_removeLuaFixedUpdate(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.removeLuaFixedUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_mainUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.mainUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_mainUpdate(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.mainUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_mainFixUpdate(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.mainFixUpdate);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_mainFixUpdate(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.mainFixUpdate = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_destoryCommonRes(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.destoryCommonRes);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_destoryCommonRes(IntPtr l) {
		try {
			LuaFunction v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.destoryCommonRes = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_initLuaProgress(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.initLuaProgress);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_initLuaProgress(IntPtr l) {
		try {
			int v;
			// The Lua number at index 2 is converted to int before it is stored.
			checkType(l, 2, out v);
			SolreMex.LuaManager.initLuaProgress = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_bgTimeout(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.bgTimeout);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_bgTimeout(IntPtr l) {
		try {
			float v;
			// The timeout is stored as a float, so the Lua double is narrowed on assignment.
			checkType(l, 2, out v);
			SolreMex.LuaManager.bgTimeout = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_maxBgTimeout(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.maxBgTimeout);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_maxBgTimeout(IntPtr l) {
		try {
			float v;
			checkType(l, 2, out v);
			SolreMex.LuaManager.maxBgTimeout = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_socketResponseCount(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.socketResponseCount);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_socketResponseCount(IntPtr l) {
		try {
			int v;
			// The count is read as an int from index 2.
			checkType(l, 2, out v);
			SolreMex.LuaManager.socketResponseCount = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_startupTime(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.startupTime);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_startupTime(IntPtr l) {
		try {
			float v;
			// Like bgTimeout, the startup time is stored as a float.
			checkType(l, 2, out v);
			SolreMex.LuaManager.startupTime = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isLuaDisposed(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isLuaDisposed);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isLuaDisposed(IntPtr l) {
		try {
			bool v;
			// The bool at index 2 overwrites the disposed flag directly. No method call happens
			// with it.
			checkType(l, 2, out v);
			SolreMex.LuaManager.isLuaDisposed = v;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isInitLua(IntPtr l) {
		try {
			// isInitLua has a getter only. In reg its setter slot is null, so Lua can read this
			// value but cannot assign it.
			pushValue(l, true);
			pushValue(l, SolreMex.LuaManager.isInitLua);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// This fills the Lua type table for SolreMex.LuaManager. The calls must run in this order:
	/// open the table, add every member, then build the metatable.
	/// </summary>
	public static void reg(IntPtr l) {
		// getTypeTable comes first so that each addMember call that follows adds to the table
		// registered under this type name.
		getTypeTable(l, "SolreMex.LuaManager");
		// Each wrapper is registered under its own C# method name, including the _s suffix, so Lua
		// scripts call these names exactly as written here.
		addMember(l, GetStartupCost_s, "GetStartupCost_s");
		addMember(l, InitLua_s, "InitLua_s");
		addMember(l, DestoryLua_s, "DestoryLua_s");
		addMember(l, SimpleInstrSend_s, "SimpleInstrSend_s");
		addMember(l, isEqual_s, "isEqual_s");
		addMember(l, GetJsonDataByLuaByteAry_s, "GetJsonDataByLuaByteAry_s");
		addMember(l, GetLuaJsonDataByLuaByteAry_s, "GetLuaJsonDataByLuaByteAry_s");
		addMember(l, GetSinplePropertyByLuaByteAry_s, "GetSinplePropertyByLuaByteAry_s");
		addMember(l, GetJsonData_s, "GetJsonData_s");
		addMember(l, GetParseJsonByCJson_s, "GetParseJsonByCJson_s");
		addMember(l, GetLuaJsonData_s, "GetLuaJsonData_s");
		addMember(l, ObjectToJsonString_s, "ObjectToJsonString_s");
		addMember(l, StringSplit_s, "StringSplit_s");
		addMember(l, AddNumParmToAry_s, "AddNumParmToAry_s");
		addMember(l, GetVectorArray_s, "GetVectorArray_s");
		addMember(l, SetTweenEase_s, "SetTweenEase_s");
		addMember(l, SetTweenOnComplete_s, "SetTweenOnComplete_s");
		addMember(l, CreatLuaTable_s, "CreatLuaTable_s");
		addMember(l, CreatLuaArray_s, "CreatLuaArray_s");
		addMember(l, GetLuaGamePublicManager_s, "GetLuaGamePublicManager_s");
		addMember(l, GetMD5Value_s, "GetMD5Value_s");
		addMember(l, CompareLong_s, "CompareLong_s");
		addMember(l, LongOperation_s, "LongOperation_s");
		addMember(l, LongOperation2_s, "LongOperation2_s");
		addMember(l, AddLongToArrayList_s, "AddLongToArrayList_s");
		addMember(l, SetIntAnchor_s, "SetIntAnchor_s");
		addMember(l, CreateDirectory_s, "CreateDirectory_s");
		addMember(l, IsOverUI_s, "IsOverUI_s");
		addMember(l, GetRaycaseHitInfo_s, "GetRaycaseHitInfo_s");
		addMember(l, IsLuaDebug_s, "IsLuaDebug_s");
		addMember(l, GetArrayItem_s, "GetArrayItem_s");
		addMember(l, GetWidgetFun_s, "GetWidgetFun_s");
		addMember(l, ToUnicodeString_s, "ToUnicodeString_s");
		addMember(l, FromUnicodeString_s, "FromUnicodeString_s");
		addMember(l, Test1_s, "Test1_s");
		addMember(l, GetFileData_s, "GetFileData_s");
		addMember(l, StringSub_s, "StringSub_s");
		addMember(l, FormatKXY_s, "FormatKXY_s");
		addMember(l, FormatXAndY_s, "FormatXAndY_s");
		addMember(l, CheckLuaTableSame_s, "CheckLuaTableSame_s");
		addMember(l, SetParticeSystemSpeed_s, "SetParticeSystemSpeed_s");
		// Each property is registered as a getter and setter pair under the field's name. The
		// trailing false registers it as static, on the type, rather than per instance.
		addMember(l, "CSVersion", get_CSVersion, set_CSVersion, false);
		addMember(l, "USE_CJSON", get_USE_CJSON, set_USE_CJSON, false);
		addMember(l, "isOutNetwork", get_isOutNetwork, set_isOutNetwork, false);
		addMember(l, "isDebugDevelop", get_isDebugDevelop, set_isDebugDevelop, false);
		addMember(l, "isShowLog", get_isShowLog, set_isShowLog, false);
		addMember(l, "isGuid", get_isGuid, set_isGuid, false);
		addMember(l, "isWorldNetwork", get_isWorldNetwork, set_isWorldNetwork, false);
		addMember(l, "luaSvr", get_luaSvr, set_luaSvr, false);
		addMember(l, "_luaGameObj", get__luaGameObj, set__luaGameObj, false);
		addMember(l, "mainTable", get_mainTable, set_mainTable, false);
		addMember(l, "gamePublicManger", get_gamePublicManger, set_gamePublicManger, false);
		addMember(l, "addLuaUpdate", get_addLuaUpdate, set_addLuaUpdate, false);
		addMember(l, "removeLuaUpdate", get_removeLuaUpdate, set_removeLuaUpdate, false);
		addMember(l, "addLuaFixedUpdate", get_addLuaFixedUpdate, set_addLuaFixedUpdate, false);
		addMember(l, "removeLuaFixedUpdate", get_removeLuaFixedUpdate, set_removeLuaFixedUpdate, false);
		addMember(l, "mainUpdate", get_mainUpdate, set_mainUpdate, false);
		addMember(l, "mainFixUpdate", get_mainFixUpdate, set_mainFixUpdate, false);
		addMember(l, "destoryCommonRes", get_destoryCommonRes, set_destoryCommonRes, false);
		addMember(l, "initLuaProgress", get_initLuaProgress, set_initLuaProgress, false);
		addMember(l, "bgTimeout", get_bgTimeout, set_bgTimeout, false);
		addMember(l, "maxBgTimeout", get_maxBgTimeout, set_maxBgTimeout, false);
		addMember(l, "socketResponseCount", get_socketResponseCount, set_socketResponseCount, false);
		addMember(l, "startupTime", get_startupTime, set_startupTime, false);
		addMember(l, "isLuaDisposed", get_isLuaDisposed, set_isLuaDisposed, false);
		// Passing null as the setter is what makes isInitLua read-only from Lua.
		addMember(l, "isInitLua", get_isInitLua, null, false);
		// createTypeMetatable runs last and attaches the constructor, so calling the type from Lua
		// runs the constructor wrapper above.
		createTypeMetatable(l, constructor, typeof(SolreMex.LuaManager));
	}
}
