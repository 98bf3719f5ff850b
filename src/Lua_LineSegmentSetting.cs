using System;
using UnityEngine;
using SLua;
using LuaInterface;

/// <summary>
/// Exposes LineSegmentSetting to Lua with four methods and eight read/write properties. Every entry
/// pushes true first; getters also push the value and so return 2.
/// </summary>
public class Lua_LineSegmentSetting : LuaObject {
	public Lua_LineSegmentSetting() {}

	/// <summary>
	/// Pushes the status flag and then the new instance, so scripts receive the object as the
	/// second result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructorOZTIC406553(IntPtr l) {
		try {
			LineSegmentSetting o;
			o=new LineSegmentSetting();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stack slot 1 holds self, so the four floats come from slots 2 to 5 and are passed in that
	/// order. Swapping checkType indices silently reorders the call's arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetPositionBvpFq398486(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single a1;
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
	/// <summary>
	/// Unlike SetPosition, these four arguments are read as double. Each local's type must match
	/// the C# parameter, or the out argument will not compile.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetArmyTimeoKWtB238501(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Double a1;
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
	/// <summary>
	/// The show type is passed as a plain integer. A non-numeric argument fails inside checkType
	/// and reaches the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetShowTypendiPr275574(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Int32 a1;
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
	public static int CustomUpdatemnjYd369596(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter pattern used below: true plus the current value, so Lua receives two results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StartCellQOotm107009(IntPtr l) {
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
	public static int set_StartCellfhkUI430918(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			// The second slot must convert to a Vector2. The same applies to EndCell.
			UnityEngine.Vector2 v;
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
	public static int get_EndCellnMUTD187295(IntPtr l) {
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
	public static int set_EndCellEWVfN331792(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			UnityEngine.Vector2 v;
			checkType(l,2,out v);
			self.EndCell=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LineTypephbUP127484(IntPtr l) {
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
	public static int set_LineTypevTLMY201576(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.LineType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ShowLengthAHKgv153000(IntPtr l) {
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
	public static int set_ShowLengthfMLRb135766(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.ShowLength=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LineHeightXxtlr458601(IntPtr l) {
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
	public static int set_LineHeightwpsuR58671(IntPtr l) {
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
	public static int get_SpeedwSAZg64631(IntPtr l) {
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
	public static int set_SpeedJqLFe214025(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			// Speed is double, while ShowLength, LineHeight and ArmyPos are float. Each setter's
			// local must follow the property's type.
			System.Double v;
			checkType(l,2,out v);
			self.Speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ArmyPosyVjWk283159(IntPtr l) {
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
	public static int set_ArmyPosDBVMB364705(IntPtr l) {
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
	public static int get_LineMaxSpeedZYgGe311148(IntPtr l) {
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
	public static int set_LineMaxSpeedQPKrA259308(IntPtr l) {
		try {
			LineSegmentSetting self=(LineSegmentSetting)checkSelf(l);
			// LineMaxSpeed is an integer, although Speed is double.
			System.Int32 v;
			checkType(l,2,out v);
			self.LineMaxSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The strings here are the names scripts use. The trailing true registers each property as an
	/// instance member.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"LineSegmentSetting");
		addMember(l,SetPositionBvpFq398486,"SetPosition");
		addMember(l,SetArmyTimeoKWtB238501,"SetArmyTime");
		addMember(l,SetShowTypendiPr275574,"SetShowType");
		addMember(l,CustomUpdatemnjYd369596,"CustomUpdate");
		addMember(l,"StartCell",get_StartCellQOotm107009,set_StartCellfhkUI430918,true);
		addMember(l,"EndCell",get_EndCellnMUTD187295,set_EndCellEWVfN331792,true);
		addMember(l,"LineType",get_LineTypephbUP127484,set_LineTypevTLMY201576,true);
		addMember(l,"ShowLength",get_ShowLengthAHKgv153000,set_ShowLengthfMLRb135766,true);
		addMember(l,"LineHeight",get_LineHeightXxtlr458601,set_LineHeightwpsuR58671,true);
		addMember(l,"Speed",get_SpeedwSAZg64631,set_SpeedJqLFe214025,true);
		addMember(l,"ArmyPos",get_ArmyPosyVjWk283159,set_ArmyPosDBVMB364705,true);
		addMember(l,"LineMaxSpeed",get_LineMaxSpeedZYgGe311148,set_LineMaxSpeedQPKrA259308,true);
		// Members missing here are looked up on ThreadMonoBehavior, whose registration also
		// exposes CustomUpdate. This type's own CustomUpdate entry is found first.
		createTypeMetatable(l,constructorOZTIC406553, typeof(LineSegmentSetting),typeof(ThreadMonoBehavior));
	}
}
