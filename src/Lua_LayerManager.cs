/*
 * Gives Lua access to LayerManager: a constructor with no arguments, init, a depth lookup for a
 * GameObject, a read-only static instance, and a set of GameObject fields, each with a getter and
 * a setter. Field accessors take the object from slot 1 with checkSelf. Setters read the new
 * GameObject from slot 2 and assign it directly. Every wrapper pushes true before its results and
 * passes exceptions to error. reg adds members between getTypeTable and createTypeMetatable, and
 * it passes a constructor but no base type.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
public class Lua_LayerManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			{
				// No Lua arguments are read, so any that are passed are ignored; the new object
				// follows the success flag, giving 2 results.
				var o = new LayerManager();
				pushValue(l,true);
				pushValue(l,o);
				return 2;
			}
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int init(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			// init is forwarded once per Lua call; this binding does not track earlier calls, so
			// calling it again is left to LayerManager.
			self.init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDepth(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject a1;
			// The GameObject to look up is read from slot 2. var keeps GetDepth's declared return
			// type, and the value is pushed after the flag.
			checkType<UnityEngine.GameObject>(l,2,out a1);
			var ret=self.GetDepth(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// instance is static, so no self is resolved; reg registers only this getter for it.
			pushValue(l,LayerManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LAYER_POOL(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			// Each field getter reads the live field, so a value set from Lua or from C# shows up
			// on the next read.
			pushValue(l,self.LAYER_POOL);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LAYER_POOL(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			// The setter converts slot 2 to a GameObject and overwrites the field; no other state
			// is touched here.
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.LAYER_POOL=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HUD(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HUD);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_HUD(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// HUD follows the same pattern; each layer field is independent, so setting one does
			// not change any other.
			self.HUD=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SCENE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SCENE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SCENE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.SCENE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_MENU(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MENU);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_MENU(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// Each setter resolves self again instead of sharing state, so one call changes only
			// the object passed as self.
			self.MENU=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UI(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.UI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_UI(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.UI=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TOP_UI(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TOP_UI);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_TOP_UI(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// The value read from slot 2 replaces TOP_UI outright; nothing here checks whether it
			// matches the other layers.
			self.TOP_UI=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_EFFECT(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EFFECT);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_EFFECT(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.EFFECT=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GUIDE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.GUIDE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_GUIDE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.GUIDE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LOADING(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LOADING);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LOADING(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// LOADING is stored as given; this wrapper does not validate that the object is still
			// alive.
			self.LOADING=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TIPS(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TIPS);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_TIPS(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.TIPS=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SCREENSHOOT_BG(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SCREENSHOOT_BG);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SCREENSHOOT_BG(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// The screenshot background is a GameObject like the layer roots and is set the same
			// way.
			self.SCREENSHOOT_BG=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SCREENSHOOT_TEXTURE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SCREENSHOOT_TEXTURE);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SCREENSHOOT_TEXTURE(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			// Although the name mentions a texture, the field is typed as GameObject here, so Lua
			// must pass a GameObject to this setter.
			self.SCREENSHOOT_TEXTURE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LayerManager");
		addMember(l,init,"init");
		addMember(l,GetDepth,"GetDepth");
		// The null setter means Lua has no way to replace instance; the false flag files it as a
		// static member.
		addMember(l,"instance",get_instance,null,false);
		// The true flag marks each of these as an instance property, which matches the checkSelf
		// calls in their accessors.
		addMember(l,"LAYER_POOL",get_LAYER_POOL,set_LAYER_POOL,true);
		addMember(l,"HUD",get_HUD,set_HUD,true);
		addMember(l,"SCENE",get_SCENE,set_SCENE,true);
		addMember(l,"MENU",get_MENU,set_MENU,true);
		addMember(l,"UI",get_UI,set_UI,true);
		addMember(l,"TOP_UI",get_TOP_UI,set_TOP_UI,true);
		addMember(l,"EFFECT",get_EFFECT,set_EFFECT,true);
		addMember(l,"GUIDE",get_GUIDE,set_GUIDE,true);
		addMember(l,"LOADING",get_LOADING,set_LOADING,true);
		addMember(l,"TIPS",get_TIPS,set_TIPS,true);
		addMember(l,"SCREENSHOOT_BG",get_SCREENSHOOT_BG,set_SCREENSHOOT_BG,true);
		addMember(l,"SCREENSHOOT_TEXTURE",get_SCREENSHOOT_TEXTURE,set_SCREENSHOOT_TEXTURE,true);
		// Passing constructor lets Lua create LayerManager objects directly; no base type is
		// passed, so no inherited members are linked in.
		createTypeMetatable(l,constructor, typeof(LayerManager));
	}
}
