/*
 * Reads a license record from the local-machine registry, decrypts it, and turns it into license
 * details and per-feature yes/no answers. CheckIfLicenseAvailableInRegistry opens the service key
 * and passes the stored value through Decrypt. It then splits the text on '#' into five fields and
 * derives the expiry from the licensed date plus a day count. Each of the five feature checks
 * calls it afresh, so every check reads and decrypts again. A check answers true only for an
 * unexpired license whose purchased field contains that check's license type token.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Management;

namespace TalveVo
{
    public class LicenseHelper
    {
        /// <summary>
        /// Every out value is set to GlobalValues.Space before the try, so each false return still
        /// hands back defined values. If parsing fails after the split, the first five fields keep
        /// what was split out even though false is returned.
        /// </summary>
        public static bool CheckIfLicenseAvailableInRegistry(out string companyName, out string licenseuser,
                    out string licensePurchased, out string dateLicensed, out string numberOfdaysLicensed, out Boolean bLicenseExpired, out string licenseExpireOn)
        {
            companyName = GlobalValues.Space;
            licenseuser = GlobalValues.Space;
            licensePurchased = GlobalValues.Space;
            dateLicensed = GlobalValues.Space;
            numberOfdaysLicensed = GlobalValues.Space;
            bLicenseExpired = false;
            licenseExpireOn = GlobalValues.Space;
            try
            {
                RegistryKey Key;
                // The view follows the OS bitness, not the process, so on a 64-bit OS the 64-bit
                // view is read even from a 32-bit process.
                if (Environment.Is64BitOperatingSystem)
                {
                    Key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(GlobalValues.lorrenexAppRegKeyForService);
                }
                else
                {
                    Key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(GlobalValues.lorrenexAppRegKeyForService64);
                }

                if (Key != null)
                {
                    // A missing value converts to an empty string and leads to false. The key is
                    // closed as soon as the value is read.
                    string myValue = Convert.ToString(Key.GetValue(GlobalValues.licenseKeyName));
                    Key.Close();
                    if (!String.IsNullOrEmpty(myValue))
                    {
                        // If the text has fewer than five '#'-separated parts, indexing throws
                        // into the catch below and the method returns false; parts beyond the
                        // fifth are ignored.
                        myValue = Decrypt(myValue);
                        string[] lstLicenseInfo = myValue.Split('#');
                        companyName = lstLicenseInfo[0];
                        licenseuser = lstLicenseInfo[1];
                        licensePurchased = lstLicenseInfo[2];
                        dateLicensed = lstLicenseInfo[3];
                        numberOfdaysLicensed = lstLicenseInfo[4];

                        DateTime temp = DateTime.Parse(dateLicensed, CultureInfo.InvariantCulture);
                        licenseExpireOn = temp.AddDays(Convert.ToDouble(numberOfdaysLicensed)).ToString(GlobalValues.DateTimeFormatDDMMMYYYY, CultureInfo.InvariantCulture);
                        if (temp.AddDays(Convert.ToDouble(numberOfdaysLicensed)) < DateTime.Now)
                        {
                            bLicenseExpired = true;
                        }

                        // True means a record was read, not that it is usable: an expired license
                        // still returns true with bLicenseExpired set.
                        return true;
                    }
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Restores '+' from GlobalValues.SearchHyphen and decodes Base64. It then AES-decrypts
        /// with a 32-byte key and 16-byte IV, both taken from one Rfc2898DeriveBytes stream over
        /// GlobalValues.LicensePassphrase.
        /// </summary>
        public static string Decrypt(string cipherText)
        {
            string inputString = GlobalValues.LicensePassphrase;
            cipherText = cipherText.Replace(GlobalValues.SearchHyphen, "+");
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                using (Aes encryptor = Aes.Create())
                {
                    Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(inputString, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
                    // The key must be drawn before the IV, because both come from the same derived
                    // stream. The IV is the 16 bytes after the first 32, so swapping the calls
                    // changes both values.
                    encryptor.Key = pdb.GetBytes(32);
                    encryptor.IV = pdb.GetBytes(16);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(cipherBytes, 0, cipherBytes.Length);
                            // Closing the CryptoStream flushes the final block and strips padding;
                            // reading ms before this would miss the last block.
                            cs.Close();
                        }

                        // The plaintext is read as UTF-16 (Encoding.Unicode), so it must have been
                        // encoded that way.
                        cipherText = Encoding.Unicode.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception Ex)
            {
            }

            // On any failure, such as invalid Base64 or bad padding, the result is the input with
            // only the hyphen replacement applied.
            return cipherText;
        }

        /// <summary>
        /// Returns true only when a record exists, is not expired and its purchased field contains
        /// GlobalValues.LicenseTypeDensity.
        /// </summary>
        public static bool CheckIfValidDensityFeatureIsAvailable()
        {
            bool isValidDensityLicenseAvailable = false;
            string cmpnyname, licenseuser, autoLicensePurchased, dateLicensed, numberOfdaysLicensed, licenseExpireOn;
            Boolean bLicenseExpired = false;
            string licenseExpireOnVendor = GlobalValues.Space;
            if (CheckIfLicenseAvailableInRegistry(out cmpnyname, out licenseuser, out autoLicensePurchased, out dateLicensed, out numberOfdaysLicensed, out bLicenseExpired, out licenseExpireOnVendor))
            {
                if (bLicenseExpired)
                {
                    return false;
                }
                else
                {
                    // Contains is an ordinal, case-sensitive substring test, so a purchased field
                    // naming several types enables each one it includes.
                    if (autoLicensePurchased.Contains(GlobalValues.LicenseTypeDensity))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            { return isValidDensityLicenseAvailable; }
        }

        /// <summary>
        /// Same steps as the density check, testing for GlobalValues.LicenseTypeSpaceConnect.
        /// </summary>
        public static bool CheckIfValidSpaceConnectFeatureIsAvailable()
        {
            bool isValidDensityLicenseAvailable = false;
            string cmpnyname, licenseuser, autoLicensePurchased, dateLicensed, numberOfdaysLicensed, licenseExpireOn;
            Boolean bLicenseExpired = false;
            string licenseExpireOnVendor = GlobalValues.Space;
            if (CheckIfLicenseAvailableInRegistry(out cmpnyname, out licenseuser, out autoLicensePurchased, out dateLicensed, out numberOfdaysLicensed, out bLicenseExpired, out licenseExpireOnVendor))
            {
                if (bLicenseExpired)
                {
                    return false;
                }
                else
                {
                    if (autoLicensePurchased.Contains(GlobalValues.LicenseTypeSpaceConnect))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            { return isValidDensityLicenseAvailable; }
        }

        /// <summary>
        /// Same steps, testing for GlobalValues.LicenseTypeGenesysCcoSupport.
        /// </summary>
        public static bool CheckIfValidGenesysCcoFeatureIsAvailable()
        {
            bool isValidDensityLicenseAvailable = false;
            string cmpnyname, licenseuser, autoLicensePurchased, dateLicensed, numberOfdaysLicensed, licenseExpireOn;
            Boolean bLicenseExpired = false;
            string licenseExpireOnVendor = GlobalValues.Space;
            if (CheckIfLicenseAvailableInRegistry(out cmpnyname, out licenseuser, out autoLicensePurchased, out dateLicensed, out numberOfdaysLicensed, out bLicenseExpired, out licenseExpireOnVendor))
            {
                if (bLicenseExpired)
                {
                    return false;
                }
                else
                {
                    if (autoLicensePurchased.Contains(GlobalValues.LicenseTypeGenesysCcoSupport))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            { return isValidDensityLicenseAvailable; }
        }


        /// <summary>
        /// Same steps, testing for GlobalValues.LicenseTypeCiscoFinesseSupport.
        /// </summary>
        public static bool CheckIfValidCiscoFinesseCcoFeatureIsAvailable()
        {
            bool isValidDensityLicenseAvailable = false;
            string cmpnyname, licenseuser, autoLicensePurchased, dateLicensed, numberOfdaysLicensed, licenseExpireOn;
            Boolean bLicenseExpired = false;
            string licenseExpireOnVendor = GlobalValues.Space;
            if (CheckIfLicenseAvailableInRegistry(out cmpnyname, out licenseuser, out autoLicensePurchased, out dateLicensed, out numberOfdaysLicensed, out bLicenseExpired, out licenseExpireOnVendor))
            {
                if (bLicenseExpired)
                {
                    return false;
                }
                else
                {
                    if (autoLicensePurchased.Contains(GlobalValues.LicenseTypeCiscoFinesseSupport))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            { return isValidDensityLicenseAvailable; }
        }


        /// <summary>
        /// Same steps, testing for GlobalValues.LicenseTypeFlow.
        /// </summary>
        public static bool CheckIfValidFlowFeatureIsAvailable()
        {
            bool isValidDensityLicenseAvailable = false;
            string cmpnyname, licenseuser, autoLicensePurchased, dateLicensed, numberOfdaysLicensed, licenseExpireOn;
            Boolean bLicenseExpired = false;
            string licenseExpireOnFlow = GlobalValues.Space;
            if (CheckIfLicenseAvailableInRegistry(out cmpnyname, out licenseuser, out autoLicensePurchased, out dateLicensed, out numberOfdaysLicensed, out bLicenseExpired, out licenseExpireOnFlow))
            {
                if (bLicenseExpired)
                {
                    return false;
                }
                else
                {
                    if (autoLicensePurchased.Contains(GlobalValues.LicenseTypeFlow))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            { return isValidDensityLicenseAvailable; }
        }
    }
}
