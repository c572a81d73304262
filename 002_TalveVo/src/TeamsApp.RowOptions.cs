/*
 * Handles edits to one status rule. Each of the six handlers reads its combo box, writes the
 * choice into a fixed row of ruleGridView, and copies it into the per-device, per-status settings
 * array picked by the row selected in statusGridView. Rule-grid row numbers double as element
 * numbers in those arrays: color (row 1) goes to element 1, flash to 2, dim to 3, music to 4,
 * volume to 5 and repeat to 6. selectedIndex picks the device in aoLorrenexDevices, aoDevInfo and
 * every settings array, and each handler refreshes the shared currentCell field first. Hardware is
 * touched only when the edited status matches sCurrentActivityStatus, and SaveSettings runs only
 * while bTeamsConfigurationEnabled is set.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Net.Sockets;

namespace TalveVo
{
    public partial class TeamsApp
    {
        /// <summary>
        /// Applies a new light color to the rule grid and then derives the flash and dim cells from
        /// it. For the device types listed below, the dim value is parked in brightnessLevels while
        /// the a.eg.뻽뽃() color is chosen and is restored afterwards. Errors are written to the
        /// console and the rest of the handler is skipped.
        /// </summary>
        private void OnColorSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative selectedIndex means no device is chosen, and every array lookup below
                // is indexed by it, so the handler must stop first.
                if(selectedIndex < 0)
                    return;
                
                // A null SelectedItem throws here, and the catch below ends the handler before
                // anything is changed.
                var selectedColor = comboBox2.SelectedItem.ToString();
                // currentCell is captured once here, and its RowIndex decides below which status
                // array receives the values.
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[1].Cells[1].Value = selectedColor;
                // byDeviceType decides whether the dim cell is managed at all; devices outside
                // this list keep whatever dim cell they already had.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType;
                if ((deviceType is 3) || (deviceType is 15) || (deviceType is 23) || (deviceType is 17) || (deviceType is 12) || (deviceType is 4) || (deviceType is 16) || (deviceType is 24) || (deviceType is 21) || (deviceType is 7) || (deviceType is 13) || (deviceType is 22) || (deviceType is 6) || (deviceType is 14) || (deviceType is 5) || (deviceType is 8) || (deviceType is 9))
                {
                    // Example: the dim cell holds some level X. Choosing the a.eg.뻽뽃() color
                    // stores X in brightnessLevels, and the next line replaces the cell with the
                    // a.eg.뻽뻥() text. On a later color change the cell holds that text, so nothing
                    // is stored, and X is written back from brightnessLevels.
                    if (!ruleGridView.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index] = ruleGridView.Rows[3].Cells[1].Value.ToString();
                    }
                    // When the stored brightness is itself the a.eg.뻽뻥() text there is no real
                    // level to restore, so the a.eg.뻽뼡() text is used instead.
                    if (selectedColor.Equals(Localization.GetLocalizedString(a.eg.뻽뽃()))) ruleGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());

                    else if (brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥()))) ruleGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());

                    else ruleGridView.Rows[3].Cells[1].Value = brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index];
                }
                // Unlike the dim logic, this applies to every device type. The flash cell is
                // forced to the a.eg.뻽뼏() text for the a.eg.뻽뽃() color. Otherwise it is refilled
                // from flashSpeeds, which only OnFlashSelectionChanged writes.
                if (selectedColor.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    ruleGridView.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                } else ruleGridView.Rows[2].Cells[1].Value = flashSpeeds[selectedIndex][statusGridView.CurrentRow.Index];
                int rowIndex = statusGridView.CurrentRow.Index;
                // The device is only changed when the edited status equals sCurrentActivityStatus. Other statuses are
                // stored and take effect later.
                if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[rowIndex]))
                {
                    // Only the color is pushed to the device here. The flash and dim cells just
                    // recomputed are not sent, so the device keeps its current flash and dim state
                    // until those handlers run.
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].lightColor = ruleGridView.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].UpdateLight();
                }
                // All handlers map status rows to arrays this way: 0 incomingCall, 1 missedCall, 2
                // incomingIM, 3 missedIM, 4 onCall, 5 available, 6 away, 7 busy and 8 dnd. A row
                // index outside 0 to 8 stores nothing, yet SaveSettings still runs.
                if (currentCell.RowIndex is 4)
                {
                    // Elements 1, 3 and 2 take color, dim and flash. Dim and flash are read back
                    // from the grid so the derived values are stored together with the color.
                    onCallSettings[selectedIndex][1] = selectedColor; onCallSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); onCallSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][1] = selectedColor; incomingCallSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); incomingCallSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][1] = selectedColor; missedCallSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); missedCallSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][1] = selectedColor; incomingIMSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); incomingIMSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][1] = selectedColor; missedIMSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); missedIMSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][1] = selectedColor; availableSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); availableSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][1] = selectedColor; awaySettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); awaySettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][1] = selectedColor; busySettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); busySettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][1] = selectedColor; dndSettings[selectedIndex][3] = ruleGridView.Rows[3].Cells[1].Value.ToString(); dndSettings[selectedIndex][2] = ruleGridView.Rows[2].Cells[1].Value.ToString();
                }

                // This runs only after the per-status arrays are updated, so SaveSettings sees the new
                // values. It is skipped when the flag is false.
                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();
            } catch (Exception ex)
            {
                // Only the message is logged. Assignments made before the failure stay in place,
                // and SaveSettings is not reached.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Stores a new flash setting for the selected status and, if that status is active, drives
        /// the device's flash by device type. It also records the choice in flashSpeeds, which the
        /// color handler reads to restore the flash cell. Exceptions are discarded without logging.
        /// </summary>
        private void OnFlashSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(selectedIndex < 0)
                    return;
                
                var selectedFlash = comboBox3.SelectedItem.ToString();
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[2].Cells[1].Value = selectedFlash;
                // flashSpeeds is the store the color handler restores from, so it is written in
                // addition to the status arrays below.
                flashSpeeds[selectedIndex][statusGridView.CurrentRow.Index] = selectedFlash;
                if (currentCell.RowIndex is 4)
                {
                    onCallSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][2] = selectedFlash;
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][2] = selectedFlash;
                }
                // Here the save runs before any device call, so the new setting persists even if a
                // device call below throws.
                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();

                int index = statusGridView.CurrentRow.Index;
                // turnOn is read back from the grid cell set above, so it equals selectedFlash.
                string turnOn = ruleGridView.Rows[2].Cells[1].Value.ToString();
                // flashSetting is assigned for every status row before the active-status check,
                // not only for the active one.
                mainConfigureForm.aoLorrenexDevices[selectedIndex].flashSetting = turnOn;
                if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]))
                {
                    byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType;
                    // This is the same device type list as in OnColorSelectionChanged. These types
                    // use StartLightFlash with a numeric speed, types 1 and 2 use the Blink path
                    // below, and any other type gets no flash call.
                    if ((deviceType is 3) || (deviceType is 15) || (deviceType is 23) || (deviceType is 17) || (deviceType is 12) || (deviceType is 4) || (deviceType is 16) || (deviceType is 24) || (deviceType is 21) || (deviceType is 7) || (deviceType is 13) || (deviceType is 22) || (deviceType is 6) || (deviceType is 14) || (deviceType is 5) || (deviceType is 8) || (deviceType is 9))
                    {
                        // The flash text compared here calls StopLightFlash and then UpdateLight. Every other text goes
                        // through UpdateLight and StartLightFlash before a pattern is applied.
                        if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].StopLightFlash();
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].UpdateLight();
                        }
                        else if (sCurrentActivityStatus.Equals(a.eg.뻽뼱()))
                        {
                            //nothing happens here
                        }
                        else
                        {
                            // UpdateLight runs before StartLightFlash, so the color is applied
                            // before flashing begins.
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].UpdateLight();
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].StartLightFlash();
                            // Four flash texts map to speeds 1 to 4. A text matching none of them
                            // leaves flashing started with no speed selected here.
                            if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectLightFlashSpeed(1);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectLightFlashSpeed(2);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectLightFlashSpeed(3);
                            }
                            else if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뼆뼿())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectLightFlashSpeed(4);
                            }
                        }
                    }
                    else if ((deviceType is 1) || (deviceType is 2))
                    {
                        // For types 1 and 2, the a.eg.뻽뼏() flash text turns flashing off through
                        // the blink-thread path instead of StopLightFlash.
                        if (turnOn.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            // lightOff is set before WaitForBlinkThread is called, and UpdateLight
                            // runs only after that wait returns.
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].UpdateLight();
                        }
                        else if (!sCurrentActivityStatus.Equals(a.eg.뻽뼱()))
                        {
                            // lightOff is cleared before Blink is called. When the status equals
                            // a.eg.뻽뼱(), both steps are skipped.
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].lightOff = false;
                            mainConfigureForm.aoLorrenexDevices[selectedIndex].Blink(false, a.eg.뻽뻷());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores a new dim setting in brightnessLevels and the status array, saves it, and for the
        /// active status turns dimming on or off on the device. Only two dim texts trigger a device
        /// call. Exceptions are discarded.
        /// </summary>
        private void OnDimSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(selectedIndex < 0)
                    return;
                
                // A null SelectedItem throws here and ends the handler through the catch below.
                var selectedDim = comboBox4.SelectedItem.ToString();
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[3].Cells[1].Value = selectedDim;
                // brightnessLevels is the store the color handler restores the dim cell from.
                brightnessLevels[selectedIndex][statusGridView.CurrentRow.Index] = selectedDim;
                if (currentCell.RowIndex is 4)
                {
                    onCallSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][3] = selectedDim;
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][3] = selectedDim;
                }
                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();
                int index = statusGridView.CurrentRow.Index;
                // Device dim state changes only for the active status; other statuses keep just
                // their stored text.
                if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]))
                {
                    string dimValue = ruleGridView.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].soundSetting = dimValue;
                    // The a.eg.뻽뼡() text calls SetLightDim and the a.eg.뻽뽞() text calls
                    // ClearLightDim. Any other text leaves dimming as it is.
                    if (dimValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].SetLightDim();
                    }
                    else if (dimValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].ClearLightDim();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies a music choice and keeps the volume and repeat cells in step with it. It plays a
        /// short preview on the device and stores music, volume and repeat in elements 4 to 6 of
        /// the status array. Exceptions are discarded.
        /// </summary>
        private void OnMusicSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(selectedIndex < 0)
                    return;
                
                // deviceType is read because GetSoundIndex maps a sound name to an index per
                // device type.
                var deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType;
                var selectedMusic = comboBox5.SelectedItem.ToString();
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[4].Cells[1].Value = selectedMusic;
                // The a.eg.뻽뽠() music text pairs with the a.eg.뻽뻯() volume and a.eg.뻽뻺() repeat
                // texts, and picking it forces both. Picking any other music replaces those two
                // paired texts with the a.eg.뻽뼫() volume and a.eg.뻽뻳() repeat texts.
                if (selectedMusic.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    ruleGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    ruleGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    if (ruleGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))) ruleGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    if (ruleGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺()))) ruleGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                }
                // The preview runs only when neither the music cell nor the volume cell holds its
                // paired text. Otherwise the device is stopped and muted.
                if (!selectedMusic.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && (!ruleGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))))
                {
                    // Both lookups take the en-US form of the displayed text, so the index and
                    // level do not depend on the UI language.
                    byte musicId = GetSoundIndex(deviceType, Localization.GetEnUsStringFromLocalizedString(selectedMusic));
                    byte volumeLevel = GetLevel(Localization.GetEnUsStringFromLocalizedString(ruleGridView.Rows[5].Cells[1].Value.ToString()));
                    // The track is selected, the device unmuted, playback started and only then
                    // the volume set. StopMusicPlay after the pause ends the preview.
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectMusicToPlay(musicId);
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SetMusicVolume(volumeLevel);
                    // This Sleep blocks the UI thread for 500 ms. It lets the preview play before
                    // StopMusicPlay is called. Each music or volume change therefore freezes the form for half
                    // a second.
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
                    int index = statusGridView.CurrentRow.Index;
                    // After the preview, the sound restarts and loops only when the edited status
                    // is active and the repeat cell holds the a.eg.뻽뽜() text.
                    if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]) && ruleGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // Stop and mute run whenever no sound is chosen, whether or not the edited
                    // status is active.
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SetVolumeMute();
                }
                // All three cells are stored because the block above may have rewritten the volume
                // and repeat cells.
                if (currentCell.RowIndex is 4)
                {
                    onCallSettings[selectedIndex][4] = selectedMusic; onCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); onCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][4] = selectedMusic; incomingCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); incomingCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][4] = selectedMusic; missedCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); missedCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][4] = selectedMusic; incomingIMSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); incomingIMSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][4] = selectedMusic; missedIMSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); missedIMSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][4] = selectedMusic; availableSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); availableSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][4] = selectedMusic; awaySettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); awaySettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][4] = selectedMusic; busySettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); busySettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][4] = selectedMusic; dndSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); dndSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a volume change. It previews the current music at the new level, or, when the
        /// a.eg.뻽뻯() volume is chosen, forces the music and repeat cells to their paired texts and
        /// silences the device. Elements 4 to 6 of the status array are stored afterwards, and
        /// exceptions are discarded.
        /// </summary>
        private void OnVolumeSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(selectedIndex < 0)
                    return;
                
                var deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedIndex].byDeviceType;
                var selectedVolume = comboBox6.SelectedItem.ToString();
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[5].Cells[1].Value = selectedVolume;
                // A preview needs both conditions: the music cell must not hold the a.eg.뻽뽠()
                // text, and the new volume must not be the a.eg.뻽뻯() text.
                if (!ruleGridView.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && (!selectedVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뻯()))))
                {
                    // The track comes from the grid cell, not from comboBox5, so the preview uses
                    // whatever music the status already has.
                    byte musicId = GetSoundIndex(deviceType, Localization.GetEnUsStringFromLocalizedString(ruleGridView.Rows[4].Cells[1].Value.ToString()));
                    byte volumeLevel = GetLevel(Localization.GetEnUsStringFromLocalizedString(selectedVolume));
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SelectMusicToPlay(musicId);
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SetMusicVolume(volumeLevel);
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
                    int index = statusGridView.CurrentRow.Index;
                    if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]) && ruleGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // Only the a.eg.뻽뻯() volume forces the pairing. If the music cell alone holds
                    // the a.eg.뻽뽠() text, the cells stay as they are and the device is just
                    // stopped and muted.
                    if (selectedVolume.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        ruleGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    // This pause also runs on the silent path, so the UI thread blocks for 500 ms
                    // here too.
                    System.Threading.Thread.Sleep(500);
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SetVolumeMute();
                }
                if (currentCell.RowIndex is 4)
                {
                    // Element 5 is written from the combo box and elements 4 and 6 from the grid,
                    // which may have just been rewritten above.
                    onCallSettings[selectedIndex][5] = selectedVolume; onCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); onCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][5] = selectedVolume; incomingCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); incomingCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][5] = selectedVolume; missedCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); missedCallSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][5] = selectedVolume; incomingIMSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); incomingIMSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][5] = selectedVolume; missedIMSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); missedIMSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][5] = selectedVolume; availableSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); availableSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][5] = selectedVolume; awaySettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); awaySettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][5] = selectedVolume; busySettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); busySettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][5] = selectedVolume; dndSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); dndSettings[selectedIndex][6] = ruleGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a repeat change. The a.eg.뻽뻺() repeat text forces the music and volume cells to
        /// their paired texts, then all three are stored, and for the active status the device's
        /// repeat flag or playback is updated. Exceptions are discarded.
        /// </summary>
        private void OnRepeatSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if(selectedIndex < 0)
                    return;
                
                // A null SelectedItem throws here and ends the handler through the catch below.
                var selectedRepeat = comboBox7.SelectedItem.ToString();
                currentCell = statusGridView.CurrentCell;
                ruleGridView.Rows[6].Cells[1].Value = selectedRepeat;
                // The pairing is applied before storing, so the status array also receives the
                // forced music and volume texts.
                if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    ruleGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                if (currentCell.RowIndex is 4)
                {
                    onCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); onCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); onCallSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 0)
                {
                    incomingCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); incomingCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); incomingCallSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 1)
                {
                    missedCallSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); missedCallSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); missedCallSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 2)
                {
                    incomingIMSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); incomingIMSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); incomingIMSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 3)
                {
                    missedIMSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); missedIMSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); missedIMSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 5)
                {
                    availableSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); availableSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); availableSettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 6)
                {
                    awaySettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); awaySettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); awaySettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 7)
                {
                    busySettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); busySettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); busySettings[selectedIndex][6] = selectedRepeat;
                }
                else if (currentCell.RowIndex is 8)
                {
                    dndSettings[selectedIndex][4] = ruleGridView.Rows[4].Cells[1].Value.ToString(); dndSettings[selectedIndex][5] = ruleGridView.Rows[5].Cells[1].Value.ToString(); dndSettings[selectedIndex][6] = selectedRepeat;
                }

                // Unlike the flash and dim handlers, this one updates the device before
                // SaveSettings runs.
                int index = statusGridView.CurrentRow.Index;
                if (sCurrentActivityStatus.Equals(Presence_fully_available_teams[index]))
                {
                    // The a.eg.뻽뻳() text clears repeat and the a.eg.뻽뽜() text sets it. Neither
                    // starts nor stops playback.
                    if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].ClearMusicRepeat();
                    }
                    else if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].SetMusicRepeat();
                    }
                    else if (selectedRepeat.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        // These two cells already hold these texts from the pairing above. The
                        // device then has repeat cleared, waits 500 ms on the UI thread, and is
                        // stopped and muted.
                        ruleGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        ruleGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].ClearMusicRepeat();
                        System.Threading.Thread.Sleep(500);
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedIndex].SetVolumeMute();
                    }
                    // SetTeamsStatus is called with sCurrentActivityStatus after any repeat branch, including when none of the
                    // three texts match, whenever the edited status is active.
                    mainConfigureForm.aoLorrenexDevices[selectedIndex].SetTeamsStatus(sCurrentActivityStatus);
                }
                // The save runs after the device calls and SetTeamsStatus, so a device exception
                // skips it.
                if (mainConfigureForm.bTeamsConfigurationEnabled) SaveSettings();
            }
            catch (Exception)
            {
            }
        }
    }
}
