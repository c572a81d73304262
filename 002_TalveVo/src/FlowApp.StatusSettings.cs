/*
 * Loads the lighting and sound settings for each status into four status tables and two summary
 * tables, and keeps the settings grid's enabled state in line with the per-device flag and the
 * selected device. LoadStatusSettings reads every value through Localization.GetLocalizedString,
 * from either the per-device saved defaults or the shared configuration on mainConfigureForm, and
 * copies brightness and flash speed into settingsTable1 and settingsTable2. RefreshGridSelection
 * moves flowGrid's current cell and then decides whether settingsGrid may be edited for the device
 * at currentIndex. NotifyMatchingDevices walks the same device array and switches off the light of
 * each device whose activeClients exactly equals the current value. These methods work through
 * fields shared across the partial class and through mainConfigureForm, so they rely on those
 * arrays and flags being set up first.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;









namespace TalveVo
{
    #region "-CLASSES"


    public partial class FlowApp
    {

        #region "-Methods-"

        /// <summary>
        /// The four status tables share one column layout in both branches: 0 Enabled, 1 Light, 2
        /// FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6 RingMode and 7 UpdateSfbStatus, each
        /// filled from the setting of that name. settingsTable3 holds Available, settingsTable4
        /// Busy, settingsTable5 DND and settingsTable6 Away. settingsTable1 holds brightness and
        /// settingsTable2 holds flash speed, with columns 0 Available, 1 Busy, 2 DND and 3 Away.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // When this flag is set, each of the three devices is loaded from its own saved
            // settings. This branch writes only rows 0 to 2, so any other rows keep their old
            // values. When the flag is clear, every row up to MAX_NUM_RADIO_BUTTONS gets the same shared values.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Device 0 row. Each status-table row needs at least eight cells and each summary
                // row at least four. Any IndexOutOfRangeException here escapes to the caller,
                // because only the grid update at the end sits inside a try.
                settingsTable3[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device0);
                settingsTable3[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device0);
                settingsTable3[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device0);
                settingsTable3[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device0);
                settingsTable3[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device0);
                settingsTable3[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device0);
                // Column 7 is written before column 6 here. They are separate cells, so the order
                // does not change the result.
                settingsTable3[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device0);
                settingsTable3[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device0);
                // These summary copies must come after the cells they read. Brightness comes from
                // settingsTable3[0][3] and flash speed from [0][2], and moved any earlier they
                // would copy whatever the previous load left in those cells.
                settingsTable1[0][0] = settingsTable3[0][3];
                settingsTable2[0][0] = settingsTable3[0][2];

                // Away is loaded second but lands in summary column 3, because the summary columns
                // follow the order Available, Busy, DND, Away and not the order of loading.
                settingsTable6[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device0);
                settingsTable6[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device0);
                settingsTable6[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device0);
                settingsTable6[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device0);
                settingsTable6[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device0);
                settingsTable6[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device0);
                settingsTable6[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device0);
                settingsTable6[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device0);
                settingsTable1[0][3] = settingsTable6[0][3];
                settingsTable2[0][3] = settingsTable6[0][2];

                // Busy fills summary column 1 of settingsTable1 and settingsTable2.
                settingsTable4[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device0);
                settingsTable4[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device0);
                settingsTable4[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device0);
                settingsTable4[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device0);
                settingsTable4[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device0);
                settingsTable4[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device0);
                settingsTable4[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device0);
                settingsTable4[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device0);
                settingsTable1[0][1] = settingsTable4[0][3];
                settingsTable2[0][1] = settingsTable4[0][2];

                // DND writes column 6 before column 7, unlike the other three statuses, and fills
                // summary column 2.
                settingsTable5[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device0);
                settingsTable5[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device0);
                settingsTable5[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device0);
                settingsTable5[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device0);
                settingsTable5[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device0);
                settingsTable5[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device0);
                settingsTable5[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device0);
                settingsTable5[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device0);
                settingsTable1[0][2] = settingsTable5[0][3];
                settingsTable2[0][2] = settingsTable5[0][2];

                // Device 1 row repeats the device 0 pattern with the _Device1 settings. Any change
                // to the column layout has to be made in all three device blocks and in the
                // shared-mode loop below.
                settingsTable3[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device1);
                settingsTable3[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device1);
                settingsTable3[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device1);
                settingsTable3[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device1);
                settingsTable3[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device1);
                settingsTable3[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device1);
                settingsTable3[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device1);
                settingsTable3[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device1);
                settingsTable1[1][0] = settingsTable3[1][3];
                settingsTable2[1][0] = settingsTable3[1][2];

                settingsTable6[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device1);
                settingsTable6[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device1);
                settingsTable6[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device1);
                settingsTable6[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device1);
                settingsTable6[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device1);
                settingsTable6[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device1);
                settingsTable6[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device1);
                settingsTable6[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device1);
                settingsTable1[1][3] = settingsTable6[1][3];
                settingsTable2[1][3] = settingsTable6[1][2];

                settingsTable4[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device1);
                settingsTable4[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device1);
                settingsTable4[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device1);
                settingsTable4[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device1);
                settingsTable4[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device1);
                settingsTable4[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device1);
                settingsTable4[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device1);
                settingsTable4[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device1);
                settingsTable1[1][1] = settingsTable4[1][3];
                settingsTable2[1][1] = settingsTable4[1][2];

                settingsTable5[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device1);
                settingsTable5[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device1);
                settingsTable5[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device1);
                settingsTable5[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device1);
                settingsTable5[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device1);
                settingsTable5[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device1);
                settingsTable5[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device1);
                settingsTable5[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device1);
                settingsTable1[1][2] = settingsTable5[1][3];
                settingsTable2[1][2] = settingsTable5[1][2];

                // Device 2 row, the last one this branch writes, using the _Device2 settings.
                settingsTable3[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device2);
                settingsTable3[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device2);
                settingsTable3[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device2);
                settingsTable3[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device2);
                settingsTable3[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device2);
                settingsTable3[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device2);
                settingsTable3[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device2);
                settingsTable3[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device2);
                settingsTable1[2][0] = settingsTable3[2][3];
                settingsTable2[2][0] = settingsTable3[2][2];

                settingsTable6[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device2);
                settingsTable6[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device2);
                settingsTable6[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device2);
                settingsTable6[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device2);
                settingsTable6[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device2);
                settingsTable6[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device2);
                settingsTable6[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device2);
                settingsTable6[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device2);
                settingsTable1[2][3] = settingsTable6[2][3];
                settingsTable2[2][3] = settingsTable6[2][2];

                settingsTable4[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device2);
                settingsTable4[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device2);
                settingsTable4[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device2);
                settingsTable4[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device2);
                settingsTable4[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device2);
                settingsTable4[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device2);
                settingsTable4[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device2);
                settingsTable4[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device2);
                settingsTable1[2][1] = settingsTable4[2][3];
                settingsTable2[2][1] = settingsTable4[2][2];

                settingsTable5[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device2);
                settingsTable5[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device2);
                settingsTable5[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device2);
                settingsTable5[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device2);
                settingsTable5[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device2);
                settingsTable5[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device2);
                settingsTable5[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device2);
                settingsTable5[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device2);
                settingsTable1[2][2] = settingsTable5[2][3];
                settingsTable2[2][2] = settingsTable5[2][2];
            }
            else
            {
                // MAX_NUM_RADIO_BUTTONS sets how many rows are written, so every table must have
                // at least that many rows. With a value of 3, for example, rows 0, 1 and 2 get
                // identical strings, and each pass reads configurationSettingsFlow and localizes
                // the values again.
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // This branch reads from mainConfigureForm.configurationSettingsFlow and not
                    // from Properties.ConfigSettingsFlow.Default, so it reflects whatever that
                    // object holds when the method is called. Columns 6 and 7 are filled in
                    // ascending order.
                    settingsTable3[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableEnabled);
                    settingsTable3[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableLight);
                    settingsTable3[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableFlashSpeed);
                    settingsTable3[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableBrightness);
                    settingsTable3[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableSound);
                    settingsTable3[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableVolume);
                    settingsTable3[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableRingMode);
                    settingsTable3[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AvailableUpdateSfbStatus);
                    // As in the per-device branch, the summary copies read cells written just
                    // above, so they must stay after them.
                    settingsTable1[i][0] = settingsTable3[i][3];
                    settingsTable2[i][0] = settingsTable3[i][2];

                    settingsTable6[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayEnabled);
                    settingsTable6[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayLight);
                    settingsTable6[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayFlashSpeed);
                    settingsTable6[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayBrightness);
                    settingsTable6[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwaySound);
                    settingsTable6[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayVolume);
                    settingsTable6[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayRingMode);
                    settingsTable6[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.AwayUpdateSfbStatus);
                    settingsTable1[i][3] = settingsTable6[i][3];
                    settingsTable2[i][3] = settingsTable6[i][2];

                    settingsTable4[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyEnabled);
                    settingsTable4[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyLight);
                    settingsTable4[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyFlashSpeed);
                    settingsTable4[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyBrightness);
                    settingsTable4[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusySound);
                    settingsTable4[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyVolume);
                    settingsTable4[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyRingMode);
                    settingsTable4[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.BusyUpdateSfbStatus);
                    settingsTable1[i][1] = settingsTable4[i][3];
                    settingsTable2[i][1] = settingsTable4[i][2];

                    settingsTable5[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDEnabled);
                    settingsTable5[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDLight);
                    settingsTable5[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDFlashSpeed);
                    settingsTable5[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDBrightness);
                    settingsTable5[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDSound);
                    settingsTable5[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDVolume);
                    settingsTable5[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDRingMode);
                    settingsTable5[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsFlow.DNDUpdateSfbStatus);
                    settingsTable1[i][2] = settingsTable5[i][3];
                    settingsTable2[i][2] = settingsTable5[i][2];
                }
            }

            // Any exception raised while setting settingsGrid.Enabled is swallowed, and the grid
            // then keeps its previous enabled state.
            try
            {
                // After a load, the grid is editable in per-device mode and locked in shared mode.
                // RefreshGridSelection can then disable it again for the selected device.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    settingsGrid.Enabled = true;
                else
                    settingsGrid.Enabled = false;
            }
            catch
            { 
            }
        }

        internal void Refresh()
        {
            
        }


        /// <summary>
        /// Calls 뻶 on every device whose activeClients equals the value from a.eg.뻽뼎(). Only the first iNumberOfLorrenexDevices
        /// entries are checked, so that count must not exceed the length of aoLorrenexDevices.
        /// </summary>
        private void NotifyMatchingDevices()
        {
            // iNumberOfLorrenexDevices bounds the loop. With zero devices nothing is called.
            for (var i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // This is an exact match through Equals, not the substring test that
                // RefreshGridSelection uses, and a.eg.뻽뼎() is called again for every device
                // checked. A null activeClients throws here, and nothing in this method catches
                // it.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼎()))
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
            }

        }

        /// <summary>
        /// Moves flowGrid's current cell away and back, then sets settingsGrid.Enabled for the
        /// device at currentIndex. A single catch wraps everything and swallows all exceptions, so
        /// a failure at any step quietly skips the steps after it.
        /// </summary>
        internal void RefreshGridSelection()
        {
            try
            {
                // The current cell is saved first so that the user's selection can be put back
                // after the grid has been moved.
                System.Windows.Forms.DataGridViewCell rcell = flowGrid.CurrentCell;
                if (rcell == null)
                {
                    // With no current cell, the grid ends with row 0 selected. flowGrid needs at
                    // least two rows: with fewer, Rows[1] throws, the catch swallows it, and the
                    // enabled-state logic below never runs.
                    flowGrid.CurrentCell = flowGrid.Rows[1].Cells[0];
                    flowGrid.CurrentCell = flowGrid.Rows[0].Cells[0];
                }
                else
                {
                    // Moving to row 1 and then to row 0 forces at least one real change of current
                    // cell, even when row 0 was already current. Setting the same cell again would
                    // not count as a change in the grid.
                    flowGrid.CurrentCell = flowGrid.Rows[1].Cells[0];
                    flowGrid.CurrentCell = flowGrid.Rows[0].Cells[0];

                    // Putting back the saved cell leaves the user's selection where it was before
                    // the move.
                    flowGrid.CurrentCell = rcell;
                }

                // A negative currentIndex means no device is selected, and then the enabled state is left as
                // it was. A non-negative value is used to index aoLorrenexDevices and must be in
                // range.
                if (currentIndex >= 0)
                {
                    // The flag is read again here, so the result follows its current value and not
                    // the value LoadStatusSettings saw when it last ran.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    {
                        // Even in per-device mode, the grid is enabled only when isEnabled is set and the
                        // selected device's activeClients contains the current value. In every other case it
                        // is disabled.
                        if (isEnabled)
                        {
                            // This is a substring test. A null activeClients, or a null returned by 뻽뼎,
                            // throws here, and the catch then leaves the enabled state unchanged.
                            if (mainConfigureForm.aoLorrenexDevices[currentIndex].activeClients.Contains(a.eg.뻽뼎()))
                            {
                                // For example, an activeClients of "alpha,beta" and a returned
                                // value of "beta" enable the grid here, while the Equals check in
                                // NotifyMatchingDevices would not match that same pair.
                                settingsGrid.Enabled = true;
                            }
                            else
                            {
                                // The selected device does not list the current value, so its
                                // settings are locked even in per-device mode.
                                settingsGrid.Enabled = false;
                            }
                        }
                        else
                        {
                            // With isEnabled clear, the grid is locked whatever the device's
                            // activeClients holds.
                            settingsGrid.Enabled = false;
                        }
                    }
                    else
                    {
                        // In shared mode a selected device always locks the grid, which matches
                        // the state LoadStatusSettings leaves when the flag is clear.
                        settingsGrid.Enabled = false;
                    }
                }


            }
            catch (Exception ex) { }
        }

        #endregion



    }
    #endregion
}
