namespace SolreMex.MelneVel
{
	/// <summary>
	/// What SocketConnection hands its protocolEventHandler: an answer of the server (type
	/// "module_cmd", state 0, the response) or PROTOCOL_STATE_ERROR with the error code as state.
	/// </summary>
	public class ProtocolEvent
	{
		public const string PROTOCOL_STATE_ERROR="PROTOCOL_STATE_ERROR";

		public string type;
		public int state;
		public string errorDesc;
		public Response response;

		public ProtocolEvent(string type, int state, string errorDesc, Response response)
		{
			this.type=type;
			this.state=state;
			this.errorDesc=errorDesc;
			this.response=response;
		}
	}
}
