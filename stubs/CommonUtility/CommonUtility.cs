// Stands in for CommonUtility, the shared library of constants, log texts and helpers that TeamsApp
// (TeamsApp.11.cs), ZoomApp (MainConfigureForm.Zoom.cs), the connections window (ConnectionsForm1.cs, .2, .6:
// the stored credentials' AES, the clients' installed versions), PureConnectApp (its stored password's AES) and
// ExchangeApp (ExchangeApp.11.cs: an instance field, the stored credentials' AES) use and that no registry serves.
// Only the members they call are here.
// Where TeamsApp compares a constant with what the Teams client reports (TeamsClient's
// presenceAvailability), the constant is the TeamsClient library's own text (Localization.StringTable),
// taken by reference, so the comparison holds; the other values are this stand-in's own.
using System;
using System.Diagnostics;
using System.IO;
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
    }

    public class Utils
    {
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
