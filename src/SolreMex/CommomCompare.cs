/*
 * Non-generic comparer that unboxes both arguments as int, so other types throw, and returns 1
 * only when the first is larger.
 */
using UnityEngine;
using System.Collections;

namespace SolreMex
{
	/// <summary> 分层的对比器 </summary>
	public class CommomCompare:IComparer
	{
		public CommomCompare()
		{
		}

		public int Compare(object x, object y)
		{
			int n1=(int)x;
			int n2=(int)y;
			if(n1>n2)
			{
				return 1;
			}
			//相同或不满足自动返回-1 就正确的
			return -1;
		}
	}
}
