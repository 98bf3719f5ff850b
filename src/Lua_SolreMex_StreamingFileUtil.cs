/*
 * Gives Lua access to the static helpers and the two static path strings of
 * SolreMex.StreamingFileUtil. Static calls read their arguments from slot 1, while the field
 * setters read the new value from slot 2. Every callback pushes true as its first result, so a Lua
 * caller can tell success from the error path, which is taken whenever the wrapped code throws.
 */
using System;
using SLua;
using SolreMex;
public class Lua_SolreMex_StreamingFileUtil : LuaObject
{
    static public int constructor(IntPtr l)
    {
        try
        {
            SolreMex.StreamingFileUtil o;
            o = new SolreMex.StreamingFileUtil();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int InitStreamPath_s(IntPtr l)
    {
        try
        {
            // Takes no arguments and yields no value, so only the success flag is pushed and 1 is
            // returned.
            SolreMex.StreamingFileUtil.InitStreamPath();
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int GetWWWStreamFilePath_s(IntPtr l)
    {
        try
        {
            System.String a1;
            // There is no receiver on the stack, so the path argument is taken from slot 1.
            checkType(l, 1, out a1);
            var ret = SolreMex.StreamingFileUtil.GetWWWStreamFilePath(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int GetStreamFileReadPath_s(IntPtr l)
    {
        try
        {
            System.String a1;
            checkType(l, 1, out a1);
            var ret = SolreMex.StreamingFileUtil.GetStreamFileReadPath(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_STREAMING_WWW_ASSETS_PATH(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SolreMex.StreamingFileUtil.STREAMING_WWW_ASSETS_PATH);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int set_STREAMING_WWW_ASSETS_PATH(IntPtr l)
    {
        try
        {
            System.String v;
            // Slot 1 is not read here; the new value comes from slot 2.
            checkType(l, 2, out v);
            SolreMex.StreamingFileUtil.STREAMING_WWW_ASSETS_PATH = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int get_STREAMING_FILE_ASSETS_PATH(IntPtr l)
    {
        try
        {
            pushValue(l, true);
            pushValue(l, SolreMex.StreamingFileUtil.STREAMING_FILE_ASSETS_PATH);
            return 2;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public int set_STREAMING_FILE_ASSETS_PATH(IntPtr l)
    {
        try
        {
            System.String v;
            checkType(l, 2, out v);
            SolreMex.StreamingFileUtil.STREAMING_FILE_ASSETS_PATH = v;
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // The type table is named StreamingFileUtil without the SolreMex prefix, so Lua scripts
        // reach these members by that short name.
        getTypeTable(l,"StreamingFileUtil");
        // Lua sees the static methods under their binding names, including the _s suffix.
        addMember(l,InitStreamPath_s,"InitStreamPath_s");
        addMember(l,GetWWWStreamFilePath_s,"GetWWWStreamFilePath_s");
        addMember(l,GetStreamFileReadPath_s,"GetStreamFileReadPath_s");
        // Both path fields get a getter and a setter, so Lua can overwrite them; the false flag
        // registers them as static rather than instance members.
        addMember(l, "STREAMING_WWW_ASSETS_PATH", get_STREAMING_WWW_ASSETS_PATH, set_STREAMING_WWW_ASSETS_PATH, false);
        addMember(l, "STREAMING_FILE_ASSETS_PATH", get_STREAMING_FILE_ASSETS_PATH, set_STREAMING_FILE_ASSETS_PATH, false);
        createTypeMetatable(l,constructor, typeof(SolreMex.StreamingFileUtil));
    }
}
