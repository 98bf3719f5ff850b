using UnityEngine;

namespace SolreMex
{
	/// <summary>
	/// The CustomGrid list going across, from the grid's left to the right: cells are itemMinWidth
	/// wide, or, when not fixedWidth, at least that and what "GetItemSize" gives. With fixedScroll the
	/// scroll view is off while all the cells fit in the view.
	/// </summary>
	public class HorizonGrid : CustomGrid
	{
		public bool fixedScroll;

		public int itemMinWidth
		{
			get { return itemMinHeight; }
			set { itemMinHeight=value; }
		}

		public bool fixedWidth
		{
			get { return fixedHeight; }
			set { fixedHeight=value; }
		}

		protected override bool across
		{
			get { return true; }
		}

		public override void ResetSize()
		{
			base.ResetSize();
			_scrollView.enabled=!fixedScroll || _contentSize>ViewSize();
		}

		public float GetPanelPosX()
		{
			return _panel.transform.localPosition.x;
		}
	}
}
