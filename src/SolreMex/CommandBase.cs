using System.Collections;
using System.Collections.Generic;

namespace SolreMex
{
	/// <summary>
	/// The commands of one module of the server protocol. RegisterHandler gives a command's
	/// handlers to AppFrame; a subclass registers its default handlers in their place. How the
	/// answers of a command are read (as Lua tables, with compressed fields) is kept per module
	/// and command, for AppFrame and SocketConnection to look up.
	/// </summary>
	public class CommandBase
	{
		private static Dictionary<string,bool> _luaReceiveDic=new Dictionary<string,bool>();
		private static Dictionary<string,ArrayList> _decompressDic=new Dictionary<string,ArrayList>();
		private static Dictionary<string,ArrayList> _decompressMarkDic=new Dictionary<string,ArrayList>();

		protected int _moduleId;
		protected AppFrame.SendHandler _defaultSendHandler;
		protected AppFrame.SendHandler _defaultReceiveHandler;

		public CommandBase(int moduleId)
		{
			_moduleId=moduleId;
			_defaultSendHandler=DefaultSendHandler;
			_defaultReceiveHandler=DefaultReceiveHandler;
		}

		/// <summary> the handlers go to AppFrame as they are; logTxt is for the subclasses that log </summary>
		protected virtual void RegisterHandler(int cmd,AppFrame.SendHandler receiveHandler,string logTxt=null,AppFrame.SendHandler sendHandler=null)
		{
			AppFrame.instance.RegisterSender(_moduleId,cmd,sendHandler);
			AppFrame.instance.RegisterReceiver(_moduleId,cmd,receiveHandler);
		}

		protected virtual void DefaultSendHandler(Instruction instruction)
		{
		}

		protected virtual void DefaultReceiveHandler(Instruction instruction)
		{
		}

		/// <summary> the answers of cmd are read as Lua tables </summary>
		public void SetIsLuaReceive(int cmd,bool isLuaReceive)
		{
			_luaReceiveDic[AppFrame.Key(_moduleId,cmd)]=isLuaReceive;
		}

		/// <summary> the fields of cmd's answers that come compressed: fields[i] when its text starts with marks[i] </summary>
		public void SetCustomDecompress(int cmd,ArrayList fields,ArrayList marks)
		{
			_decompressDic[AppFrame.Key(_moduleId,cmd)]=fields;
			_decompressMarkDic[AppFrame.Key(_moduleId,cmd)]=marks;
		}

		public static bool isLuaReceive(int moduleId,int cmd)
		{
			bool isLua;
			return _luaReceiveDic.TryGetValue(AppFrame.Key(moduleId,cmd),out isLua)&&isLua;
		}

		public static ArrayList getCustomDecompress(int moduleId,int cmd)
		{
			ArrayList fields;
			_decompressDic.TryGetValue(AppFrame.Key(moduleId,cmd),out fields);
			return fields;
		}

		public static ArrayList customDecompressMarks(int moduleId,int cmd)
		{
			ArrayList marks;
			_decompressMarkDic.TryGetValue(AppFrame.Key(moduleId,cmd),out marks);
			return marks;
		}
	}
}
