using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
/// <summary>
/// Exposes LayerManager to Lua: every callback pushes true first, then any result, so the Lua side
/// reads a success flag ahead of the values and the returned count includes that flag.
/// </summary>
public class Lua_LayerManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructorlmjdh416176(IntPtr l) {
		try {
			{
				var self = new LayerManager();
				// The leading true marks success; returning 2 tells Lua two values sit on the
				// stack, the flag and the new object.
				pushValue(l,true);
				pushValue(l,self);
				return 2;
			}
		}
		catch(Exception e) {
			// Any managed exception is turned into a Lua error here so it never crosses the native
			// callback boundary.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int initJJYMA50439(IntPtr l) {
		try {
			// checkSelf reads the Lua object at stack slot 1; a wrong or missing self throws and
			// ends in the catch below.
			var self=(LayerManager)checkSelf(l);
			self.init();
			// init returns nothing, so only the success flag is pushed and the count is 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDepthZStoR314898(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject a1;
			// Argument 2 must convert to a GameObject or checkType throws before GetDepth runs.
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
	static public int get_instanceHrUYS394959(IntPtr l) {
		try {
			pushValue(l,true);
			// Static member, so no self is checked; the value is pushed as LayerManager.instance
			// holds it.
			pushValue(l,LayerManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_LAYER_POOLifrmL407585(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LAYER_POOL);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_LAYER_POOLEhjlw163069(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			// Setters take the new value from slot 2 and return only the flag; the same pattern
			// holds for every layer field below.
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
	static public int get_HUDRNuAQ132872(IntPtr l) {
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
	static public int set_HUDfVDjC257389(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.HUD=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SCENElirVg271057(IntPtr l) {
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
	static public int set_SCENElDYwe193550(IntPtr l) {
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
	static public int get_MENUSmxhK299831(IntPtr l) {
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
	static public int set_MENUeCQyH318806(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.MENU=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_UIIQHuA383599(IntPtr l) {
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
	static public int set_UIkRccm453232(IntPtr l) {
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
	static public int get_TOP_UIKMHPI233805(IntPtr l) {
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
	static public int set_TOP_UICLpYd144633(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.TOP_UI=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_EFFECTMSxIj394912(IntPtr l) {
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
	static public int set_EFFECTJPoXR323165(IntPtr l) {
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
	static public int get_GUIDETtmib135480(IntPtr l) {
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
	static public int set_GUIDEZYjQd251516(IntPtr l) {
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
	static public int get_LOADINGTSoHl475440(IntPtr l) {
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
	static public int set_LOADINGBvjwm82528(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.LOADING=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_TIPSsuxKP120198(IntPtr l) {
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
	static public int set_TIPSXtnZJ171883(IntPtr l) {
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
	static public int get_SCREENSHOOT_BGbjphr134936(IntPtr l) {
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
	static public int set_SCREENSHOOT_BGHLwYU133909(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.SCREENSHOOT_BG=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SCREENSHOOT_TEXTUREwgOBr343662(IntPtr l) {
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
	static public int set_SCREENSHOOT_TEXTUREcFupw466747(IntPtr l) {
		try {
			var self=(LayerManager)checkSelf(l);
			UnityEngine.GameObject v;
			checkType<UnityEngine.GameObject>(l,2,out v);
			self.SCREENSHOOT_TEXTURE=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Registration order matters: members must be added to the type table before
	/// createTypeMetatable seals it with the constructor and the CLR type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"LayerManager");
		addMember(l,initJJYMA50439,"init");
		addMember(l,GetDepthZStoR314898,"GetDepth");
		// No setter is passed and the last flag is false, so instance is registered read-only and
		// static.
		addMember(l,"instance",get_instanceHrUYS394959,null,false);
		// Passing true registers the field as an instance member, read and written through a
		// LayerManager object.
		addMember(l,"LAYER_POOL",get_LAYER_POOLifrmL407585,set_LAYER_POOLEhjlw163069,true);
		addMember(l,"HUD",get_HUDRNuAQ132872,set_HUDfVDjC257389,true);
		addMember(l,"SCENE",get_SCENElirVg271057,set_SCENElDYwe193550,true);
		addMember(l,"MENU",get_MENUSmxhK299831,set_MENUeCQyH318806,true);
		addMember(l,"UI",get_UIIQHuA383599,set_UIkRccm453232,true);
		addMember(l,"TOP_UI",get_TOP_UIKMHPI233805,set_TOP_UICLpYd144633,true);
		addMember(l,"EFFECT",get_EFFECTMSxIj394912,set_EFFECTJPoXR323165,true);
		addMember(l,"GUIDE",get_GUIDETtmib135480,set_GUIDEZYjQd251516,true);
		addMember(l,"LOADING",get_LOADINGTSoHl475440,set_LOADINGBvjwm82528,true);
		addMember(l,"TIPS",get_TIPSsuxKP120198,set_TIPSXtnZJ171883,true);
		addMember(l,"SCREENSHOOT_BG",get_SCREENSHOOT_BGbjphr134936,set_SCREENSHOOT_BGHLwYU133909,true);
		addMember(l,"SCREENSHOOT_TEXTURE",get_SCREENSHOOT_TEXTUREwgOBr343662,set_SCREENSHOOT_TEXTUREcFupw466747,true);
		// The constructor callback becomes the type's call entry, so Lua builds a LayerManager
		// through it.
		createTypeMetatable(l,constructorlmjdh416176, typeof(LayerManager));
	}
}
