/*
 * Exposes WinsManager to Lua under "WinsManager": a constructor, the static instance getter, the
 * closeCamera property and twenty-one window methods. Instance callbacks take the manager from
 * slot 1 with checkSelf and read arguments from slot 2 onward. OpenWin and CloseWin choose a C#
 * overload by the total argument count, while RealyOpenWin chooses by the types found on the
 * stack. On success true is pushed first, followed by a result for query methods. An unmatched
 * overload pushes false and a message instead, and exceptions go to error.
 */
using LuaInterface;
using SLua;

public class Lua_WinsManager : SLua.LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			WinsManager o;
			o=new WinsManager();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OpenWin(System.IntPtr l) {
		try {
			// argc counts every value on the Lua stack, self included. So m:OpenWin(name, layer)
			// gives 3, and each extra argument adds one.
			int argc = LuaDLL.lua_gettop(l);
			// Three slots hold self, a window name and a GameObject; this branch calls the
			// two-argument OpenWin.
			if(argc==3){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				self.OpenWin(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				System.Object a3;
				checkType<System.Object>(l,4,out a3);
				self.OpenWin(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			else if(argc==5){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				System.Object a3;
				checkType<System.Object>(l,4,out a3);
				System.Action<Windows> a4;
				LuaDelegation.checkDelegate(l,5,out a4);
				self.OpenWin(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			else if(argc==6){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				System.Object a3;
				checkType<System.Object>(l,4,out a3);
				System.Action<Windows> a4;
				LuaDelegation.checkDelegate(l,5,out a4);
				System.Object a5;
				checkType<System.Object>(l,6,out a5);
				self.OpenWin(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 2 from m:OpenWin(name), falls through to this point. It
			// returns 2 values, false and a message, rather than raising an error.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RealyOpenWin(System.IntPtr l) {
		try {
			// Both overloads here take five arguments, so argc alone cannot pick one. matchType
			// checks the types from slot 2 onward instead.
			int argc = LuaDLL.lua_gettop(l);
			// This overload is checked first: string, GameObject, object, delegate, object. A call
			// with a string at slot 2 can only match this branch.
			if(matchType(l,argc,2,typeof(string),typeof(UnityEngine.GameObject),typeof(object),typeof(System.Action<Windows>),typeof(object))){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType<UnityEngine.GameObject>(l,3,out a2);
				System.Object a3;
				checkType<System.Object>(l,4,out a3);
				System.Action<Windows> a4;
				LuaDelegation.checkDelegate(l,5,out a4);
				System.Object a5;
				checkType<System.Object>(l,6,out a5);
				self.RealyOpenWin(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.GameObject),typeof(string),typeof(UnityEngine.GameObject),typeof(object),typeof(object))){
				WinsManager self=(WinsManager)checkSelf(l);
				UnityEngine.GameObject a1;
				checkType<UnityEngine.GameObject>(l,2,out a1);
				string a2;
				checkType(l,3,out a2);
				UnityEngine.GameObject a3;
				checkType<UnityEngine.GameObject>(l,4,out a3);
				System.Object a4;
				checkType<System.Object>(l,5,out a4);
				System.Object a5;
				checkType<System.Object>(l,6,out a5);
				self.RealyOpenWin(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// If neither type list matches, the same false-and-message pair as in OpenWin is
			// returned.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HideWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType<System.Object>(l,3,out a2);
			self.HideWin(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType<System.Object>(l,3,out a2);
			self.ShowWin(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CloseWin(System.IntPtr l) {
		try {
			// argc 3 means self, a name and a bool; argc 4 adds an object. Any other count returns
			// false and a message, as in OpenWin.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				self.CloseWin(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				WinsManager self=(WinsManager)checkSelf(l);
				string a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				System.Object a3;
				checkType<System.Object>(l,4,out a3);
				self.CloseWin(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RealyCloseWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			bool a2;
			checkType(l,3,out a2);
			System.Object a3;
			checkType<System.Object>(l,4,out a3);
			self.RealyCloseWin(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HasWinOpenInLayer(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType<UnityEngine.GameObject>(l,2,out a1);
			System.Collections.ArrayList a2;
			checkType<System.Collections.ArrayList>(l,3,out a2);
			bool ret=self.HasWinOpenInLayer(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int WinIsTopInLayer(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			bool ret=self.WinIsTopInLayer(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CloseWinType(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType<UnityEngine.GameObject>(l,2,out a1);
			System.Collections.ArrayList a2;
			checkType<System.Collections.ArrayList>(l,3,out a2);
			var ret=self.CloseWinType(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetWindowsByLayer(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType<UnityEngine.GameObject>(l,2,out a1);
			System.Collections.ArrayList a2;
			checkType<System.Collections.ArrayList>(l,3,out a2);
			bool a3;
			checkType(l,4,out a3);
			var ret=self.GetWindowsByLayer(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			var ret=self.GetWin(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int HasInstance(System.IntPtr l) {
		// HasInstance and isWindowShowing both take a window name at slot 2 and push a bool after
		// true.
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			bool ret=self.HasInstance(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int isWindowShowing(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			bool ret=self.isWindowShowing(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int KillWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			Windows a1;
			checkType<Windows>(l,2,out a1);
			self.KillWin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int KillAllWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			self.KillAllWin();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int updateAllWin(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			System.Object a2;
			checkType<System.Object>(l,3,out a2);
			self.updateAllWin(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UpdateOneWins(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			System.Object a3;
			checkType<System.Object>(l,4,out a3);
			self.UpdateOneWins(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckDispose(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			self.CheckDispose();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckHasViewShow(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			System.String[] a1;
			// checkArray reads the Lua value at slot 2 as a string array for CheckHasViewShow.
			checkArray(l,2,out a1);
			bool ret=self.CheckHasViewShow(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckCamera(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			self.CheckCamera();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Update(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			self.Update();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_instance(System.IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,WinsManager.instance);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_closeCamera(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.closeCamera);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_closeCamera(System.IntPtr l) {
		try {
			WinsManager self=(WinsManager)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			self.closeCamera=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"WinsManager");
		addMember(l,OpenWin,"OpenWin");
		addMember(l,RealyOpenWin,"RealyOpenWin");
		addMember(l,HideWin,"HideWin");
		addMember(l,ShowWin,"ShowWin");
		addMember(l,CloseWin,"CloseWin");
		addMember(l,RealyCloseWin,"RealyCloseWin");
		addMember(l,HasWinOpenInLayer,"HasWinOpenInLayer");
		addMember(l,WinIsTopInLayer,"WinIsTopInLayer");
		addMember(l,CloseWinType,"CloseWinType");
		addMember(l,GetWindowsByLayer,"GetWindowsByLayer");
		addMember(l,GetWin,"GetWin");
		addMember(l,HasInstance,"HasInstance");
		addMember(l,isWindowShowing,"isWindowShowing");
		addMember(l,KillWin,"KillWin");
		addMember(l,KillAllWin,"KillAllWin");
		addMember(l,updateAllWin,"updateAllWin");
		addMember(l,UpdateOneWins,"UpdateOneWins");
		addMember(l,CheckDispose,"CheckDispose");
		addMember(l,CheckHasViewShow,"CheckHasViewShow");
		addMember(l,CheckCamera,"CheckCamera");
		addMember(l,Update,"Update");
		// The false marks instance as the one static property, which matches its getter's lack of
		// checkSelf. It has no setter.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,"closeCamera",get_closeCamera,set_closeCamera,true);
		// Unlike the Windows binding, no parent type is given here; the constructor above is
		// passed in.
		createTypeMetatable(l,constructor, typeof(WinsManager));
	}
}
