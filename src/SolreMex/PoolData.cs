/*
 * Base for objects kept by PoolManager: subclasses override the lifecycle hooks, and
 * RemoveFromMemory sets isRemove so PoolManager.Add stops pooling the object.
 */
namespace SolreMex
{
	public class PoolData
	{
		protected bool _isRemove=false;
		public PoolData()
		{
		}

		public bool isRemove
		{
			get { return _isRemove; }
		}

		
		public virtual void Init()
		{

		}

		
		public virtual void Destory()
		{
		}

		public virtual void InitTable()
		{
		}

		//设置个属性表示自己已经标记为not use，在放入pool时需要检验这个属性
		public virtual void RemoveFromMemory()
		{
			this._isRemove=true;
		}
	}
}
