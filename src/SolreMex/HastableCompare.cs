using System;
using System.Collections;

namespace SolreMex
{
	/// <summary> 按key排序哈希表的对比器 </summary>
	public class HastableCompare:IComparer
	{
		public HastableCompare()
		{
		}

		/// <summary>
		/// Orders two hashtables by the number under "key", ascending; like CommomCompare it never
		/// returns 0, equal keys come back as -1.
		/// </summary>
		public int Compare(object x, object y)
		{
			double n1=Convert.ToDouble(((Hashtable)x)["key"]);
			double n2=Convert.ToDouble(((Hashtable)y)["key"]);
			if(n1>n2)
			{
				return 1;
			}
			return -1;
		}
	}
}
