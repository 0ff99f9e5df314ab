/*
 * Runs the main window that manages launch profiles: each .dxtp file in the Config folder beside
 * the executable becomes an ApplicationConfig attached to a row of the project list, and UI
 * plugins are loaded from *.dxpui assemblies under Plugins. Selecting a row fills the controls
 * from its config, and GetConfigInformation copies edits back. A config is saved to disk when the
 * selection moves, when it is started and when the form closes. currentItem, currentplugin and
 * currenttype hold the shared edit state, and settingInformations keeps change handlers quiet
 * while the form is being filled.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using DXCTPlugin;

namespace DXTControl
{
	/// <summary>
	/// Passes itself as the IConfigHost to every ApplicationConfig it creates, so each project
	/// reaches the paths, plugin list and auto-detection counter of this form.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form, IConfigHost
	{
		public const int WM_SYSCOMMAND = 0x0112;
		public const int MF_SEPARATOR = 0x00000800;
		public const int MF_STRING = 0x00000000;
		/// <summary>
		/// Command id of the About entry appended to the system menu in Form1_Load; WndProc
		/// compares the WM_SYSCOMMAND wParam against this same value.
		/// </summary>
		public const int IDM_ABOUT = 1000;

		[DllImport("user32.dll")]
		private static extern bool AppendMenu(IntPtr hMenu,            // handle to menu
			int wFlags,              // behavior flags
			int wIDNewItem,          // menu item identifier or handle to drop-down menu or submenu
			string lpNewItem        // menu item content or bitmap
			);

		[DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(IntPtr hWnd,          // window to copy
			bool bRevert       // reset to original
			);

		/// <summary>
		/// Native switch driven only by the reference count in AddAutoDetection and
		/// RemoveAutoDetection.
		/// </summary>
		[DllImport("DXT.dll", SetLastError = true)]
		private static extern void SetAutoDetection(
			bool on
			);


		[DllImport("DXT.dll")]
		private static extern void Init();


		/// <summary>
		/// Plugin control now shown in panel, or null; it is one of the cached controls in
		/// plugincontrols.
		/// </summary>
		protected Control currentplugin;
		/// <summary>
		/// Project row whose ApplicationConfig the form is editing; null when no project is
		/// selected, which the handlers check before touching its Tag.
		/// </summary>
		protected ListViewItem currentItem;
		protected string configpath;
		protected string apppath;
		/// <summary>
		/// Full path of DX9Tweak.dat in the executable's folder, exposed through DX9TweakDll.
		/// </summary>
		protected string pathDX9TweakDll;

		private System.Windows.Forms.Button buttonBrowseDXPath;
		private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxDXPath;
		private System.Windows.Forms.TextBox textBoxArg;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.CheckedListBox checkedListBoxPlugins;
		private System.Windows.Forms.ColumnHeader columnHeaderProgram;
		private System.Windows.Forms.ImageList imageListPrograms;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem menuItemStart;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.NotifyIcon notifyIcon;

		private System.Windows.Forms.ContextMenu contextMenuNotify;
		private System.Windows.Forms.MenuItem menuItemNotifyShow;
		private System.Windows.Forms.MenuItem menuItemNotifyClose;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemNotifyStart;
		private XPExplorerBar.Expando projectsPane;
		private System.Windows.Forms.ColumnHeader columnHeaderActiv;
		private System.Windows.Forms.ColumnHeader columnHeaderPath;
		private XPExplorerBar.TaskPane taskPane;
		private System.Windows.Forms.ColumnHeader columnHeaderArguments;
		private XPExplorerBar.Expando projectPropertiesPane;
		private XPExplorerBar.Expando modulesPane;
		
		private XPExplorerBar.Expando modulesPropertiesPane;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonDeleteProject;
		private ToolTipLibrary.BallonToolTip ballonToolTip;
      private System.Windows.Forms.ListView listViewProjects;
      private System.Windows.Forms.Label labelWorkpath;
      private System.Windows.Forms.Label labelArguments;
      private System.Windows.Forms.Label labelPath;
      private System.Windows.Forms.Label labelName;
      private System.Windows.Forms.TabControl tabControl1;
      private System.Windows.Forms.TabPage tabPageApp;
      private System.Windows.Forms.TabPage tabPageDX9;
      private System.Windows.Forms.TabPage tabPageDX8;
      private System.Windows.Forms.TabPage tabPageLegacy;
      private System.Windows.Forms.CheckBox checkBoxLegacyActive;
      private System.Windows.Forms.CheckBox checkBoxD3D8Active;
      private System.Windows.Forms.TabPage tabPageOptions;
      private System.Windows.Forms.CheckBox checkBoxD3D9;
      private System.Windows.Forms.CheckBox checkBoxD3D9X;
      private System.Windows.Forms.ComboBox comboBoxD3D9HookType;
      private System.Windows.Forms.CheckBox checkBoxForwardHook;
      private System.Windows.Forms.CheckBox checkBoxDynLoad;
      private System.Windows.Forms.CheckBox checkBoxDynUnload;
      private System.Windows.Forms.CheckBox checkBoxForceDX9;
		private System.Windows.Forms.MenuItem menuItemNew;

		public MainForm(bool noShell)
		{
			// retrive the home path
			string path = Environment.GetCommandLineArgs()[0];
			// Cuts the executable name off the first command-line argument. For "C:\Tools\DXT.exe"
			// the last backslash is at 8, so apppath is "C:\Tools" and configpath is
			// "C:\Tools\Config".
			int index = path.LastIndexOf('\\');
			if (index == -1)
				return;
			path = path.Substring(0,index);
			apppath = path;
			// add the config path
			configpath = path+"\\Config";
			pathDX9TweakDll = path + @"\DX9Tweak.dat";

			// if the path do not exists create it
			if (!Directory.Exists(configpath))
				Directory.CreateDirectory(configpath);

			ClearRegistry();

			// shell file extension if program not started with -noshell
			if (!noShell)
				ShellHelper.CreateFileAssociation(".dxtp", "DirectX Tweaker Config", Environment.GetCommandLineArgs()[0]);

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Uses the form-level resources field, which field initializers create before this
			// constructor body runs.
			resources.SetPropertiesFromResources(this);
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

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.listViewProjects = new System.Windows.Forms.ListView();
			this.columnHeaderProgram = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderActiv = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderArguments = new System.Windows.Forms.ColumnHeader();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemStart = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.imageListPrograms = new System.Windows.Forms.ImageList(this.components);
			this.buttonBrowseDXPath = new System.Windows.Forms.Button();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.textBoxDXPath = new System.Windows.Forms.TextBox();
			this.labelWorkpath = new System.Windows.Forms.Label();
			this.textBoxArg = new System.Windows.Forms.TextBox();
			this.labelArguments = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.labelPath = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelName = new System.Windows.Forms.Label();
			this.panel = new System.Windows.Forms.Panel();
			this.checkedListBoxPlugins = new System.Windows.Forms.CheckedListBox();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuNotify = new System.Windows.Forms.ContextMenu();
			this.menuItemNotifyStart = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemNotifyShow = new System.Windows.Forms.MenuItem();
			this.menuItemNotifyClose = new System.Windows.Forms.MenuItem();
			this.taskPane = new XPExplorerBar.TaskPane();
			this.projectsPane = new XPExplorerBar.Expando();
			this.buttonStart = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonDeleteProject = new System.Windows.Forms.Button();
			this.projectPropertiesPane = new XPExplorerBar.Expando();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageApp = new System.Windows.Forms.TabPage();
			this.tabPageDX9 = new System.Windows.Forms.TabPage();
			this.checkBoxForceDX9 = new System.Windows.Forms.CheckBox();
			this.comboBoxD3D9HookType = new System.Windows.Forms.ComboBox();
			this.checkBoxD3D9X = new System.Windows.Forms.CheckBox();
			this.checkBoxD3D9 = new System.Windows.Forms.CheckBox();
			this.tabPageDX8 = new System.Windows.Forms.TabPage();
			this.checkBoxD3D8Active = new System.Windows.Forms.CheckBox();
			this.tabPageLegacy = new System.Windows.Forms.TabPage();
			this.checkBoxLegacyActive = new System.Windows.Forms.CheckBox();
			this.tabPageOptions = new System.Windows.Forms.TabPage();
			this.checkBoxDynUnload = new System.Windows.Forms.CheckBox();
			this.checkBoxDynLoad = new System.Windows.Forms.CheckBox();
			this.checkBoxForwardHook = new System.Windows.Forms.CheckBox();
			this.modulesPane = new XPExplorerBar.Expando();
			this.modulesPropertiesPane = new XPExplorerBar.Expando();
			((System.ComponentModel.ISupportInitialize)(this.taskPane)).BeginInit();
			this.taskPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.projectsPane)).BeginInit();
			this.projectsPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.projectPropertiesPane)).BeginInit();
			this.projectPropertiesPane.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPageApp.SuspendLayout();
			this.tabPageDX9.SuspendLayout();
			this.tabPageDX8.SuspendLayout();
			this.tabPageLegacy.SuspendLayout();
			this.tabPageOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.modulesPane)).BeginInit();
			this.modulesPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.modulesPropertiesPane)).BeginInit();
			this.modulesPropertiesPane.SuspendLayout();
			this.SuspendLayout();
			// 
			// listViewProjects
			// 
			this.listViewProjects.AccessibleDescription = resources.GetString("listViewProjects.AccessibleDescription");
			this.listViewProjects.AccessibleName = resources.GetString("listViewProjects.AccessibleName");
			this.listViewProjects.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewProjects.Alignment")));
			this.listViewProjects.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewProjects.Anchor")));
			this.listViewProjects.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewProjects.BackgroundImage")));
			this.listViewProjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeaderProgram,
																								this.columnHeaderActiv,
																								this.columnHeaderPath,
																								this.columnHeaderArguments});
			this.listViewProjects.ContextMenu = this.contextMenu;
			this.listViewProjects.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewProjects.Dock")));
			this.listViewProjects.Enabled = ((bool)(resources.GetObject("listViewProjects.Enabled")));
			this.listViewProjects.Font = ((System.Drawing.Font)(resources.GetObject("listViewProjects.Font")));
			this.listViewProjects.FullRowSelect = true;
			this.listViewProjects.HideSelection = false;
			this.listViewProjects.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewProjects.ImeMode")));
			this.listViewProjects.LabelWrap = ((bool)(resources.GetObject("listViewProjects.LabelWrap")));
			this.listViewProjects.LargeImageList = this.imageListPrograms;
			this.listViewProjects.Location = ((System.Drawing.Point)(resources.GetObject("listViewProjects.Location")));
			this.listViewProjects.MultiSelect = false;
			this.listViewProjects.Name = "listViewProjects";
			this.listViewProjects.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewProjects.RightToLeft")));
			this.listViewProjects.Size = ((System.Drawing.Size)(resources.GetObject("listViewProjects.Size")));
			this.listViewProjects.SmallImageList = this.imageListPrograms;
			this.listViewProjects.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewProjects.TabIndex = ((int)(resources.GetObject("listViewProjects.TabIndex")));
			this.listViewProjects.Text = resources.GetString("listViewProjects.Text");
			this.listViewProjects.View = System.Windows.Forms.View.Details;
			this.listViewProjects.Visible = ((bool)(resources.GetObject("listViewProjects.Visible")));
			this.listViewProjects.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewProjects_MouseDown);
			this.listViewProjects.DoubleClick += new System.EventHandler(this.listViewProjects_DoubleClick);
			this.listViewProjects.SelectedIndexChanged += new System.EventHandler(this.listViewProjects_SelectedIndexChanged);
			// 
			// columnHeaderProgram
			// 
			this.columnHeaderProgram.Text = resources.GetString("columnHeaderProgram.Text");
			this.columnHeaderProgram.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderProgram.TextAlign")));
			this.columnHeaderProgram.Width = ((int)(resources.GetObject("columnHeaderProgram.Width")));
			// 
			// columnHeaderActiv
			// 
			this.columnHeaderActiv.Text = resources.GetString("columnHeaderActiv.Text");
			this.columnHeaderActiv.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderActiv.TextAlign")));
			this.columnHeaderActiv.Width = ((int)(resources.GetObject("columnHeaderActiv.Width")));
			// 
			// columnHeaderPath
			// 
			this.columnHeaderPath.Text = resources.GetString("columnHeaderPath.Text");
			this.columnHeaderPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderPath.TextAlign")));
			this.columnHeaderPath.Width = ((int)(resources.GetObject("columnHeaderPath.Width")));
			// 
			// columnHeaderArguments
			// 
			this.columnHeaderArguments.Text = resources.GetString("columnHeaderArguments.Text");
			this.columnHeaderArguments.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderArguments.TextAlign")));
			this.columnHeaderArguments.Width = ((int)(resources.GetObject("columnHeaderArguments.Width")));
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuItemStart,
																						this.menuItem2,
																						this.menuItemNew,
																						this.menuItemDelete});
			this.contextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenu.RightToLeft")));
			// 
			// menuItemStart
			// 
			this.menuItemStart.Enabled = ((bool)(resources.GetObject("menuItemStart.Enabled")));
			this.menuItemStart.Index = 0;
			this.menuItemStart.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemStart.Shortcut")));
			this.menuItemStart.ShowShortcut = ((bool)(resources.GetObject("menuItemStart.ShowShortcut")));
			this.menuItemStart.Text = resources.GetString("menuItemStart.Text");
			this.menuItemStart.Visible = ((bool)(resources.GetObject("menuItemStart.Visible")));
			this.menuItemStart.Click += new System.EventHandler(this.menuItemStart_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 1;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			// 
			// menuItemNew
			// 
			this.menuItemNew.Enabled = ((bool)(resources.GetObject("menuItemNew.Enabled")));
			this.menuItemNew.Index = 2;
			this.menuItemNew.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNew.Shortcut")));
			this.menuItemNew.ShowShortcut = ((bool)(resources.GetObject("menuItemNew.ShowShortcut")));
			this.menuItemNew.Text = resources.GetString("menuItemNew.Text");
			this.menuItemNew.Visible = ((bool)(resources.GetObject("menuItemNew.Visible")));
			this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// menuItemDelete
			// 
			this.menuItemDelete.Enabled = ((bool)(resources.GetObject("menuItemDelete.Enabled")));
			this.menuItemDelete.Index = 3;
			this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
			this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
			this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
			this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// imageListPrograms
			// 
			this.imageListPrograms.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageListPrograms.ImageSize")));
			this.imageListPrograms.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPrograms.ImageStream")));
			this.imageListPrograms.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// buttonBrowseDXPath
			// 
			this.buttonBrowseDXPath.AccessibleDescription = resources.GetString("buttonBrowseDXPath.AccessibleDescription");
			this.buttonBrowseDXPath.AccessibleName = resources.GetString("buttonBrowseDXPath.AccessibleName");
			this.buttonBrowseDXPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonBrowseDXPath.Anchor")));
			this.buttonBrowseDXPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBrowseDXPath.BackgroundImage")));
			this.buttonBrowseDXPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonBrowseDXPath.Dock")));
			this.buttonBrowseDXPath.Enabled = ((bool)(resources.GetObject("buttonBrowseDXPath.Enabled")));
			this.buttonBrowseDXPath.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonBrowseDXPath.FlatStyle")));
			this.buttonBrowseDXPath.Font = ((System.Drawing.Font)(resources.GetObject("buttonBrowseDXPath.Font")));
			this.buttonBrowseDXPath.Image = ((System.Drawing.Image)(resources.GetObject("buttonBrowseDXPath.Image")));
			this.buttonBrowseDXPath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowseDXPath.ImageAlign")));
			this.buttonBrowseDXPath.ImageIndex = ((int)(resources.GetObject("buttonBrowseDXPath.ImageIndex")));
			this.buttonBrowseDXPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonBrowseDXPath.ImeMode")));
			this.buttonBrowseDXPath.Location = ((System.Drawing.Point)(resources.GetObject("buttonBrowseDXPath.Location")));
			this.buttonBrowseDXPath.Name = "buttonBrowseDXPath";
			this.buttonBrowseDXPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonBrowseDXPath.RightToLeft")));
			this.buttonBrowseDXPath.Size = ((System.Drawing.Size)(resources.GetObject("buttonBrowseDXPath.Size")));
			this.buttonBrowseDXPath.TabIndex = ((int)(resources.GetObject("buttonBrowseDXPath.TabIndex")));
			this.buttonBrowseDXPath.Text = resources.GetString("buttonBrowseDXPath.Text");
			this.buttonBrowseDXPath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowseDXPath.TextAlign")));
			this.buttonBrowseDXPath.Visible = ((bool)(resources.GetObject("buttonBrowseDXPath.Visible")));
			this.buttonBrowseDXPath.Click += new System.EventHandler(this.buttonBrowseDXPath_Click);
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.AccessibleDescription = resources.GetString("buttonBrowse.AccessibleDescription");
			this.buttonBrowse.AccessibleName = resources.GetString("buttonBrowse.AccessibleName");
			this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonBrowse.Anchor")));
			this.buttonBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBrowse.BackgroundImage")));
			this.buttonBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonBrowse.Dock")));
			this.buttonBrowse.Enabled = ((bool)(resources.GetObject("buttonBrowse.Enabled")));
			this.buttonBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonBrowse.FlatStyle")));
			this.buttonBrowse.Font = ((System.Drawing.Font)(resources.GetObject("buttonBrowse.Font")));
			this.buttonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("buttonBrowse.Image")));
			this.buttonBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowse.ImageAlign")));
			this.buttonBrowse.ImageIndex = ((int)(resources.GetObject("buttonBrowse.ImageIndex")));
			this.buttonBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonBrowse.ImeMode")));
			this.buttonBrowse.Location = ((System.Drawing.Point)(resources.GetObject("buttonBrowse.Location")));
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonBrowse.RightToLeft")));
			this.buttonBrowse.Size = ((System.Drawing.Size)(resources.GetObject("buttonBrowse.Size")));
			this.buttonBrowse.TabIndex = ((int)(resources.GetObject("buttonBrowse.TabIndex")));
			this.buttonBrowse.Text = resources.GetString("buttonBrowse.Text");
			this.buttonBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonBrowse.TextAlign")));
			this.buttonBrowse.Visible = ((bool)(resources.GetObject("buttonBrowse.Visible")));
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// textBoxDXPath
			// 
			this.textBoxDXPath.AccessibleDescription = resources.GetString("textBoxDXPath.AccessibleDescription");
			this.textBoxDXPath.AccessibleName = resources.GetString("textBoxDXPath.AccessibleName");
			this.textBoxDXPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxDXPath.Anchor")));
			this.textBoxDXPath.AutoSize = ((bool)(resources.GetObject("textBoxDXPath.AutoSize")));
			this.textBoxDXPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxDXPath.BackgroundImage")));
			this.textBoxDXPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxDXPath.Dock")));
			this.textBoxDXPath.Enabled = ((bool)(resources.GetObject("textBoxDXPath.Enabled")));
			this.textBoxDXPath.Font = ((System.Drawing.Font)(resources.GetObject("textBoxDXPath.Font")));
			this.textBoxDXPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxDXPath.ImeMode")));
			this.textBoxDXPath.Location = ((System.Drawing.Point)(resources.GetObject("textBoxDXPath.Location")));
			this.textBoxDXPath.MaxLength = ((int)(resources.GetObject("textBoxDXPath.MaxLength")));
			this.textBoxDXPath.Multiline = ((bool)(resources.GetObject("textBoxDXPath.Multiline")));
			this.textBoxDXPath.Name = "textBoxDXPath";
			this.textBoxDXPath.PasswordChar = ((char)(resources.GetObject("textBoxDXPath.PasswordChar")));
			this.textBoxDXPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxDXPath.RightToLeft")));
			this.textBoxDXPath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxDXPath.ScrollBars")));
			this.textBoxDXPath.Size = ((System.Drawing.Size)(resources.GetObject("textBoxDXPath.Size")));
			this.textBoxDXPath.TabIndex = ((int)(resources.GetObject("textBoxDXPath.TabIndex")));
			this.textBoxDXPath.Text = resources.GetString("textBoxDXPath.Text");
			this.textBoxDXPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxDXPath.TextAlign")));
			this.textBoxDXPath.Visible = ((bool)(resources.GetObject("textBoxDXPath.Visible")));
			this.textBoxDXPath.WordWrap = ((bool)(resources.GetObject("textBoxDXPath.WordWrap")));
			this.textBoxDXPath.TextChanged += new System.EventHandler(this.textBoxDXPath_TextChanged);
			// 
			// labelWorkpath
			// 
			this.labelWorkpath.AccessibleDescription = resources.GetString("labelWorkpath.AccessibleDescription");
			this.labelWorkpath.AccessibleName = resources.GetString("labelWorkpath.AccessibleName");
			this.labelWorkpath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelWorkpath.Anchor")));
			this.labelWorkpath.AutoSize = ((bool)(resources.GetObject("labelWorkpath.AutoSize")));
			this.labelWorkpath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelWorkpath.Dock")));
			this.labelWorkpath.Enabled = ((bool)(resources.GetObject("labelWorkpath.Enabled")));
			this.labelWorkpath.Font = ((System.Drawing.Font)(resources.GetObject("labelWorkpath.Font")));
			this.labelWorkpath.Image = ((System.Drawing.Image)(resources.GetObject("labelWorkpath.Image")));
			this.labelWorkpath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWorkpath.ImageAlign")));
			this.labelWorkpath.ImageIndex = ((int)(resources.GetObject("labelWorkpath.ImageIndex")));
			this.labelWorkpath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelWorkpath.ImeMode")));
			this.labelWorkpath.Location = ((System.Drawing.Point)(resources.GetObject("labelWorkpath.Location")));
			this.labelWorkpath.Name = "labelWorkpath";
			this.labelWorkpath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelWorkpath.RightToLeft")));
			this.labelWorkpath.Size = ((System.Drawing.Size)(resources.GetObject("labelWorkpath.Size")));
			this.labelWorkpath.TabIndex = ((int)(resources.GetObject("labelWorkpath.TabIndex")));
			this.labelWorkpath.Text = resources.GetString("labelWorkpath.Text");
			this.labelWorkpath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelWorkpath.TextAlign")));
			this.labelWorkpath.Visible = ((bool)(resources.GetObject("labelWorkpath.Visible")));
			// 
			// textBoxArg
			// 
			this.textBoxArg.AccessibleDescription = resources.GetString("textBoxArg.AccessibleDescription");
			this.textBoxArg.AccessibleName = resources.GetString("textBoxArg.AccessibleName");
			this.textBoxArg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxArg.Anchor")));
			this.textBoxArg.AutoSize = ((bool)(resources.GetObject("textBoxArg.AutoSize")));
			this.textBoxArg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxArg.BackgroundImage")));
			this.textBoxArg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxArg.Dock")));
			this.textBoxArg.Enabled = ((bool)(resources.GetObject("textBoxArg.Enabled")));
			this.textBoxArg.Font = ((System.Drawing.Font)(resources.GetObject("textBoxArg.Font")));
			this.textBoxArg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxArg.ImeMode")));
			this.textBoxArg.Location = ((System.Drawing.Point)(resources.GetObject("textBoxArg.Location")));
			this.textBoxArg.MaxLength = ((int)(resources.GetObject("textBoxArg.MaxLength")));
			this.textBoxArg.Multiline = ((bool)(resources.GetObject("textBoxArg.Multiline")));
			this.textBoxArg.Name = "textBoxArg";
			this.textBoxArg.PasswordChar = ((char)(resources.GetObject("textBoxArg.PasswordChar")));
			this.textBoxArg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxArg.RightToLeft")));
			this.textBoxArg.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxArg.ScrollBars")));
			this.textBoxArg.Size = ((System.Drawing.Size)(resources.GetObject("textBoxArg.Size")));
			this.textBoxArg.TabIndex = ((int)(resources.GetObject("textBoxArg.TabIndex")));
			this.textBoxArg.Text = resources.GetString("textBoxArg.Text");
			this.textBoxArg.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxArg.TextAlign")));
			this.textBoxArg.Visible = ((bool)(resources.GetObject("textBoxArg.Visible")));
			this.textBoxArg.WordWrap = ((bool)(resources.GetObject("textBoxArg.WordWrap")));
			this.textBoxArg.TextChanged += new System.EventHandler(this.textBoxArg_TextChanged);
			// 
			// labelArguments
			// 
			this.labelArguments.AccessibleDescription = resources.GetString("labelArguments.AccessibleDescription");
			this.labelArguments.AccessibleName = resources.GetString("labelArguments.AccessibleName");
			this.labelArguments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelArguments.Anchor")));
			this.labelArguments.AutoSize = ((bool)(resources.GetObject("labelArguments.AutoSize")));
			this.labelArguments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelArguments.Dock")));
			this.labelArguments.Enabled = ((bool)(resources.GetObject("labelArguments.Enabled")));
			this.labelArguments.Font = ((System.Drawing.Font)(resources.GetObject("labelArguments.Font")));
			this.labelArguments.Image = ((System.Drawing.Image)(resources.GetObject("labelArguments.Image")));
			this.labelArguments.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelArguments.ImageAlign")));
			this.labelArguments.ImageIndex = ((int)(resources.GetObject("labelArguments.ImageIndex")));
			this.labelArguments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelArguments.ImeMode")));
			this.labelArguments.Location = ((System.Drawing.Point)(resources.GetObject("labelArguments.Location")));
			this.labelArguments.Name = "labelArguments";
			this.labelArguments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelArguments.RightToLeft")));
			this.labelArguments.Size = ((System.Drawing.Size)(resources.GetObject("labelArguments.Size")));
			this.labelArguments.TabIndex = ((int)(resources.GetObject("labelArguments.TabIndex")));
			this.labelArguments.Text = resources.GetString("labelArguments.Text");
			this.labelArguments.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelArguments.TextAlign")));
			this.labelArguments.Visible = ((bool)(resources.GetObject("labelArguments.Visible")));
			// 
			// textBoxPath
			// 
			this.textBoxPath.AccessibleDescription = resources.GetString("textBoxPath.AccessibleDescription");
			this.textBoxPath.AccessibleName = resources.GetString("textBoxPath.AccessibleName");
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
			this.textBoxPath.TextChanged += new System.EventHandler(this.textBoxPath_TextChanged);
			// 
			// labelPath
			// 
			this.labelPath.AccessibleDescription = resources.GetString("labelPath.AccessibleDescription");
			this.labelPath.AccessibleName = resources.GetString("labelPath.AccessibleName");
			this.labelPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPath.Anchor")));
			this.labelPath.AutoSize = ((bool)(resources.GetObject("labelPath.AutoSize")));
			this.labelPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPath.Dock")));
			this.labelPath.Enabled = ((bool)(resources.GetObject("labelPath.Enabled")));
			this.labelPath.Font = ((System.Drawing.Font)(resources.GetObject("labelPath.Font")));
			this.labelPath.Image = ((System.Drawing.Image)(resources.GetObject("labelPath.Image")));
			this.labelPath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPath.ImageAlign")));
			this.labelPath.ImageIndex = ((int)(resources.GetObject("labelPath.ImageIndex")));
			this.labelPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPath.ImeMode")));
			this.labelPath.Location = ((System.Drawing.Point)(resources.GetObject("labelPath.Location")));
			this.labelPath.Name = "labelPath";
			this.labelPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPath.RightToLeft")));
			this.labelPath.Size = ((System.Drawing.Size)(resources.GetObject("labelPath.Size")));
			this.labelPath.TabIndex = ((int)(resources.GetObject("labelPath.TabIndex")));
			this.labelPath.Text = resources.GetString("labelPath.Text");
			this.labelPath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPath.TextAlign")));
			this.labelPath.Visible = ((bool)(resources.GetObject("labelPath.Visible")));
			// 
			// textBoxName
			// 
			this.textBoxName.AccessibleDescription = resources.GetString("textBoxName.AccessibleDescription");
			this.textBoxName.AccessibleName = resources.GetString("textBoxName.AccessibleName");
			this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxName.Anchor")));
			this.textBoxName.AutoSize = ((bool)(resources.GetObject("textBoxName.AutoSize")));
			this.textBoxName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxName.BackgroundImage")));
			this.textBoxName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxName.Dock")));
			this.textBoxName.Enabled = ((bool)(resources.GetObject("textBoxName.Enabled")));
			this.textBoxName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxName.Font")));
			this.textBoxName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxName.ImeMode")));
			this.textBoxName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxName.Location")));
			this.textBoxName.MaxLength = ((int)(resources.GetObject("textBoxName.MaxLength")));
			this.textBoxName.Multiline = ((bool)(resources.GetObject("textBoxName.Multiline")));
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.PasswordChar = ((char)(resources.GetObject("textBoxName.PasswordChar")));
			this.textBoxName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxName.RightToLeft")));
			this.textBoxName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxName.ScrollBars")));
			this.textBoxName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxName.Size")));
			this.textBoxName.TabIndex = ((int)(resources.GetObject("textBoxName.TabIndex")));
			this.textBoxName.Text = resources.GetString("textBoxName.Text");
			this.textBoxName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxName.TextAlign")));
			this.textBoxName.Visible = ((bool)(resources.GetObject("textBoxName.Visible")));
			this.textBoxName.WordWrap = ((bool)(resources.GetObject("textBoxName.WordWrap")));
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelName
			// 
			this.labelName.AccessibleDescription = resources.GetString("labelName.AccessibleDescription");
			this.labelName.AccessibleName = resources.GetString("labelName.AccessibleName");
			this.labelName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelName.Anchor")));
			this.labelName.AutoSize = ((bool)(resources.GetObject("labelName.AutoSize")));
			this.labelName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelName.Dock")));
			this.labelName.Enabled = ((bool)(resources.GetObject("labelName.Enabled")));
			this.labelName.Font = ((System.Drawing.Font)(resources.GetObject("labelName.Font")));
			this.labelName.Image = ((System.Drawing.Image)(resources.GetObject("labelName.Image")));
			this.labelName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelName.ImageAlign")));
			this.labelName.ImageIndex = ((int)(resources.GetObject("labelName.ImageIndex")));
			this.labelName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelName.ImeMode")));
			this.labelName.Location = ((System.Drawing.Point)(resources.GetObject("labelName.Location")));
			this.labelName.Name = "labelName";
			this.labelName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelName.RightToLeft")));
			this.labelName.Size = ((System.Drawing.Size)(resources.GetObject("labelName.Size")));
			this.labelName.TabIndex = ((int)(resources.GetObject("labelName.TabIndex")));
			this.labelName.Text = resources.GetString("labelName.Text");
			this.labelName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelName.TextAlign")));
			this.labelName.Visible = ((bool)(resources.GetObject("labelName.Visible")));
			// 
			// panel
			// 
			this.panel.AccessibleDescription = resources.GetString("panel.AccessibleDescription");
			this.panel.AccessibleName = resources.GetString("panel.AccessibleName");
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel.Anchor")));
			this.panel.AutoScroll = ((bool)(resources.GetObject("panel.AutoScroll")));
			this.panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel.AutoScrollMargin")));
			this.panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel.AutoScrollMinSize")));
			this.panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel.BackgroundImage")));
			this.panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel.Dock")));
			this.panel.Enabled = ((bool)(resources.GetObject("panel.Enabled")));
			this.panel.Font = ((System.Drawing.Font)(resources.GetObject("panel.Font")));
			this.panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel.ImeMode")));
			this.panel.Location = ((System.Drawing.Point)(resources.GetObject("panel.Location")));
			this.panel.Name = "panel";
			this.panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel.RightToLeft")));
			this.panel.Size = ((System.Drawing.Size)(resources.GetObject("panel.Size")));
			this.panel.TabIndex = ((int)(resources.GetObject("panel.TabIndex")));
			this.panel.Text = resources.GetString("panel.Text");
			this.panel.Visible = ((bool)(resources.GetObject("panel.Visible")));
			this.panel.Leave += new System.EventHandler(this.panel_Leave);
			// 
			// checkedListBoxPlugins
			// 
			this.checkedListBoxPlugins.AccessibleDescription = resources.GetString("checkedListBoxPlugins.AccessibleDescription");
			this.checkedListBoxPlugins.AccessibleName = resources.GetString("checkedListBoxPlugins.AccessibleName");
			this.checkedListBoxPlugins.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkedListBoxPlugins.Anchor")));
			this.checkedListBoxPlugins.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkedListBoxPlugins.BackgroundImage")));
			this.checkedListBoxPlugins.ColumnWidth = ((int)(resources.GetObject("checkedListBoxPlugins.ColumnWidth")));
			this.checkedListBoxPlugins.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkedListBoxPlugins.Dock")));
			this.checkedListBoxPlugins.Enabled = ((bool)(resources.GetObject("checkedListBoxPlugins.Enabled")));
			this.checkedListBoxPlugins.Font = ((System.Drawing.Font)(resources.GetObject("checkedListBoxPlugins.Font")));
			this.checkedListBoxPlugins.HorizontalExtent = ((int)(resources.GetObject("checkedListBoxPlugins.HorizontalExtent")));
			this.checkedListBoxPlugins.HorizontalScrollbar = ((bool)(resources.GetObject("checkedListBoxPlugins.HorizontalScrollbar")));
			this.checkedListBoxPlugins.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkedListBoxPlugins.ImeMode")));
			this.checkedListBoxPlugins.IntegralHeight = ((bool)(resources.GetObject("checkedListBoxPlugins.IntegralHeight")));
			this.checkedListBoxPlugins.Location = ((System.Drawing.Point)(resources.GetObject("checkedListBoxPlugins.Location")));
			this.checkedListBoxPlugins.Name = "checkedListBoxPlugins";
			this.checkedListBoxPlugins.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkedListBoxPlugins.RightToLeft")));
			this.checkedListBoxPlugins.ScrollAlwaysVisible = ((bool)(resources.GetObject("checkedListBoxPlugins.ScrollAlwaysVisible")));
			this.checkedListBoxPlugins.Size = ((System.Drawing.Size)(resources.GetObject("checkedListBoxPlugins.Size")));
			this.checkedListBoxPlugins.Sorted = true;
			this.checkedListBoxPlugins.TabIndex = ((int)(resources.GetObject("checkedListBoxPlugins.TabIndex")));
			this.checkedListBoxPlugins.Visible = ((bool)(resources.GetObject("checkedListBoxPlugins.Visible")));
			this.checkedListBoxPlugins.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPlugins_SelectedIndexChanged);
			this.checkedListBoxPlugins.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxPlugins_ItemCheck);
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenu = this.contextMenuNotify;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = resources.GetString("notifyIcon.Text");
			this.notifyIcon.Visible = ((bool)(resources.GetObject("notifyIcon.Visible")));
			this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// contextMenuNotify
			// 
			this.contextMenuNotify.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.menuItemNotifyStart,
																							   this.menuItem1,
																							   this.menuItemNotifyShow,
																							   this.menuItemNotifyClose});
			this.contextMenuNotify.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuNotify.RightToLeft")));
			this.contextMenuNotify.Popup += new System.EventHandler(this.contextMenuNotify_Popup);
			// 
			// menuItemNotifyStart
			// 
			this.menuItemNotifyStart.Enabled = ((bool)(resources.GetObject("menuItemNotifyStart.Enabled")));
			this.menuItemNotifyStart.Index = 0;
			this.menuItemNotifyStart.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNotifyStart.Shortcut")));
			this.menuItemNotifyStart.ShowShortcut = ((bool)(resources.GetObject("menuItemNotifyStart.ShowShortcut")));
			this.menuItemNotifyStart.Text = resources.GetString("menuItemNotifyStart.Text");
			this.menuItemNotifyStart.Visible = ((bool)(resources.GetObject("menuItemNotifyStart.Visible")));
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 1;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItemNotifyShow
			// 
			this.menuItemNotifyShow.DefaultItem = true;
			this.menuItemNotifyShow.Enabled = ((bool)(resources.GetObject("menuItemNotifyShow.Enabled")));
			this.menuItemNotifyShow.Index = 2;
			this.menuItemNotifyShow.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNotifyShow.Shortcut")));
			this.menuItemNotifyShow.ShowShortcut = ((bool)(resources.GetObject("menuItemNotifyShow.ShowShortcut")));
			this.menuItemNotifyShow.Text = resources.GetString("menuItemNotifyShow.Text");
			this.menuItemNotifyShow.Visible = ((bool)(resources.GetObject("menuItemNotifyShow.Visible")));
			this.menuItemNotifyShow.Click += new System.EventHandler(this.menuItemNotifyShow_Click);
			// 
			// menuItemNotifyClose
			// 
			this.menuItemNotifyClose.Enabled = ((bool)(resources.GetObject("menuItemNotifyClose.Enabled")));
			this.menuItemNotifyClose.Index = 3;
			this.menuItemNotifyClose.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemNotifyClose.Shortcut")));
			this.menuItemNotifyClose.ShowShortcut = ((bool)(resources.GetObject("menuItemNotifyClose.ShowShortcut")));
			this.menuItemNotifyClose.Text = resources.GetString("menuItemNotifyClose.Text");
			this.menuItemNotifyClose.Visible = ((bool)(resources.GetObject("menuItemNotifyClose.Visible")));
			this.menuItemNotifyClose.Click += new System.EventHandler(this.menuItemNotifyClose_Click);
			// 
			// taskPane
			// 
			this.taskPane.AccessibleDescription = resources.GetString("taskPane.AccessibleDescription");
			this.taskPane.AccessibleName = resources.GetString("taskPane.AccessibleName");
			this.taskPane.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("taskPane.Anchor")));
			this.taskPane.AutoScroll = ((bool)(resources.GetObject("taskPane.AutoScroll")));
			this.taskPane.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("taskPane.AutoScrollMargin")));
			this.taskPane.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("taskPane.AutoScrollMinSize")));
			this.taskPane.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("taskPane.Dock")));
			this.taskPane.Enabled = ((bool)(resources.GetObject("taskPane.Enabled")));
			this.taskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
																			this.projectsPane,
																			this.projectPropertiesPane,
																			this.modulesPane,
																			this.modulesPropertiesPane});
			this.taskPane.Font = ((System.Drawing.Font)(resources.GetObject("taskPane.Font")));
			this.taskPane.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("taskPane.ImeMode")));
			this.taskPane.Location = ((System.Drawing.Point)(resources.GetObject("taskPane.Location")));
			this.taskPane.Name = "taskPane";
			this.taskPane.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("taskPane.RightToLeft")));
			this.taskPane.Size = ((System.Drawing.Size)(resources.GetObject("taskPane.Size")));
			this.taskPane.TabIndex = ((int)(resources.GetObject("taskPane.TabIndex")));
			this.taskPane.Text = resources.GetString("taskPane.Text");
			this.taskPane.Visible = ((bool)(resources.GetObject("taskPane.Visible")));
			// 
			// projectsPane
			// 
			this.projectsPane.AccessibleDescription = resources.GetString("projectsPane.AccessibleDescription");
			this.projectsPane.AccessibleName = resources.GetString("projectsPane.AccessibleName");
			this.projectsPane.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("projectsPane.Anchor")));
			this.projectsPane.Animate = true;
			this.projectsPane.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("projectsPane.Dock")));
			this.projectsPane.Enabled = ((bool)(resources.GetObject("projectsPane.Enabled")));
			this.projectsPane.ExpandedHeight = 205;
			this.projectsPane.Font = ((System.Drawing.Font)(resources.GetObject("projectsPane.Font")));
			this.projectsPane.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("projectsPane.ImeMode")));
			this.projectsPane.Items.AddRange(new System.Windows.Forms.Control[] {
																					this.listViewProjects,
																					this.buttonStart,
																					this.buttonNew,
																					this.buttonDeleteProject});
			this.projectsPane.Location = ((System.Drawing.Point)(resources.GetObject("projectsPane.Location")));
			this.projectsPane.Name = "projectsPane";
			this.projectsPane.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("projectsPane.RightToLeft")));
			this.projectsPane.Size = ((System.Drawing.Size)(resources.GetObject("projectsPane.Size")));
			this.projectsPane.TabIndex = ((int)(resources.GetObject("projectsPane.TabIndex")));
			this.projectsPane.Text = resources.GetString("projectsPane.Text");
			this.projectsPane.Visible = ((bool)(resources.GetObject("projectsPane.Visible")));
			// 
			// buttonStart
			// 
			this.buttonStart.AccessibleDescription = resources.GetString("buttonStart.AccessibleDescription");
			this.buttonStart.AccessibleName = resources.GetString("buttonStart.AccessibleName");
			this.buttonStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonStart.Anchor")));
			this.buttonStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonStart.BackgroundImage")));
			this.buttonStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonStart.Dock")));
			this.buttonStart.Enabled = ((bool)(resources.GetObject("buttonStart.Enabled")));
			this.buttonStart.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonStart.FlatStyle")));
			this.buttonStart.Font = ((System.Drawing.Font)(resources.GetObject("buttonStart.Font")));
			this.buttonStart.Image = ((System.Drawing.Image)(resources.GetObject("buttonStart.Image")));
			this.buttonStart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonStart.ImageAlign")));
			this.buttonStart.ImageIndex = ((int)(resources.GetObject("buttonStart.ImageIndex")));
			this.buttonStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonStart.ImeMode")));
			this.buttonStart.Location = ((System.Drawing.Point)(resources.GetObject("buttonStart.Location")));
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonStart.RightToLeft")));
			this.buttonStart.Size = ((System.Drawing.Size)(resources.GetObject("buttonStart.Size")));
			this.buttonStart.TabIndex = ((int)(resources.GetObject("buttonStart.TabIndex")));
			this.buttonStart.Text = resources.GetString("buttonStart.Text");
			this.buttonStart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonStart.TextAlign")));
			this.buttonStart.Visible = ((bool)(resources.GetObject("buttonStart.Visible")));
			this.buttonStart.Click += new System.EventHandler(this.menuItemStart_Click);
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
			this.buttonNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// buttonDeleteProject
			// 
			this.buttonDeleteProject.AccessibleDescription = resources.GetString("buttonDeleteProject.AccessibleDescription");
			this.buttonDeleteProject.AccessibleName = resources.GetString("buttonDeleteProject.AccessibleName");
			this.buttonDeleteProject.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDeleteProject.Anchor")));
			this.buttonDeleteProject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDeleteProject.BackgroundImage")));
			this.buttonDeleteProject.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDeleteProject.Dock")));
			this.buttonDeleteProject.Enabled = ((bool)(resources.GetObject("buttonDeleteProject.Enabled")));
			this.buttonDeleteProject.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDeleteProject.FlatStyle")));
			this.buttonDeleteProject.Font = ((System.Drawing.Font)(resources.GetObject("buttonDeleteProject.Font")));
			this.buttonDeleteProject.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeleteProject.Image")));
			this.buttonDeleteProject.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDeleteProject.ImageAlign")));
			this.buttonDeleteProject.ImageIndex = ((int)(resources.GetObject("buttonDeleteProject.ImageIndex")));
			this.buttonDeleteProject.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDeleteProject.ImeMode")));
			this.buttonDeleteProject.Location = ((System.Drawing.Point)(resources.GetObject("buttonDeleteProject.Location")));
			this.buttonDeleteProject.Name = "buttonDeleteProject";
			this.buttonDeleteProject.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDeleteProject.RightToLeft")));
			this.buttonDeleteProject.Size = ((System.Drawing.Size)(resources.GetObject("buttonDeleteProject.Size")));
			this.buttonDeleteProject.TabIndex = ((int)(resources.GetObject("buttonDeleteProject.TabIndex")));
			this.buttonDeleteProject.Text = resources.GetString("buttonDeleteProject.Text");
			this.buttonDeleteProject.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDeleteProject.TextAlign")));
			this.buttonDeleteProject.Visible = ((bool)(resources.GetObject("buttonDeleteProject.Visible")));
			this.buttonDeleteProject.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// projectPropertiesPane
			// 
			this.projectPropertiesPane.AccessibleDescription = resources.GetString("projectPropertiesPane.AccessibleDescription");
			this.projectPropertiesPane.AccessibleName = resources.GetString("projectPropertiesPane.AccessibleName");
			this.projectPropertiesPane.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("projectPropertiesPane.Anchor")));
			this.projectPropertiesPane.Animate = true;
			this.projectPropertiesPane.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("projectPropertiesPane.Dock")));
			this.projectPropertiesPane.Enabled = ((bool)(resources.GetObject("projectPropertiesPane.Enabled")));
			this.projectPropertiesPane.ExpandedHeight = 170;
			this.projectPropertiesPane.Font = ((System.Drawing.Font)(resources.GetObject("projectPropertiesPane.Font")));
			this.projectPropertiesPane.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("projectPropertiesPane.ImeMode")));
			this.projectPropertiesPane.Items.AddRange(new System.Windows.Forms.Control[] {
																							 this.tabControl1});
			this.projectPropertiesPane.Location = ((System.Drawing.Point)(resources.GetObject("projectPropertiesPane.Location")));
			this.projectPropertiesPane.Name = "projectPropertiesPane";
			this.projectPropertiesPane.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("projectPropertiesPane.RightToLeft")));
			this.projectPropertiesPane.Size = ((System.Drawing.Size)(resources.GetObject("projectPropertiesPane.Size")));
			this.projectPropertiesPane.TabIndex = ((int)(resources.GetObject("projectPropertiesPane.TabIndex")));
			this.projectPropertiesPane.Text = resources.GetString("projectPropertiesPane.Text");
			this.projectPropertiesPane.Visible = ((bool)(resources.GetObject("projectPropertiesPane.Visible")));
			// 
			// tabControl1
			// 
			this.tabControl1.AccessibleDescription = resources.GetString("tabControl1.AccessibleDescription");
			this.tabControl1.AccessibleName = resources.GetString("tabControl1.AccessibleName");
			this.tabControl1.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl1.Alignment")));
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl1.Anchor")));
			this.tabControl1.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl1.Appearance")));
			this.tabControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl1.BackgroundImage")));
			this.tabControl1.Controls.Add(this.tabPageApp);
			this.tabControl1.Controls.Add(this.tabPageDX9);
			this.tabControl1.Controls.Add(this.tabPageDX8);
			this.tabControl1.Controls.Add(this.tabPageLegacy);
			this.tabControl1.Controls.Add(this.tabPageOptions);
			this.tabControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl1.Dock")));
			this.tabControl1.Enabled = ((bool)(resources.GetObject("tabControl1.Enabled")));
			this.tabControl1.Font = ((System.Drawing.Font)(resources.GetObject("tabControl1.Font")));
			this.tabControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl1.ImeMode")));
			this.tabControl1.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl1.ItemSize")));
			this.tabControl1.Location = ((System.Drawing.Point)(resources.GetObject("tabControl1.Location")));
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl1.Padding")));
			this.tabControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl1.RightToLeft")));
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.ShowToolTips = ((bool)(resources.GetObject("tabControl1.ShowToolTips")));
			this.tabControl1.Size = ((System.Drawing.Size)(resources.GetObject("tabControl1.Size")));
			this.tabControl1.TabIndex = ((int)(resources.GetObject("tabControl1.TabIndex")));
			this.tabControl1.Text = resources.GetString("tabControl1.Text");
			this.tabControl1.Visible = ((bool)(resources.GetObject("tabControl1.Visible")));
			// 
			// tabPageApp
			// 
			this.tabPageApp.AccessibleDescription = resources.GetString("tabPageApp.AccessibleDescription");
			this.tabPageApp.AccessibleName = resources.GetString("tabPageApp.AccessibleName");
			this.tabPageApp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageApp.Anchor")));
			this.tabPageApp.AutoScroll = ((bool)(resources.GetObject("tabPageApp.AutoScroll")));
			this.tabPageApp.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageApp.AutoScrollMargin")));
			this.tabPageApp.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageApp.AutoScrollMinSize")));
			this.tabPageApp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageApp.BackgroundImage")));
			this.tabPageApp.Controls.Add(this.labelName);
			this.tabPageApp.Controls.Add(this.textBoxName);
			this.tabPageApp.Controls.Add(this.textBoxPath);
			this.tabPageApp.Controls.Add(this.buttonBrowse);
			this.tabPageApp.Controls.Add(this.labelPath);
			this.tabPageApp.Controls.Add(this.labelWorkpath);
			this.tabPageApp.Controls.Add(this.labelArguments);
			this.tabPageApp.Controls.Add(this.textBoxDXPath);
			this.tabPageApp.Controls.Add(this.buttonBrowseDXPath);
			this.tabPageApp.Controls.Add(this.textBoxArg);
			this.tabPageApp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageApp.Dock")));
			this.tabPageApp.Enabled = ((bool)(resources.GetObject("tabPageApp.Enabled")));
			this.tabPageApp.Font = ((System.Drawing.Font)(resources.GetObject("tabPageApp.Font")));
			this.tabPageApp.ImageIndex = ((int)(resources.GetObject("tabPageApp.ImageIndex")));
			this.tabPageApp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageApp.ImeMode")));
			this.tabPageApp.Location = ((System.Drawing.Point)(resources.GetObject("tabPageApp.Location")));
			this.tabPageApp.Name = "tabPageApp";
			this.tabPageApp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageApp.RightToLeft")));
			this.tabPageApp.Size = ((System.Drawing.Size)(resources.GetObject("tabPageApp.Size")));
			this.tabPageApp.TabIndex = ((int)(resources.GetObject("tabPageApp.TabIndex")));
			this.tabPageApp.Text = resources.GetString("tabPageApp.Text");
			this.tabPageApp.ToolTipText = resources.GetString("tabPageApp.ToolTipText");
			this.tabPageApp.Visible = ((bool)(resources.GetObject("tabPageApp.Visible")));
			// 
			// tabPageDX9
			// 
			this.tabPageDX9.AccessibleDescription = resources.GetString("tabPageDX9.AccessibleDescription");
			this.tabPageDX9.AccessibleName = resources.GetString("tabPageDX9.AccessibleName");
			this.tabPageDX9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageDX9.Anchor")));
			this.tabPageDX9.AutoScroll = ((bool)(resources.GetObject("tabPageDX9.AutoScroll")));
			this.tabPageDX9.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageDX9.AutoScrollMargin")));
			this.tabPageDX9.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageDX9.AutoScrollMinSize")));
			this.tabPageDX9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageDX9.BackgroundImage")));
			this.tabPageDX9.Controls.Add(this.checkBoxForceDX9);
			this.tabPageDX9.Controls.Add(this.comboBoxD3D9HookType);
			this.tabPageDX9.Controls.Add(this.checkBoxD3D9X);
			this.tabPageDX9.Controls.Add(this.checkBoxD3D9);
			this.tabPageDX9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageDX9.Dock")));
			this.tabPageDX9.Enabled = ((bool)(resources.GetObject("tabPageDX9.Enabled")));
			this.tabPageDX9.Font = ((System.Drawing.Font)(resources.GetObject("tabPageDX9.Font")));
			this.tabPageDX9.ImageIndex = ((int)(resources.GetObject("tabPageDX9.ImageIndex")));
			this.tabPageDX9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageDX9.ImeMode")));
			this.tabPageDX9.Location = ((System.Drawing.Point)(resources.GetObject("tabPageDX9.Location")));
			this.tabPageDX9.Name = "tabPageDX9";
			this.tabPageDX9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageDX9.RightToLeft")));
			this.tabPageDX9.Size = ((System.Drawing.Size)(resources.GetObject("tabPageDX9.Size")));
			this.tabPageDX9.TabIndex = ((int)(resources.GetObject("tabPageDX9.TabIndex")));
			this.tabPageDX9.Text = resources.GetString("tabPageDX9.Text");
			this.tabPageDX9.ToolTipText = resources.GetString("tabPageDX9.ToolTipText");
			this.tabPageDX9.Visible = ((bool)(resources.GetObject("tabPageDX9.Visible")));
			// 
			// checkBoxForceDX9
			// 
			this.checkBoxForceDX9.AccessibleDescription = resources.GetString("checkBoxForceDX9.AccessibleDescription");
			this.checkBoxForceDX9.AccessibleName = resources.GetString("checkBoxForceDX9.AccessibleName");
			this.checkBoxForceDX9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxForceDX9.Anchor")));
			this.checkBoxForceDX9.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxForceDX9.Appearance")));
			this.checkBoxForceDX9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxForceDX9.BackgroundImage")));
			this.checkBoxForceDX9.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForceDX9.CheckAlign")));
			this.checkBoxForceDX9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxForceDX9.Dock")));
			this.checkBoxForceDX9.Enabled = ((bool)(resources.GetObject("checkBoxForceDX9.Enabled")));
			this.checkBoxForceDX9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxForceDX9.FlatStyle")));
			this.checkBoxForceDX9.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxForceDX9.Font")));
			this.checkBoxForceDX9.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxForceDX9.Image")));
			this.checkBoxForceDX9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForceDX9.ImageAlign")));
			this.checkBoxForceDX9.ImageIndex = ((int)(resources.GetObject("checkBoxForceDX9.ImageIndex")));
			this.checkBoxForceDX9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxForceDX9.ImeMode")));
			this.checkBoxForceDX9.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxForceDX9.Location")));
			this.checkBoxForceDX9.Name = "checkBoxForceDX9";
			this.checkBoxForceDX9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxForceDX9.RightToLeft")));
			this.checkBoxForceDX9.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxForceDX9.Size")));
			this.checkBoxForceDX9.TabIndex = ((int)(resources.GetObject("checkBoxForceDX9.TabIndex")));
			this.checkBoxForceDX9.Text = resources.GetString("checkBoxForceDX9.Text");
			this.checkBoxForceDX9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForceDX9.TextAlign")));
			this.checkBoxForceDX9.Visible = ((bool)(resources.GetObject("checkBoxForceDX9.Visible")));
			// 
			// comboBoxD3D9HookType
			// 
			this.comboBoxD3D9HookType.AccessibleDescription = resources.GetString("comboBoxD3D9HookType.AccessibleDescription");
			this.comboBoxD3D9HookType.AccessibleName = resources.GetString("comboBoxD3D9HookType.AccessibleName");
			this.comboBoxD3D9HookType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxD3D9HookType.Anchor")));
			this.comboBoxD3D9HookType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxD3D9HookType.BackgroundImage")));
			this.comboBoxD3D9HookType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxD3D9HookType.Dock")));
			this.comboBoxD3D9HookType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxD3D9HookType.Enabled = ((bool)(resources.GetObject("comboBoxD3D9HookType.Enabled")));
			this.comboBoxD3D9HookType.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxD3D9HookType.Font")));
			this.comboBoxD3D9HookType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxD3D9HookType.ImeMode")));
			this.comboBoxD3D9HookType.IntegralHeight = ((bool)(resources.GetObject("comboBoxD3D9HookType.IntegralHeight")));
			this.comboBoxD3D9HookType.ItemHeight = ((int)(resources.GetObject("comboBoxD3D9HookType.ItemHeight")));
			this.comboBoxD3D9HookType.Items.AddRange(new object[] {
																	  resources.GetString("comboBoxD3D9HookType.Items"),
																	  resources.GetString("comboBoxD3D9HookType.Items1")});
			this.comboBoxD3D9HookType.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxD3D9HookType.Location")));
			this.comboBoxD3D9HookType.MaxDropDownItems = ((int)(resources.GetObject("comboBoxD3D9HookType.MaxDropDownItems")));
			this.comboBoxD3D9HookType.MaxLength = ((int)(resources.GetObject("comboBoxD3D9HookType.MaxLength")));
			this.comboBoxD3D9HookType.Name = "comboBoxD3D9HookType";
			this.comboBoxD3D9HookType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxD3D9HookType.RightToLeft")));
			this.comboBoxD3D9HookType.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxD3D9HookType.Size")));
			this.comboBoxD3D9HookType.TabIndex = ((int)(resources.GetObject("comboBoxD3D9HookType.TabIndex")));
			this.comboBoxD3D9HookType.Text = resources.GetString("comboBoxD3D9HookType.Text");
			this.comboBoxD3D9HookType.Visible = ((bool)(resources.GetObject("comboBoxD3D9HookType.Visible")));
			// 
			// checkBoxD3D9X
			// 
			this.checkBoxD3D9X.AccessibleDescription = resources.GetString("checkBoxD3D9X.AccessibleDescription");
			this.checkBoxD3D9X.AccessibleName = resources.GetString("checkBoxD3D9X.AccessibleName");
			this.checkBoxD3D9X.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxD3D9X.Anchor")));
			this.checkBoxD3D9X.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxD3D9X.Appearance")));
			this.checkBoxD3D9X.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D9X.BackgroundImage")));
			this.checkBoxD3D9X.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9X.CheckAlign")));
			this.checkBoxD3D9X.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxD3D9X.Dock")));
			this.checkBoxD3D9X.Enabled = ((bool)(resources.GetObject("checkBoxD3D9X.Enabled")));
			this.checkBoxD3D9X.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxD3D9X.FlatStyle")));
			this.checkBoxD3D9X.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxD3D9X.Font")));
			this.checkBoxD3D9X.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D9X.Image")));
			this.checkBoxD3D9X.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9X.ImageAlign")));
			this.checkBoxD3D9X.ImageIndex = ((int)(resources.GetObject("checkBoxD3D9X.ImageIndex")));
			this.checkBoxD3D9X.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxD3D9X.ImeMode")));
			this.checkBoxD3D9X.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxD3D9X.Location")));
			this.checkBoxD3D9X.Name = "checkBoxD3D9X";
			this.checkBoxD3D9X.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxD3D9X.RightToLeft")));
			this.checkBoxD3D9X.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxD3D9X.Size")));
			this.checkBoxD3D9X.TabIndex = ((int)(resources.GetObject("checkBoxD3D9X.TabIndex")));
			this.checkBoxD3D9X.Text = resources.GetString("checkBoxD3D9X.Text");
			this.checkBoxD3D9X.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9X.TextAlign")));
			this.checkBoxD3D9X.Visible = ((bool)(resources.GetObject("checkBoxD3D9X.Visible")));
			// 
			// checkBoxD3D9
			// 
			this.checkBoxD3D9.AccessibleDescription = resources.GetString("checkBoxD3D9.AccessibleDescription");
			this.checkBoxD3D9.AccessibleName = resources.GetString("checkBoxD3D9.AccessibleName");
			this.checkBoxD3D9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxD3D9.Anchor")));
			this.checkBoxD3D9.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxD3D9.Appearance")));
			this.checkBoxD3D9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D9.BackgroundImage")));
			this.checkBoxD3D9.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9.CheckAlign")));
			this.checkBoxD3D9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxD3D9.Dock")));
			this.checkBoxD3D9.Enabled = ((bool)(resources.GetObject("checkBoxD3D9.Enabled")));
			this.checkBoxD3D9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxD3D9.FlatStyle")));
			this.checkBoxD3D9.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxD3D9.Font")));
			this.checkBoxD3D9.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D9.Image")));
			this.checkBoxD3D9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9.ImageAlign")));
			this.checkBoxD3D9.ImageIndex = ((int)(resources.GetObject("checkBoxD3D9.ImageIndex")));
			this.checkBoxD3D9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxD3D9.ImeMode")));
			this.checkBoxD3D9.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxD3D9.Location")));
			this.checkBoxD3D9.Name = "checkBoxD3D9";
			this.checkBoxD3D9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxD3D9.RightToLeft")));
			this.checkBoxD3D9.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxD3D9.Size")));
			this.checkBoxD3D9.TabIndex = ((int)(resources.GetObject("checkBoxD3D9.TabIndex")));
			this.checkBoxD3D9.Text = resources.GetString("checkBoxD3D9.Text");
			this.checkBoxD3D9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D9.TextAlign")));
			this.checkBoxD3D9.Visible = ((bool)(resources.GetObject("checkBoxD3D9.Visible")));
			// 
			// tabPageDX8
			// 
			this.tabPageDX8.AccessibleDescription = resources.GetString("tabPageDX8.AccessibleDescription");
			this.tabPageDX8.AccessibleName = resources.GetString("tabPageDX8.AccessibleName");
			this.tabPageDX8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageDX8.Anchor")));
			this.tabPageDX8.AutoScroll = ((bool)(resources.GetObject("tabPageDX8.AutoScroll")));
			this.tabPageDX8.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageDX8.AutoScrollMargin")));
			this.tabPageDX8.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageDX8.AutoScrollMinSize")));
			this.tabPageDX8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageDX8.BackgroundImage")));
			this.tabPageDX8.Controls.Add(this.checkBoxD3D8Active);
			this.tabPageDX8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageDX8.Dock")));
			this.tabPageDX8.Enabled = ((bool)(resources.GetObject("tabPageDX8.Enabled")));
			this.tabPageDX8.Font = ((System.Drawing.Font)(resources.GetObject("tabPageDX8.Font")));
			this.tabPageDX8.ImageIndex = ((int)(resources.GetObject("tabPageDX8.ImageIndex")));
			this.tabPageDX8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageDX8.ImeMode")));
			this.tabPageDX8.Location = ((System.Drawing.Point)(resources.GetObject("tabPageDX8.Location")));
			this.tabPageDX8.Name = "tabPageDX8";
			this.tabPageDX8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageDX8.RightToLeft")));
			this.tabPageDX8.Size = ((System.Drawing.Size)(resources.GetObject("tabPageDX8.Size")));
			this.tabPageDX8.TabIndex = ((int)(resources.GetObject("tabPageDX8.TabIndex")));
			this.tabPageDX8.Text = resources.GetString("tabPageDX8.Text");
			this.tabPageDX8.ToolTipText = resources.GetString("tabPageDX8.ToolTipText");
			this.tabPageDX8.Visible = ((bool)(resources.GetObject("tabPageDX8.Visible")));
			// 
			// checkBoxD3D8Active
			// 
			this.checkBoxD3D8Active.AccessibleDescription = resources.GetString("checkBoxD3D8Active.AccessibleDescription");
			this.checkBoxD3D8Active.AccessibleName = resources.GetString("checkBoxD3D8Active.AccessibleName");
			this.checkBoxD3D8Active.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxD3D8Active.Anchor")));
			this.checkBoxD3D8Active.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxD3D8Active.Appearance")));
			this.checkBoxD3D8Active.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D8Active.BackgroundImage")));
			this.checkBoxD3D8Active.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D8Active.CheckAlign")));
			this.checkBoxD3D8Active.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxD3D8Active.Dock")));
			this.checkBoxD3D8Active.Enabled = ((bool)(resources.GetObject("checkBoxD3D8Active.Enabled")));
			this.checkBoxD3D8Active.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxD3D8Active.FlatStyle")));
			this.checkBoxD3D8Active.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxD3D8Active.Font")));
			this.checkBoxD3D8Active.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxD3D8Active.Image")));
			this.checkBoxD3D8Active.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D8Active.ImageAlign")));
			this.checkBoxD3D8Active.ImageIndex = ((int)(resources.GetObject("checkBoxD3D8Active.ImageIndex")));
			this.checkBoxD3D8Active.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxD3D8Active.ImeMode")));
			this.checkBoxD3D8Active.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxD3D8Active.Location")));
			this.checkBoxD3D8Active.Name = "checkBoxD3D8Active";
			this.checkBoxD3D8Active.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxD3D8Active.RightToLeft")));
			this.checkBoxD3D8Active.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxD3D8Active.Size")));
			this.checkBoxD3D8Active.TabIndex = ((int)(resources.GetObject("checkBoxD3D8Active.TabIndex")));
			this.checkBoxD3D8Active.Text = resources.GetString("checkBoxD3D8Active.Text");
			this.checkBoxD3D8Active.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxD3D8Active.TextAlign")));
			this.checkBoxD3D8Active.Visible = ((bool)(resources.GetObject("checkBoxD3D8Active.Visible")));
			// 
			// tabPageLegacy
			// 
			this.tabPageLegacy.AccessibleDescription = resources.GetString("tabPageLegacy.AccessibleDescription");
			this.tabPageLegacy.AccessibleName = resources.GetString("tabPageLegacy.AccessibleName");
			this.tabPageLegacy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageLegacy.Anchor")));
			this.tabPageLegacy.AutoScroll = ((bool)(resources.GetObject("tabPageLegacy.AutoScroll")));
			this.tabPageLegacy.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageLegacy.AutoScrollMargin")));
			this.tabPageLegacy.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageLegacy.AutoScrollMinSize")));
			this.tabPageLegacy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageLegacy.BackgroundImage")));
			this.tabPageLegacy.Controls.Add(this.checkBoxLegacyActive);
			this.tabPageLegacy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageLegacy.Dock")));
			this.tabPageLegacy.Enabled = ((bool)(resources.GetObject("tabPageLegacy.Enabled")));
			this.tabPageLegacy.Font = ((System.Drawing.Font)(resources.GetObject("tabPageLegacy.Font")));
			this.tabPageLegacy.ImageIndex = ((int)(resources.GetObject("tabPageLegacy.ImageIndex")));
			this.tabPageLegacy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageLegacy.ImeMode")));
			this.tabPageLegacy.Location = ((System.Drawing.Point)(resources.GetObject("tabPageLegacy.Location")));
			this.tabPageLegacy.Name = "tabPageLegacy";
			this.tabPageLegacy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageLegacy.RightToLeft")));
			this.tabPageLegacy.Size = ((System.Drawing.Size)(resources.GetObject("tabPageLegacy.Size")));
			this.tabPageLegacy.TabIndex = ((int)(resources.GetObject("tabPageLegacy.TabIndex")));
			this.tabPageLegacy.Text = resources.GetString("tabPageLegacy.Text");
			this.tabPageLegacy.ToolTipText = resources.GetString("tabPageLegacy.ToolTipText");
			this.tabPageLegacy.Visible = ((bool)(resources.GetObject("tabPageLegacy.Visible")));
			// 
			// checkBoxLegacyActive
			// 
			this.checkBoxLegacyActive.AccessibleDescription = resources.GetString("checkBoxLegacyActive.AccessibleDescription");
			this.checkBoxLegacyActive.AccessibleName = resources.GetString("checkBoxLegacyActive.AccessibleName");
			this.checkBoxLegacyActive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxLegacyActive.Anchor")));
			this.checkBoxLegacyActive.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxLegacyActive.Appearance")));
			this.checkBoxLegacyActive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxLegacyActive.BackgroundImage")));
			this.checkBoxLegacyActive.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxLegacyActive.CheckAlign")));
			this.checkBoxLegacyActive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxLegacyActive.Dock")));
			this.checkBoxLegacyActive.Enabled = ((bool)(resources.GetObject("checkBoxLegacyActive.Enabled")));
			this.checkBoxLegacyActive.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxLegacyActive.FlatStyle")));
			this.checkBoxLegacyActive.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxLegacyActive.Font")));
			this.checkBoxLegacyActive.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxLegacyActive.Image")));
			this.checkBoxLegacyActive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxLegacyActive.ImageAlign")));
			this.checkBoxLegacyActive.ImageIndex = ((int)(resources.GetObject("checkBoxLegacyActive.ImageIndex")));
			this.checkBoxLegacyActive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxLegacyActive.ImeMode")));
			this.checkBoxLegacyActive.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxLegacyActive.Location")));
			this.checkBoxLegacyActive.Name = "checkBoxLegacyActive";
			this.checkBoxLegacyActive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxLegacyActive.RightToLeft")));
			this.checkBoxLegacyActive.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxLegacyActive.Size")));
			this.checkBoxLegacyActive.TabIndex = ((int)(resources.GetObject("checkBoxLegacyActive.TabIndex")));
			this.checkBoxLegacyActive.Text = resources.GetString("checkBoxLegacyActive.Text");
			this.checkBoxLegacyActive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxLegacyActive.TextAlign")));
			this.checkBoxLegacyActive.Visible = ((bool)(resources.GetObject("checkBoxLegacyActive.Visible")));
			// 
			// tabPageOptions
			// 
			this.tabPageOptions.AccessibleDescription = resources.GetString("tabPageOptions.AccessibleDescription");
			this.tabPageOptions.AccessibleName = resources.GetString("tabPageOptions.AccessibleName");
			this.tabPageOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageOptions.Anchor")));
			this.tabPageOptions.AutoScroll = ((bool)(resources.GetObject("tabPageOptions.AutoScroll")));
			this.tabPageOptions.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageOptions.AutoScrollMargin")));
			this.tabPageOptions.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageOptions.AutoScrollMinSize")));
			this.tabPageOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageOptions.BackgroundImage")));
			this.tabPageOptions.Controls.Add(this.checkBoxDynUnload);
			this.tabPageOptions.Controls.Add(this.checkBoxDynLoad);
			this.tabPageOptions.Controls.Add(this.checkBoxForwardHook);
			this.tabPageOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageOptions.Dock")));
			this.tabPageOptions.Enabled = ((bool)(resources.GetObject("tabPageOptions.Enabled")));
			this.tabPageOptions.Font = ((System.Drawing.Font)(resources.GetObject("tabPageOptions.Font")));
			this.tabPageOptions.ImageIndex = ((int)(resources.GetObject("tabPageOptions.ImageIndex")));
			this.tabPageOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageOptions.ImeMode")));
			this.tabPageOptions.Location = ((System.Drawing.Point)(resources.GetObject("tabPageOptions.Location")));
			this.tabPageOptions.Name = "tabPageOptions";
			this.tabPageOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageOptions.RightToLeft")));
			this.tabPageOptions.Size = ((System.Drawing.Size)(resources.GetObject("tabPageOptions.Size")));
			this.tabPageOptions.TabIndex = ((int)(resources.GetObject("tabPageOptions.TabIndex")));
			this.tabPageOptions.Text = resources.GetString("tabPageOptions.Text");
			this.tabPageOptions.ToolTipText = resources.GetString("tabPageOptions.ToolTipText");
			this.tabPageOptions.Visible = ((bool)(resources.GetObject("tabPageOptions.Visible")));
			// 
			// checkBoxDynUnload
			// 
			this.checkBoxDynUnload.AccessibleDescription = resources.GetString("checkBoxDynUnload.AccessibleDescription");
			this.checkBoxDynUnload.AccessibleName = resources.GetString("checkBoxDynUnload.AccessibleName");
			this.checkBoxDynUnload.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxDynUnload.Anchor")));
			this.checkBoxDynUnload.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxDynUnload.Appearance")));
			this.checkBoxDynUnload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxDynUnload.BackgroundImage")));
			this.checkBoxDynUnload.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynUnload.CheckAlign")));
			this.checkBoxDynUnload.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxDynUnload.Dock")));
			this.checkBoxDynUnload.Enabled = ((bool)(resources.GetObject("checkBoxDynUnload.Enabled")));
			this.checkBoxDynUnload.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxDynUnload.FlatStyle")));
			this.checkBoxDynUnload.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxDynUnload.Font")));
			this.checkBoxDynUnload.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxDynUnload.Image")));
			this.checkBoxDynUnload.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynUnload.ImageAlign")));
			this.checkBoxDynUnload.ImageIndex = ((int)(resources.GetObject("checkBoxDynUnload.ImageIndex")));
			this.checkBoxDynUnload.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxDynUnload.ImeMode")));
			this.checkBoxDynUnload.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxDynUnload.Location")));
			this.checkBoxDynUnload.Name = "checkBoxDynUnload";
			this.checkBoxDynUnload.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxDynUnload.RightToLeft")));
			this.checkBoxDynUnload.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxDynUnload.Size")));
			this.checkBoxDynUnload.TabIndex = ((int)(resources.GetObject("checkBoxDynUnload.TabIndex")));
			this.checkBoxDynUnload.Text = resources.GetString("checkBoxDynUnload.Text");
			this.checkBoxDynUnload.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynUnload.TextAlign")));
			this.checkBoxDynUnload.Visible = ((bool)(resources.GetObject("checkBoxDynUnload.Visible")));
			// 
			// checkBoxDynLoad
			// 
			this.checkBoxDynLoad.AccessibleDescription = resources.GetString("checkBoxDynLoad.AccessibleDescription");
			this.checkBoxDynLoad.AccessibleName = resources.GetString("checkBoxDynLoad.AccessibleName");
			this.checkBoxDynLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxDynLoad.Anchor")));
			this.checkBoxDynLoad.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxDynLoad.Appearance")));
			this.checkBoxDynLoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxDynLoad.BackgroundImage")));
			this.checkBoxDynLoad.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynLoad.CheckAlign")));
			this.checkBoxDynLoad.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxDynLoad.Dock")));
			this.checkBoxDynLoad.Enabled = ((bool)(resources.GetObject("checkBoxDynLoad.Enabled")));
			this.checkBoxDynLoad.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxDynLoad.FlatStyle")));
			this.checkBoxDynLoad.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxDynLoad.Font")));
			this.checkBoxDynLoad.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxDynLoad.Image")));
			this.checkBoxDynLoad.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynLoad.ImageAlign")));
			this.checkBoxDynLoad.ImageIndex = ((int)(resources.GetObject("checkBoxDynLoad.ImageIndex")));
			this.checkBoxDynLoad.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxDynLoad.ImeMode")));
			this.checkBoxDynLoad.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxDynLoad.Location")));
			this.checkBoxDynLoad.Name = "checkBoxDynLoad";
			this.checkBoxDynLoad.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxDynLoad.RightToLeft")));
			this.checkBoxDynLoad.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxDynLoad.Size")));
			this.checkBoxDynLoad.TabIndex = ((int)(resources.GetObject("checkBoxDynLoad.TabIndex")));
			this.checkBoxDynLoad.Text = resources.GetString("checkBoxDynLoad.Text");
			this.checkBoxDynLoad.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDynLoad.TextAlign")));
			this.checkBoxDynLoad.Visible = ((bool)(resources.GetObject("checkBoxDynLoad.Visible")));
			// 
			// checkBoxForwardHook
			// 
			this.checkBoxForwardHook.AccessibleDescription = resources.GetString("checkBoxForwardHook.AccessibleDescription");
			this.checkBoxForwardHook.AccessibleName = resources.GetString("checkBoxForwardHook.AccessibleName");
			this.checkBoxForwardHook.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxForwardHook.Anchor")));
			this.checkBoxForwardHook.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxForwardHook.Appearance")));
			this.checkBoxForwardHook.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxForwardHook.BackgroundImage")));
			this.checkBoxForwardHook.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForwardHook.CheckAlign")));
			this.checkBoxForwardHook.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxForwardHook.Dock")));
			this.checkBoxForwardHook.Enabled = ((bool)(resources.GetObject("checkBoxForwardHook.Enabled")));
			this.checkBoxForwardHook.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxForwardHook.FlatStyle")));
			this.checkBoxForwardHook.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxForwardHook.Font")));
			this.checkBoxForwardHook.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxForwardHook.Image")));
			this.checkBoxForwardHook.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForwardHook.ImageAlign")));
			this.checkBoxForwardHook.ImageIndex = ((int)(resources.GetObject("checkBoxForwardHook.ImageIndex")));
			this.checkBoxForwardHook.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxForwardHook.ImeMode")));
			this.checkBoxForwardHook.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxForwardHook.Location")));
			this.checkBoxForwardHook.Name = "checkBoxForwardHook";
			this.checkBoxForwardHook.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxForwardHook.RightToLeft")));
			this.checkBoxForwardHook.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxForwardHook.Size")));
			this.checkBoxForwardHook.TabIndex = ((int)(resources.GetObject("checkBoxForwardHook.TabIndex")));
			this.checkBoxForwardHook.Text = resources.GetString("checkBoxForwardHook.Text");
			this.checkBoxForwardHook.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxForwardHook.TextAlign")));
			this.checkBoxForwardHook.Visible = ((bool)(resources.GetObject("checkBoxForwardHook.Visible")));
			// 
			// modulesPane
			// 
			this.modulesPane.AccessibleDescription = resources.GetString("modulesPane.AccessibleDescription");
			this.modulesPane.AccessibleName = resources.GetString("modulesPane.AccessibleName");
			this.modulesPane.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("modulesPane.Anchor")));
			this.modulesPane.Animate = true;
			this.modulesPane.Collapsed = true;
			this.modulesPane.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("modulesPane.Dock")));
			this.modulesPane.Enabled = ((bool)(resources.GetObject("modulesPane.Enabled")));
			this.modulesPane.ExpandedHeight = 135;
			this.modulesPane.Font = ((System.Drawing.Font)(resources.GetObject("modulesPane.Font")));
			this.modulesPane.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("modulesPane.ImeMode")));
			this.modulesPane.Items.AddRange(new System.Windows.Forms.Control[] {
																				   this.checkedListBoxPlugins});
			this.modulesPane.Location = ((System.Drawing.Point)(resources.GetObject("modulesPane.Location")));
			this.modulesPane.Name = "modulesPane";
			this.modulesPane.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("modulesPane.RightToLeft")));
			this.modulesPane.Size = ((System.Drawing.Size)(resources.GetObject("modulesPane.Size")));
			this.modulesPane.TabIndex = ((int)(resources.GetObject("modulesPane.TabIndex")));
			this.modulesPane.Text = resources.GetString("modulesPane.Text");
			this.modulesPane.Visible = ((bool)(resources.GetObject("modulesPane.Visible")));
			this.modulesPane.StateChanged += new XPExplorerBar.ExpandoEventHandler(this.modulesPane_StateChanged);
			// 
			// modulesPropertiesPane
			// 
			this.modulesPropertiesPane.AccessibleDescription = resources.GetString("modulesPropertiesPane.AccessibleDescription");
			this.modulesPropertiesPane.AccessibleName = resources.GetString("modulesPropertiesPane.AccessibleName");
			this.modulesPropertiesPane.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("modulesPropertiesPane.Anchor")));
			this.modulesPropertiesPane.Animate = true;
			this.modulesPropertiesPane.AutoLayout = true;
			this.modulesPropertiesPane.Collapsed = true;
			this.modulesPropertiesPane.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("modulesPropertiesPane.Dock")));
			this.modulesPropertiesPane.Enabled = ((bool)(resources.GetObject("modulesPropertiesPane.Enabled")));
			this.modulesPropertiesPane.ExpandedHeight = 263;
			this.modulesPropertiesPane.Font = ((System.Drawing.Font)(resources.GetObject("modulesPropertiesPane.Font")));
			this.modulesPropertiesPane.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("modulesPropertiesPane.ImeMode")));
			this.modulesPropertiesPane.Items.AddRange(new System.Windows.Forms.Control[] {
																							 this.panel});
			this.modulesPropertiesPane.Location = ((System.Drawing.Point)(resources.GetObject("modulesPropertiesPane.Location")));
			this.modulesPropertiesPane.Name = "modulesPropertiesPane";
			this.modulesPropertiesPane.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("modulesPropertiesPane.RightToLeft")));
			this.modulesPropertiesPane.Size = ((System.Drawing.Size)(resources.GetObject("modulesPropertiesPane.Size")));
			this.modulesPropertiesPane.TabIndex = ((int)(resources.GetObject("modulesPropertiesPane.TabIndex")));
			this.modulesPropertiesPane.Text = resources.GetString("modulesPropertiesPane.Text");
			this.modulesPropertiesPane.Visible = ((bool)(resources.GetObject("modulesPropertiesPane.Visible")));
			// 
			// MainForm
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.taskPane);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.taskPane)).EndInit();
			this.taskPane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.projectsPane)).EndInit();
			this.projectsPane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.projectPropertiesPane)).EndInit();
			this.projectPropertiesPane.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPageApp.ResumeLayout(false);
			this.tabPageDX9.ResumeLayout(false);
			this.tabPageDX8.ResumeLayout(false);
			this.tabPageLegacy.ResumeLayout(false);
			this.tabPageOptions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.modulesPane)).EndInit();
			this.modulesPane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.modulesPropertiesPane)).EndInit();
			this.modulesPropertiesPane.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Member Acessor

		public string ConfigPath
		{
			get {return configpath;}
		}

		public string DX9TweakDll
		{
			get {return pathDX9TweakDll;}
		}
		
		public string AppPath
		{
			get {return apppath;}
		}

		/// <summary>
		/// Returns the live list, not a copy, so a caller holding it sees the plugins that
		/// LoadPlugins adds later.
		/// </summary>
		public ArrayList Plugins
		{
			get {return pluginList;}
		}
		#endregion

		#region IConfigHost 

		/// <summary>
		/// Number of outstanding AddAutoDetection calls not yet matched by RemoveAutoDetection.
		/// </summary>
		protected int autodetecdcount = 0;

		public void AddAutoDetection()
		{
			autodetecdcount++;
			// The native switch is flipped only on the 0 to 1 and 1 to 0 steps. Two adds raise the
			// count to 2 with one native call; the first remove leaves 1 and calls nothing; the
			// second reaches 0 and turns detection off.
			if(autodetecdcount==1)
				SetAutoDetection(true);
		}

		public void RemoveAutoDetection()
		{
			autodetecdcount--;
			if(autodetecdcount==0)
				SetAutoDetection(false);
		}

		#endregion
		#region Plugin Managing

		/// <summary>
		/// Loads one assembly and instantiates, through its parameterless constructor, each type
		/// that implements IUIPlugIn, adding it to pluginList.
		/// </summary>
		private void LoadPlugin(string file)
		{
			try
			{

				Assembly projectAssembly = Assembly.LoadFile(file);
			
				if(projectAssembly == null)
					return;
			
				foreach(Type type in projectAssembly.GetTypes())
				{
					// Check for plugin interface
					if(type.GetInterface(typeof(DXCTPlugin.IUIPlugIn).FullName) != null)
					{
						pluginList.Add(Activator.CreateInstance(type));
					}
				}				
			}
			catch(Exception e)
			{
				// Any failure in loading, type enumeration or construction ends this file with a
				// message; instances already added from the same file stay in the list.
				MessageBox.Show("Error Loading Plugin "+file+"\n"+ e.Message);
			}
		}	
		
		/// <summary>
		/// Recurses depth first, loading the plugins of every subfolder before the files of this
		/// folder. Each level catches its own exceptions, so a failing subfolder only shows a
		/// message and its siblings are still scanned.
		/// </summary>
		private void LoadPluginDir(string path)
		{
			try
			{
				// scan subfiles

				foreach(string file in Directory.GetDirectories(path))
					LoadPluginDir(file);

				// scan files
				foreach(string file in Directory.GetFiles(path, "*.dxpui"))
					LoadPlugin(file);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message); 
			}
		}

		/// <summary>
		/// The list box is sorted, so its order differs from pluginList; later lookups therefore
		/// map a row back to its plugin by display name, not by index.
		/// </summary>
		private void LoadPlugins(string path)
		{			
			// load the plugins
			LoadPluginDir(path);

			// add them to the checkedlistbox
			foreach(DXCTPlugin.IUIPlugIn plugin in pluginList)
				checkedListBoxPlugins.Items.Add(plugin.Displayname);
		}

		/// <summary>
		/// Returns the first plugin with that display name, or null, so duplicate display names
		/// resolve to whichever loaded first.
		/// </summary>
		protected IUIPlugIn GetPluginFromDisplayname(string name)
		{
			foreach(DXCTPlugin.IUIPlugIn plugin in pluginList)
				if(plugin.Displayname == name)
					return plugin;
			return null;
		}

		/// <summary>
		/// Searches the plugins of the selected project's host, so currentItem must be set; an
		/// unknown display name yields an empty type name.
		/// </summary>
		protected string GetTypenameFromDisplayname(string name)
		{
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			IConfigHost configHost = config.Host;

			foreach(DXCTPlugin.IUIPlugIn plugin in configHost.Plugins)			
				if(plugin.Displayname == name)
					return plugin.Typename;
			return "";
		}

		/// <summary>
		/// Asks the matching plugin for a new control each call; callers that want to reuse a
		/// control go through the plugincontrols cache instead.
		/// </summary>
		protected Control CreateControlForType(string name)
		{
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			IConfigHost configHost = config.Host;

			foreach(DXCTPlugin.IUIPlugIn plugin in configHost.Plugins)			
				if(plugin.Typename == name)
					return plugin.CreateUIControl();
			return null;
		}

		/// <summary>
		/// Returns an empty string when the project has no entry for the type.
		/// FillConfigInformation reads empty as not enabled, so an entry stored as an empty string
		/// also shows unchecked.
		/// </summary>
		protected string GetPluginConfig(string name)
		{
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			if(config.PluginConfig.ContainsKey(name))
				return (string)config.PluginConfig[name];
			else
				return String.Empty;
		}

		#endregion
		#region Application Config Managing
		/// <summary>
		/// Format strings whose {0} takes the project or module name for the pane titles.
		/// </summary>
		protected string formatTextProject = "Projects (Activ: {0})";
		protected string formatTextProjectProperties = "Properties for {0}";
		protected string formatTextModulesProperties = "Modul Properties for {0}";
		protected string textYes = "Yes";
		protected string textNo = "No";

		protected ArrayList pluginList = new ArrayList();
		/// <summary>
		/// Cache from plugin type name to its control. One control per type lives in panel and is
		/// shared by all projects, which is why the selected project's config is pushed into it
		/// each time it is shown.
		/// </summary>
		protected Hashtable plugincontrols = new Hashtable();
		private meldaren.Resources.ResourceManager resources = new meldaren.Resources.ResourceManager(typeof(MainForm));

		/// <summary>
		/// A file that ApplicationConfig.Load rejects is skipped without adding a row.
		/// </summary>
		private void LoadConfigFile(string file)
		{
			ApplicationConfig app = new ApplicationConfig(this);
			if(!app.Load(file))
				return;

			ListViewItem item =  listViewProjects.Items.Add(app.Name, 0);
			vbAccelerator.Components.Shell.FileIcon ic = new vbAccelerator.Components.Shell.FileIcon(app.Path);
			ic.GetInfo();
			if(ic.ShellIcon != null)
			{
				// ImageIndex is set to the count before the add, so it points at the icon about to
				// be appended: with one image in the list the new icon gets index 1. Without a
				// shell icon the row keeps image 0.
				item.ImageIndex = imageListPrograms.Images.Count;
				imageListPrograms.Images.Add(ic.ShellIcon);
			}
			item.Tag = app;
			UpdateProjectItem(item);
		}
	

		private void UpdateProjectItem(ListViewItem item)
		{			
			if(item == null)
				return;
			ApplicationConfig app = (ApplicationConfig)item.Tag;
			if(app == null)
				return;

			// Pads the row to the four columns (name, active, path, arguments) so the indexed
			// writes below stay in range; column 1 is not set here.
			while(item.SubItems.Count < 4)
				item.SubItems.Add("");

			item.SubItems[0].Text = app.Name;
			item.SubItems[2].Text = app.Path;
			item.SubItems[3].Text = app.CommandLine;

			// update project pane title
			UpdateProjectPaneTitle(app);
		}
		
		/// <summary>
		/// Reads only .dxtp files directly in the folder, not in subfolders.
		/// </summary>
		private void LoadConfig(string path)
		{
			foreach(string file in Directory.GetFiles(path, "*.dxtp"))
				LoadConfigFile(file);
		}
		#endregion	
		#region Registry Managing
		/// <summary>
		/// Writes the plugin path under HKEY_LOCAL_MACHINE only when the stored value differs, so
		/// an unchanged path needs no write. A missing value reads as empty and so triggers the
		/// write; any failure, such as missing rights, shows a message.
		/// </summary>
		private void RegisterPluginPath(string path)
		{
			RegistryKey config = Registry.LocalMachine;
		
			try	
			{
				RegistryKey key = config.OpenSubKey(@"SOFTWARE\meldaren\DXTweaker");
				if(key != null)
				{					
					string pluginPath = (string)key.GetValue("PluginPath", "");
					key.Close();
					if(pluginPath == path)
						return;
				}
				key = config.CreateSubKey(@"SOFTWARE\meldaren\DXTweaker");
				key.SetValue("PluginPath", path);
				key.Close();
			}
			catch
			{
				MessageBox.Show("Can not update Registry\n");
			}
		}	
		#endregion

		#region Selecting and Config Modification
		protected bool settingInformations = false;
		protected bool settingsChanged = false; // for setting project modified
		protected string currenttype = "";

		/// <summary>
		/// Copies the selected config into the controls. The flag is raised first because each
		/// assignment fires a change handler that would otherwise call GetConfigInformation and
		/// copy still-stale fields back into the config mid-fill.
		/// </summary>
		private void FillConfigInformation()
		{
			settingInformations = true;
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
	
			// project props
			textBoxName.Text = config.Name;
			textBoxPath.Text = config.Path;
			textBoxArg.Text = config.CommandLine;
			textBoxDXPath.Text = config.WorkPath;

			// modules
			checkBoxLegacyActive.Checked = config.LegacySupport;
			checkBoxD3D8Active.Checked = config.DX8Support;
			checkBoxD3D9X.Checked = config.DX9XSupport;
			checkBoxD3D9.Checked = config.DX9SupportMode!=0;
			checkBoxForwardHook.Checked = config.ForwardHook;
			checkBoxDynLoad.Checked = config.DynLoad;
			checkBoxDynUnload.Checked = config.DynUnload;
			checkBoxForceDX9.Checked = config.ForceDX9;
			// DX9SupportMode 0 means off and n above 0 selects hook type n-1: mode 2 selects combo
			// index 1. With mode 0 the combo keeps whatever selection it last had.
			if(config.DX9SupportMode != 0)
				comboBoxD3D9HookType.SelectedIndex = config.DX9SupportMode-1;		

			// A plugin row is checked exactly when the project holds a non-empty config string for
			// that plugin's type name.
			for(int i = 0; i < checkedListBoxPlugins.Items.Count; i++)
			{
				if(GetPluginConfig(GetTypenameFromDisplayname((string)checkedListBoxPlugins.Items[i])).Length == 0)
					checkedListBoxPlugins.SetItemChecked(i, false);
				else
					checkedListBoxPlugins.SetItemChecked(i, true);
				
			}
			UpdateProjectPaneTitle(config);			
			settingInformations = false;
		}

		private void UpdateProjectPaneTitle(ApplicationConfig config)
		{
			if(config == null)
			{
				projectsPane.Text = resources.GetString("projectsPane.Text");
				projectPropertiesPane.Text = resources.GetString("projectPropertiesPane.Text");
			}
			else
			{
				projectsPane.Text = string.Format(formatTextProject, config.Name);
				projectPropertiesPane.Text = string.Format(formatTextProjectProperties, config.Name);
			}
		}

		private void UpdateModulePropertiesPaneTitle(string name)
		{
			if(name == null)
				modulesPropertiesPane.Text = resources.GetString("modulesPropertiesPane.Text");
			else
				modulesPropertiesPane.Text = string.Format(formatTextModulesProperties, name);
		}

		/// <summary>
		/// Reverse of FillConfigInformation: copies every control into the selected config without
		/// saving it to disk.
		/// </summary>
		private void GetConfigInformation()
		{
			if(currentItem == null)
				return;
		
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;

			config.Name = textBoxName.Text;
			config.Path = textBoxPath.Text;
			config.CommandLine = textBoxArg.Text;
			config.WorkPath = textBoxDXPath.Text;
			config.LegacySupport = checkBoxLegacyActive.Checked;
			config.DX8Support = checkBoxD3D8Active.Checked;
			config.DX9XSupport = checkBoxD3D9X.Checked;
			config.ForwardHook = checkBoxForwardHook.Checked;
			config.DynLoad = checkBoxDynLoad.Checked;
			config.DynUnload = checkBoxDynUnload.Checked;
			config.ForceDX9 = checkBoxForceDX9.Checked;
			// Inverse of the mapping in FillConfigInformation: index 1 stores mode 2. With the box
			// checked but nothing selected, SelectedIndex is -1 and the stored mode becomes 0, the
			// same as unchecked.
			if(checkBoxD3D9.Checked)
				config.DX9SupportMode = comboBoxD3D9HookType.SelectedIndex+1;
			else
				config.DX9SupportMode = 0;

			// save module config
			if(currentplugin != null && currenttype.Length>0 && config.PluginConfig.Contains(currenttype))
				config.PluginConfig[currenttype] = ((DXCTPlugin.IUIControl)currentplugin).Config;
		}

		/// <summary>
		/// Enables or disables the project and module editors together; the chained assignment
		/// gives every listed control the same value.
		/// </summary>
		private void ActivateExtendedProperties(bool activate)
		{
			textBoxName.Enabled = 
				textBoxPath.Enabled =

				textBoxArg.Enabled =
				textBoxDXPath.Enabled =

				buttonBrowse.Enabled =
				buttonBrowseDXPath.Enabled =

				checkedListBoxPlugins.Enabled = 
			
				panel.Enabled = 

				activate;
		
		
			// Clearing is done under settingInformations so the emptied text boxes do not fire
			// handlers that would write blanks into a config. The shown plugin control is only
			// hidden; it stays in plugincontrols for reuse.
			if(!activate)
			{
				// clear fields
				settingInformations = true;
				textBoxName.Text = "";
				textBoxPath.Text = "";
				textBoxArg.Text = "";
				textBoxDXPath.Text = "";

				for(int i = 0; i < checkedListBoxPlugins.Items.Count; i++)
					checkedListBoxPlugins.SetItemChecked(i, false);
				checkedListBoxPlugins.ClearSelected();

				if(currentplugin != null)
				{
					currentplugin.Hide();
					currentplugin = null;
					UpdateModulePropertiesPaneTitle(null);
				}
				settingInformations = false;
			}			
		}
		#endregion
		#region Save/Load
		/// <summary>
		/// Pulls pending form edits into the selected project first, then saves every project in
		/// the list.
		/// </summary>
		protected void SaveAllSettings()
		{
			GetConfigInformation();
			foreach(ListViewItem item in listViewProjects.Items)
			{
				ApplicationConfig config = (ApplicationConfig)item.Tag;
				config.Save();
			}
		}
		#endregion
		#region EventHandler

		/// <summary>
		/// The About entry added to the system menu is handled in WndProc. Configs are loaded
		/// before plugins, and nothing is selected afterwards, so the editors start disabled.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// add about menu item
			IntPtr hmenu = GetSystemMenu(this.Handle,false);
			AppendMenu(hmenu, MF_SEPARATOR, 0, string.Empty);
			string about = resources.GetString("MenuAbout", "en-US");
			resources.SetString("MenuAbout", ref about);
			AppendMenu(hmenu, MF_STRING, IDM_ABOUT, about);
				
			// load app configurations
			LoadConfig(configpath);
			
			// load plugins from application directory
			LoadPlugins(apppath+@"\Plugins");
			// register plugin path
			RegisterPluginPath(apppath+@"\Plugins\");

			ActivateExtendedProperties(false);

			UpdateProjectPaneTitle(null);
		}

		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SaveAllSettings();
		}

		/// <summary>
		/// Saves before starting so the launched profile matches what the form shows.
		/// </summary>
		private void menuItemStart_Click(object sender, System.EventArgs e)
		{
			if(currentItem == null)
				return;

			GetConfigInformation();
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			config.Save();
			config.Start();
		}

		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			if(currentItem == null)
				return;
			string confirmdelete = resources.GetString("DeleteConfiguration", "en-US");
			resources.SetString("DeleteConfiguration", ref confirmdelete);
			if(MessageBox.Show(confirmdelete, this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
				config.Delete();
				config.Dispose();

				ListViewItem item = currentItem;
				// currentItem is cleared before the row is removed so that any selection change
				// raised by the removal finds no project to copy into and save.
				currentItem = null;
				listViewProjects.Items.Remove(item);

				ActivateExtendedProperties(false);
			}
		}

		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
            string newprog = resources.GetString("NewProgram", "en-US");
			resources.SetString("NewProgram", ref newprog);

			ApplicationConfig config = new ApplicationConfig(this); 
			config.Name = newprog;
			ListViewItem item =  listViewProjects.Items.Add(config.Name, 0);
			item.Tag = config;
			// Selecting the new row raises SelectedIndexChanged, which saves the previously
			// selected project and fills the form from this new config; the new config is first
			// written to disk when the selection moves away, it is started or the form closes.
			item.Selected = true;
			settingsChanged = true;
		}

		private void listViewProjects_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A right click first selects the row under the cursor so the context menu acts on it;
			// Start and Delete are enabled only when the click hit a row.
			if (e.Button == MouseButtons.Right)
			{
				ListViewItem item = listViewProjects.GetItemAt(e.X, e.Y);	
				// update list selection
				if(item !=null)
					item.Selected = true;
				// show context popup
				menuItemDelete.Enabled = item!=null;
				menuItemStart.Enabled = item!=null;
			}
		}

		/// <summary>
		/// Saves the outgoing project to disk before switching. When the selection moves, the event
		/// can arrive with nothing selected, which disables and clears the editors until the next
		/// row is selected.
		/// </summary>
		private void listViewProjects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// previous selected program 
			if(currentItem != null)
			{
				GetConfigInformation();
				ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
				config.Save();
				currentItem = null;
			}

			// no selected program
			if(listViewProjects.SelectedItems == null || listViewProjects.SelectedItems.Count == 0)
			{				
				ActivateExtendedProperties(false);
				return;
			}

			currentItem = listViewProjects.SelectedItems[0];			
			FillConfigInformation();
			ActivateExtendedProperties(true);

			projectPropertiesPane.Collapsed = false;
		}

		private void listViewProjects_DoubleClick(object sender, System.EventArgs e)
		{		
			// The item is found from the current mouse position; GetConfigInformation stores the
			// form into currentItem, which a double click has normally just made the clicked row.
			Point p = listViewProjects.PointToClient(Control.MousePosition);
			ListViewItem item =  listViewProjects.GetItemAt(p.X, p.Y);	

			if(item == null)
				return;
			GetConfigInformation();
			ApplicationConfig config = (ApplicationConfig)item.Tag;
			config.Save();
			config.Start();
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog f = new OpenFileDialog();
			f.FileName = textBoxPath.Text;

			if(f.ShowDialog() != DialogResult.OK)
				return;
			// Choosing the same file again leaves the path, icon, working folder and name
			// untouched.
			if(textBoxPath.Text == f.FileName)
				return;

			textBoxPath.Text = f.FileName;
			string path = f.FileName;

			// set program icon
			vbAccelerator.Components.Shell.FileIcon ic = new vbAccelerator.Components.Shell.FileIcon(path);
			ic.GetInfo();
			if(ic.ShellIcon != null)
			{
				// Each new icon is appended to the image list, and the row points at its new
				// index, as in LoadConfigFile.
				currentItem.ImageIndex = imageListPrograms.Images.Count;
				imageListPrograms.Images.Add(ic.ShellIcon);
			}

			// The working folder becomes the chosen file's folder; a path without a backslash
			// clears it.
			int index = path.LastIndexOf('\\');
			if(index == -1)
				textBoxDXPath.Text = string.Empty;
			else
				textBoxDXPath.Text = path.Substring(0, index);

			string newprog = resources.GetString("NewProgram", "en-US");
			resources.SetString("NewProgram", ref newprog);


			// set program name if first
			if(textBoxName.Text.Length == 0 || textBoxName.Text == newprog)
			{
				// The name becomes the file name without extension, and only while it is empty or
				// still the default and the file name has an extension. For "C:\Games\run.exe",
				// index is 8 and iindex is 12, so Substring(9, 3) gives "run".
				int iindex = path.LastIndexOf('.');
				if(iindex > index)
					textBoxName.Text = path.Substring(index+1, iindex-index-1);
			}
		}

		private void buttonBrowseDXPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog f = new FolderBrowserDialog();
			f.SelectedPath = textBoxDXPath.Text;

			if(f.ShowDialog() != DialogResult.OK)
				return;
			textBoxDXPath.Text = f.SelectedPath;
		}

		/// <summary>
		/// The list is enabled only while a project is selected, so currentItem is set here. The
		/// outgoing plugin's control is saved into the project, if enabled, and hidden before the
		/// new one is looked up.
		/// </summary>
		private void checkedListBoxPlugins_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			// save to config file			
			if(currentplugin != null && currenttype.Length>0)
			{
				if(config.PluginConfig.Contains(currenttype))
					config.PluginConfig[currenttype] = ((DXCTPlugin.IUIControl)currentplugin).Config;
				currentplugin.Hide();
			}

			currenttype = string.Empty;
			currentplugin = null;
			// gwt selected plugin
			string dispname = (string)checkedListBoxPlugins.SelectedItem;
			currenttype = GetTypenameFromDisplayname(dispname);
			// The control for a type is created once, placed in panel at the panel's size and
			// cached; later selections reuse it.
			if(plugincontrols.ContainsKey(currenttype))
				currentplugin = (Control)plugincontrols[currenttype];
			else
			{
				currentplugin = CreateControlForType(currenttype);

				panel.Controls.Add(currentplugin);
				plugincontrols.Add(currenttype, currentplugin);
				currentplugin.Size = panel.Size;
			}
			((DXCTPlugin.IUIControl)currentplugin).Config = (string)config.PluginConfig[currenttype];
			currentplugin.Show();

			// Collapses the project panes so the module properties pane has room.
			projectsPane.Collapsed = true;
			projectPropertiesPane.Collapsed = true;
			modulesPropertiesPane.Collapsed = false;

			UpdateModulePropertiesPaneTitle(dispname);
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so e.NewValue is the state being
		/// applied. Unchecking drops the type's entry, which GetPluginConfig then reports as empty.
		/// </summary>
		private void checkedListBoxPlugins_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(settingInformations)
				return;

			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			string name = (string)checkedListBoxPlugins.Items[e.Index];
			string type = GetTypenameFromDisplayname(name);

			if(e.NewValue == CheckState.Unchecked)
			{
				config.PluginConfig.Remove(type);
				return;
			}
			// The checked type's settings come from its control when it is shown, else from a new
			// control's defaults.
			Control control = (type == currenttype && currentplugin != null) ? currentplugin : CreateControlForType(type);
			config.PluginConfig[type] = ((DXCTPlugin.IUIControl)control).Config;
			settingsChanged = true;
		}

		/// <summary>
		/// When focus leaves the plugin panel, the shown control's settings are copied into the
		/// project, but only for a plugin already enabled there.
		/// </summary>
		private void panel_Leave(object sender, System.EventArgs e)
		{
			if(currentItem == null)
				return;
			ApplicationConfig config = (ApplicationConfig)currentItem.Tag;
			if(currentplugin != null && config.PluginConfig.Contains(currenttype))
			{
				config.PluginConfig[currenttype] = ((DXCTPlugin.IUIControl)currentplugin).Config;
				settingsChanged = true;
			}
		}

		/// <summary>
		/// Like the other field handlers below, copies the whole form into the config and refreshes
		/// the row and pane titles, except while the form is being filled.
		/// </summary>
		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			settingsChanged = true;
			GetConfigInformation();
			UpdateProjectItem(currentItem);
		}

		private void checkBoxActive_CheckedChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			settingsChanged = true;
			GetConfigInformation();
			UpdateProjectItem(currentItem);
		}

		private void textBoxPath_TextChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			settingsChanged = true;
			GetConfigInformation();
			UpdateProjectItem(currentItem);
		}

		private void textBoxArg_TextChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			settingsChanged = true;
			GetConfigInformation();
			UpdateProjectItem(currentItem);
		}

		private void textBoxDXPath_TextChanged(object sender, System.EventArgs e)
		{
			if(settingInformations)
				return;
			settingsChanged = true;
			GetConfigInformation();
			UpdateProjectItem(currentItem);
		}

		/// <summary>
		/// Only the appended About command is taken here; every other system command goes on to the
		/// base window procedure.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_SYSCOMMAND)
			{
				if (m.WParam.ToInt32() == IDM_ABOUT)
				{
					AboutForm dlgAbout = new AboutForm();
					dlgAbout.ShowDialog();
					return;
				}
			}
			base.WndProc(ref m);
		}
		#endregion

		private void notifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			BringToFront();
			
		}

		/// <summary>
		/// Minimizing moves the window from the taskbar to the tray icon; restoring reverses it.
		/// </summary>
		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			bool minimized = WindowState == FormWindowState.Minimized;
			ShowInTaskbar = !minimized;
			notifyIcon.Visible = minimized;
		}

		private void menuItemNotifyShow_Click(object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			BringToFront();
		}

		private void menuItemNotifyClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Rebuilds the start submenu each time the tray menu opens, one entry per project in list
		/// order, so an entry's Index equals its project's index in listViewProjects.Items.
		/// </summary>
		private void contextMenuNotify_Popup(object sender, System.EventArgs e)
		{
			menuItemNotifyStart.MenuItems.Clear();
			foreach(ListViewItem item in listViewProjects.Items)
			{
				MenuItem menu = new MenuItem(item.Text);
				menu.Click += new System.EventHandler(this.menuItemNotifyStartProfile_Click);
				menuItemNotifyStart.MenuItems.Add(menu);
				Console.WriteLine(menu.Index);
			}

		}

		/// <summary>
		/// Starts the profile at the clicked item's place in the list, as menuItemStart_Click does
		/// for the selected one.
		/// </summary>
		private void menuItemNotifyStartProfile_Click(object sender, System.EventArgs e)
		{
			// Copies the form into the selected project first, which need not be the project being
			// started.
			GetConfigInformation();
			ApplicationConfig config = (ApplicationConfig)listViewProjects.Items[((MenuItem)sender).Index].Tag;
			config.Save();
			config.Start();
		}

		/// <summary>
		/// Expanding the modules pane collapses the project properties pane to keep the task pane
		/// short.
		/// </summary>
		private void modulesPane_StateChanged(object sender, XPExplorerBar.ExpandoEventArgs e)
		{
			if(!e.Collapsed)
				projectPropertiesPane.Collapsed = true;
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// The dialog receives the live plugin list, not a copy.
			AddModuleForm frmAdd = new AddModuleForm();
			frmAdd.InstalledPlugins = pluginList;
			if(frmAdd.ShowDialog() == DialogResult.Cancel)
			{
			}	
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
		}

		private void notifyIcon_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}
		private void ClearRegistry()
		{
		}
    }
}
