/*
 * Downloads the file at PredefineUtil.OBB_URL on a background thread started from Start, saving it
 * under persistentDataPath with the file name of the URL's path. The thread reports through the
 * public fields progress, speed, size, loadSuccess, loadFail and errorString. exitGame, set in
 * OnDestroy, ends the copy loop before the next read and keeps loadSuccess from being set.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using UnityEngine;

/// <summary>
/// 扩展数据下载: from Start, downloads the game's extra data (PredefineUtil.OBB_URL) into
/// persistentDataPath on its own thread; ObbDownWin shows the figures. exitGame stops it when the
/// game goes.
/// </summary>
public class ObbHttpManager : MonoBehaviour
{
	public static ObbHttpManager instance;

	public float progress;//0..1
	public int speed;//KB/s, over the last second
	public long size;//bytes
	public bool exitGame;
	public bool loadSuccess;
	public bool loadFail;
	public string errorString;

	void Awake()
	{
		instance=this;
	}

	void Start()
	{
		new Thread(Download) { IsBackground=true }.Start();
	}

	void OnDestroy()
	{
		exitGame=true;
	}

	private void Download()
	{
		try
		{
			string path=Path.Combine(Application.persistentDataPath,Path.GetFileName(new Uri(PredefineUtil.OBB_URL).AbsolutePath));
			using(HttpClient client=new HttpClient())
			using(HttpResponseMessage response=client.GetAsync(PredefineUtil.OBB_URL,HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult())
			{
				response.EnsureSuccessStatusCode();
				// Without a Content-Length header, size stays 0 and progress reads 0 until the
				// download finishes.
				size=response.Content.Headers.ContentLength ?? 0;
				using(Stream input=response.Content.ReadAsStream())
				using(FileStream output=File.Create(path))
				{
					byte[] buffer=new byte[64*1024];
					long loaded=0,lastLoaded=0;
					Stopwatch watch=Stopwatch.StartNew();
					int n;
					while(!exitGame && (n=input.Read(buffer,0,buffer.Length))>0)
					{
						output.Write(buffer,0,n);
						loaded+=n;
						progress=size>0 ? (float)loaded/size : 0;
						if(watch.ElapsedMilliseconds>=1000)
						{
							// Converts the bytes since the last sample to KB/s. For example,
							// 2,097,152 bytes in 1000 ms gives 2,097,152*1000/1024/1000 = 2048.
							speed=(int)((loaded-lastLoaded)*1000/1024/watch.ElapsedMilliseconds);
							lastLoaded=loaded;
							watch.Restart();
						}
					}
				}
			}
			if(!exitGame)
			{
				progress=1;
				loadSuccess=true;
			}
		}
		catch(Exception e)
		{
			// Every failure ends here with loadFail set, including a non-success status raised by
			// EnsureSuccessStatusCode.
			errorString=e.Message;
			loadFail=true;
		}
	}
}
