/*
 * Fills five per-device status tables (onCallSettings, availableSettings, awaySettings,
 * busySettings, dndSettings) with localized strings read from the application settings. It also
 * fills two cross tables, brightnessSettings and flashSpeedSettings, that gather each status's
 * brightness and flash speed for a device. A flag on mainConfigureForm picks the source: when it
 * is set, devices 0, 1 and 2 each read their own _DeviceN properties from
 * ConfigSettingsManual.Default; otherwise one shared set from
 * mainConfigureForm.configurationSettingsManual is written to every device index below
 * MAX_NUM_RADIO_BUTTONS. Each value passes through Localization.GetLocalizedString before it is
 * stored. The status tables are indexed [device][slot] and the cross tables [device][status], so
 * every copy into a cross table has to come after the slot it copies has been loaded.
 */
using TalveVo.Properties;

namespace TalveVo
{
        public partial class ManualApp
        {
            /// <summary>
            /// Returns nothing; its only output is the overwritten entries of these ManualApp
            /// fields, which the other parts of the class read afterwards. No array is allocated or
            /// bounds-checked here. Each status table needs inner arrays of at least 11 entries
            /// (slots 0 to 10), and the two cross tables need at least 5 (statuses 0 to 4), or the
            /// indexing throws. Entries the chosen branch does not write keep their previous
            /// contents. Calling the method again overwrites the same entries with freshly read
            /// values.
            /// </summary>
            internal void LoadStatusSettings()
            {
                // The flag is read once at the start, so one call takes all its values from a
                // single source; flipping the flag has no effect until the method runs again. This
                // branch writes device indexes 0, 1 and 2 by hand, so here the outer arrays need
                // at least three entries. It never touches any index above 2, whatever
                // MAX_NUM_RADIO_BUTTONS is.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // All five status tables in both branches share one slot layout, matching the
                    // property names: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5
                    // volume, 6 ring mode, 7 light RGB. Slots 8 to 10 hold the name display text,
                    // font and font size, which are loaded only after all five statuses. The
                    // copies into the cross tables pick slots 2 and 3 by number, so reordering
                    // these slots means changing those copies too.
                    onCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallEnabled_Device0);
                    onCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLight_Device0);
                    onCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device0);
                    onCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallBrightness_Device0);
                    onCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallSound_Device0);
                    onCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallVolume_Device0);
                    onCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallRingMode_Device0);
                    // Slot 7 ends the first group for on call. Slots 8 to 10 of onCallSettings[0]
                    // are filled further down, after the DND block for device 0.
                    onCallSettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device0);
                    // brightnessSettings column 0 is the on call status. It takes slot 3, which
                    // the brightness load above has just filled, so this line has to stay after
                    // that load or it would copy the previous call's value. Example: if
                    // OnCallBrightness_Device0 localizes to a string s, then onCallSettings[0][3]
                    // and brightnessSettings[0][0] both hold s. The assignment copies the value
                    // held at that moment, so a later reassignment of onCallSettings[0][3] does
                    // not show up in brightnessSettings[0][0].
                    brightnessSettings[0][0] = onCallSettings[0][3];
                    // flashSpeedSettings uses the same status columns as brightnessSettings but
                    // copies slot 2, the flash speed, rather than slot 3. Swapping the two source
                    // indexes would put brightness values where flash speeds are expected, and the
                    // reverse.
                    flashSpeedSettings[0][0] = onCallSettings[0][2];
                    // Available is status column 1 in both cross tables. Its block fills the same
                    // eight slots in the same order as on call, reading the Available properties
                    // for device 0.
                    availableSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableEnabled_Device0);
                    availableSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLight_Device0);
                    availableSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device0);
                    availableSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableBrightness_Device0);
                    availableSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableSound_Device0);
                    availableSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableVolume_Device0);
                    availableSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableRingMode_Device0);
                    availableSettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device0);
                    // Status column 1: available brightness from slot 3 here, and available flash
                    // speed from slot 2 on the next line, each copied after its slot was loaded
                    // above.
                    brightnessSettings[0][1] = availableSettings[0][3];
                    flashSpeedSettings[0][1] = availableSettings[0][2];
                    // Away is status column 2. Its slots 0 to 7 are loaded before the cross tables
                    // take slots 3 and 2 from it.
                    awaySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayEnabled_Device0);
                    awaySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLight_Device0);
                    awaySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device0);
                    awaySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayBrightness_Device0);
                    awaySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwaySound_Device0);
                    awaySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayVolume_Device0);
                    awaySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayRingMode_Device0);
                    awaySettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLightRgb_Device0);
                    // With on call, available and away done, brightnessSettings[0] now holds the
                    // brightness of those three statuses in entries 0, 1 and 2. Entries 3 and 4
                    // still hold older contents until the busy and DND blocks run.
                    brightnessSettings[0][2] = awaySettings[0][3];
                    flashSpeedSettings[0][2] = awaySettings[0][2];
                    // Busy is status column 3, loaded in the same eight-slot order from the Busy
                    // properties for device 0.
                    busySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyEnabled_Device0);
                    busySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLight_Device0);
                    busySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device0);
                    busySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyBrightness_Device0);
                    busySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusySound_Device0);
                    busySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyVolume_Device0);
                    busySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyRingMode_Device0);
                    busySettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLightRgb_Device0);
                    // Column 3 for busy, keeping the same rule: load the slot first, copy it
                    // second.
                    brightnessSettings[0][3] = busySettings[0][3];
                    flashSpeedSettings[0][3] = busySettings[0][2];
                    // DND is the fifth and last status, column 4. That column is why the cross
                    // tables' inner arrays need at least five entries.
                    dndSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDEnabled_Device0);
                    dndSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLight_Device0);
                    dndSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device0);
                    dndSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDBrightness_Device0);
                    dndSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDSound_Device0);
                    dndSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDVolume_Device0);
                    dndSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDRingMode_Device0);
                    dndSettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLightRgb_Device0);
                    // After this line and the next, the device 0 rows of both cross tables are
                    // complete. Entries 0 to 4 hold the on call, available, away, busy and DND
                    // values, in that order.
                    brightnessSettings[0][4] = dndSettings[0][3];
                    flashSpeedSettings[0][4] = dndSettings[0][2];
                    // The name display slots 8, 9 and 10 come after all five light and sound
                    // groups and have no counterpart in the cross tables, so nothing is copied
                    // from them. Writing index 10 requires the status tables' inner arrays to have
                    // eleven entries.
                    onCallSettings[0][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device0);
                    onCallSettings[0][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device0);
                    onCallSettings[0][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device0);
                    // Available uses the same slots 8 to 10 as on call for its name display text,
                    // font and font size.
                    availableSettings[0][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device0);
                    availableSettings[0][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device0);
                    availableSettings[0][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device0);
                    // Away name display values go to slots 8 to 10 of awaySettings[0].
                    awaySettings[0][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device0);
                    awaySettings[0][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device0);
                    awaySettings[0][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device0);
                    // Busy name display values go to slots 8 to 10 of busySettings[0].
                    busySettings[0][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device0);
                    busySettings[0][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device0);
                    busySettings[0][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device0);
                    // DND name display values are the last three slots filled for device 0.
                    dndSettings[0][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device0);
                    dndSettings[0][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device0);
                    // This is the last write for device 0. Slots 0 to 10 of its five status rows
                    // and entries 0 to 4 of its two cross-table rows have all been replaced.
                    dndSettings[0][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device0);

                    // Device 1 repeats the device 0 sequence with the _Device1 properties and
                    // outer index 1. Slot numbers, status columns and load-then-copy order are the
                    // same, so any layout change has to be made in all three device blocks and in
                    // the shared loop below.
                    onCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallEnabled_Device1);
                    onCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLight_Device1);
                    onCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device1);
                    onCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallBrightness_Device1);
                    onCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallSound_Device1);
                    onCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallVolume_Device1);
                    onCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallRingMode_Device1);
                    onCallSettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device1);
                    // Status column 0 for device 1, copied from onCallSettings[1] slot 3 after it
                    // is loaded.
                    brightnessSettings[1][0] = onCallSettings[1][3];
                    flashSpeedSettings[1][0] = onCallSettings[1][2];
                    // Available for device 1 fills slots 0 to 7, then feeds cross-table column 1.
                    availableSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableEnabled_Device1);
                    availableSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLight_Device1);
                    availableSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device1);
                    availableSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableBrightness_Device1);
                    availableSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableSound_Device1);
                    availableSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableVolume_Device1);
                    availableSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableRingMode_Device1);
                    availableSettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device1);
                    // Column 1 for device 1: brightness from slot 3 here, flash speed from slot 2
                    // next.
                    brightnessSettings[1][1] = availableSettings[1][3];
                    flashSpeedSettings[1][1] = availableSettings[1][2];
                    // Away for device 1, feeding column 2.
                    awaySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayEnabled_Device1);
                    awaySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLight_Device1);
                    awaySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device1);
                    awaySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayBrightness_Device1);
                    awaySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwaySound_Device1);
                    awaySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayVolume_Device1);
                    awaySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayRingMode_Device1);
                    awaySettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLightRgb_Device1);
                    // Column 2 for device 1, copied only after awaySettings[1] slots 2 and 3 are
                    // set.
                    brightnessSettings[1][2] = awaySettings[1][3];
                    flashSpeedSettings[1][2] = awaySettings[1][2];
                    // Busy for device 1, feeding column 3.
                    busySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyEnabled_Device1);
                    busySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLight_Device1);
                    busySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device1);
                    busySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyBrightness_Device1);
                    busySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusySound_Device1);
                    busySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyVolume_Device1);
                    busySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyRingMode_Device1);
                    busySettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLightRgb_Device1);
                    // Column 3 for device 1.
                    brightnessSettings[1][3] = busySettings[1][3];
                    flashSpeedSettings[1][3] = busySettings[1][2];
                    // DND for device 1, feeding the last column, 4.
                    dndSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDEnabled_Device1);
                    dndSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLight_Device1);
                    dndSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device1);
                    dndSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDBrightness_Device1);
                    dndSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDSound_Device1);
                    dndSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDVolume_Device1);
                    dndSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDRingMode_Device1);
                    dndSettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLightRgb_Device1);
                    // After this line and the next, the device 1 cross-table rows hold all five
                    // statuses in order.
                    brightnessSettings[1][4] = dndSettings[1][3];
                    flashSpeedSettings[1][4] = dndSettings[1][2];
                    // Name display slots 8 to 10 for device 1, loaded status by status just as for
                    // device 0.
                    onCallSettings[1][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device1);
                    onCallSettings[1][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device1);
                    onCallSettings[1][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device1);
                    availableSettings[1][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device1);
                    availableSettings[1][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device1);
                    availableSettings[1][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device1);
                    awaySettings[1][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device1);
                    awaySettings[1][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device1);
                    awaySettings[1][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device1);
                    busySettings[1][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device1);
                    busySettings[1][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device1);
                    busySettings[1][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device1);
                    dndSettings[1][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device1);
                    dndSettings[1][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device1);
                    // Last write for device 1.
                    dndSettings[1][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device1);

                    // Device 2 is the highest index this branch writes. If the outer arrays have
                    // fewer than three entries, this block throws. Any device index above 2 that
                    // the arrays may have keeps what it held before the call.
                    onCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallEnabled_Device2);
                    onCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLight_Device2);
                    onCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallFlashSpeed_Device2);
                    onCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallBrightness_Device2);
                    onCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallSound_Device2);
                    onCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallVolume_Device2);
                    onCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallRingMode_Device2);
                    onCallSettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallLightRgb_Device2);
                    // Status column 0 for device 2, taken from the on call brightness loaded just
                    // above.
                    brightnessSettings[2][0] = onCallSettings[2][3];
                    flashSpeedSettings[2][0] = onCallSettings[2][2];
                    availableSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableEnabled_Device2);
                    availableSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLight_Device2);
                    availableSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableFlashSpeed_Device2);
                    availableSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableBrightness_Device2);
                    availableSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableSound_Device2);
                    availableSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableVolume_Device2);
                    availableSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableRingMode_Device2);
                    availableSettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableLightRgb_Device2);
                    brightnessSettings[2][1] = availableSettings[2][3];
                    // Column 1 flash speed for device 2 comes from availableSettings[2] slot 2,
                    // not slot 3.
                    flashSpeedSettings[2][1] = availableSettings[2][2];
                    awaySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayEnabled_Device2);
                    awaySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLight_Device2);
                    awaySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayFlashSpeed_Device2);
                    awaySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayBrightness_Device2);
                    awaySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwaySound_Device2);
                    awaySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayVolume_Device2);
                    awaySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayRingMode_Device2);
                    awaySettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayLightRgb_Device2);
                    brightnessSettings[2][2] = awaySettings[2][3];
                    // Column 2 flash speed for device 2, from the away block.
                    flashSpeedSettings[2][2] = awaySettings[2][2];
                    busySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyEnabled_Device2);
                    busySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLight_Device2);
                    busySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyFlashSpeed_Device2);
                    busySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyBrightness_Device2);
                    busySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusySound_Device2);
                    busySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyVolume_Device2);
                    busySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyRingMode_Device2);
                    busySettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyLightRgb_Device2);
                    brightnessSettings[2][3] = busySettings[2][3];
                    // Column 3 flash speed for device 2, from the busy block.
                    flashSpeedSettings[2][3] = busySettings[2][2];
                    dndSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDEnabled_Device2);
                    dndSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLight_Device2);
                    dndSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDFlashSpeed_Device2);
                    dndSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDBrightness_Device2);
                    dndSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDSound_Device2);
                    dndSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDVolume_Device2);
                    dndSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDRingMode_Device2);
                    dndSettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDLightRgb_Device2);
                    brightnessSettings[2][4] = dndSettings[2][3];
                    // Completes the device 2 cross-table rows. brightnessSettings[2] and
                    // flashSpeedSettings[2] now hold entries 0 to 4.
                    flashSpeedSettings[2][4] = dndSettings[2][2];
                    // Name display slots 8 to 10 for device 2, after all five status groups,
                    // matching the other two devices.
                    onCallSettings[2][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayText_Device2);
                    onCallSettings[2][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFont_Device2);
                    onCallSettings[2][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.OnCallNameDisplayFontSize_Device2);
                    availableSettings[2][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayText_Device2);
                    availableSettings[2][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFont_Device2);
                    availableSettings[2][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AvailableNameDisplayFontSize_Device2);
                    awaySettings[2][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayText_Device2);
                    awaySettings[2][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFont_Device2);
                    awaySettings[2][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.AwayNameDisplayFontSize_Device2);
                    busySettings[2][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayText_Device2);
                    busySettings[2][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFont_Device2);
                    busySettings[2][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.BusyNameDisplayFontSize_Device2);
                    dndSettings[2][8] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayText_Device2);
                    dndSettings[2][9] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFont_Device2);
                    // Final write of the independent branch. Control then leaves the method
                    // without running the shared loop, so the two sources are never mixed in one
                    // call.
                    dndSettings[2][10] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsManual.Default.DNDNameDisplayFontSize_Device2);
                }
                else
                {
                    // In shared mode, every device from 0 to MAX_NUM_RADIO_BUTTONS minus 1 gets the same
                    // values from configurationSettingsManual. The outer arrays must have at least MAX_NUM_RADIO_BUTTONS
                    // entries. For example, with MAX_NUM_RADIO_BUTTONS of 3, devices 0, 1 and 2 all end up
                    // with identical on call brightness.
                    for (int deviceIndex = 0; deviceIndex < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; deviceIndex++)
                    {
                        // Unlike the independent branch, the source properties have no device
                        // suffix, and mainConfigureForm.configurationSettingsManual is read again
                        // on every assignment, so it must be non-null. Each pass also calls
                        // GetLocalizedString anew, so each device index stores the result of its
                        // own call rather than one value computed once. If MAX_NUM_RADIO_BUTTONS
                        // is 0 or less, the loop body never runs and no table is changed.
                        onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallEnabled);
                        onCallSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallLight);
                        onCallSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallFlashSpeed);
                        onCallSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallBrightness);
                        onCallSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallSound);
                        onCallSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallVolume);
                        onCallSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallRingMode);
                        onCallSettings[deviceIndex][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallLightRgb);
                        // Status column 0 for the current deviceIndex is copied from slot 3
                        // written earlier in this same pass. Within a pass, the copy therefore
                        // sees this call's value and never one from another device.
                        brightnessSettings[deviceIndex][0] = onCallSettings[deviceIndex][3];
                        // Flash speed for on call, taken from slot 2 of the same row.
                        flashSpeedSettings[deviceIndex][0] = onCallSettings[deviceIndex][2];
                        availableSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableEnabled);
                        availableSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableLight);
                        availableSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableFlashSpeed);
                        availableSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableBrightness);
                        availableSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableSound);
                        availableSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableVolume);
                        availableSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableRingMode);
                        availableSettings[deviceIndex][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableLightRgb);
                        // Column 1, available, for the current deviceIndex, following the same
                        // load-then-copy order.
                        brightnessSettings[deviceIndex][1] = availableSettings[deviceIndex][3];
                        flashSpeedSettings[deviceIndex][1] = availableSettings[deviceIndex][2];
                        awaySettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayEnabled);
                        awaySettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayLight);
                        awaySettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayFlashSpeed);
                        awaySettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayBrightness);
                        awaySettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwaySound);
                        awaySettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayVolume);
                        awaySettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayRingMode);
                        awaySettings[deviceIndex][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayLightRgb);
                        // Column 2, away, for the current deviceIndex.
                        brightnessSettings[deviceIndex][2] = awaySettings[deviceIndex][3];
                        flashSpeedSettings[deviceIndex][2] = awaySettings[deviceIndex][2];
                        busySettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyEnabled);
                        busySettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyLight);
                        busySettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyFlashSpeed);
                        busySettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyBrightness);
                        busySettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusySound);
                        busySettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyVolume);
                        busySettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyRingMode);
                        busySettings[deviceIndex][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyLightRgb);
                        // Column 3, busy, for the current deviceIndex.
                        brightnessSettings[deviceIndex][3] = busySettings[deviceIndex][3];
                        flashSpeedSettings[deviceIndex][3] = busySettings[deviceIndex][2];
                        dndSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDEnabled);
                        dndSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDLight);
                        dndSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDFlashSpeed);
                        dndSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDBrightness);
                        dndSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDSound);
                        dndSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDVolume);
                        dndSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDRingMode);
                        dndSettings[deviceIndex][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDLightRgb);
                        // Column 4, DND; after this line and the next, this device's cross-table
                        // rows are complete. Example with MAX_NUM_RADIO_BUTTONS of 2: pass 0 fills
                        // brightnessSettings[0] entries 0 to 4, pass 1 fills brightnessSettings[1]
                        // entries 0 to 4, and no other row is touched.
                        brightnessSettings[deviceIndex][4] = dndSettings[deviceIndex][3];
                        flashSpeedSettings[deviceIndex][4] = dndSettings[deviceIndex][2];

                        // Name display slots 8 to 10, loaded after all five statuses as in the
                        // independent branch, so the inner arrays must again reach index 10.
                        onCallSettings[deviceIndex][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallNameDisplayText);
                        onCallSettings[deviceIndex][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallNameDisplayFont);
                        onCallSettings[deviceIndex][10] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.OnCallNameDisplayFontSize);
                        availableSettings[deviceIndex][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableNameDisplayText);
                        availableSettings[deviceIndex][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableNameDisplayFont);
                        availableSettings[deviceIndex][10] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AvailableNameDisplayFontSize);
                        awaySettings[deviceIndex][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayNameDisplayText);
                        awaySettings[deviceIndex][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayNameDisplayFont);
                        awaySettings[deviceIndex][10] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.AwayNameDisplayFontSize);
                        busySettings[deviceIndex][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyNameDisplayText);
                        busySettings[deviceIndex][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyNameDisplayFont);
                        busySettings[deviceIndex][10] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.BusyNameDisplayFontSize);
                        dndSettings[deviceIndex][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDNameDisplayText);
                        dndSettings[deviceIndex][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDNameDisplayFont);
                        // Last write of the pass. The loop then moves to the next deviceIndex and
                        // stops after MAX_NUM_RADIO_BUTTONS minus 1.
                        dndSettings[deviceIndex][10] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsManual.DNDNameDisplayFontSize);


                    }
                }

            }
        }
    }
