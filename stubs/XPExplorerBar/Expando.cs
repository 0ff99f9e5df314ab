// Stand-in for the outside XPExplorerBar: a titled pane that collapses to its header on click.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
	public delegate void ExpandoEventHandler(object sender, ExpandoEventArgs e);

	public class ExpandoEventArgs : EventArgs
	{
		public ExpandoEventArgs(bool collapsed)
		{
			Collapsed = collapsed;
		}

		public bool Collapsed { get; private set; }
	}

	public class Expando : Panel, ISupportInitialize
	{
		public const int HeaderHeight = 25;

		private bool collapsed;
		private bool initializing;

		public event ExpandoEventHandler StateChanged;

		public Expando()
		{
			ExpandedHeight = 100;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// In this stub Animate is only stored, and Collapsed resizes at once. XPExplorerBar
		/// instead animates the collapse and expand when this is true.
		/// </summary>
		public bool Animate { get; set; }

		public bool AutoLayout { get; set; }

		public int ExpandedHeight { get; set; }

		public ControlCollection Items
		{
			get { return Controls; }
		}

		public bool Collapsed
		{
			get { return collapsed; }
			set
			{
				if(collapsed == value)
					return;
				collapsed = value;
				if(initializing)
					return;
				Height = collapsed ? HeaderHeight : ExpandedHeight;
				if(StateChanged != null)
					StateChanged(this, new ExpandoEventArgs(collapsed));
			}
		}

		public void BeginInit()
		{
			initializing = true;
		}

		public void EndInit()
		{
			initializing = false;
			Height = collapsed ? HeaderHeight : ExpandedHeight;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, header);
			TextRenderer.DrawText(e.Graphics, (collapsed ? "+ " : "- ") + Text, Font, header, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			e.Graphics.DrawRectangle(SystemPens.ActiveCaption, 0, 0, Width - 1, Height - 1);
			base.OnPaint(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left && e.Y < HeaderHeight)
				Collapsed = !Collapsed;
			base.OnMouseUp(e);
		}
	}
}
