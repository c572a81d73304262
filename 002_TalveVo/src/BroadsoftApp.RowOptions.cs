/*
 * Keeps a per-device table of six call or presence states, each with a set of device options, in
 * step with two grids and pushes live changes to the selected light. The state grid picks which
 * rule-set array is edited, and the settings grid shows that array's option slots. Each combo-box
 * handler first writes the new value into the settings grid, then into the rule set that
 * GetRuleSetForRow returns for the current state row. The device is driven only when that state
 * row matches lastStatus, and the handlers call SaveColorSettings when ShowSecondGrid is set.
 * InitializeFunctionGrids builds both grids, and the Enable methods fill slot 0 of each rule set
 * for devices that have the Activities client.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Maps a state-grid row to that state's option array for the device at currentIndex. Rows
        /// 0 to 5 follow the order the state grid is built in, so row 2 is busyInCallSettings and
        /// row 3 is availableSettings. Slot n of the returned array mirrors settings-grid row n, so
        /// the handlers write ruleSet[2] through ruleSet[6]. Any other row gives null, and every
        /// caller skips the write in that case.
        /// </summary>
        private string[] GetRuleSetForRow(int rowIndex)
        {
            switch (rowIndex)
            {
                case 0:
                    return incomingCallSettings[currentIndex];
                case 1:
                    return onCallSettings[currentIndex];
                case 2:
                    return busyInCallSettings[currentIndex];
                case 3:
                    return availableSettings[currentIndex];
                case 4:
                    return awaySettings[currentIndex];
                case 5:
                    return busySettings[currentIndex];
                default:
                    return null;
            }
        }

        /// <summary>
        /// Handles a new choice in the settings-grid row 2 combo box. It stores the value in the
        /// grid, in flashSpeedSettings, in slot 2 of the state's rule set and in the device's
        /// flashSetting. It changes the light only when the edited state is the current status.
        /// </summary>
        private void OnRow2OptionChanged(object sender, EventArgs e)
        {
            // Any exception in this handler, such as a null SelectedItem or no current row, is
            // caught and ignored. Any writes already made before the exception stay in place.
            try
            {
                // A negative currentIndex means no device entry is selected, and every per-device
                // array below is indexed by it.
                if (currentIndex < 0)
                {
                    return;
                }
                string option = comboBox3.SelectedItem.ToString();
                currentStateCell = stateGrid.CurrentCell;
                settingsGrid.Rows[2].Cells[1].Value = option;
                // The flash array is indexed by the state grid's current row, which is the same
                // row GetRuleSetForRow receives through currentStateCell.
                flashSpeedSettings[currentIndex][stateGrid.CurrentRow.Index] = option;
                string[] ruleSet = GetRuleSetForRow(currentStateCell.RowIndex);
                if (ruleSet != null)
                {
                    ruleSet[2] = option;
                }
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
                // The value is read back from the grid rather than reusing option, so flashSetting
                // holds whatever the cell holds after the write.
                int currentRow = stateGrid.CurrentRow.Index;
                string selected = settingsGrid.Rows[2].Cells[1].Value.ToString();
                mainConfigureForm.aoLorrenexDevices[currentIndex].flashSetting = selected;
                // Editing a state that is not the live status only saves the setting and does not
                // touch the hardware. For example, changing the Away row while lastStatus is Busy
                // stops here.
                if (!lastStatus.Equals(statusChoices[currentRow]))
                {
                    return;
                }
                // Device type codes split into two handling groups. A type code found in neither
                // group gets its setting saved but causes no device action.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
                switch (deviceType)
                {
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                        // For the first group of types, OPTION_A raises pulseStopped and waits for
                        // the pulsate thread before it stops flashing and refreshes the light, in
                        // that order. Any other choice calls ResetRow2Option unless the status is
                        // App.Excluded.
                        if (selected.Equals(Localization.GetLocalizedString(Localization.ROW2_OPTION_A)))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentIndex].pulseStopped = true;
                            mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForPulsateThread();
                            mainConfigureForm.aoLorrenexDevices[currentIndex].StopLightFlash();
                            mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateLight();
                        }
                        else if (!lastStatus.Equals(App.Excluded))
                        {
                            ResetRow2Option();
                        }
                        break;
                    case 1:
                    case 2:
                        // For types 1 and 2, OPTION_A sets lightOff and waits for the blink thread
                        // before refreshing. Any other choice clears lightOff and restarts
                        // blinking for App.Activities, again unless the status is App.Excluded.
                        if (selected.Equals(Localization.GetLocalizedString(Localization.ROW2_OPTION_A)))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[currentIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateLight();
                        }
                        else if (!lastStatus.Equals(App.Excluded))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentIndex].lightOff = false;
                            mainConfigureForm.aoLorrenexDevices[currentIndex].Blink(false, App.Activities);
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the settings-grid row 3 combo box by saving the value to the grid, to
        /// brightnessSettings and to slot 3 of the rule set. When the edited state is the live
        /// status, it also sets soundSetting and turns dimming on for OPTION_A or off for OPTION_B.
        /// Any other value leaves the dim state unchanged.
        /// </summary>
        private void OnRow3OptionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentIndex < 0)
                {
                    return;
                }
                string option = comboBox4.SelectedItem.ToString();
                currentStateCell = stateGrid.CurrentCell;
                settingsGrid.Rows[3].Cells[1].Value = option;
                brightnessSettings[currentIndex][stateGrid.CurrentRow.Index] = option;
                string[] ruleSet = GetRuleSetForRow(currentStateCell.RowIndex);
                if (ruleSet != null)
                {
                    ruleSet[3] = option;
                }
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
                int currentRow = stateGrid.CurrentRow.Index;
                if (lastStatus.Equals(statusChoices[currentRow]))
                {
                    string selected = settingsGrid.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].soundSetting = selected;
                    if (selected.Equals(Localization.GetLocalizedString(Localization.ROW3_OPTION_A)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].SetLightDim();
                    }
                    else if (selected.Equals(Localization.GetLocalizedString(Localization.ROW3_OPTION_B)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].ClearLightDim();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the settings-grid row 4 combo box, which is coupled with rows 5 and 6. Setting
        /// it to inactive forces both rows inactive. An active choice turns either row that was
        /// inactive back to its default.
        /// </summary>
        private void OnRow4OptionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentIndex < 0)
                {
                    return;
                }
                // The device type is needed because GetRow4Code picks one of two option lists by
                // type.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
                string option = comboBox5.SelectedItem.ToString();
                currentStateCell = stateGrid.CurrentCell;
                settingsGrid.Rows[4].Cells[1].Value = option;
                if (option.Equals(Localization.GetLocalizedString(Localization.ROW4_INACTIVE)))
                {
                    settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW5_INACTIVE);
                    settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW6_INACTIVE);
                }
                else
                {
                    // Only rows 5 and 6 that are inactive are reset to defaults, so a volume or
                    // repeat choice the user already made survives a change here.
                    if (settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW5_INACTIVE)))
                    {
                        settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW5_DEFAULT);
                    }
                    if (settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW6_INACTIVE)))
                    {
                        settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW6_DEFAULT);
                    }
                }
                // Playback needs both row 4 and row 5 active. The grid values here already include
                // the coupling applied just above.
                if (!option.Equals(Localization.GetLocalizedString(Localization.ROW4_INACTIVE)) && !settingsGrid.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW5_INACTIVE)))
                {
                    // The grid shows localized text, but both code lookups compare against the
                    // en-US constants, so the text is converted first.
                    byte row4Code = GetRow4Code(deviceType, Localization.GetEnUsStringFromLocalizedString(option));
                    byte row5Code = GetRow5Code(Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[5].Cells[1].Value.ToString()));
                    // The call order is select track, unmute, start, set volume. The device plays
                    // a 300 ms preview on the handler's thread before it is stopped.
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SelectMusicToPlay(row4Code);
                    mainConfigureForm.aoLorrenexDevices[currentIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicVolume(row5Code);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
                    int currentRow = stateGrid.CurrentRow.Index;
                    // After the preview, playback resumes with repeat only when this state is the
                    // live status and row 6 holds OPTION_B.
                    if (lastStatus.Equals(statusChoices[currentRow]) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW6_OPTION_B)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // When row 4 or row 5 is inactive, playback is stopped and the device is muted
                    // instead.
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
                }
                // Slots 4, 5 and 6 are written after the coupling, so the stored rule set matches
                // the three grid cells even when one edit changed all of them.
                string[] ruleSet = GetRuleSetForRow(currentStateCell.RowIndex);
                if (ruleSet != null)
                {
                    ruleSet[4] = option;
                    ruleSet[5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    ruleSet[6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the settings-grid row 5 combo box and mirrors the row 4 handler, with the
        /// preview played at the chosen volume.
        /// </summary>
        private void OnRow5OptionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentIndex < 0)
                {
                    return;
                }
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[currentIndex].byDeviceType;
                string option = comboBox6.SelectedItem.ToString();
                currentStateCell = stateGrid.CurrentCell;
                settingsGrid.Rows[5].Cells[1].Value = option;
                // A preview plays only if row 4 is active and the new value is not inactive.
                // Otherwise the device is stopped and muted.
                if (!settingsGrid.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW4_INACTIVE)) && !option.Equals(Localization.GetLocalizedString(Localization.ROW5_INACTIVE)))
                {
                    byte row4Code = GetRow4Code(deviceType, Localization.GetEnUsStringFromLocalizedString(settingsGrid.Rows[4].Cells[1].Value.ToString()));
                    byte row5Code = GetRow5Code(Localization.GetEnUsStringFromLocalizedString(option));
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SelectMusicToPlay(row4Code);
                    mainConfigureForm.aoLorrenexDevices[currentIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicVolume(row5Code);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
                    int currentRow = stateGrid.CurrentRow.Index;
                    if (lastStatus.Equals(statusChoices[currentRow]) && settingsGrid.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.ROW6_OPTION_B)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // Only an inactive row 5 forces rows 4 and 6 inactive. If row 4 was already
                    // inactive and row 5 gets a real level, that level is kept while the device
                    // stays muted.
                    if (option.Equals(Localization.GetLocalizedString(Localization.ROW5_INACTIVE)))
                    {
                        settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW4_INACTIVE);
                        settingsGrid.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW6_INACTIVE);
                    }
                    mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
                }
                // Slot 5 takes the new option, and slots 4 and 6 are copied from the grid because
                // the branch above may have changed them.
                string[] ruleSet = GetRuleSetForRow(currentStateCell.RowIndex);
                if (ruleSet != null)
                {
                    ruleSet[5] = option;
                    ruleSet[4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    ruleSet[6] = settingsGrid.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the settings-grid row 6 combo box, the repeat setting. Choosing inactive
        /// switches rows 4 and 5 off as well. The device's repeat, stop and mute state changes only
        /// when the edited state is the live status.
        /// </summary>
        private void OnRow6OptionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentIndex < 0)
                {
                    return;
                }
                string option = comboBox7.SelectedItem.ToString();
                currentStateCell = stateGrid.CurrentCell;
                settingsGrid.Rows[6].Cells[1].Value = option;
                // Coupling is applied before the rule set is written, so slots 4 and 5 pick up the
                // forced inactive values.
                if (option.Equals(Localization.GetLocalizedString(Localization.ROW6_INACTIVE)))
                {
                    settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW4_INACTIVE);
                    settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW5_INACTIVE);
                }
                string[] ruleSet = GetRuleSetForRow(currentStateCell.RowIndex);
                if (ruleSet != null)
                {
                    ruleSet[4] = settingsGrid.Rows[4].Cells[1].Value.ToString();
                    ruleSet[5] = settingsGrid.Rows[5].Cells[1].Value.ToString();
                    ruleSet[6] = option;
                }
                int currentRow = stateGrid.CurrentRow.Index;
                // DEFAULT clears repeat, and OPTION_B sets it. INACTIVE clears repeat, stops
                // playback and mutes. The status light is then refreshed from lastStatus in all
                // three cases.
                if (lastStatus.Equals(statusChoices[currentRow]))
                {
                    if (option.Equals(Localization.GetLocalizedString(Localization.ROW6_DEFAULT)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].ClearMusicRepeat();
                    }
                    else if (option.Equals(Localization.GetLocalizedString(Localization.ROW6_OPTION_B)))
                    {
                        mainConfigureForm.aoLorrenexDevices[currentIndex].SetMusicRepeat();
                    }
                    else if (option.Equals(Localization.GetLocalizedString(Localization.ROW6_INACTIVE)))
                    {
                        settingsGrid.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW4_INACTIVE);
                        settingsGrid.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.ROW5_INACTIVE);
                        mainConfigureForm.aoLorrenexDevices[currentIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[currentIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[currentIndex].SetVolumeMute();
                    }
                    mainConfigureForm.aoLorrenexDevices[currentIndex].UpdateStatusLight(lastStatus);
                }
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts an en-US track name into the device's 1-based track code by its position in one
        /// of two 14-entry lists. Types 6 and 14 use the ALT list. For example, ROW4_OPTION_3 on
        /// type 3 gives 3.
        /// </summary>
        internal byte GetRow4Code(byte deviceType, string option)
        {
            string[] options;
            if (deviceType == 6 || deviceType == 14)
            {
                options = new string[]
                {
                    Localization.ROW4_ALT_OPTION_1, Localization.ROW4_ALT_OPTION_2, Localization.ROW4_ALT_OPTION_3,
                    Localization.ROW4_ALT_OPTION_4, Localization.ROW4_ALT_OPTION_5, Localization.ROW4_ALT_OPTION_6,
                    Localization.ROW4_ALT_OPTION_7, Localization.ROW4_ALT_OPTION_8, Localization.ROW4_ALT_OPTION_9,
                    Localization.ROW4_ALT_OPTION_10, Localization.ROW4_ALT_OPTION_11, Localization.ROW4_ALT_OPTION_12,
                    Localization.ROW4_ALT_OPTION_13, Localization.ROW4_ALT_OPTION_14
                };
            }
            else
            {
                options = new string[]
                {
                    Localization.ROW4_OPTION_1, Localization.ROW4_OPTION_2, Localization.ROW4_OPTION_3,
                    Localization.ROW4_OPTION_4, Localization.ROW4_OPTION_5, Localization.ROW4_OPTION_6,
                    Localization.ROW4_OPTION_7, Localization.ROW4_OPTION_8, Localization.ROW4_OPTION_9,
                    Localization.ROW4_OPTION_10, Localization.ROW4_OPTION_11, Localization.ROW4_OPTION_12,
                    Localization.ROW4_OPTION_13, Localization.ROW4_OPTION_14
                };
            }
            for (int i = 0; i < options.Length; i++)
            {
                if (option.Equals(options[i]))
                {
                    // The position is 0-based, so adding 1 gives codes from 1 to 14.
                    return (byte)(i + 1);
                }
            }
            // A name that is in neither list falls back to code 1, the first track.
            return 1;
        }

        /// <summary>
        /// Converts an en-US volume name into a device volume level. INACTIVE gives 1, OPTION_2
        /// gives 2, DEFAULT gives 5, OPTION_7 gives 7 and OPTION_10 gives 10.
        /// </summary>
        internal byte GetRow5Code(string option)
        {
            // Starting at 2 means any name not matched below gives the same level as OPTION_2.
            byte code = 2;
            if (option.Equals(Localization.ROW5_INACTIVE))
            {
                code = 1;
            }
            else if (option.Equals(Localization.ROW5_OPTION_2))
            {
                code = 2;
            }
            else if (option.Equals(Localization.ROW5_DEFAULT))
            {
                code = 5;
            }
            else if (option.Equals(Localization.ROW5_OPTION_7))
            {
                code = 7;
            }
            else if (option.Equals(Localization.ROW5_OPTION_10))
            {
                code = 10;
            }
            return code;
        }

        /// <summary>
        /// Sets a settings row's height and localized label. The second cell is cast to a combo-box
        /// cell and its items are replaced only when options is not null. A null leaves that cell's
        /// items as they were.
        /// </summary>
        private void SetDeviceSettingRow(int row, string labelKey, string[] options)
        {
            settingsGrid.Rows[row].Height = 29;
            settingsGrid.Rows[row].Cells[0].Value = Localization.GetLocalizedString(labelKey);
            if (options != null)
            {
                DataGridViewComboBoxCell.ObjectCollection items = ((DataGridViewComboBoxCell)settingsGrid.Rows[row].Cells[1]).Items;
                items.Clear();
                items.AddRange(options);
            }
        }

        /// <summary>
        /// Builds the six state rows and seven settings rows, forces a device selection, then sizes
        /// both grids to fill their controls. Any exception stops the build where it happened and
        /// is ignored.
        /// </summary>
        internal void InitializeFunctionGrids()
        {
            try
            {
                뻽뼩 = true;
                // The heights of 58 set here are replaced later by a height derived from the
                // grid's size.
                stateGrid.RowCount = 6;
                stateGrid.Rows[0].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[0].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_0);
                ((TextAndImageCell)stateGrid.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
                stateGrid.Rows[1].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[1].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_1);
                ((TextAndImageCell)stateGrid.Rows[1].Cells[0]).Image = Properties.Resources.OnCall;
                stateGrid.Rows[2].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[2].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_2);
                ((TextAndImageCell)stateGrid.Rows[2].Cells[0]).Image = Properties.Resources.OnCall;
                stateGrid.Rows[3].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[3].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_3);
                ((TextAndImageCell)stateGrid.Rows[3].Cells[0]).Image = Properties.Resources.Available;
                stateGrid.Rows[4].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[4].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_4);
                ((TextAndImageCell)stateGrid.Rows[4].Cells[0]).Image = Properties.Resources.Away;
                stateGrid.Rows[5].Height = 58;
                ((TextAndImageCell)stateGrid.Rows[5].Cells[0]).Value = Localization.CALL_STATE_LABEL_PREFIX + Localization.GetLocalizedString(Localization.CALL_STATE_ROW_5);
                ((TextAndImageCell)stateGrid.Rows[5].Cells[0]).Image = Properties.Resources.Busy;

                // Rows 1 and 4 pass null, so their item lists are not replaced here.
                settingsGrid.RowCount = 7;
                SetDeviceSettingRow(0, Localization.DEVICE_SETTING_ROW_0, onOffChoices);
                SetDeviceSettingRow(1, Localization.DEVICE_SETTING_ROW_1, null);
                SetDeviceSettingRow(2, Localization.DEVICE_SETTING_ROW_2, volumeChoices);
                SetDeviceSettingRow(3, Localization.DEVICE_SETTING_ROW_3, speedChoices);
                SetDeviceSettingRow(4, Localization.DEVICE_SETTING_ROW_4, null);
                SetDeviceSettingRow(5, Localization.DEVICE_SETTING_ROW_5, ringChoices);
                SetDeviceSettingRow(6, Localization.DEVICE_SETTING_ROW_6, dimChoices);

                // Setting the index to -1 first makes the assignment to 0 a real change. The
                // selection-changed handling then runs even when the first device was already
                // selected.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }
                UpdateSelection();

                // Auto-sizing once and then switching to None fixes the column at the grid's width
                // less one pixel, so it does not resize later.
                stateGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                stateGrid.Columns[0].Width = stateGrid.Width - 1;
                stateGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division spreads the height evenly, and the grid shrinks to the exact
                // total plus one. For example, a height of 350 gives rows of 58 and a grid height
                // of 349.
                int rowHeight = stateGrid.Height / 6;
                for (int row = 0; row < 6; row++)
                {
                    stateGrid.Rows[row].Height = rowHeight;
                }
                stateGrid.Height = rowHeight * 6 + 1;

                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Column 0 takes two fifths and column 1 takes three fifths plus one. For example,
                // a width of 503 gives 200 and 301, and the grid becomes 502 wide.
                settingsGrid.Columns[0].Width = settingsGrid.Width / 5 * 2;
                settingsGrid.Columns[1].Width = settingsGrid.Width / 5 * 3 + 1;
                settingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                settingsGrid.Width = settingsGrid.Columns[0].Width + settingsGrid.Columns[1].Width + 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each connected device whose activeClients includes App.Activities, slot 0 of all six
        /// state rule sets is set to the generic workflow text. Once the settings grid has rows,
        /// its row 0 shows that text and the grid is enabled.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // The loop covers only the first iNumberOfLorrenexDevices entries, so later device
            // slots keep their slot-0 value.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(App.Activities))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    onCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    availableSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    awaySettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    busySettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    busyInCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                }
            }
            if (settingsGrid.RowCount > 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                EnableGrid();
            }
        }
        /// <summary>
        /// Does the same as the method above but walks MAX_NUM_RADIO_BUTTONS entries instead of the
        /// connected count. It also saves the color settings when ShowSecondGrid is set.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(App.Activities))
                {
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    onCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    availableSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    awaySettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    busySettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                    busyInCallSettings[i][0] = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                } 
            }
            if (settingsGrid.RowCount > 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Localization.LORRENEXLABS_WORKFLOW_GENERIC);
                EnableGrid();
                if (mainConfigureForm.ShowSecondGrid)
                {
                    SaveColorSettings();
                }
            }
        }
        /// <summary>
        /// Only enables the settings grid, and only once it has rows. It leaves every rule set and
        /// cell value unchanged.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (settingsGrid.RowCount > 0)
            {
                EnableGrid();
            }
        }
    }
}
