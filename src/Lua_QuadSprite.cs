/// <summary>
/// Exposes QuadSprite to Lua through SLua. reg registers a constructor, five instance methods and a
/// set of read-write properties, on a type whose metatable names WorldMapBaseQuad as the base.
/// Methods and setters push only a true success flag and return one result, while getters push the
/// flag and then the value and return two. Each callback except the constructor reads the
/// QuadSprite from stack index 1 with checkSelf and any argument from index 2. A thrown exception
/// becomes error's return, so it is reported to Lua rather than escaping the callback.
/// </summary>
public class Lua_QuadSprite : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			QuadSprite o;
			// The constructor reads no arguments, so values passed from Lua are not used.
			o=new QuadSprite();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ReInit(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			// The call runs before the flag is pushed, so if ReInit throws, Lua receives the error
			// result instead of true.
			self.ReInit();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Clear(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			// Lua gets a single true only if Clear returns normally; the binding itself touches no
			// QuadSprite state.
			self.Clear();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateHandler(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			// Nothing here schedules UpdateHandler; through this binding it runs only when a Lua
			// script calls it.
			self.UpdateHandler();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int InitTexturePackMaterial(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			// InitTexturePackMaterial is exposed as its own call, so Lua decides when it runs
			// relative to setting TexturePackPrefab or mat.
			self.InitTexturePackMaterial();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateMesh(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			bool a1;
			// The bool is read before the call, so if reading it throws, UpdateMesh is not called
			// at all.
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
	public static int get_TexturePackPrefab(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// Like every getter here, this pushes true and then the value and returns 2, the
			// number of values left for Lua.
			SLua.LuaObject.pushValue(l,self.TexturePackPrefab);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_TexturePackPrefab(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject v;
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
	public static int get_PixelsPreUnit(System.IntPtr l) {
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
	public static int set_PixelsPreUnit(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The int from index 2 is stored without conversion or checks in this callback, so
			// zero or negative values are passed on as given.
			self.PixelsPreUnit=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_SourceOrigin(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// SourceOrigin is a UnityEngine.Vector2 struct, so the value handed to Lua is a copy
			// that is not linked to the field. To move the origin, Lua must assign a whole new
			// value through set_SourceOrigin.
			SLua.LuaObject.pushValue(l,self.SourceOrigin);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_SourceOrigin(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Vector2 v;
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
	public static int get_IsCenterSourceOrigin(System.IntPtr l) {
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
	public static int set_IsCenterSourceOrigin(System.IntPtr l) {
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
	public static int get_SpriteNames(System.IntPtr l) {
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
	public static int set_SpriteNames(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			string[] v;
			// checkArray turns the Lua value at index 2 into a string[] before it is assigned to
			// SpriteNames.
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
	public static int get_FPS(System.IntPtr l) {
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
	public static int set_FPS(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			// As with PixelsPreUnit, FPS is forwarded unchanged, including zero or negative
			// values.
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
	public static int get_IsLoop(System.IntPtr l) {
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
	public static int set_IsLoop(System.IntPtr l) {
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
	public static int get_mat(System.IntPtr l) {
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
	public static int set_mat(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			UnityEngine.Material v;
			// The Material is taken with the generic checkType and assigned as an object
			// reference, so the sprite and the Lua side hold the same material.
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
	public static int get_frameIndex(System.IntPtr l) {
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
	public static int set_frameIndex(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// This callback writes frameIndex as given and applies no bounds of its own.
			self.frameIndex=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_currFrameName(System.IntPtr l) {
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
	public static int set_currFrameName(System.IntPtr l) {
		try {
			QuadSprite self=(QuadSprite)SLua.LuaObject.checkSelf(l);
			string v;
			// This callback assigns only currFrameName and does not touch frameIndex.
			SLua.LuaObject.checkType(l,2,out v);
			self.currFrameName=v;
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_IsScale(System.IntPtr l) {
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
	public static int set_IsScale(System.IntPtr l) {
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
		// getTypeTable opens the QuadSprite table first, every addMember below adds into it, and
		// createTypeMetatable at the end completes the type. New members must go between them.
		SLua.LuaObject.getTypeTable(l,"QuadSprite");
		// Methods are registered by delegate and Lua name. Properties below use the five-argument
		// form, whose final true marks them as instance members.
		SLua.LuaObject.addMember(l,ReInit,"ReInit");
		SLua.LuaObject.addMember(l,Clear,"Clear");
		SLua.LuaObject.addMember(l,UpdateHandler,"UpdateHandler");
		SLua.LuaObject.addMember(l,InitTexturePackMaterial,"InitTexturePackMaterial");
		SLua.LuaObject.addMember(l,UpdateMesh,"UpdateMesh");
		// Each property pairs a getter with a setter under the string name Lua scripts use, not
		// the C# callback name.
		SLua.LuaObject.addMember(l,"TexturePackPrefab",get_TexturePackPrefab,set_TexturePackPrefab,true);
		SLua.LuaObject.addMember(l,"PixelsPreUnit",get_PixelsPreUnit,set_PixelsPreUnit,true);
		SLua.LuaObject.addMember(l,"SourceOrigin",get_SourceOrigin,set_SourceOrigin,true);
		SLua.LuaObject.addMember(l,"IsCenterSourceOrigin",get_IsCenterSourceOrigin,set_IsCenterSourceOrigin,true);
		SLua.LuaObject.addMember(l,"SpriteNames",get_SpriteNames,set_SpriteNames,true);
		SLua.LuaObject.addMember(l,"FPS",get_FPS,set_FPS,true);
		SLua.LuaObject.addMember(l,"IsLoop",get_IsLoop,set_IsLoop,true);
		SLua.LuaObject.addMember(l,"mat",get_mat,set_mat,true);
		SLua.LuaObject.addMember(l,"frameIndex",get_frameIndex,set_frameIndex,true);
		SLua.LuaObject.addMember(l,"currFrameName",get_currFrameName,set_currFrameName,true);
		SLua.LuaObject.addMember(l,"IsScale",get_IsScale,set_IsScale,true);
		// WorldMapBaseQuad is passed as the base type, linking QuadSprite's metatable to that
		// type's registration.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(QuadSprite),typeof(WorldMapBaseQuad));
	}
}
