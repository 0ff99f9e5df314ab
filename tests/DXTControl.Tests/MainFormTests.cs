/*
 * xUnit tests that drive MainForm through its private controls, read by reflection with Get, and
 * through its handlers. Before each test the Config folder beside the runner is deleted, and a
 * fresh shell script is written that appends its arguments and working folder to program.txt and
 * then sleeps. Profiles written by WriteProfile start that script, so a launch is checked by
 * reading program.txt. Modal dialogs that a handler opens are answered by Answer from a WinForms
 * timer. The form a test opened is disposed after it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DXCTPlugin;
using Microsoft.Win32;
using Xunit;

namespace DXTControl.Tests
{
	/// <summary>
	/// What the main window does, driven through its own controls and handlers. The window
	/// keeps its profiles in Config\ beside the runner, as it does beside DXTControl.exe.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
		static readonly string ConfigFolder = Path.Combine(Folder, "Config");
		/// <summary>
		/// The script appends one line per run, "&lt;arguments&gt; in &lt;working folder&gt;", so a
		/// single line proves both the command line and the folder used.
		/// </summary>
		static readonly string Script = Path.Combine(Folder, "program.sh");
		static readonly string Output = Path.Combine(Folder, "program.txt");
		MainForm form;

		public MainFormTests()
		{
			// Deleting Config first means each test sees only the profiles it writes itself.
			if(Directory.Exists(ConfigFolder))
				Directory.Delete(ConfigFolder, true);
			File.Delete(Output);
			// The one-second sleep keeps the process alive long enough for a test to see the
			// auto-detection count at one before the exit lowers it.
			File.WriteAllText(Script, "#!/bin/sh\necho \"$* in $(pwd)\" >> " + Output + "\nsleep 1\n");
			// ApplicationConfig.Start runs Path directly without the shell, so the script needs
			// its executable bit; WaitForExit sets the mode before any test runs it.
			Process.Start("chmod", "+x " + Script).WaitForExit();
		}

		public void Dispose()
		{
			if(form != null && !form.IsDisposed)
				form.Dispose();
		}

		/// <summary>
		/// Reads a private instance field by name. A misspelt name makes GetField return null and
		/// the call throw NullReferenceException, and a wrong T throws InvalidCastException.
		/// PluginPanelTests uses it too.
		/// </summary>
		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Writes a profile file as the program's own ApplicationConfig does.
		/// </summary>
		static string WriteProfile(string name, string arguments)
		{
			Directory.CreateDirectory(ConfigFolder);
			// DirectStarter serves only as the host; Save asks the host for a folder only when the
			// profile has no file name.
			ApplicationConfig config = new ApplicationConfig(new DirectStarter());
			string file = Path.Combine(ConfigFolder, name + ".dxtp");
			// Load records the file name before it finds the file missing and returns false, so
			// Save writes to name.dxtp rather than to a new GUID-named file.
			config.Load(file);
			config.Name = name;
			config.Path = Script;
			config.CommandLine = arguments;
			// With the Config folder as work folder, a launch writes " in <Config>" after its
			// arguments.
			config.WorkPath = ConfigFolder;
			config.Save();
			return file;
		}

		MainForm Open(bool noShell)
		{
			form = new MainForm(noShell);
			// Show and DoEvents let the window's load handlers and queued messages run before a
			// test reads its controls.
			form.Show();
			Application.DoEvents();
			return form;
		}

		ListView List
		{
			get { return Get<ListView>(form, "listViewProjects"); }
		}

		void Select(string name)
		{
			// Selects the items with this text and clears all others, then lets queued messages
			// run so the window's selection handlers have acted.
			foreach(ListViewItem item in List.Items)
				item.Selected = item.Text == name;
			Application.DoEvents();
		}

		void SetText(string box, string text)
		{
			// Setting Text raises TextChanged, so edits reach the window's handlers without
			// typing.
			Get<TextBox>(form, box).Text = text;
		}

		static string WaitForOutput()
		{
			// Waits up to 100 × 50 ms, 5 s, for the first write, then another 100 ms. If the file
			// never appears, ReadAllText throws FileNotFoundException.
			for(int i = 0; i < 100 && !File.Exists(Output); i++)
				Thread.Sleep(50);
			Thread.Sleep(100);
			return File.ReadAllText(Output).Trim();
		}

		/// <summary>
		/// Answers the next dialog the handler opens with the button of the given text, after
		/// typing the given text, if any, into its focused box, and returns that dialog's type name.
		/// </summary>
		static string Answer(string button, Action open, string type = null)
		{
			string shown = null;
			// A Forms timer ticks on the UI thread, including inside a dialog's own modal loop, so
			// it can find the dialog while open() is still blocked in it.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				// Only buttons that are direct children of an open modal form are searched, and
				// their & mnemonic marks are removed before comparing.
				foreach(Form dialog in Application.OpenForms)
					if(dialog.Modal)
						foreach(Control control in dialog.Controls)
							if(control is Button && control.Text.Replace("&", "") == button)
							{
								timer.Stop();
								shown = dialog.GetType().Name;
								// The text goes into the dialog's focused control, such as a file
								// dialog's name box, before the button is clicked.
								if(type != null)
									dialog.ActiveControl.Text = type;
								((Button)control).PerformClick();
								return;
							}
			};
			timer.Start();
			// If open() shows no dialog it returns at once, and shown stays null; this is how the
			// delete test checks that nothing was asked.
			open();
			timer.Dispose();
			return shown;
		}

		[Fact]
		public void StartLoadsProfilesAndPluginsAndRegisters()
		{
			WriteProfile("Game", "-a");
			Open(false);

			Assert.True(Directory.Exists(ConfigFolder));
			Assert.Equal("Game", List.Items.Cast<ListViewItem>().Single().Text);
			// Sub-item 2 of a row is the program path; the edit test reads the command line from
			// sub-item 3.
			Assert.Equal(Script, List.Items[0].SubItems[2].Text);
			CheckedListBox plugins = Get<CheckedListBox>(form, "checkedListBoxPlugins");
			// All four plug-ins found under Plugins are expected by display name, in this order.
			Assert.Equal("Shader Display|Shader Grabber|Texture Format Display|Wireframe", string.Join("|", plugins.Items.Cast<string>()));
			// With noShell false the window registers the .dxtp file type and the plug-in path,
			// and both are read back from the registry.
			Assert.Equal("DirectX Tweaker Config", Registry.ClassesRoot.OpenSubKey(".dxtp").GetValue(null));
			Assert.EndsWith("\\Plugins\\", (string)Registry.LocalMachine.OpenSubKey(@"SOFTWARE\meldaren\DXTweaker").GetValue("PluginPath"));
			// With no profile selected the property boxes are disabled.
			Assert.False(Get<TextBox>(form, "textBoxName").Enabled);
			Assert.Equal("Projects", Get<Control>(form, "projectsPane").Text);
			Assert.Equal("Properties", Get<Control>(form, "projectPropertiesPane").Text);
		}
	
		[Fact]
		public void NewProfileGetsItsOwnFile()
		{
			Open(true);
			Get<Button>(form, "buttonNew").PerformClick();
			Get<MenuItem>(form, "menuItemNew").PerformClick();

			Assert.Equal(new string[] {"New Program", "New Program"}, List.Items.Cast<ListViewItem>().Select(item => item.Text));
			Assert.True(Get<TextBox>(form, "textBoxName").Enabled);
			// Each new profile had no file name, so Save gives each its own GUID-named file; two
			// profiles with the same name therefore give two files once the window has closed.
			form.Close();
			Assert.Equal(2, Directory.GetFiles(ConfigFolder, "*.dxtp").Length);
		}

		[Fact]
		public void EditsFollowInTheRowAndAreSavedOnSwitchAndClose()
		{
			string fileA = WriteProfile("A", "");
			string fileB = WriteProfile("B", "");
			Open(true);
			Select("A");
			SetText("textBoxName", "Renamed");
			SetText("textBoxArg", "-x");
			SetText("textBoxDXPath", Folder);
			Get<CheckBox>(form, "checkBoxD3D9").Checked = true;
			// Hook index 1 is stored as DX9SupportMode 2, the hook type plus one, as the assertion
			// below checks.
			Get<ComboBox>(form, "comboBoxD3D9HookType").SelectedIndex = 1;
			Get<CheckBox>(form, "checkBoxLegacyActive").Checked = true;
			// The row follows the edits at once and is found under its new name, with the new
			// command line in sub-item 3.
			Assert.Equal("-x", List.Items.Cast<ListViewItem>().Single(item => item.Text == "Renamed").SubItems[3].Text);

			// Switching to B saves A, so A's file already holds the edits read back below.
			Select("B");
			ApplicationConfig saved = new ApplicationConfig(null);
			Assert.True(saved.Load(fileA));
			Assert.Equal(new object[] {"Renamed", "-x", Folder, 2, true, false}, new object[] {saved.Name, saved.CommandLine, saved.WorkPath, saved.DX9SupportMode, saved.LegacySupport, saved.DX8Support});

			// Browsing sets the work folder to the program's own, also for a dotted folder and a
			// file name with no extension.
			string program = Path.Combine(Folder, "my.dir", "run");
			Directory.CreateDirectory(Path.GetDirectoryName(program));
			File.WriteAllText(program, "");
			// Slashes become backslashes, the form in which the window splits the path.
			program = program.Replace('/', '\\');
			SetText("textBoxName", "");
			// Answers the window's open-file dialog by typing the program path and pressing Open.
			Answer("Open", delegate { Get<Button>(form, "buttonBrowse").PerformClick(); }, program);
			// Four characters, "\run", are dropped: for ...\my.dir\run the work folder is
			// ...\my.dir, so neither the dot in the folder nor the extensionless name upsets the
			// split.
			Assert.Equal(program.Substring(0, program.Length - 4), Get<TextBox>(form, "textBoxDXPath").Text);

			SetText("textBoxArg", "-y");
			// B is still selected, so closing saves the new argument -y into B's file.
			form.Close();
			Assert.True(saved.Load(fileB));
			Assert.Equal("-y", saved.CommandLine);
		}

		[Fact]
		public void DeleteAfterConfirmationRemovesTheSelectedFile()
		{
			string file = WriteProfile("Gone", "");
			Open(true);
			Button delete = Get<Button>(form, "buttonDeleteProject");
			// With no profile selected nothing is asked and nothing is deleted.
			Assert.Null(Answer("Yes", delegate { delete.PerformClick(); }));
			Assert.True(form.Visible && File.Exists(file));

			Select("Gone");
			// Answering No leaves the file in place.
			Answer("No", delegate { delete.PerformClick(); });
			Assert.True(File.Exists(file));

			// Answering Yes returns the dialog's type name rather than null and removes both the
			// file and the row.
			Assert.NotNull(Answer("Yes", delegate { delete.PerformClick(); }));
			Assert.False(File.Exists(file));
			Assert.Empty(List.Items);
		}

		[Fact]
		public void StartSavesAndLaunchesInTheWorkFolderWhileDetectionIsOn()
		{
			string file = WriteProfile("Game", "one");
			Open(true);
			Select("Game");
			SetText("textBoxArg", "two three");
			// Start saves the edited profile first, as the file check below shows, then raises the
			// detection count and launches the script.
			Get<Button>(form, "buttonStart").PerformClick();

			// The count is one while the script sleeps.
			Assert.Equal(1, Get<int>(form, "autodetecdcount"));
			Assert.Contains("CommandLine=\"two three\"", File.ReadAllText(file));
			Assert.Equal("two three in " + ConfigFolder, WaitForOutput());
			// Waits up to 5 s for the program's exit to bring the count back to zero.
			for(int i = 0; i < 100 && Get<int>(form, "autodetecdcount") != 0; i++)
				Thread.Sleep(50);
			Assert.Equal(0, Get<int>(form, "autodetecdcount"));
		}

		[Fact]
		public void DirectStartLaunchesTheProfileWithoutWindowAndRefusesABadFile()
		{
			WriteProfile("Direct", "direct");
			// The switches are consumed and leave the profile the one argument.
			foreach(string switches in new string[] {"", "NOSHELL language:en-US "})
			{
				File.Delete(Output);
				// The built program runs under mono, once with no switches and once with NOSHELL
				// and a language switch, with the profile's file as the last argument.
				ProcessStartInfo start = new ProcessStartInfo("mono", "'.\\DXTControl.exe' " + switches + "'" + ConfigFolder + "\\Direct.dxtp'");
				start.WorkingDirectory = Folder;
				start.UseShellExecute = false;
				// The program must exit within 30 s; the switches text labels a failure.
				Assert.True(Process.Start(start).WaitForExit(30000), switches);
				// The output "direct in <Config>" shows that the profile's own arguments and work
				// folder were used, not the switches.
				Assert.Equal("direct in " + ConfigFolder, WaitForOutput());
			}

			File.WriteAllText(Path.Combine(ConfigFolder, "bad.dxtp"), "<NoProfile />");
			// A file whose root is not Profile is one that ApplicationConfig.Load rejects, and
			// DirectStarter.Start then returns false.
			Assert.False(new DirectStarter().Start(ConfigFolder + "\\bad.dxtp"));
		}

		[Fact]
		public void LanguageFileIsReadForTheCulture()
		{
			string xml = Path.Combine(Folder, "DXTControl.xml");
			// Each culture is an element named by its culture name. It holds plain strings such as
			// NewProgram, and under form.control elements it holds property values such as Text.
			File.WriteAllText(xml, "<languages><de-DE><NewProgram>Neues Programm</NewProgram><MainForm.projectsPane><Text>Projekte</Text></MainForm.projectsPane></de-DE>" +
				"<fr-FR><MainForm.projectsPane><Text>Projets</Text></MainForm.projectsPane><MainForm.labelName><Text>Nom</Text></MainForm.labelName></fr-FR></languages>");
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The de-DE culture picks the German texts at startup; the finally block restores the
			// culture and deletes the file so later tests see neither.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Open(true);
				Assert.Equal("Projekte", Get<Control>(form, "projectsPane").Text);
				Get<Button>(form, "buttonNew").PerformClick();
				Assert.Equal("Neues Programm", List.Items[0].Text);

				// A culture asked for by name is read for every value, not the current one.
				meldaren.Resources.ResourceManager resources = Get<meldaren.Resources.ResourceManager>(form, "resources");
				// fr-FR is asked for by name while the culture is still de-DE, so finding Nom and
				// Projets shows that the named culture is used.
				resources.SetPropertiesFromResources(Get<Control>(form, "tabPageApp").Controls, null, "fr-FR");
				Assert.Equal("Nom", Get<Label>(form, "labelName").Text);
				resources.SetPropertiesFromResources(form, "fr-FR");
				Assert.Equal("Projets", Get<Control>(form, "projectsPane").Text);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
				File.Delete(xml);
			}
		}

		[Fact]
		public void CheckedPluginKeepsItsSettingsInTheProfile()
		{
			string file = WriteProfile("Game", "");
			Open(true);
			Select("Game");
			CheckedListBox plugins = Get<CheckedListBox>(form, "checkedListBoxPlugins");
			// A plug-in checked while no panel or another one's is shown starts from its defaults.
			plugins.SetItemChecked(plugins.Items.IndexOf("Shader Display"), true);
			plugins.SelectedItem = "Wireframe";
			// Selecting Wireframe shows its panel, the one visible child of the panel container.
			Control panel = Get<Panel>(form, "panel").Controls.Cast<Control>().Single(control => control.Visible);
			plugins.SetItemChecked(plugins.SelectedIndex, true);
			// The hot key is typed lower case and is saved as W, as the assertion shows.
			Get<TextBox>(panel, "textBoxHotKey").Text = "w";
			// Shader Grabber is checked while Wireframe's panel is shown, and it must get its own
			// defaults, not Wireframe's settings.
			plugins.SetItemChecked(plugins.Items.IndexOf("Shader Grabber"), true);
			form.Close();

			ApplicationConfig saved = new ApplicationConfig(null);
			Assert.True(saved.Load(file));
			Assert.Equal("<Plugin Type=\"Wireframe\" HotKey=\"W\" />", saved.PluginConfig["Wireframe"]);
			// The keys are type names without spaces. Texture Format Display was never checked, so
			// it has no entry.
			Assert.Equal(new string[] {"ShaderDisplay", "ShaderGrabber", "Wireframe"}, saved.PluginConfig.Keys.Cast<string>().OrderBy(type => type));
		}

		[Fact]
		public void MinimizedWindowGoesToTheTrayWhoseMenuListsShowsAndCloses()
		{
			WriteProfile("Game", "tray");
			// Minimizing takes a window manager, as on a desktop.
			Process manager = Process.Start("openbox");
			try
			{
				Open(true);
				// The request is repeated every 50 ms, up to 100 times, since the first may come
				// before the manager has taken the window.
				for(int i = 0; i < 100 && form.WindowState != FormWindowState.Minimized; i++)
				{
					form.WindowState = FormWindowState.Minimized;
					Thread.Sleep(50);
					Application.DoEvents();
				}
			}
			finally
			{
				manager.Kill();
			}
			// Once minimized the window shows the tray icon and drops its taskbar button.
			Assert.True(Get<NotifyIcon>(form, "notifyIcon").Visible);
			Assert.False(form.ShowInTaskbar);

			ContextMenu menu = Get<ContextMenu>(form, "contextMenuNotify");
			// OnPopup is protected, so it is invoked by reflection to raise Popup, after which the
			// Start submenu is expected to list the profiles.
			typeof(Menu).Assembly.GetType("System.Windows.Forms.ContextMenu").GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] {EventArgs.Empty});
			MenuItem profile = Get<MenuItem>(form, "menuItemNotifyStart").MenuItems[0];
			Assert.Equal("Game", profile.Text);
			profile.PerformClick();
			Assert.Equal("tray in " + ConfigFolder, WaitForOutput());
			Get<MenuItem>(form, "menuItemNotifyShow").PerformClick();
			Assert.Equal(FormWindowState.Normal, form.WindowState);
			Get<MenuItem>(form, "menuItemNotifyClose").PerformClick();
			Assert.False(form.Visible);
		}

		[Fact]
		public void SystemMenuAboutOpensTheAboutBox()
		{
			Open(true);
			// Builds WM_SYSCOMMAND with the About command id and passes it to the protected
			// WndProc by reflection, as choosing that system menu entry would.
			Message message = Message.Create(form.Handle, MainForm.WM_SYSCOMMAND, (IntPtr)MainForm.IDM_ABOUT, IntPtr.Zero);
			MethodInfo wndProc = typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.Equal("AboutForm", Answer("OK", delegate { wndProc.Invoke(form, new object[] {message}); }));
		}
	}
}
