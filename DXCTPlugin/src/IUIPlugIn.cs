using System.Windows.Forms;

namespace DXCTPlugin
{
	/// <summary>
	/// A settings plug-in: the main window lists it by Displayname, keeps its settings in the
	/// profile under Typename and shows the control that CreateUIControl returns.
	/// </summary>
	public interface IUIPlugIn
	{
		string Displayname { get; }
		string Typename { get; }
		Control CreateUIControl();
	}
}
