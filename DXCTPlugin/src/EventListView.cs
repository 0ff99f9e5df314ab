using System;
using System.Drawing;
using System.Windows.Forms;

namespace DXCTPlugin.CustomDrawListView
{
	/// <summary>
	/// Custom draw return flags: what the handler wants next.
	/// </summary>
	public enum CDRF
	{
		SKIPDEFAULT = 0x04,
		NOTIFYITEMDRAW = 0x20,
		NOTIFYSUBITEMDRAW = 0x20
	}

	public struct RECT
	{
		public int left;
		public int right;
	}

	public struct NMCUSTOMDRAW
	{
		public IntPtr hdc;
		public RECT rc;
		public int dwItemSpec;
	}

	public class CustomDrawEventArgs : EventArgs
	{
		public NMCUSTOMDRAW nmcd;
		public CDRF result;
	}

	public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

	/// <summary>
	/// A ListView that raises its custom draw notifications as events: PrePaint once a paint
	/// cycle, ItemPrePaint per item where PrePaint asked for it, SubItemPrePaint per cell where
	/// ItemPrePaint asked for it. A cell whose handler answers SKIPDEFAULT was painted by the
	/// handler; every other part is drawn as usual. The events are raised from the owner draw
	/// events, so they work where no NM_CUSTOMDRAW message is sent.
	/// </summary>
	public class EventListView : ListView
	{
		public event CustomDrawEventHandler PrePaint;
		public event CustomDrawEventHandler ItemPrePaint;
		public event CustomDrawEventHandler SubItemPrePaint;

		private int lastItem = int.MaxValue;
		private CDRF prePaintResult;
		private bool[] skipped = new bool[0];

		public EventListView()
		{
			OwnerDraw = true;
		}

		private CDRF Raise(CustomDrawEventHandler handler, Graphics graphics, Rectangle bounds, int item)
		{
			CustomDrawEventArgs args = new CustomDrawEventArgs();
			if(handler == null)
				return args.result;
			args.nmcd.rc.left = bounds.Left;
			args.nmcd.rc.right = bounds.Right;
			args.nmcd.dwItemSpec = item;
			args.nmcd.hdc = graphics.GetHdc();
			try
			{
				handler(this, args);
			}
			finally
			{
				graphics.ReleaseHdc(args.nmcd.hdc);
			}
			return args.result;
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			// Items are drawn top down, so an item at or above the last one starts a new cycle.
			if(e.ItemIndex <= lastItem)
				prePaintResult = Raise(PrePaint, e.Graphics, e.Bounds, 0);
			lastItem = e.ItemIndex;
			CDRF itemResult = 0;
			if((prePaintResult & CDRF.NOTIFYITEMDRAW) != 0)
				itemResult = Raise(ItemPrePaint, e.Graphics, e.Bounds, e.ItemIndex);
			e.DrawDefault = View != View.Details && (itemResult & CDRF.SKIPDEFAULT) == 0;

			// Every column gets its notification, also where the item has no sub-item for it; the
			// sub-items that exist are drawn after this, unless their handler painted them.
			skipped = new bool[Columns.Count];
			if(View == View.Details && (itemResult & CDRF.NOTIFYSUBITEMDRAW) != 0)
			{
				int left = e.Bounds.Left;
				for(int i = 0; i < Columns.Count; i++)
				{
					Rectangle cell = new Rectangle(left, e.Bounds.Top, Columns[i].Width, e.Bounds.Height);
					skipped[i] = (Raise(SubItemPrePaint, e.Graphics, cell, e.ItemIndex) & CDRF.SKIPDEFAULT) != 0;
					left += Columns[i].Width;
				}
			}
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			e.DrawDefault = e.ColumnIndex >= skipped.Length || !skipped[e.ColumnIndex];
			base.OnDrawSubItem(e);
		}
	}
}
