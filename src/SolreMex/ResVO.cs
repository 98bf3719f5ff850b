namespace SolreMex
{
	/// <summary>
	/// One resource of a version file. guid is the name its file is stored under, a new one for each
	/// content; abName is empty for a file that is not an asset bundle; compress marks a shipped file
	/// that is read once decompressed under persistentDataPath; wwwPath is where it is read from.
	/// </summary>
	public class ResVO
	{
		public string path;
		public string guid;
		public string abName;
		public int size;
		public bool compress;
		public string wwwPath;
	}
}
