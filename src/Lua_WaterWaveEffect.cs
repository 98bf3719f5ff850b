/// <summary>
/// Exposes WaterWaveEffect to Lua through SLua: every static function here is a Lua-callable C
/// function that reads its arguments from the Lua stack, works on the wrapped object and returns
/// how many values it pushed back. Each function pushes the status flag true first, ahead of any
/// real result, so a getter returns 2 and a setter or Wave call returns 1. Any exception is caught
/// and handed to SLua.LuaObject.error, whose return value becomes the count. Nothing is callable
/// from Lua until reg has run: it fills the WaterWaveEffect type table with Wave and seven
/// read-write properties, then builds the metatable with the constructor and PostEffectBase as the
/// parent type.
/// </summary>
public class Lua_WaterWaveEffect : SLua.LuaObject {
	public Lua_WaterWaveEffect() {}
	/// <summary>
	/// Marked as a native callback so Lua can invoke it directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			WaterWaveEffect o;
			o=new WaterWaveEffect();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// The exception is turned into a Lua error instead of escaping into native code, and
			// the value from error is returned as the count of pushed values.
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Wave(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector3 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Boolean a2;
			SLua.LuaObject.checkType(l,3,out a2);
			self.Wave(a1,a2);
			// Nothing from self.Wave is pushed to Lua, only the flag, which is why this returns 1.
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_waveLifeTime(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.waveLifeTime);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_waveLifeTime(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			// The value must arrive as a Lua number, which is converted to System.Single.
			SLua.LuaObject.checkType(l,2,out v);
			self.waveLifeTime=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isIgnoreTimeScale(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.isIgnoreTimeScale);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isIgnoreTimeScale(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			// The value for isIgnoreTimeScale is read as a Lua boolean rather than a number.
			SLua.LuaObject.checkType(l,2,out v);
			self.isIgnoreTimeScale=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_distanceFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.distanceFactor);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_distanceFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.distanceFactor=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_timeFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.timeFactor);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_timeFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.timeFactor=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_totalFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.totalFactor);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_totalFactor(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.totalFactor=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_waveWidth(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.waveWidth);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_waveWidth(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.waveWidth=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_waveSpeed(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.waveSpeed);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_waveSpeed(System.IntPtr l) {
		try {
			WaterWaveEffect self=(WaterWaveEffect)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.waveSpeed=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	/// <summary>
	/// The calls must run in this order: getTypeTable opens the table that every addMember call
	/// fills, and createTypeMetatable finishes the type last.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"WaterWaveEffect");
		// Registers Wave as a method under the same name Lua code uses to call it.
		SLua.LuaObject.addMember(l,Wave,"Wave");
		// The trailing true marks each property as an instance member, and it pairs the getter and
		// setter under one Lua name.
		SLua.LuaObject.addMember(l,"waveLifeTime",get_waveLifeTime,set_waveLifeTime,true);
		SLua.LuaObject.addMember(l,"isIgnoreTimeScale",get_isIgnoreTimeScale,set_isIgnoreTimeScale,true);
		SLua.LuaObject.addMember(l,"distanceFactor",get_distanceFactor,set_distanceFactor,true);
		SLua.LuaObject.addMember(l,"timeFactor",get_timeFactor,set_timeFactor,true);
		SLua.LuaObject.addMember(l,"totalFactor",get_totalFactor,set_totalFactor,true);
		SLua.LuaObject.addMember(l,"waveWidth",get_waveWidth,set_waveWidth,true);
		SLua.LuaObject.addMember(l,"waveSpeed",get_waveSpeed,set_waveSpeed,true);
		// Passing constructor makes WaterWaveEffect() callable from Lua. Naming PostEffectBase as
		// the parent ties this type to the binding for that base class.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(WaterWaveEffect),typeof(PostEffectBase));
	}
}
