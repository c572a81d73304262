// Stands in for CommonUtility, the shared library of constants, log texts and helpers that TeamsApp
// (TeamsApp.Client.cs), ZoomApp (MainConfigureForm.Zoom.cs), the connections window (ConnectionsForm.Constructor.cs, .ControlHandlers, .ConnectDisconnect:
// the stored credentials' AES, the clients' installed versions), PureConnectApp (its stored password's AES) and
// ExchangeApp (ExchangeApp.Presence.cs: an instance field, the stored credentials' AES), DeskSignApp (the account's names,
// the monitors, the main window's instance with the desk sign's organisation credentials) and HuddleConnect's
// ProfileMgmtAlteration (the Jabber thin client's window and element names, the window calls) use and that no
// registry serves. Only the members they call are here.
// Where TeamsApp compares a constant with what the Teams client reports (TeamsClient's
// presenceAvailability), the constant is the TeamsClient library's own text (Localization.StringTable),
// taken by reference, so the comparison holds; the other values are this stand-in's own.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace CommonUtility
{
    public static class StaticVariables
    {
        public const string sEmptyString = "";

        // Presence values the Teams client reports (TeamsClient.GetCurrentPresenceStatus / OnPresenceChange).
        public static readonly string sVolatilePresenceStatusAvailable = Localization.StringTable.AvailableText();
        public static readonly string sVolatilePresenceStatusDND = Localization.StringTable.DoNotDisturbText();
        public static readonly string sColleagueStatusNotAvailable = Localization.StringTable.NotAvailableText();

        // Values the Teams client library never reports: the state before any report, and colleague states.
        public const string sVolatilePresenceStatusUnknown = "Unknown";
        public const string sColleagueStatusOnline = "Online";
        public const string sColleagueStatusConnecting = "Connecting";

        // Markers of the incoming call and message events.
        public const string sALLIncomingCallEventTeams = "IncomingCall";
        public const string sALLIncomingCallEventAltTeams = "IncomingCallAlt";
        public const string sP2PIncomingCallEventTeams = "P2PIncomingCall";
        public const string sP2PIncomingCallEventAltTeams = "P2PIncomingCallAlt";
        public const string sIncomingIMEventTeams = "IncomingIM";

        // The name under which Teams is the default IM application (Utils.GetDefaultIMApp).
        public const string sQualifiedAppNameIMTeams = "Teams";

        public const string sDeskphoneTypeEStation = "EStation";

        // The Jabber thin client's windows and elements (ProfileMgmtAlteration.GetActiveCallWindowCompleteList): the
        // window classes walked, the title parts, the automation id of the contact list, the element classes and the
        // names of a desk phone's call states, and the two entries the list returns. This stand-in's own values.
        public const string sPwaNativeWindowName = "Chrome_WidgetWin_1";
        public const string sJabberThinClientWindowName = "Cisco Jabber";
        public const string sJabberThinClientContactName = "Contacts";
        public const string sWidgetWin1 = "Chrome_WidgetWin_1";
        public const string sChrome_WidgetWin = "Chrome_RenderWidgetHostHWND";
        public const string sContactListScrollView = "ContactListScrollView";
        public const string sControlTypeGroupClassName = "Group";
        public const string sJabberThinClientActiveCallSectionControlType = "ActiveCallSection";
        public const string sJabberThinClientExpanderControlType = "Expander";
        public const string sDeskphoneRingingElement = "ringing";
        public const string sDeskphoneOnHoldElement = "on hold";
        public const string sDeskphoneOnActiveCallElement = "active call";
        public const string sActiveCallsWindowActive = "ActiveCallsWindowActive";
        public const string sActiveCallsWindowOnCall = "ActiveCallsWindowOnCall";
    }

    public static class LogMessages
    {
        public const string MsgEnteringSubSection = "Teams: entering";
        public const string MsgLeavingSubSection = "Teams: leaving";
        public const string MsgGenericException = "Teams: exception: {0}";
        public const string MsgNullValue = "(null)";
        public const string MsgLogLineEnd = ".";
        public const string MsgNotSetAsDefaultIMApp = "Microsoft Teams is not set as the default IM application. Set it as the default IM application in Teams to show its presence on the lights.";
        public const string MsgEventGeneratedString = "Teams: event: ";
        public const string MsgPresenceStatus = "Teams: presence {0}";
        public const string MsgPresenceAvailabilityAndActivity = ", availability ";
        public const string MsgPresenceActivity = ", activity ";
        public const string MsgIncomingCallTeams = "Teams: incoming call while available: ";
        public const string MsgP2PIncomingCall = "Teams: person-to-person call while available: ";
        public const string MsgConnectUpdateData = "Teams: status ";
        public const string MsgConnectUpdateDataConnect = "Teams: connecting to the client";
        public const string MsgConnectUpdateDataConnectionEstablished = "Teams: connected to the client";
        public const string MsgConnectUpdateDataConnectionExists = "Teams: already connected to the client";
        public const string MsgConnectUpdateDataConnectionFailed = "Teams: connecting to the client failed";
        public const string MsgStartTeamsAppEventHandlersNotSetAsDefaultIMApp = "Teams: not connected, connecting";
        public const string MsgStartTeamsAppEventHandlersAlreadySetAsDefaultIMApp = "Teams: connected";
        public const string MsgStartTeamsAppEventHandlersAvailabilityChanged = "Teams: the client is no longer running";
        public const string MsgActiveCallElement = "Jabber: element {0}";
        public const string MsgActiveCallElementClassName = "Jabber: element class {0}";
    }

    /// <summary>
    /// The window calls of Windows (user32) that ProfileMgmtAlteration makes.
    /// </summary>
    public static class NativeMethods
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll")]
        public static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        /// <summary>The title of a window; empty when it has none.</summary>
        public static string GetWindowText(IntPtr hWnd)
        {
            StringBuilder text = new StringBuilder(GetWindowTextLength(hWnd) + 1);
            GetWindowText(hWnd, text, text.Capacity);
            return text.ToString();
        }
    }

    public class Utils
    {
        /// <summary>A person's first and last name (GetNameFromWindowsUserAccount).</summary>
        public class UserName
        {
            public string firstName;
            public string lastName;
        }

        /// <summary>One monitor of the machine (GetMonitorsHardware): its serial number, empty when it reports none.</summary>
        public class MYPROPERTYOBJECT
        {
            public string SerialNumberID;
        }

        // The desk sign's organisation credentials and auto-connect choice, kept on the main window's instance
        // (MainConfigureForm.currentInstanceOfUtils) for DeskSignApp.
        public string organisationID;
        public string secretKey;
        public bool isDeskSignAutoConnectEnabled;

        /// <summary>The signed-in account's user name.</summary>
        public static string GetUserNameFromWindowsUserAccount()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// The first and last name of the signed-in account, from the full name the system keeps for it (Windows: the
        /// account's FullName; elsewhere the name field of its passwd entry): the first word and the rest. Null when
        /// the account has no full name or it can't be read.
        /// </summary>
        public static UserName GetNameFromWindowsUserAccount()
        {
            string fullName = null;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT FullName FROM Win32_UserAccount WHERE Name = '" + Environment.UserName.Replace("'", "''") + "'"))
                {
                    foreach (ManagementObject account in searcher.Get())
                    {
                        fullName = account["FullName"] as string;
                    }
                }
            }
            catch (Exception)
            {
                try
                {
                    foreach (string line in File.ReadAllLines("/etc/passwd"))
                    {
                        string[] fields = line.Split(':');
                        if (fields.Length > 4 && fields[0] == Environment.UserName)
                        {
                            fullName = fields[4].Split(',')[0];
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            if (string.IsNullOrWhiteSpace(fullName))
            {
                return null;
            }
            string[] parts = fullName.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            return new UserName { firstName = parts[0], lastName = parts.Length > 1 ? parts[1] : string.Empty };
        }

        /// <summary>
        /// The monitors Windows lists (WMI WmiMonitorID), each with its serial number; null when they can't be read.
        /// </summary>
        public static List<MYPROPERTYOBJECT> GetMonitorsHardware()
        {
            try
            {
                List<MYPROPERTYOBJECT> monitors = new List<MYPROPERTYOBJECT>();
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\WMI", "SELECT SerialNumberID FROM WmiMonitorID"))
                {
                    foreach (ManagementObject monitor in searcher.Get())
                    {
                        StringBuilder serial = new StringBuilder();
                        foreach (ushort c in (ushort[])monitor["SerialNumberID"] ?? new ushort[0])
                        {
                            if (c != 0)
                            {
                                serial.Append((char)c);
                            }
                        }
                        monitors.Add(new MYPROPERTYOBJECT { SerialNumberID = serial.ToString() });
                    }
                }
                return monitors;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The application registered as the default IM provider of the signed-in user
        /// (HKEY_CURRENT_USER\Software\IM Providers, value DefaultIMApp); null when none is.
        /// </summary>
        public static string GetDefaultIMApp()
        {
            return Registry.GetValue(@"HKEY_CURRENT_USER\Software\IM Providers", "DefaultIMApp", null) as string;
        }

        /// <summary>
        /// Whether a process of this name (without ".exe") runs on the machine.
        /// </summary>
        public static bool IsProcessOpen(string name)
        {
            return Process.GetProcessesByName(name).Length > 0;
        }

        /// <summary>
        /// AES with the caller's key and IV (the connections window's stored credentials): text to bytes and back.
        /// </summary>
        public static byte[] AesEncryptStringToBytes(string plainText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    using (StreamWriter writer = new StreamWriter(crypto))
                    {
                        writer.Write(plainText);
                    }
                    return stream.ToArray();
                }
            }
        }

        public static string AesDecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;
                using (MemoryStream stream = new MemoryStream(cipherText))
                using (CryptoStream crypto = new CryptoStream(stream, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        // The clients' installed versions, which the connections window shows.
        public static string GetSkypeForBusinessVersion() { return GetInstalledVersion("Skype for Business"); }

        public static string GetSkypeForHomeVersion() { return GetInstalledVersion("Skype"); }

        public static string GetCiscoJabberVersion() { return GetInstalledVersion("Cisco Jabber"); }

        public static string GetBroadViewVersion() { return GetInstalledVersion("BroadView"); }

        /// <summary>
        /// The version Windows lists for the first installed program whose name starts with the given one
        /// (the uninstall entries of the machine); empty when none is installed.
        /// </summary>
        private static string GetInstalledVersion(string programName)
        {
            try
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
                {
                    if (uninstall != null)
                    {
                        foreach (string name in uninstall.GetSubKeyNames())
                        {
                            using (RegistryKey program = uninstall.OpenSubKey(name))
                            {
                                string displayName = program == null ? null : program.GetValue("DisplayName") as string;
                                if (displayName != null && displayName.StartsWith(programName, StringComparison.OrdinalIgnoreCase))
                                {
                                    return Convert.ToString(program.GetValue("DisplayVersion"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
