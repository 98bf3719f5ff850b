using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace SolreMex.MelneVel
{
	/// <summary>
	/// The TCP connection to the game server; the caller gives the host and port. A frame is
	/// int length (of what follows), short module, short command, then the body, JSON text in UTF-8.
	/// A thread receives the frames into responese; DispatchResponse, called on the main thread
	/// every frame, hands them to protocolEventHandler. Socket events raised off the main thread
	/// wait for DispatchResponse too.
	/// </summary>
	public class SocketConnection
	{
		public delegate void ProtocolEventHandler(ProtocolEvent e);
		public delegate void SocketEventHandler(bool connected, int code);

		private static SocketConnection _instance;
		public static SocketConnection instance
		{
			get
			{
				if(_instance==null)
				{
					_instance=new SocketConnection();
				}
				return _instance;
			}
		}

		public ProtocolEventHandler protocolEventHandler;
		public SocketEventHandler socketEventHandler;
		public Queue<Response> responese=new Queue<Response>();
		/// <summary>backType of the response being dispatched.</summary>
		public bool backType;

		private Socket _socket;
		private int _mainThreadId;
		private readonly Queue<Action> _mainActions=new Queue<Action>();
		private readonly List<Instruction> _waits=new List<Instruction>();

		public Socket socket
		{
			get { return _socket; }
		}

		public bool connected
		{
			get { return _socket!=null; }
		}

		public int GetResponsesCount
		{
			get { lock(responese) return responese.Count; }
		}

		/// <summary>The thread that connects is the game's main thread.</summary>
		public bool isMainThread()
		{
			return Thread.CurrentThread.ManagedThreadId==_mainThreadId;
		}

		public void Connect(string host, int port)
		{
			_mainThreadId=Thread.CurrentThread.ManagedThreadId;
			Socket s=new Socket(SocketType.Stream,ProtocolType.Tcp);
			try
			{
				s.Connect(host,port);
			}
			catch(SocketException e)
			{
				s.Close();
				LogManager.instance.LogError("SocketConnection: connect to "+host+":"+port+" failed, "+e.SocketErrorCode);
				OnSocketEvent(false,(int)e.SocketErrorCode);
				return;
			}
			_socket=s;
			new Thread(Receive) { IsBackground=true }.Start(s);
			OnSocketEvent(true,0);
		}

		private void Receive(object o)
		{
			Socket s=(Socket)o;
			SocketStream stream=new SocketStream();
			byte[] buf=new byte[8192];
			int code=0;
			try
			{
				int n;
				while((n=s.Receive(buf))>0)
				{
					stream.CopyIn(buf,n);
					while(OnResponse(stream)) { }
					byte[] rest=stream.GetData(stream.position,stream.Length-stream.position);
					stream.InitStream(rest.Length);
					stream.CopyIn(rest,rest.Length);
				}
			}
			catch(SocketException e)
			{
				code=(int)e.SocketErrorCode;
			}
			catch(ObjectDisposedException) { }
			// Only a connection that nobody closed on purpose is reported as lost.
			if(Interlocked.CompareExchange(ref _socket,null,s)==s)
			{
				Post(delegate { LogManager.instance.LogError("SocketConnection: connection lost, "+code); });
				OnDisconnect(true,false,code);
			}
			s.Close();
		}

		/// <summary>Takes one whole frame from the stream at its position into responese; false, and the position kept, while the frame is not all there.</summary>
		public bool OnResponse(SocketStream stream)
		{
			int start=stream.position;
			if(stream.Length-start<4)
			{
				return false;
			}
			int length=stream.ReadInt();
			if(stream.Length-stream.position<length)
			{
				stream.position=start;
				return false;
			}
			Response r=new Response(stream.ReadShort(),stream.ReadShort(),stream.ReadString(length-4));
			lock(_waits)
			{
				Instruction request=_waits.Find(i=>i.moduleId==r.moduleId&&i.cmd==r.cmd);
				r.backType=!_waits.Remove(request);
				if(request!=null) r.socketClientVO=request.socketClientVO;
			}
			lock(responese) responese.Enqueue(r);
			return true;
		}

		public void DispatchResponse()
		{
			while(true)
			{
				Response r;
				lock(responese)
				{
					if(responese.Count==0) break;
					r=responese.Dequeue();
				}
				backType=r.backType;
				if(protocolEventHandler!=null)
				{
					protocolEventHandler(new ProtocolEvent(AppFrame.Key(r.moduleId,r.cmd),0,null,r));
				}
			}
			Action[] actions;
			lock(_mainActions)
			{
				actions=_mainActions.ToArray();
				_mainActions.Clear();
			}
			foreach(Action a in actions) a();
		}

		public void SendMsg(Instruction instruction)
		{
			CheckSendState();
			Socket s=_socket;
			if(s==null)
			{
				return;
			}
			SocketStream stream=new SocketStream();
			stream.WriteInt(0);
			stream.WriteShort((short)instruction.moduleId);
			stream.WriteShort((short)instruction.cmd);
			stream.WriteString(LuaManager.ObjectToJsonString(instruction.serverData));
			stream.position=0;
			stream.WriteInt(stream.Length-4);
			lock(_waits) _waits.Add(instruction);
			try
			{
				s.Send(stream.srcBuf,stream.Length,SocketFlags.None);
			}
			catch(SocketException e)
			{
				SocketSendError((int)e.SocketErrorCode);
			}
			// the receive thread closed the lost connection since s was read
			catch(ObjectDisposedException)
			{
				SocketSendError((int)SocketError.NotConnected);
			}
		}

		public void CheckSendState()
		{
			if(_socket==null)
			{
				SocketSendError((int)SocketError.NotConnected);
			}
		}

		public void SocketSendError(int code)
		{
			string desc=((SocketError)code).ToString();
			LogManager.instance.LogError("SocketConnection: send failed, "+desc);
			Post(delegate
			{
				if(protocolEventHandler!=null)
				{
					protocolEventHandler(new ProtocolEvent(ProtocolEvent.PROTOCOL_STATE_ERROR,code,desc,null));
				}
			});
		}

		/// <summary>Closes the connection on purpose; see OnDisconnect for the flags.</summary>
		public void Disconnect(bool isDispatch, bool isClear, int code)
		{
			Socket s=Interlocked.Exchange(ref _socket,null);
			if(s!=null)
			{
				s.Close();
			}
			OnDisconnect(isDispatch,isClear,code);
		}

		/// <summary>The connection is gone: isClear drops the answers not yet dispatched, isDispatch tells socketEventHandler.</summary>
		public void OnDisconnect(bool isDispatch, bool isClear, int code)
		{
			if(isClear)
			{
				lock(responese) responese.Clear();
				lock(_waits) _waits.Clear();
			}
			if(isDispatch)
			{
				OnSocketEvent(false,code);
			}
		}

		private void OnSocketEvent(bool isConnected, int code)
		{
			Post(delegate
			{
				if(socketEventHandler!=null)
				{
					socketEventHandler(isConnected,code);
				}
			});
		}

		/// <summary>Runs at once on the main thread, else at the next DispatchResponse.</summary>
		private void Post(Action a)
		{
			if(isMainThread())
			{
				a();
				return;
			}
			lock(_mainActions) _mainActions.Enqueue(a);
		}

		public void ClearEvent()
		{
			protocolEventHandler=null;
			socketEventHandler=null;
		}

		/// <summary>A body sent as base64 of zlib-compressed JSON text.</summary>
		public object DecompressCustomObjectByString(string str, int moduleId, int cmd)
		{
			using(ZLibStream z=new ZLibStream(new MemoryStream(Convert.FromBase64String(str)),CompressionMode.Decompress))
			using(StreamReader reader=new StreamReader(z,Encoding.UTF8))
			{
				return ParseJsonString(reader.ReadToEnd(),moduleId,cmd);
			}
		}

		/// <summary>JSON text as Lua tables when the command's answers are read in Lua (CommandBase.isLuaReceive), else as Hashtable, ArrayList, string, int/long/double, bool or null; null for text that is not JSON.</summary>
		public object ParseJsonString(string json, int moduleId, int cmd)
		{
			try
			{
				return CommandBase.isLuaReceive(moduleId,cmd) ? LuaManager.GetLuaJsonData(json) : LuaManager.GetJsonData(json);
			}
			catch(JsonException e)
			{
				LogManager.instance.LogError("SocketConnection: body of "+AppFrame.Key(moduleId,cmd)+" is not JSON, "+e.Message);
				return null;
			}
		}
	}
}
