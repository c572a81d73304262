using Clifton.Core.Pipes;
using System;
using System.Linq;
using System.Windows.Forms;
using a;


namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Fills the incoming-call (뽓뽗), on-call (뽓뽁) and available (뽓뻻) tables, one row per
        /// device. Each row holds seven values in a fixed order: enabled, light, flash speed,
        /// brightness, sound, volume, ring mode. Every value passes through
        /// Localization.GetLocalizedString, so the tables hold the localized form of the saved
        /// settings rather than the raw value.
        /// </summary>
        internal void LoadSettings()
        {
            // When 뼓뻴 is set, each device reads its own _Device0/_Device1/_Device2 settings.
            // Otherwise every device gets the same values from 뼓뼢.
            if (mainConfigureForm.뼓뻴)
            {

                // Device 0 block. The indices here must follow the same seven-slot order used in
                // the shared branch, because the other tables are read by position.
                뽓뽗[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device0);
                뽓뽗[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device0);
                뽓뽗[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device0);
                뽓뽗[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device0);
                뽓뽗[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device0);
                뽓뽗[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device0);
                뽓뽗[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device0);
                // 뽓뼦 holds brightness and 뽓뼻 holds flash speed, indexed [device][state], where
                // state 0 is incoming call, 1 is on call and 2 is available. Each copy must come
                // after the slot it reads from is filled, or it picks up the value left by the
                // previous load. For example, 뽓뼦[1][2] is the available-state brightness of device
                // 1.
                뽓뼦[0][0] = 뽓뽗[0][3];
                뽓뼻[0][0] = 뽓뽗[0][2];

                뽓뽁[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device0);
                뽓뽁[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device0);
                뽓뽁[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device0);
                뽓뽁[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device0);
                뽓뽁[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device0);
                뽓뽁[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device0);
                뽓뽁[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device0);
                뽓뼦[0][1] = 뽓뽁[0][3];
                뽓뼻[0][1] = 뽓뽁[0][2];

                뽓뻻[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device0);
                뽓뻻[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device0);
                뽓뻻[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device0);
                뽓뻻[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device0);
                뽓뻻[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device0);
                뽓뻻[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device0);
                뽓뻻[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device0);
                뽓뼦[0][2] = 뽓뻻[0][3];
                뽓뼻[0][2] = 뽓뻻[0][2];


                // Device 1 block. It mirrors device 0 with the _Device1 settings keys.
                뽓뽗[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device1);
                뽓뽗[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device1);
                뽓뽗[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device1);
                뽓뽗[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device1);
                뽓뽗[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device1);
                뽓뽗[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device1);
                뽓뽗[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device1);
                뽓뼦[1][0] = 뽓뽗[1][3];
                뽓뼻[1][0] = 뽓뽗[1][2];

                뽓뽁[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device1);
                뽓뽁[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device1);
                뽓뽁[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device1);
                뽓뽁[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device1);
                뽓뽁[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device1);
                뽓뽁[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device1);
                뽓뽁[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device1);
                뽓뼦[1][1] = 뽓뽁[1][3];
                뽓뼻[1][1] = 뽓뽁[1][2];

                뽓뻻[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device1);
                뽓뻻[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device1);
                뽓뻻[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device1);
                뽓뻻[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device1);
                뽓뻻[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device1);
                뽓뻻[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device1);
                뽓뻻[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device1);
                뽓뼦[1][2] = 뽓뻻[1][3];
                뽓뼻[1][2] = 뽓뻻[1][2];


                // Device 2 block. This branch writes rows 0 to 2 only, so any further device rows
                // keep whatever they held before.
                뽓뽗[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallEnabled_Device2);
                뽓뽗[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallLight_Device2);
                뽓뽗[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallFlashSpeed_Device2);
                뽓뽗[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallBrightness_Device2);
                뽓뽗[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallSound_Device2);
                뽓뽗[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallVolume_Device2);
                뽓뽗[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.IncomingCallRingMode_Device2);
                뽓뼦[2][0] = 뽓뽗[2][3];
                뽓뼻[2][0] = 뽓뽗[2][2];

                뽓뽁[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallEnabled_Device2);
                뽓뽁[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallLight_Device2);
                뽓뽁[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallFlashSpeed_Device2);
                뽓뽁[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallBrightness_Device2);
                뽓뽁[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallSound_Device2);
                뽓뽁[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallVolume_Device2);
                뽓뽁[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.OnCallRingMode_Device2);
                뽓뼦[2][1] = 뽓뽁[2][3];
                뽓뼻[2][1] = 뽓뽁[2][2];

                뽓뻻[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableEnabled_Device2);
                뽓뻻[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableLight_Device2);
                뽓뻻[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableFlashSpeed_Device2);
                뽓뻻[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableBrightness_Device2);
                뽓뻻[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableSound_Device2);
                뽓뻻[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableVolume_Device2);
                뽓뻻[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsIves.Default.AvailableRingMode_Device2);
                뽓뼦[2][2] = 뽓뻻[2][3];
                뽓뼻[2][2] = 뽓뻻[2][2];

            }
            else
            {
                // Shared mode copies one settings set into every row up to MainConfigureForm.뼳뽃.
                // All tables need at least that many rows, each with seven slots, or the indexer
                // throws.
                for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                {
                    뽓뽗[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallEnabled);
                    뽓뽗[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallLight);
                    뽓뽗[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallFlashSpeed);
                    뽓뽗[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallBrightness);
                    뽓뽗[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallSound);
                    뽓뽗[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallVolume);
                    뽓뽗[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.IncomingCallRingMode);
                    // Same brightness and flash-speed copies as the per-device branch, using the
                    // same state index order.
                    뽓뼦[i][0] = 뽓뽗[i][3];
                    뽓뼻[i][0] = 뽓뽗[i][2];

                    뽓뽁[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallEnabled);
                    뽓뽁[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallLight);
                    뽓뽁[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallFlashSpeed);
                    뽓뽁[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallBrightness);
                    뽓뽁[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallSound);
                    뽓뽁[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallVolume);
                    뽓뽁[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.OnCallRingMode);
                    뽓뼦[i][1] = 뽓뽁[i][3];
                    뽓뼻[i][1] = 뽓뽁[i][2];

                    뽓뻻[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableEnabled);
                    뽓뻻[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableLight);
                    뽓뻻[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableFlashSpeed);
                    뽓뻻[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableBrightness);
                    뽓뻻[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableSound);
                    뽓뻻[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableVolume);
                    뽓뻻[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뼢.AvailableRingMode);
                    뽓뼦[i][2] = 뽓뻻[i][3];
                    뽓뼻[i][2] = 뽓뻻[i][2];
                }
            }
            // The control 뽓뼼 is enabled only in per-device mode. Any exception here is swallowed,
            // so the settings above stay loaded even if the control is unavailable.
            try { if (mainConfigureForm.뼓뻴) { 뽓뼼.Enabled = true; } else { 뽓뼼.Enabled = false; } } catch { }

        }


        /// <summary>
        /// Does nothing; callers can invoke it with no effect.
        /// </summary>
        internal void Reset()
        {
        }


        /// <summary>
        /// Walks the first 뼳뼳 entries of aoLorrenexDevices. A device whose 뼓뻡 equals eg.뻽뽛() gets
        /// 뻶() called. The other devices only run a Contains check whose result is discarded, so
        /// nothing changes for them.
        /// </summary>
        private void UpdateDevices()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Equals(eg.뻽뽛())) { mainConfigureForm.aoLorrenexDevices[i].뻶(); }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽛());
                }
            }
        }



        /// <summary>
        /// Re-selects cells so the grid redraws with freshly loaded values. Any exception is
        /// swallowed, so a grid with fewer than two rows, or one with no columns, simply leaves the
        /// grid and 뽓뼼 unchanged.
        /// </summary>
        internal void RefreshGrid()
        {
            try
            {
                DataGridViewCell currentcell = 뽓뼪.CurrentCell;
                // With no current cell, the selection moves to row 1 and then row 0. This leaves
                // row 0, column 0 selected after forcing a current-cell change. It needs at least
                // two rows.
                if (currentcell == null)
                {
                    뽓뼪.CurrentCell = 뽓뼪.Rows[1].Cells[0];
                    뽓뼪.CurrentCell = 뽓뼪.Rows[0].Cells[0];
                }
                else
                {
                    // Moves away to row 1 and then row 0 before restoring the user's cell. This
                    // makes the grid leave and re-enter the selection instead of keeping the old
                    // one unchanged. The earlier cell is then put back so the user's position is
                    // kept.
                    뽓뼪.CurrentCell = 뽓뼪.Rows[1].Cells[0];
                    뽓뼪.CurrentCell = 뽓뼪.Rows[0].Cells[0];
                    뽓뼪.CurrentCell = currentcell;
                }
                // 뽓뼋 is used as an index into aoLorrenexDevices and is skipped when negative. 뽓뼼
                // is enabled only when three things hold: per-device mode is on (뼓뻴), 뽓뻡 is set,
                // and the selected device's 뼓뻡 contains eg.뻽뽛(). In all other cases it is
                // disabled. The && order means the device lookup runs only after the first two
                // checks pass.
                if (뽓뼋 >= 0) { if (mainConfigureForm.뼓뻴 && 뽓뻡 && mainConfigureForm.aoLorrenexDevices[뽓뼋].뼓뻡.Contains(eg.뻽뽛())) { 뽓뼼.Enabled = true; } else { 뽓뼼.Enabled = false; } }
            }
            catch (Exception)
            {
            }
        }

    }
}
