/*
 * A fixed-size modal dialog that lists plug-ins in a list box, with OK and Cancel buttons whose
 * DialogResult values close it. The caller fills the list by assigning InstalledPlugins; the list
 * box holds only the display name strings, in the order of the ArrayList given.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DXCTPlugin;

namespace DXTControl
{
	/// <summary>
	/// Lists the installed plug-ins by their display names, with OK and Cancel.
	/// </summary>
	public class AddModuleForm : Form
	{
		private ListBox listBoxPlugins = new ListBox();

		public AddModuleForm()
		{
			listBoxPlugins.SetBounds(8, 8, 224, 108);
			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(76, 124, 75, 23);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.SetBounds(157, 124, 75, 23);

			Text = "Add Module";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(240, 155);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] {listBoxPlugins, buttonOK, buttonCancel});
		}

		/// <summary>
		/// Write-only: each assignment clears the list and then adds each element's Displayname. An
		/// element that is not an IUIPlugIn makes the typed foreach cast throw, and a null list
		/// throws before anything is added.
		/// </summary>
		public ArrayList InstalledPlugins
		{
			set
			{
				listBoxPlugins.Items.Clear();
				foreach(IUIPlugIn plugin in value)
					listBoxPlugins.Items.Add(plugin.Displayname);
			}
		}
	}
}
