/*
 * Registers the wireframe UI with the host; both names report "Wireframe", and each
 * CreateUIControl call returns a new settings panel.
 */
using System.Windows.Forms;
using DXCTPlugin;
namespace NullRenderUI
{
	public class UIPlugin :IUIPlugIn
	{
		#region IUIPlugIn Members

		public string Displayname {
			get {
				return "Wireframe";
			}
		}

		public string Typename {
			get {
				return "Wireframe";
			}
		}

	

		public System.Windows.Forms.Control CreateUIControl() {
			return new UIControl();
		}
		#endregion

	}
}
