using System.Collections;
using System.Collections.Generic;
using SLua;
using SolreMex.MelneVel;

namespace SolreMex
{
	/// <summary>
	/// The game's way to the server. Commands register a sender and a receiver per module and
	/// command; SendSocketInstruction runs the sender (log, wait panel), then sends. After InitGame
	/// every answer that SocketConnection dispatches becomes an Instruction for the receiver of its
	/// module and command.
	/// </summary>
	public class AppFrame
	{
		public delegate void SendHandler(Instruction instruction);

		public static readonly AppFrame instance=new AppFrame();

		private Dictionary<string,SendHandler> _senderDic=new Dictionary<string,SendHandler>();
		private Dictionary<string,SendHandler> _receiverDic=new Dictionary<string,SendHandler>();

		/// <summary> "module_cmd", as the type of a ProtocolEvent </summary>
		internal static string Key(int moduleId,int cmd)
		{
			return moduleId+"_"+cmd;
		}

		public void InitGame()
		{
			SocketConnection.instance.protocolEventHandler+=OnProtocolEvent;
		}

		public void RegisterSender(int moduleId,int cmd,SendHandler handler)
		{
			_senderDic[Key(moduleId,cmd)]=handler;
		}

		public void RegisterReceiver(int moduleId,int cmd,SendHandler handler)
		{
			_receiverDic[Key(moduleId,cmd)]=handler;
		}

		/// <summary>
		/// Sends the instruction of moduleId and cmd with serverData as its body (Lua builds no
		/// Instruction itself). userData and segment are not read by this client: the answer goes to
		/// the receiver of the command. 0 when a connection took it, -1 when there was none.
		/// </summary>
		public int SimpleInstrSend(int moduleId,int cmd,object serverData,object userData,bool isShowLoading,int segment)
		{
			Instruction instruction=new Instruction();
			instruction.moduleId=moduleId;
			instruction.cmd=cmd;
			instruction.serverData=serverData;
			instruction.socketClientVO.isShowLoading=isShowLoading;
			int result=SocketConnection.instance.connected?0:-1;
			SendSocketInstruction(instruction);
			return result;
		}

		public void SendSocketInstruction(Instruction instruction)
		{
			SendHandler sender;
			if(_senderDic.TryGetValue(Key(instruction.moduleId,instruction.cmd),out sender)&&sender!=null)
			{
				sender(instruction);
			}
			SocketConnection.instance.SendMsg(instruction);
		}

		/// <summary> a failed send closes the wait panels, as no answer will come </summary>
		private void OnProtocolEvent(ProtocolEvent e)
		{
			if(e.type==ProtocolEvent.PROTOCOL_STATE_ERROR)
			{
				LogManager.instance.LogError("AppFrame: socket error "+e.state+" "+e.errorDesc);
				GameCommandBase.ClearWait();
				return;
			}
			Response r=e.response;
			Instruction instruction=new Instruction();
			instruction.moduleId=r.moduleId;
			instruction.cmd=r.cmd;
			instruction.backType=r.backType;
			instruction.socketClientVO=r.socketClientVO;
			instruction.serverData=ReadData(r);
			SendHandler receiver;
			if(_receiverDic.TryGetValue(e.type,out receiver)&&receiver!=null)
			{
				receiver(instruction);
			}
		}

		/// <summary> the body as SocketConnection parses it, with the command's compressed fields decompressed </summary>
		private static object ReadData(Response r)
		{
			object data=SocketConnection.instance.ParseJsonString(r.data,r.moduleId,r.cmd);
			ArrayList fields=CommandBase.getCustomDecompress(r.moduleId,r.cmd);
			ArrayList marks=CommandBase.customDecompressMarks(r.moduleId,r.cmd);
			LuaTable table=data as LuaTable;
			Hashtable map=data as Hashtable;
			for(int i=0;fields!=null&&i<fields.Count;i++)
			{
				string field=fields[i]+string.Empty;
				string mark=marks[i]+string.Empty;
				string text=(table!=null?table[field]:map?[field]) as string;
				if(text!=null&&text.StartsWith(mark))
				{
					object value=SocketConnection.instance.DecompressCustomObjectByString(text.Substring(mark.Length),r.moduleId,r.cmd);
					if(table!=null) table[field]=value;
					else map[field]=value;
				}
			}
			return data;
		}
	}
}
