/*
 * A Windows Forms control that edits a hot key and a list of texture formats, each paired with a
 * colour, and turns them into an XML string and back through the Config property. Loading reads
 * the root element's HotKey attribute and its Texture elements into list items; each item's Tag
 * holds its Color, and saving walks the items to rebuild the XML. Format codes below 256 are shown
 * as Format enum names, and larger codes as four characters packed one per byte. The menu handlers
 * and the double-click handler share the contextitem field. The list's custom-draw events paint
 * the colour column as filled rectangles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using DXCTPlugin;

namespace TextureFormatDisplayUI
{
	/// <summary>
	/// Configuration control for the texture format display plugin.
	/// </summary>
	public class UIControl : UserControl, DXCTPlugin.IUIControl
	{
		private DXCTPlugin.CustomDrawListView.EventListView listViewFormats;
		private System.Windows.Forms.ColumnHeader columnHeaderFormat;
		private System.Windows.Forms.ColumnHeader columnHeaderColor;
		private System.Windows.Forms.ContextMenu contextMenuFormats;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.MenuItem menuItemProps;
        private System.ComponentModel.IContainer components;
		private Label labelTitle;
		private TextBox textBoxHotKey;
		private Label labelHotKey;
		private Label labelDescription;
		private Button buttonDelete;
		private Button buttonNew;
		private MenuItem menuItem1;
		private ToolTipLibrary.BallonToolTip ballonToolTip;

		public UIControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// update strings with localized resources
			meldaren.Resources.ResourceManager resmgr = new meldaren.Resources.ResourceManager(typeof(UIControl));
			// Runs after InitializeComponent, since it works on the controls and tooltip that call
			// creates.
			resmgr.SetPropertiesFromResources(this.Controls, this.ballonToolTip);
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

		#region Implementation of IUIControl
		/// <summary>
		/// The getter rebuilds the XML from the current list each time; the setter replaces the hot
		/// key and the whole list.
		/// </summary>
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
		/// Any exception is swallowed. If a Texture element fails to parse after Clear, the items
		/// loaded before it stay in the list. GetElementsByTagName also matches Texture elements
		/// nested at any depth.
		/// </summary>
		protected void LoadXml(string xml)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				XmlElement plugin = doc.DocumentElement;
				if(plugin == null)
				{
					return;
				}
				this.textBoxHotKey.Text = plugin.GetAttribute("HotKey");
				this.listViewFormats.Items.Clear();
				foreach(XmlElement tex in plugin.GetElementsByTagName("Texture"))
				{
					LoadTexture(tex);
				}
			}
			catch
			{

			}
		}

		protected void LoadTexture(XmlElement element)
		{
			string formatstr = element.GetAttribute("Format");
			string valuestr = element.GetAttribute("Color");
			// A Texture element missing either attribute is skipped without adding an item.
			if(formatstr.Length == 0 || valuestr.Length == 0)
			{
				return;
			}

			// The code is read as a signed int and reinterpreted as unsigned, so "-1" becomes
			// 0xFFFFFFFF and is shown as four characters. A non-numeric string throws, and LoadXml
			// catches it.
			ListViewItem newitem = this.listViewFormats.Items.Add(GetFormatName((UInt32)Convert.ToInt32(formatstr)));
			newitem.SubItems.Add(valuestr);
			// The number text is shown as given, while the Tag drives painting; "-16777216"
			// (0xFF000000) gives opaque black.
			newitem.Tag = Color.FromArgb(Convert.ToInt32(valuestr));
		}

		/// <summary>
		/// Writes the format and colour numbers in the same form LoadXml reads. It needs every
		/// item's Tag to be a Color, which each add path sets.
		/// </summary>
		protected string GetXmlConfig()
		{
			XmlDocument doc = new XmlDocument();

			XmlElement plugin = doc.CreateElement("Plugin");
			plugin.SetAttribute("Type", "TextureFormatDisplay");
			plugin.SetAttribute("HotKey", this.textBoxHotKey.Text);
			doc.AppendChild(plugin);

			// One Texture element per item: the format code and the colour as its ARGB value.
			foreach(ListViewItem item in this.listViewFormats.Items)
			{
				XmlElement texture = doc.CreateElement("Texture");
				texture.SetAttribute("Format", GetFormat(item.Text).ToString());
				texture.SetAttribute("Color", ((Color)item.Tag).ToArgb().ToString());
				plugin.AppendChild(texture);
			}
			return doc.InnerXml;
		}

		/// <summary>
		/// Tries an enum name first, and Enum.Parse also accepts a numeric string. Otherwise a
		/// four-character name is packed high byte first: "DXT1" gives 0x44&lt;&lt;24 |
		/// 0x58&lt;&lt;16 | 0x54&lt;&lt;8 | 0x31 = 0x44585431. Any other string gives 0.
		/// </summary>
		protected int GetFormat(string name)
		{
			try
			{
				return (int)System.Enum.Parse(typeof(Format), name);
			}
			catch
			{
			}

			if(name.Length == 4)
			{
				int format = 0;
				format |= name[0] << 24;
				format |= name[1] << 16;
				format |= name[2] << 8;
				format |= name[3];
				return format;
			}

			return 0;
		}

		/// <summary>
		/// Does the reverse of GetFormat: 0x44585431 unpacks high byte first to "DXT1". A value
		/// under 256 with no enum name prints as its number.
		/// </summary>
		protected string GetFormatName(UInt32 format)
		{
			if(format < 256)
			{
				return ((Format)format).ToString();
			}
			else
			{
				string result = string.Empty;
				result += (char)(format >> 24);
				result += (char)((format >> 16) & 0xFF);
				result += (char)((format >> 8) & 0xFF);
				result += (char)(format & 0xFF);
				return result;
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UIControl));
            this.listViewFormats = new DXCTPlugin.CustomDrawListView.EventListView();
            this.columnHeaderFormat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColor = new System.Windows.Forms.ColumnHeader();
            this.contextMenuFormats = new System.Windows.Forms.ContextMenu();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemProps = new System.Windows.Forms.MenuItem();
            this.labelTitle = new System.Windows.Forms.Label();
            this.textBoxHotKey = new System.Windows.Forms.TextBox();
            this.labelHotKey = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.ballonToolTip = new ToolTipLibrary.BallonToolTip(this.components);
            this.SuspendLayout();
            // 
            // listViewFormats
            // 
            this.listViewFormats.AccessibleDescription = resources.GetString("listViewFormats.AccessibleDescription");
            this.listViewFormats.AccessibleName = resources.GetString("listViewFormats.AccessibleName");
            this.listViewFormats.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewFormats.Alignment")));
            this.listViewFormats.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewFormats.Anchor")));
            this.listViewFormats.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewFormats.BackgroundImage")));
            this.listViewFormats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFormat,
            this.columnHeaderColor});
            this.listViewFormats.ContextMenu = this.contextMenuFormats;
            this.listViewFormats.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewFormats.Dock")));
            this.listViewFormats.Enabled = ((bool)(resources.GetObject("listViewFormats.Enabled")));
            this.listViewFormats.Font = ((System.Drawing.Font)(resources.GetObject("listViewFormats.Font")));
            this.listViewFormats.FullRowSelect = true;
            this.listViewFormats.HideSelection = false;
            this.listViewFormats.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewFormats.ImeMode")));
            this.listViewFormats.LabelWrap = ((bool)(resources.GetObject("listViewFormats.LabelWrap")));
            this.listViewFormats.Location = ((System.Drawing.Point)(resources.GetObject("listViewFormats.Location")));
            this.listViewFormats.Name = "listViewFormats";
            this.listViewFormats.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewFormats.RightToLeft")));
            this.listViewFormats.Size = ((System.Drawing.Size)(resources.GetObject("listViewFormats.Size")));
            this.listViewFormats.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewFormats.TabIndex = ((int)(resources.GetObject("listViewFormats.TabIndex")));
            this.listViewFormats.Text = resources.GetString("listViewFormats.Text");
            this.listViewFormats.View = System.Windows.Forms.View.Details;
            this.listViewFormats.Visible = ((bool)(resources.GetObject("listViewFormats.Visible")));
            this.listViewFormats.ItemPrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewFormats_ItemPrePaint);
            this.listViewFormats.DoubleClick += new System.EventHandler(this.listViewFormats_DoubleClick);
            this.listViewFormats.PrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewFormats_PrePaint);
            this.listViewFormats.SubItemPrePaint += new DXCTPlugin.CustomDrawListView.CustomDrawEventHandler(this.listViewFormats_SubItemPrePaint);
            // 
            // columnHeaderFormat
            // 
            this.columnHeaderFormat.Text = resources.GetString("columnHeaderFormat.Text");
            this.columnHeaderFormat.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderFormat.TextAlign")));
            this.columnHeaderFormat.Width = ((int)(resources.GetObject("columnHeaderFormat.Width")));
            // 
            // columnHeaderColor
            // 
            this.columnHeaderColor.Text = resources.GetString("columnHeaderColor.Text");
            this.columnHeaderColor.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderColor.TextAlign")));
            this.columnHeaderColor.Width = ((int)(resources.GetObject("columnHeaderColor.Width")));
            // 
            // contextMenuFormats
            // 
            this.contextMenuFormats.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNew,
            this.menuItemDelete,
            this.menuItem1,
            this.menuItemProps});
            this.contextMenuFormats.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuFormats.RightToLeft")));
            this.contextMenuFormats.Popup += new System.EventHandler(this.contextMenuFormats_Popup);
            // 
            // menuItemNew
            // 
            this.menuItemNew.Enabled = ((bool)(resources.GetObject("menuItemNew.Enabled")));
            this.menuItemNew.Index = 0;
            this.menuItemNew.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNew.Shortcut")));
            this.menuItemNew.ShowShortcut = ((bool)(resources.GetObject("menuItemNew.ShowShortcut")));
            this.menuItemNew.Text = resources.GetString("menuItemNew.Text");
            this.menuItemNew.Visible = ((bool)(resources.GetObject("menuItemNew.Visible")));
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Enabled = ((bool)(resources.GetObject("menuItemDelete.Enabled")));
            this.menuItemDelete.Index = 1;
            this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
            this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
            this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
            this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 2;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // menuItemProps
            // 
            this.menuItemProps.Enabled = ((bool)(resources.GetObject("menuItemProps.Enabled")));
            this.menuItemProps.Index = 3;
            this.menuItemProps.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemProps.Shortcut")));
            this.menuItemProps.ShowShortcut = ((bool)(resources.GetObject("menuItemProps.ShowShortcut")));
            this.menuItemProps.Text = resources.GetString("menuItemProps.Text");
            this.menuItemProps.Visible = ((bool)(resources.GetObject("menuItemProps.Visible")));
            this.menuItemProps.Click += new System.EventHandler(this.menuItemProps_Click);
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
            // labelDescription
            // 
            this.labelDescription.AccessibleDescription = resources.GetString("labelDescription.AccessibleDescription");
            this.labelDescription.AccessibleName = resources.GetString("labelDescription.AccessibleName");
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDescription.Anchor")));
            this.labelDescription.AutoSize = ((bool)(resources.GetObject("labelDescription.AutoSize")));
            this.labelDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDescription.Dock")));
            this.labelDescription.Enabled = ((bool)(resources.GetObject("labelDescription.Enabled")));
            this.labelDescription.Font = ((System.Drawing.Font)(resources.GetObject("labelDescription.Font")));
            this.labelDescription.Image = ((System.Drawing.Image)(resources.GetObject("labelDescription.Image")));
            this.labelDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDescription.ImageAlign")));
            this.labelDescription.ImageIndex = ((int)(resources.GetObject("labelDescription.ImageIndex")));
            this.labelDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDescription.ImeMode")));
            this.labelDescription.Location = ((System.Drawing.Point)(resources.GetObject("labelDescription.Location")));
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDescription.RightToLeft")));
            this.labelDescription.Size = ((System.Drawing.Size)(resources.GetObject("labelDescription.Size")));
            this.labelDescription.TabIndex = ((int)(resources.GetObject("labelDescription.TabIndex")));
            this.labelDescription.Text = resources.GetString("labelDescription.Text");
            this.labelDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDescription.TextAlign")));
            this.labelDescription.Visible = ((bool)(resources.GetObject("labelDescription.Visible")));
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleDescription = resources.GetString("buttonDelete.AccessibleDescription");
            this.buttonDelete.AccessibleName = resources.GetString("buttonDelete.AccessibleName");
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDelete.Anchor")));
            this.buttonDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDelete.BackgroundImage")));
            this.buttonDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDelete.Dock")));
            this.buttonDelete.Enabled = ((bool)(resources.GetObject("buttonDelete.Enabled")));
            this.buttonDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDelete.FlatStyle")));
            this.buttonDelete.Font = ((System.Drawing.Font)(resources.GetObject("buttonDelete.Font")));
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDelete.ImageAlign")));
            this.buttonDelete.ImageIndex = ((int)(resources.GetObject("buttonDelete.ImageIndex")));
            this.buttonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDelete.ImeMode")));
            this.buttonDelete.Location = ((System.Drawing.Point)(resources.GetObject("buttonDelete.Location")));
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDelete.RightToLeft")));
            this.buttonDelete.Size = ((System.Drawing.Size)(resources.GetObject("buttonDelete.Size")));
            this.buttonDelete.TabIndex = ((int)(resources.GetObject("buttonDelete.TabIndex")));
            this.buttonDelete.Text = resources.GetString("buttonDelete.Text");
            this.buttonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDelete.TextAlign")));
            this.buttonDelete.Visible = ((bool)(resources.GetObject("buttonDelete.Visible")));
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.AccessibleDescription = resources.GetString("buttonNew.AccessibleDescription");
            this.buttonNew.AccessibleName = resources.GetString("buttonNew.AccessibleName");
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonNew.Anchor")));
            this.buttonNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonNew.BackgroundImage")));
            this.buttonNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonNew.Dock")));
            this.buttonNew.Enabled = ((bool)(resources.GetObject("buttonNew.Enabled")));
            this.buttonNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonNew.FlatStyle")));
            this.buttonNew.Font = ((System.Drawing.Font)(resources.GetObject("buttonNew.Font")));
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNew.ImageAlign")));
            this.buttonNew.ImageIndex = ((int)(resources.GetObject("buttonNew.ImageIndex")));
            this.buttonNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonNew.ImeMode")));
            this.buttonNew.Location = ((System.Drawing.Point)(resources.GetObject("buttonNew.Location")));
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonNew.RightToLeft")));
            this.buttonNew.Size = ((System.Drawing.Size)(resources.GetObject("buttonNew.Size")));
            this.buttonNew.TabIndex = ((int)(resources.GetObject("buttonNew.TabIndex")));
            this.buttonNew.Text = resources.GetString("buttonNew.Text");
            this.buttonNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonNew.TextAlign")));
            this.buttonNew.Visible = ((bool)(resources.GetObject("buttonNew.Visible")));
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // UIControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.textBoxHotKey);
            this.Controls.Add(this.labelHotKey);
            this.Controls.Add(this.listViewFormats);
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

		#region List event handlers
		/// <summary>
		/// Set when the context menu opens or on double-click. Delete and Properties act on this
		/// item, not on the selection.
		/// </summary>
		protected ListViewItem contextitem = null;
		private void contextMenuFormats_Popup(object sender, System.EventArgs e) {
			// check if an item is at this position
			Point p = this.listViewFormats.PointToClient(Control.MousePosition);
			// Null over empty space, which disables Delete and Properties.
			contextitem = this.listViewFormats.GetItemAt(p.X, p.Y);

			// disable menu items
			menuItemDelete.Enabled = (contextitem != null);
			menuItemProps.Enabled = (contextitem != null);
		}

		private void menuItemNew_Click(object sender, System.EventArgs e) {
			// show form
			EditTextureForm dlg = new EditTextureForm(string.Empty, Color.Black);

			if(dlg.ShowDialog() == DialogResult.OK) {
				// add info to listview
				ListViewItem item = this.listViewFormats.Items.Add(dlg.Format);
				// This text is never shown, because SubItemPrePaint paints over the colour cell
				// and skips default drawing.
				item.SubItems.Add("Color");
				item.Tag = dlg.Color;
		  }
		}

		private void menuItemDelete_Click(object sender, System.EventArgs e) {
			// delete item
			if(contextitem != null) {
				this.listViewFormats.Items.Remove(contextitem);
			}
		}

		private void menuItemProps_Click(object sender, System.EventArgs e) {
			if(contextitem != null) {
				// SubItems[0] is the item's own text, the format name.
				EditTextureForm dlg = new EditTextureForm(contextitem.SubItems[0].Text, (Color)contextitem.Tag);

				if(dlg.ShowDialog() == DialogResult.OK) {
					contextitem.Tag = dlg.Color;
					contextitem.SubItems[0].Text = dlg.Format;
				}
			}
		}

		private void listViewFormats_DoubleClick(object sender, System.EventArgs e) {
			// check if an item is at this position
			Point p = this.listViewFormats.PointToClient(Control.MousePosition);
			contextitem = this.listViewFormats.GetItemAt(p.X, p.Y);

			// if we are over an item - edit it
			if(contextitem != null) {
				this.menuItemProps_Click(this.listViewFormats, new EventArgs());
			}
		}

		/// <summary>
		/// Together with PrePaint this makes the list raise SubItemPrePaint for each cell.
		/// </summary>
		private void listViewFormats_ItemPrePaint(object sender, DXCTPlugin.CustomDrawListView.CustomDrawEventArgs e) {
			// request other event
			e.result = DXCTPlugin.CustomDrawListView.CDRF.NOTIFYSUBITEMDRAW;
		}

		/// <summary>
		/// Opting into item notifications is needed before ItemPrePaint fires.
		/// </summary>
		private void listViewFormats_PrePaint(object sender, DXCTPlugin.CustomDrawListView.CustomDrawEventArgs e) {
			// request other event
			e.result = DXCTPlugin.CustomDrawListView.CDRF.NOTIFYITEMDRAW;
		}

		/// <summary>
		/// Cells whose rectangle starts at x = 0, the first column, keep default drawing. Other
		/// cells are filled with the item's Tag colour at the full row height; dwItemSpec indexes
		/// Items.
		/// </summary>
		private void listViewFormats_SubItemPrePaint(object sender, DXCTPlugin.CustomDrawListView.CustomDrawEventArgs e) {
			// draw color rectangle
			if(e.nmcd.rc.left == 0) return;

            using (Graphics gx = Graphics.FromHdc(e.nmcd.hdc)) {
                Brush brush = new SolidBrush((Color)this.listViewFormats.Items[e.nmcd.dwItemSpec].Tag);
                Rectangle rcLabel = listViewFormats.GetItemRect(e.nmcd.dwItemSpec, System.Windows.Forms.ItemBoundsPortion.Entire);
                Rectangle rcColor = Rectangle.FromLTRB(e.nmcd.rc.left, rcLabel.Top, e.nmcd.rc.right, rcLabel.Bottom);
                gx.FillRectangle(brush, rcColor);
                brush.Dispose();
            }

			// skip default drawing
			e.result = DXCTPlugin.CustomDrawListView.CDRF.SKIPDEFAULT;
		}
		#endregion

		private void buttonNew_Click(object sender, System.EventArgs e) {
			// The button shares the menu's add dialog.
			menuItemNew_Click(sender, e);
		}

		private void buttonDelete_Click(object sender, System.EventArgs e) {
			// Does nothing unless exactly one item is selected.
			if(this.listViewFormats.SelectedItems.Count != 1)
				return;

			this.listViewFormats.Items.Remove(this.listViewFormats.SelectedItems[0]);
		}
	}
}
