/*
 * Copies per-device light and sound choices from seven state arrays into ConfigSettingsBria
 * settings and saves them. SaveLightSettings walks devices 0 to 2 across each state,
 * StoreStateSettings maps one state's list to setting names, and StoreIfSet converts each value to
 * its en-US string before writing.
 */
using System.Collections.Generic;

namespace TalveVo
{
    public partial class BriaApp
    {
        internal void SaveLightSettings()
        {
            // Waits for the handle to be signalled, then clears it so other waiters block until
            // the finally block sets it again, even if saving throws.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {

            for (int device = 0; device < 3; device++)
            {
                StoreStateSettings(device, "InComingCall", "IncomingCallRingMode", incomingCallSettings[device]);
                StoreStateSettings(device, "OnCall", "OnCallRingMode", onCallSettings[device]);
                StoreStateSettings(device, "Available", "AvailableRingMode", availableSettings[device]);
                StoreStateSettings(device, "Away", "AwayRingMode", awaySettings[device]);
                StoreStateSettings(device, "Busy", "BusyRingMode", busySettings[device]);
                StoreStateSettings(device, "DND", "DNDRingMode", dndSettings[device]);
                StoreStateSettings(device, "NotAvailableForCalls", "NotAvailableForCallsRingMode", notAvailableForCallsSettings[device]);
            }

            // Persists only once every device and state has been written.
            TalveVo.Properties.ConfigSettingsBria.Default.Save();

            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// Needs at least seven entries, read by position: 0 Enabled, 1 Light, 2 FlashSpeed, 3
        /// Brightness, 4 Sound, 5 Volume, 6 ring mode; device 1 with prefix "Away" writes
        /// "AwayLight_Device1".
        /// </summary>
        private static void StoreStateSettings(int device, string prefix, string ringModeName, IList<string> values)
        {
            string suffix = "_Device" + device;
            StoreIfSet(prefix + "Light" + suffix, values[1]);
            StoreIfSet(prefix + "Brightness" + suffix, values[3]);
            StoreIfSet(prefix + "FlashSpeed" + suffix, values[2]);
            StoreIfSet(prefix + "Sound" + suffix, values[4]);
            StoreIfSet(prefix + "Volume" + suffix, values[5]);
            StoreIfSet(prefix + "Enabled" + suffix, values[0]);
            StoreIfSet(ringModeName + suffix, values[6]);
        }

        private static void StoreIfSet(string settingName, string localizedValue)
        {
            string value = Localization.GetEnUsStringFromLocalizedString(localizedValue);
            // A null or empty result leaves the stored setting unchanged.
            if (!string.IsNullOrEmpty(value))
                TalveVo.Properties.ConfigSettingsBria.Default[settingName] = value;
        }
    }
}
