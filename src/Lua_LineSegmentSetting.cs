/*
 * Gives Lua access to LineSegmentSetting: a constructor, four methods, and eight fields, each with
 * a getter and a setter. Methods take self from slot 1 and read positional arguments from slot 2
 * onward. Each argument is converted to the exact type the method declares: float for SetPosition,
 * double for SetArmyTime, and int for SetShowType. Every wrapper pushes true before any result and
 * turns exceptions into an error result. reg adds the members, then creates the metatable with a
 * constructor and ThreadMonoBehavior as the base type.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_LineSegmentSetting : LuaObject {
	public Lua_LineSegmentSetting() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			LineSegmentSetting o;
			// No arguments are read, so the object is created with defaults and returned after the
			// flag.
			o=new LineSegmentSetting();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPosition(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single a1;
			// Four numbers are read from slots 2 through 5 and passed in that same order, so the
			// Lua argument order must match the parameter order.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			self.SetPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetArmyTime(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Double a1;
			// These four are read as doubles, unlike the floats in SetPosition, so the values keep
			// double precision all the way into SetArmyTime.
			checkType(l,2,out a1);
			System.Double a2;
			checkType(l,3,out a2);
			System.Double a3;
			checkType(l,4,out a3);
			System.Double a4;
			checkType(l,5,out a4);
			self.SetArmyTime(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetShowType(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Int32 a1;
			// The show type is read as an Int32; what each value means is decided by SetShowType.
			checkType(l,2,out a1);
			self.SetShowType(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CustomUpdate(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			// Nothing here schedules updates: each Lua call runs CustomUpdate exactly once, with
			// no arguments.
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StartCell(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.StartCell);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StartCell(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			UnityEngine.Vector2 v;
			// Vector2 is a struct, so the getter gives Lua a copy. Changing that copy does not
			// alter the field until it is written back through this setter.
			checkType(l,2,out v);
			self.StartCell=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_EndCell(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EndCell);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_EndCell(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			// EndCell is read and assigned like StartCell, and the two are independent, so setting
			// one leaves the other as it was.
			self.EndCell=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LineType(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LineType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LineType(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// LineType and LineMaxSpeed are Int32 fields, so each setter converts the Lua number
			// to that field's own type.
			self.LineType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ShowLength(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ShowLength);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ShowLength(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// ShowLength, LineHeight and ArmyPos are stored as floats, so values from Lua are
			// narrowed to single precision on assignment.
			self.ShowLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LineHeight(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LineHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LineHeight(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.LineHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Speed(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Speed(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Double v;
			checkType(l,2,out v);
			// Speed is the one double field; a getter followed by this setter round-trips its full
			// precision.
			self.Speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ArmyPos(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ArmyPos);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ArmyPos(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.ArmyPos=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LineMaxSpeed(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LineMaxSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LineMaxSpeed(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// LineMaxSpeed is an int even though Speed is a double, so the two speed-related
			// values are read with different conversions.
			self.LineMaxSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"LineSegmentSetting");
		addMember(l,SetPosition,"SetPosition");
		addMember(l,SetArmyTime,"SetArmyTime");
		addMember(l,SetShowType,"SetShowType");
		addMember(l,CustomUpdate,"CustomUpdate");
		// The true flag registers each field as a per-instance property, matching the checkSelf
		// calls in their accessors.
		addMember(l,"StartCell",get_StartCell,set_StartCell,true);
		addMember(l,"EndCell",get_EndCell,set_EndCell,true);
		addMember(l,"LineType",get_LineType,set_LineType,true);
		addMember(l,"ShowLength",get_ShowLength,set_ShowLength,true);
		addMember(l,"LineHeight",get_LineHeight,set_LineHeight,true);
		addMember(l,"Speed",get_Speed,set_Speed,true);
		addMember(l,"ArmyPos",get_ArmyPos,set_ArmyPos,true);
		addMember(l,"LineMaxSpeed",get_LineMaxSpeed,set_LineMaxSpeed,true);
		// The constructor is registered, so Lua can create an object with no arguments;
		// ThreadMonoBehavior is linked as the base type for inherited members.
		createTypeMetatable(l,constructor, typeof(LineSegmentSetting),typeof(ThreadMonoBehavior));
	}
}
