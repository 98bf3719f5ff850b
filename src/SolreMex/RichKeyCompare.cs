/*
 * Internal comparer that unboxes both arguments to int and returns 1 when the first is larger,
 * else -1.
 */
using UnityEngine;
using System.Collections;

namespace SolreMex
{
	/// <summary> 分层的对比器 </summary>
	class RichKeyCompare:IComparer
	{
		public RichKeyCompare()
		{
		}
		//相同或不满足自动返回-1 就正确的
		public int Compare(object x, object y)
		{
			int n1=(int)x;
			int n2=(int)y;
			if(n1>n2)
			{
				return 1;
			}
			return -1;
		}
	}
}
