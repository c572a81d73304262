/*
 * Copies per-device, per-state values from four in-memory settings tables into
 * ConfigSettingsFlow.Default and persists them, and switches whether settingsGrid is enabled.
 * SaveFlowSettings reads eight cells per row of settingsTable3, settingsTable6, settingsTable4 and
 * settingsTable5. It passes each cell through Localization.GetEnUsStringFromLocalizedString and
 * assigns the result to the matching property only when that result is neither null nor empty.
 * Nothing is persisted until the single Save call after the last assignment. The save is bracketed
 * by mainConfigureForm.mutexObject, an event reached through the form, so it holds off any other
 * code on that form that waits on the same event. EnableFlowGrid and DisableFlowGrid both write
 * settingsGrid.Enabled, but only EnableFlowGrid depends on
 * mainConfigureForm.bManageDeviceIndependentlyInPhonesForm.
 */
using System.Windows.Forms;
using TalveVo.Properties;


namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Writes every per-device, per-state setting to ConfigSettingsFlow.Default and persists
        /// them. It runs as one gated block on mutexObject. Rows 0 to 2 of each source match
        /// the _Device0 to _Device2 suffixes: 3 devices x 4 states x 8 columns gives 96 guarded
        /// writes.
        /// </summary>
        internal void SaveFlowSettings()
        {
            // WaitOne has no timeout here, so if nothing ever signals mutexObject, this
            // call never returns. The Set at the end of this method is one such signal, so a
            // second call waits until the first has finished.
            mainConfigureForm.mutexObject.WaitOne();
            // Clearing the signal keeps mutexObject unsignalled for the whole save, so
            // anything else waiting on it blocks until the Set below.
            mainConfigureForm.mutexObject.Reset();
            // WaitOne and Reset run before this try, so the finally below covers only exceptions
            // from the table reads, conversions, property writes or Save. Every step after Reset
            // sits inside it, so a failure in any of those steps cannot leave the event
            // unsignalled.
            try
            {

            // Each cell is converted twice, once for the IsNullOrEmpty test and once for the value
            // assigned. A cell whose conversion is null or empty is skipped, so the property keeps
            // whatever value it held before this call instead of being blanked.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][1]);
            // Within a block the statements run in column order 1, 3, 2, 4, 5, 0, 7, 6, not 0 to
            // 7. Each one reads its own cell and writes its own property, so when editing, what
            // must be kept is the pairing of column index and property name, not the statement
            // order.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][3]);
            // All twelve blocks use the same column mapping: 0 Enabled, 1 Light, 2 FlashSpeed, 3
            // Brightness, 4 Sound, 5 Volume, 6 RingMode, 7 UpdateSfbStatus. Column 7 is the
            // highest index read, so every row of every table needs at least eight cells, or the
            // index throws before Save is reached.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][4]);
            // Volume, like brightness and flash speed, is stored exactly as the converted text. No
            // range check or numeric parsing happens here, so any non-empty string the conversion
            // returns is written as it is.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][5]);
            // Column 0 is written like the others, as the converted string. It is not parsed, and
            // it does not decide whether the rest of the row is saved, so a row's other columns
            // are still stored when its Enabled cell converts to empty.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][7]);
            // Because the guard is per cell, an empty column 7 does not stop column 6 from being
            // written. A row can end up partly updated, with only its non-empty cells replacing
            // the stored values.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[0][6]);

            //away
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][1]);
            // The table numbers do not follow the block order: settingsTable3 feeds Available,
            // settingsTable6 Away, settingsTable4 Busy and settingsTable5 DND. Here
            // settingsTable6[0][3] goes to AwayBrightness_Device0, not to any Available property.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[0][6]);

            //busy
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][1]);
            // Busy for device 0 comes from settingsTable4 row 0. For instance, if
            // settingsTable4[0][4] converts to a non-empty string, that string becomes
            // BusySound_Device0; if it converts to an empty string, BusySound_Device0 is left as
            // it was.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[0][6]);

            //dnd
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][1]);
            // DND for device 0 comes from settingsTable5 row 0. For example, settingsTable5[0][5]
            // is the source of DNDVolume_Device0 and settingsTable5[0][2] the source of
            // DNDFlashSpeed_Device0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][7]);
            // This is the last of the 32 writes for device 0 (4 states x 8 columns). Devices 1 and
            // 2 repeat the same four state blocks, with both the row index and the _DeviceN suffix
            // changed.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[0][6]);

            //Device 1
            //available

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][1]);
            // From here the row index is 1 and every property ends in _Device1; for example,
            // settingsTable3[1][3] feeds AvailableBrightness_Device1. Row and suffix must change
            // together: a statement with row 1 but a _Device0 name would overwrite device 0's
            // setting with device 1's cell.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[1][6]);

            //away
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][1]);
            // Away for device 1 reads settingsTable6 row 1, so settingsTable6[1][2] becomes
            // AwayFlashSpeed_Device1 when its conversion is non-empty.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[1][6]);

            //busy
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][1]);
            // Busy for device 1: settingsTable4[1][3] feeds BusyBrightness_Device1. The source is
            // column 3, not column 2, which holds flash speed.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[1][6]);

            //dnd
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][1]);
            // Tracing one cell: settingsTable5[1][3] is table 5 (DND), row 1 (_Device1) and column
            // 3 (Brightness), which gives DNDBrightness_Device1.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[1][6]);

            //Device 2
            //available

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][1]);
            // Row 2 is the highest row read, so each of the four tables needs at least three rows.
            // A table with only two would throw on its first read of row 2, after the device 0 and
            // device 1 values were already assigned in memory but before Save.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable3[2][6]);

            //away
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][1]);
            // Away for device 2 reads settingsTable6 row 2. Here settingsTable6[2][0] feeds
            // AwayEnabled_Device2 and settingsTable6[2][7] feeds AwayUpdateSfbStatus_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable6[2][6]);

            //busy
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][1]);
            // Busy for device 2 reads settingsTable4 row 2; for example, settingsTable4[2][6] is
            // the source of BusyRingMode_Device2.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable4[2][6]);

            //dnd
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][1])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][1]);
            // DND for device 2 reads settingsTable5 row 2. These eight writes complete the 96, and
            // after them nothing more is read from the tables.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][3])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][2])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][4])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][5])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][0])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][7])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][7]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][6])))
                TalveVo.Properties.ConfigSettingsFlow.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(settingsTable5[2][6]);

            // Save runs once, after all assignments, and is the only step that persists them. If
            // any earlier read, conversion or assignment throws, control goes straight to the
            // finally and Save is skipped, while the properties already assigned stay set on
            // ConfigSettingsFlow.Default in memory.
            ConfigSettingsFlow.Default.Save();

            }
            finally
            {
            // Set runs in a finally block, so it is reached even when a write or Save throws. It
            // signals the event again so the next waiter on mutexObject can proceed.
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// Enables settingsGrid only when mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is true.
        /// </summary>
        internal void EnableFlowGrid()
        {
            // When bManageDeviceIndependentlyInPhonesForm is false this leaves Enabled as it is instead of setting it to
            // false. Call DisableFlowGrid to turn it off.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // In Windows Forms, a control whose Enabled is false takes no user input and also
                // disables its child controls, so this also re-enables whatever the grid contains.
                // Setting it to true when the grid is already enabled has no further effect.
                settingsGrid.Enabled = true;
            }
        }

        /// <summary>
        /// Sets Enabled to false without checking bManageDeviceIndependentlyInPhonesForm, so it always takes effect, unlike
        /// EnableFlowGrid.
        /// </summary>
        internal void DisableFlowGrid()
        {
            // Worked sequence: DisableFlowGrid followed by EnableFlowGrid ends with the grid
            // enabled only if bManageDeviceIndependentlyInPhonesForm is true. With the flag false
            // the same sequence ends disabled, so while the flag is false, this method is the last
            // word on the grid's state.
            settingsGrid.Enabled = false;
        }
    }
}
