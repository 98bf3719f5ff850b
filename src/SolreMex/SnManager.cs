using System.Collections.Generic;

namespace SolreMex
{
	/// <summary> 序列号: hands out numbers that are unique while held; a given back number is handed out again. </summary>
	public class SnManager
	{
		public static readonly SnManager instance=new SnManager();

		private int _maxSn=0;
		private Stack<int> _freeSn=new Stack<int>();

		public int GetSn()
		{
			return _freeSn.Count>0?_freeSn.Pop():++_maxSn;
		}

		public void DisposeSn(int sn)
		{
			_freeSn.Push(sn);
		}
	}
}
