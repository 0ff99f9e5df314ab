/*
 * Gives the host this plugin's display name and metadata and creates its settings control;
 * Typename equals the Type attribute UIControl writes.
 */
namespace ShaderGrabberUI
{
	using System.Windows.Forms;
	using System.Drawing;
	using DXCTPlugin;

	/// <summary>
	/// UIのプロポーザ
	/// </summary>
	public class UIPlugin : IUIPlugIn
	{
		#region IUIPlugIn メンバ

		public string Displayname
		{
			get{return "Shader Grabber";}
		}

		public string Description
		{
			get{return "";}
		}

		public string Category
		{
			get{return "unknown";}
		}

		public System.Drawing.Icon Displayicon
		{
			get{return null;}
		}

		public string Typename
		{
			get{return "ShaderGrabber";}
		}

		#endregion

		#region IAreaPlugin メンバ

		/// <summary>
		/// Each call returns a new UIControl with its own state.
		/// </summary>
		public System.Windows.Forms.Control CreateUIControl()
		{
			return new UIControl();
		}

		#endregion
	}
}
