/*
 * Host for starting a config without the main window. It takes the application directory from the
 * executable path and places DX9Tweak.dat there. Start checks the file and records its directory
 * before loading and starting an ApplicationConfig with this host.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Resources;


namespace DXTControl
{
  public class DirectStarter : IConfigHost
  {
    protected string configpath;
    protected string apppath;
    protected string pathDX9TweakDll;
    /// <summary>
    /// Nothing here adds entries, so Plugins starts empty.
    /// </summary>
    protected ArrayList pluginList = new ArrayList();
    public DirectStarter()
    {
      // Without a backslash, apppath and the DX9Tweak.dat path stay null.
      string path = Environment.GetCommandLineArgs()[0];
      int lastpos = path.LastIndexOf('\\');
      if(lastpos==-1)
      {
        return;
      }
      path = path.Substring(0,lastpos);
      apppath = path;
      pathDX9TweakDll = path+"\\DX9Tweak.dat";
    }

    public string ConfigPath
    {
      get
      {
        return configpath;
      }
    }

    public string DX9TweakDll
    {
      get
      {
        return pathDX9TweakDll;
      }
    }

    public string AppPath
    {
      get
      {
        return apppath;
      }
    }

    public ArrayList Plugins
    {
      get
      {
        return pluginList;
      }
    }

    public void AddAutoDetection()
    {
    }

    public void RemoveAutoDetection()
    {
    }

    public bool Start(string path)
    {
      if(File.Exists(path)==false)
      {
        return false;
      }

      // "C:\cfg\game.cfg" gives configpath "C:\cfg". A path without a backslash fails even when
      // the file exists.
      int lastpos = path.LastIndexOf('\\');
      if(lastpos==-1)
      {
        return false;
      }
      // Set before ApplicationConfig is built with this host, so ConfigPath already holds the
      // directory.
      configpath = path.Substring(0,lastpos);

      ApplicationConfig appcfg = new ApplicationConfig(this);
      if(appcfg.Load(path)==false)
      {
        return false;
      }

      appcfg.Start();
      return true;
    }
  }
}
