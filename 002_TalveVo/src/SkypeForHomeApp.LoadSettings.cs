/*
 * Copies presence-state settings into per-device jagged string tables held on SkypeForHomeApp, and
 * refreshes two DataGridView controls of the same class. UpdateSettingsArrays picks its source
 * from mainConfigureForm.bManageDeviceIndependentlyInPhonesForm. When the flag is set, it reads
 * the per-device keys of ConfigSettingsSfh.Default. When it is not set, it reads the shared
 * configurationSettingsSfh object for every slot. After a state's seven fields are written, two of
 * them are copied into lineNames and devicesBySide, so those tables hold copies taken during the
 * last call. RefreshDataGridView reads the same flag, plus m_bEnabled and the device list on
 * mainConfigureForm, to decide whether m_GridViewDevInfo is enabled.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Timers;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Drawing.Imaging;


namespace TalveVo
{
	public partial class SkypeForHomeApp 
	{
        /// <summary>
        /// Fills the per-device settings tables for six presence states. Each state table is
        /// indexed [device][field], with fields 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
        /// sound, 5 volume and 6 ring mode. lineNames and devicesBySide are indexed [device][state], with states 0
        /// incoming call, 1 message, 2 on call, 3 available, 4 away and 5 do not disturb. Every
        /// value goes through Localization.GetLocalizedString before it is stored.
        /// </summary>
        internal void UpdateSettingsArrays()
        {
            // When bManageDeviceIndependentlyInPhonesForm is set, each device slot is loaded from its own saved _Device0, _Device1 or
            // _Device2 settings. Only slots 0 to 2 are filled here, whatever MAX_NUM_RADIO_BUTTONS is. When it is not
            // set, the else branch copies one shared set of values from configurationSettingsSfh into every slot up to
            // MAX_NUM_RADIO_BUTTONS.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Slot 0 reads only the _Device0 keys from ConfigSettingsSfh.Default, the saved
                // application settings. This branch never reads configurationSettingsSfh, so
                // values held only in that object have no effect on per-device loading here.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device0);
                incomingCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device0);
                // Each value is stored by position alone. Swapping any two of these seven lines
                // would swap what readers of incomingCallSettings find under those indexes, and
                // nothing would report an error.
                incomingCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device0);
                incomingCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device0);
                // Index 6 is the highest field written in every row, so each row needs a length of
                // at least seven. A shorter row throws IndexOutOfRangeException. Nothing in this
                // method catches it, so every later table and slot is left unwritten for this
                // call.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device0);
                // lineNames keeps the brightness (field 3) and devicesBySide keeps the flash speed (field 2) for
                // this device and state. These copies read values written just above, so they must
                // stay after the loads. They are copied once, so a later change to the state table
                // does not reach them unless this method runs again.
                lineNames[0][0] = incomingCallSettings[0][3];
                // Both tables now refer to the same immutable string object. If other code later
                // assigns a new value to incomingCallSettings[0][2], devicesBySide[0][0] still
                // holds the old string until this method runs again.
                devicesBySide[0][0] = incomingCallSettings[0][2];

                // Same field order as the incoming call block. Here the state column in lineNames and devicesBySide
                // is 1.
                incomingImSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device0);
                // The IM row for slot 0 is filled from the InComingIM keys. Its seven positions
                // match the incoming call row, so field 2 here is again the flash speed that is
                // copied into devicesBySide.
                incomingImSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device0);
                incomingImSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device0);
                incomingImSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device0);
                incomingImSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device0);
                incomingImSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device0);
                incomingImSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device0);
                // Worked trace for device 0, state 1: lineNames[0][1] takes the string just stored
                // in incomingImSettings[0][3]. That string came from InComingIMBrightness_Device0
                // after localization.
                lineNames[0][1] = incomingImSettings[0][3];
                devicesBySide[0][1] = incomingImSettings[0][2];

                // On call block. It uses state column 2 in lineNames and devicesBySide.
                onCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device0);
                // Each of the six state tables is a separate field, but all share the same
                // [device][field] indexing. Writing row 0 of onCallSettings does not touch any
                // other table.
                onCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device0);
                // For state 2 the copies come from onCallSettings. lineNames[0][2] therefore holds
                // the on-call brightness string, and devicesBySide[0][2] holds the on-call flash
                // speed string.
                lineNames[0][2] = onCallSettings[0][3];
                devicesBySide[0][2] = onCallSettings[0][2];

                // Available block. It uses state column 3 in lineNames and devicesBySide.
                availableSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device0);
                // Code that reads lineNames[device][3] sees the available-state brightness. Code
                // that reads devicesBySide[device][3] sees the available-state flash speed.
                lineNames[0][3] = availableSettings[0][3];
                devicesBySide[0][3] = availableSettings[0][2];

                // Away block. It uses state column 4 in lineNames and devicesBySide.
                awaySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device0);
                // State column 4 receives the away brightness and flash speed. These copies must
                // stay after awaySettings[0][3] and awaySettings[0][2] are loaded, or they would
                // pick up the row's previous contents.
                lineNames[0][4] = awaySettings[0][3];
                devicesBySide[0][4] = awaySettings[0][2];

                // Do not disturb block. It uses state column 5 in lineNames and devicesBySide.
                doNotDisturbSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device0);
                // Only the DND key prefix sets this row apart from the other states. The field
                // positions and the two copied fields are unchanged.
                doNotDisturbSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device0);
                doNotDisturbSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device0);
                doNotDisturbSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device0);
                doNotDisturbSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device0);
                doNotDisturbSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device0);
                doNotDisturbSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device0);
                lineNames[0][5] = doNotDisturbSettings[0][3];
                // This is the last write for slot 0. If any earlier line threw, slots 1 and 2
                // would not be touched in this call, because the exception leaves the method.
                devicesBySide[0][5] = doNotDisturbSettings[0][2];

                // Device slot 1 repeats the slot 0 layout, reading the _Device1 settings. Each
                // state keeps the same field order and the same column in lineNames and devicesBySide, so code that
                // indexes by state works the same for every slot.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device1);
                // Slot 1 writes row 1 of each table. The row 0 values written above are not read
                // or changed from here on.
                incomingCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device1);
                // Trace for slot 1, state 0: lineNames[1][0] takes the string loaded from
                // InComingCallBrightness_Device1. devicesBySide[1][0] takes the string loaded from
                // InComingCallFlashSpeed_Device1.
                lineNames[1][0] = incomingCallSettings[1][3];
                devicesBySide[1][0] = incomingCallSettings[1][2];

                incomingImSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device1);
                incomingImSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device1);
                incomingImSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device1);
                incomingImSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device1);
                incomingImSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device1);
                incomingImSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device1);
                incomingImSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device1);
                // These copies must follow the IM loads just above. Before those loads, row 1 of
                // incomingImSettings still holds values from an earlier call or its initial
                // contents.
                lineNames[1][1] = incomingImSettings[1][3];
                devicesBySide[1][1] = incomingImSettings[1][2];

                onCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device1);
                // Slot 1, state 2: lineNames[1][2] and devicesBySide[1][2] receive the on-call
                // brightness and flash speed read from the _Device1 keys.
                lineNames[1][2] = onCallSettings[1][3];
                devicesBySide[1][2] = onCallSettings[1][2];

                availableSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device1);
                lineNames[1][3] = availableSettings[1][3];
                devicesBySide[1][3] = availableSettings[1][2];

                // The away row for slot 1 reads the AwayXxx_Device1 keys. It keeps the same
                // seven-field order, so awaySettings[1][2] is the value copied into
                // devicesBySide[1][4] below.
                awaySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device1);
                lineNames[1][4] = awaySettings[1][3];
                devicesBySide[1][4] = awaySettings[1][2];

                doNotDisturbSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device1);
                doNotDisturbSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device1);
                doNotDisturbSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device1);
                doNotDisturbSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device1);
                doNotDisturbSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device1);
                doNotDisturbSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device1);
                doNotDisturbSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device1);
                lineNames[1][5] = doNotDisturbSettings[1][3];
                // Slot 1 ends here. It made twelve copies into lineNames and devicesBySide, two
                // for each of the six states.
                devicesBySide[1][5] = doNotDisturbSettings[1][2];

                // Slot 2 is the last slot this branch writes. Rows at index 3 or above in any of
                // these tables keep whatever they held before the call, such as values left by an
                // earlier run of the else branch.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device2);
                // Trace for slot 2, state 0: lineNames[2][0] equals the string loaded from
                // InComingCallBrightness_Device2, and devicesBySide[2][0] equals the one loaded
                // from InComingCallFlashSpeed_Device2.
                lineNames[2][0] = incomingCallSettings[2][3];
                devicesBySide[2][0] = incomingCallSettings[2][2];

                incomingImSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device2);
                incomingImSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device2);
                incomingImSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device2);
                incomingImSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device2);
                incomingImSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device2);
                incomingImSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device2);
                incomingImSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device2);
                lineNames[2][1] = incomingImSettings[2][3];
                devicesBySide[2][1] = incomingImSettings[2][2];

                // The on-call row for slot 2 reads the OnCallXxx_Device2 keys into row 2. Rows 0
                // and 1 were filled earlier in this call and are not changed here.
                onCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device2);
                lineNames[2][2] = onCallSettings[2][3];
                devicesBySide[2][2] = onCallSettings[2][2];

                availableSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device2);
                // State column 3 of slot 2 gets copies of the available brightness and flash
                // speed, read from the _Device2 keys.
                lineNames[2][3] = availableSettings[2][3];
                devicesBySide[2][3] = availableSettings[2][2];

                awaySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device2);
                lineNames[2][4] = awaySettings[2][3];
                devicesBySide[2][4] = awaySettings[2][2];

                // The DND row for slot 2 is the final table row this branch fills.
                doNotDisturbSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device2);
                doNotDisturbSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device2);
                doNotDisturbSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device2);
                doNotDisturbSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device2);
                doNotDisturbSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device2);
                doNotDisturbSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device2);
                doNotDisturbSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device2);
                lineNames[2][5] = doNotDisturbSettings[2][3];
                // After this line all three rows hold per-device values. Control then skips the
                // else branch and the method returns without reading configurationSettingsSfh.
                devicesBySide[2][5] = doNotDisturbSettings[2][2];
            }
            else
            {
                // Every slot from 0 to MAX_NUM_RADIO_BUTTONS - 1 gets identical values from configurationSettingsSfh, so the devices cannot
                // differ in this mode. Each table must already have at least MAX_NUM_RADIO_BUTTONS rows, each seven
                // fields wide, or the indexing throws.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // The loop body reads configurationSettingsSfh on mainConfigureForm instead of
                    // ConfigSettingsSfh.Default. In this mode the current values of that object
                    // override any saved per-device keys. If configurationSettingsSfh is null,
                    // this first access throws and no slot is written.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallEnabled);
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallVolume);
                    // GetLocalizedString is called again on every pass with the same input, so
                    // each slot stores the result of its own call. For example, if
                    // MAX_NUM_RADIO_BUTTONS is 3, the shared ring mode setting is passed to it
                    // three times.
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingCallRingMode);
                    // Trace for i = 2: lineNames[2][0] becomes incomingCallSettings[2][3], the
                    // shared incoming call brightness just written. devicesBySide[2][0] becomes
                    // the shared flash speed.
                    lineNames[i][0] = incomingCallSettings[i][3];
                    devicesBySide[i][0] = incomingCallSettings[i][2];

                    // IM fields for slot i come from the InComingIM properties of
                    // configurationSettingsSfh. The row uses the same seven-field order as the
                    // independent branch, so readers of these tables get the same layout whichever
                    // branch ran.
                    incomingImSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMEnabled);
                    incomingImSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMLight);
                    incomingImSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMFlashSpeed);
                    incomingImSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMBrightness);
                    incomingImSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMSound);
                    incomingImSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMVolume);
                    incomingImSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.InComingIMRingMode);
                    lineNames[i][1] = incomingImSettings[i][3];
                    devicesBySide[i][1] = incomingImSettings[i][2];

                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.OnCallRingMode);
                    // The on-call copies go to state column 2 for slot i, matching the column used
                    // by the per-device branch.
                    lineNames[i][2] = onCallSettings[i][3];
                    devicesBySide[i][2] = onCallSettings[i][2];

                    availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableEnabled);
                    availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableLight);
                    availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableFlashSpeed);
                    availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableBrightness);
                    availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableSound);
                    availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableVolume);
                    availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AvailableRingMode);
                    lineNames[i][3] = availableSettings[i][3];
                    devicesBySide[i][3] = availableSettings[i][2];

                    // Away values for slot i come from the shared AwayXxx properties, so every
                    // slot gets the same away light, sound and ring mode in this mode.
                    awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayEnabled);
                    awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayLight);
                    awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayFlashSpeed);
                    awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayBrightness);
                    awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwaySound);
                    awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayVolume);
                    awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.AwayRingMode);
                    lineNames[i][4] = awaySettings[i][3];
                    devicesBySide[i][4] = awaySettings[i][2];

                    // The DND row is filled last inside the loop. An exception on any line stops
                    // the loop: slots below i stay fully written, slot i is partly written, and
                    // higher slots keep their earlier values.
                    doNotDisturbSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDEnabled);
                    doNotDisturbSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDLight);
                    doNotDisturbSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDFlashSpeed);
                    doNotDisturbSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDBrightness);
                    doNotDisturbSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDSound);
                    doNotDisturbSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDVolume);
                    doNotDisturbSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSfh.DNDRingMode);
                    lineNames[i][5] = doNotDisturbSettings[i][3];
                    // If MAX_NUM_RADIO_BUTTONS is 0, the loop body never runs and no table
                    // changes. If it is 3, this line runs three times, for i = 0, 1 and 2.
                    devicesBySide[i][5] = doNotDisturbSettings[i][2];
                }
            }
        }



        /// <summary>
        /// Re-selects cells in m_GridViewMainConfig so the grid redraws with the current data, then sets whether m_GridViewDevInfo
        /// is enabled. Any exception in this method is caught and ignored. If that happens, the
        /// grid selection and m_GridViewDevInfo.Enabled keep whatever state they reached before the throw.
        /// </summary>
        internal void RefreshDataGridView()
        {
            // The try wraps every statement. Any failure from the grid, from mainConfigureForm or
            // from a.eg.뻽뻮() is swallowed by the empty catch, and RefreshDataGridView returns
            // normally to its caller.
            try
            {
                // The current cell is saved before the moves below because each assignment
                // replaces it. Without this copy, the cell the user had could not be restored.
                DataGridViewCell dataGridViewCell = this.m_GridViewMainConfig.CurrentCell; 
                // CurrentCell is null when the grid has no current cell, for example when it has
                // no rows or the current cell was cleared. In that case there is nothing to
                // restore after the two moves.
                if(dataGridViewCell == null)
                {
                    // Moving the current cell to row 1 and then row 0 makes the grid change
                    // selection twice. This needs at least two rows. With fewer, Rows[1] throws,
                    // the exception is swallowed below, and the rest of the method is skipped,
                    // including the m_GridViewDevInfo update.
                    this.m_GridViewMainConfig.CurrentCell = this.m_GridViewMainConfig.Rows[1].Cells[0];
                    // In WinForms, setting CurrentCell ends any edit in progress and raises the
                    // grid's cell change events. Handlers attached to m_GridViewMainConfig
                    // therefore run on each of these assignments. After this line, column 0 of row
                    // 0 is current.
                    this.m_GridViewMainConfig.CurrentCell = this.m_GridViewMainConfig.Rows[0].Cells[0];
                }
                else
                {
                    // Same two-step move as above, then the saved cell becomes current again. If
                    // the saved cell no longer belongs to the grid, assigning it throws, and the
                    // m_GridViewDevInfo update is skipped.
                    this.m_GridViewMainConfig.CurrentCell = this.m_GridViewMainConfig.Rows[1].Cells[0];
                    // Row 1, column 0 and then row 0, column 0 become current even when the saved
                    // cell is one of them. For a saved cell at row 0, column 0, the net result is
                    // two extra moves that end where they started.
                    this.m_GridViewMainConfig.CurrentCell = this.m_GridViewMainConfig.Rows[0].Cells[0];
                    // Example: a saved cell at row 5, column 2 becomes current again after the
                    // detour through rows 1 and 0. The user sees the same current cell once the
                    // method returns.
                    this.m_GridViewMainConfig.CurrentCell = dataGridViewCell;
                }

                // m_GridViewDevInfo is enabled only when three things hold: bManageDeviceIndependentlyInPhonesForm is set, m_bEnabled is true, and the activeClients
                // list of device selectedDeviceIndex contains the value from a.eg.뻽뻮(). The && operators
                // short-circuit, so aoLorrenexDevices[selectedDeviceIndex] is only read when the first two
                // conditions hold. If selectedDeviceIndex is out of range there, the catch leaves m_GridViewDevInfo.Enabled
                // unchanged.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && (this.m_bEnabled && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뻮())))
                {
                    // Reached only when the whole condition holds. The value returned by a.eg.뻽뻮()
                    // must match an entry of the selected device's activeClients under the
                    // equality check that Contains uses.
                    this.m_GridViewDevInfo.Enabled = true;
                }
                else
                {
                    // In every other case the control is disabled, including whenever bManageDeviceIndependentlyInPhonesForm is false.
                    this.m_GridViewDevInfo.Enabled = false;
                }
            }
            catch(Exception)
            {
            }

        }


	}

}
