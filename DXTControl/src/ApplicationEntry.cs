/*
 * Entry point that reads the command line, applies an optional culture, and then either starts one
 * config file directly or opens the main window. A "language:" argument sets the application and
 * thread cultures, and "NOSHELL" is passed on to MainForm. Any exception is shown in a message
 * box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace DXTControl
{
	public class ApplicationEntry
	{
		public ApplicationEntry()
		{
		}

		private static bool DirectStart(string path)
		{
			DirectStarter starter = new DirectStarter();
			return starter.Start(path);
		}

		[STAThread]
		static void Main() 
		{
			// fehlerhandling
			try
			{
				bool noshell=false;

				// kommandozeile parsen
				string[] args = Environment.GetCommandLineArgs();
				if(args.Length>1)
				{
					// parse parameters
					for(int i=1;i<args.Length;i++)
					{
						// The text after "language:" (9 characters) becomes the culture name, so
						// "/language:de-DE" gives "de-DE". An unknown name throws and ends in the
						// catch below.
						int pos = args[i].IndexOf("language:");
						if(pos!=-1)
						{
							string sculture = args[i].Substring(pos+9);
							Application.CurrentCulture = new System.Globalization.CultureInfo(sculture);
							System.Threading.Thread.CurrentThread.CurrentCulture = Application.CurrentCulture;
							System.Threading.Thread.CurrentThread.CurrentUICulture = Application.CurrentCulture;
							// Blanked so the filter below drops handled switches.
							args[i]="";
							continue;
						}
						// ToUpper makes the switch case-insensitive.
						switch(args[i].ToUpper())
						{
							case "NOSHELL":
								noshell=true;
								args[i]="";
								break;
						}
					}

					// is only one filename left?
					args = Array.FindAll(args, delegate(string arg) { return arg.Length>0; });
					// args[0] is the executable, so 2 means exactly one leftover argument, taken
					// as a config path; no window opens.
					if(args.Length==2)
					{
						// direct start configuration
						if(DirectStart(args[1])==false)
						{
							MessageBox.Show("Invalid Config File");
						}
						return;
					}
				}	

				// application startup
				Application.Run(new MainForm(noshell));
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
	}
}
