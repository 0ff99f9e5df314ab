/*
 * Provides a settings panel where the user picks either a single save file or a folder, and
 * round-trips that choice as XML. Reading Config builds a Plugin element from the current control
 * values, and assigning Config parses XML and writes its attributes back into the text boxes and
 * radio buttons. Each radio button's change handler enables only the inputs for the chosen mode.
 * The browse buttons seed their dialogs from the text boxes and copy the result back unless the
 * dialog is cancelled.
 */
namespace ShaderGrabberUI
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml;
	using ToolTipLibrary;
	using meldaren.Resources;

	/// <summary>
	/// Summary description for UIControl.
	/// </summary>
	public class UIControl : System.Windows.Forms.UserControl, DXCTPlugin.IUIControl
	{
		private System.Windows.Forms.RadioButton radioButtonOneFile;
		private System.Windows.Forms.RadioButton radioButtonMultiFile;
		private System.Windows.Forms.TextBox textBoxFile;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Button buttonFile;
		private System.Windows.Forms.Button buttonPath;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private BallonToolTip ballonToolTip;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public UIControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Runs after InitializeComponent so the controls and the tool tip already exist when
			// they are passed in.
			ResourceManager rm = new ResourceManager(typeof(UIControl));
			rm.SetPropertiesFromResources(this.Controls, this.ballonToolTip);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public string Config
		{
			get 
			{
				return GetXmlConfig();
			}
			set 
			{
				LoadXml(value);
			}
		}

		/// <summary>
		/// Any parse failure is swallowed by the empty catch, and a missing document element
		/// returns early; in both cases the controls keep their previous values.
		/// </summary>
		protected void LoadXml(string xml)
		{
			try
			{
				XmlDocument xd = new XmlDocument();
				// With no resolver, external entities and DTDs referenced by the config are not
				// fetched.
				xd.XmlResolver = null;
				xd.LoadXml(xml);
				XmlElement xe=xd.DocumentElement;
				if (xe==null)
					return;
				//プロパティ設定
				this.textBoxFile.Text = xe.GetAttribute("File");
				this.textBoxPath.Text = xe.GetAttribute("Path");
				// Only the exact string "1" selects single-file mode; "0", an empty string or a
				// missing attribute all select multi-file mode.
				bool b = xe.GetAttribute("SingleFile")=="1";
				this.radioButtonMultiFile.Checked = !b;
				this.radioButtonOneFile.Checked = b;
			}
			catch{}
		}

		/// <summary>
		/// For example, with one-file mode checked the result is &lt;Plugin Type="ShaderGrabber"
		/// SingleFile="1" File="..." Path="..."/&gt;, which LoadXml reads back.
		/// </summary>
		protected string GetXmlConfig()
		{
			//XMLドキュメント作成
			XmlDocument xd = new XmlDocument();
			XmlElement xe = xd.CreateElement("Plugin");
			xe.SetAttribute("Type", "ShaderGrabber");
			if (this.radioButtonOneFile.Checked)
			{
				xe.SetAttribute("SingleFile", "1");
			}
			else
			{
				xe.SetAttribute("SingleFile", "0");
			}
			xd.AppendChild(xe);
			xe.SetAttribute("File", this.textBoxFile.Text);
			xe.SetAttribute("Path", this.textBoxPath.Text);
			return xd.InnerXml;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UIControl));
			this.radioButtonOneFile = new System.Windows.Forms.RadioButton();
			this.radioButtonMultiFile = new System.Windows.Forms.RadioButton();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonFile = new System.Windows.Forms.Button();
			this.buttonPath = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ballonToolTip = new ToolTipLibrary.BallonToolTip(this.components);
			this.SuspendLayout();
			// 
			// radioButtonOneFile
			// 
			this.radioButtonOneFile.AccessibleDescription = ((string)(resources.GetObject("radioButtonOneFile.AccessibleDescription")));
			this.radioButtonOneFile.AccessibleName = ((string)(resources.GetObject("radioButtonOneFile.AccessibleName")));
			this.radioButtonOneFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonOneFile.Anchor")));
			this.radioButtonOneFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonOneFile.Appearance")));
			this.radioButtonOneFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonOneFile.BackgroundImage")));
			this.radioButtonOneFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOneFile.CheckAlign")));
			this.radioButtonOneFile.Checked = true;
			this.radioButtonOneFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonOneFile.Dock")));
			this.radioButtonOneFile.Enabled = ((bool)(resources.GetObject("radioButtonOneFile.Enabled")));
			this.radioButtonOneFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonOneFile.FlatStyle")));
			this.radioButtonOneFile.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonOneFile.Font")));
			this.radioButtonOneFile.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonOneFile.Image")));
			this.radioButtonOneFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOneFile.ImageAlign")));
			this.radioButtonOneFile.ImageIndex = ((int)(resources.GetObject("radioButtonOneFile.ImageIndex")));
			this.radioButtonOneFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonOneFile.ImeMode")));
			this.radioButtonOneFile.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonOneFile.Location")));
			this.radioButtonOneFile.Name = "radioButtonOneFile";
			this.radioButtonOneFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonOneFile.RightToLeft")));
			this.radioButtonOneFile.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonOneFile.Size")));
			this.radioButtonOneFile.TabIndex = ((int)(resources.GetObject("radioButtonOneFile.TabIndex")));
			this.radioButtonOneFile.TabStop = true;
			this.radioButtonOneFile.Text = resources.GetString("radioButtonOneFile.Text");
			this.radioButtonOneFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonOneFile.TextAlign")));
			this.radioButtonOneFile.Visible = ((bool)(resources.GetObject("radioButtonOneFile.Visible")));
			this.radioButtonOneFile.CheckedChanged += new System.EventHandler(this.radioButtonOneFile_CheckedChanged);
			// 
			// radioButtonMultiFile
			// 
			this.radioButtonMultiFile.AccessibleDescription = ((string)(resources.GetObject("radioButtonMultiFile.AccessibleDescription")));
			this.radioButtonMultiFile.AccessibleName = ((string)(resources.GetObject("radioButtonMultiFile.AccessibleName")));
			this.radioButtonMultiFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonMultiFile.Anchor")));
			this.radioButtonMultiFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonMultiFile.Appearance")));
			this.radioButtonMultiFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonMultiFile.BackgroundImage")));
			this.radioButtonMultiFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMultiFile.CheckAlign")));
			this.radioButtonMultiFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonMultiFile.Dock")));
			this.radioButtonMultiFile.Enabled = ((bool)(resources.GetObject("radioButtonMultiFile.Enabled")));
			this.radioButtonMultiFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonMultiFile.FlatStyle")));
			this.radioButtonMultiFile.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonMultiFile.Font")));
			this.radioButtonMultiFile.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonMultiFile.Image")));
			this.radioButtonMultiFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMultiFile.ImageAlign")));
			this.radioButtonMultiFile.ImageIndex = ((int)(resources.GetObject("radioButtonMultiFile.ImageIndex")));
			this.radioButtonMultiFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonMultiFile.ImeMode")));
			this.radioButtonMultiFile.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonMultiFile.Location")));
			this.radioButtonMultiFile.Name = "radioButtonMultiFile";
			this.radioButtonMultiFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonMultiFile.RightToLeft")));
			this.radioButtonMultiFile.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonMultiFile.Size")));
			this.radioButtonMultiFile.TabIndex = ((int)(resources.GetObject("radioButtonMultiFile.TabIndex")));
			this.radioButtonMultiFile.Text = resources.GetString("radioButtonMultiFile.Text");
			this.radioButtonMultiFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonMultiFile.TextAlign")));
			this.radioButtonMultiFile.Visible = ((bool)(resources.GetObject("radioButtonMultiFile.Visible")));
			this.radioButtonMultiFile.CheckedChanged += new System.EventHandler(this.radioButtonMultiFile_CheckedChanged);
			// 
			// textBoxFile
			// 
			this.textBoxFile.AccessibleDescription = ((string)(resources.GetObject("textBoxFile.AccessibleDescription")));
			this.textBoxFile.AccessibleName = ((string)(resources.GetObject("textBoxFile.AccessibleName")));
			this.textBoxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFile.Anchor")));
			this.textBoxFile.AutoSize = ((bool)(resources.GetObject("textBoxFile.AutoSize")));
			this.textBoxFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFile.BackgroundImage")));
			this.textBoxFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFile.Dock")));
			this.textBoxFile.Enabled = ((bool)(resources.GetObject("textBoxFile.Enabled")));
			this.textBoxFile.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFile.Font")));
			this.textBoxFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFile.ImeMode")));
			this.textBoxFile.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFile.Location")));
			this.textBoxFile.MaxLength = ((int)(resources.GetObject("textBoxFile.MaxLength")));
			this.textBoxFile.Multiline = ((bool)(resources.GetObject("textBoxFile.Multiline")));
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.PasswordChar = ((char)(resources.GetObject("textBoxFile.PasswordChar")));
			this.textBoxFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFile.RightToLeft")));
			this.textBoxFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFile.ScrollBars")));
			this.textBoxFile.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFile.Size")));
			this.textBoxFile.TabIndex = ((int)(resources.GetObject("textBoxFile.TabIndex")));
			this.textBoxFile.Text = resources.GetString("textBoxFile.Text");
			this.textBoxFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFile.TextAlign")));
			this.textBoxFile.Visible = ((bool)(resources.GetObject("textBoxFile.Visible")));
			this.textBoxFile.WordWrap = ((bool)(resources.GetObject("textBoxFile.WordWrap")));
			// 
			// textBoxPath
			// 
			this.textBoxPath.AccessibleDescription = ((string)(resources.GetObject("textBoxPath.AccessibleDescription")));
			this.textBoxPath.AccessibleName = ((string)(resources.GetObject("textBoxPath.AccessibleName")));
			this.textBoxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPath.Anchor")));
			this.textBoxPath.AutoSize = ((bool)(resources.GetObject("textBoxPath.AutoSize")));
			this.textBoxPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPath.BackgroundImage")));
			this.textBoxPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPath.Dock")));
			this.textBoxPath.Enabled = ((bool)(resources.GetObject("textBoxPath.Enabled")));
			this.textBoxPath.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPath.Font")));
			this.textBoxPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPath.ImeMode")));
			this.textBoxPath.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPath.Location")));
			this.textBoxPath.MaxLength = ((int)(resources.GetObject("textBoxPath.MaxLength")));
			this.textBoxPath.Multiline = ((bool)(resources.GetObject("textBoxPath.Multiline")));
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.PasswordChar = ((char)(resources.GetObject("textBoxPath.PasswordChar")));
			this.textBoxPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPath.RightToLeft")));
			this.textBoxPath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPath.ScrollBars")));
			this.textBoxPath.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPath.Size")));
			this.textBoxPath.TabIndex = ((int)(resources.GetObject("textBoxPath.TabIndex")));
			this.textBoxPath.Text = resources.GetString("textBoxPath.Text");
			this.textBoxPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPath.TextAlign")));
			this.textBoxPath.Visible = ((bool)(resources.GetObject("textBoxPath.Visible")));
			this.textBoxPath.WordWrap = ((bool)(resources.GetObject("textBoxPath.WordWrap")));
			// 
			// labelTitle
			// 
			this.labelTitle.AccessibleDescription = ((string)(resources.GetObject("labelTitle.AccessibleDescription")));
			this.labelTitle.AccessibleName = ((string)(resources.GetObject("labelTitle.AccessibleName")));
			this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTitle.Anchor")));
			this.labelTitle.AutoSize = ((bool)(resources.GetObject("labelTitle.AutoSize")));
			this.labelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTitle.Dock")));
			this.labelTitle.Enabled = ((bool)(resources.GetObject("labelTitle.Enabled")));
			this.labelTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelTitle.Font")));
			this.labelTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelTitle.Image")));
			this.labelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.ImageAlign")));
			this.labelTitle.ImageIndex = ((int)(resources.GetObject("labelTitle.ImageIndex")));
			this.labelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTitle.ImeMode")));
			this.labelTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelTitle.Location")));
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTitle.RightToLeft")));
			this.labelTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelTitle.Size")));
			this.labelTitle.TabIndex = ((int)(resources.GetObject("labelTitle.TabIndex")));
			this.labelTitle.Text = resources.GetString("labelTitle.Text");
			this.labelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelTitle.TextAlign")));
			this.labelTitle.Visible = ((bool)(resources.GetObject("labelTitle.Visible")));
			// 
			// buttonFile
			// 
			this.buttonFile.AccessibleDescription = ((string)(resources.GetObject("buttonFile.AccessibleDescription")));
			this.buttonFile.AccessibleName = ((string)(resources.GetObject("buttonFile.AccessibleName")));
			this.buttonFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFile.Anchor")));
			this.buttonFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFile.BackgroundImage")));
			this.buttonFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFile.Dock")));
			this.buttonFile.Enabled = ((bool)(resources.GetObject("buttonFile.Enabled")));
			this.buttonFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonFile.FlatStyle")));
			this.buttonFile.Font = ((System.Drawing.Font)(resources.GetObject("buttonFile.Font")));
			this.buttonFile.Image = ((System.Drawing.Image)(resources.GetObject("buttonFile.Image")));
			this.buttonFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFile.ImageAlign")));
			this.buttonFile.ImageIndex = ((int)(resources.GetObject("buttonFile.ImageIndex")));
			this.buttonFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFile.ImeMode")));
			this.buttonFile.Location = ((System.Drawing.Point)(resources.GetObject("buttonFile.Location")));
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFile.RightToLeft")));
			this.buttonFile.Size = ((System.Drawing.Size)(resources.GetObject("buttonFile.Size")));
			this.buttonFile.TabIndex = ((int)(resources.GetObject("buttonFile.TabIndex")));
			this.buttonFile.Text = resources.GetString("buttonFile.Text");
			this.buttonFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFile.TextAlign")));
			this.buttonFile.Visible = ((bool)(resources.GetObject("buttonFile.Visible")));
			this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
			// 
			// buttonPath
			// 
			this.buttonPath.AccessibleDescription = ((string)(resources.GetObject("buttonPath.AccessibleDescription")));
			this.buttonPath.AccessibleName = ((string)(resources.GetObject("buttonPath.AccessibleName")));
			this.buttonPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonPath.Anchor")));
			this.buttonPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPath.BackgroundImage")));
			this.buttonPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonPath.Dock")));
			this.buttonPath.Enabled = ((bool)(resources.GetObject("buttonPath.Enabled")));
			this.buttonPath.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonPath.FlatStyle")));
			this.buttonPath.Font = ((System.Drawing.Font)(resources.GetObject("buttonPath.Font")));
			this.buttonPath.Image = ((System.Drawing.Image)(resources.GetObject("buttonPath.Image")));
			this.buttonPath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPath.ImageAlign")));
			this.buttonPath.ImageIndex = ((int)(resources.GetObject("buttonPath.ImageIndex")));
			this.buttonPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonPath.ImeMode")));
			this.buttonPath.Location = ((System.Drawing.Point)(resources.GetObject("buttonPath.Location")));
			this.buttonPath.Name = "buttonPath";
			this.buttonPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonPath.RightToLeft")));
			this.buttonPath.Size = ((System.Drawing.Size)(resources.GetObject("buttonPath.Size")));
			this.buttonPath.TabIndex = ((int)(resources.GetObject("buttonPath.TabIndex")));
			this.buttonPath.Text = resources.GetString("buttonPath.Text");
			this.buttonPath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPath.TextAlign")));
			this.buttonPath.Visible = ((bool)(resources.GetObject("buttonPath.Visible")));
			this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = resources.GetString("folderBrowserDialog.Description");
			this.folderBrowserDialog.SelectedPath = resources.GetString("folderBrowserDialog.SelectedPath");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "shader";
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.Title = resources.GetString("saveFileDialog.Title");
			// 
			// UIControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.buttonPath);
			this.Controls.Add(this.buttonFile);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.textBoxFile);
			this.Controls.Add(this.radioButtonMultiFile);
			this.Controls.Add(this.radioButtonOneFile);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "UIControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// InitializeComponent sets Checked before it attaches the handlers, so the enabled states
		/// come from resources until the first change.
		/// </summary>
		private void UpdateTextBoxState()
		{
			textBoxFile.Enabled = radioButtonOneFile.Checked;
			buttonFile.Enabled = radioButtonOneFile.Checked;
			textBoxPath.Enabled = radioButtonMultiFile.Checked;
			buttonPath.Enabled = radioButtonMultiFile.Checked;
		}

		private void radioButtonOneFile_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTextBoxState();
		}

		private void radioButtonMultiFile_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateTextBoxState();
		}

		private void buttonFile_Click(object sender, System.EventArgs e)
		{
			this.saveFileDialog.FileName = this.textBoxFile.Text;
			// A result other than Cancel overwrites the text box, and a cancelled dialog leaves it
			// unchanged.
			if ( this.saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel ) {
			}
			else {
				this.textBoxFile.Text = this.saveFileDialog.FileName;
			}
		}

		private void buttonPath_Click(object sender, System.EventArgs e)
		{
			this.folderBrowserDialog.SelectedPath = this.textBoxPath.Text;
			if ( this.folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel ) {
			}
			else {
				this.textBoxPath.Text = this.folderBrowserDialog.SelectedPath;
			}
		}
	}
}
