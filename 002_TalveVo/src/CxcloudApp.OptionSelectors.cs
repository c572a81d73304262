/*
 * Six selection handlers copy a value picked in a combo box into column 1 of one row of
 * dataGridConfigure, keep related rows of that grid consistent, and store the result for the event
 * row selected in dataGridMenu. Each handler indexes per-device settings by selectedDeviceIndex
 * and picks one of seven per-event arrays, incomingCallSettings through busySettings, by the menu
 * cell's row index 0 to 6, writing grid rows 1 to 6 into the same array positions. When the edited
 * event equals currentStatus, the change is also sent to the matching entry of
 * mainConfigureForm.aoLorrenexDevices so it takes effect on the device at once. Every handler
 * calls SaveCustomLightSettings only when bManageDeviceIndependentlyInPhonesForm is set.
 * ChildInDeviceMain turns an en-US mode name into the number from 1 to 14 that the sound handlers
 * pass to SelectMusicToPlay.
 */
using System;
using System.Threading;

namespace TalveVo
{
    public partial class CxcloudApp
    {
        #region Selecting
        /// <summary>
        /// Handles a choice in cbAlarmLink. It shows the choice in grid row 1, adjusts rows 3 and 2
        /// to match, sends the colour to the light when the edited event is live, and then stores
        /// rows 1 to 3 in the per-event array. Any exception is caught and only its message is
        /// written to the console; the other handlers here catch exceptions without any output.
        /// </summary>
        private void ioSelectMinQuality(object sender, EventArgs e)
        {
            try
            {
                // A negative selectedDeviceIndex ends the handler before any array is indexed with
                // it; all six handlers here start with this check.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // If the combo box has no selected item, SelectedItem.ToString throws, and the
                // catch below ends the handler before the grid or the settings change.
                string Selected = cbAlarmLink.SelectedItem.ToString();
                // recentCell is the shared field that the branch chain further down reads, so it
                // is refreshed from dataGridMenu before any grid value is changed.
                recentCell = dataGridMenu.CurrentCell;
                dataGridConfigure.Rows[1].Cells[1].Value = Selected;
                // The device type decides whether row 3 is managed at all; a type outside the list
                // below leaves row 3 as it is.
                byte EmbDevT = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                // Array.IndexOf returns -1 for a type that is not in the list, so only the listed
                // types enter this block.
                if (Array.IndexOf(new byte[] { 3, 15, 23, 17, 12, 4, 16, 24, 21, 7, 13, 22, 6, 14, 5, 8, 9 }, EmbDevT) >= 0)
                {
                    // Row 3's current value is saved to brightnessSettings for this event row
                    // unless it is N_tiny, so a real pattern survives while N_none forces N_tiny.
                    // Example: row 3 shows N_boss and the user picks N_none, so N_boss is stored
                    // and row 3 becomes N_tiny; a later colour choice finds N_tiny, skips the
                    // save, and shows the stored N_boss again.
                    if (!dataGridConfigure.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_tiny)))
                    {
                        brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    }
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_none)))
                    {
                        dataGridConfigure.Rows[3].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_tiny);
                    }
                    else if (brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_tiny)))
                    {
                        // When the stored value is itself N_tiny there is no earlier pattern to
                        // bring back, so N_boss is shown instead.
                        dataGridConfigure.Rows[3].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_boss);
                    }
                    else
                    {
                        // Brings back the pattern remembered for this event row, either the one
                        // saved just above or the one written by ioBoxSelectWarningType.
                        dataGridConfigure.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index];
                    }
                }
                // N_none also forces the duration to N_always. Otherwise the duration stored for
                // this event row in flashSpeedSettings is shown again.
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_none)))
                {
                    dataGridConfigure.Rows[2].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_always);
                }
                else
                {
                    // ioSelectMaxQuality fills flashSpeedSettings for each event row, so the last
                    // duration picked there reappears here.
                    dataGridConfigure.Rows[2].Cells[1].Value = flashSpeedSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index];
                }
                // row indexes statusNames to test whether the event being edited is the live one.
                int row = dataGridMenu.CurrentRow.Index;
                // The connected light previews the change only when the event of the current row
                // equals currentStatus.
                if (currentStatus.Equals(statusNames[row]))
                {
                    // lightColor is set before UpdateLight is called, so the refresh uses the
                    // value now in row 1, which equals Selected.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = dataGridConfigure.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }
                // Rows 0 to 6 of dataGridMenu select the incomingCall, onCall, incomingChat,
                // onChat, available, unavailable and busy arrays in that order, and any other row
                // index updates none of them. Index 1 takes the colour, 2 the duration and 3 the
                // pattern. Rows 2 and 3 are read after the adjustments above, so forced values are
                // stored as well.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][1] = Selected;
                    incomingCallSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][1] = Selected;
                    onCallSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][1] = Selected;
                    incomingChatSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    incomingChatSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][1] = Selected;
                    onChatSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    onChatSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][1] = Selected;
                    availableSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][1] = Selected;
                    unavailableSettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    unavailableSettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][1] = Selected;
                    busySettings[selectedDeviceIndex][3] = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][2] = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                }
                // Without this flag the handler does not call SaveCustomLightSettings, and the
                // edits exist only in the arrays and the grid.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
            }
            catch (Exception exe)
            {
                // Steps that ran before the exception are not undone, so the grid and the arrays
                // may be only partly updated when this line runs.
                Console.WriteLine(exe.Message);
            }
        }
        /// <summary>
        /// Handles a choice in cbPresence as the duration. It shows the choice in row 2, remembers
        /// it in flashSpeedSettings for the event row (ioSelectMinQuality reads it back from
        /// there), stores it at index 2 of the per-event array, and saves. After that it drives the
        /// light's flashing, but only when the edited event is live.
        /// </summary>
        private void ioSelectMaxQuality(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // An empty selection makes SelectedItem.ToString throw, and the empty catch at the
                // end leaves the handler with nothing changed.
                string Selected = cbPresence.SelectedItem.ToString();
                recentCell = dataGridMenu.CurrentCell;
                dataGridConfigure.Rows[2].Cells[1].Value = Selected;
                // This per-row copy is kept apart from the per-event arrays, so N_none in
                // ioSelectMinQuality can overwrite row 2 without losing the duration picked here.
                flashSpeedSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index] = Selected;
                // The same row-to-array mapping as in ioSelectMinQuality is used here, but only
                // index 2 is written.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][2] = Selected;
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][2] = Selected;
                }
                // Unlike ioSelectMinQuality, the save here happens before any device call, so the
                // stored settings do not depend on the device calls below succeeding.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
                int row = dataGridMenu.CurrentRow.Index;
                // Row 2 was set to Selected above, so duration equals the chosen value.
                string duration = dataGridConfigure.Rows[2].Cells[1].Value.ToString();
                // flashSetting is updated whether or not the edited event is live; only the calls
                // inside the next block depend on currentStatus.
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = duration;
                if (currentStatus.Equals(statusNames[row]))
                {
                    byte EmbDevT = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    // The listed device types are driven through StopLightFlash, StartLightFlash
                    // and SelectLightFlashSpeed. Types 1 and 2 are handled further down, and any
                    // other type receives only the flashSetting value above.
                    if (Array.IndexOf(new byte[] { 3, 15, 23, 17, 12, 4, 16, 24, 21, 7, 13, 22, 6, 14, 5, 8, 9 }, EmbDevT) >= 0)
                    {
                        // N_always stops the flashing, refreshes the light and returns before any
                        // speed is chosen.
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_always)))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                            return;
                        }
                        // When the live status is qSlo, the handler returns without any further
                        // call to the light for this change.
                        if (currentStatus.Equals(alredCallsAiwitem.qSlo))
                        {
                            return;
                        }
                        // UpdateLight and StartLightFlash run first and the speed call comes last.
                        // Example: the duration N_20second gives UpdateLight, StartLightFlash and
                        // then SelectLightFlashSpeed(2).
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
                        // Duration maps to the SelectLightFlashSpeed argument: N_6second gives 1, N_20second
                        // gives 2 and N_40second gives 3. Any other duration stops after UpdateLight
                        // and StartLightFlash.
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_6second)))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(1);
                            return;
                        }
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_20second)))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(2);
                            return;
                        }
                        if (!duration.Equals(Localization.GetLocalizedString(EmLocalization.N_40second)))
                        {
                            return;
                        }
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(3);
                        return;
                    }
                    // Types 1 and 2 use the blink flag (lightOff) instead of the timed calls. The qSlo
                    // event gets no call on this path either.
                    if (EmbDevT == 1 || EmbDevT == 2)
                    {
                        // N_always sets lightOff and then waits in WaitForBlinkThread, so
                        // UpdateLight is called only after that wait returns.
                        if (duration.Equals(Localization.GetLocalizedString(EmLocalization.N_always)))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                            return;
                        }
                        // Any other duration clears lightOff and calls Blink(false, N_white),
                        // unless the live status is qSlo, in which case nothing is sent.
                        if (!currentStatus.Equals(alredCallsAiwitem.qSlo))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, EmLocalization.N_white);
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles a choice in cbPresencesound as the pattern for row 3 and stores it at index 3 of
        /// the per-event array. When the event is live, it copies the value to soundSetting and
        /// calls SetLightDim for N_boss or ClearLightDim for N_mini; any other value changes only
        /// soundSetting. Unlike ioSelectMinQuality and ioSelectMaxQuality, this path has no device
        /// type check.
        /// </summary>
        private void ioBoxSelectWarningType(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string Selected = cbPresencesound.SelectedItem.ToString();
                recentCell = dataGridMenu.CurrentCell;
                // The chosen pattern is shown in row 3 and remembered in brightnessSettings for this event row. The
                // flash handler restores it from there.
                dataGridConfigure.Rows[3].Cells[1].Value = Selected;
                brightnessSettings[selectedDeviceIndex][dataGridMenu.CurrentRow.Index] = Selected;
                // The same row-to-array mapping as in the other handlers is used here, but only
                // index 3 is written.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][3] = Selected;
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][3] = Selected;
                }
                // As in ioSelectMaxQuality, the save comes before any device call.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
                int row = dataGridMenu.CurrentRow.Index;
                if (currentStatus.Equals(statusNames[row]))
                {
                    // Row 3 was set to Selected above, so helpType equals the chosen value.
                    string helpType = dataGridConfigure.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = helpType;
                    if (helpType.Equals(Localization.GetLocalizedString(EmLocalization.N_boss)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                    }
                    else if (helpType.Equals(Localization.GetLocalizedString(EmLocalization.N_mini)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles a choice in cbHeadset for row 4. It keeps rows 5 and 6 consistent with the
        /// choice, plays a short sample on the device, and stores rows 4 to 6 at indices 4 to 6 of
        /// the per-event array. N_canada, N_quiet and N_long move together: choosing N_canada
        /// forces the other two, and choosing anything else undoes them.
        /// </summary>
        private void ioBoxSelectMajorType(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // The device type is read here because ChildInDeviceMain uses it to choose the
                // name table that maps the selection.
                byte EmbDevT = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string Selected = cbHeadset.SelectedItem.ToString();
                recentCell = dataGridMenu.CurrentCell;
                dataGridConfigure.Rows[4].Cells[1].Value = Selected;
                // N_canada forces row 5 to N_quiet and row 6 to N_long.
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_canada)))
                {
                    dataGridConfigure.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                    dataGridConfigure.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_long);
                }
                else
                {
                    // Any choice other than N_canada undoes that pairing: N_quiet in row 5 becomes
                    // N_default and N_long in row 6 becomes N_passive, and any other values in
                    // those rows are kept. Example: rows 5 and 6 hold N_quiet and N_long after an
                    // earlier N_canada, and a new choice leaves them as N_default and N_passive.
                    if (dataGridConfigure.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                    {
                        dataGridConfigure.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_default);
                    }
                    if (dataGridConfigure.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                    {
                        dataGridConfigure.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_passive);
                    }
                }
                // Sound commands are sent only when neither N_canada nor N_quiet is in effect.
                // Otherwise the music is stopped and the volume muted (SetVolumeMute).
                if (!Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_canada)) && !dataGridConfigure.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                {
                    // The selection and the volume are converted to their en-US form first, so the
                    // lookup in ChildInDeviceMain and the value passed to GetSettingValue do not
                    // depend on the UI language.
                    byte a = ChildInDeviceMain(EmbDevT, Localization.GetEnUsStringFromLocalizedString(Selected));
                    // b comes from GetSettingValue, fed the current volume from row 5.
                    byte b = GetSettingValue(Localization.GetEnUsStringFromLocalizedString(dataGridConfigure.Rows[5].Cells[1].Value.ToString()));
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(a);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(b);
                    // This waits 300 ms on the calling thread between SetMusicVolume and StopMusicPlay. The
                    // order SelectMusicToPlay, ClearVolumeMute, StartMusicPlay, SetMusicVolume, wait,
                    // StopMusicPlay is kept as it stands.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    // After the sample stops, sound is started again with repeat only when the
                    // edited event is live and row 6 is N_priority; otherwise the device stays
                    // stopped.
                    int curRow = dataGridMenu.CurrentRow.Index;
                    if (currentStatus.Equals(statusNames[curRow]) && dataGridConfigure.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // The mute path runs when N_canada was chosen or when row 5 still reads
                    // N_quiet.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }
                // Index 4 takes the choice, and indices 5 and 6 take the rows as adjusted above,
                // so any forced values are stored together with it.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][4] = Selected;
                    incomingCallSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][4] = Selected;
                    onCallSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][4] = Selected;
                    incomingChatSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    incomingChatSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][4] = Selected;
                    onChatSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    onChatSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][4] = Selected;
                    availableSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][4] = Selected;
                    unavailableSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    unavailableSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][4] = Selected;
                    busySettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a choice in cbPhone as the volume for row 5. When row 4 is not N_canada and the
        /// new value is not N_quiet, it plays the row 4 selection at the new volume as a 300 ms
        /// sample. Otherwise it mutes the device, and N_quiet also forces rows 4 and 6 to N_canada
        /// and N_long. It stores row 5 at index 5 and rows 4 and 6 at indices 4 and 6.
        /// </summary>
        private void ioBoxSelectMajorSubType(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                byte EmbDevT = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string Selected = cbPhone.SelectedItem.ToString();
                recentCell = dataGridMenu.CurrentCell;
                // Row 5 is written before the test below, and the test reads row 4 from the grid,
                // so the current mode decides whether a sample is played.
                dataGridConfigure.Rows[5].Cells[1].Value = Selected;
                if (!dataGridConfigure.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_canada)) && !Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                {
                    // Here the mode comes from row 4 and the volume from the new choice, the
                    // reverse of ioBoxSelectMajorType, with the same call order and the same 300
                    // ms wait.
                    byte a = ChildInDeviceMain(EmbDevT, Localization.GetEnUsStringFromLocalizedString(dataGridConfigure.Rows[4].Cells[1].Value.ToString()));
                    byte b = GetSettingValue(Localization.GetEnUsStringFromLocalizedString(Selected));
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(a);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(b);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    int row = dataGridMenu.CurrentRow.Index;
                    if (currentStatus.Equals(statusNames[row]) && dataGridConfigure.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // Only N_quiet rewrites rows 4 and 6. If row 4 is already N_canada and another
                    // volume is picked, the rows keep their values and the device is still muted.
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_quiet)))
                    {
                        dataGridConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                        dataGridConfigure.Rows[6].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_long);
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }
                // Index 5 takes the choice, and indices 4 and 6 take the rows as they stand after
                // the rewrite above.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][5] = Selected;
                    incomingCallSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][5] = Selected;
                    onCallSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][5] = Selected;
                    incomingChatSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    incomingChatSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][5] = Selected;
                    onChatSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    onChatSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][5] = Selected;
                    availableSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][5] = Selected;
                    unavailableSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    unavailableSettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][5] = Selected;
                    busySettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][6] = dataGridConfigure.Rows[6].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a choice in cbVoiceMsg for row 6. N_long forces row 4 to N_canada and row 5 to
        /// N_quiet, the same pairing that ioBoxSelectMajorType enforces from the row 4 side, and
        /// other choices leave those rows alone. All three rows are stored before any device call,
        /// and the device's repeat state is changed only for a live event.
        /// </summary>
        private void ioBoxSelectCriticalType(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string Selected = cbVoiceMsg.SelectedItem.ToString();
                recentCell = dataGridMenu.CurrentCell;
                dataGridConfigure.Rows[6].Cells[1].Value = Selected;
                if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                {
                    dataGridConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                    dataGridConfigure.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                }
                // Indices 4 and 5 are read after the N_long rewrite, so the forced values are
                // stored together with index 6.
                if (recentCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 2)
                {
                    incomingChatSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    incomingChatSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    incomingChatSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 3)
                {
                    onChatSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    onChatSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    onChatSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 4)
                {
                    availableSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 5)
                {
                    unavailableSettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    unavailableSettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    unavailableSettings[selectedDeviceIndex][6] = Selected;
                }
                else if (recentCell.RowIndex == 6)
                {
                    busySettings[selectedDeviceIndex][4] = dataGridConfigure.Rows[4].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][5] = dataGridConfigure.Rows[5].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][6] = Selected;
                }
                // Unlike the two sound handlers above, this handler plays no sample; it changes
                // only the repeat state and the presence status.
                int row = dataGridMenu.CurrentRow.Index;
                if (currentStatus.Equals(statusNames[row]))
                {
                    // N_passive clears repeat and N_priority sets it. N_long also clears repeat,
                    // stops play and mutes. Any other value leaves the repeat state unchanged.
                    if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_passive)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                    }
                    else if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_priority)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                    else if (Selected.Equals(Localization.GetLocalizedString(EmLocalization.N_long)))
                    {
                        dataGridConfigure.Rows[4].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_canada);
                        dataGridConfigure.Rows[5].Cells[1].Value = Localization.GetLocalizedString(EmLocalization.N_quiet);
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }
                    // For a live event, SetPresenceStatus is called with currentStatus after the
                    // branch above, whatever value was chosen.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPresenceStatus(currentStatus);
                }
                // Here the save comes last, after the device calls, so an exception in those calls
                // skips it.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveCustomLightSettings();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region notSel
        /// <summary>
        /// Maps an en-US mode name to a number from 1 to 14, which both sound handlers here pass to
        /// SelectMusicToPlay. Device types 6 and 14 compare the name with the t62CheckT constants,
        /// and every other type compares it with the CstaSceinBlock constants. Example: deviceType
        /// 14 with t62CheckT.S_MEETING03 returns 3, while the same name with any other type returns
        /// the number of the CstaSceinBlock case it equals, or 1.
        /// </summary>
        internal byte ChildInDeviceMain(byte deviceType, string ledMode)
        {
            // blockCri starts at 1, so a name that matches no case in the chosen table returns 1,
            // the same number as the first entry.
            byte blockCri = 1;
            // Only these two device types use the t62CheckT table.
            if (deviceType == 6 || deviceType == 14)
            {
                switch (ledMode)
                {
                    case t62CheckT.S_MEETING01:
                        blockCri = 1;
                        break;
                    case t62CheckT.S_MEETING02:
                        blockCri = 2;
                        break;
                    case t62CheckT.S_MEETING03:
                        blockCri = 3;
                        break;
                    case t62CheckT.S_MEETING04:
                        blockCri = 4;
                        break;
                    case t62CheckT.S_MEETING05:
                        blockCri = 5;
                        break;
                    case t62CheckT.S_MEETING06:
                        blockCri = 6;
                        break;
                    case t62CheckT.S_MEETING07:
                        blockCri = 7;
                        break;
                    case t62CheckT.S_MEETING08:
                        blockCri = 8;
                        break;
                    case t62CheckT.S_MEETING09:
                        blockCri = 9;
                        break;
                    case t62CheckT.S_MEETING10:
                        blockCri = 10;
                        break;
                    case t62CheckT.S_MEETING11:
                        blockCri = 11;
                        break;
                    case t62CheckT.S_MEETING12:
                        blockCri = 12;
                        break;
                    case t62CheckT.S_MEETING13:
                        blockCri = 13;
                        break;
                    case t62CheckT.S_MEETING14:
                        blockCri = 14;
                        break;
                }
            }
            else
            {
                // Every device type other than 6 and 14 takes this table, including types that
                // appear in neither list used by the handlers above.
                switch (ledMode)
                {
                    case CstaSceinBlock.S_MODE01:
                        blockCri = 1;
                        break;
                    case CstaSceinBlock.S_DIFFUSION:
                        blockCri = 2;
                        break;
                    case CstaSceinBlock.NATURE_MOVEMENT:
                        blockCri = 3;
                        break;
                    case CstaSceinBlock.S_WILD_WOODS:
                        blockCri = 4;
                        break;
                    case CstaSceinBlock.S_OVER_SEA:
                        blockCri = 5;
                        break;
                    case CstaSceinBlock.S_SPOT_ONE:
                        blockCri = 6;
                        break;
                    case CstaSceinBlock.S_SPOT_TWO:
                        blockCri = 7;
                        break;
                    case CstaSceinBlock.S_SPOT_THREE:
                        blockCri = 8;
                        break;
                    case CstaSceinBlock.S_MODE09:
                        blockCri = 9;
                        break;
                    case CstaSceinBlock.S_MODE10:
                        blockCri = 10;
                        break;
                    case CstaSceinBlock.S_MODE11:
                        blockCri = 11;
                        break;
                    case CstaSceinBlock.S_MODE12:
                        blockCri = 12;
                        break;
                    case CstaSceinBlock.S_MODE13:
                        blockCri = 13;
                        break;
                    case CstaSceinBlock.S_MODE14:
                        blockCri = 14;
                        break;
                }
            }

            // The result is always between 1 and 14, because the starting value and every case
            // assign a number in that range.
            return blockCri;
        }
        #endregion
    }
}
