/*
 * Loads the light, sound and ring settings for seven presence states into per-device tables, then
 * enables or disables the device grid to match. LoadSettings picks one of two sources. One is
 * three suffixed device sets on the static Properties.ConfigSettingsSfb.Default; the other is one
 * shared set on the configure form that is copied into each device row. Every raw value passes
 * through Localization.GetLocalizedString before it is stored in a state table indexed first by
 * device, then by slot. Brightness and flash-speed results are also copied into brightnessLevels
 * and flashSpeeds, which are keyed by state column rather than by slot.
 */
namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Rebuilds the shared table fields from configuration and returns nothing; callers read
        /// the results from those fields afterwards. A null mainConfigureForm throws
        /// NullReferenceException at the first flag read. The work has two phases. In table
        /// loading, any exception from a property read, from GetLocalizedString or from an index
        /// escapes to the caller, and the tables are left partly rewritten. In the grid toggle at
        /// the end, exceptions are swallowed. Each call overwrites only the slots it writes;
        /// unwritten slots keep their earlier values.
        /// </summary>
        internal void LoadSettings()
        {
			// The flag picks the source. When it is set, each device reads its own "_DeviceN"
			// properties from ConfigSettingsSfb. When it is clear, all devices read the one shared
			// set on mainConfigureForm.configurationSettingsSfb. The same flag decides below whether the device
			// selector is enabled, so both are read from one place.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
            
                // Slot layout used by every state table, shown here for device 0: 0 enabled, 1
                // light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode, 7 call
                // handling, 8 caller-ID display, 9 SendToSpaceConnectOption. Not every state fills
                // every slot; the notes below say which ones each state skips. Each value in this
                // group comes from the _Device0 property with the matching name.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallEnabled_Device0);
                incomingCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallLight_Device0);
                // Slot 2 must be filled before the flashSpeeds copy a few lines down reads it.
                incomingCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallFlashSpeed_Device0);
                // Slot 3 must be filled before the brightnessLevels copy just below reads it.
                incomingCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallBrightness_Device0);
                incomingCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallVolume_Device0);
                incomingCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallRingMode_Device0);
                // Slot 8 is written only for the incoming-call table, in both branches. Slot 7 is
                // never written for incoming calls, so incomingCallSettings[d][7] keeps whatever
                // it held before this method ran.
                incomingCallSettings[0][8] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallDisplayCallerIdOption_Device0);
                // Copies the localized brightness into column 0 of brightnessLevels. The columns
                // follow state order: 0 incoming call, 1 incoming IM, 2 on call, 3 available, 4
                // away, 5 busy, 6 DND. This copy must come after slot 3 is filled. If it were
                // moved above that line, the mirror would take slot 3's content from the previous
                // load instead of the current one.
                brightnessLevels[0][0] = incomingCallSettings[0][3];
                // Flash speed is copied the same way from slot 2, so flashSpeeds[0][0] equals
                // incomingCallSettings[0][2] once this line completes. The mirror is a one-time
                // copy; a later change to incomingCallSettings[0][2] does not update it unless
                // LoadSettings runs again.
                flashSpeeds[0][0] = incomingCallSettings[0][2];
                // The IM table fills slots 0 to 6 here and slot 9 in the trailing group. Slots 7
                // and 8 are not written for IM in either branch, so they keep their earlier
                // contents.
                incomingImSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMEnabled_Device0);
                incomingImSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMLight_Device0);
                incomingImSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMFlashSpeed_Device0);
                incomingImSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMBrightness_Device0);
                incomingImSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSound_Device0);
                incomingImSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMVolume_Device0);
                incomingImSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMRingMode_Device0);
                // IM goes to column 1 of both mirror tables. The slots are still 3 for brightness
                // and 2 for flash speed.
                brightnessLevels[0][1] = incomingImSettings[0][3];
                flashSpeeds[0][1] = incomingImSettings[0][2];
                // On call, available, away and busy use slot 7 for call handling as well as slots
                // 0 to 6. Slot 8 is not written for them.
                onCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallVolume_Device0);
                // Slot 7 is written before slot 6 here, while the shared branch writes 6 then 7.
                // The two lines touch different slots and neither reads the other, so the order
                // does not change the result.
                onCallSettings[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallCallHandling_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallRingMode_Device0);
                // On call maps to column 2, taking its values from slots 3 and 2 after both have
                // been written above.
                brightnessLevels[0][2] = onCallSettings[0][3];
                flashSpeeds[0][2] = onCallSettings[0][2];
                // The available state fills the same eight slots as on call and is copied into
                // column 3 of the mirror tables.
                availableSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableVolume_Device0);
                availableSettings[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableCallHandling_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableRingMode_Device0);
                brightnessLevels[0][3] = availableSettings[0][3];
                flashSpeeds[0][3] = availableSettings[0][2];
                // The away state fills slots 0 to 7 and is copied into column 4. Trace: if
                // AwayFlashSpeed_Device0 localizes to some value v, then awaySettings[0][2] and
                // flashSpeeds[0][4] both hold v afterwards.
                awaySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayVolume_Device0);
                awaySettings[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayCallHandling_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayRingMode_Device0);
                brightnessLevels[0][4] = awaySettings[0][3];
                flashSpeeds[0][4] = awaySettings[0][2];
                // The busy state fills slots 0 to 7 and is copied into column 5 of both mirror
                // tables.
                busySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyEnabled_Device0);
                busySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyLight_Device0);
                busySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyFlashSpeed_Device0);
                busySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyBrightness_Device0);
                busySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySound_Device0);
                busySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyVolume_Device0);
                busySettings[0][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyCallHandling_Device0);
                busySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyRingMode_Device0);
                brightnessLevels[0][5] = busySettings[0][3];
                flashSpeeds[0][5] = busySettings[0][2];
                // DND, like IM, has no slot 7 or 8 written; it fills slots 0 to 6 here and slot 9
                // later.
                dndSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDEnabled_Device0);
                dndSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDLight_Device0);
                dndSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDFlashSpeed_Device0);
                dndSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDBrightness_Device0);
                dndSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSound_Device0);
                dndSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDVolume_Device0);
                dndSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDRingMode_Device0);
                // Column 6 is the last mirror column written. Each device row of brightnessLevels
                // and flashSpeeds therefore needs at least seven entries, or this line throws and
                // the rest of loading is skipped.
                brightnessLevels[0][6] = dndSettings[0][3];
                flashSpeeds[0][6] = dndSettings[0][2];
                // Slot 9 is loaded for all seven states in one trailing group. It is not copied
                // into the mirror tables, so only the state tables carry this option. No mirror
                // reads slot 9, so where these lines sit relative to the copies makes no
                // difference.
                incomingCallSettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSendToSpaceConnectOption_Device0);
                incomingImSettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSendToSpaceConnectOption_Device0);
                onCallSettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSendToSpaceConnectOption_Device0);
                availableSettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSendToSpaceConnectOption_Device0);
                awaySettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySendToSpaceConnectOption_Device0);
                busySettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySendToSpaceConnectOption_Device0);
                dndSettings[0][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSendToSpaceConnectOption_Device0);

            
                // Device 1 repeats the device 0 pattern with _Device1 properties and row index 1.
                // When editing, keep the row index and the property suffix matched on every line.
                // A mismatch compiles without error and stores one device's setting under another
                // device's row.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallLight_Device1);
                // Trace: the value written here is the one flashSpeeds[1][0] takes a few lines
                // down.
                incomingCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallRingMode_Device1);
                incomingCallSettings[1][8] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallDisplayCallerIdOption_Device1);
                // Row 1 of the mirror tables uses the same column scheme as row 0.
                brightnessLevels[1][0] = incomingCallSettings[1][3];
                flashSpeeds[1][0] = incomingCallSettings[1][2];
                incomingImSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMEnabled_Device1);
                incomingImSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMLight_Device1);
                incomingImSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMFlashSpeed_Device1);
                incomingImSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMBrightness_Device1);
                incomingImSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSound_Device1);
                incomingImSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMVolume_Device1);
                incomingImSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMRingMode_Device1);
                brightnessLevels[1][1] = incomingImSettings[1][3];
                flashSpeeds[1][1] = incomingImSettings[1][2];
                // On call for device 1 again includes slot 7 and skips slot 8.
                onCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallVolume_Device1);
                onCallSettings[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallCallHandling_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallRingMode_Device1);
                brightnessLevels[1][2] = onCallSettings[1][3];
                flashSpeeds[1][2] = onCallSettings[1][2];
                availableSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableVolume_Device1);
                availableSettings[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableCallHandling_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableRingMode_Device1);
                brightnessLevels[1][3] = availableSettings[1][3];
                flashSpeeds[1][3] = availableSettings[1][2];
                // Away for device 1 is copied into column 4 of row 1, from slots 3 and 2.
                awaySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayVolume_Device1);
                awaySettings[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayCallHandling_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayRingMode_Device1);
                brightnessLevels[1][4] = awaySettings[1][3];
                flashSpeeds[1][4] = awaySettings[1][2];
                busySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyEnabled_Device1);
                busySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyLight_Device1);
                busySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyFlashSpeed_Device1);
                busySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyBrightness_Device1);
                busySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySound_Device1);
                busySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyVolume_Device1);
                busySettings[1][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyCallHandling_Device1);
                busySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyRingMode_Device1);
                brightnessLevels[1][5] = busySettings[1][3];
                flashSpeeds[1][5] = busySettings[1][2];
                // DND for device 1 writes no slot 7 or 8, the same as device 0.
                dndSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDEnabled_Device1);
                dndSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDLight_Device1);
                dndSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDFlashSpeed_Device1);
                dndSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDBrightness_Device1);
                dndSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSound_Device1);
                dndSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDVolume_Device1);
                dndSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDRingMode_Device1);
                brightnessLevels[1][6] = dndSettings[1][3];
                flashSpeeds[1][6] = dndSettings[1][2];
                // Slot 9 for device 1 again comes after all the mirror copies and is not copied
                // into them.
                incomingCallSettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSendToSpaceConnectOption_Device1);
                incomingImSettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSendToSpaceConnectOption_Device1);
                onCallSettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSendToSpaceConnectOption_Device1);
                availableSettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSendToSpaceConnectOption_Device1);
                awaySettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySendToSpaceConnectOption_Device1);
                busySettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySendToSpaceConnectOption_Device1);
                dndSettings[1][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSendToSpaceConnectOption_Device1);

            
                // Device 2 is the last row this branch writes. If the tables have rows from index
                // 3 upward, those rows keep what they held, including values left by an earlier
                // shared-mode load. Each state table needs at least three rows with ten slots
                // each, or an index exception stops loading partway.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallRingMode_Device2);
                incomingCallSettings[2][8] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.IncomingCallDisplayCallerIdOption_Device2);
                // Row 2 of brightnessLevels and flashSpeeds follows the same column scheme as rows
                // 0 and 1.
                brightnessLevels[2][0] = incomingCallSettings[2][3];
                flashSpeeds[2][0] = incomingCallSettings[2][2];
                incomingImSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMEnabled_Device2);
                incomingImSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMLight_Device2);
                incomingImSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMFlashSpeed_Device2);
                incomingImSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMBrightness_Device2);
                incomingImSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSound_Device2);
                incomingImSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMVolume_Device2);
                incomingImSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMRingMode_Device2);
                brightnessLevels[2][1] = incomingImSettings[2][3];
                flashSpeeds[2][1] = incomingImSettings[2][2];
                onCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallVolume_Device2);
                onCallSettings[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallCallHandling_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallRingMode_Device2);
                brightnessLevels[2][2] = onCallSettings[2][3];
                flashSpeeds[2][2] = onCallSettings[2][2];
                availableSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableVolume_Device2);
                availableSettings[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableCallHandling_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableRingMode_Device2);
                brightnessLevels[2][3] = availableSettings[2][3];
                flashSpeeds[2][3] = availableSettings[2][2];
                // Away for device 2 ends up in column 4 of row 2, from awaySettings[2][3] and
                // awaySettings[2][2].
                awaySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayVolume_Device2);
                awaySettings[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayCallHandling_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwayRingMode_Device2);
                brightnessLevels[2][4] = awaySettings[2][3];
                flashSpeeds[2][4] = awaySettings[2][2];
                busySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyEnabled_Device2);
                busySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyLight_Device2);
                busySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyFlashSpeed_Device2);
                busySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyBrightness_Device2);
                busySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySound_Device2);
                busySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyVolume_Device2);
                busySettings[2][7] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyCallHandling_Device2);
                busySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusyRingMode_Device2);
                brightnessLevels[2][5] = busySettings[2][3];
                flashSpeeds[2][5] = busySettings[2][2];
                dndSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDEnabled_Device2);
                dndSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDLight_Device2);
                dndSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDFlashSpeed_Device2);
                dndSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDBrightness_Device2);
                dndSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSound_Device2);
                dndSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDVolume_Device2);
                dndSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDRingMode_Device2);
                brightnessLevels[2][6] = dndSettings[2][3];
                flashSpeeds[2][6] = dndSettings[2][2];
                // This is the final slot 9 group. After it the per-device branch is finished and
                // control passes to the grid toggle below.
                incomingCallSettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingCallSendToSpaceConnectOption_Device2);
                incomingImSettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.InComingIMSendToSpaceConnectOption_Device2);
                onCallSettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.OnCallSendToSpaceConnectOption_Device2);
                availableSettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AvailableSendToSpaceConnectOption_Device2);
                awaySettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.AwaySendToSpaceConnectOption_Device2);
                busySettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.BusySendToSpaceConnectOption_Device2);
                dndSettings[2][9] = Localization.GetLocalizedString(Properties.ConfigSettingsSfb.Default.DNDSendToSpaceConnectOption_Device2);

            }
            else
            {
                // Shared mode copies one settings set into every device index from 0 to
                // MAX_NUM_RADIO_BUTTONS - 1. Each device ends up holding equal strings. The tables must
                // have at least MAX_NUM_RADIO_BUTTONS device rows, or the loop throws
                // IndexOutOfRangeException. If MAX_NUM_RADIO_BUTTONS is 0, nothing is written and the
                // tables keep their earlier contents.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // GetLocalizedString runs again for each device on the same source value. Any
                    // side effect or cost of that call is repeated MAX_NUM_RADIO_BUTTONS times per field.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallEnabled);
                    // Uses the same slot layout as the per-device branch. The values come from the
                    // unsuffixed properties of the shared configurationSettingsSfb instance
                    // instead of the static _DeviceN properties.
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallVolume);
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallRingMode);
                    // As in the per-device branch, slot 8 is written only for incoming calls, and
                    // slot 7 stays unwritten for them.
                    incomingCallSettings[i][8] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.IncomingCallDisplayCallerIdOption);
                    // Row i's mirror entries are filled only from row i's own state tables. Each
                    // loop pass is therefore self-contained and does not depend on earlier
                    // iterations.
                    brightnessLevels[i][0] = incomingCallSettings[i][3];
                    flashSpeeds[i][0] = incomingCallSettings[i][2];
                    // IM writes slots 0 to 6 here, leaving 7 and 8 untouched, as in the per-device
                    // branch.
                    incomingImSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMEnabled);
                    incomingImSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMLight);
                    incomingImSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMFlashSpeed);
                    incomingImSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMBrightness);
                    incomingImSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMSound);
                    incomingImSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMVolume);
                    incomingImSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMRingMode);
                    brightnessLevels[i][1] = incomingImSettings[i][3];
                    flashSpeeds[i][1] = incomingImSettings[i][2];
                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallRingMode);
                    // Call handling in slot 7 is read for on call, available, away and busy only,
                    // the same as in the per-device branch.
                    onCallSettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallCallHandling);
                    brightnessLevels[i][2] = onCallSettings[i][3];
                    flashSpeeds[i][2] = onCallSettings[i][2];
                    availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableEnabled);
                    availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableLight);
                    availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableFlashSpeed);
                    availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableBrightness);
                    availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableSound);
                    availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableVolume);
                    availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableRingMode);
                    availableSettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableCallHandling);
                    brightnessLevels[i][3] = availableSettings[i][3];
                    flashSpeeds[i][3] = availableSettings[i][2];
                    awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayEnabled);
                    awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayLight);
                    awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayFlashSpeed);
                    awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayBrightness);
                    awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwaySound);
                    awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayVolume);
                    awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayRingMode);
                    awaySettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwayCallHandling);
                    // Trace with MAX_NUM_RADIO_BUTTONS set to 3: at i = 1, awaySettings[1][3]
                    // holds the localized AwayBrightness, and this line copies it to
                    // brightnessLevels[1][4]. Passes i = 0 and i = 2 produce equal values in their
                    // own rows.
                    brightnessLevels[i][4] = awaySettings[i][3];
                    flashSpeeds[i][4] = awaySettings[i][2];
                    busySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyEnabled);
                    busySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyLight);
                    busySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyFlashSpeed);
                    busySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyBrightness);
                    busySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusySound);
                    busySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyVolume);
                    busySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyRingMode);
                    busySettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusyCallHandling);
                    brightnessLevels[i][5] = busySettings[i][3];
                    flashSpeeds[i][5] = busySettings[i][2];
                    // DND writes slots 0 to 6 here and slot 9 below; slots 7 and 8 stay as they
                    // were.
                    dndSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDEnabled);
                    dndSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDLight);
                    dndSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDFlashSpeed);
                    dndSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDBrightness);
                    dndSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDSound);
                    dndSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDVolume);
                    dndSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDRingMode);
                    // This is the last mirror column for row i, so each mirror row again needs at
                    // least seven entries.
                    brightnessLevels[i][6] = dndSettings[i][3];
                    flashSpeeds[i][6] = dndSettings[i][2];
                    // The slot 9 group is written last in each pass, as in the per-device branch,
                    // and is not copied into the mirror tables.
                    incomingCallSettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingCallSendToSpaceConnectOption);
                    incomingImSettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.InComingIMSendToSpaceConnectOption);
                    onCallSettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.OnCallSendToSpaceConnectOption);
                    availableSettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AvailableSendToSpaceConnectOption);
                    awaySettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.AwaySendToSpaceConnectOption);
                    busySettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.BusySendToSpaceConnectOption);
                    // After the final pass, every row from 0 to MAX_NUM_RADIO_BUTTONS - 1 holds
                    // the shared values. Rows past that bound, if the tables have any, keep their
                    // earlier contents.
                    dndSettings[i][9] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfb.DNDSendToSpaceConnectOption);
                }
            }
            // Only the grid toggle is guarded. The empty catch discards any exception from setting
            // Enabled, so LoadSettings still returns normally with the tables already filled and
            // gives the caller no sign of the failure.
            try
            {
                // The flag is read again here rather than kept from the top of the method. The
                // Enabled state set below therefore reflects the flag's value at this point.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // Per-device mode enables the grid, matching the branch above that gave each
                    // of devices 0 to 2 its own values.
                    commandGridView.Enabled = true;
                }
                else
                {
                    // Shared mode disables the grid, matching the loop above that wrote equal
                    // values into every device row.
                    commandGridView.Enabled = false;
                }
            }
            catch { }
        }
    }
}
