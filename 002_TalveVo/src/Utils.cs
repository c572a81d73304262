using System;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace TalveVo
{
    /// <summary>
    /// The helpers the connections window calls (ConnectionsForm1.cs, .2, .6): AES encryption of the stored
    /// credentials with the window's key and IV, and the installed version of the clients it shows
    /// (the version row of its details grid). No first-commit file declares them.
    /// </summary>
    internal static class Utils
    {
        internal static byte[] AesEncryptStringToBytes(string plainText, byte[] key, byte[] iv)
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

        internal static string AesDecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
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

        /// <summary>
        /// The default IM application, as the shared library reads it (TeamsApp.11.cs calls it through this
        /// class, which its namespace finds first).
        /// </summary>
        internal static string GetDefaultIMApp() { return CommonUtility.Utils.GetDefaultIMApp(); }

        internal static string GetSkypeForBusinessVersion() { return GetInstalledVersion("Skype for Business"); }

        internal static string GetSkypeForHomeVersion() { return GetInstalledVersion("Skype"); }

        internal static string GetCiscoJabberVersion() { return GetInstalledVersion("Cisco Jabber"); }

        internal static string GetBroadViewVersion() { return GetInstalledVersion("BroadView"); }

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
