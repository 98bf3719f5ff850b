using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// 测速: times a TCP connect to each address it is given, so that the game can take the
	/// fastest. StartGetIp starts a round; Update takes the connects that finished and gives up
	/// those that run past TIMEOUT seconds, adding "address=ms;" to allPing (-1: not reached).
	/// </summary>
	public class PingManager : MonoBehaviour
	{
		public static PingManager instance;
		public static double TIMEOUT=3;

		public List<PingVO> cacheList=new List<PingVO>();
		/// <summary> realtimeSinceStartup when the round started </summary>
		public double updateTime;
		public StringBuilder allPing=new StringBuilder();
		public string ipAllString;

		void Awake()
		{
			instance=this;
		}

		void OnDestroy()
		{
			DestroyPingList(cacheList);
			if(instance==this)
			{
				instance=null;
			}
		}

		/// <summary> ipStr: the addresses, "host:port" separated by "," </summary>
		public void StartGetIp(string ipStr)
		{
			DestroyPingList(cacheList);
			allPing.Length=0;
			ipAllString=ipStr;
			updateTime=Time.realtimeSinceStartup;
			foreach(string address in ipStr.Split(','))
			{
				cacheList.Add(new PingVO(address));
			}
		}

		void Update()
		{
			foreach(PingVO vo in cacheList)
			{
				if(!vo.isDone&&vo.Check(TIMEOUT))
				{
					allPing.Append(vo.ip).Append('=').Append(vo.time).Append(';');
				}
			}
		}

		/// <summary> the fastest address reached so far, null while none is </summary>
		public PingVO GetPingVO()
		{
			PingVO best=null;
			foreach(PingVO vo in cacheList)
			{
				if(vo.time>=0&&(best==null||vo.time<best.time))
				{
					best=vo;
				}
			}
			return best;
		}

		/// <summary> stops the connects of the list and empties it </summary>
		public void DestroyPingList(List<PingVO> list)
		{
			foreach(PingVO vo in list)
			{
				vo.Destroy();
			}
			list.Clear();
		}
	}
}
