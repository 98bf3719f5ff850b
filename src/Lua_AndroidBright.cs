/*
 * Exposes AndroidBright's methods, fields and static instance to Lua through SLua. The instance
 * wrappers take the object from stack slot 1 with checkSelf and read further arguments by position
 * from slot 2 on. Each then calls the member, pushes true followed by any result, and returns the
 * count it pushed. An exception is caught and handed to error(l, e). reg fills the type table
 * named AndroidBright with these wrappers and builds its metatable, so Lua can reach the members
 * only after it has run.
 */
using System;

/// <summary>
/// Lua binding for AndroidBright.
/// </summary>
public class Lua_AndroidBright : SLua.LuaObject {
    /// <summary>
    /// The attribute marks the method as a native callback of LuaCSFunction's signature, so the
    /// runtime can hand it to native Lua code on ahead-of-time compiled platforms; every wrapper
    /// here carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CallSDKHandler(IntPtr l) {
        try {
            // checkSelf gets the AndroidBright from slot 1, which is obj in obj:CallSDKHandler(a,
            // b); the two strings come from slots 2 and 3.
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.CallSDKHandler(a1, a2);
            // A call with nothing to return pushes only true and returns 1, the count of values
            // left for Lua.
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            // The wrapper returns what error pushes in place of a result, so the exception never
            // leaves the wrapper to cross into native Lua code.
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqEventError(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            // Same shape as CallSDKHandler: two strings at slots 2 and 3, then true. A slot of the
            // wrong type throws in checkType before the method runs.
            self.sqEventError(a1, a2);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int sqEvent(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            // One string at slot 2; any argument past it is not read.
            checkType(l, 2, out a1);
            self.sqEvent(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CustomEvent(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // Takes one string, like sqEvent.
            self.CustomEvent(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int AndroidSetTextFocus(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            // No arguments beyond the object; only slot 1 is read.
            self.AndroidSetTextFocus();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetOpenUDID(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string ret = self.GetOpenUDID();
            // Value-returning wrappers push the success flag first and then the value, and return
            // 2 so Lua receives both.
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int Vibrate(IntPtr l) {
        try {
            // argc is the stack's size, object included, and picks the overload. For example,
            // obj:Vibrate(200) has argc 2 and a number at slot 2, so it takes the first branch.
            // obj:Vibrate(t, 0), with a table of numbers t, has argc 3 and takes the second.
            int argc = LuaInterface.LuaDLL.lua_gettop(l);
            AndroidBright self = (AndroidBright)checkSelf(l);
            // The long overload is tested first; matchType compares both the argument count and
            // the Lua types from slot 2 on.
            if (matchType(l, argc, 2, typeof(long))) {
                long a1;
                checkType(l, 2, out a1);
                self.Vibrate(a1);
                pushValue(l, true);
                return 1;
            } else if (matchType(l, argc, 2, typeof(long[]), typeof(int))) {
                long[] a1;
                // checkArray reads the Lua value at slot 2 into a long array before the int at
                // slot 3 is read.
                checkArray(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                self.Vibrate(a1, a2);
                pushValue(l, true);
                return 1;
            }
            // No overload fits, so nothing is called. The pair of false and a message tells the
            // caller why, instead of an exception.
            pushValue(l, false);
            LuaInterface.LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getSDAvailableSize(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            // The long result goes back after true.
            long ret = self.getSDAvailableSize();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getLanguage(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string ret = self.getLanguage();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getPkgSize(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            AndroidBright.GetPkgSizeDelegate a1;
            // checkDelegate wraps the Lua value at slot 2 as an AndroidBright.GetPkgSizeDelegate,
            // which getPkgSize receives along with the string at slot 3.
            SLua.LuaDelegation.checkDelegate(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            self.getPkgSize(a1, a2);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getPkgSizeBack(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // Registered like any other method, so Lua can call it directly with one string at
            // slot 2.
            self.getPkgSizeBack(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getVersionCode(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            int ret = self.getVersionCode();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getMemoryThreshold(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            // An array result is pushed as one value after true, so Lua still gets two results.
            float[] ret = self.getMemoryThreshold();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int getPSSMemory(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            int[] ret = self.getPSSMemory();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CopyFileByStreamingAsset(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            string a2;
            checkType(l, 3, out a2);
            int a3;
            // The arguments are read in order: two strings at slots 2 and 3, then an int at slot
            // 4. A wrong type at any slot throws into the catch before the copy starts.
            checkType(l, 4, out a3);
            self.CopyFileByStreamingAsset(a1, a2, a3);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetCopyFileProgress(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            // The string at slot 2 is passed on unchanged; the float comes back after true.
            float ret = self.GetCopyFileProgress(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int SetTextToClipboard(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string a1;
            checkType(l, 2, out a1);
            self.SetTextToClipboard(a1);
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int GetPackageName(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            string ret = self.GetPackageName();
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int CaptureScreen(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            // Lua gets only true; nothing the call produces is pushed back, and the same holds for
            // OpenHeadPic below.
            self.CaptureScreen();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int OpenHeadPic(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            self.OpenHeadPic();
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_unityPlayer(IntPtr l) {
        // Field accessors follow the same pattern. Getters push true and the field's value.
        // Setters read the new value from slot 2, with the object at slot 1.
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.unityPlayer);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_unityPlayer(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaClass v;
            // The new value is read as an AndroidJavaClass from slot 2 and replaces the field for
            // every later use of this object.
            checkType(l, 2, out v);
            self.unityPlayer = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_currentActivity(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.currentActivity);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_currentActivity(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaObject v;
            // currentActivity and decorView are read as AndroidJavaObject, while the other field
            // setters read AndroidJavaClass, so the Lua value must hold the matching type.
            checkType(l, 2, out v);
            self.currentActivity = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_androidCall(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.androidCall);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_androidCall(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaClass v;
            checkType(l, 2, out v);
            self.androidCall = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_sqCall(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.sqCall);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_sqCall(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaClass v;
            checkType(l, 2, out v);
            self.sqCall = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_customframe(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.customframe);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_customframe(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaClass v;
            checkType(l, 2, out v);
            self.customframe = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_decorView(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.decorView);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_decorView(IntPtr l) {
        try {
            AndroidBright self = (AndroidBright)checkSelf(l);
            UnityEngine.AndroidJavaObject v;
            checkType(l, 2, out v);
            self.decorView = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int get_instance(IntPtr l) {
        // A static field has no object at slot 1, so checkSelf is not called and
        // AndroidBright.instance is read directly.
        try {
            pushValue(l, true);
            pushValue(l, AndroidBright.instance);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    public static int set_instance(IntPtr l) {
        try {
            AndroidBright v;
            // The value is read from slot 2, as in the instance setters; slot 1 is not read.
            checkType(l, 2, out v);
            AndroidBright.instance = v;
            pushValue(l, true);
            return 1;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    /// <summary>
    /// The string names here are what Lua uses, so a member renamed in AndroidBright must keep or
    /// change its name here too.
    /// </summary>
    public static void reg(IntPtr l) {
        // getTypeTable starts the table for the type name AndroidBright; every addMember call must
        // come between it and createTypeMetatable.
        getTypeTable(l, "AndroidBright");
        addMember(l, CallSDKHandler, "CallSDKHandler");
        addMember(l, sqEventError, "sqEventError");
        addMember(l, sqEvent, "sqEvent");
        addMember(l, CustomEvent, "CustomEvent");
        addMember(l, AndroidSetTextFocus, "AndroidSetTextFocus");
        addMember(l, GetOpenUDID, "GetOpenUDID");
        addMember(l, Vibrate, "Vibrate");
        addMember(l, getSDAvailableSize, "getSDAvailableSize");
        addMember(l, getLanguage, "getLanguage");
        addMember(l, getPkgSize, "getPkgSize");
        addMember(l, getPkgSizeBack, "getPkgSizeBack");
        addMember(l, getVersionCode, "getVersionCode");
        addMember(l, getMemoryThreshold, "getMemoryThreshold");
        addMember(l, getPSSMemory, "getPSSMemory");
        addMember(l, CopyFileByStreamingAsset, "CopyFileByStreamingAsset");
        addMember(l, GetCopyFileProgress, "GetCopyFileProgress");
        addMember(l, SetTextToClipboard, "SetTextToClipboard");
        addMember(l, GetPackageName, "GetPackageName");
        addMember(l, CaptureScreen, "CaptureScreen");
        addMember(l, OpenHeadPic, "OpenHeadPic");
        // Properties take a getter and a setter; the final true marks an instance member, reached
        // through an object.
        addMember(l, "unityPlayer", get_unityPlayer, set_unityPlayer, true);
        addMember(l, "currentActivity", get_currentActivity, set_currentActivity, true);
        addMember(l, "androidCall", get_androidCall, set_androidCall, true);
        addMember(l, "sqCall", get_sqCall, set_sqCall, true);
        addMember(l, "customframe", get_customframe, set_customframe, true);
        addMember(l, "decorView", get_decorView, set_decorView, true);
        // false registers instance as a static member, reached through the type itself rather than
        // an object.
        addMember(l, "instance", get_instance, set_instance, false);
        // Builds the metatable for AndroidBright with no constructor (null) and MonoBehaviour as
        // its parent type, so members it inherits are looked up through MonoBehaviour's binding.
        createTypeMetatable(l, null, typeof(AndroidBright), typeof(UnityEngine.MonoBehaviour));
    }
}
