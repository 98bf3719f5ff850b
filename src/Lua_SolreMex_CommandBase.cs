/*
 * Exposes SolreMex.CommandBase to Lua through SLua. reg builds the type table, binds two instance
 * methods and three static queries, and attaches the constructor so Lua can create instances.
 * Instance callbacks read the receiver with checkSelf and take their arguments from stack slot 2
 * onward. The static _s callbacks read from slot 1 because no receiver is passed. Every callback
 * converts its Lua arguments with checkType before calling into CommandBase, and turns a thrown
 * exception into a Lua error through error.
 */
using LuaInterface;
using SLua;
using System;
using System.Collections;
using Object = UnityEngine.Object;
/// <summary>
/// SLua binding for SolreMex.CommandBase; each callback pushes true first as a success flag,
/// then any result, and returns the count of pushed values.
/// </summary>
public class Lua_SolreMex_CommandBase : LuaObject {
    /// <summary>
    /// The strings given to addMember become the names Lua sees, so renaming one changes the Lua
    /// API while the C# callback stays the same.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"CommandBase");
        addMember(l,SetIsLuaReceive,"SetIsLuaReceive");
        addMember(l,SetCustomDecompress,"SetCustomDecompress");
        addMember(l,isLuaReceive_s,"isLuaReceive_s");
        addMember(l,getCustomDecompress_s,"getCustomDecompress_s");
        addMember(l,customDecompressMarks_s,"customDecompressMarks_s");
        createTypeMetatable(l,constructor, typeof(SolreMex.CommandBase));
    }

    /// <summary>
    /// Slot 1 holds the class table in an SLua constructor call, so the single int argument is read
    /// from slot 2. A missing or non-numeric value makes checkType throw, and the catch reports it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            SolreMex.CommandBase o;
            int a1;
            checkType(l,2,out a1);
            o=new SolreMex.CommandBase(a1);
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetIsLuaReceive(IntPtr l) {
        try {
            SolreMex.CommandBase self=(SolreMex.CommandBase)checkSelf(l);
            int a1;
            checkType(l,2,out a1);
            bool a2;
            checkType(l,3,out a2);
            // Both arguments are converted before the call, so a bad bool in slot 3 aborts without
            // touching self.
            self.SetIsLuaReceive(a1,a2);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetCustomDecompress(IntPtr l) {
        try {
            SolreMex.CommandBase self=(SolreMex.CommandBase)checkSelf(l);
            int a1;
            checkType(l,2,out a1);
            ArrayList a2;
            checkType(l,3,out a2);
            ArrayList a3;
            checkType(l,4,out a3);
            // The two ArrayList arguments come from slots 3 and 4 and are passed in the order Lua
            // gave them.
            self.SetCustomDecompress(a1,a2,a3);
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int isLuaReceive_s(IntPtr l) {
        try {
            int a1;
            checkType(l,1,out a1);
            int a2;
            checkType(l,2,out a2);
            // Static call: the two ints come from slots 1 and 2, so isLuaReceive_s(5, 3) calls
            // CommandBase.isLuaReceive(5, 3).
            bool v=SolreMex.CommandBase.isLuaReceive(a1,a2);
            pushValue(l,true);
            pushValue(l,v);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int getCustomDecompress_s(IntPtr l) {
        try {
            int a1;
            checkType(l,1,out a1);
            int a2;
            checkType(l,2,out a2);
            System.Collections.ArrayList v=SolreMex.CommandBase.getCustomDecompress(a1,a2);
            pushValue(l,true);
            pushValue(l,v);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int customDecompressMarks_s(IntPtr l) {
        try {
            int a1;
            checkType(l,1,out a1);
            int a2;
            checkType(l,2,out a2);
            System.Collections.ArrayList v=SolreMex.CommandBase.customDecompressMarks(a1,a2);
            pushValue(l,true);
            pushValue(l,v);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
}
