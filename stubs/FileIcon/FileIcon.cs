// Stand-in for the outside vbAccelerator FileIcon: the shell icon of a file, handed on to
// Icon.ExtractAssociatedIcon.
using System.Drawing;
using System.IO;

namespace vbAccelerator.Components.Shell
{
	public class FileIcon
	{
		private string fileName;
		private Icon shellIcon;

		public FileIcon(string fileName)
		{
			this.fileName = fileName;
		}

		/// <summary>
		/// Reads the icon; a file that does not exist has none.
		/// </summary>
		public void GetInfo()
		{
			shellIcon = File.Exists(fileName) ? Icon.ExtractAssociatedIcon(fileName) : null;
		}

		public Icon ShellIcon
		{
			get { return shellIcon; }
		}
	}
}
