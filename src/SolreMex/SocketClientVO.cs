namespace SolreMex
{
	/// <summary> How the client shows a request while it waits: isShowLoading adds the loading mark to the wait panel. </summary>
	public class SocketClientVO
	{
		public bool isShowLoading;
	}
}
