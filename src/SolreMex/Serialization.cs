using System.Collections.Generic;

namespace SolreMex
{
	/// <summary> A version file as read by GameVersion.ConvertGameVersionString. </summary>
	public class Serialization
	{
		public string versionTime;
		public string csVersion;
		public List<ResVO> resList=new List<ResVO>();
	}
}
