/*
 * Loads the presence-state settings for each device into four seven-column tables, one per state.
 * It also copies the brightness and flash-speed values into two tables indexed by device and then
 * state, and finally turns the settings grid on or off. The flag picks the source. In per-device
 * mode, devices 0 to 2 each read their own stored defaults from ConfigSettingsWebExTeams.Default.
 * In shared mode, one set from mainConfigureForm.configurationSettingsWebExTeams is copied to
 * every device index. Every value passes through Localization.GetLocalizedString before it is
 * stored. The two mirror tables are only correct if each state row is loaded before its copies
 * run.
 */
using System;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Fills the four per-state tables (availableSettings, awaySettings, busySettings, dndSettings) as [device][column] and then sets
        /// dataGridViewSettings.Enabled. Each state row has seven columns in this order: 0 enabled, 1 light, 2 flash
        /// speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
        /// </summary>
        internal void MoodChanged()
        {
            // When this flag is set, each device index reads its own _Device0/_Device1/_Device2
            // settings. When it is clear, every device gets the same values from
            // configurationSettingsWebExTeams.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Device 0 block: every source property ends in _Device0 and every target uses
                // first subscript 0. Keeping the suffix and the row index in step is what ties a
                // stored setting to its device.
                availableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device0);
                // Column 1 holds the light value. Like columns 0, 4, 5 and 6, it stays only in the
                // state table and is not mirrored into any other table by this method.
                availableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device0);
                // Column 2 is the source for flashSpeedSettings[0][0] a few lines below, so
                // changing the property that feeds this column changes that copy too.
                availableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device0);
                // Column 3 feeds brightnessSettings[0][0]. That copy reuses this stored result and
                // does not make a second GetLocalizedString call.
                availableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device0);
                // Columns 4 to 6 (sound, volume, ring mode) are read here and kept only in
                // availableSettings.
                availableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device0);
                // brightnessSettings[device][state] takes column 3 and flashSpeedSettings[device][state] takes column 2 of that
                // state's row. The state index is 0 available, 1 away, 2 busy, 3 do not disturb.
                // Each copy must come after its row is loaded, or it would take the value left
                // from the previous call.
                brightnessSettings[0][0] = availableSettings[0][3];
                // The two copies do not depend on each other, so their order between themselves
                // does not matter. Only their place after the row load matters.
                flashSpeedSettings[0][0] = availableSettings[0][2];
                // Same seven-column layout for away. Its copies go to state index 1 of brightnessSettings and flashSpeedSettings.
                awaySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device0);
                // Away row for device 0, read from the _Device0 away properties in the same column
                // order as the available row.
                awaySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device0);
                // This value becomes flashSpeedSettings[0][1] once the row is complete.
                awaySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device0);
                // This value becomes brightnessSettings[0][1] once the row is complete.
                awaySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device0);
                // Here the second subscript 1 is the away state. The device is still the first
                // subscript, 0.
                brightnessSettings[0][1] = awaySettings[0][3];
                flashSpeedSettings[0][1] = awaySettings[0][2];
                // Busy uses state index 2 in brightnessSettings and flashSpeedSettings.
                busySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device0);
                // Busy row for device 0, with the same seven columns, read from the Busy…_Device0
                // properties.
                busySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device0);
                busySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device0);
                busySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device0);
                busySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device0);
                busySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device0);
                busySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device0);
                // Copies go to state index 2. For example, brightnessSettings[0][2] ends up
                // holding the same string as busySettings[0][3].
                brightnessSettings[0][2] = busySettings[0][3];
                flashSpeedSettings[0][2] = busySettings[0][2];
                // Do not disturb uses state index 3 in brightnessSettings and flashSpeedSettings.
                dndSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device0);
                // Do-not-disturb row for device 0, the last state loaded before the code moves on
                // to device 1.
                dndSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device0);
                dndSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device0);
                dndSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device0);
                dndSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device0);
                dndSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device0);
                dndSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device0);
                // After this pair, brightnessSettings[0] and flashSpeedSettings[0] hold all four
                // states for device 0. Indexes 0 to 3 come from available, away, busy and DND, in
                // that order.
                brightnessSettings[0][3] = dndSettings[0][3];
                flashSpeedSettings[0][3] = dndSettings[0][2];
                // Device 1 block repeats the device 0 pattern exactly: 28 reads (four states by
                // seven columns) and 8 copies, all using _Device1 properties and first subscript
                // 1.
                availableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device1);
                // Copies for device 1 go to row 1 of brightnessSettings and flashSpeedSettings,
                // starting at state 0, available.
                brightnessSettings[1][0] = availableSettings[1][3];
                flashSpeedSettings[1][0] = availableSettings[1][2];
                // Away row for device 1. Its copies land at [1][1].
                awaySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device1);
                brightnessSettings[1][1] = awaySettings[1][3];
                flashSpeedSettings[1][1] = awaySettings[1][2];
                // Busy row for device 1. Its copies land at [1][2].
                busySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device1);
                busySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device1);
                busySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device1);
                busySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device1);
                busySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device1);
                busySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device1);
                busySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device1);
                brightnessSettings[1][2] = busySettings[1][3];
                flashSpeedSettings[1][2] = busySettings[1][2];
                // Do-not-disturb row for device 1. Its copies land at [1][3].
                dndSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device1);
                dndSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device1);
                dndSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device1);
                dndSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device1);
                dndSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device1);
                dndSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device1);
                dndSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device1);
                brightnessSettings[1][3] = dndSettings[1][3];
                flashSpeedSettings[1][3] = dndSettings[1][2];
                // Device 2 block, the last one in this branch. Only first subscripts 0, 1 and 2
                // are written here. If MAX_NUM_RADIO_BUTTONS is above 3, rows from index 3 upward
                // are filled only by the shared branch and otherwise keep whatever they held
                // before.
                availableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AvailableRingMode_Device2);
                // Copies for device 2, state 0, taken from its just-loaded available row.
                brightnessSettings[2][0] = availableSettings[2][3];
                flashSpeedSettings[2][0] = availableSettings[2][2];
                // Away row for device 2. Its copies go to [2][1].
                awaySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.AwayRingMode_Device2);
                brightnessSettings[2][1] = awaySettings[2][3];
                flashSpeedSettings[2][1] = awaySettings[2][2];
                // Busy row for device 2. Its copies go to [2][2].
                busySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyEnabled_Device2);
                busySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyLight_Device2);
                busySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device2);
                busySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyBrightness_Device2);
                busySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusySound_Device2);
                busySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyVolume_Device2);
                busySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.BusyRingMode_Device2);
                brightnessSettings[2][2] = busySettings[2][3];
                flashSpeedSettings[2][2] = busySettings[2][2];
                // Do-not-disturb row for device 2. Its copies go to [2][3].
                dndSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDEnabled_Device2);
                dndSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDLight_Device2);
                dndSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device2);
                dndSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDBrightness_Device2);
                dndSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDSound_Device2);
                dndSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDVolume_Device2);
                dndSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsWebExTeams.Default.DNDRingMode_Device2);
                // Last copy of this branch. With it, all twelve entries (3 devices by 4 states) of
                // brightnessSettings and flashSpeedSettings have been refreshed.
                brightnessSettings[2][3] = dndSettings[2][3];
                flashSpeedSettings[2][3] = dndSettings[2][2];
            }
            else
            {
                // Every device index from 0 up to MAX_NUM_RADIO_BUTTONS - 1 gets the same values. For
                // example, with MAX_NUM_RADIO_BUTTONS = 3, rows 0, 1 and 2 all end up identical.
                for (int count = 0; count < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; count++)
                {
                    // The shared branch reads from the
                    // mainConfigureForm.configurationSettingsWebExTeams instance rather than
                    // ConfigSettingsWebExTeams.Default. Each pass re-reads and re-localizes the
                    // same 28 properties. For example, with MAX_NUM_RADIO_BUTTONS = 3 that is 84
                    // GetLocalizedString calls that produce three identical sets.
                    availableSettings[count][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableEnabled);
                    // These property names carry no device suffix, so there is one value per state
                    // and column for all devices.
                    availableSettings[count][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableLight);
                    availableSettings[count][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableFlashSpeed);
                    availableSettings[count][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableBrightness);
                    availableSettings[count][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableSound);
                    availableSettings[count][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableVolume);
                    availableSettings[count][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AvailableRingMode);
                    // The brightness and flash-speed copies follow the same rule as the per-device
                    // branch: column 3 goes to brightnessSettings and column 2 goes to flashSpeedSettings, and only after the row
                    // has been filled.
                    brightnessSettings[count][0] = availableSettings[count][3];
                    // State index 0 of row count receives the available flash speed.
                    flashSpeedSettings[count][0] = availableSettings[count][2];
                    // Away row for the current device index, in the same column order. Its copies
                    // go to state 1.
                    awaySettings[count][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayEnabled);
                    awaySettings[count][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayLight);
                    awaySettings[count][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayFlashSpeed);
                    awaySettings[count][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayBrightness);
                    awaySettings[count][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwaySound);
                    awaySettings[count][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayVolume);
                    awaySettings[count][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.AwayRingMode);
                    brightnessSettings[count][1] = awaySettings[count][3];
                    flashSpeedSettings[count][1] = awaySettings[count][2];
                    // Busy row for the current device index. Its copies go to state 2.
                    busySettings[count][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyEnabled);
                    busySettings[count][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyLight);
                    busySettings[count][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyFlashSpeed);
                    busySettings[count][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyBrightness);
                    busySettings[count][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusySound);
                    busySettings[count][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyVolume);
                    busySettings[count][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.BusyRingMode);
                    brightnessSettings[count][2] = busySettings[count][3];
                    flashSpeedSettings[count][2] = busySettings[count][2];
                    // Do-not-disturb row for the current device index. Its copies go to state 3.
                    dndSettings[count][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDEnabled);
                    dndSettings[count][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDLight);
                    dndSettings[count][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDFlashSpeed);
                    dndSettings[count][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDBrightness);
                    dndSettings[count][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDSound);
                    dndSettings[count][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDVolume);
                    dndSettings[count][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsWebExTeams.DNDRingMode);
                    // When the loop ends, every row from 0 to MAX_NUM_RADIO_BUTTONS - 1 in all six
                    // tables holds the same values.
                    brightnessSettings[count][3] = dndSettings[count][3];
                    flashSpeedSettings[count][3] = dndSettings[count][2];
                }
            }
            // The try covers only the grid update, not the loads above. An exception from a
            // settings read or a table index reaches the caller. An exception from setting Enabled
            // is swallowed, and the tables stay filled.
            try
            {
                // dataGridViewSettings is enabled exactly when bManageDeviceIndependentlyInPhonesForm is true, matching the
                // branch taken above.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // Per-device mode leaves the grid enabled after all three device rows have
                    // been loaded.
                    dataGridViewSettings.Enabled = true;
                }
                else
                {
                    // In shared mode the grid is disabled, while the tables still hold the shared
                    // values copied to every device index.
                    dataGridViewSettings.Enabled = false;
                }
            }
            catch { }
        }
    }
}
