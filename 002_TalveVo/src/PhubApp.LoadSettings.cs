/*
 * Loads the light, sound and ring settings of four headset and call states into per-device string
 * tables, and decides whether the second grid can be edited. LoadStatusSettings takes its values
 * from one of two sources, chosen by mainConfigureForm.bManageDeviceIndependentlyInPhonesForm:
 * stored per-device properties for devices 0 to 2, or one shared configuration copied into every
 * row. In both cases each value passes through Localization.GetLocalizedString before it is
 * stored. ResetCurrentDevice turns off the light of matching devices. RefreshGridSelection
 * re-seats the first grid's current cell and then sets dataGridView2.Enabled from the same flag,
 * plus isEnabled and the device at selectedDeviceIndex.
 */
using System;
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Fills the four state tables with one row per device. The tables are headsetAttachedSettings for headset
        /// attached, incomingCallSettings for incoming call, onCallSettings for on call and headsetDetachedSettings for headset detached. Each row
        /// holds seven columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume,
        /// 6 ring mode. brightnessSettings and flashSpeedSettings then gather, per device, the brightness (column 3) and flash
        /// speed (column 2) of the four states, in the order attached 0, incoming 1, on call 2,
        /// detached 3.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // With the per-device flag set, each device reads its own properties from
            // ConfigSettingsPhub.Default, and only rows 0, 1 and 2 are written. Any later rows
            // keep what they held before. As an example, device 1's on-call flash speed comes from
            // OnCallFlashSpeed_Device1, lands in onCallSettings[1][2] and is then copied to
            // flashSpeedSettings[1][2].
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // The tables store localized strings, not the raw stored settings. So the
                // brightness and flash speed later copied into brightnessSettings and
                // flashSpeedSettings are those localized strings too.
                headsetAttachedSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device0);
                headsetAttachedSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device0);
                headsetAttachedSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device0);
                headsetAttachedSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device0);
                headsetAttachedSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device0);
                headsetAttachedSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device0);
                headsetAttachedSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device0);
                // Copies brightness and flash speed from the row just filled, so this must stay
                // after the seven reads above. For example, device 0's incoming-call brightness
                // lands in brightnessSettings[0][1].
                brightnessSettings[0][0] = headsetAttachedSettings[0][3];
                flashSpeedSettings[0][0] = headsetAttachedSettings[0][2];


                // Incoming-call block for device 0. It fills the seven columns, then copies column
                // 3 into brightnessSettings[0][1] and column 2 into flashSpeedSettings[0][1]. The
                // state index 1 must match the order attached, incoming, on call, detached.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device0);
                incomingCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device0);
                incomingCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device0);
                incomingCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device0);
                brightnessSettings[0][1] = incomingCallSettings[0][3];
                flashSpeedSettings[0][1] = incomingCallSettings[0][2];


                // On-call state for device 0 goes to state index 2 of the summary tables.
                // Brightness (column 3) and flash speed (column 2) are copied only after all seven
                // reads for this row.
                onCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device0);
                brightnessSettings[0][2] = onCallSettings[0][3];
                flashSpeedSettings[0][2] = onCallSettings[0][2];

                // Detached state for device 0 fills state index 3, the last one. After this block,
                // device 0's rows in brightnessSettings and flashSpeedSettings have all four
                // entries.
                headsetDetachedSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device0);
                headsetDetachedSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device0);
                headsetDetachedSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device0);
                headsetDetachedSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device0);
                headsetDetachedSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device0);
                headsetDetachedSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device0);
                headsetDetachedSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device0);
                brightnessSettings[0][3] = headsetDetachedSettings[0][3];
                flashSpeedSettings[0][3] = headsetDetachedSettings[0][2];


                // Device 1 repeats the same four blocks, reading the properties that end in
                // _Device1 and writing row 1 of every table. The state order and column layout are
                // the same as for device 0.
                headsetAttachedSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device1);
                headsetAttachedSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device1);
                headsetAttachedSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device1);
                headsetAttachedSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device1);
                headsetAttachedSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device1);
                headsetAttachedSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device1);
                headsetAttachedSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device1);
                brightnessSettings[1][0] = headsetAttachedSettings[1][3];
                flashSpeedSettings[1][0] = headsetAttachedSettings[1][2];


                incomingCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device1);
                brightnessSettings[1][1] = incomingCallSettings[1][3];
                flashSpeedSettings[1][1] = incomingCallSettings[1][2];


                onCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device1);
                brightnessSettings[1][2] = onCallSettings[1][3];
                flashSpeedSettings[1][2] = onCallSettings[1][2];

                headsetDetachedSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device1);
                headsetDetachedSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device1);
                headsetDetachedSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device1);
                headsetDetachedSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device1);
                headsetDetachedSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device1);
                headsetDetachedSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device1);
                headsetDetachedSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device1);
                brightnessSettings[1][3] = headsetDetachedSettings[1][3];
                flashSpeedSettings[1][3] = headsetDetachedSettings[1][2];


                // Device 2 is the last device filled in per-device mode. Its properties end in
                // _Device2 and go to row 2. No loop or count limits this branch, so it always
                // writes exactly three rows.
                headsetAttachedSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device2);
                headsetAttachedSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedLight_Device2);
                headsetAttachedSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device2);
                headsetAttachedSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedBrightness_Device2);
                headsetAttachedSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedSound_Device2);
                headsetAttachedSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedVolume_Device2);
                headsetAttachedSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetAttachedRingMode_Device2);
                brightnessSettings[2][0] = headsetAttachedSettings[2][3];
                flashSpeedSettings[2][0] = headsetAttachedSettings[2][2];


                incomingCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.IncomingCallRingMode_Device2);
                brightnessSettings[2][1] = incomingCallSettings[2][3];
                flashSpeedSettings[2][1] = incomingCallSettings[2][2];


                onCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.OnCallRingMode_Device2);
                brightnessSettings[2][2] = onCallSettings[2][3];
                flashSpeedSettings[2][2] = onCallSettings[2][2];


                headsetDetachedSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedEnabled_Device2);
                headsetDetachedSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedLight_Device2);
                headsetDetachedSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedFlashSpeed_Device2);
                headsetDetachedSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedBrightness_Device2);
                headsetDetachedSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedSound_Device2);
                headsetDetachedSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedVolume_Device2);
                headsetDetachedSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPhub.Default.HeadsetDetachedRingMode_Device2);
                brightnessSettings[2][3] = headsetDetachedSettings[2][3];
                flashSpeedSettings[2][3] = headsetDetachedSettings[2][2];
            }
            else
            {
                // Without the per-device flag, every index from 0 up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS
                // receives the same shared settings from configurationSettingsPhub. All devices then show identical
                // values, and the tables need at least MAX_NUM_RADIO_BUTTONS rows.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Each iteration reads the same configurationSettingsPhub properties. Row i
                    // differs from row 0 only if that configuration changes during the loop.
                    headsetAttachedSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedEnabled);
                    headsetAttachedSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedLight);
                    headsetAttachedSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedFlashSpeed);
                    headsetAttachedSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedBrightness);
                    headsetAttachedSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedSound);
                    headsetAttachedSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedVolume);
                    headsetAttachedSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetAttachedRingMode);
                    // The summary entries are copied within the same iteration as their source
                    // row. Once iteration i ends, brightnessSettings[i] and flashSpeedSettings[i]
                    // hold all four states for device i.
                    brightnessSettings[i][0] = headsetAttachedSettings[i][3];
                    flashSpeedSettings[i][0] = headsetAttachedSettings[i][2];


                    // Shared incoming-call values go to state index 1, as in the per-device
                    // branch. This keeps brightnessSettings and flashSpeedSettings with the same
                    // layout whichever branch runs.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallEnabled);
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallVolume);
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.InComingCallRingMode);
                    brightnessSettings[i][1] = incomingCallSettings[i][3];
                    flashSpeedSettings[i][1] = incomingCallSettings[i][2];


                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.OnCallRingMode);
                    brightnessSettings[i][2] = onCallSettings[i][3];
                    flashSpeedSettings[i][2] = onCallSettings[i][2];

                    // Shared detached values go to state index 3. After the final iteration, every
                    // row below MAX_NUM_RADIO_BUTTONS has all four summary entries.
                    headsetDetachedSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedEnabled);
                    headsetDetachedSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedLight);
                    headsetDetachedSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedFlashSpeed);
                    headsetDetachedSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedBrightness);
                    headsetDetachedSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedSound);
                    headsetDetachedSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedVolume);
                    headsetDetachedSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPhub.HeadsetDetachedRingMode);
                    brightnessSettings[i][3] = headsetDetachedSettings[i][3];
                    flashSpeedSettings[i][3] = headsetDetachedSettings[i][2];
                }
            }

            // The grid update runs after the tables are filled. If setting Enabled throws, the
            // catch below drops the exception: the tables stay loaded and dataGridView2 keeps its
            // earlier Enabled state.
            try
            {
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // In per-device mode the second grid is enabled here without any device
                    // checks. RefreshGridSelection applies the stricter three-part check and can
                    // turn it off again when it runs after this method.
                    dataGridView2.Enabled = true;
                }
                else
                {
                    // In shared mode every row holds the same values, and the second grid is made
                    // read-only.
                    dataGridView2.Enabled = false;
                }
            }
            catch { }
        }


        internal void Reset()
        {

        }
        /// <summary>
        /// Loops over the first mainConfigureForm.iNumberOfLorrenexDevices entries of
        /// aoLorrenexDevices. That count, not the array's length, bounds the loop. With a count of
        /// zero nothing happens, and the count must not exceed the array's size.
        /// </summary>
        private void ResetCurrentDevice()
        {
            // Every device whose activeClients exactly equals Helper.뻽뼠() gets ResetCurrentDevice() called. If several match,
            // all of them are handled, not just the first.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Helper.뻽뼠() is called again for every device in the loop, not once beforehand.
                // Each comparison uses that call's current result.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(Helper.뻽뼠()))
                {
                    // Only matching devices are switched off. Devices that do not match keep their
                    // current light state.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
        /// <summary>
        /// Re-seats the current cell of dataGridView1, then recomputes whether dataGridView2 can be
        /// edited for selectedDeviceIndex. Both steps sit in one try block. If the first step
        /// throws, the catch at the end skips the second step and leaves dataGridView2.Enabled
        /// unchanged.
        /// </summary>
        internal void RefreshGridSelection()
        {
            try
            {
                // The current cell is saved first so it can be restored after the temporary moves
                // below.
                DataGridViewCell dataGridViewCell = dataGridView1.CurrentCell;
                // With no current cell, the method ends with row 0, column 0 selected. With one,
                // the original cell is restored at the end.
                if (dataGridViewCell == null)
                {
                    // Moving to row 1 and then row 0 changes CurrentCell twice. The grid's
                    // current-cell change events therefore fire even if row 0 was already current.
                    // The grid needs at least two rows: with fewer, Rows[1] throws, the catch
                    // below takes over and the editing check is skipped.
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                }
                else
                {
                    // The same two moves as in the null case. They make the grid raise its
                    // current-cell change events before the saved cell is restored.
                    dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[0];
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    // Restores the cell saved at the start. If that cell is row 0, column 0, the
                    // grid still raised events during the moves, because it left and came back.
                    dataGridView1.CurrentCell = dataGridViewCell;
                }
                // A negative selectedDeviceIndex, such as -1, skips the check and leaves
                // dataGridView2.Enabled as it was. An index at or beyond the length of
                // aoLorrenexDevices throws, and the catch below absorbs it.
                if (selectedDeviceIndex >= 0)
                {
                    // Editing is allowed only when all three checks pass. The per-device flag must
                    // be set, isEnabled must be true, and the selected device's activeClients must contain the value
                    // from Helper.뻽뼠(). This is a substring match, while ResetCurrentDevice uses
                    // Equals, so a device can pass here without being one that ResetCurrentDevice
                    // resets.
                    if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm && isEnabled && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(Helper.뻽뼠()))
                    {
                        // This is the only path here that enables editing. For example, with the
                        // flag set and isEnabled true, a device passes only if its activeClients
                        // contains the current Helper.뻽뼠() result.
                        dataGridView2.Enabled = true;
                    }
                    else
                    {
                        // Failing any one of the three checks turns editing off, including when
                        // only isEnabled is false.
                        dataGridView2.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
