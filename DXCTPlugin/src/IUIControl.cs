namespace DXCTPlugin
{
	/// <summary>
	/// A plug-in's settings panel: Config is the XML string the profile keeps for it.
	/// </summary>
	public interface IUIControl
	{
		string Config { get; set; }
	}
}
