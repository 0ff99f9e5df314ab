/*
 * Host contract exposing config and app paths, a plugin list, and auto-detection add/remove.
 */
using System.Collections;

namespace DXTControl
{
	public interface IConfigHost
	{
		string ConfigPath{ get; }
		string AppPath{ get; }
		ArrayList Plugins { get; }
		void AddAutoDetection();
		void RemoveAutoDetection();
	}
}
