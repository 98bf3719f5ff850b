/// <summary>
/// Exposes SolreMex.AppFrame to Lua through SLua. Each static function reads its arguments from the
/// Lua stack, calls the matching AppFrame member, pushes true followed by any result, and returns
/// how many values it pushed. Instance methods get the AppFrame object from slot 1 via checkSelf,
/// so their own arguments start at slot 2. Exceptions are caught and passed to LuaObject.error, so
/// they are reported to Lua instead of escaping into native code. reg builds the type table that
/// maps Lua names to these functions, so it must run before scripts can use them.
/// </summary>
public class Lua_SolreMex_AppFrame : SLua.LuaObject {
	public Lua_SolreMex_AppFrame() {}
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation. The functions below carry it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			SolreMex.AppFrame a = new SolreMex.AppFrame();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,a);
			return 2;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int InitGame(System.IntPtr l) {
		try {
			SolreMex.AppFrame self=(SolreMex.AppFrame)SLua.LuaObject.checkSelf(l);
			self.InitGame();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int RegisterSender(System.IntPtr l) {
		try {
			SolreMex.AppFrame self=(SolreMex.AppFrame)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			SolreMex.AppFrame.SendHandler a3;
			// Slot 4 must hold a value that checkDelegate can turn into a SendHandler, such as a
			// Lua function. The two integers before it come from slots 2 and 3.
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			self.RegisterSender(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int RegisterReceiver(System.IntPtr l) {
		try {
			SolreMex.AppFrame self=(SolreMex.AppFrame)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			SolreMex.AppFrame.SendHandler a3;
			SLua.LuaDelegation.checkDelegate(l,4,out a3);
			self.RegisterReceiver(a1,a2,a3);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SimpleInstrSend(System.IntPtr l) {
		try {
			SolreMex.AppFrame self=(SolreMex.AppFrame)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			System.Int32 a2;
			SLua.LuaObject.checkType(l,3,out a2);
			System.Object a3;
			SLua.LuaObject.checkType(l,4,out a3);
			System.Object a4;
			SLua.LuaObject.checkType(l,5,out a4);
			System.Boolean a5;
			SLua.LuaObject.checkType(l,6,out a5);
			System.Int32 a6;
			SLua.LuaObject.checkType(l,7,out a6);
			// Six arguments are read from slots 2 through 7. The return count of 2 covers the
			// success flag plus the integer result v.
			System.Int32 v=self.SimpleInstrSend(a1,a2,a3,a4,a5,a6);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,v);
			return 2;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SendSocketInstruction(System.IntPtr l) {
		try {
			SolreMex.AppFrame self=(SolreMex.AppFrame)SLua.LuaObject.checkSelf(l);
			SolreMex.Instruction a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.SendSocketInstruction(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_instance(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,true);
			// As a static getter it calls no checkSelf, because no object is on the stack. It
			// pushes whatever AppFrame.instance holds at call time.
			SLua.LuaObject.pushValue(l,SolreMex.AppFrame.instance);
			return 2;
		}
		catch(System.Exception ex) {
		 	return SLua.LuaObject.error(l,ex);
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"SolreMex.AppFrame");
		SLua.LuaObject.addMember(l,InitGame,"InitGame");
		SLua.LuaObject.addMember(l,RegisterSender,"RegisterSender");
		SLua.LuaObject.addMember(l,RegisterReceiver,"RegisterReceiver");
		SLua.LuaObject.addMember(l,SimpleInstrSend,"SimpleInstrSend");
		SLua.LuaObject.addMember(l,SendSocketInstruction,"SendSocketInstruction");
		// The getter, the null setter and false for static let Lua read AppFrame.instance but not
		// assign it.
		SLua.LuaObject.addMember(l,"instance",get_instance,null,false);
		// Called after all members are in the type table, it attaches constructor so that Lua can
		// create AppFrame objects.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(SolreMex.AppFrame));
	}
}
