/*
 * UpLoadLog builds a form of the given texts plus the local time and hands it to UpLoadInfo, which
 * posts the form's bytes from a new thread. The caller gets no result back, and a failed post only
 * logs a warning from that thread.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

/// <summary> 日志上传: posts forms to the game's servers, each on its own thread. </summary>
public class LogUpLoadManager
{
	public static readonly LogUpLoadManager instance=new LogUpLoadManager();

	private LogUpLoadManager()
	{
	}

	/// <summary> Posts the five texts and the time to the log server (PredefineUtil.LOG_URL). </summary>
	public void UpLoadLog(string uid,string serverId,string version,string title,string content)
	{
		WWWForm form=new WWWForm();
		form.AddField("uid",uid);
		form.AddField("serverId",serverId);
		form.AddField("version",version);
		form.AddField("title",title);
		form.AddField("content",content);
		form.AddField("time",GetNowTime());
		UpLoadInfo(PredefineUtil.LOG_URL,form);
	}

	public void UpLoadInfo(string url,WWWForm form)
	{
		// The bytes are read here, on the calling thread, so the new thread works only on this
		// array and never touches the form.
		byte[] data=form.data;
		new Thread(delegate()
		{
			try
			{
#pragma warning disable SYSLIB0014
				HttpWebRequest request=(HttpWebRequest)WebRequest.Create(url);
#pragma warning restore SYSLIB0014
				request.Method="POST";
				request.ContentType="application/x-www-form-urlencoded";
				using(Stream stream=request.GetRequestStream())
				{
					CopyStream(new MemoryStream(data),stream);
				}
				request.GetResponse().Close();
			}
			catch(Exception e)
			{
				Debug.LogWarning("LogUpLoadManager.UpLoadInfo "+url+" : "+e.Message);
			}
		}).Start();
	}

	public static void CopyStream(Stream input,Stream output)
	{
		input.CopyTo(output);
	}

	public static string GetNowTime()
	{
		// Local clock time to the second on a 24-hour clock, with no zone written.
		return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
	}
}
