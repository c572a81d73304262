/*
 * Loads presence-state settings into shared arrays and keeps the settings grid's enabled state in
 * step. UpdatePresenceSettings fills six jagged state arrays with seven localized strings per
 * device row. When devices are managed independently it reads per-device saved defaults for rows 0
 * to 2; otherwise it reads one shared configuration object for every row. It then copies each
 * state's brightness and flash speed into brightnessSettings and flashSpeedSettings, and enables
 * settingsGrid only in independent mode. UpdateSelection re-selects the current stateGrid cell by
 * stepping through rows 1 and 0, then sets settingsGrid.Enabled from that mode flag,
 * broadsoftConnected and the selected device's activeClients.
 */
using System;
using Blynclight;
using TalveVo.Properties;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Loads the seven per-state values (slot 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4
        /// Sound, 5 Volume, 6 RingMode) for every device row, then mirrors brightness and flash
        /// speed into brightnessSettings and flashSpeedSettings. The multiple-device branch reads separate saved settings for
        /// devices 0, 1 and 2. The shared branch copies one set of settings into every row up to
        /// maxDeviceCnt.
        /// </summary>
        internal void UpdatePresenceSettings()
        {
            // There's got to be a better way someday
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Every state block keeps the same slot order, so code that reads incomingCallSettings, onCallSettings, availableSettings, awaySettings,
                // busySettings or busyInCallSettings can use the same index for the same field.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device0);
                // Each value passes through Localization.GetLocalizedString before it is stored.
                // The arrays therefore hold that call's result rather than the raw saved setting,
                // and any code reading a slot sees the localized form.
                incomingCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device0);
                // Slots 4 and 5 hold sound and volume. Neither is mirrored into another array, so
                // code that needs them has to read the state arrays directly.
                incomingCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device0);
                // The ring-mode key is spelled IncomingCallRingMode_Device0, while the other six
                // keys of this block start with InComingCall. A search or rename over these
                // settings has to cover both spellings.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device0);
                // Column layout for brightnessSettings and flashSpeedSettings is 0 incoming, 1 on call, 2 busy in call, 3
                // available, 4 away, 5 busy. It does not follow the order the blocks are loaded
                // in, so keep these column numbers when adding or moving a state.
                brightnessSettings[0][0] = incomingCallSettings[0][3];
                // This copies the string reference held in slot 2 at this moment. If
                // incomingCallSettings[0][2] is later given a new value, flashSpeedSettings[0][0]
                // keeps the old one until this method runs again. The two arrays are only in step
                // right after a call.
                flashSpeedSettings[0][0] = incomingCallSettings[0][2];
                // On call for device 0 fills slots 0 to 6 in the same order as incoming call, and
                // is mirrored into column 1 of brightnessSettings and flashSpeedSettings just
                // below.
                onCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device0);
                // Column 1 is on call, and the source is slot 3 of the row just filled. This line
                // must stay after the OnCallBrightness read, or it would copy the value left from
                // an earlier call.
                brightnessSettings[0][1] = onCallSettings[0][3];
                flashSpeedSettings[0][1] = onCallSettings[0][2];
                // Available is loaded third but belongs in column 3 of the mirror arrays, not
                // column 2, because column 2 is held for busy in call.
                availableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device0);
                // Slot 3 of availableSettings goes to column 3 of brightnessSettings. Slot 2,
                // flash speed, goes to the same column of flashSpeedSettings on the next line.
                brightnessSettings[0][3] = availableSettings[0][3];
                flashSpeedSettings[0][3] = availableSettings[0][2];
                // Away for device 0 is mirrored into column 4.
                awaySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device0);
                brightnessSettings[0][4] = awaySettings[0][3];
                flashSpeedSettings[0][4] = awaySettings[0][2];
                // Busy for device 0 is mirrored into column 5, the last column of
                // brightnessSettings and flashSpeedSettings.
                busySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device0);
                busySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device0);
                busySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device0);
                busySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device0);
                busySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device0);
                busySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device0);
                busySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device0);
                brightnessSettings[0][5] = busySettings[0][3];
                // At this point row 0 of brightnessSettings and flashSpeedSettings has columns 0,
                // 1, 3, 4 and 5 set by this call. Column 2 still holds whatever it had before,
                // until the busy-in-call block below sets it.
                flashSpeedSettings[0][5] = busySettings[0][2];
                // Busy in call is loaded last but writes column 2 of brightnessSettings and flashSpeedSettings, between on call
                // and available.
                busyInCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device0);
                // Busy in call uses the same seven-slot order as the other states, so slots 2 and
                // 3 below are its flash speed and brightness.
                busyInCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device0);
                busyInCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device0);
                busyInCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device0);
                busyInCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device0);
                busyInCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device0);
                // Slot 6, ring mode, is loaded for every state but is never copied into the mirror
                // arrays. Only slots 2 and 3 feed them.
                busyInCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device0);
                // Column 2 here, not 6: brightnessSettings and flashSpeedSettings have six state columns, and slot 3 is
                // brightness.
                brightnessSettings[0][2] = busyInCallSettings[0][3];
                // Slot 2 is flash speed, so column 2 of flashSpeedSettings gets busy-in-call flash speed, matching
                // the layout above.
                flashSpeedSettings[0][2] = busyInCallSettings[0][2];
                // Device 1 repeats the device 0 sequence with the _Device1 keys and row index 1 in
                // every array. Trace: InComingCallBrightness_Device1 goes to
                // incomingCallSettings[1][3], and from there to brightnessSettings[1][0].
                incomingCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device1);
                brightnessSettings[1][0] = incomingCallSettings[1][3];
                // Every mirror line in this branch uses the same row index on both sides, so one
                // device's values never cross into another device's row.
                flashSpeedSettings[1][0] = incomingCallSettings[1][2];
                onCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device1);
                brightnessSettings[1][1] = onCallSettings[1][3];
                flashSpeedSettings[1][1] = onCallSettings[1][2];
                availableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device1);
                brightnessSettings[1][3] = availableSettings[1][3];
                flashSpeedSettings[1][3] = availableSettings[1][2];
                awaySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device1);
                brightnessSettings[1][4] = awaySettings[1][3];
                flashSpeedSettings[1][4] = awaySettings[1][2];
                busySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device1);
                busySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device1);
                busySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device1);
                busySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device1);
                busySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device1);
                busySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device1);
                busySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device1);
                brightnessSettings[1][5] = busySettings[1][3];
                flashSpeedSettings[1][5] = busySettings[1][2];
                busyInCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device1);
                busyInCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device1);
                busyInCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device1);
                busyInCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device1);
                busyInCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device1);
                busyInCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device1);
                busyInCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device1);
                // Column 2 for row 1 is again busy in call, matching rows 0 and 2.
                brightnessSettings[1][2] = busyInCallSettings[1][3];
                flashSpeedSettings[1][2] = busyInCallSettings[1][2];
                // Device 2 is the last row this branch writes. Rows 0, 1 and 2 are the only ones
                // set here, so any higher rows in these arrays keep whatever values they held
                // before this call.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device2);
                // Trace: InComingCallBrightness_Device2 reaches incomingCallSettings[2][3] a few
                // lines up, and is copied here to brightnessSettings[2][0].
                brightnessSettings[2][0] = incomingCallSettings[2][3];
                flashSpeedSettings[2][0] = incomingCallSettings[2][2];
                onCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device2);
                brightnessSettings[2][1] = onCallSettings[2][3];
                flashSpeedSettings[2][1] = onCallSettings[2][2];
                availableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device2);
                brightnessSettings[2][3] = availableSettings[2][3];
                flashSpeedSettings[2][3] = availableSettings[2][2];
                awaySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device2);
                brightnessSettings[2][4] = awaySettings[2][3];
                flashSpeedSettings[2][4] = awaySettings[2][2];
                busySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device2);
                busySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device2);
                busySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device2);
                busySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device2);
                busySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device2);
                busySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device2);
                busySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device2);
                brightnessSettings[2][5] = busySettings[2][3];
                flashSpeedSettings[2][5] = busySettings[2][2];
                busyInCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device2);
                busyInCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device2);
                busyInCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device2);
                busyInCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device2);
                busyInCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device2);
                busyInCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device2);
                busyInCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device2);
                brightnessSettings[2][2] = busyInCallSettings[2][3];
                // With row 2's busy-in-call mirror set, all six columns of rows 0 to 2 in
                // brightnessSettings and flashSpeedSettings now come from this call.
                flashSpeedSettings[2][2] = busyInCallSettings[2][2];
            }
            else
            {
                // Shared mode gives every row from 0 to MainConfigureForm.MAX_NUM_RADIO_BUTTONS
                // minus 1 the same values. Each state array needs at least that many rows with
                // seven slots, and the mirror arrays need six columns per row. This loop is
                // outside the try below, so an index error here leaves some rows updated and
                // settingsGrid unchanged. If the bound is zero, nothing is loaded.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Values come from mainConfigureForm.configurationSettingsBsoft, not
                    // ConfigSettingsBsoft.Default, and the keys carry no device suffix, so every
                    // row reads the same seven incoming-call values. Here the ring-mode key is
                    // InComingCallRingMode, spelled like the rest of the block.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallEnabled);
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallVolume);
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.InComingCallRingMode);
                    // Example: with a bound of 3, rows 0, 1 and 2 each get the same
                    // InComingCallBrightness string in brightnessSettings[i][0]. In shared mode
                    // every device therefore shows identical incoming-call brightness.
                    brightnessSettings[i][0] = incomingCallSettings[i][3];
                    flashSpeedSettings[i][0] = incomingCallSettings[i][2];
                    // On call is loaded from the shared settings into row i and mirrored into
                    // column 1.
                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.OnCallRingMode);
                    brightnessSettings[i][1] = onCallSettings[i][3];
                    flashSpeedSettings[i][1] = onCallSettings[i][2];
                    // Available goes to column 3, keeping the same layout as the independent
                    // branch.
                    availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableEnabled);
                    availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableLight);
                    availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableFlashSpeed);
                    availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableBrightness);
                    availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableSound);
                    availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableVolume);
                    availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AvailableRingMode);
                    brightnessSettings[i][3] = availableSettings[i][3];
                    flashSpeedSettings[i][3] = availableSettings[i][2];
                    // Away goes to column 4.
                    awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayEnabled);
                    awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayLight);
                    awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayFlashSpeed);
                    awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayBrightness);
                    awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwaySound);
                    awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayVolume);
                    awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.AwayRingMode);
                    brightnessSettings[i][4] = awaySettings[i][3];
                    flashSpeedSettings[i][4] = awaySettings[i][2];
                    // Busy goes to column 5.
                    busySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyEnabled);
                    busySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyLight);
                    busySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyFlashSpeed);
                    busySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyBrightness);
                    busySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusySound);
                    busySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyVolume);
                    busySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyRingMode);
                    brightnessSettings[i][5] = busySettings[i][3];
                    flashSpeedSettings[i][5] = busySettings[i][2];
                    // Busy in call comes last, and its mirror lines below fill column 2. After
                    // each pass, row i has all six mirror columns set.
                    busyInCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallEnabled);
                    busyInCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallLight);
                    busyInCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallFlashSpeed);
                    busyInCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallBrightness);
                    busyInCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallSound);
                    busyInCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallVolume);
                    // Ring mode for busy in call is loaded from the shared settings but, like
                    // every slot 6 value, is not copied into the mirror arrays.
                    busyInCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBsoft.BusyInCallRingMode);
                    // Column 2 is busy in call here too, so both branches leave brightnessSettings and flashSpeedSettings in the
                    // same layout.
                    brightnessSettings[i][2] = busyInCallSettings[i][3];
                    // Slot 2 of busy in call, its flash speed, lands in column 2 of
                    // flashSpeedSettings, beside the brightness copy on the line above.
                    flashSpeedSettings[i][2] = busyInCallSettings[i][2];
                }
            }

            // Any exception thrown while setting Enabled is dropped, and the arrays loaded above
            // stay in place either way. In independent mode this turns settingsGrid on without
            // checking broadsoftConnected or the device's active clients, which UpdateSelection
            // does check. The two methods can therefore leave the grid in different states.
            try
            {
                // settingsGrid is enabled only in multiple-device mode. In shared mode it stays disabled.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    settingsGrid.Enabled = true;
                else
                    settingsGrid.Enabled = false;
            }
            catch { }
        }

        internal void UpdateBLAfterRegistryChanges()
        {

        }

        /// <summary>
        /// Forces the grid to re-run its selection handling by moving the current cell away and
        /// back, then sets settingsGrid for the selected device.
        /// </summary>
        internal void UpdateSelection()
        {
            // I'm unsure why I had to do this the 1000th time.
            try
            {
                // The current cell is kept so it can be selected again after the two forced moves
                // below. currentIndex is only read in this method, never set.
                DataGridViewCell currentCell = stateGrid.CurrentCell;

                // With no current cell, the grid ends on row 0, column 0, since there is no saved
                // cell to return to.
                if (currentCell == null)
                {
                    // Rows[1] needs at least two rows. With fewer, the indexer throws
                    // ArgumentOutOfRangeException, the catch below takes it, and the settingsGrid
                    // update after this block is skipped.
                    stateGrid.CurrentCell = stateGrid.Rows[1].Cells[0];
                    // Moving through row 1 first makes this assignment a real change of cell, even
                    // when row 0 was already current.
                    stateGrid.CurrentCell = stateGrid.Rows[0].Cells[0];
                }
                else
                {
                    // These are the same two moves as in the null case, so selection handling for
                    // rows 1 and 0 runs before the saved cell is restored.
                    stateGrid.CurrentCell = stateGrid.Rows[1].Cells[0];
                    stateGrid.CurrentCell = stateGrid.Rows[0].Cells[0];
                    // Restores the saved cell. If that cell was row 0, column 0, the grid ends
                    // where the previous line already left it.
                    stateGrid.CurrentCell = currentCell;
                }

                // A negative index means no device is selected. settingsGrid is then left in its current
                // state instead of being switched.
                if (currentIndex >= 0)
                {
                    // All three conditions must hold to enable settingsGrid. The group test uses Contains,
                    // so a device group id that includes the registry group also passes.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && broadsoftConnected && mainConfigureForm.aoLorrenexDevices[currentIndex].activeClients.Contains(Globals.broadViewGroup.GetRegistryDeviceGroup()))
                        settingsGrid.Enabled = true;
                    else
                        settingsGrid.Enabled = false;
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing row or a device index out of range, leaves the
                // grid and settingsGrid as they were at that point.
                ;
            }
        }
    }
}
