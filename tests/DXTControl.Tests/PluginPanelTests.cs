/*
 * Tests each settings plug-in's panel on its own. CreatePanel loads the panel from the .dxpui
 * assemblies under Plugins, as the main window does, and Show hosts it alone in a 364 × 222 form.
 * The assembly attribute stops tests from running in parallel, since these tests and MainFormTests
 * open forms and share files in the runner's folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DXCTPlugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DXTControl.Tests
{
	public class PluginPanelTests
	{
		/// <summary>
		/// Loads the plug-in from Plugins\ as the main window does and creates its panel.
		/// </summary>
		public static Control CreatePanel(string typename)
		{
			// Each .dxpui file is loaded, and each type implementing IUIPlugIn is created with its
			// parameterless constructor until one's Typename matches. With no match the method
			// throws ArgumentException naming the type.
			foreach(string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins"), "*.dxpui"))
				foreach(Type type in Assembly.LoadFile(file).GetTypes())
					if(type.GetInterface(typeof(IUIPlugIn).FullName) != null)
					{
						IUIPlugIn plugin = (IUIPlugIn)Activator.CreateInstance(type);
						if(plugin.Typename == typename)
							return plugin.CreateUIControl();
					}
			throw new ArgumentException(typename);
		}

		public static Form Show(Control panel)
		{
			Form form = new Form();
			form.ClientSize = new Size(364, 222);
			// The panel fills the whole client area, which the control-bounds check below relies
			// on.
			panel.Size = form.ClientSize;
			form.Controls.Add(panel);
			form.Show();
			Application.DoEvents();
			return form;
		}

		[Theory]
		[InlineData("Wireframe", "<Plugin Type=\"Wireframe\" HotKey=\"W\" />")]
		[InlineData("ShaderDisplay", "<Plugin Type=\"ShaderDisplay\" HotKey=\"F9\"><Version Name=\"DirectX 7\" Color=\"-16711936\" /></Plugin>")]
		[InlineData("ShaderGrabber", "<Plugin Type=\"ShaderGrabber\" SingleFile=\"0\" File=\"a.shader\" Path=\"shaders\" />")]
		[InlineData("TextureFormatDisplay", "<Plugin Type=\"TextureFormatDisplay\" HotKey=\"F10\"><Texture Format=\"21\" Color=\"-16711936\" /><Texture Format=\"1146639409\" Color=\"-1\" /></Plugin>")]
		public void PanelShowsItsControlsAndKeepsItsConfig(string typename, string config)
		{
			Control panel = CreatePanel(typename);
			using(Form form = Show(panel))
			{
				foreach(Control control in panel.Controls)
				{
					Assert.True(control.Visible, control.Name);
					// Each child must be visible and lie wholly inside the panel, so none is cut
					// off at this size.
					Assert.True(panel.ClientRectangle.Contains(control.Bounds), control.Name + " " + control.Bounds);
				}
				// The main window keeps a panel and loads it again for each profile.
				((IUIControl)panel).Config = config;
				((IUIControl)panel).Config = config;
				string saved = ((IUIControl)panel).Config;
				// The output must hold as many Texture entries as the input, so the second load
				// replaced the first rather than adding to it, which would have doubled them.
				Assert.Equal(config.Split(new string[] {"<Texture"}, 0).Length, saved.Split(new string[] {"<Texture"}, 0).Length);
				// For each attribute found in the input, its text up to the next space must
				// reappear. HotKey=" checks only that a hot key is written, while the colour, path
				// and four-character format must keep their exact values.
				foreach(string attribute in new string[] {"HotKey=\"", "Color=\"-16711936\"", "Path=\"shaders\"", "Format=\"1146639409\""})
					if(config.Contains(attribute))
						Assert.Contains(config.Substring(config.IndexOf(attribute)).Split(' ')[0], saved);

				// A second panel given the saved string must return it unchanged, so a save
				// followed by a load is stable.
				Control other = CreatePanel(typename);
				((IUIControl)other).Config = saved;
				Assert.Equal(saved, ((IUIControl)other).Config);
			}
		}

		[Fact]
		public void ShaderGrabberEnablesOnlyTheChosenTargetsBoxes()
		{
			Control panel = CreatePanel("ShaderGrabber");
			using(Form form = Show(panel))
			{
				string[] boxes = {"textBoxFile", "buttonFile", "textBoxPath", "buttonPath"};
				Func<string> enabled = delegate { return string.Join(" ", Array.ConvertAll(boxes, name => MainFormTests.Get<Control>(panel, name).Enabled.ToString())); };
				// The single-file target is the default, with only its file box and button
				// enabled; choosing multi-file enables only the path box and button.
				Assert.Equal("True True False False", enabled());
				MainFormTests.Get<RadioButton>(panel, "radioButtonMultiFile").Checked = true;
				Assert.Equal("False False True True", enabled());
			}
		}

		[Fact]
		public void ShaderDisplayPaintsEachVersionInItsColour()
		{
			Control panel = CreatePanel("ShaderDisplay");
			using(Form form = Show(panel))
			{
				ListView list = null;
				foreach(Control control in panel.Controls)
					if(control is ListView)
						list = (ListView)control;
				// Refresh and DoEvents make the list paint before its pixels are read from the
				// screen.
				list.Refresh();
				Application.DoEvents();
				using(Bitmap screen = new Bitmap(1, 1))
				using(Graphics graphics = Graphics.FromImage(screen))
				{
					// Row 4 is Shader Model 1.4 (green), row 5 Shader Model 2.0 (red).
					foreach(int row in new int[] {0, 4, 5})
					{
						Rectangle item = list.GetItemRect(row);
						// The pixel is taken 10 px into the second column at mid-row, inside the
						// cell the plug-in paints.
						Point cell = list.PointToScreen(new Point(list.Columns[0].Width + 10, item.Top + item.Height / 2));
						graphics.CopyFromScreen(cell, Point.Empty, new Size(1, 1));
						// Each row's Tag holds its colour, compared by ARGB with the copied pixel.
						Assert.Equal(((Color)list.Items[row].Tag).ToArgb(), screen.GetPixel(0, 0).ToArgb());
					}
				}
			}
		}
	}
}
