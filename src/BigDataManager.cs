using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Text;
using System.Threading;
using UnityEngine;
using SolreMex;

/// <summary>
/// 大数据上报: Send queues the data; one thread posts each as JSON to the big-data server
/// (PredefineUtil.BIG_DATA_URL), in order, until StopThread.
/// </summary>
public class BigDataManager
{
	public static readonly BigDataManager instance=new BigDataManager();

	private static readonly HttpClient _client=new HttpClient();
	private BlockingCollection<string> _queue;

	public void Send(Hashtable ht)
	{
		lock(this)
		{
			if(_queue==null)
			{
				_queue=new BlockingCollection<string>();
				Thread thread=new Thread(SendThread);
				thread.IsBackground=true;
				thread.Start(_queue);
			}
			_queue.Add(LuaManager.ObjectToJsonString(ht));
		}
	}

	/// <summary> The thread ends once what is queued has been sent. </summary>
	public void StopThread()
	{
		lock(this)
		{
			if(_queue!=null)
			{
				_queue.CompleteAdding();
				_queue=null;
			}
		}
	}

	private void SendThread(object queue)
	{
		foreach(string json in ((BlockingCollection<string>)queue).GetConsumingEnumerable())
		{
			try
			{
				_client.PostAsync(PredefineUtil.BIG_DATA_URL,new StringContent(json,Encoding.UTF8,"application/json")).Result.Dispose();
			}
			catch(Exception e)
			{
				Debug.LogWarning("BigDataManager.Send "+PredefineUtil.BIG_DATA_URL+" : "+e.Message);
			}
		}
	}
}
