/*
 * Converts six per-state settings tables, held as localized display text, back into en-US strings
 * and writes them into the ConfigSettingsBsoft.Default property set, then persists that set with
 * one Save call. Each cell goes through Localization.GetEnUsStringFromLocalizedString, and only a
 * non-empty result replaces the stored property, so the tables act as an overlay on values already
 * held. The tables must be filled, three rows deep, before SaveColorSettings runs, because every
 * row and column is read without a length check. mainConfigureForm.mutexObject is the shared gate:
 * the method waits on it, closes it, and reopens it from a finally block so other code waiting on
 * the same object can go on.
 */
using TalveVo.Properties;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TalveVo
{
    public partial class BroadsoftApp : object
    {
        /// <summary>
        /// Copies the status-light choices for three devices from the six settings tables into
        /// ConfigSettingsBsoft.Default, then saves them while holding mutexObject. Each table
        /// is indexed as [device][field], with device 0 to 2 and field 0 to 6. Every table
        /// therefore needs at least three rows of seven entries. In total that is 3 devices × 6
        /// states × 7 fields = 126 candidate values, each written to its own property.
        /// </summary>
        internal void SaveColorSettings()
        {
            // WaitOne returns once the gate is signaled, that is, once no other holder sits
            // between its own Reset and Set. It has to come before Reset: resetting first would
            // clear the very signal this thread then waits on and block it for good, since the
            // only Set in this method is in the finally block.
            mainConfigureForm.mutexObject.WaitOne();
            // Reset returns the gate to unsignaled, so any other caller of WaitOne on this object
            // blocks until the finally block calls Set. The gate stays closed across the whole
            // copy-and-save sequence, not just across Save.
            mainConfigureForm.mutexObject.Reset();
            // The try starts right after Reset so that every way out of the work below, normal or
            // thrown, passes through the Set in finally. If a row is too short for an index or a
            // lookup throws, the remaining assignments and the Save call are skipped. Properties
            // assigned before that point keep their new values in memory but are not persisted by
            // this call.
            try
            {

            // Column layout shared by all six tables: 0 Enabled, 1 Light, 2 FlashSpeed, 3
            // Brightness, 4 Sound, 5 Volume, 6 RingMode. Each block visits the columns in the
            // order 1, 3, 2, 4, 5, 0, 6. Every line writes a different property, so that order has
            // no effect on the result.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))) ConfigSettingsBsoft.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            // Each line converts the same cell twice, once for the emptiness test and once for the
            // value, so the lookup has to give the same answer on both calls. A null or empty
            // result skips the assignment. For example, a blank Brightness cell for device 0
            // leaves InComingCallBrightness_Device0 holding whatever it held before.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))) ConfigSettingsBsoft.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            // Column 2 goes to FlashSpeed, even though it comes after Brightness in the line
            // order. A mix-up between columns 2 and 3 would swap the two settings silently,
            // because both are plain strings and nothing checks their content.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))) ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            // Column 4 goes to the Sound property. The stored text is the en-US form returned by
            // the lookup, so the saved value stays the same whatever display language filled the
            // table.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))) ConfigSettingsBsoft.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            // Column 5 goes to the Volume property. It is kept as a string here; nothing in this
            // method parses it or checks its range.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))) ConfigSettingsBsoft.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            // Column 0 feeds the Enabled property. It receives the converted string like every
            // other column, not a parsed flag, and the same empty-skip rule applies. An empty cell
            // therefore keeps the previous Enabled value rather than clearing it.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))) ConfigSettingsBsoft.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            // The target property is spelled IncomingCallRingMode, unlike the InComingCall prefix
            // used by the six lines above. The same spelling recurs for devices 1 and 2, so a
            // rename has to cover all three places.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))) ConfigSettingsBsoft.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);

            // Row 0 of onCallSettings uses the same seven-column layout and fills the
            // OnCall*_Device0 properties. Each state table has its own row for the device, so
            // device 0 can hold different choices for each state.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))) ConfigSettingsBsoft.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))) ConfigSettingsBsoft.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))) ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))) ConfigSettingsBsoft.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))) ConfigSettingsBsoft.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            // Column 0 again feeds Enabled, here for the on-call state of device 0. This is
            // independent of the incoming-call Enabled value written a few lines above.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))) ConfigSettingsBsoft.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))) ConfigSettingsBsoft.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);

            // Row 0 of availableSettings fills the Available*_Device0 properties. Like the other
            // blocks, it reads all seven columns, so a six-entry row would throw at column 6 and
            // abort the rest of the save.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))) ConfigSettingsBsoft.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))) ConfigSettingsBsoft.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))) ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))) ConfigSettingsBsoft.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))) ConfigSettingsBsoft.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))) ConfigSettingsBsoft.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            // Column 6 is the last index read in every row. It is the one that fixes the minimum
            // row length at seven entries.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))) ConfigSettingsBsoft.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);

            // Row 0 of awaySettings fills the Away*_Device0 properties with the same
            // column-to-property mapping as the blocks above.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))) ConfigSettingsBsoft.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))) ConfigSettingsBsoft.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))) ConfigSettingsBsoft.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))) ConfigSettingsBsoft.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))) ConfigSettingsBsoft.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))) ConfigSettingsBsoft.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))) ConfigSettingsBsoft.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);

            // Row 0 of busySettings fills the Busy*_Device0 properties. Keep this table distinct
            // from busyInCallSettings below: the two feed separate property groups even for the
            // same device.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1])))) ConfigSettingsBsoft.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3])))) ConfigSettingsBsoft.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2])))) ConfigSettingsBsoft.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4])))) ConfigSettingsBsoft.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5])))) ConfigSettingsBsoft.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0])))) ConfigSettingsBsoft.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6])))) ConfigSettingsBsoft.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);

            // Row 0 of busyInCallSettings fills the BusyInCall*_Device0 properties. This is a
            // separate table from busySettings, so the two states are stored independently.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][1])))) ConfigSettingsBsoft.Default.BusyInCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][3])))) ConfigSettingsBsoft.Default.BusyInCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][2])))) ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][4])))) ConfigSettingsBsoft.Default.BusyInCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][5])))) ConfigSettingsBsoft.Default.BusyInCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][0])))) ConfigSettingsBsoft.Default.BusyInCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][0]);
            // This is the last column of row 0 in the last table. From here the same 42
            // assignments (6 tables × 7 columns) repeat for row 1 and then row 2, differing only
            // in the row index and the _DeviceN suffix.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][6])))) ConfigSettingsBsoft.Default.BusyInCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[0][6]);


            //device2
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))) ConfigSettingsBsoft.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            // Rows count from 0 and so do the _DeviceN suffixes, while the label just above counts
            // devices from 1. Row 1 is therefore the second device and feeds the _Device1
            // properties. Keep the row index and the suffix equal when adding or moving a line, or
            // one device's choice lands in another device's property.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))) ConfigSettingsBsoft.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))) ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))) ConfigSettingsBsoft.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))) ConfigSettingsBsoft.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))) ConfigSettingsBsoft.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            // The IncomingCallRingMode spelling appears again for device 1. It must match the
            // property name exactly, or the code will not compile.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))) ConfigSettingsBsoft.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);

            // Row 1 of onCallSettings fills the OnCall*_Device1 properties. Each device's
            // properties are written only from its own row, so a blank cell for device 1 never
            // falls back to device 0's value. It keeps device 1's previous stored value instead.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))) ConfigSettingsBsoft.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))) ConfigSettingsBsoft.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))) ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))) ConfigSettingsBsoft.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))) ConfigSettingsBsoft.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))) ConfigSettingsBsoft.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))) ConfigSettingsBsoft.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);

            // Row 1 of availableSettings fills the Available*_Device1 properties, using the same
            // column order as row 0.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))) ConfigSettingsBsoft.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))) ConfigSettingsBsoft.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))) ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))) ConfigSettingsBsoft.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))) ConfigSettingsBsoft.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))) ConfigSettingsBsoft.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))) ConfigSettingsBsoft.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);

            // Row 1 of awaySettings fills the Away*_Device1 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))) ConfigSettingsBsoft.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))) ConfigSettingsBsoft.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))) ConfigSettingsBsoft.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))) ConfigSettingsBsoft.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))) ConfigSettingsBsoft.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))) ConfigSettingsBsoft.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))) ConfigSettingsBsoft.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);

            // Row 1 of busySettings fills the Busy*_Device1 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1])))) ConfigSettingsBsoft.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3])))) ConfigSettingsBsoft.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2])))) ConfigSettingsBsoft.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4])))) ConfigSettingsBsoft.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5])))) ConfigSettingsBsoft.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0])))) ConfigSettingsBsoft.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6])))) ConfigSettingsBsoft.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);

            // Row 1 of busyInCallSettings fills the BusyInCall*_Device1 properties. After this
            // block, every table has had its second row read.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][1])))) ConfigSettingsBsoft.Default.BusyInCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][3])))) ConfigSettingsBsoft.Default.BusyInCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][2])))) ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][4])))) ConfigSettingsBsoft.Default.BusyInCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][5])))) ConfigSettingsBsoft.Default.BusyInCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][0])))) ConfigSettingsBsoft.Default.BusyInCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][0]);
            // The end of row 1. If any table has only two rows, the first row-2 access just below
            // throws, and the save for all devices is skipped, including the rows already copied.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][6])))) ConfigSettingsBsoft.Default.BusyInCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[1][6]);

            //device3
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))) ConfigSettingsBsoft.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            // Row 2 is the highest row read, which is why each table needs a third row. It feeds
            // the _Device2 properties, the third device in the count used by the label above.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))) ConfigSettingsBsoft.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))) ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))) ConfigSettingsBsoft.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))) ConfigSettingsBsoft.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))) ConfigSettingsBsoft.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            // The IncomingCallRingMode spelling appears a third time, for device 2.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))) ConfigSettingsBsoft.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);

            // Row 2 of onCallSettings fills the OnCall*_Device2 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))) ConfigSettingsBsoft.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))) ConfigSettingsBsoft.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))) ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))) ConfigSettingsBsoft.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))) ConfigSettingsBsoft.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))) ConfigSettingsBsoft.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))) ConfigSettingsBsoft.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);

            // Row 2 of availableSettings fills the Available*_Device2 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))) ConfigSettingsBsoft.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))) ConfigSettingsBsoft.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))) ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))) ConfigSettingsBsoft.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))) ConfigSettingsBsoft.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))) ConfigSettingsBsoft.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))) ConfigSettingsBsoft.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);

            // Row 2 of awaySettings fills the Away*_Device2 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))) ConfigSettingsBsoft.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))) ConfigSettingsBsoft.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))) ConfigSettingsBsoft.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))) ConfigSettingsBsoft.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))) ConfigSettingsBsoft.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))) ConfigSettingsBsoft.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))) ConfigSettingsBsoft.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);

            // Row 2 of busySettings fills the Busy*_Device2 properties.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1])))) ConfigSettingsBsoft.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3])))) ConfigSettingsBsoft.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2])))) ConfigSettingsBsoft.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4])))) ConfigSettingsBsoft.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5])))) ConfigSettingsBsoft.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0])))) ConfigSettingsBsoft.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6])))) ConfigSettingsBsoft.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);

            // Row 2 of busyInCallSettings fills the BusyInCall*_Device2 properties. This is the
            // final block read before Save.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][1])))) ConfigSettingsBsoft.Default.BusyInCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][1]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][3])))) ConfigSettingsBsoft.Default.BusyInCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][3]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][2])))) ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][2]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][4])))) ConfigSettingsBsoft.Default.BusyInCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][4]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][5])))) ConfigSettingsBsoft.Default.BusyInCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][5]);
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][0])))) ConfigSettingsBsoft.Default.BusyInCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][0]);
            // This is the last cell read. After it, all 18 rows (6 tables × 3 devices) have been
            // visited, and every non-empty conversion has been assigned.
            if (!(string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][6])))) ConfigSettingsBsoft.Default.BusyInCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busyInCallSettings[2][6]);
            // Save is called once, only after every row of every table has been copied, so one
            // call persists the whole set of assignments together. If an exception stops the
            // method earlier, nothing from this run is written out by it, even though some
            // properties already hold new values in memory.
            ConfigSettingsBsoft.Default.Save();

            }
            finally
            {
            // Signals the event after Save has returned, or after a failure above, so callers
            // waiting in WaitOne never resume while this save is still writing. Moving this earlier
            // would let another save start on half-written state.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
