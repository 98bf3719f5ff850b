/*
 * Binds the nested timer handle type vp_Timer.Handle to Lua under the flat name vp_Timer_Handle.
 * reg registers two methods and seventeen properties; only Paused and Id have setters, and the
 * rest are read-only from script. Getters push the success flag and then the value, returning 2,
 * while setters and methods push only the flag and return 1. Every callback turns an exception
 * into a Lua error through error rather than letting it escape into the native caller.
 */
using LuaInterface;
using SLua;
using System;
public class Lua_vp_Timer_Handle : LuaObject {

	public static void reg(IntPtr l) {
		// The name has no dot even though the C# type is nested inside vp_Timer, so script looks
		// the type up as vp_Timer_Handle.
		getTypeTable(l,"vp_Timer_Handle");
		addMember(l,Cancel,"Cancel");
		addMember(l,Execute,"Execute");
		addMember(l,"Paused",get_Paused,set_Paused,true);
		// Passing null as the setter leaves these properties with no write path from script, since
		// an assignment has no C# setter to reach.
		addMember(l,"TimeOfInitiation",get_TimeOfInitiation,null,true);
		addMember(l,"TimeOfFirstIteration",get_TimeOfFirstIteration,null,true);
		addMember(l,"TimeOfNextIteration",get_TimeOfNextIteration,null,true);
		addMember(l,"TimeOfLastIteration",get_TimeOfLastIteration,null,true);
		addMember(l,"Delay",get_Delay,null,true);
		addMember(l,"Interval",get_Interval,null,true);
		addMember(l,"TimeUntilNextIteration",get_TimeUntilNextIteration,null,true);
		addMember(l,"DurationLeft",get_DurationLeft,null,true);
		addMember(l,"DurationTotal",get_DurationTotal,null,true);
		addMember(l,"Duration",get_Duration,null,true);
		addMember(l,"IterationsTotal",get_IterationsTotal,null,true);
		addMember(l,"IterationsLeft",get_IterationsLeft,null,true);
		addMember(l,"Id",get_Id,set_Id,true);
		addMember(l,"Active",get_Active,null,true);
		addMember(l,"MethodName",get_MethodName,null,true);
		addMember(l,"MethodInfo",get_MethodInfo,null,true);
		// Called last so the type already holds every member registered above; the constructor
		// lets script create a fresh handle with no arguments.
		createTypeMetatable(l,constructor, typeof(vp_Timer.Handle));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time Unity builds need for such callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try{
			vp_Timer.Handle o;
			o=new vp_Timer.Handle();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Cancel(IntPtr l) {
		try {
			// The handle comes from stack slot 1, the receiver of a colon call such as h:Cancel();
			// a value of another type fails the cast and lands in the catch below.
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			self.Cancel();
			pushValue(l,true);
			// Only the success flag is pushed, so the return count is 1 and script sees no extra
			// result.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Execute(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			// The success flag is pushed only after Execute returns, so an exception thrown inside
			// it reaches error instead of a success result.
			self.Execute();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Paused(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			// Example: for a paused handle the pushed values are true and then true, and returning
			// 2 tells Lua to take both; the first is the success flag, the second the Paused
			// value.
			pushValue(l, self.Paused);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Paused(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			bool v;
			// The new value sits at slot 2, right after the handle, and is converted to bool
			// before it is assigned.
			checkType(l,2,out v);
			self.Paused=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TimeOfInitiation(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.TimeOfInitiation);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TimeOfFirstIteration(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.TimeOfFirstIteration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TimeOfNextIteration(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.TimeOfNextIteration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TimeOfLastIteration(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.TimeOfLastIteration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Delay(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.Delay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Interval(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.Interval);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TimeUntilNextIteration(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.TimeUntilNextIteration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DurationLeft(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.DurationLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DurationTotal(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.DurationTotal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Duration(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.Duration);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IterationsTotal(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.IterationsTotal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IterationsLeft(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.IterationsLeft);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Id(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			// Id is readable here and writable through set_Id, matching the getter and setter pair
			// registered for it in reg.
			pushValue(l, self.Id);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Id(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			int v;
			// The Lua argument is read into an int; a value that cannot be read as one raises an
			// exception that error reports back to script.
			checkType(l,2,out v);
			self.Id=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Active(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.Active);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_MethodName(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.MethodName);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_MethodInfo(IntPtr l) {
		try {
			vp_Timer.Handle self=(vp_Timer.Handle)checkSelf(l);
			pushValue(l,true);
			pushValue(l, self.MethodInfo);
			return 2;
		}
		catch(Exception e) {
			// A failing getter returns the result of error in place of the flag and value pair, so
			// the count differs from the success path.
			return error(l,e);
		}
	}
}
