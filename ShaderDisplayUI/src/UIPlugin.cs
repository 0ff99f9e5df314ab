/*
 * Describes the plugin to its host with fixed strings, an empty description and no icon, and
 * creates a new UIControl on each call. Typename matches the Type attribute that UIControl writes.
 */
namespace ShaderDisplayUI
{
	using System.Windows.Forms;
	using System.Drawing;
	using DXCTPlugin;

	public class UIPlugin : IUIPlugIn
	{
		public string Displayname
		{
			get 
			{
				return "Shader Display";
			}
		}
	
		public string Description
		{
			get 
			{
				return "";
			}
		}

		public string Category
		{
			get 
			{
				return "unknown";
			}
		}

		public Icon Displayicon
		{
			get 
			{
				return null;
			}
		}

		public string Typename
		{
			get 
			{
				return "ShaderDisplay";
			}
		}

		public Control CreateUIControl()
		{
			return new UIControl();
		}
	}
}
