namespace SolreMex
{
	/// <summary>
	/// A command to the server or an answer from it: module, command and its data. backType is
	/// true for an answer that no request of this client waits for (a push of the server).
	/// </summary>
	public class Instruction
	{
		public int moduleId;
		public int cmd;
		public object serverData;
		public bool backType;
		public SocketClientVO socketClientVO=new SocketClientVO();
	}
}
