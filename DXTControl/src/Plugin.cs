/*
 * Declares a public Plugin class with no members or behaviour.
 */
using System.Windows.Forms;
using System.Xml.XPath;
using System.Drawing.Imaging;

namespace DXTControl {
	public class Plugin
	{
	}
}
