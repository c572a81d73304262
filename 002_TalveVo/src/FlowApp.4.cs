using System;
using System.Windows.Forms;
using DeskSign;
using System.ServiceModel;









namespace TalveVo
{
    #region "-CLASSES"


    public partial class FlowApp
    {

        #region "-Methods-"

        /// <summary>
        /// Loads each status's settings into per-device arrays. Slots 0 to 7 hold enabled, light,
        /// flash speed, brightness, sound, volume, ring mode and status sync. Every value passes
        /// through localization before it is stored.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // When this flag is set, each of the three devices is loaded from its own saved
            // settings. This branch writes only rows 0 to 2, so any other rows keep their old
            // values. When the flag is clear, every row up to 뼳뽃 gets the same shared values.
            if (mainConfigureForm.뼓뻬)
            {
                뻾뽍[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device0);
                뻾뽍[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device0);
                뻾뽍[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device0);
                뻾뽍[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device0);
                뻾뽍[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device0);
                뻾뽍[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device0);
                // Index 7 is written before index 6 here, but the slot meaning is fixed by index,
                // not by order: 6 holds ring mode and 7 holds the status-sync flag in every block.
                // Keep that mapping when adding blocks; the DND blocks write them in the other
                // order with the same result.
                뻾뽍[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device0);
                뻾뽍[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device0);
                // The brightness table and the flash-speed table are indexed by status column, not
                // slot. Column 0 is available, 1 busy, 2 DND, 3 away. That differs from the order
                // in which the blocks below are loaded, so copy the index and not the position.
                뻾뼱[0][0] = 뻾뽍[0][3];
                // Mirrors slot 2, the flash speed, into the flash-speed table. It must run after
                // slot 2 is loaded, or it copies a stale value.
                뻾뽙[0][0] = 뻾뽍[0][2];

                뻾뽠[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device0);
                뻾뽠[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device0);
                뻾뽠[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device0);
                뻾뽠[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device0);
                뻾뽠[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device0);
                뻾뽠[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device0);
                뻾뽠[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device0);
                뻾뽠[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device0);
                뻾뼱[0][3] = 뻾뽠[0][3];
                뻾뽙[0][3] = 뻾뽠[0][2];

                뻾뼶[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device0);
                뻾뼶[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device0);
                뻾뼶[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device0);
                뻾뼶[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device0);
                뻾뼶[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device0);
                뻾뼶[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device0);
                뻾뼶[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device0);
                뻾뼶[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device0);
                뻾뼱[0][1] = 뻾뼶[0][3];
                뻾뽙[0][1] = 뻾뼶[0][2];

                뻾뻲[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device0);
                뻾뻲[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device0);
                뻾뻲[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device0);
                뻾뻲[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device0);
                뻾뻲[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device0);
                뻾뻲[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device0);
                뻾뻲[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device0);
                뻾뻲[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device0);
                뻾뼱[0][2] = 뻾뻲[0][3];
                뻾뽙[0][2] = 뻾뻲[0][2];

                뻾뽍[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device1);
                뻾뽍[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device1);
                뻾뽍[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device1);
                뻾뽍[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device1);
                뻾뽍[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device1);
                뻾뽍[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device1);
                뻾뽍[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device1);
                뻾뽍[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device1);
                뻾뼱[1][0] = 뻾뽍[1][3];
                뻾뽙[1][0] = 뻾뽍[1][2];

                뻾뽠[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device1);
                뻾뽠[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device1);
                뻾뽠[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device1);
                뻾뽠[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device1);
                뻾뽠[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device1);
                뻾뽠[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device1);
                뻾뽠[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device1);
                뻾뽠[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device1);
                뻾뼱[1][3] = 뻾뽠[1][3];
                뻾뽙[1][3] = 뻾뽠[1][2];

                뻾뼶[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device1);
                뻾뼶[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device1);
                뻾뼶[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device1);
                뻾뼶[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device1);
                뻾뼶[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device1);
                뻾뼶[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device1);
                뻾뼶[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device1);
                뻾뼶[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device1);
                뻾뼱[1][1] = 뻾뼶[1][3];
                뻾뽙[1][1] = 뻾뼶[1][2];

                뻾뻲[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device1);
                뻾뻲[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device1);
                뻾뻲[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device1);
                뻾뻲[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device1);
                뻾뻲[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device1);
                뻾뻲[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device1);
                뻾뻲[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device1);
                뻾뻲[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device1);
                뻾뼱[1][2] = 뻾뻲[1][3];
                뻾뽙[1][2] = 뻾뻲[1][2];

                뻾뽍[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableEnabled_Device2);
                뻾뽍[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableLight_Device2);
                뻾뽍[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableFlashSpeed_Device2);
                뻾뽍[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableBrightness_Device2);
                뻾뽍[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableSound_Device2);
                뻾뽍[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableVolume_Device2);
                뻾뽍[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableUpdateSfbStatus_Device2);
                뻾뽍[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AvailableRingMode_Device2);
                뻾뼱[2][0] = 뻾뽍[2][3];
                뻾뽙[2][0] = 뻾뽍[2][2];

                뻾뽠[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayEnabled_Device2);
                뻾뽠[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayLight_Device2);
                뻾뽠[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayFlashSpeed_Device2);
                뻾뽠[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayBrightness_Device2);
                뻾뽠[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwaySound_Device2);
                뻾뽠[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayVolume_Device2);
                뻾뽠[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayUpdateSfbStatus_Device2);
                뻾뽠[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.AwayRingMode_Device2);
                뻾뼱[2][3] = 뻾뽠[2][3];
                뻾뽙[2][3] = 뻾뽠[2][2];

                뻾뼶[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyEnabled_Device2);
                뻾뼶[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyLight_Device2);
                뻾뼶[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyFlashSpeed_Device2);
                뻾뼶[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyBrightness_Device2);
                뻾뼶[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusySound_Device2);
                뻾뼶[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyVolume_Device2);
                뻾뼶[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyUpdateSfbStatus_Device2);
                뻾뼶[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.BusyRingMode_Device2);
                뻾뼱[2][1] = 뻾뼶[2][3];
                뻾뽙[2][1] = 뻾뼶[2][2];

                뻾뻲[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDEnabled_Device2);
                뻾뻲[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDLight_Device2);
                뻾뻲[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDFlashSpeed_Device2);
                뻾뻲[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDBrightness_Device2);
                뻾뻲[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDSound_Device2);
                뻾뻲[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDVolume_Device2);
                뻾뻲[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDRingMode_Device2);
                뻾뻲[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsFlow.Default.DNDUpdateSfbStatus_Device2);
                뻾뼱[2][2] = 뻾뻲[2][3];
                뻾뽙[2][2] = 뻾뻲[2][2];
            }
            else
            {
                // Shared mode copies one set of values into every device row. Each row's jagged
                // arrays must already be allocated, since this loop only assigns into them.
                for (var i = 0; i < MainConfigureForm.뼳뽃; i++)
                {
                    뻾뽍[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableEnabled);
                    뻾뽍[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableLight);
                    뻾뽍[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableFlashSpeed);
                    뻾뽍[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableBrightness);
                    뻾뽍[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableSound);
                    뻾뽍[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableVolume);
                    뻾뽍[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableRingMode);
                    뻾뽍[i][7] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AvailableUpdateSfbStatus);
                    // Copies into the same derived tables as the per-device branch, using the same
                    // column mapping, so code that reads those tables does not need to know which
                    // mode loaded them.
                    뻾뼱[i][0] = 뻾뽍[i][3];
                    뻾뽙[i][0] = 뻾뽍[i][2];

                    뻾뽠[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayEnabled);
                    뻾뽠[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayLight);
                    뻾뽠[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayFlashSpeed);
                    뻾뽠[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayBrightness);
                    뻾뽠[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwaySound);
                    뻾뽠[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayVolume);
                    뻾뽠[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayRingMode);
                    뻾뽠[i][7] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.AwayUpdateSfbStatus);
                    뻾뼱[i][3] = 뻾뽠[i][3];
                    뻾뽙[i][3] = 뻾뽠[i][2];

                    뻾뼶[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyEnabled);
                    뻾뼶[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyLight);
                    뻾뼶[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyFlashSpeed);
                    뻾뼶[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyBrightness);
                    뻾뼶[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusySound);
                    뻾뼶[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyVolume);
                    뻾뼶[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyRingMode);
                    뻾뼶[i][7] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.BusyUpdateSfbStatus);
                    뻾뼱[i][1] = 뻾뼶[i][3];
                    뻾뽙[i][1] = 뻾뼶[i][2];

                    뻾뻲[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDEnabled);
                    뻾뻲[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDLight);
                    뻾뻲[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDFlashSpeed);
                    뻾뻲[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDBrightness);
                    뻾뻲[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDSound);
                    뻾뻲[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDVolume);
                    뻾뻲[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDRingMode);
                    뻾뻲[i][7] = Localization.GetLocalizedString(mainConfigureForm.뼓뼇.DNDUpdateSfbStatus);
                    뻾뼱[i][2] = 뻾뻲[i][3];
                    뻾뽙[i][2] = 뻾뻲[i][2];
                }
            }

            // The device grid is editable only in per-device mode. The empty catch covers the case
            // where the control is not usable yet, which skips only this enable step; the settings
            // above are already loaded.
            try
            {
                if (mainConfigureForm.뼓뻬)
                    뻾뼗.Enabled = true;
                else
                    뻾뼗.Enabled = false;
            }
            catch
            { 
            }
        }

        /// <summary>
        /// Left empty on purpose; callers can invoke it without side effects.
        /// </summary>
        internal void Refresh()
        {
            
        }


        /// <summary>
        /// Calls 뻶 on every device whose 뼓뻡 equals the value from a.eg.뻽뼎(). Only the first 뼳뼳
        /// entries are checked, so that count must not exceed the length of aoLorrenexDevices.
        /// </summary>
        private void NotifyMatchingDevices()
        {
            for (var i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // This is an exact equality match. RefreshGridSelection uses Contains instead, so
                // the two can disagree about which device matches.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(a.eg.뻽뼎()))
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
            }

        }

        /// <summary>
        /// Re-applies the grid selection so that dependent views refresh, then recomputes whether
        /// the device grid may be edited. Every failure is swallowed, so a thrown exception shows
        /// up only as a missing refresh or a stale enabled state.
        /// </summary>
        internal void RefreshGridSelection()
        {
            try
            {
                System.Windows.Forms.DataGridViewCell rcell = 뻾뼣.CurrentCell;
                if (rcell == null)
                {
                    // With no current cell, the same row 1 then row 0 toggle leaves row 0
                    // selected. The grid must hold at least two rows.
                    뻾뼣.CurrentCell = 뻾뼣.Rows[1].Cells[0];
                    뻾뼣.CurrentCell = 뻾뼣.Rows[0].Cells[0];
                }
                else
                {
                    // Toggling the current cell to row 1 and then row 0 forces a real selection
                    // change, so selection handlers run again even when the stored cell is already
                    // row 0. This needs at least two rows; with fewer, the indexer throws and the
                    // empty catch ends the whole method silently. The device grid's enabled state
                    // is then left unchanged.
                    뻾뼣.CurrentCell = 뻾뼣.Rows[1].Cells[0];
                    뻾뼣.CurrentCell = 뻾뼣.Rows[0].Cells[0];

                    // Restores the cell the user had, after the forced change. This works only if
                    // rcell still belongs to the grid; if it does not, the assignment throws and
                    // the catch skips the enable logic below.
                    뻾뼣.CurrentCell = rcell;
                }

                // A negative 뻾뼉 means no device is selected, and then the enabled state is left as
                // it was. A non-negative value is used to index aoLorrenexDevices and must be in
                // range.
                if (뻾뼉 >= 0)
                {
                    if (mainConfigureForm.뼓뻬)
                    {
                        // Even in per-device mode, the grid is enabled only when 뻾뼻 is set and the
                        // selected device's 뼓뻡 contains the current value. In every other case it
                        // is disabled.
                        if (뻾뼻)
                        {
                            // This is a substring test. A null 뼓뻡, or a null returned by 뻽뼎,
                            // throws here, and the catch then leaves the enabled state unchanged.
                            if (mainConfigureForm.aoLorrenexDevices[뻾뼉].뼓뻡.Contains(a.eg.뻽뼎()))
                            {
                                뻾뼗.Enabled = true;
                            }
                            else
                            {
                                뻾뼗.Enabled = false;
                            }
                        }
                        else
                        {
                            뻾뼗.Enabled = false;
                        }
                    }
                    else
                    {
                        뻾뼗.Enabled = false;
                    }
                }


            }
            catch (Exception ex) { }
        }

        #endregion



    }
    #endregion
}
