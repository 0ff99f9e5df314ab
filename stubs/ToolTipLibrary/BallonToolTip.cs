// Stand-in for the outside ToolTipLibrary: a balloon tool tip handed on to the framework's ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace ToolTipLibrary
{
	public class BallonToolTip : ToolTip
	{
		public BallonToolTip(IContainer container) : base(container)
		{
			IsBalloon = true;
		}
	}
}
