/*
 * Watches the DockState registry value under hardware profile 0001 through a WMI
 * RegistryValueChangeEvent query. On each change notification it re-reads the value and maps 1, 2
 * and 3 to NotDocked, Docked and Portable. It then raises OnDockingStateChanged with that string.
 * Exceptions while setting up the watcher or reading the value are written to debug output and not
 * rethrown.
 */
using System;
using System.Management;
using Microsoft.Win32;
using System.Timers;
using TalveVo;

namespace TalveVo
{
  public class DockingStateListener
  {
    /// <summary>
    /// Carries the state string to subscribers. The constructor always replaces the "Unknown"
    /// default.
    /// </summary>
    public class DockingStateChangedEventArgs : EventArgs
    {
      System.String dockingState_ = "Unknown";

      public DockingStateChangedEventArgs(System.String dockingState)
      {
        dockingState_ = dockingState;
      }

      public System.String dockingState
      {
        get { return dockingState_; }
      }
    }
    /// <summary>
    /// Last mapped state. It starts as "Unknown" and keeps its old value when the registry holds
    /// anything other than 1, 2 or 3.
    /// </summary>
    private System.String curstate = "Unknown" ;

    public delegate void DockingStateChangedEventHandler(System.Object sender, DockingStateChangedEventArgs e);

    private DockingStateChangedEventHandler DockingStateChanged;
    /// <summary>
    /// Unless this is set, TraceMsg returns without logging.
    /// </summary>
    private System.Boolean _debug = false;
    
    #region Add,Remove Listener
    public event DockingStateChangedEventHandler OnDockingStateChanged
    {
      add { DockingStateChanged += value; }
      remove { DockingStateChanged -= value; }
    }
    #endregion
    
    #region Constructor
    public DockingStateListener()
    {
      try
      {
        RegistryKey hklm;
        if (Environment.Is64BitOperatingSystem)
          hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
            RegistryView.Registry64);
        else
          hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
            RegistryView.Registry32);
        // For a base key, Name is the hive name, HKEY_LOCAL_MACHINE, which the query uses as its
        // Hive filter.
        string computerName = hklm.Name;
        //WQL event query string for when the regkey and regvalue with specified values
        String path = @"SYSTEM\CurrentControlSet\Control\IDConfigDB\Hardware Profiles\0001";
        String key = "DockState";        

        // Backslashes in the key path are doubled because WQL string literals treat a backslash as
        // an escape.
        ManagementEventWatcher watcher = new ManagementEventWatcher(
          new WqlEventQuery(string.Format("SELECT * FROM RegistryValueChangeEvent WHERE Hive = '" + 
          computerName + @"'" +
          @" AND KeyPath = '{0}'" +
          @" AND ValueName='{1}'",
          path.Replace(@"\", @"\\"), key
          )));
        watcher.EventArrived += CurrentDockingStateChanged;
        watcher.Start();

      }
      catch (Exception err)
      {
        // If setup fails, the listener still exists but never raises its event.
        System.Diagnostics.Debug.WriteLine(err.StackTrace);
      }

    }

    #endregion

    #region Event handler

    /// <summary>
    /// Fires when the state changes
    /// </summary>
    private void CurrentDockingStateChanged(System.Object sender, EventArrivedEventArgs e)
    {
      RegistryKey hklm;

      // WQL event query string for when the regkey and regvalue with specified values                                                                          
      String path =  @"SYSTEM\CurrentControlSet\Control\IDConfigDB\Hardware Profiles\0001";
      
      String key =  "DockState";
      try
      {

        if (Environment.Is64BitOperatingSystem)
          hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
            RegistryView.Registry64);
        else
          hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine,
            RegistryView.Registry32);

        // The value is read directly from the registry rather than from the event payload. A
        // missing key or value ends in an exception that the catch below swallows, so no event is
        // raised.
        String str = "Unknown";

        //value of 1 for docking state is Not Docked and 2 is Docked
        str = hklm.OpenSubKey(path).GetValue(key).ToString();
        if (str.Equals("1"))
          curstate = "NotDocked";
        else if (str.Equals("2")) 
          curstate = "Docked";
        else if (str.Equals("3"))
          curstate = "Portable";
        

        // Raised on every notification, even when the mapped state is unchanged.
        FireDockingStateChangedEvent();
      }
      catch (Exception err)
      {
        System.Diagnostics.Debug.WriteLine(err.StackTrace);
      }
    }

    #endregion

    #region Public/Private methods
    private void FireDockingStateChangedEvent()
    {
      // With no subscribers the delegate is null, so nothing is raised.
      if (DockingStateChanged != null)
      {
        DockingStateChanged(this, new DockingStateChangedEventArgs(curstate));
      }
    }

    private void TraceMsg(string msg)
    {
      if (!_debug)
        return;
      Logger.WriteToLog(msg);
    }

    #endregion
  }
}
