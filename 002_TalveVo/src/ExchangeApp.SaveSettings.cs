/*
 * Copies the per-device presence settings from five jagged string arrays into the Exchange
 * settings store and writes them out with one Save call. SaveSettingsToConfig first waits on the
 * handle shared through mainConfigureForm. It then works through device rows 0, 1 and 2, and
 * within each row through the onCall, available, away, busy and dnd arrays. Every cell goes
 * through Localization.GetEnUsStringFromLocalizedString before it is assigned, and a cell whose
 * result is null or empty is skipped, so the stored value stays. The handle is signaled again in
 * the finally block, whether or not the writes and Save succeed.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Web;
using System.Xml.XPath;
using Process = System.Diagnostics.Process;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Writes 105 values (5 status arrays × 3 devices × 7 columns) into
        /// ConfigSettingsExchg.Default and then saves them. Each of onCallSettings,
        /// availableSettings, awaySettings, busySettings and dndSettings must hold at least three
        /// rows, and each row at least seven entries. A shorter array throws
        /// IndexOutOfRangeException partway through. In that case the properties already assigned
        /// stay changed in memory, Save is skipped, and the finally block still releases the
        /// handle. The method returns nothing and reports no partial failure to its caller.
        /// </summary>
        internal void SaveSettingsToConfig()
        {
            // Blocks until the shared handle is signaled, so that this save does not overlap
            // another holder of the same handle that uses the same wait/reset/set pattern. There
            // is no timeout, so if the handle is never set again the calling thread waits
            // indefinitely.
            mainConfigureForm.mutexObject.WaitOne();
            // Puts the handle back to non-signaled right after the wait succeeds, so that later
            // callers of WaitOne block until the finally block below calls Set. This call comes
            // before the try. If WaitOne or Reset throws, the finally block never runs, and this
            // call does not signal the handle.
            mainConfigureForm.mutexObject.Reset();
            // Everything from the first assignment through Save sits inside the try, so any
            // exception from a conversion, an index or Save still reaches the Set in the finally
            // block and frees the next waiter.
            try
            {
            // Device 0, onCall status. The column layout is the same for all five arrays and all
            // three devices: 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6
            // RingMode. Lines are written in the order 1, 3, 2, 4, 5, 0, 6, but each targets a
            // different property, so the order has no effect. Each cell is converted twice, once
            // for the emptiness test and once for the assignment, so the conversion must give the
            // same result both times.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]); }
            // Column 3 feeds Brightness, not column 2. When adding or moving a column, match the
            // index to the property name rather than to the line's position in the block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]); }
            // Example: if onCallSettings[0][4] converts to a non-empty string, OnCallSound_Device0
            // receives that en-US text. If it converts to null or "", OnCallSound_Device0 keeps
            // whatever value the store already held.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]); }
            // Column 0 is the Enabled flag. It is stored as the converted string like every other
            // column, so a blank cell leaves the previous Enabled value in place instead of
            // clearing it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]); }
            // Column 6 closes each block of seven, and RingMode is the last property written for
            // the onCall status of device 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]); }

            // Device 0, available status. It uses the same seven-column mapping, with the
            // converted text going into the Available*_Device0 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]); }
            // Column 2, FlashSpeed, is written after Brightness here as well, which keeps the same
            // ordering as the onCall block above.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]); }

            // Device 0, away status. A null or empty conversion result for any cell leaves the
            // matching Away*_Device0 value unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]); }

            // Device 0, busy status. It follows the same pattern, writing into the Busy*_Device0
            // properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]); }

            // Device 0, dnd status. This is the last of the five arrays for row 0, and its values
            // go into the DND*_Device0 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]); }
            // Once this line runs, all 35 settings for device 0 have been considered. None of them
            // has been persisted yet, because Save runs only once, at the end.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]); }

            // Device 1 starts here. The whole 35-assignment pattern repeats with row index 1 and
            // the _Device1 properties, starting again with onCall. A mismatch between the row
            // index and the property suffix would silently store one device's value under another
            // device.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]); }
            // Sound for device 1 comes from column 4, the same as for device 0. Only the first
            // index changes between device groups.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]); }

            // Device 1, available status, written into the Available*_Device1 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]); }

            // Device 1, away status. Empty or null converted cells are skipped, as in every block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]); }

            // Device 1, busy status, written into the Busy*_Device1 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]); }

            // Device 1, dnd status. This is the last block for row 1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]); }
            // This completes device 1. If any earlier line threw, the remaining device-1 and
            // device-2 values are never written.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]); }

            // Device 2 starts here, using row index 2 and the _Device2 properties. This is the
            // highest row the method reads, so any further rows in the arrays are ignored.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]); }
            // Example: busySettings is handled later, but here onCallSettings[2][5] feeds
            // OnCallVolume_Device2. A value that converts to "" leaves the stored volume for
            // device 2 unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]); }

            // Device 2, available status, written into the Available*_Device2 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]); }

            // Device 2, away status, written into the Away*_Device2 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]); }

            // Device 2, busy status, written into the Busy*_Device2 properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]); }

            // Device 2, dnd status. This is the last of the fifteen seven-line blocks.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]); }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]); }
            // After this line, all 105 cells have been read. The in-memory settings hold the
            // converted values for every non-empty cell and the old values for every empty one.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]))) { TalveVo.Properties.ConfigSettingsExchg.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]); }

            // Persists every property assigned above in a single call, so a run that throws before
            // this line leaves the saved store as it was. Save still runs inside the try, and the
            // handle is released only after it returns or throws.
            TalveVo.Properties.ConfigSettingsExchg.Default.Save();
            }
            finally
            {
            // Signals the event so the next waiting save can pass its WaitOne. This must come
            // after Save so that the next save starts only once this one has been written or has
            // failed.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
