using System.Collections.Generic;
using SLua;
using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// A list going down in a clipped scroll view: the grid is a child of the UIPanel, whose object
	/// has the UIScrollView. Each entry of the Lua table given to SetData is a cell, a pooled
	/// CustomGridPosVO with its index, its place from the grid's top (y going down) and its height:
	/// itemMinHeight, or, when not fixedHeight, at least that and what the Lua function "GetItemSize"
	/// gives for the entry. Item objects, copies of the object given to initGameObjGrid, are made
	/// only for the cells in view and moreItem after them; as the view scrolls, the items of cells
	/// that leave it go to the cells that come in. The Lua function "UpdateItem" gets (item, entry,
	/// index) whenever an item takes a cell. Lua functions are set by RegisterMethod.
	/// </summary>
	public class CustomGrid : MonoBehaviour
	{
		public int itemMinHeight=100;
		public bool fixedHeight=true;
		public int moreItem;
		/// <summary>The count of cells.</summary>
		public int totalItemCount;

		private List<CustomGridPosVO> _dataList=new List<CustomGridPosVO>();
		private List<CustomGridItem> _itemList=new List<CustomGridItem>();
		private Dictionary<string,LuaFunction> _methodDic=new Dictionary<string,LuaFunction>();
		private GameObject _itemObj;
		private Transform _destroyParent;
		private Vector3 _destroyPos;
		protected UIPanel _panel;
		protected UIScrollView _scrollView;
		protected float _contentSize;
		private bool _isAwake;

		public List<CustomGridPosVO> dataList
		{
			get { return _dataList; }
		}

		/// <summary>The bottom of the last cell.</summary>
		public float getBttomY
		{
			get { return -_contentSize; }
		}

		public bool GetIsAwake
		{
			get { return _isAwake; }
		}

		/// <summary>Whether the cells go across (HorizonGrid) instead of down.</summary>
		protected virtual bool across
		{
			get { return false; }
		}

		void Awake()
		{
			_panel=GetComponentInParent<UIPanel>();
			_scrollView=_panel.GetComponent<UIScrollView>();
			_isAwake=true;
		}

		void Update()
		{
			UpdateItem();
		}

		public void RegisterMethod(string name,LuaFunction func)
		{
			_methodDic[name]=func;
		}

		/// <summary>Where the item object goes back to when the grid leaves the stage.</summary>
		public void SetDestroyInfo(Transform parent,Vector3 pos)
		{
			_destroyParent=parent;
			_destroyPos=pos;
		}

		public void initGameObjGrid(GameObject itemObj)
		{
			_itemObj=itemObj;
			itemObj.SetActive(false);
		}

		/// <summary>Measures the cells again, places them one after another and gives out the items anew.</summary>
		public virtual void ResetSize()
		{
			_contentSize=0f;
			foreach(CustomGridPosVO vo in _dataList)
			{
				int size=itemMinHeight;
				if(!fixedHeight && _methodDic.ContainsKey("GetItemSize"))
				{
					size=Mathf.Max(size,System.Convert.ToInt32(_methodDic["GetItemSize"].call(vo.luaTable)));
				}
				if(across)
				{
					vo.x=(int)_contentSize;
					vo.width=size;
				}
				else
				{
					vo.y=-(int)_contentSize;
					vo.height=size;
				}
				_contentSize+=size;
			}
			foreach(CustomGridItem item in _itemList)
			{
				item.index=-1;
			}
			UpdateItem();
		}

		public float GetPanelPosY()
		{
			return _panel.transform.localPosition.y;
		}

		/// <summary>The Lua table that SetAllItemData tied to an item, found by the item, its object or its data.</summary>
		public object ToCustomLuaTable(object obj)
		{
			foreach(CustomGridItem item in _itemList)
			{
				if(obj!=null && (item.Equals(obj) || item.gameObject.Equals(obj) || obj.Equals(item.data)))
				{
					return item.luaTable;
				}
			}
			return null;
		}

		/// <summary>Takes the entries of a Lua table (1 to n) as the cells; with resetPos the view goes back to the first.</summary>
		public void SetData(object data,bool resetPos)
		{
			ClearData();
			LuaTable table=data as LuaTable;
			for(int i=1;table!=null && i<=table.length();i++)
			{
				CustomGridPosVO vo=(CustomGridPosVO)PoolManager.instance.GetData<CustomGridPosVO>();
				vo.InitTable();
				vo.index=i-1;
				vo.luaTable=table[i] as LuaTable;
				_dataList.Add(vo);
			}
			totalItemCount=_dataList.Count;
			if(resetPos)
			{
				float distance=GetCurrentDistance();
				_scrollView.MoveRelative(across ? new Vector3(distance,0f,0f) : new Vector3(0f,-distance,0f));
			}
			ResetSize();
		}

		/// <summary>Gives the cells back to the pool and hides the items.</summary>
		public void ClearData()
		{
			foreach(CustomGridPosVO vo in _dataList)
			{
				PoolManager.instance.Add(vo);
			}
			_dataList.Clear();
			totalItemCount=0;
			_contentSize=0f;
			foreach(CustomGridItem item in _itemList)
			{
				item.index=-1;
				item.gameObject.SetActive(false);
			}
		}

		/// <summary>Gives the cells in view (and moreItem more) an item each, taking the items of the cells out of view.</summary>
		public void UpdateItem()
		{
			float start=GetCurrentDistance();
			float end=start+ViewSize();
			int first=_dataList.FindIndex(vo=>Pos(vo)+Size(vo)>start);
			if(first<0)
			{
				first=_dataList.Count;
			}
			int last=Mathf.Min(_dataList.FindLastIndex(vo=>Pos(vo)<end)+moreItem,_dataList.Count-1);
			foreach(CustomGridItem item in _itemList)
			{
				if(item.index<first || item.index>last)
				{
					item.index=-1;
					item.gameObject.SetActive(false);
				}
			}
			for(int i=first;i<=last;i++)
			{
				if(_itemList.Exists(item=>item.index==i))
				{
					continue;
				}
				CustomGridItem free=_itemList.Find(item=>item.index<0);
				if(free==null)
				{
					free=Instantiate(_itemObj,transform).AddComponent<CustomGridItem>();
					_itemList.Add(free);
				}
				ShowItem(free,_dataList[i]);
			}
		}

		/// <summary>Takes the cells that the items show out of the list; the cells after them move up.</summary>
		public void RemoveItem(List<CustomGridItem> items)
		{
			foreach(CustomGridPosVO vo in items.ConvertAll(item=>_dataList[item.index]))
			{
				_dataList.Remove(vo);
				PoolManager.instance.Add(vo);
			}
			for(int i=0;i<_dataList.Count;i++)
			{
				_dataList[i].index=i;
			}
			totalItemCount=_dataList.Count;
			ResetSize();
		}

		/// <summary>Ties Lua's data and table to each item, for ToCustomLuaTable.</summary>
		public void SetAllItemData(CustomGridItem[] items,object[] datas,LuaTable[] tables)
		{
			for(int i=0;i<items.Length;i++)
			{
				items[i].Init(datas[i]);
				items[i].luaTable=tables[i];
			}
		}

		/// <summary>Shows every item's cell again, for entries changed in place.</summary>
		public void RefreshAllItem()
		{
			foreach(CustomGridItem item in _itemList)
			{
				if(item.index>=0)
				{
					ShowItem(item,_dataList[item.index]);
				}
			}
		}

		/// <summary>Clears the data, destroys the items, forgets the Lua functions and puts the item object back (SetDestroyInfo).</summary>
		public void RemoveFromStage()
		{
			ClearData();
			foreach(CustomGridItem item in _itemList)
			{
				Destroy(item.gameObject);
			}
			_itemList.Clear();
			_methodDic.Clear();
			if(_destroyParent!=null)
			{
				_itemObj.transform.SetParent(_destroyParent,false);
				_itemObj.transform.localPosition=_destroyPos;
			}
		}

		/// <summary>The size of the view and of all the cells.</summary>
		public Vector2 GetScrollViewInfo()
		{
			return new Vector2(ViewSize(),_contentSize);
		}

		public bool CheckInBottom()
		{
			return GetCurrentDistance()+ViewSize()>=_contentSize;
		}

		/// <summary>How far the view has scrolled from the first cell.</summary>
		public float GetCurrentDistance()
		{
			Vector4 clip=_panel.baseClipRegion;
			Vector2 offset=_panel.clipOffset;
			Vector3 pos=transform.localPosition;
			return across ? clip.x+offset.x-clip.z/2f-pos.x : pos.y-(clip.y+offset.y+clip.w/2f);
		}

		public CustomGridPosVO[] GetPosListByLua()
		{
			return _dataList.ToArray();
		}

		protected float ViewSize()
		{
			return across ? _panel.baseClipRegion.z : _panel.baseClipRegion.w;
		}

		private float Pos(CustomGridPosVO vo)
		{
			return across ? vo.x : -vo.y;
		}

		private float Size(CustomGridPosVO vo)
		{
			return across ? vo.width : vo.height;
		}

		private void ShowItem(CustomGridItem item,CustomGridPosVO vo)
		{
			item.index=vo.index;
			item.transform.localPosition=new Vector3(vo.x,vo.y,0f);
			item.gameObject.SetActive(true);
			if(_methodDic.ContainsKey("UpdateItem"))
			{
				_methodDic["UpdateItem"].call(item,vo.luaTable,vo.index);
			}
		}
	}
}
