namespace SolreMex
{
	/// <summary> One log entry; dataKey is its key in LogManager.logDataList. </summary>
	public class LogVO
	{
		public string dataKey;
		public string type;
		public string data;
		public string time;

		public override string ToString()
		{
			return "["+time+"]["+type+"] "+data;
		}
	}
}
