/*
 * A fixed-size modal dialog for one texture-list entry. It has an editable combo box offering
 * every name of the Format enum, and a button whose background shows the chosen colour. The caller
 * passes the starting format text and colour to the constructor. After OK, it reads them back
 * through Format and Color, which return the controls' current values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TextureFormatDisplayUI
{
	/// <summary>
	/// Edits one entry of the texture list: its format, a name from Format or a four-character
	/// code, and the colour it is shown in.
	/// </summary>
	public class EditTextureForm : Form
	{
		private ComboBox comboBoxFormat = new ComboBox();
		private Button buttonColor = new Button();
		private Button buttonOK = new Button();
		private Button buttonCancel = new Button();

		public EditTextureForm(string format, Color color)
		{
			Label labelFormat = new Label();
			labelFormat.Text = "Format";
			labelFormat.SetBounds(8, 11, 56, 20);
			// The combo box keeps its default editable style, so Text may be any typed string,
			// such as a four-character code, not only a listed enum name; Format returns it
			// unchecked.
			comboBoxFormat.Items.AddRange(Enum.GetNames(typeof(Format)));
			comboBoxFormat.Text = format;
			comboBoxFormat.SetBounds(72, 8, 160, 21);
			Label labelColor = new Label();
			labelColor.Text = "Color";
			labelColor.SetBounds(8, 43, 56, 20);
			// The button's BackColor is the only store of the colour, and Color reads it from
			// there.
			buttonColor.BackColor = color;
			buttonColor.SetBounds(72, 40, 160, 23);
			buttonColor.Click += new EventHandler(buttonColor_Click);
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.SetBounds(76, 76, 75, 23);
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.SetBounds(157, 76, 75, 23);

			Text = "Texture Format";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(240, 107);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] {labelFormat, comboBoxFormat, labelColor, buttonColor, buttonOK, buttonCancel});
		}

		public string Format
		{
			get { return comboBoxFormat.Text; }
		}

		public Color Color
		{
			get { return buttonColor.BackColor; }
		}

		/// <summary>
		/// Opens a colour dialog preset to the current colour; only OK changes the button, so
		/// Cancel keeps the old colour.
		/// </summary>
		private void buttonColor_Click(object sender, EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.Color = buttonColor.BackColor;
			if(dlg.ShowDialog(this) == DialogResult.OK)
				buttonColor.BackColor = dlg.Color;
		}
	}
}
