/*
 * Exposes the static helpers and two static float properties of TimeUtil to Lua scripts through
 * SLua. Each wrapper reads its arguments from the Lua stack by position and calls the matching
 * TimeUtil member. It then answers with a true status flag followed by the result, so Lua sees two
 * return values on success. Any exception is caught and passed to SLua's error routine, so it does
 * not escape the callback. reg binds all wrappers into one type table and must run before scripts
 * use them.
 */
using System;
using SolreMex;

public class Lua_SolreMex_TimeUtil : SLua.LuaObject
{
  /// <summary>
  /// Backs the Lua-side constructor. It reads no arguments, builds a fresh TimeUtil and returns the
  /// status flag plus the new object.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int constructor(IntPtr l)
  {
    try
    {
      TimeUtil o = new TimeUtil();
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int CurTimeSeconds_s(IntPtr l)
  {
    try
    {
      DateTime a0;
      // Argument 1 must be a DateTime. Because DateTime is a struct, it is read with
      // checkValueType rather than checkType.
      SLua.LuaObject.checkValueType<DateTime>(l, 1, out a0);
      System.Int64 o;
      o = TimeUtil.CurTimeSeconds(a0);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int CreatServerTime_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      // The Lua number in slot 1 is read as a 64-bit integer, the only input CreatServerTime
      // receives.
      SLua.LuaObject.checkType(l, 1, out a0);
      DateTime o;
      o = TimeUtil.CreatServerTime(a0);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int CreatUtcServerTime_s(IntPtr l)
  {
    try
    {
      // The overload is chosen only by how many arguments are on the stack, not by their types.
      // One argument maps an Int64 to a DateTime, while three map three Int32 values to an Int64,
      // so the two forms return different kinds of value to Lua.
      int argc = LuaInterface.LuaDLL.lua_gettop(l);

      if (argc == 1){
       {
          System.Int64 a0;
          SLua.LuaObject.checkType(l, 1, out a0);
          DateTime o;
          o = TimeUtil.CreatUtcServerTime(a0);
          SLua.LuaObject.pushValue(l, true);
          SLua.LuaObject.pushValue(l, o);
          return 2;
        }
      }
      else if (argc == 3){
       {
          System.Int32 a0;
          SLua.LuaObject.checkType(l, 1, out a0);
          System.Int32 a1;
          SLua.LuaObject.checkType(l, 2, out a1);
          System.Int32 a2;
          SLua.LuaObject.checkType(l, 3, out a2);
          System.Int64 o;
          o = TimeUtil.CreatUtcServerTime(a0, a1, a2);
          SLua.LuaObject.pushValue(l, true);
          SLua.LuaObject.pushValue(l, o);
          return 2;
        }
      }

      // Any other count, such as zero or two arguments, falls through to here and returns false
      // with a message instead of raising an error. Callers must therefore check the first return
      // value.
      SLua.LuaObject.pushValue(l, false);
      LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int TimeToHHMMSS_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      SLua.LuaObject.checkType(l, 1, out a0);
      System.String a1;
      // The second argument is a string passed straight to TimeToHHMMSS along with the time value.
      // The same two-argument pattern repeats in TimeToMMSS_s and TimeToDDHHMMSS_s.
      SLua.LuaObject.checkType(l, 2, out a1);
      System.String o;
      o = TimeUtil.TimeToHHMMSS(a0,a1);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int TimeToMMSS_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      SLua.LuaObject.checkType(l, 1, out a0);
      System.String a1;
      SLua.LuaObject.checkType(l, 2, out a1);
      System.String o;
      o = TimeUtil.TimeToMMSS(a0,a1);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int TimeToDDHHMMSS_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      SLua.LuaObject.checkType(l, 1, out a0);
      System.String a1;
      SLua.LuaObject.checkType(l, 2, out a1);
      System.String o;
      o = TimeUtil.TimeToDDHHMMSS(a0,a1);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int TimeToDHMS_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      SLua.LuaObject.checkType(l, 1, out a0);
      System.String o;
      // Unlike its neighbours, TimeToDHMS takes only the time value, so a second Lua argument is
      // never read.
      o = TimeUtil.TimeToDHMS(a0);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int TimeToYMDHMS_s(IntPtr l)
  {
    try
    {
      System.Int64 a0;
      SLua.LuaObject.checkType(l, 1, out a0);
      System.Boolean a1;
      // The second argument here is a Boolean rather than a string, and it is passed unchanged to
      // TimeToYMDHMS.
      SLua.LuaObject.checkType(l, 2, out a1);
      System.String o;
      o = TimeUtil.TimeToYMDHMS(a0,a1);
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, o);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  /// <summary>
  /// Property getters read no arguments; they push the current static value after the status flag.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_unscaledTime(IntPtr l)
  {
    try
    {
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, TimeUtil.unscaledTime);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_unscaledTime(IntPtr l)
  {
    try
    {
      System.Single v;
      // Slot 1 holds the receiver of the assignment, so the new value is taken from slot 2 and
      // read as a float.
      SLua.LuaObject.checkType(l, 2, out v);
      TimeUtil.unscaledTime = v;
      SLua.LuaObject.pushValue(l, true);
      // Only the status flag is returned, because an assignment gives Lua no value back.
      return 1;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int get_timeScale(IntPtr l)
  {
    try
    {
      SLua.LuaObject.pushValue(l, true);
      SLua.LuaObject.pushValue(l, TimeUtil.timeScale);
      return 2;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
  static public int set_timeScale(IntPtr l)
  {
    try
    {
      System.Single v;
      SLua.LuaObject.checkType(l, 2, out v);
      // This writes the shared static timeScale directly, so the new value is seen at once by
      // every C# and Lua reader of TimeUtil.timeScale.
      TimeUtil.timeScale = v;
      SLua.LuaObject.pushValue(l, true);
      return 1;
    }
    catch (Exception e)
    {
      return SLua.LuaObject.error(l, e);
    }
  }

  /// <summary>
  /// Registers every wrapper under the type name "SolreMex.TimeUtil". The names given here
  /// are the names Lua code calls, so renaming one breaks existing scripts. createTypeMetatable
  /// must run last, after all members have been added to the table.
  /// </summary>
  static public void reg(IntPtr l)
  {
    SLua.LuaObject.getTypeTable(l, "SolreMex.TimeUtil");
    SLua.LuaObject.addMember(l, CurTimeSeconds_s, "CurTimeSeconds_s");
    SLua.LuaObject.addMember(l, CreatServerTime_s, "CreatServerTime_s");
    SLua.LuaObject.addMember(l, CreatUtcServerTime_s, "CreatUtcServerTime_s");
    SLua.LuaObject.addMember(l, TimeToHHMMSS_s, "TimeToHHMMSS_s");
    SLua.LuaObject.addMember(l, TimeToMMSS_s, "TimeToMMSS_s");
    SLua.LuaObject.addMember(l, TimeToDDHHMMSS_s, "TimeToDDHHMMSS_s");
    SLua.LuaObject.addMember(l, TimeToDHMS_s, "TimeToDHMS_s");
    SLua.LuaObject.addMember(l, TimeToYMDHMS_s, "TimeToYMDHMS_s");
    // Each property is registered with both a getter and a setter, so Lua can read and assign
    // unscaledTime and timeScale by name.
    SLua.LuaObject.addMember(l, "unscaledTime",get_unscaledTime, set_unscaledTime, false);
    SLua.LuaObject.addMember(l, "timeScale",get_timeScale, set_timeScale, false);
    // The constructor wrapper is attached here, which ties calls that create a TimeUtil from Lua
    // to the constructor method above.
    SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TimeUtil));
  }
}
