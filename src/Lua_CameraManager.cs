/*
 * Exposes CameraManager to Lua scripts through SLua. Each static wrapper gets the Lua state
 * pointer, reads the target object with checkSelf and any argument from stack slot 2, and forwards
 * to the matching CameraManager member. It then pushes true followed by any result and returns how
 * many values it pushed. Every wrapper catches exceptions and passes them to error, so no
 * exception escapes into the native Lua call. reg builds the CameraManager type table from these
 * wrappers, and scripts need it before they can construct objects, call the five methods or use
 * the fields.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_CameraManager : LuaObject
{
    /// <summary>
    /// Creates a CameraManager with its parameterless constructor and pushes it after the success
    /// flag, so 2 is returned. reg hands this method to createTypeMetatable as the type's Lua
    /// constructor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            CameraManager o;
            o=new CameraManager();
            pushValue(l,true);
            pushValue(l,o);
            return 2;
        }
        catch(Exception e)
        {
            // Failed casts, failed argument reads and exceptions thrown by CameraManager all end
            // here. The count that error returns is what the Lua call receives in place of the
            // normal results.
            return error(l,e);
        }
    }
    /// <summary>
    /// Runs init on the object in slot 1 and returns only the flag, because init yields nothing to
    /// push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int init(IntPtr l)
    {
        try
        {
            // The cast throws when slot 1 is not a CameraManager. In a script call written as
            // cm:init(), cm fills that slot.
            CameraManager self=(CameraManager)checkSelf(l);
            self.init();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Takes no argument from Lua. Like init, it returns a count of 1 because only the success flag
    /// is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int InitMainCamera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            self.InitMainCamera();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// For a script call cm:WorldToUI(pos), cm is slot 1 and pos is slot 2. The reply is the flag
    /// plus CameraManager's result, so 2 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int WorldToUI(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            UnityEngine.Vector3 a1;
            // Converts the Lua value in slot 2 to a Vector3 before WorldToUI is called, so the
            // call only runs with a converted argument.
            checkType(l,2,out a1);
            var ret=self.WorldToUI(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Has the same shape as WorldToUI: one Vector3 argument in, then the flag and one result out.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CameraDistance(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            UnityEngine.Vector3 a1;
            checkType(l,2,out a1);
            var ret=self.CameraDistance(a1);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Forwards to CameraManager.Destroy and reports only the success flag.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Destroy(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            self.Destroy();
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Reads the static CameraManager.instance and takes no self from the stack. For that reason
    /// reg registers it with the instance flag set to false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_instance(IntPtr l)
    {
        try
        {
            pushValue(l,true);
            pushValue(l,CameraManager.instance);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ratioWH(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.ratioWH);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Reads a float from slot 2, which is the value on the right of a Lua assignment, and stores
    /// it without any range check. Zero or negative ratios are stored as given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ratioWH(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            float v;
            checkType(l,2,out v);
            self.ratioWH=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// reg gives main_camera no setter, so scripts can read this field but have no registered
    /// handler for writing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_main_camera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.main_camera);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ui_camera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.ui_camera);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Stores the Camera converted from slot 2 as ui_camera. Unlike main_camera, this field can be
    /// written from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ui_camera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            UnityEngine.Camera v;
            checkType(l,2,out v);
            self.ui_camera=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ui_uicamera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.ui_uicamera);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Stores the UICamera value converted from slot 2 as ui_uicamera.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ui_uicamera(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            UICamera v;
            checkType(l,2,out v);
            self.ui_uicamera=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ui_root(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.ui_root);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Stores the UIRoot value converted from slot 2 as ui_root.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ui_root(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            UIRoot v;
            checkType(l,2,out v);
            self.ui_root=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// NGUIW and NGUIH are read-only from Lua. Each getter pushes the flag and then the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_NGUIW(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.NGUIW);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_NGUIH(IntPtr l)
    {
        try
        {
            CameraManager self=(CameraManager)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.NGUIH);
            return 2;
        }
        catch(Exception e)
        {
            return error(l,e);
        }
    }
    /// <summary>
    /// Registers the members under the Lua name "CameraManager". The method names and property
    /// names given here are what scripts use.
    /// </summary>
    static public void reg(IntPtr l)
    {
        // The name given here is the table name scripts use. Every addMember call that follows
        // fills this table until createTypeMetatable closes it.
        getTypeTable(l,"CameraManager");
        addMember(l,init,"init");
        addMember(l,InitMainCamera,"InitMainCamera");
        addMember(l,WorldToUI,"WorldToUI");
        addMember(l,CameraDistance,"CameraDistance");
        addMember(l,Destroy,"Destroy");
        // The final false marks instance as a static member reached on the type. The properties
        // below pass true because they are read from an object.
        addMember(l,"instance",get_instance,null,false);
        addMember(l,"ratioWH",get_ratioWH,set_ratioWH,true);
        // A null setter leaves main_camera read-only for scripts. NGUIW and NGUIH are registered
        // the same way.
        addMember(l,"main_camera",get_main_camera,null,true);
        addMember(l,"ui_camera",get_ui_camera,set_ui_camera,true);
        addMember(l,"ui_uicamera",get_ui_uicamera,set_ui_uicamera,true);
        addMember(l,"ui_root",get_ui_root,set_ui_root,true);
        addMember(l,"NGUIW",get_NGUIW,null,true);
        addMember(l,"NGUIH",get_NGUIH,null,true);
        // Attaches constructor so that Lua can create CameraManager objects. No base type is
        // passed, unlike the component bindings that follow.
        createTypeMetatable(l,constructor, typeof(CameraManager));
    }
}
