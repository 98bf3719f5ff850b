/*
 * Binds the SolreMex.XUILocalize component for Lua: text methods, string fields with getters and
 * setters, and a write-only value. Text chooses between two overloads by counting the values on
 * the stack, and the replace methods collect trailing arguments into an object array. The type is
 * registered with UnityEngine.MonoBehaviour as its parent and without a constructor, so Lua works
 * on existing components rather than creating them. Each successful callback pushes true first; a
 * setter returns only that flag.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_SolreMex_XUILocalize : LuaObject {
	static LuaCSFunction cachedFunction01 = null;
	static LuaCSFunction cachedFunction02 = null;
	static LuaCSFunction cachedFunction03 = null;
	static LuaCSFunction cachedFunction04 = null;
	static LuaCSFunction cachedFunction05 = null;
	static LuaCSFunction cachedFunction06 = null;
	static LuaCSFunction cachedFunction07 = null;
	static LuaCSFunction cachedFunction08 = null;
	static LuaCSFunction cachedFunction09 = null;
	static LuaCSFunction cachedFunction10 = null;
	static LuaCSFunction cachedFunction11 = null;
	static LuaCSFunction cachedFunction12 = null;
	static LuaCSFunction cachedFunction13 = null;
	/// <summary>
	/// Empty constructor; all members are static callbacks that receive the Lua state.
	/// </summary>
	public Lua_SolreMex_XUILocalize() {}

    //Wraper Function Text
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int Text(IntPtr l) {
        try {
            // lua_gettop counts every value on the stack, receiver included: obj:Text("k") gives 2
            // and calls Text(a0), while obj:Text("k", "f") gives 3 and calls Text(a0, a1).
            int matchCnt = LuaDLL.lua_gettop(l);
            
            if(matchCnt==2)
            {
                // The receiver is resolved only after the count matches, so a call with the wrong
                // count never casts slot 1.
                SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);

                System.String a0;
                checkType(l,2,out a0);
                self.Text(a0);
                pushValue(l,true);
                
                return 1;
            }
            else if(matchCnt==3)
            {
                SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);

                System.String a0;
                checkType(l,2,out a0);
                System.String a1;
                checkType(l,3,out a1);
                // Both strings are passed in stack order: slot 2 first, slot 3 second.
                self.Text(a0,a1);
                pushValue(l,true);
                
                return 1;
            }
            
            // Any other count, such as a bare obj:Text() with 1, is not thrown as an exception;
            // false and a message are returned as two results for the Lua side to check.
            pushValue(l,false);
            LuaDLL.lua_pushstring(l, "No matched override function to call");
            return 2;
            
        }
        catch (Exception e) {
            // Exceptions from checkSelf, checkType or the wrapped method, including a failed cast,
            // land here.
            return error(l,e);
        } 
    }

    //Wraper Function ChangeKeyAndReplace
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int ChangeKeyAndReplace(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);

            System.String a0;
            checkType(l,2,out a0);
            System.Object[] a1;
            // checkParams gathers the values from slot 3 on into a1, so
            // obj:ChangeKeyAndReplace("k", 5, "x") passes "k" and an array holding 5 and "x".
            checkParams(l,3,out a1);
            self.ChangeKeyAndReplace(a0,a1);
            pushValue(l,true);
            
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        } 
    }

    //Wraper Function ReplaceTextString
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int ReplaceTextString(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);

            System.String a0;
            checkType(l,2,out a0);
            // ReplaceTextString takes one string from slot 2 and returns nothing, so only the flag
            // is pushed.
            self.ReplaceTextString(a0);
            pushValue(l,true);
            
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        } 
    }

    //Wraper Function ReplaceTextLabel
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int ReplaceTextLabel(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);

            System.Object[] a0;
            // Here the variable arguments start at slot 2, directly after the receiver, because
            // ReplaceTextLabel takes no leading string.
            checkParams(l,2,out a0);
            self.ReplaceTextLabel(a0);
            pushValue(l,true);
            
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        } 
    }

    //Wraper Get fileName
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int get_fileName(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            pushValue(l,true);
            pushValue(l, self.fileName); ;
		    return 2;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Set fileName
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int set_fileName(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            System.String v;
            // Setters read the new value from slot 2, after the receiver, and push only the
            // success flag.
            checkType(l,2,out v);
            self.fileName=v;
            pushValue(l,true);
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Get DEBUGSHOWPATH
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int get_DEBUGSHOWPATH(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            pushValue(l,true);
            pushValue(l, self.DEBUGSHOWPATH); ;
		    return 2;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Set DEBUGSHOWPATH
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int set_DEBUGSHOWPATH(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            // DEBUGSHOWPATH is read and written as a string, the same way as the other fields.
            self.DEBUGSHOWPATH=v;
            pushValue(l,true);
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Get languageName
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int get_languageName(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            pushValue(l,true);
            pushValue(l, self.languageName); ;
		    return 2;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Set languageName
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int set_languageName(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.languageName=v;
            pushValue(l,true);
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Get key
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int get_key(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            pushValue(l,true);
            pushValue(l, self.key); ;
		    return 2;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Set key
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int set_key(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.key=v;
            pushValue(l,true);
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    //Wraper Set value
    [MonoPInvokeCallback(typeof(LuaCSFunction))]	
	static public int set_value(IntPtr l) {
        try {
            SolreMex.XUILocalize self=(SolreMex.XUILocalize)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.value=v;
            pushValue(l,true);
            return 1;
        }
        catch (Exception e) {
            return error(l,e);
        }
    }

    static public void reg(IntPtr l) {
        // Registered under the short name XUILocalize, without the SolreMex prefix.
        getTypeTable(l,"XUILocalize");
        // Text is registered once; the overload choice happens inside the callback, not in the
        // registration.
        addMember(l,Text,"Text");
        addMember(l,ChangeKeyAndReplace,"ChangeKeyAndReplace");
        addMember(l,ReplaceTextString,"ReplaceTextString");
        addMember(l,ReplaceTextLabel,"ReplaceTextLabel");
        addMember(l,"fileName",get_fileName,set_fileName,true);
        addMember(l,"DEBUGSHOWPATH",get_DEBUGSHOWPATH,set_DEBUGSHOWPATH,true);
        addMember(l,"languageName",get_languageName,set_languageName,true);
        addMember(l,"key",get_key,set_key,true);
        // value is registered with a null getter, so Lua can assign it but has no getter for it
        // here; the true flag marks these as instance members.
        addMember(l,"value",null,set_value,true);
        // null is passed where the other bindings pass constructor, and MonoBehaviour is named as
        // the parent type for this metatable.
        createTypeMetatable(l,null, typeof(SolreMex.XUILocalize),typeof(UnityEngine.MonoBehaviour));
    }
}
