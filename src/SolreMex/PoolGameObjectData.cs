/*
 * Base component whose subclasses override DataName, Init and Destory; Start caches the transform
 * in _transform, which is null until Start runs.
 */
using UnityEngine;

namespace SolreMex
{
	public class PoolGameObjectData:MonoBehaviour
	{
		protected Transform _transform;
		public PoolGameObjectData()
		{
		}
		
		void Start()
		{
			_transform=this.transform;
		}
		
		public virtual string DataName()
		{
			return string.Empty;
		}

		public virtual void Init(object data=null)
		{

		}

		public virtual void Destory()
		{
		}
	}
}
