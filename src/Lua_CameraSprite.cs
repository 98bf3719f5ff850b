/// <summary>
/// Binds CameraSprite's source render texture and cameraName string for Lua through SLua. Each
/// getter pushes the success flag and the field and returns 2. Each setter reads the new value from
/// stack slot 2, assigns it, pushes the flag and returns 1 once the try block completes. reg
/// registers both properties for instance access and passes null as the constructor, so no Lua
/// constructor is attached. It names MonoBehaviour as the base type, which links this table to that
/// type's bindings.
/// </summary>
public class Lua_CameraSprite : SLua.LuaObject {

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_source(System.IntPtr l) {
        try {
            CameraSprite self = (CameraSprite)checkSelf(l);
            SLua.LuaObject.pushValue(l,true);
            SLua.LuaObject.pushValue(l,self.source);
			return 2;
        }
        catch (System.Exception e) {
            return error(l, e);
        }
    }
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_source(System.IntPtr l) {
        try {
            CameraSprite self = (CameraSprite)checkSelf(l);
            UnityEngine.RenderTexture v;
            checkType(l, 2, out v);
            self.source=v;
            SLua.LuaObject.pushValue(l,true);
        }
        catch (System.Exception e) {
            return error(l, e);
        }
        // Reached only when the try block finishes; an exception returns through the catch before
        // this line runs.
        return 1;
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cameraName(System.IntPtr l) {
        try {
            CameraSprite self = (CameraSprite)checkSelf(l);
            SLua.LuaObject.pushValue(l,true);
            SLua.LuaObject.pushValue(l,self.cameraName);
			return 2;
        }
        catch (System.Exception e) {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cameraName(System.IntPtr l) {
        try {
            CameraSprite self = (CameraSprite)checkSelf(l);
            string v;
            checkType(l, 2, out v);
            self.cameraName=v;
            SLua.LuaObject.pushValue(l,true);
        }
        catch (System.Exception e) {
            return error(l, e);
        }
        return 1;
    }
    static LuaInterface.LuaCSFunction s_Get,s_Set,s_Identity,s_IntToEnum;

	public static void reg(System.IntPtr l) {
		getTypeTable(l,"CameraSprite");
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"cameraName",get_cameraName,set_cameraName,true);
		createTypeMetatable(l,null, typeof(CameraSprite),typeof(UnityEngine.MonoBehaviour));
	}
}
