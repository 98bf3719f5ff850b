using System.IO;
using UnityEngine;

namespace SolreMex
{
	/// <summary> Where the files shipped under streamingAssetsPath are read: as a www url or as a file. </summary>
	public class StreamingFileUtil
	{
		public static string STREAMING_WWW_ASSETS_PATH;
		public static string STREAMING_FILE_ASSETS_PATH;

		public static void InitStreamPath()
		{
			// Where the engine's path is already a url (jar:file:// inside an Android package) www takes it as it is.
			string path=Application.streamingAssetsPath;
			STREAMING_WWW_ASSETS_PATH=path.Contains("://") ? path : "file://"+path;
			STREAMING_FILE_ASSETS_PATH=path;
		}

		public static string GetWWWStreamFilePath(string name)
		{
			return STREAMING_WWW_ASSETS_PATH+"/"+name;
		}

		public static string GetStreamFileReadPath(string name)
		{
			return Path.Combine(STREAMING_FILE_ASSETS_PATH,name);
		}
	}
}
