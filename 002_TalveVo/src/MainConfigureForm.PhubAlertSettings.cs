/*
 * Loads alert settings from the registry into the shared settings object 뼓뼑, then sets the form's
 * bTeamsConfigurationEnabled flag. The settings cover incoming and missed calls and chats, the
 * in-call state and four presence states, and the flag depends on a lock value and on whether
 * every setting came back. 뻽뼙 first picks one of two registry roots, reads eight groups of seven
 * values under one subkey, reads the lock value, and ends with a completeness check that can only
 * switch editing back on. Results live in fields, so a read that fails part-way leaves earlier
 * values in 뼓뼑 for that check to see. 뻽뼥 only forwards to teamsApp.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Loads the call, chat and presence alert settings into 뼓뼑 and decides bTeamsConfigurationEnabled. bTeamsConfigurationEnabled ends false
        /// only when the lock entry reads as the "disabled" token and every one of the 56 settings
        /// is non-empty. Every other path, including any exception, leaves it true.
        /// </summary>
        private void 뻽뼙()
        {
            // Any exception in this block is swallowed by the catch below, such as an invalid key
            // path or a cast of a non-string registry value, and the method still reaches the
            // completeness check.
            try
            {
                // The primary root is kept only when the lock value named by 뻿뻵 is found under it.
                // Registry.GetValue returns null both for a missing subkey and, with this null
                // default, for a missing value name.
                string registryRoot = a.eg.뻿뼳();
                // A null result casts to a null string without error, so only a present value of a
                // non-string type can throw here.
                if ((string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻵(), null) == null)
                {
                    // Once the primary root lacks the lock value, the alternate root is used for
                    // every later read, even if the lock value is missing there too; there is no
                    // third fallback.
                    registryRoot = a.eg.뻿뻿();
                    _ = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻵(), null);
                }
                // Set before any setting is read, so the flag already allows editing if a later
                // read throws.
                bTeamsConfigurationEnabled = true;
                // Each Enabled field starts from the default a.eg.뻽뼂() and is replaced only when a
                // registry value exists. The other six fields of a group are assigned the raw
                // read, so a missing value leaves them null.
                뼓뼑.InComingIMEnabled = a.eg.뻽뼂();
                // Read into an object and tested before casting so that a missing value keeps the
                // default rather than overwriting it with null.
                var incomingImEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼍(), null);
                if (incomingImEnabledValue != null)
                {
                    // The cast throws InvalidCastException when the value is stored as a
                    // non-string type, for example a DWORD that GetValue returns as an int.
                    // Control then jumps to the catch with all later fields of 뼓뼑 untouched.
                    뼓뼑.InComingIMEnabled = (string)incomingImEnabledValue;
                }
                // If this value is absent, InComingIMLight becomes null, and the check after the
                // catch then forces bTeamsConfigurationEnabled to true even when the lock reads as
                // disabled.
                뼓뼑.InComingIMLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼋(), null);
                뼓뼑.InComingIMBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽄(), null);
                뼓뼑.InComingIMFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼞(), null);
                뼓뼑.InComingIMSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼬(), null);
                뼓뼑.InComingIMVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽒(), null);
                뼓뼑.InComingIMRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼀(), null);

                // Incoming calls follow the same pattern as the chat group: default first, then
                // override only when the value is present.
                뼓뼑.InComingCallEnabled = a.eg.뻽뼂();
                var incomingCallEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽟(), null);
                if (incomingCallEnabledValue != null)
                {
                    뼓뼑.InComingCallEnabled = (string)incomingCallEnabledValue;
                }
                뼓뼑.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽂(), null);
                뼓뼑.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼦(), null);
                뼓뼑.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼻(), null);
                뼓뼑.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽗(), null);
                뼓뼑.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽁(), null);
                뼓뼑.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽊(), null);

                // Missed calls use the same default-then-override rule for Enabled and raw reads
                // for the other six fields.
                뼓뼑.MissedCallEnabled = a.eg.뻽뼂();
                var missedCallEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뽘(), null);
                if (missedCallEnabledValue != null)
                {
                    뼓뼑.MissedCallEnabled = (string)missedCallEnabledValue;
                }
                뼓뼑.MissedCallLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼙(), null);
                뼓뼑.MissedCallBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼥(), null);
                뼓뼑.MissedCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼤(), null);
                뼓뼑.MissedCallSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뽐(), null);
                뼓뼑.MissedCallVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼓(), null);
                뼓뼑.MissedCallRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼳(), null);

                뼓뼑.MissedIMEnabled = a.eg.뻽뼂();
                var missedImEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뻰(), null);
                if (missedImEnabledValue != null)
                {
                    뼓뼑.MissedIMEnabled = (string)missedImEnabledValue;
                }
                뼓뼑.MissedIMLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뻵(), null);
                뼓뼑.MissedIMBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뻿(), null);
                뼓뼑.MissedIMFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼜(), null);
                뼓뼑.MissedIMSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼋(), null);
                뼓뼑.MissedIMVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뽄(), null);
                뼓뼑.MissedIMRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뼜뼞(), null);

                // The in-call group is read the same way; its seven fields are also part of the
                // completeness check.
                뼓뼑.OnCallEnabled = a.eg.뻽뼂();
                var onCallEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼌(), null);
                if (onCallEnabledValue != null)
                {
                    뼓뼑.OnCallEnabled = (string)onCallEnabledValue;
                }
                뼓뼑.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼒(), null);
                뼓뼑.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼈(), null);
                뼓뼑.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼘(), null);
                뼓뼑.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼖(), null);
                뼓뼑.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽔(), null);
                뼓뼑.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼩(), null);

                // The four presence groups starting here use the same seven-field pattern as the
                // call and chat groups above.
                뼓뼑.AvailableEnabled = a.eg.뻽뼂();
                var availableEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼚(), null);
                if (availableEnabledValue != null)
                {
                    뼓뼑.AvailableEnabled = (string)availableEnabledValue;
                }
                뼓뼑.AvailableLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼉(), null);
                뼓뼑.AvailableBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻹(), null);
                뼓뼑.AvailableFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻢(), null);
                뼓뼑.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼪(), null);
                뼓뼑.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼼(), null);
                뼓뼑.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻥(), null);

                뼓뼑.AwayEnabled = a.eg.뻽뼂();
                var awayEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽃(), null);
                if (awayEnabledValue != null)
                {
                    뼓뼑.AwayEnabled = (string)awayEnabledValue;
                }
                뼓뼑.AwayLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼏(), null);
                뼓뼑.AwayBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼱(), null);
                뼓뼑.AwayFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽙(), null);
                뼓뼑.AwaySound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽍(), null);
                뼓뼑.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼶(), null);
                뼓뼑.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻲(), null);

                뼓뼑.BusyEnabled = a.eg.뻽뼂();
                var busyEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻺(), null);
                if (busyEnabledValue != null)
                {
                    뼓뼑.BusyEnabled = (string)busyEnabledValue;
                }
                뼓뼑.BusyLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼫(), null);
                뼓뼑.BusyBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻳(), null);
                뼓뼑.BusyFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뽜(), null);
                뼓뼑.BusySound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻩(), null);
                뼓뼑.BusyVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼺(), null);
                뼓뼑.BusyRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼐(), null);

                뼓뼑.DNDEnabled = a.eg.뻽뼂();
                var dndEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼿(), null);
                if (dndEnabledValue != null)
                {
                    뼓뼑.DNDEnabled = (string)dndEnabledValue;
                }
                뼓뼑.DNDLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼲(), null);
                뼓뼑.DNDBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼵(), null);
                뼓뼑.DNDFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼟(), null);
                뼓뼑.DNDSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻦(), null);
                뼓뼑.DNDVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻤(), null);
                뼓뼑.DNDRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뼛(), null);

                // Reset before the lock is read, so a missing lock value, or one matching neither
                // token, means not locked.
                뼓뼑.bClientConfigurationDisabled = false;
                // The same value name 뻿뻵 that chose the registry root is read again, now from
                // whichever root was kept.
                var configurationDisabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뼜뼬(), a.eg.뻿뻵(), null);
                if (configurationDisabledValue != null)
                {
                    // Only the registry text is lowercased, with culture-sensitive ToLower, before
                    // an exact Equals against the token from a.eg.뻿뼗; the token itself is compared
                    // as returned. A non-string value here throws on the cast and goes to the
                    // catch.
                    if (((string)configurationDisabledValue).ToLower().Equals(a.eg.뻿뼗()))
                    {
                        뼓뼑.bClientConfigurationDisabled = true;
                    }
                    else if (((string)configurationDisabledValue).ToLower().Equals(a.eg.뻿뼊()))
                    {
                        // Matching the second token gives the same result as matching nothing,
                        // since the flag was already reset to false above.
                        뼓뼑.bClientConfigurationDisabled = false;
                    }
                }
                // bTeamsConfigurationEnabled is the inverse of the lock. Here it is true when editing is allowed.
                if (뼓뼑.bClientConfigurationDisabled)
                {
                    bTeamsConfigurationEnabled = false;
                }
                else
                {
                    // Also reached when the lock value is absent or matches neither token.
                    bTeamsConfigurationEnabled = true;
                }
            }
            catch (Exception)
            {
                // The catch cannot tell which read failed. 뼓뼑 keeps whatever it already held for
                // fields not yet reached, including bClientConfigurationDisabled from an earlier
                // load when the failure comes before the lock read.
                bTeamsConfigurationEnabled = true;
            }

            // This check runs after the try as well as after the catch. Any null or empty setting
            // forces bTeamsConfigurationEnabled to true even when the lock says disabled, so a lock only takes effect when
            // all 8 groups × 7 fields = 56 entries are present. Adding a setting to the load
            // without adding it here lets a lock hold with that setting missing.
            if (string.IsNullOrEmpty(뼓뼑.InComingIMEnabled) || string.IsNullOrEmpty(뼓뼑.InComingIMLight) || string.IsNullOrEmpty(뼓뼑.InComingIMBrightness) || string.IsNullOrEmpty(뼓뼑.InComingIMFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.InComingIMSound) || string.IsNullOrEmpty(뼓뼑.InComingIMVolume) || string.IsNullOrEmpty(뼓뼑.InComingIMRingMode) ||
                string.IsNullOrEmpty(뼓뼑.InComingCallEnabled) || string.IsNullOrEmpty(뼓뼑.InComingCallLight) || string.IsNullOrEmpty(뼓뼑.InComingCallBrightness) || string.IsNullOrEmpty(뼓뼑.InComingCallFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.InComingCallSound) || string.IsNullOrEmpty(뼓뼑.InComingCallVolume) || string.IsNullOrEmpty(뼓뼑.InComingCallRingMode) ||
                string.IsNullOrEmpty(뼓뼑.MissedCallEnabled) || string.IsNullOrEmpty(뼓뼑.MissedCallLight) || string.IsNullOrEmpty(뼓뼑.MissedCallBrightness) || string.IsNullOrEmpty(뼓뼑.MissedCallFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.MissedCallSound) || string.IsNullOrEmpty(뼓뼑.MissedCallVolume) || string.IsNullOrEmpty(뼓뼑.MissedCallRingMode) ||
                string.IsNullOrEmpty(뼓뼑.MissedIMEnabled) || string.IsNullOrEmpty(뼓뼑.MissedIMLight) || string.IsNullOrEmpty(뼓뼑.MissedIMBrightness) || string.IsNullOrEmpty(뼓뼑.MissedIMFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.MissedIMSound) || string.IsNullOrEmpty(뼓뼑.MissedIMVolume) || string.IsNullOrEmpty(뼓뼑.MissedIMRingMode) ||
                string.IsNullOrEmpty(뼓뼑.OnCallEnabled) || string.IsNullOrEmpty(뼓뼑.OnCallLight) || string.IsNullOrEmpty(뼓뼑.OnCallBrightness) || string.IsNullOrEmpty(뼓뼑.OnCallFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.OnCallSound) || string.IsNullOrEmpty(뼓뼑.OnCallVolume) || string.IsNullOrEmpty(뼓뼑.OnCallRingMode) ||
                string.IsNullOrEmpty(뼓뼑.AvailableEnabled) || string.IsNullOrEmpty(뼓뼑.AvailableLight) || string.IsNullOrEmpty(뼓뼑.AvailableBrightness) || string.IsNullOrEmpty(뼓뼑.AvailableFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.AvailableSound) || string.IsNullOrEmpty(뼓뼑.AvailableVolume) || string.IsNullOrEmpty(뼓뼑.AvailableRingMode) ||
                string.IsNullOrEmpty(뼓뼑.AwayEnabled) || string.IsNullOrEmpty(뼓뼑.AwayLight) || string.IsNullOrEmpty(뼓뼑.AwayBrightness) || string.IsNullOrEmpty(뼓뼑.AwayFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.AwaySound) || string.IsNullOrEmpty(뼓뼑.AwayVolume) || string.IsNullOrEmpty(뼓뼑.AwayRingMode) ||
                string.IsNullOrEmpty(뼓뼑.BusyEnabled) || string.IsNullOrEmpty(뼓뼑.BusyLight) || string.IsNullOrEmpty(뼓뼑.BusyBrightness) || string.IsNullOrEmpty(뼓뼑.BusyFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.BusySound) || string.IsNullOrEmpty(뼓뼑.BusyVolume) || string.IsNullOrEmpty(뼓뼑.BusyRingMode) ||
                string.IsNullOrEmpty(뼓뼑.DNDEnabled) || string.IsNullOrEmpty(뼓뼑.DNDLight) || string.IsNullOrEmpty(뼓뼑.DNDBrightness) || string.IsNullOrEmpty(뼓뼑.DNDFlashSpeed) ||
                string.IsNullOrEmpty(뼓뼑.DNDSound) || string.IsNullOrEmpty(뼓뼑.DNDVolume) || string.IsNullOrEmpty(뼓뼑.DNDRingMode))
            {
                // Suppose the lock matches 뻿뼗, so the lock branch sets false, but BusySound is
                // missing and was read as null. IsNullOrEmpty returns true and the flag flips back
                // to true. A value stored as an empty string counts the same as a missing one.
                bTeamsConfigurationEnabled = true;
            }
        }

        /// <summary>
        /// Passes straight through to teamsApp.뻾().
        /// </summary>
        private void 뻽뼥()
        {
            // There is no try/catch here, so any exception thrown by teamsApp.뻾() reaches the
            // caller of 뻽뼥.
            teamsApp.뻾();
        }
    }
}
