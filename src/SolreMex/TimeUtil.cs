using System;
using UnityEngine;

namespace SolreMex
{
	/// <summary> 时间工具: server times are seconds since 1970 (UTC); durations are seconds. </summary>
	public class TimeUtil
	{
		private static float _unscaledOffset=0;

		/// <summary> The engine's unscaled time; setting it moves this clock (not the engine's) to the value. </summary>
		public static float unscaledTime
		{
			get { return Time.unscaledTime+_unscaledOffset; }
			set { _unscaledOffset=value-Time.unscaledTime; }
		}

		public static float timeScale
		{
			get { return Time.timeScale; }
			set { Time.timeScale=value; }
		}

		public static long CurTimeSeconds(DateTime time)
		{
			return (long)(time.ToUniversalTime()-DateTime.UnixEpoch).TotalSeconds;
		}

		/// <summary> A server time as local time. </summary>
		public static DateTime CreatServerTime(long time)
		{
			return CreatUtcServerTime(time).ToLocalTime();
		}

		public static DateTime CreatUtcServerTime(long time)
		{
			return DateTime.UnixEpoch.AddSeconds(time);
		}

		/// <summary> The server time of a day's start (UTC). </summary>
		public static long CreatUtcServerTime(int year,int month,int day)
		{
			return CurTimeSeconds(new DateTime(year,month,day,0,0,0,DateTimeKind.Utc));
		}

		public static string TimeToHHMMSS(long time,string split)
		{
			return (time/3600).ToString("00")+split+TimeToMMSS(time%3600,split);
		}

		public static string TimeToMMSS(long time,string split)
		{
			return (time/60).ToString("00")+split+(time%60).ToString("00");
		}

		public static string TimeToDDHHMMSS(long time,string split)
		{
			return (time/86400).ToString("00")+split+TimeToHHMMSS(time%86400,split);
		}

		/// <summary> The two largest units: 1d2h, 2h3m, 3m4s or 4s. </summary>
		public static string TimeToDHMS(long time)
		{
			long d=time/86400,h=time%86400/3600,m=time%3600/60,s=time%60;
			if(d>0)
				return d+"d"+h+"h";
			if(h>0)
				return h+"h"+m+"m";
			if(m>0)
				return m+"m"+s+"s";
			return s+"s";
		}

		public static string TimeToYMDHMS(long time,bool isUtc)
		{
			return (isUtc?CreatUtcServerTime(time):CreatServerTime(time)).ToString("yyyy-MM-dd HH:mm:ss");
		}
	}
}
