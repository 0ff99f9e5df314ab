/*
 * Lays out a fixed-size About dialog in code: a label with the product name and version on two
 * lines, above a single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DXTControl
{
	/// <summary>
	/// The About box of the system menu: the program's name and version.
	/// </summary>
	public class AboutForm : Form
	{
		public AboutForm()
		{
			Label labelAbout = new Label();
			labelAbout.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
			labelAbout.SetBounds(12, 12, 216, 40);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(83, 60, 75, 23);

			Text = "About";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(240, 95);
			// Enter and Escape both press the same OK button, so either key closes the box with
			// OK.
			AcceptButton = CancelButton = buttonOK;
			Controls.AddRange(new Control[] {labelAbout, buttonOK});
		}
	}
}
