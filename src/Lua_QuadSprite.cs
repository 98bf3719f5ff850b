/// <summary>
/// SLua binding that exposes QuadSprite to Lua. Each callback returns how many values it pushed,
/// and the first pushed value is always true, so a script can tell a normal result from a failure.
/// </summary>
public class Lua_QuadSprite : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructorLlMsL283537(System.IntPtr l) {
		try {
			QuadSprite o;
			o=new QuadSprite();
			SLua.LuaObject.pushValue(l,true);
			// The new object goes in slot two after the true flag. That is why this callback
			// reports two results.
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			// Any managed exception is turned into a Lua error here. Letting it escape would cross
			// the native callback boundary into the Lua VM.
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ReInitAGfaF246684(System.IntPtr l) {
		try {
			// checkSelf throws if slot 1 is not a QuadSprite. Calling with a dot instead of a
			// colon from Lua ends up in the catch below.
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			self.ReInit();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ClearEAVaf292718(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			self.Clear();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateHandlervFbmn29763(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			self.UpdateHandler();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int InitTexturePackMaterialRrGap372865(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			self.InitTexturePackMaterial();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateMeshQUPHG293734(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			bool a1;
			// Stack slot 1 holds self, so the first real argument is read from slot 2. A value
			// that is not a boolean makes checkType throw, and the catch below turns that into a
			// Lua error.
			SLua.LuaObject.checkType(l,2,out a1);
			self.UpdateMesh(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_TexturePackPrefabemsZV50607(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			// Getters push the true flag before the value, which gives two results; setters push
			// only the flag.
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.TexturePackPrefab);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_TexturePackPrefabInMDd193742(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject v;
			// The generic overload is used so a Lua nil or a wrapped Unity object both convert to
			// a GameObject reference. Nil is passed to the property as is.
			SLua.LuaObject.checkType<UnityEngine.GameObject>(l,2,out v);
			self.TexturePackPrefab=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_PixelsPreUnitUOYot298966(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.PixelsPreUnit);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_PixelsPreUnitvrAcd51589(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			// Lua numbers arrive as doubles and checkType narrows them to int. A script passing
			// 2.5 does not get a fractional value.
			SLua.LuaObject.checkType(l,2,out v);
			self.PixelsPreUnit=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_SourceOriginlMwjZ326064(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.SourceOrigin);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_SourceOriginUtSqv91993(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector2 v;
			// The Vector2 is read from a Lua table or userdata at slot 2. It is copied by value,
			// so changing the Lua value afterwards has no effect.
			SLua.LuaObject.checkType(l,2,out v);
			self.SourceOrigin=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsCenterSourceOriginEgxbq277712(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.IsCenterSourceOrigin);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_IsCenterSourceOriginIcghQ369646(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			self.IsCenterSourceOrigin=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_SpriteNamesahUPV211396(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.SpriteNames);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_SpriteNamesDJXsy49301(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			string[] v;
			// checkArray copies the Lua table into a new string array. Later changes to the Lua
			// table do not reach SpriteNames unless the setter is called again.
			SLua.LuaObject.checkArray(l,2,out v);
			self.SpriteNames=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_FPSsChOV170145(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.FPS);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_FPSgqnrD327567(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.FPS=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsLoopXXyIG35632(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.IsLoop);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_IsLoopxUIgn381279(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			self.IsLoop=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_matAFUGo258239(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.mat);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_mathYlIE232081(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Material v;
			// The generic overload is used so nil clears the material reference instead of failing
			// type conversion.
			SLua.LuaObject.checkType<UnityEngine.Material>(l,2,out v);
			self.mat=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_frameIndexAvjMm489471(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.frameIndex);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_frameIndexMEJDM169851(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The value is stored without any range check here. An index outside SpriteNames is
			// caught only by whatever QuadSprite does with it.
			self.frameIndex=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_currFrameNameawxft76775(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.currFrameName);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_currFrameNamergRHM78319(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			// Setting the name goes through the property directly. It does not go through
			// frameIndex, so the two can disagree until QuadSprite reconciles them.
			self.currFrameName=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsScaleeeHqZ387709(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.IsScale);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_IsScaleIaMru259305(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			bool v;
			SLua.LuaObject.checkType(l,2,out v);
			self.IsScale=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"QuadSprite");
		SLua.LuaObject.addMember(l,ReInitAGfaF246684,"ReInit");
		SLua.LuaObject.addMember(l,ClearEAVaf292718,"Clear");
		SLua.LuaObject.addMember(l,UpdateHandlervFbmn29763,"UpdateHandler");
		SLua.LuaObject.addMember(l,InitTexturePackMaterialRrGap372865,"InitTexturePackMaterial");
		SLua.LuaObject.addMember(l,UpdateMeshQUPHG293734,"UpdateMesh");
		// The final true marks the property as an instance member, so the getter and setter take
		// self from the first stack slot.
		SLua.LuaObject.addMember(l,"TexturePackPrefab",get_TexturePackPrefabemsZV50607,set_TexturePackPrefabInMDd193742,true);
		SLua.LuaObject.addMember(l,"PixelsPreUnit",get_PixelsPreUnitUOYot298966,set_PixelsPreUnitvrAcd51589,true);
		SLua.LuaObject.addMember(l,"SourceOrigin",get_SourceOriginlMwjZ326064,set_SourceOriginUtSqv91993,true);
		SLua.LuaObject.addMember(l,"IsCenterSourceOrigin",get_IsCenterSourceOriginEgxbq277712,set_IsCenterSourceOriginIcghQ369646,true);
		SLua.LuaObject.addMember(l,"SpriteNames",get_SpriteNamesahUPV211396,set_SpriteNamesDJXsy49301,true);
		SLua.LuaObject.addMember(l,"FPS",get_FPSsChOV170145,set_FPSgqnrD327567,true);
		SLua.LuaObject.addMember(l,"IsLoop",get_IsLoopXXyIG35632,set_IsLoopxUIgn381279,true);
		SLua.LuaObject.addMember(l,"mat",get_matAFUGo258239,set_mathYlIE232081,true);
		SLua.LuaObject.addMember(l,"frameIndex",get_frameIndexAvjMm489471,set_frameIndexMEJDM169851,true);
		SLua.LuaObject.addMember(l,"currFrameName",get_currFrameNameawxft76775,set_currFrameNamergRHM78319,true);
		SLua.LuaObject.addMember(l,"IsScale",get_IsScaleeeHqZ387709,set_IsScaleIaMru259305,true);
		// The metatable is created last, after every member is added to the type table. It names
		// WorldMapBaseQuad as the base type, so Lua lookups that miss here fall through to the
		// base binding.
		SLua.LuaObject.createTypeMetatable(l,constructorLlMsL283537, typeof(QuadSprite),typeof(WorldMapBaseQuad));
	}
}
