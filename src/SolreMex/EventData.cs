namespace SolreMex
{
	/// <summary> One added handler: what AddHandler returns and DelHandler takes. </summary>
	public class EventData
	{
		public EventManager.EventHandler handler;
		public object ih;
		public object iht;
	}
}
