using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DXTControl
{
	/// <summary>
	/// ShellHelper contains useful Windows Shell functionality. It
	/// only contains methods for creating file associations.
	/// </summary>
	public class ShellHelper
	{
		/// <summary>
		/// Events that trigger refresh Windows.
		/// </summary>
		[Flags]
		public enum SHChangeNotifyEvent : uint
		{
			SHCNE_RENAMEITEM = 0x00000001,
			SHCNE_CREATE = 0x00000002,
			SHCNE_DELETE = 0x00000004,
			SHCNE_MKDIR = 0x00000008,
			SHCNE_RMDIR = 0x00000010,
			SHCNE_MEDIAINSERTED = 0x00000020,
			SHCNE_MEDIAREMOVED = 0x00000040,
			SHCNE_DRIVEREMOVED = 0x00000080,
			SHCNE_DRIVEADD = 0x00000100,
			SHCNE_NETSHARE = 0x00000200,
			SHCNE_NETUNSHARE = 0x00000400,
			SHCNE_ATTRIBUTES = 0x00000800,
			SHCNE_UPDATEDIR = 0x00001000,
			SHCNE_UPDATEITEM = 0x00002000,
			SHCNE_SERVERDISCONNECT = 0x00004000,
			SHCNE_UPDATEIMAGE = 0x00008000,
			SHCNE_DRIVEADDGUI = 0x00010000,
			SHCNE_RENAMEFOLDER = 0x00020000,
			SHCNE_FREESPACE = 0x00040000,
			SHCNE_EXTENDED_EVENT = 0x04000000,
			SHCNE_ASSOCCHANGED = 0x08000000,
			SHCNE_DISKEVENTS = 0x0002381F,
			SHCNE_GLOBALEVENTS = 0x0C0581E0,
			SHCNE_ALLEVENTS = 0x7FFFFFFF,
			SHCNE_INTERRUPT = 0x80000000,
			SHCNEE_ORDERCHANGED = 0x00000002,
			SHCNEE_MSI_CHANGE = 0x00000004,
			SHCNEE_MSI_UNINSTALL = 0x00000005,
		}

		/// <summary>
		/// Definves what event - SHChangeNotifyEvent - contains in the dwItem1 or dwItem2.
		/// </summary>
		[Flags]
		public enum SHChangeNotifyFlag
		{
			SHCNF_IDLIST = 0x0000,
			SHCNF_PATHA = 0x0001,
			SHCNF_PRINTERA = 0x0002,
			SHCNF_DWORD = 0x0003,
			SHCNF_PATHW = 0x0005,
			SHCNF_PRINTERW = 0x0006,
			SHCNF_TYPE = 0x00FF,
			SHCNF_FLUSH = 0x1000,
			SHCNF_FLUSHNOWAIT = 0x2000,
		}

		/// <summary>
		/// Refreshes the Windows Shell.
		/// </summary>
		[DllImport("shell32.dll")]
		private static extern void SHChangeNotify(SHChangeNotifyEvent notifyEvent, SHChangeNotifyFlag Flags, IntPtr dwItem1, IntPtr dwItem2);

		/// <summary>
		/// Registers new file type to the windows shell.
		/// </summary>
		/// <param name="extension"></param>
		/// <param name="name"></param>
		/// <param name="executeable"></param>
		/// <returns>bool: if the operation is success</returns>
		public static bool CreateFileAssociation(string extension, string name, string executeable)
		{
			// An extension key that already maps to the wanted type name is left untouched; only a
			// missing or differing default value is rewritten.
			bool changed = false;
			if (!CheckExtensionKey(extension, name))
			{
				if (!AddExtensionKey(extension, name))
				{
					return false;
				}
				changed = true;
			}
			if (!CheckTypeShell(name, executeable))
			{
				if (!AddTypeShell(name, executeable))
				{
					return false;
				}
				changed = true;
			}
			// The shell is notified when the extension key or the open command was written.
			if (changed)
			{
				SHChangeNotify(SHChangeNotifyEvent.SHCNE_ASSOCCHANGED, SHChangeNotifyFlag.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
			}
			return true;
		}

		/// <summary>
		/// Checks the extension key in the hkey_classes_root.
		/// </summary>
		/// <param name="extension"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		protected static bool CheckExtensionKey(string extension, string name)
		{
			try
			{
				RegistryKey root = Registry.ClassesRoot;
				// OpenSubKey opens read-only, which is enough for comparing the default value.
				RegistryKey key = root.OpenSubKey(extension);
				if (key == null)
				{
					return false;
				}
				// A default value of another registry type makes the cast throw, and the catch
				// reports that as "not registered".
				string def = (string) key.GetValue(null);
				key.Close();
				if (def != name)
				{
					return false;
				}
			}
			catch
			{
				// Any failure, including lack of access to HKEY_CLASSES_ROOT, counts as a mismatch
				// so the caller tries to write the key.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds the extension key in the hkey_classes_root and sets the default value to name.
		/// </summary>
		/// <param name="extension"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		protected static bool AddExtensionKey(string extension, string name)
		{
			try
			{
				RegistryKey root = Registry.ClassesRoot;
				// CreateSubKey opens the key for writing whether or not it already exists, so
				// SetValue overwrites any earlier default value.
				RegistryKey key = root.CreateSubKey(extension);
				if (key == null)
				{
					return false;
				}
				key.SetValue(null, name);
				key.Close();
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Checks the extension key's shell\open\command in the HKEY_CLASSES_ROOT
		/// </summary>
		/// <param name="name"></param>
		/// <param name="executeable"></param>
		/// <returns>True if it registered ok otherwise false.</returns>
		protected static bool CheckTypeShell(string name, string executeable)
		{
			try
			{
				RegistryKey root = Registry.ClassesRoot;
				RegistryKey key = root.OpenSubKey(name + @"\shell\open\command");
				if (key == null)
				{
					return false;
				}
				string def = (string) key.GetValue(null);
				key.Close();
				// This string must match the one written in AddTypeShell exactly. For an
				// executable path C:\a\b.exe, the expected value is "C:\a\b.exe" "%1".
				if (def != '"' + executeable + "\" \"%1\"")
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds the extension key's shell open command
		/// and sets the default value to executable with '%1'.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="executeable"></param>
		/// <returns>True if it registered ok otherwise false.</returns>
		protected static bool AddTypeShell(string name, string executeable)
		{
			try
			{
				RegistryKey root = Registry.ClassesRoot;
				// The command key sits under the type name, not under the extension, so it serves
				// every extension whose default value is that name.
				RegistryKey key = root.CreateSubKey(name + @"\shell\open\command");
				if (key == null)
				{
					return false;
				}
				// Both paths are quoted so that spaces in the executable or in the opened file's
				// path stay one argument each.
				key.SetValue(null, '"' + executeable + "\" \"%1\"");
				key.Close();
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
