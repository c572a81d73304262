using System;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Fills the four per-state tables (뽂뼍, 뽂뽘, 뽂뼙, 뽂뼥) as [device][column] and then sets
        /// 뽂뼦.Enabled. Each state row has seven columns in this order: 0 enabled, 1 light, 2 flash
        /// speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
        /// </summary>
        internal void MoodChanged()
        {
            // When this flag is set, each device index reads its own _Device0/_Device1/_Device2
            // settings. When it is clear, every device gets the same values from
            // ConfiguredSettings.
            if (mainConfigureForm.UseSameSettingsForAllDevices)
            {
                // This branch writes only device indexes 0, 1 and 2. Rows at higher indexes keep
                // whatever values they held before.
                뽂뼍[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device0);
                뽂뼍[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device0);
                뽂뼍[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device0);
                뽂뼍[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device0);
                뽂뼍[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device0);
                뽂뼍[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device0);
                뽂뼍[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device0);
                // 뽂뻡[device][state] takes column 3 and 뽂뼽[device][state] takes column 2 of that
                // state's row. The state index is 0 available, 1 away, 2 busy, 3 do not disturb.
                // Each copy must come after its row is loaded, or it would take the value left
                // from the previous call.
                뽂뻡[0][0] = 뽂뼍[0][3];
                뽂뼽[0][0] = 뽂뼍[0][2];
                // Same seven-column layout for away. Its copies go to state index 1 of 뽂뻡 and 뽂뼽.
                뽂뽘[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device0);
                뽂뽘[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device0);
                뽂뽘[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device0);
                뽂뽘[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device0);
                뽂뽘[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device0);
                뽂뽘[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device0);
                뽂뽘[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device0);
                뽂뻡[0][1] = 뽂뽘[0][3];
                뽂뼽[0][1] = 뽂뽘[0][2];
                // Busy uses state index 2 in 뽂뻡 and 뽂뼽.
                뽂뼙[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device0);
                뽂뼙[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device0);
                뽂뼙[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device0);
                뽂뼙[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device0);
                뽂뼙[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device0);
                뽂뼙[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device0);
                뽂뼙[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device0);
                뽂뻡[0][2] = 뽂뼙[0][3];
                뽂뼽[0][2] = 뽂뼙[0][2];
                // Do not disturb uses state index 3 in 뽂뻡 and 뽂뼽.
                뽂뼥[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device0);
                뽂뼥[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device0);
                뽂뼥[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device0);
                뽂뼥[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device0);
                뽂뼥[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device0);
                뽂뼥[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device0);
                뽂뼥[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device0);
                뽂뻡[0][3] = 뽂뼥[0][3];
                뽂뼽[0][3] = 뽂뼥[0][2];
                // Device 1 repeats the device 0 block, reading the _Device1 settings.
                뽂뼍[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device1);
                뽂뼍[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device1);
                뽂뼍[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device1);
                뽂뼍[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device1);
                뽂뼍[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device1);
                뽂뼍[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device1);
                뽂뼍[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device1);
                뽂뻡[1][0] = 뽂뼍[1][3];
                뽂뼽[1][0] = 뽂뼍[1][2];
                뽂뽘[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device1);
                뽂뽘[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device1);
                뽂뽘[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device1);
                뽂뽘[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device1);
                뽂뽘[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device1);
                뽂뽘[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device1);
                뽂뽘[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device1);
                뽂뻡[1][1] = 뽂뽘[1][3];
                뽂뼽[1][1] = 뽂뽘[1][2];
                뽂뼙[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device1);
                뽂뼙[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device1);
                뽂뼙[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device1);
                뽂뼙[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device1);
                뽂뼙[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device1);
                뽂뼙[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device1);
                뽂뼙[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device1);
                뽂뻡[1][2] = 뽂뼙[1][3];
                뽂뼽[1][2] = 뽂뼙[1][2];
                뽂뼥[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device1);
                뽂뼥[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device1);
                뽂뼥[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device1);
                뽂뼥[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device1);
                뽂뼥[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device1);
                뽂뼥[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device1);
                뽂뼥[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device1);
                뽂뻡[1][3] = 뽂뼥[1][3];
                뽂뼽[1][3] = 뽂뼥[1][2];
                // Device 2 repeats the block again, reading the _Device2 settings.
                뽂뼍[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device2);
                뽂뼍[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device2);
                뽂뼍[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device2);
                뽂뼍[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device2);
                뽂뼍[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device2);
                뽂뼍[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device2);
                뽂뼍[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device2);
                뽂뻡[2][0] = 뽂뼍[2][3];
                뽂뼽[2][0] = 뽂뼍[2][2];
                뽂뽘[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device2);
                뽂뽘[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device2);
                뽂뽘[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device2);
                뽂뽘[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device2);
                뽂뽘[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device2);
                뽂뽘[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device2);
                뽂뽘[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device2);
                뽂뻡[2][1] = 뽂뽘[2][3];
                뽂뼽[2][1] = 뽂뽘[2][2];
                뽂뼙[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device2);
                뽂뼙[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device2);
                뽂뼙[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device2);
                뽂뼙[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device2);
                뽂뼙[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device2);
                뽂뼙[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device2);
                뽂뼙[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device2);
                뽂뻡[2][2] = 뽂뼙[2][3];
                뽂뼽[2][2] = 뽂뼙[2][2];
                뽂뼥[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device2);
                뽂뼥[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device2);
                뽂뼥[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device2);
                뽂뼥[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device2);
                뽂뼥[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device2);
                뽂뼥[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device2);
                뽂뼥[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device2);
                뽂뻡[2][3] = 뽂뼥[2][3];
                뽂뼽[2][3] = 뽂뼥[2][2];
            }
            else
            {
                // Every device index from 0 up to Max_Device - 1 gets the same values. For
                // example, with Max_Device = 3, rows 0, 1 and 2 all end up identical.
                for (int count = 0; count < MainConfigureForm.Max_Device; count++)
                {
                    뽂뼍[count][0] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableEnabled);
                    뽂뼍[count][1] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableLight);
                    뽂뼍[count][2] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableFlashSpeed);
                    뽂뼍[count][3] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableBrightness);
                    뽂뼍[count][4] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableSound);
                    뽂뼍[count][5] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableVolume);
                    뽂뼍[count][6] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AvailableRingMode);
                    // The brightness and flash-speed copies follow the same rule as the per-device
                    // branch: column 3 goes to 뽂뻡 and column 2 goes to 뽂뼽, and only after the row
                    // has been filled.
                    뽂뻡[count][0] = 뽂뼍[count][3];
                    뽂뼽[count][0] = 뽂뼍[count][2];
                    뽂뽘[count][0] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayEnabled);
                    뽂뽘[count][1] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayLight);
                    뽂뽘[count][2] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayFlashSpeed);
                    뽂뽘[count][3] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayBrightness);
                    뽂뽘[count][4] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwaySound);
                    뽂뽘[count][5] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayVolume);
                    뽂뽘[count][6] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.AwayRingMode);
                    뽂뻡[count][1] = 뽂뽘[count][3];
                    뽂뼽[count][1] = 뽂뽘[count][2];
                    뽂뼙[count][0] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyEnabled);
                    뽂뼙[count][1] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyLight);
                    뽂뼙[count][2] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyFlashSpeed);
                    뽂뼙[count][3] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyBrightness);
                    뽂뼙[count][4] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusySound);
                    뽂뼙[count][5] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyVolume);
                    뽂뼙[count][6] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.BusyRingMode);
                    뽂뻡[count][2] = 뽂뼙[count][3];
                    뽂뼽[count][2] = 뽂뼙[count][2];
                    뽂뼥[count][0] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDEnabled);
                    뽂뼥[count][1] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDLight);
                    뽂뼥[count][2] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDFlashSpeed);
                    뽂뼥[count][3] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDBrightness);
                    뽂뼥[count][4] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDSound);
                    뽂뼥[count][5] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDVolume);
                    뽂뼥[count][6] = Localization.GetLocalizedString(mainConfigureForm.ConfiguredSettings.DNDRingMode);
                    뽂뻡[count][3] = 뽂뼥[count][3];
                    뽂뼽[count][3] = 뽂뼥[count][2];
                }
            }
            // This runs after the tables are filled, so an exception thrown while setting Enabled
            // is discarded and cannot leave the tables half loaded.
            try
            {
                // 뽂뼦 is enabled exactly when UseSameSettingsForAllDevices is true, matching the
                // branch taken above.
                if (mainConfigureForm.UseSameSettingsForAllDevices)
                {
                    뽂뼦.Enabled = true;
                }
                else
                {
                    뽂뼦.Enabled = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Pushes the app's current status first and then rechecks each device linked to this app.
        /// Because of this order, CheckDeviceConnect runs after the new status has been applied.
        /// </summary>
        private void ExtendedStatusChanged()
        {
            this.StatusChanged(AppType.WebExTeams.GetStatusValue());

            // The loop is bounded by TotalDevice, not Max_Device, so only the device entries
            // counted in TotalDevice are visited.
            for (int count = 0; count < mainConfigureForm.TotalDevice; count++)
            {
                // This is a substring match on PhotonBlyncStatus, so a device is rechecked
                // whenever its status text contains this app's string value anywhere within it.
                if (mainConfigureForm.aoLorrenexDevices[count].PhotonBlyncStatus.Contains(AppType.WebExTeams.GetStringValue()))
                {
                    mainConfigureForm.aoLorrenexDevices[count].CheckDeviceConnect();
                }
            }
        }
    }
}
