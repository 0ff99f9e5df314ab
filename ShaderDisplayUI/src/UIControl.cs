/*
 * Lets the user set a hot key and a color for each fixed version entry, and turns those choices
 * into an XML string and back through Config. Each list item's Tag holds its Color. LoadXml
 * changes Tags by matching item text, and GetXmlConfig writes every Tag out as an ARGB integer.
 * The custom-draw handlers paint every column after the first in the Tag color, and a double-click
 * edits the Tag with a color dialog.
 */
namespace ShaderDisplayUI
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Xml;
	using DXCTPlugin;
	using meldaren.Resources;
	using DXCTPlugin.CustomDrawListView;
	using ToolTipLibrary;

	public class UIControl : UserControl, IUIControl
	{
		private ColumnHeader columnHeaderVersion;
		private ColumnHeader columnHeaderColor;
		private ColorDialog colorDialogVersion;
		private Label labelTitle;
		private TextBox textBoxHotKey;
		private Label labelHotKey;
		private Label labelListTitle;
		private BallonToolTip ballonToolTip;
		private EventListView listViewVersion;
		private IContainer components;

		public UIControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			ResourceManager resourceManager = new ResourceManager(typeof(UIControl));
			resourceManager.SetPropertiesFromResources(this.Controls, this.ballonToolTip);

			// Every Tag must be a Color, because GetXmlConfig, the subitem painter and the
			// double-click handler all cast it. The item texts are the keys that LoadXml matches.
			listViewVersion.Items.Add("Shader Model 1.0").Tag		= Color.Blue;
			listViewVersion.Items.Add("Shader Model 1.1").Tag		= Color.Blue;
			listViewVersion.Items.Add("Shader Model 1.2").Tag		= Color.Blue;
			listViewVersion.Items.Add("Shader Model 1.3").Tag		= Color.Blue;
			listViewVersion.Items.Add("Shader Model 1.4").Tag		= Color.Green;
			listViewVersion.Items.Add("Shader Model 2.0").Tag		= Color.Red;
			listViewVersion.Items.Add("Shader Model 2.X").Tag		= Color.Red;
			listViewVersion.Items.Add("Shader Model 3.0").Tag		= Color.Red;
			listViewVersion.Items.Add("DirectX 7").Tag				= Color.White;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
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

		protected void LoadXml(string xml)
		{
			// XML that fails to parse is swallowed, so a bad Config value leaves the hot key and
			// colors unchanged.
			try 
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(xml);
				XmlElement root = xmlDocument.DocumentElement;
				if (root == null) 
				{
					return;
				}

				// A missing HotKey attribute clears the text box.
				this.textBoxHotKey.Text	 = root.GetAttribute("HotKey");

				foreach (XmlElement element in root.GetElementsByTagName("Version")) 
				{
					SetVersionColor(element);
				}
			}
			catch 
			{
			}
		}

		protected void SetVersionColor(XmlElement element)
		{
			string name	 = element.GetAttribute("Name");
			string value =  element.GetAttribute("Color");
			try 
			{
				// This reverses GetXmlConfig's signed ARGB text, so "-16776961" becomes opaque
				// blue. A value that is not numeric throws, is caught below and leaves the colors
				// unchanged.
				Color color = Color.FromArgb(Convert.ToInt32(value));
				// Every item whose text matches gets the color. A name that matches no item is
				// ignored.
				for (int i = 0 ; i < this.listViewVersion.Items.Count ; i ++) 
				{
					if (this.listViewVersion.Items[i].Text != name) 
					{
						continue;
					}
					this.listViewVersion.Items[i].Tag = color;
				}
			}
			catch 
			{
			}
		}

		protected string GetXmlConfig()
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement root = xmlDocument.CreateElement("Plugin");
			root.SetAttribute("Type", "ShaderDisplay");
			// The hot key is stored upper-cased, so a save and reload normalizes its case.
			root.SetAttribute("HotKey", this.textBoxHotKey.Text.ToUpper());

			for (int i = 0 ; i < this.listViewVersion.Items.Count ; i ++) 
			{
				XmlElement element = xmlDocument.CreateElement("Version");
				element.SetAttribute("Name",	this.listViewVersion.Items[i].Text);
				element.SetAttribute("Color",	((Color)this.listViewVersion.Items[i].Tag).ToArgb().ToString());
				root.AppendChild(element);
			}

			xmlDocument.AppendChild(root);
			return xmlDocument.InnerXml;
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
			this.listViewVersion = new DXCTPlugin.CustomDrawListView.EventListView();
			this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderColor = new System.Windows.Forms.ColumnHeader();
			this.colorDialogVersion = new System.Windows.Forms.ColorDialog();
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxHotKey = new System.Windows.Forms.TextBox();
			this.labelHotKey = new System.Windows.Forms.Label();
			this.labelListTitle = new System.Windows.Forms.Label();
			this.ballonToolTip = new ToolTipLibrary.BallonToolTip(this.components);
			this.SuspendLayout();
			// 
			// listViewVersion
			// 
			this.listViewVersion.AccessibleDescription = resources.GetString("listViewVersion.AccessibleDescription");
			this.listViewVersion.AccessibleName = resources.GetString("listViewVersion.AccessibleName");
			this.listViewVersion.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewVersion.Alignment")));
			this.listViewVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewVersion.Anchor")));
			this.listViewVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewVersion.BackgroundImage")));
			this.listViewVersion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							  this.columnHeaderVersion,
																							  this.columnHeaderColor});
			this.listViewVersion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewVersion.Dock")));
			this.listViewVersion.Enabled = ((bool)(resources.GetObject("listViewVersion.Enabled")));
			this.listViewVersion.Font = ((System.Drawing.Font)(resources.GetObject("listViewVersion.Font")));
			this.listViewVersion.FullRowSelect = true;
			this.listViewVersion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewVersion.ImeMode")));
			this.listViewVersion.LabelWrap = ((bool)(resources.GetObject("listViewVersion.LabelWrap")));
			this.listViewVersion.Location = ((System.Drawing.Point)(resources.GetObject("listViewVersion.Location")));
			this.listViewVersion.Name = "listViewVersion";
			this.listViewVersion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewVersion.RightToLeft")));
			this.listViewVersion.Size = ((System.Drawing.Size)(resources.GetObject("listViewVersion.Size")));
			this.listViewVersion.TabIndex = ((int)(resources.GetObject("listViewVersion.TabIndex")));
			this.listViewVersion.Text = resources.GetString("listViewVersion.Text");
			this.listViewVersion.View = System.Windows.Forms.View.Details;
			this.listViewVersion.Visible = ((bool)(resources.GetObject("listViewVersion.Visible")));
			this.listViewVersion.ItemPrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewVersion_ItemPrePaint);
			this.listViewVersion.DoubleClick += new System.EventHandler(this.listViewVersion_DoubleClick);
			this.listViewVersion.PrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewVersion_PrePaint);
			this.listViewVersion.SubItemPrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewVersion_SubItemPrePaint);
			// 
			// columnHeaderVersion
			// 
			this.columnHeaderVersion.Text = resources.GetString("columnHeaderVersion.Text");
			this.columnHeaderVersion.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderVersion.TextAlign")));
			this.columnHeaderVersion.Width = ((int)(resources.GetObject("columnHeaderVersion.Width")));
			// 
			// columnHeaderColor
			// 
			this.columnHeaderColor.Text = resources.GetString("columnHeaderColor.Text");
			this.columnHeaderColor.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderColor.TextAlign")));
			this.columnHeaderColor.Width = ((int)(resources.GetObject("columnHeaderColor.Width")));
			// 
			// labelTitle
			// 
			this.labelTitle.AccessibleDescription = resources.GetString("labelTitle.AccessibleDescription");
			this.labelTitle.AccessibleName = resources.GetString("labelTitle.AccessibleName");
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
			// textBoxHotKey
			// 
			this.textBoxHotKey.AccessibleDescription = resources.GetString("textBoxHotKey.AccessibleDescription");
			this.textBoxHotKey.AccessibleName = resources.GetString("textBoxHotKey.AccessibleName");
			this.textBoxHotKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxHotKey.Anchor")));
			this.textBoxHotKey.AutoSize = ((bool)(resources.GetObject("textBoxHotKey.AutoSize")));
			this.textBoxHotKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxHotKey.BackgroundImage")));
			this.textBoxHotKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxHotKey.Dock")));
			this.textBoxHotKey.Enabled = ((bool)(resources.GetObject("textBoxHotKey.Enabled")));
			this.textBoxHotKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxHotKey.Font")));
			this.textBoxHotKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxHotKey.ImeMode")));
			this.textBoxHotKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxHotKey.Location")));
			this.textBoxHotKey.MaxLength = ((int)(resources.GetObject("textBoxHotKey.MaxLength")));
			this.textBoxHotKey.Multiline = ((bool)(resources.GetObject("textBoxHotKey.Multiline")));
			this.textBoxHotKey.Name = "textBoxHotKey";
			this.textBoxHotKey.PasswordChar = ((char)(resources.GetObject("textBoxHotKey.PasswordChar")));
			this.textBoxHotKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxHotKey.RightToLeft")));
			this.textBoxHotKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxHotKey.ScrollBars")));
			this.textBoxHotKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxHotKey.Size")));
			this.textBoxHotKey.TabIndex = ((int)(resources.GetObject("textBoxHotKey.TabIndex")));
			this.textBoxHotKey.Text = resources.GetString("textBoxHotKey.Text");
			this.textBoxHotKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxHotKey.TextAlign")));
			this.textBoxHotKey.Visible = ((bool)(resources.GetObject("textBoxHotKey.Visible")));
			this.textBoxHotKey.WordWrap = ((bool)(resources.GetObject("textBoxHotKey.WordWrap")));
			// 
			// labelHotKey
			// 
			this.labelHotKey.AccessibleDescription = resources.GetString("labelHotKey.AccessibleDescription");
			this.labelHotKey.AccessibleName = resources.GetString("labelHotKey.AccessibleName");
			this.labelHotKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHotKey.Anchor")));
			this.labelHotKey.AutoSize = ((bool)(resources.GetObject("labelHotKey.AutoSize")));
			this.labelHotKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHotKey.Dock")));
			this.labelHotKey.Enabled = ((bool)(resources.GetObject("labelHotKey.Enabled")));
			this.labelHotKey.Font = ((System.Drawing.Font)(resources.GetObject("labelHotKey.Font")));
			this.labelHotKey.Image = ((System.Drawing.Image)(resources.GetObject("labelHotKey.Image")));
			this.labelHotKey.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHotKey.ImageAlign")));
			this.labelHotKey.ImageIndex = ((int)(resources.GetObject("labelHotKey.ImageIndex")));
			this.labelHotKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHotKey.ImeMode")));
			this.labelHotKey.Location = ((System.Drawing.Point)(resources.GetObject("labelHotKey.Location")));
			this.labelHotKey.Name = "labelHotKey";
			this.labelHotKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHotKey.RightToLeft")));
			this.labelHotKey.Size = ((System.Drawing.Size)(resources.GetObject("labelHotKey.Size")));
			this.labelHotKey.TabIndex = ((int)(resources.GetObject("labelHotKey.TabIndex")));
			this.labelHotKey.Text = resources.GetString("labelHotKey.Text");
			this.labelHotKey.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHotKey.TextAlign")));
			this.labelHotKey.Visible = ((bool)(resources.GetObject("labelHotKey.Visible")));
			// 
			// labelListTitle
			// 
			this.labelListTitle.AccessibleDescription = resources.GetString("labelListTitle.AccessibleDescription");
			this.labelListTitle.AccessibleName = resources.GetString("labelListTitle.AccessibleName");
			this.labelListTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelListTitle.Anchor")));
			this.labelListTitle.AutoSize = ((bool)(resources.GetObject("labelListTitle.AutoSize")));
			this.labelListTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelListTitle.Dock")));
			this.labelListTitle.Enabled = ((bool)(resources.GetObject("labelListTitle.Enabled")));
			this.labelListTitle.Font = ((System.Drawing.Font)(resources.GetObject("labelListTitle.Font")));
			this.labelListTitle.Image = ((System.Drawing.Image)(resources.GetObject("labelListTitle.Image")));
			this.labelListTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelListTitle.ImageAlign")));
			this.labelListTitle.ImageIndex = ((int)(resources.GetObject("labelListTitle.ImageIndex")));
			this.labelListTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelListTitle.ImeMode")));
			this.labelListTitle.Location = ((System.Drawing.Point)(resources.GetObject("labelListTitle.Location")));
			this.labelListTitle.Name = "labelListTitle";
			this.labelListTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelListTitle.RightToLeft")));
			this.labelListTitle.Size = ((System.Drawing.Size)(resources.GetObject("labelListTitle.Size")));
			this.labelListTitle.TabIndex = ((int)(resources.GetObject("labelListTitle.TabIndex")));
			this.labelListTitle.Text = resources.GetString("labelListTitle.Text");
			this.labelListTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelListTitle.TextAlign")));
			this.labelListTitle.Visible = ((bool)(resources.GetObject("labelListTitle.Visible")));
			// 
			// UIControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.labelListTitle);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.textBoxHotKey);
			this.Controls.Add(this.labelHotKey);
			this.Controls.Add(this.listViewVersion);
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

		private void listViewVersion_SubItemPrePaint(object sender, CustomDrawEventArgs e)
		{
			// A subitem that starts at x = 0 (the first column, when the list is not scrolled)
			// keeps the default text drawing.
			if (e.nmcd.rc.left == 0) 
			{
				return;
			}

			using (Graphics graphics = Graphics.FromHdc(e.nmcd.hdc)) 
			{
				using (Brush brush = new SolidBrush((Color)this.listViewVersion.Items[e.nmcd.dwItemSpec].Tag)) 
				{
					Rectangle boundsItem	= listViewVersion.GetItemRect(e.nmcd.dwItemSpec, ItemBoundsPortion.Entire);
					// The height comes from the whole item and the width from this subitem, so the
					// fill covers the full row height of its column.
					Rectangle bounds		= Rectangle.FromLTRB(e.nmcd.rc.left, boundsItem.Top, e.nmcd.rc.right, boundsItem.Bottom);
					graphics.FillRectangle(brush, bounds);
				}
			}
			// Skipping default drawing keeps the control from painting text over the fill.
			e.result = CDRF.SKIPDEFAULT;
		}

		private void listViewVersion_PrePaint(object sender, CustomDrawEventArgs e)
		{
			// Asking for item notifications here lets ItemPrePaint ask for subitem ones. Without
			// this chain, SubItemPrePaint never runs.
			e.result = CDRF.NOTIFYITEMDRAW;
		}

		private void listViewVersion_ItemPrePaint(object sender, CustomDrawEventArgs e)
		{
			e.result = CDRF.NOTIFYSUBITEMDRAW;
		}

		private void listViewVersion_DoubleClick(object sender, EventArgs e)
		{
			// DoubleClick has no coordinates, so the item is found by hit-testing the current
			// cursor position.
			Point point = this.listViewVersion.PointToClient(MousePosition);
			ListViewItem item = this.listViewVersion.GetItemAt(point.X, point.Y);
			if (item == null) 
			{
				return;
			}

			this.colorDialogVersion.Color = (Color)item.Tag;
			// If the dialog is cancelled, the old Tag is kept.
			if (this.colorDialogVersion.ShowDialog(this) != DialogResult.OK) 
			{
				return;
			}

			item.Tag = this.colorDialogVersion.Color;
			// Repaints the list so the new color shows at once.
			this.listViewVersion.Invalidate();
		}
	}
}
