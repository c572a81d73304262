/*
 * Event handlers for the combo-box editors of a device settings grid, plus two lookups that turn
 * option names into device byte codes. Each handler takes the chosen text, writes it into column 1
 * of m_GridViewDevInfo, and stores it in the settings arrays for selectedDeviceIndex and the
 * current row of m_GridViewMainConfig. If the flag on mainConfigureForm is set, the handler saves.
 * If that row's entry in presenceStates equals currentStatus, it sends commands to the device
 * object at selectedDeviceIndex. The digital input, mode and output handlers keep grid rows 4, 5
 * and 6 in step, and they call GetDigitalInput and GetDigitalInputMode after converting the
 * localized text to en-US. All of them share selectedDeviceIndex, m_LastConfigCell and the six
 * per-row arrays, and each one swallows any exception.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.ServiceModel.Configuration;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Stores the ring tone for the selected grid row in the per-device arrays, then applies it
        /// to the device right away when the row matches currentStatus. Any exception is swallowed, so a
        /// failed device call leaves the stored value changed but the device unchanged.
        /// </summary>
        private void RingToneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty catch below swallows every exception thrown in this block. This includes a
            // NullReferenceException when SelectedItem is null and an out-of-range index. Values
            // written before the failure stay written.
            try
            {
                // selectedDeviceIndex is used as the index into the device arrays; a negative value means there is
                // nothing to index, so the handler returns before touching anything.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // SelectedItem.ToString() is the localized display text. The handler compares and
                // stores only localized text, never a numeric code.
                string localizedString_RingTone = this.m_cbxEditor2.SelectedItem.ToString();
                // m_LastConfigCell is a field, so the cell captured here stays set after the
                // handler returns. Its RowIndex picks which per-row array receives the value.
                this.m_LastConfigCell = this.m_GridViewMainConfig.CurrentCell;
                // Row 2, column 1 of the device-info grid shows the ring tone. The value is read
                // back from this cell further down.
                this.m_GridViewDevInfo.Rows[2].Cells[1].Value = localizedString_RingTone;
                // devicesBySide is indexed by device first and then by main-grid row. It keeps one
                // ring tone per row for each device, with no limit to rows 0 to 5.
                this.devicesBySide[this.selectedDeviceIndex][this.m_GridViewMainConfig.CurrentRow.Index] = localizedString_RingTone;

                // Rows 0 to 5 each have their own array. Index 2 holds the ring tone, the same
                // slot as grid row 2. Any row past 5 only updates devicesBySide.
                if (this.m_LastConfigCell.RowIndex == 0)
                    this.incomingCallSettings[this.selectedDeviceIndex][2] = localizedString_RingTone;
                else if (this.m_LastConfigCell.RowIndex == 1)
                    this.incomingImSettings[this.selectedDeviceIndex][2] = localizedString_RingTone;
                else if (this.m_LastConfigCell.RowIndex == 2)
                    this.onCallSettings[this.selectedDeviceIndex][2] = localizedString_RingTone;
                else if (this.m_LastConfigCell.RowIndex == 3)
                    this.availableSettings[this.selectedDeviceIndex][2] = localizedString_RingTone;
                else if (this.m_LastConfigCell.RowIndex == 4)
                    this.awaySettings[this.selectedDeviceIndex][2] = localizedString_RingTone;
                else if (this.m_LastConfigCell.RowIndex == 5)
                    this.doNotDisturbSettings[this.selectedDeviceIndex][2] = localizedString_RingTone;

                // SaveDeviceSettings runs only when this flag is set, and only after the arrays
                // hold the new value. When the flag is clear, the change lives only in memory in
                // this handler.
                if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    this.SaveDeviceSettings();
                }

                // live_row is used as an index into presenceStates. If the row has no entry there,
                // the lookup throws and the catch swallows it, but the stored values above are
                // already changed.
                int live_row = this.m_GridViewMainConfig.CurrentRow.Index;
                // This reads back the text written into row 2 a few lines earlier, so it matches
                // localizedString_RingTone.
                string setRingTone = this.m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                // flashSetting is assigned before the live-row test. It therefore holds the ring
                // tone of the last edited row, even when that row is not the current status.
                this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].flashSetting = setRingTone;

                // Device commands run only for the live row. For example, if currentStatus equals
                // presenceStates[3], editing row 3 changes the light at once, while editing row 1
                // only stores the value.
                if (currentStatus.Equals(presenceStates[live_row]))
                {
                    // byDeviceType chooses the command set. The 17 codes listed next use flash
                    // start/stop and speed. Codes 1 and 2 use lightOff and Blink. Any other code
                    // gets no command at all.
                    byte deviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
                    if (deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17
                        || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
                    {
                        // A ring tone equal to the first compared string stops flashing and
                        // refreshes the light. The handler then returns, before any speed is set.
                        if (setRingTone.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopLightFlash();
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                            return;
                        }
                        else if (currentStatus.Equals(a.eg.뻽뼱()))
                            return;

                        // Reached only when the tone is not that first string and currentStatus is
                        // not the string from a.eg.뻽뼱(). UpdateLight is called before
                        // StartLightFlash.
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartLightFlash();

                        // The next three comparisons map the tone to flash speed 1, 2 or 3. A tone
                        // that matches none of them leaves flashing started with no speed call.
                        if (setRingTone.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                        {
                            // Speed 1 goes with the first of the three compared tones. Each branch
                            // returns right after its speed call.
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(1);
                            return;
                        }
                        else if (setRingTone.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(2);
                            return;
                        }
                        else if (setRingTone.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(3);
                            return;
                        }
                    }
                    else if (deviceType == 1 || deviceType == 2)
                    {
                        // For codes 1 and 2, this tone sets lightOff to true first, then calls
                        // WaitForBlinkThread, then UpdateLight, in that order.
                        if (setRingTone.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightOff = true;
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].WaitForBlinkThread();
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                            return;
                        }
                        else if (currentStatus.Equals(a.eg.뻽뼱())) { }
                        else
                        {
                            // In the remaining case, lightOff is cleared before Blink is called
                            // with false and a fixed string. When currentStatus equals the string
                            // from a.eg.뻽뼱(), the empty branch above sends nothing.
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightOff = false;
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].Blink(false, a.eg.뻽뻮());
                            return;
                        }
                    }
                }
            }
            catch (Exception) { }
            // Every path ends here or at an earlier return. The handler's only effects are the
            // grid, array and device changes made before that point.
            return;
        }

        /// <summary>
        /// Stores the volume for the selected row and applies it only when the row matches currentStatus. Only
        /// the two volume names compared here send a device command; any other volume is stored but
        /// not sent.
        /// </summary>
        private void VolumeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exceptions are swallowed in the same way as in the ring tone handler. Values already
            // stored stay stored.
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // This is the localized volume text, stored and compared as text.
                string localizedString_Volume = this.m_cbxEditor3.SelectedItem.ToString();
                this.m_LastConfigCell = this.m_GridViewMainConfig.CurrentCell;
                // Row 3, column 1 of the device-info grid shows the volume. It is read back inside
                // the live-row branch.
                this.m_GridViewDevInfo.Rows[3].Cells[1].Value = localizedString_Volume;
                // lineNames receives the volume per device and per main-grid row. This mirrors
                // index 3 of the per-row array written below.
                this.lineNames[this.selectedDeviceIndex][this.m_GridViewMainConfig.CurrentRow.Index] = localizedString_Volume;

                // Index 3 of each row's array is the volume slot, the same number as the grid row
                // used above. Rows past 5 update only lineNames.
                if (this.m_LastConfigCell.RowIndex == 0)
                    this.incomingCallSettings[this.selectedDeviceIndex][3] = localizedString_Volume;
                else if (this.m_LastConfigCell.RowIndex == 1)
                    this.incomingImSettings[this.selectedDeviceIndex][3] = localizedString_Volume;
                else if (this.m_LastConfigCell.RowIndex == 2)
                    this.onCallSettings[this.selectedDeviceIndex][3] = localizedString_Volume;
                else if (this.m_LastConfigCell.RowIndex == 3)
                    this.availableSettings[this.selectedDeviceIndex][3] = localizedString_Volume;
                else if (this.m_LastConfigCell.RowIndex == 4)
                    this.awaySettings[this.selectedDeviceIndex][3] = localizedString_Volume;
                else if (this.m_LastConfigCell.RowIndex == 5)
                    this.doNotDisturbSettings[this.selectedDeviceIndex][3] = localizedString_Volume;

                // The save runs after both lineNames and the per-row array hold the new volume.
                if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    this.SaveDeviceSettings();
                }
                // If this row has no entry in presenceStates, the lookup throws and the catch ends
                // the handler quietly.
                int live_row = this.m_GridViewMainConfig.CurrentRow.Index;

                // soundSetting is assigned only inside this branch. Editing a row that is not live
                // leaves the device object's soundSetting unchanged, unlike flashSetting in the
                // ring tone handler.
                if (currentStatus.Equals(presenceStates[live_row]))
                {
                    // This reads back the text written to row 3, so it equals
                    // localizedString_Volume.
                    string setVolume = this.m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].soundSetting = setVolume;

                    // One compared volume calls SetLightDim and another calls ClearLightDim. Any
                    // third choice only sets soundSetting.
                    if (setVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뼡()))) { this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetLightDim(); }
                    else if (setVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뽞()))) { this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearLightDim(); }
                }

            }
            catch (Exception) { }
            return;
        }

        /// <summary>
        /// Sets the input name in grid row 4, adjusts rows 5 and 6 to match, and previews or
        /// silences the device. It then stores rows 4 to 6 for the edited main-grid row.
        /// </summary>
        private void DigitalInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // deviceType is read first because GetDigitalInput uses a separate name table for
                // codes 6 and 14.
                byte deviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
                string localizedString_DignaInput = this.m_cbxEditor4.SelectedItem.ToString();
                this.m_LastConfigCell = this.m_GridViewMainConfig.CurrentCell;
                // Row 4 is set before the coupling checks below, which read rows 5 and 6 but not
                // row 4.
                this.m_GridViewDevInfo.Rows[4].Cells[1].Value = localizedString_DignaInput;

                // Choosing the input compared here forces row 5 and row 6 to their paired values,
                // so the three rows are set as a group.
                if (localizedString_DignaInput.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    this.m_GridViewDevInfo.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    this.m_GridViewDevInfo.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    // For any other input, row 5 is replaced only if it still holds the paired
                    // mode. Row 6 is handled the same way against its paired output. Values that
                    // already differ are kept.
                    if (this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        this.m_GridViewDevInfo.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    }

                    if (this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        this.m_GridViewDevInfo.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }
                }
                // The preview plays only when the input is not the paired one and row 5 is not the
                // paired mode. After the changes above, that holds for every input except the
                // compared one.
                if (!localizedString_DignaInput.Equals(Localization.GetLocalizedString(a.eg.뻽뽠()))
                    && !this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Localized texts are converted to en-US before the lookups, which compare
                    // against fixed strings. A text that matches nothing falls back to input 1 and
                    // mode 2.
                    byte u8digital_input = this.GetDigitalInput(deviceType, Localization.GetEnUsStringFromLocalizedString(localizedString_DignaInput));
                    byte u8digital_input_mode = GetDigitalInputMode(Localization.GetEnUsStringFromLocalizedString(this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString()));
                    // The preview selects the track, unmutes, starts playback and applies the mode
                    // code through SetMusicVolume. It then waits and stops.
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectMusicToPlay(u8digital_input);
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearVolumeMute();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicVolume(u8digital_input_mode);
                    // The sleep blocks the UI thread for 300 ms, because this is a WinForms event
                    // handler.
                    Thread.Sleep(300);
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();

                    // If this row has no entry in presenceStates, the lookup throws after the
                    // preview has run. The catch then skips the storing and saving below.
                    int live_row = this.m_GridViewMainConfig.CurrentRow.Index;
                    // The output action is replayed only when the edited row matches currentStatus, and only
                    // for the output value compared here; other outputs are left as they are.
                    if (this.currentStatus.Equals(this.presenceStates[live_row]))
                    {
                        // Playback resumes with repeat only when row 6 holds the output compared
                        // here. For any other output, the device stays stopped after the preview.
                        if (this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                }
                else
                {
                    // This path covers the paired input, or a mode still equal to the paired
                    // value. Playback stops and the device is muted.
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetVolumeMute();
                }

                // Indices 4, 5 and 6 receive input, mode and output. All three are written because
                // the coupling above may have changed rows 5 and 6 along with row 4.
                if (this.m_LastConfigCell.RowIndex == 0)
                {
                    this.incomingCallSettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.incomingCallSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.incomingCallSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 1)
                {
                    this.incomingImSettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.incomingImSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.incomingImSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 2)
                {
                    this.onCallSettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.onCallSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.onCallSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 3)
                {
                    this.availableSettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.availableSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.availableSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 4)
                {
                    this.awaySettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.awaySettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.awaySettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 5)
                {
                    this.doNotDisturbSettings[this.selectedDeviceIndex][4] = localizedString_DignaInput;
                    this.doNotDisturbSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.doNotDisturbSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                // The save runs only after all three slots of the row's array are updated.
                if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    this.SaveDeviceSettings();
                }
            }
            catch (Exception) { }
            return;
        }

        /// <summary>
        /// Sets the mode in grid row 5 and previews it with the input already in row 4, or silences
        /// the device. It then stores rows 4 to 6 for the edited row.
        /// </summary>
        private void DigitalInputModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // deviceType chooses the name table in GetDigitalInput, exactly as in the input
                // handler.
                byte deviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;
                string localizedString_DignaInput_Mode = this.m_cbxEditor5.SelectedItem.ToString();
                this.m_LastConfigCell = this.m_GridViewMainConfig.CurrentCell;
                // Row 5 is written before the test below. The input is read from row 4 because
                // this combo holds only the mode.
                this.m_GridViewDevInfo.Rows[5].Cells[1].Value = localizedString_DignaInput_Mode;

                // The preview needs row 4 to differ from the paired input and the new mode to
                // differ from the paired mode. Otherwise the else branch silences the device.
                if (!this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠()))
                    && !localizedString_DignaInput_Mode.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Both texts are converted to en-US before the lookups. Unmatched texts give
                    // input 1 and mode 2.
                    byte u8digital_input = this.GetDigitalInput(deviceType, Localization.GetEnUsStringFromLocalizedString(this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString()));
                    byte u8digital_input_mode = GetDigitalInputMode(Localization.GetEnUsStringFromLocalizedString(localizedString_DignaInput_Mode));
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectMusicToPlay(u8digital_input);
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearVolumeMute();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicVolume(u8digital_input_mode);
                    // This sleep also blocks the UI thread for 300 ms between StartMusicPlay and
                    // StopMusicPlay.
                    Thread.Sleep(300);
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                    // If there is no presenceStates entry for this row, the lookup throws, and
                    // storing and saving are skipped.
                    int live_row = this.m_GridViewMainConfig.CurrentRow.Index;
                    if (currentStatus.Equals(presenceStates[live_row]))
                    {
                        // Repeat play starts again only for the output compared here, the same
                        // rule as in the input handler.
                        if (this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                }
                else
                {
                    // Picking the paired mode forces rows 4 and 6 to their paired values. Keeping
                    // the paired input in row 4 with any other mode only stops and mutes, and
                    // leaves the rows unchanged.
                    if (localizedString_DignaInput_Mode.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        this.m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        this.m_GridViewDevInfo.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetVolumeMute();
                }

                // The mode goes into index 5. Indices 4 and 6 are refilled from the grid, which
                // the paired-mode branch may just have changed.
                if (this.m_LastConfigCell.RowIndex == 0)
                {
                    this.incomingCallSettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.incomingCallSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.incomingCallSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 1)
                {
                    this.incomingImSettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.incomingImSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.incomingImSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 2)
                {
                    this.onCallSettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.onCallSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.onCallSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 3)
                {
                    this.availableSettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.availableSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.availableSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 4)
                {
                    this.awaySettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.awaySettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.awaySettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                else if (this.m_LastConfigCell.RowIndex == 5)
                {
                    this.doNotDisturbSettings[this.selectedDeviceIndex][5] = localizedString_DignaInput_Mode;
                    this.doNotDisturbSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.doNotDisturbSettings[this.selectedDeviceIndex][6] = this.m_GridViewDevInfo.Rows[6].Cells[1].Value.ToString();
                }
                // The save runs after indices 4, 5 and 6 are written.
                if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    this.SaveDeviceSettings();
                }
            }
            catch (Exception) { }
            return;
        }

        /// <summary>
        /// Sets the output in grid row 6, couples rows 4 and 5 when the paired output is chosen,
        /// and stores all three. It then drives repeat and playback only for the live row.
        /// </summary>
        private void DigitalOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string localizedString_DignaOutput = this.m_cbxEditor6.SelectedItem.ToString();
                this.m_LastConfigCell = this.m_GridViewMainConfig.CurrentCell;
                // Row 6 is set before the coupling check so that the stored row values agree.
                this.m_GridViewDevInfo.Rows[6].Cells[1].Value = localizedString_DignaOutput;

                // The paired output forces rows 4 and 5 to their paired values. This is the same
                // group of three that the input and mode handlers keep together.
                if (localizedString_DignaOutput.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    this.m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    this.m_GridViewDevInfo.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                // Storing happens before any device command, so the arrays hold the choice even if
                // the live-row lookup below throws.
                if (this.m_LastConfigCell.RowIndex == 0)
                {
                    this.incomingCallSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.incomingCallSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.incomingCallSettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                else if (this.m_LastConfigCell.RowIndex == 1)
                {
                    this.incomingImSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.incomingImSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.incomingImSettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                else if (this.m_LastConfigCell.RowIndex == 2)
                {
                    this.onCallSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.onCallSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.onCallSettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                else if (this.m_LastConfigCell.RowIndex == 3)
                {
                    this.availableSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.availableSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.availableSettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                else if (this.m_LastConfigCell.RowIndex == 4)
                {
                    this.awaySettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.awaySettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.awaySettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                else if (this.m_LastConfigCell.RowIndex == 5)
                {
                    this.doNotDisturbSettings[this.selectedDeviceIndex][4] = this.m_GridViewDevInfo.Rows[4].Cells[1].Value.ToString();
                    this.doNotDisturbSettings[this.selectedDeviceIndex][5] = this.m_GridViewDevInfo.Rows[5].Cells[1].Value.ToString();
                    this.doNotDisturbSettings[this.selectedDeviceIndex][6] = localizedString_DignaOutput;
                }
                // If this row has no entry in presenceStates, the lookup throws. The choice stays
                // stored but is not saved.
                int live_row = this.m_GridViewMainConfig.CurrentRow.Index;

                // As in the other handlers, the device is driven only when the edited row matches
                // currentStatus; for any other row the choice is only stored.
                if (currentStatus.Equals(presenceStates[live_row]))
                {
                    // Of the three compared outputs, one clears repeat and one sets repeat. The
                    // paired one resets rows 4 and 5, clears repeat, stops playback and mutes.
                    if (localizedString_DignaOutput.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearMusicRepeat();
                    }
                    else if (localizedString_DignaOutput.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicRepeat();
                    }
                    else if (localizedString_DignaOutput.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        this.m_GridViewDevInfo.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        this.m_GridViewDevInfo.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());

                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearMusicRepeat();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetVolumeMute();
                    }
                    // For every live-row edit, whether or not an output matched above, the device
                    // object then receives currentStatus through this call.
                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetSkypeForHomeStatus(this.currentStatus);
                }

                // The save comes last, after both the arrays and any device commands.
                if (this.mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    this.SaveDeviceSettings();
                }
            }
            catch (Exception) { }
            return;
        }

        /// <summary>
        /// Maps an en-US input name to a byte from 1 to 14. Device codes 6 and 14 use the first
        /// table and every other code uses the second. A name that matches nothing gives 1.
        /// </summary>
        internal byte GetDigitalInput(byte deviceType, string localizedString_DignaInput)
        {
            // 1 is the fallback for any unmatched name. A null name also gives 1, because the
            // string type pattern never matches null.
            byte digitalInput = 1;

            // Only codes 6 and 14 take this table. Any other byte, including codes not listed in
            // the ring tone handler, falls to the else table.
            if (deviceType == 6 || deviceType == 14)
            {
                switch (localizedString_DignaInput)
                {
                    // The cases are tested in order, and the first equal string sets the code. The
                    // 14 cases give 1 through 14, so a match on the fourth case gives 4.
                    case string value when (value.Equals(a.eg.뼃())): digitalInput = 1; break;
                    case string value when (value.Equals(a.eg.뻽뻩())): digitalInput = 2; break;
                    case string value when (value.Equals(a.eg.뻽뼺())): digitalInput = 3; break;
                    case string value when (value.Equals(a.eg.뻽뼐())): digitalInput = 4; break;
                    case string value when (value.Equals(a.eg.뻽뽋())): digitalInput = 5; break;
                    case string value when (value.Equals(a.eg.뻽뽀())): digitalInput = 6; break;
                    case string value when (value.Equals(a.eg.뻽뼿())): digitalInput = 7; break;
                    case string value when (value.Equals(a.eg.뻽뼲())): digitalInput = 8; break;
                    case string value when (value.Equals(a.eg.뻽뼵())): digitalInput = 9; break;
                    case string value when (value.Equals(a.eg.뻽뼟())): digitalInput = 10; break;
                    case string value when (value.Equals(a.eg.뻽뻦())): digitalInput = 11; break;
                    case string value when (value.Equals(a.eg.뻽뻤())): digitalInput = 12; break;
                    case string value when (value.Equals(a.eg.뻽뼛())): digitalInput = 13; break;
                    case string value when (value.Equals(a.eg.뻽뼣())): digitalInput = 14; break;
                }
            }
            else
            {
                // The second table uses different names but the same 1 to 14 numbering. For
                // example, its seventh case also gives 7.
                switch (localizedString_DignaInput)
                {
                    case string value when (value.Equals(a.eg.뻽뼗())): digitalInput = 1; break;
                    case string value when (value.Equals(a.eg.뻽뼊())): digitalInput = 2; break;
                    case string value when (value.Equals(a.eg.뻽뽆())): digitalInput = 3; break;
                    case string value when (value.Equals(a.eg.뻽뽎())): digitalInput = 4; break;
                    case string value when (value.Equals(a.eg.뻽뻬())): digitalInput = 5; break;
                    case string value when (value.Equals(a.eg.뻽뻴())): digitalInput = 6; break;
                    case string value when (value.Equals(a.eg.뻽뼹())): digitalInput = 7; break;
                    case string value when (value.Equals(a.eg.뻽뼮())): digitalInput = 8; break;
                    case string value when (value.Equals(a.eg.뻽뼰())): digitalInput = 9; break;
                    case string value when (value.Equals(a.eg.뻽뼧())): digitalInput = 10; break;
                    case string value when (value.Equals(a.eg.뻽뻪())): digitalInput = 11; break;
                    case string value when (value.Equals(a.eg.뻽뽑())): digitalInput = 12; break;
                    case string value when (value.Equals(a.eg.뻽뻨())): digitalInput = 13; break;
                    case string value when (value.Equals(a.eg.뻽뻫())): digitalInput = 14; break;
                }
            }
            // The result always lies in 1 to 14, whether a case matched or not.
            return digitalInput;
        }

        /// <summary>
        /// Maps an en-US mode name to the byte that the handlers pass to SetMusicVolume. Only 1, 2,
        /// 5, 7 or 10 can come back.
        /// </summary>
        internal byte GetDigitalInputMode(string localizedString_DignaInput_Mode)
        {
            // 2 is the fallback for a name that matches no case, including null. It is also the
            // value the second case gives.
            byte DigitalInputMode = 2;

            switch (localizedString_DignaInput_Mode)
            {
                // Cases are tested in order. For example, a match on the third case gives 5 and
                // one on the fifth gives 10.
                case string value when (value.Equals(a.eg.뻽뻯())): DigitalInputMode = 1; break;
                case string value when (value.Equals(a.eg.뻽뻣())): DigitalInputMode = 2; break;
                case string value when (value.Equals(a.eg.뻽뼫())): DigitalInputMode = 5; break;
                case string value when (value.Equals(a.eg.뻽뻼())): DigitalInputMode = 7; break;
                case string value when (value.Equals(a.eg.뻽뼝())): DigitalInputMode = 10; break;
            }

            // The result is one of the five listed codes, with 2 returned when nothing matches.
            return DigitalInputMode;
        }
    }
}
