using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace DXTControl
{
	/// <summary>
	/// One profile: the program to start, its DirectX settings and the settings of each enabled
	/// plug-in. It is kept in a .dxtp file: a Profile element with the values as attributes and
	/// each plug-in's Plugin element, as that plug-in wrote it, as a child.
	/// </summary>
	public class ApplicationConfig : IDisposable
	{
		protected IConfigHost host;
		protected string file;

		public string Name = "";
		public string Path = "";
		public string CommandLine = "";
		public string WorkPath = "";
		public bool LegacySupport;
		public bool DX8Support;
		public bool DX9XSupport;
		public bool ForwardHook;
		public bool DynLoad;
		public bool DynUnload;
		public bool ForceDX9;
		/// <summary>
		/// 0 is off, otherwise the hook type plus one.
		/// </summary>
		public int DX9SupportMode;
		/// <summary>
		/// Plug-in type name to the XML string that plug-in's Config returned.
		/// </summary>
		public Hashtable PluginConfig = new Hashtable();

		public ApplicationConfig(IConfigHost host)
		{
			this.host = host;
		}

		public IConfigHost Host
		{
			get { return host; }
		}

		/// <summary>
		/// Returns false for a missing file or one that is not a profile.
		/// </summary>
		public bool Load(string file)
		{
			this.file = file;
			if(!File.Exists(file))
				return false;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				using(FileStream stream = File.OpenRead(file))
					doc.Load(stream);
				XmlElement root = doc.DocumentElement;
				if(root.Name != "Profile")
					return false;
				Name = root.GetAttribute("Name");
				Path = root.GetAttribute("Path");
				CommandLine = root.GetAttribute("CommandLine");
				WorkPath = root.GetAttribute("WorkPath");
				LegacySupport = root.GetAttribute("LegacySupport") == "1";
				DX8Support = root.GetAttribute("DX8Support") == "1";
				DX9XSupport = root.GetAttribute("DX9XSupport") == "1";
				ForwardHook = root.GetAttribute("ForwardHook") == "1";
				DynLoad = root.GetAttribute("DynLoad") == "1";
				DynUnload = root.GetAttribute("DynUnload") == "1";
				ForceDX9 = root.GetAttribute("ForceDX9") == "1";
				DX9SupportMode = Convert.ToInt32(root.GetAttribute("DX9SupportMode"));
				PluginConfig.Clear();
				foreach(XmlElement plugin in root.GetElementsByTagName("Plugin"))
					PluginConfig[plugin.GetAttribute("Type")] = plugin.OuterXml;
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes the profile to its file; a new profile gets a file of its own in the host's
		/// config folder.
		/// </summary>
		public void Save()
		{
			if(file == null)
				file = host.ConfigPath + "\\" + Guid.NewGuid().ToString() + ".dxtp";

			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Profile");
			root.SetAttribute("Name", Name);
			root.SetAttribute("Path", Path);
			root.SetAttribute("CommandLine", CommandLine);
			root.SetAttribute("WorkPath", WorkPath);
			root.SetAttribute("LegacySupport", LegacySupport ? "1" : "0");
			root.SetAttribute("DX8Support", DX8Support ? "1" : "0");
			root.SetAttribute("DX9XSupport", DX9XSupport ? "1" : "0");
			root.SetAttribute("ForwardHook", ForwardHook ? "1" : "0");
			root.SetAttribute("DynLoad", DynLoad ? "1" : "0");
			root.SetAttribute("DynUnload", DynUnload ? "1" : "0");
			root.SetAttribute("ForceDX9", ForceDX9 ? "1" : "0");
			root.SetAttribute("DX9SupportMode", DX9SupportMode.ToString());
			foreach(string plugin in PluginConfig.Values)
			{
				XmlDocumentFragment fragment = doc.CreateDocumentFragment();
				fragment.InnerXml = plugin;
				root.AppendChild(fragment);
			}
			doc.AppendChild(root);
			doc.Save(file);
		}

		public void Delete()
		{
			if(file != null && File.Exists(file))
				File.Delete(file);
		}

		/// <summary>
		/// Starts the program; auto detection stays on until it has ended.
		/// </summary>
		public void Start()
		{
			Process process = new Process();
			process.StartInfo.FileName = Path;
			process.StartInfo.Arguments = CommandLine;
			process.StartInfo.WorkingDirectory = WorkPath;
			process.StartInfo.UseShellExecute = false;
			process.EnableRaisingEvents = true;
			process.Exited += new EventHandler(process_Exited);
			host.AddAutoDetection();
			try
			{
				process.Start();
			}
			catch
			{
				host.RemoveAutoDetection();
				throw;
			}
		}

		private void process_Exited(object sender, EventArgs e)
		{
			host.RemoveAutoDetection();
			((Process)sender).Dispose();
		}

		/// <summary>
		/// A profile holds no resources beyond its values; a started program runs on by itself.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
