// Stand-in for the outside XPExplorerBar: a pane that stacks its Expandos from the top.
using System.ComponentModel;
using System.Windows.Forms;

namespace XPExplorerBar
{
	public class TaskPane : ScrollableControl, ISupportInitialize
	{
		private const int Gap = 8;

		public TaskPane()
		{
			AutoScroll = true;
			Expandos = new ExpandoCollection(this);
		}

		public ExpandoCollection Expandos { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			PerformLayout();
		}

		/// <summary>
		/// Stacks the expandos again whenever one of them changes its height.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			int y = Gap + AutoScrollPosition.Y;
			foreach(Control expando in Controls)
			{
				expando.SetBounds(Gap, y, ClientSize.Width - 2 * Gap, expando.Height);
				y += expando.Height + Gap;
			}
			base.OnLayout(levent);
		}

		public class ExpandoCollection
		{
			private TaskPane pane;

			internal ExpandoCollection(TaskPane pane)
			{
				this.pane = pane;
			}

			public void AddRange(Expando[] expandos)
			{
				pane.Controls.AddRange(expandos);
			}
		}
	}
}
