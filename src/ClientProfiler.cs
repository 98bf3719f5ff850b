/*
 * Times nested sections: BeginSample pushes a label and a Stopwatch timestamp onto a shared stack,
 * and EndSample pops the newest and logs its elapsed milliseconds, so calls pair last-in
 * first-out.
 */
using System.Collections.Generic;
using System.Diagnostics;
using SolreMex;

/// <summary> 客户端性能采样: each EndSample logs the time since the latest open BeginSample. </summary>
public class ClientProfiler
{
	private static Stack<KeyValuePair<string,long>> _samples=new Stack<KeyValuePair<string, long>>();

	public static void BeginSample(int id)
	{
		BeginSample(id,"");
	}

	public static void BeginSample(int id,string name)
	{
		_samples.Push(new KeyValuePair<string, long>(id+" "+name,Stopwatch.GetTimestamp()));
	}

	public static void EndSample()
	{
		// With no open sample, Pop throws InvalidOperationException.
		KeyValuePair<string,long> sample=_samples.Pop();
		LogManager.instance.LogInfo("ClientProfiler "+sample.Key+" : "+Stopwatch.GetElapsedTime(sample.Value).TotalMilliseconds+"ms");
	}
}
