namespace SolreMex.MelneVel
{
	/// <summary>
	/// One frame from the server: its module, its command and its body (JSON text). backType is
	/// true for a frame that answers no request waiting on the connection (a push of the server).
	/// </summary>
	public class Response
	{
		public int moduleId;
		public int cmd;
		public string data;
		public bool backType;
		/// <summary>The socketClientVO of the request that the frame answers (a new one for a push).</summary>
		public SocketClientVO socketClientVO=new SocketClientVO();

		public Response(int moduleId, int cmd, string data)
		{
			this.moduleId=moduleId;
			this.cmd=cmd;
			this.data=data;
		}
	}
}
