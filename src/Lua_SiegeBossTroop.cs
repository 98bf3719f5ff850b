/// <summary>
/// Binds SiegeBossTroop for Lua, adding only a few members on top of the SiegeTroopBase binding it
/// names as its parent in createTypeMetatable. Methods push true and return 1, while the
/// curAttackListIndex getter also pushes the value and returns 2. getAttackIndex is write-only and
/// uses the op code from checkDelegate to replace, chain or remove handlers, whereas
/// curAttackListIndex can only be read.
/// </summary>
public class Lua_SiegeBossTroop : SLua.LuaObject {
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			SiegeBossTroop o;
			o=new SiegeBossTroop();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int AddAttackTarget(System.IntPtr l) {
		try {
			SiegeBossTroop self=(SiegeBossTroop)checkSelf(l);
			System.Int32 a1;
			// Slot 2 holds the Int32 and slot 3 the SiegeTroopBase, matching the layout of the
			// AddAttackTarget bound for SiegeTroopBase.
			checkType(l,2,out a1);
			SiegeTroopBase a2;
			checkType(l,3,out a2);
			self.AddAttackTarget(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int CustomUpdate(System.IntPtr l) {
		try {
			SiegeBossTroop self=(SiegeBossTroop)checkSelf(l);
			self.CustomUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_getAttackIndex(System.IntPtr l) {
		try {
			SiegeBossTroop self=(SiegeBossTroop)checkSelf(l);
			System.Func<SiegeTroopBase,System.Int32> v;
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			// op 0 replaces the delegate, 1 chains v with += and 2 removes v with -=. Any other op
			// leaves getAttackIndex untouched but still reports success. Because getAttackIndex is
			// a Func returning Int32, a chain of several handlers yields only the last handler's
			// result.
			if(op==0) self.getAttackIndex=v;
			else if(op==1) self.getAttackIndex+=v;
			else if(op==2) self.getAttackIndex-=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_curAttackListIndex(System.IntPtr l) {
		try {
			SiegeBossTroop self=(SiegeBossTroop)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curAttackListIndex);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	static public void reg(System.IntPtr l) {

		getTypeTable(l,"SiegeBossTroop");
		// The Lua name matches the C# method AddAttackTarget.
		addMember(l, AddAttackTarget, "AddAttackTarget");
		addMember(l, CustomUpdate, "CustomUpdate");
		addMember(l,"getAttackIndex",null,set_getAttackIndex,true);
		// Registered with a getter and a null setter, so Lua can read curAttackListIndex but
		// cannot assign it.
		addMember(l,"curAttackListIndex",get_curAttackListIndex,null,true);
		createTypeMetatable(l,constructor, typeof(SiegeBossTroop),typeof(SiegeTroopBase));
	}
}
