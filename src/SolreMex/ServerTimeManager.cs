using System;

namespace SolreMex
{
	/// <summary> 服务器时间: the clock of the server's times, in seconds since 1970 (UTC). </summary>
	public class ServerTimeManager
	{
		public static readonly ServerTimeManager instance=new ServerTimeManager();

		public double curTime
		{
			get { return (DateTime.UtcNow-DateTime.UnixEpoch).TotalSeconds; }
		}
	}
}
