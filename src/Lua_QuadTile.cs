/*
 * Exposes QuadTile objects to Lua scripts through SLua. Each static callback reads its arguments
 * off the Lua stack behind handle l, calls into QuadTile, and pushes true ahead of any result to
 * signal success; a caught exception is passed to error instead of escaping into native code. reg
 * has to run while the Lua state is set up. It fills the QuadTile type table with five methods and
 * seven properties, then builds the metatable that links the constructor and the WorldMapBaseQuad
 * base type.
 */
using System;
using SLua;
using UnityEngine;
using LuaInterface;
public class Lua_QuadTile : LuaObject
{
    /// <summary>
    /// The attribute lets native Lua invoke this static method as a callback. The constructor reads
    /// no Lua arguments and returns 2: the success flag and the new object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            var o = new QuadTile();
            pushValue(l, true);
            pushValue(l, o);
            return 2;
        }
        catch (Exception e)
        {
            // Handing the exception to error keeps it from crossing the native boundary, so the
            // Lua caller gets the failure through the return values instead.
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateHandler(IntPtr l)
    {
        try
        {
            // checkSelf reads stack slot 1, the object the method was called on. If that slot does
            // not hold a QuadTile, the check or the cast throws and the catch reports it, so
            // UpdateHandler is never reached.
            var self = (QuadTile)checkSelf(l);
            self.UpdateHandler();
            // Wrapped methods return void, so only the success flag is pushed and the count
            // returned is 1.
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ReInit(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            self.ReInit();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Clear(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            self.Clear();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitTexturePackMaterial(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            self.InitTexturePackMaterial();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int UpdateMesh(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            self.UpdateMesh();
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_TexturePackPrefab(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            // Getters push the flag first and then the property value, returning 2 so both reach
            // the caller.
            pushValue(l, self.TexturePackPrefab);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_TexturePackPrefab(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            UnityEngine.GameObject v;
            // A setter's arguments arrive as (self, value), so the new value is read from slot 2.
            // If checkType throws, the assignment below never runs and the property keeps its old
            // value.
            checkType(l, 2, out v);
            self.TexturePackPrefab = v;
            pushValue(l, true);
            // Setters return only the flag, not the assigned value.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_PixelsPreUnit(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.PixelsPreUnit);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_PixelsPreUnit(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            int v;
            // PixelsPreUnit is an int, so the Lua value has to pass checkType's int conversion
            // before it is stored.
            checkType(l, 2, out v);
            self.PixelsPreUnit = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_SourceOrigin(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.SourceOrigin);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_SourceOrigin(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            UnityEngine.Vector2 v;
            // The Vector2 is converted from slot 2 by checkType before it replaces SourceOrigin.
            checkType(l, 2, out v);
            self.SourceOrigin = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_TileResName(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.TileResName);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_TileResName(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            string v;
            // TileResName takes the string read from slot 2.
            checkType(l, 2, out v);
            self.TileResName = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ShowMask(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ShowMask);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ShowMask(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            bool v;
            checkType(l, 2, out v);
            self.ShowMask = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_TextureConfig(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.TextureConfig);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_TextureConfig(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            TexturePackConfig v;
            // The value in slot 2 must convert to a TexturePackConfig, otherwise checkType throws
            // and TextureConfig is not changed.
            checkType(l, 2, out v);
            self.TextureConfig = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_mat(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.mat);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_mat(IntPtr l)
    {
        try
        {
            var self = (QuadTile)checkSelf(l);
            UnityEngine.Material v;
            checkType(l, 2, out v);
            // mat is replaced with the Material read from slot 2.
            self.mat = v;
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    static public void reg(IntPtr l)
    {
        // getTypeTable opens the table that the following addMember calls fill, so it must come
        // before them.
        getTypeTable(l, "QuadTile");
        // No name argument is given here, so the Lua-side name comes from the callback itself.
        addMember(l, UpdateHandler);
        addMember(l, ReInit);
        addMember(l, Clear);
        addMember(l, InitTexturePackMaterial);
        addMember(l, UpdateMesh);
        // The trailing true registers the property as an instance member, which matches accessors
        // that read self from slot 1.
        addMember(l, "TexturePackPrefab", get_TexturePackPrefab, set_TexturePackPrefab, true);
        addMember(l, "PixelsPreUnit", get_PixelsPreUnit, set_PixelsPreUnit, true);
        addMember(l, "SourceOrigin", get_SourceOrigin, set_SourceOrigin, true);
        addMember(l, "TileResName", get_TileResName, set_TileResName, true);
        addMember(l, "ShowMask", get_ShowMask, set_ShowMask, true);
        addMember(l, "TextureConfig", get_TextureConfig, set_TextureConfig, true);
        addMember(l, "mat", get_mat, set_mat, true);
        // Finishes the type: the constructor becomes what Lua calls to create a QuadTile, and
        // WorldMapBaseQuad is named as the base type for member lookups not registered here.
        createTypeMetatable(l, constructor, typeof(QuadTile), typeof(WorldMapBaseQuad));
    }
}
