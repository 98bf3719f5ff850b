using System;
/// <summary>
/// Exposes vp_Timer to Lua under "vp_Timer": In_s(delay, callback, handle) runs the Lua function
/// once after the delay; the handle may be nil.
/// </summary>
public class Lua_vp_Timer : SLua.LuaObject {

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int In_s(IntPtr l) {
		try {
			float a1;
			checkType(l,1,out a1);
			vp_Timer.Callback a2;
			SLua.LuaDelegation.checkDelegate(l,2,out a2);
			vp_Timer.Handle a3;
			checkType(l,3,out a3);
			vp_Timer.In(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	public static void reg(IntPtr l) {
		getTypeTable(l,"vp_Timer");
		addMember(l,In_s,"In_s");
		createTypeMetatable(l,null, typeof(vp_Timer),typeof(UnityEngine.MonoBehaviour));
	}
}
