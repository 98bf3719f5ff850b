/*
 * Lets Lua scripts drive a SocketConnection: connecting and disconnecting, sending messages and
 * checking send state, handling and decoding responses, and reading the static instance. Scripts
 * can also attach to its two event handlers and read several fields. Every callback has the same
 * shape. It resolves self from stack index 1, reads typed arguments from index 2 onward and
 * forwards them to the C# member. It then pushes true followed by any return value, so it returns
 * 1 for void calls and 2 otherwise. Each callback catches its own exceptions and turns them into a
 * Lua error through error, so they do not unwind into the native Lua runtime. reg binds all
 * callbacks to their Lua names on one type table.
 */
using System;
using LuaInterface;
using SLua;
using SolreMex.MelneVel;
using SolreMex;

public class Lua_SolreMex_MelneVel_SocketConnection : LuaObject {

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// No Lua arguments are read, so anything passed after the type table is ignored and
			// the parameterless constructor is used.
			var o=new SocketConnection();
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int isMainThread(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.Boolean ret=self.isMainThread();
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearEvent(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			self.ClearEvent();
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Connect(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Host and port are both read, as a string from index 2 and an Int32 from index 3,
			// before Connect runs. If either read throws, the connection is never touched.
			self.Connect(a1,a2);
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnResponse(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			SolreMex.MelneVel.SocketStream a1;
			checkType<SolreMex.MelneVel.SocketStream>(l,2,out a1);
			// The Boolean from OnResponse reaches Lua as the second value, after the success flag.
			System.Boolean ret=self.OnResponse(a1);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DecompressCustomObjectByString(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// The string and two Int32 values are forwarded unchanged. The result is typed as
			// Object, so the Object overload of pushValue decides how it is handed to Lua.
			System.Object ret=self.DecompressCustomObjectByString(a1,a2,a3);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ParseJsonString(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// Same argument layout as DecompressCustomObjectByString: one string and two Int32
			// values, with an Object result pushed after the flag.
			System.Object ret=self.ParseJsonString(a1,a2,a3);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int DispatchResponse(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			self.DispatchResponse();
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendMsg(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			SolreMex.Instruction a1;
			checkType<SolreMex.Instruction>(l,2,out a1);
			self.SendMsg(a1);
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SocketSendError(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SocketSendError(a1);
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckSendState(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			self.CheckSendState();
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnDisconnect(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			// OnDisconnect and Disconnect both read Boolean, Boolean, Int32 from indexes 2 to 4
			// and forward them in that order.
			self.OnDisconnect(a1,a2,a3);
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Disconnect(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			self.Disconnect(a1,a2,a3);
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			LuaDLL.lua_pushboolean(l,true);
			// instance is static, so no self is checked here, and the getter works without an
			// object on the stack.
			pushValue(l,SocketConnection.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_protocolEventHandler(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			SolreMex.MelneVel.SocketConnection.ProtocolEventHandler v;
			// checkDelegate reads the Lua value at index 2 and returns an operation code. 0
			// replaces the handler, 1 adds v to the multicast list and 2 removes it. Any other
			// code leaves the handler unchanged, but the call still pushes the success flag.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0)self.protocolEventHandler=v;
			else if(op==1) self.protocolEventHandler+=v;
			else if(op==2) self.protocolEventHandler-=v;
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_socketEventHandler(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			SolreMex.MelneVel.SocketConnection.SocketEventHandler v;
			// Uses the same assign, add or remove dispatch as protocolEventHandler, applied here
			// to socketEventHandler.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0)self.socketEventHandler=v;
			else if(op==1) self.socketEventHandler+=v;
			else if(op==2) self.socketEventHandler-=v;
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_socket(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,self.socket);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_connected(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,self.connected);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_responese(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,self.responese);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GetResponsesCount(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			LuaDLL.lua_pushboolean(l,true);
			// GetResponsesCount is read without a call, so it is exposed as a getter-only member
			// rather than as a Lua-callable method.
			pushValue(l,self.GetResponsesCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_backType(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			LuaDLL.lua_pushboolean(l,true);
			pushValue(l,self.backType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_backType(IntPtr l) {
		try {
			SocketConnection self=(SocketConnection)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			// Besides the two handler slots, backType is the only member here with a setter, so it
			// is the one plain value scripts can change.
			self.backType=v;
			LuaDLL.lua_pushboolean(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	/// <summary>
	/// Registers the bindings under the Lua name "SolreMex.SocketConnection", which scripts
	/// must use even though the C# type lives in SolreMex.MelneVel.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SolreMex.SocketConnection");
		addMember(l,isMainThread,"isMainThread");
		addMember(l,ClearEvent,"ClearEvent");
		addMember(l,Connect,"Connect");
		addMember(l,OnResponse,"OnResponse");
		addMember(l,DecompressCustomObjectByString,"DecompressCustomObjectByString");
		addMember(l,ParseJsonString,"ParseJsonString");
		addMember(l,DispatchResponse,"DispatchResponse");
		addMember(l,SendMsg,"SendMsg");
		addMember(l,SocketSendError,"SocketSendError");
		addMember(l,CheckSendState,"CheckSendState");
		addMember(l,OnDisconnect,"OnDisconnect");
		addMember(l,Disconnect,"Disconnect");
		// The false flag puts instance on the type table itself, to match the static field behind
		// it.
		addMember(l,"instance",get_instance,null,false);
		// The two handlers get only setters. Scripts can assign, add or remove a delegate but
		// cannot read the current handler back.
		addMember(l,"protocolEventHandler",null,set_protocolEventHandler,true);
		addMember(l,"socketEventHandler",null,set_socketEventHandler,true);
		addMember(l,"socket",get_socket,null,true);
		addMember(l,"connected",get_connected,null,true);
		addMember(l,"responese",get_responese,null,true);
		addMember(l,"GetResponsesCount",get_GetResponsesCount,null,true);
		addMember(l,"backType",get_backType,set_backType,true);
		createTypeMetatable(l,constructor, typeof(SocketConnection));
	}
}
