/*
 * Handles the combo-box choices in RingCentralSettingsGrid for the chosen device and the current
 * RingCentralStatusGrid row. Each choice is copied into the per-row stores Device_ComboBoxString,
 * OnCallComboBox, AvailableComboBox, BusyComboBox and DNDComboBox, which are indexed by device and
 * then by settings-grid row, so store slot 3 holds the value of settings row 3, slot 4 the value
 * of row 4, and so on. When 뼬뼭 equals the 뼬뼞 entry for the current row, the choice is also sent to
 * the device at once. When bRingCentralConfigurationEnabled is set, SaveAllSettingsNow persists
 * the change. InitializeGrids builds both grids before any of this, and the Enable methods write
 * slot 0 and call EnableActivityGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using RingCentral;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Compression;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Copies the light mode chosen in 뼬뼾 into settings cell [1,3], into brightnessSettings and
        /// into slot 3 of the store for the current status row. It then saves, and for a matching
        /// row it sets soundSetting and may dim or undim the device light.
        /// </summary>
        private void OnLightModeSelected(Object sender, EventArgs args)
        {
            // Any exception is caught and discarded, so a failure partway leaves the earlier
            // writes in place and the handler just returns; the other handlers work the same way.
            try
            {
                // A negative selectedDeviceIndex means no device is chosen; every per-device array is indexed by
                // it, so the handler stops here.
                if (selectedDeviceIndex < 0)
                    return;
                // If 뼬뼾 has no selected item, ToString throws here and the catch ends the handler
                // before anything is written.
                var selected = 뼬뼾.SelectedItem.ToString();
                // 뼬뻾 holds the current status cell, and its RowIndex decides below which of the
                // five stores receives the value.
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                // The settings grid indexer is [column, row]: column 0 holds the labels set in
                // InitializeGrids and column 1 the values, so [1,3] is the value cell of row 3.
                RingCentralSettingsGrid[1, 3].Value = selected;
                // brightnessSettings is keyed by device and row, and is updated alongside the per-row store below.
                brightnessSettings[selectedDeviceIndex][RingCentralStatusGrid.CurrentRow.Index] = selected;
                 // Status rows 0 to 4 map in order to Device_ComboBoxString, OnCallComboBox,
                 // AvailableComboBox, BusyComboBox and DNDComboBox. For example, a current cell in
                 // row 3 writes BusyComboBox[device][3], and any other row index writes no store.
                 if (뼬뻾.RowIndex == 0)
                    Device_ComboBoxString[selectedDeviceIndex][3] = selected;
                else if (뼬뻾.RowIndex == 1)
                    OnCallComboBox[selectedDeviceIndex][3] = selected;
                else if (뼬뻾.RowIndex == 2)
                    AvailableComboBox[selectedDeviceIndex][3] = selected;
                else if (뼬뻾.RowIndex == 3)
                    BusyComboBox[selectedDeviceIndex][3] = selected;
                else if (뼬뻾.RowIndex == 4)
                    DNDComboBox[selectedDeviceIndex][3] = selected;
                // When bRingCentralConfigurationEnabled is set, 뻿 runs after each change; every selection handler keeps this
                // same order: update grid, update store, then call 뻿.
                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    // Saving happens after the store write, so the saved data already includes
                    // this selection. In this handler it also happens before the device is
                    // touched.
                    SaveAllSettingsNow();
                }
                // CurrentRow.Index names the same row as 뼬뻾.RowIndex while a current cell is set.
                // It picks the 뼬뼞 entry that 뼬뼭 is compared with.
                var rowIndex = RingCentralStatusGrid.CurrentRow.Index;
                // Only when 뼬뼭 equals the 뼬뼞 entry for the current row is the device driven.
                // Otherwise the choice stays in the grid and the stores.
                if (뼬뼭.Equals(뼬뼞[rowIndex]))
                {
                    // Reads the value back from the cell written above, so it equals selected
                    // unless that cell was changed in between.
                    var lightMode = RingCentralSettingsGrid[1, 3].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = lightMode;
                    // Only two light modes trigger an immediate device call; any other value is
                    // just stored in soundSetting.
                    if (lightMode.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                    else if (lightMode.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Writes the tune chosen in 뼬뼆 to settings cell [1,4] and adjusts the volume and play-mode
        /// cells to match. Unless the tune is 뻽뽠, it plays a 300 ms preview on the device. It then
        /// copies rows 4 to 6 into the store for the current status row and saves.
        /// </summary>
        private void OnTuneSelected(Object sender, EventArgs args)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;
                // The device type is read first because GetTuneNumber uses it to pick one of its
                // two name tables.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                var selected = 뼬뼆.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                RingCentralSettingsGrid[1, 4].Value = selected;
                // Choosing 뻽뽠 forces volume to 뻽뻯 and play mode to 뻽뻺. OnVolumeSelected and
                // OnPlayModeSelected write the same three values together, so the tune, volume and
                // play-mode cells move as a set.
                if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    RingCentralSettingsGrid[1, 5].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    RingCentralSettingsGrid[1, 6].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    // Any other tune moves volume away from 뻽뻯 to 뻽뼫 (level 5 in GetVolumeLevel)
                    // and moves play mode from 뻽뻺 to 뻽뻳, so a chosen tune is not left beside those
                    // two values.
                    if (RingCentralSettingsGrid[1, 5].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                        RingCentralSettingsGrid[1, 5].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    if (RingCentralSettingsGrid[1, 6].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                        RingCentralSettingsGrid[1, 6].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                }
                if (!selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !RingCentralSettingsGrid[1, 5].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Displayed names are localized, but GetTuneNumber and GetVolumeLevel compare
                    // against plain a.eg strings, so both names are first turned back into en-US
                    // strings.
                    byte tuneNumber = GetTuneNumber(deviceType, Localization.GetEnUsStringFromLocalizedString(selected));
                    byte volumeLevel = GetVolumeLevel(Localization.GetEnUsStringFromLocalizedString(RingCentralSettingsGrid[1, 5].Value.ToString()));
                    // The preview runs in this order: select the tune, unmute, start playback, set
                    // the volume, wait, then stop.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(tuneNumber);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(volumeLevel);
                    // Sleep blocks the handler's thread, so the form stops responding for the 300
                    // ms preview.
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    var rowIndex = RingCentralStatusGrid.CurrentRow.Index;
                    // On a matching row with play mode 뻽뽜, playback is started again with repeat
                    // set after the preview stops.
                    if (뼬뼭.Equals(뼬뼞[rowIndex]))
                        if (RingCentralSettingsGrid[1, 6].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                }
                else
                {
                    // Reached when the tune is 뻽뽠, or when the volume cell still shows 뻽뻯.
                    // Playback is stopped and the device muted.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }
                // All three slots 4, 5 and 6 are stored, because this handler may have changed the
                // volume and play-mode cells as well as the tune.
                if (뼬뻾.RowIndex == 0)
                {
                    Device_ComboBoxString[selectedDeviceIndex][4] = selected;
                    Device_ComboBoxString[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    Device_ComboBoxString[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 1)
                {
                    OnCallComboBox[selectedDeviceIndex][4] = selected;
                    OnCallComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    OnCallComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 2)
                {
                    AvailableComboBox[selectedDeviceIndex][4] = selected;
                    AvailableComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    AvailableComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 3)
                {
                    BusyComboBox[selectedDeviceIndex][4] = selected;
                    BusyComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    BusyComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 4)
                {
                    DNDComboBox[selectedDeviceIndex][4] = selected;
                    DNDComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    DNDComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Does the same work as OnTuneSelected from the volume side. The chosen volume goes to
        /// [1,5], the tune is read from [1,4], and a preview plays only when the tune is not 뻽뽠 and
        /// the volume is not 뻽뻯.
        /// </summary>
        private void OnVolumeSelected(Object sender, EventArgs args)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;
                // deviceType is needed for GetTuneNumber when the current tune cell is turned into
                // a number for the preview.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                var selected = 뼬뽓.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                RingCentralSettingsGrid[1, 5].Value = selected;
                if (!RingCentralSettingsGrid[1, 4].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    byte tuneNumber = GetTuneNumber(deviceType, Localization.GetEnUsStringFromLocalizedString(RingCentralSettingsGrid[1, 4].Value.ToString()));
                    // For example, an en-US name equal to 뻽뼝 gives level 10, while a name matching
                    // none of the five known values gives 2.
                    byte volumeLevel = GetVolumeLevel(Localization.GetEnUsStringFromLocalizedString(selected));
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(tuneNumber);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(volumeLevel);
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    var rowIndex = RingCentralStatusGrid.CurrentRow.Index;
                    // As in OnTuneSelected, a matching row with play mode 뻽뽜 restarts playback
                    // with repeat after the 300 ms preview.
                    if (뼬뼭.Equals(뼬뼞[rowIndex]))
                        if (RingCentralSettingsGrid[1, 6].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                }
                else
                {
                    // Choosing 뻽뻯 forces the tune to 뻽뽠 and play mode to 뻽뻺. If the tune is 뻽뽠 but
                    // another volume is chosen, the cells stay as they are and only the device is
                    // stopped and muted.
                    if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        RingCentralSettingsGrid[1, 4].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        RingCentralSettingsGrid[1, 6].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }
                // Slot 5 gets the selection, and slots 4 and 6 are copied from the grid because
                // the branch above may have rewritten them.
                if (뼬뻾.RowIndex == 0)
                {
                    Device_ComboBoxString[selectedDeviceIndex][5] = selected;
                    Device_ComboBoxString[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    Device_ComboBoxString[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 1)
                {
                    OnCallComboBox[selectedDeviceIndex][5] = selected;
                    OnCallComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    OnCallComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 2)
                {
                    AvailableComboBox[selectedDeviceIndex][5] = selected;
                    AvailableComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    AvailableComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 3)
                {
                    BusyComboBox[selectedDeviceIndex][5] = selected;
                    BusyComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    BusyComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                else if (뼬뻾.RowIndex == 4)
                {
                    DNDComboBox[selectedDeviceIndex][5] = selected;
                    DNDComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    DNDComboBox[selectedDeviceIndex][6] = RingCentralSettingsGrid[1, 6].Value.ToString();
                }
                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Writes the play mode chosen in 뼬뻶 to [1,6], stores rows 4 to 6, and on a matching row
        /// applies the mode to the device and calls SetRingCentralStatus. Unlike the other
        /// handlers, the stores are written before the device is touched and the save comes last.
        /// </summary>
        private void OnPlayModeSelected(Object sender, EventArgs args)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;
                var selected = 뼬뻶.SelectedItem.ToString();
                뼬뻾 = RingCentralStatusGrid.CurrentCell;
                RingCentralSettingsGrid[1, 6].Value = selected;
                // 뻽뻺 forces the tune to 뻽뽠 and the volume to 뻽뻯, which is the reverse of how
                // OnTuneSelected and OnVolumeSelected force play mode to 뻽뻺.
                if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                {
                    RingCentralSettingsGrid[1, 4].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                    RingCentralSettingsGrid[1, 5].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                }
                if (뼬뻾.RowIndex == 0)
                {
                    Device_ComboBoxString[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    Device_ComboBoxString[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    Device_ComboBoxString[selectedDeviceIndex][6] = selected;
                }
                else if (뼬뻾.RowIndex == 1)
                {
                    OnCallComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    OnCallComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    OnCallComboBox[selectedDeviceIndex][6] = selected;
                }
                else if (뼬뻾.RowIndex == 2)
                {
                    AvailableComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    AvailableComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    AvailableComboBox[selectedDeviceIndex][6] = selected;
                }
                else if (뼬뻾.RowIndex == 3)
                {
                    BusyComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    BusyComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    BusyComboBox[selectedDeviceIndex][6] = selected;
                }
                else if (뼬뻾.RowIndex == 4)
                {
                    DNDComboBox[selectedDeviceIndex][4] = RingCentralSettingsGrid[1, 4].Value.ToString();
                    DNDComboBox[selectedDeviceIndex][5] = RingCentralSettingsGrid[1, 5].Value.ToString();
                    DNDComboBox[selectedDeviceIndex][6] = selected;
                }
                var rowIndex = RingCentralStatusGrid.CurrentRow.Index;
                // 뻽뻳 clears repeat, 뻽뽜 sets repeat, and 뻽뻺 stops and mutes.
                // SetRingCentralStatus(뼬뼭) is called for every mode, including one that matches
                // none of the three.
                if (뼬뼭.Equals(뼬뼞[rowIndex]))
                {
                    if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                    else if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    else if (selected.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        // These two writes repeat the values already set above for 뻽뻺, so the
                        // cells end the same either way.
                        RingCentralSettingsGrid[1, 4].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        RingCentralSettingsGrid[1, 5].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetRingCentralStatus(뼬뼭);
                }
                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Maps an en-US tune name to a device tune number from 1 to 14 using one of two tables:
        /// device types 6 and 14 use the first, and every other type uses the second. Matching uses
        /// ordinal ==, so localized names must be converted first. Any unmatched name, or a name
        /// from the other table, yields 1. For example, a.eg.뻽뼟() gives 10 on type 6 but 1 on
        /// another type unless it also matches a second-table name.
        /// </summary>
        internal byte GetTuneNumber(byte deviceType, String tuneName)
        {
            // 1 is both the default and the result for the first name in each table, so an unknown
            // tune plays as tune 1.
            byte tuneNumber = 1;
            if (deviceType == 6 || deviceType == 14)
            {
                if (tuneName == a.eg.뼃())
                    tuneNumber = 1;
                else if (tuneName == a.eg.뻽뻩())
                    tuneNumber = 2;
                else if (tuneName == a.eg.뻽뼺())
                    tuneNumber = 3;
                else if (tuneName == a.eg.뻽뼐())
                    tuneNumber = 4;
                else if (tuneName == a.eg.뻽뽋())
                    tuneNumber = 5;
                else if (tuneName == a.eg.뻽뽀())
                    tuneNumber = 6;
                else if (tuneName == a.eg.뻽뼿())
                    tuneNumber = 7;
                else if (tuneName == a.eg.뻽뼲())
                    tuneNumber = 8;
                else if (tuneName == a.eg.뻽뼵())
                    tuneNumber = 9;
                else if (tuneName == a.eg.뻽뼟())
                    tuneNumber = 10;
                else if (tuneName == a.eg.뻽뻦())
                    tuneNumber = 11;
                else if (tuneName == a.eg.뻽뻤())
                    tuneNumber = 12;
                else if (tuneName == a.eg.뻽뼛())
                    tuneNumber = 13;
                else if (tuneName == a.eg.뻽뼣())
                    tuneNumber = 14;
            }
            else
            {
                if (tuneName == a.eg.뻽뼗())
                    tuneNumber = 1;
                else if (tuneName == a.eg.뻽뼊())
                    tuneNumber = 2;
                else if (tuneName == a.eg.뻽뽆())
                    tuneNumber = 3;
                else if (tuneName == a.eg.뻽뽎())
                    tuneNumber = 4;
                else if (tuneName == a.eg.뻽뻬())
                    tuneNumber = 5;
                else if (tuneName == a.eg.뻽뻴())
                    tuneNumber = 6;
                else if (tuneName == a.eg.뻽뼹())
                    tuneNumber = 7;
                else if (tuneName == a.eg.뻽뼮())
                    tuneNumber = 8;
                else if (tuneName == a.eg.뻽뼰())
                    tuneNumber = 9;
                else if (tuneName == a.eg.뻽뼧())
                    tuneNumber = 10;
                else if (tuneName == a.eg.뻽뻪())
                    tuneNumber = 11;
                else if (tuneName == a.eg.뻽뽑())
                    tuneNumber = 12;
                else if (tuneName == a.eg.뻽뻨())
                    tuneNumber = 13;
                else if (tuneName == a.eg.뻽뻫())
                    tuneNumber = 14;
            }
            return tuneNumber;
        }
        /// <summary>
        /// Maps an en-US volume name to a device level: the five known names give 1, 2, 5, 7 and
        /// 10. Any other name gives 2, the same as 뻽뻣.
        /// </summary>
        internal byte GetVolumeLevel(String volumeName)
        {
            byte level = 2;
            if (volumeName == a.eg.뻽뻯())
                level = 1;
            else if (volumeName == a.eg.뻽뻣())
                level = 2;
            else if (volumeName == a.eg.뻽뼫())
                level = 5;
            else if (volumeName == a.eg.뻽뻼())
                level = 7;
            else if (volumeName == a.eg.뻽뼝())
                level = 10;
            return level;
        }
        /// <summary>
        /// Sets 뼬뼘 to true, then builds both grids. The status grid gets five rows with labels and
        /// images, and the settings grid gets seven rows with labels and combo items. It then
        /// forces a device selection and a current-cell refresh before sizing rows and columns. Any
        /// exception ends the method silently, leaving the grids partly built.
        /// </summary>
        internal void InitializeGrids()
        {
            try
            {
                뼬뼘 = true;
                // The five status rows are created in the same order as the five stores: row 0
                // pairs with Device_ComboBoxString through row 4 with DNDComboBox. The heights of
                // 70 and 69 are replaced by the computed height further down.
                RingCentralStatusGrid.RowCount = 5;
                RingCentralStatusGrid.Rows[0].Height = 70;
                ((TextAndImageCell)RingCentralStatusGrid.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)RingCentralStatusGrid.Rows[0].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingCall;
                RingCentralStatusGrid.Rows[1].Height = 70;
                ((TextAndImageCell)RingCentralStatusGrid.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)RingCentralStatusGrid.Rows[1].Cells[0]).Image = global::TalveVo.Properties.Resources.OnCall;
                RingCentralStatusGrid.Rows[2].Height = 70;
                ((TextAndImageCell)RingCentralStatusGrid.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)RingCentralStatusGrid.Rows[2].Cells[0]).Image = global::TalveVo.Properties.Resources.Available;
                RingCentralStatusGrid.Rows[3].Height = 70;
                ((TextAndImageCell)RingCentralStatusGrid.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)RingCentralStatusGrid.Rows[3].Cells[0]).Image = global::TalveVo.Properties.Resources.Busy;
                RingCentralStatusGrid.Rows[4].Height = 69;
                ((TextAndImageCell)RingCentralStatusGrid.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼁());
                ((TextAndImageCell)RingCentralStatusGrid.Rows[4].Cells[0]).Image = global::TalveVo.Properties.Resources.DoNoDisturb;
                // Seven settings rows, where the row number equals the store slot. Rows 0, 2, 3, 5
                // and 6 get combo items here, while rows 1 and 4 get only a label.
                RingCentralSettingsGrid.RowCount = 7;
                RingCentralSettingsGrid.Rows[0].Height = 29;
                RingCentralSettingsGrid[0, 0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 0]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection deviceItems = ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 0]).Items;
                Object[] values = 뼬뽄;
                deviceItems.AddRange(values);
                RingCentralSettingsGrid.Rows[1].Height = 29;
                RingCentralSettingsGrid[0, 1].Value = Localization.GetLocalizedString(a.eg.뼄());
                RingCentralSettingsGrid.Rows[2].Height = 29;
                RingCentralSettingsGrid[0, 2].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 2]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection row2Items = ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 2]).Items;
                values = 뼬뼳;
                row2Items.AddRange(values);
                RingCentralSettingsGrid.Rows[3].Height = 29;
                RingCentralSettingsGrid[0, 3].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 3]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection lightModeItems = ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 3]).Items;
                values = 뼬뼓;
                lightModeItems.AddRange(values);
                RingCentralSettingsGrid.Rows[4].Height = 29;
                RingCentralSettingsGrid[0, 4].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                RingCentralSettingsGrid.Rows[5].Height = 29;
                RingCentralSettingsGrid[0, 5].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 5]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection volumeItems = ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 5]).Items;
                values = 뼬뼜;
                volumeItems.AddRange(values);
                RingCentralSettingsGrid.Rows[6].Height = 29;
                RingCentralSettingsGrid[0, 6].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 6]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection playModeItems = ((DataGridViewComboBoxCell)RingCentralSettingsGrid[1, 6]).Items;
                values = 뼬뼋;
                playModeItems.AddRange(values);
                // Setting -1 and then 0 makes SelectedIndex change even when item 0 was already
                // selected, so the list's selection-changed handling runs for the first device.
                // With an empty list this step is skipped.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }
                // The grids are refreshed after the device selection so that the editable state
                // uses the newly chosen device.
                RefreshGridSelection();
                // The column auto-sizes once, then takes a fixed width one pixel less than the
                // grid, and auto-sizing is turned off so that width stays.
                RingCentralStatusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                RingCentralStatusGrid.Columns[0].Width = RingCentralStatusGrid.Width - 1;
                RingCentralStatusGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                int rowHeight;
                // Integer division spreads the height evenly over five rows, and the grid then
                // shrinks to fit them. For example, a height of 352 gives rows of 70 and a grid
                // height of 351.
                rowHeight = RingCentralStatusGrid.Height / 5;
                for (int i = 0; i < 5; i++)
                    RingCentralStatusGrid.Rows[i].Height = rowHeight;
                int gridHeight;
                gridHeight = rowHeight * 5 + 1;
                RingCentralStatusGrid.Height = gridHeight;
                RingCentralSettingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                RingCentralSettingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The settings grid is split 2/5 and 3/5, dividing before multiplying. For
                // example, a width of 500 gives columns of 200 and 301 and a new grid width of
                // 502.
                RingCentralSettingsGrid.Columns[0].Width = RingCentralSettingsGrid.Width / 5 * 2;
                RingCentralSettingsGrid.Columns[1].Width = RingCentralSettingsGrid.Width / 5 * 3 + 1;
                RingCentralSettingsGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                RingCentralSettingsGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                RingCentralSettingsGrid.Width = RingCentralSettingsGrid.Columns[0].Width + RingCentralSettingsGrid.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Moves the current status cell to row 1 and then row 0, and back to the saved cell if
        /// there was one. Setting CurrentCell to a different cell raises the grid's current-cell
        /// change, so code tied to it runs again even when the selection ends where it began. It
        /// then sets whether the settings grid can be edited.
        /// </summary>
        internal void RefreshGridSelection()
        {
            try
            {
                var currentCell = RingCentralStatusGrid.CurrentCell;
                if (currentCell == null)
                {
                    // With no current cell, the refresh ends on row 0.
                    RingCentralStatusGrid.CurrentCell = RingCentralStatusGrid.Rows[1].Cells[0];
                    RingCentralStatusGrid.CurrentCell = RingCentralStatusGrid.Rows[0].Cells[0];
                }
                else
                {
                    RingCentralStatusGrid.CurrentCell = RingCentralStatusGrid.Rows[1].Cells[0];
                    RingCentralStatusGrid.CurrentCell = RingCentralStatusGrid.Rows[0].Cells[0];
                    RingCentralStatusGrid.CurrentCell = currentCell;
                }
                // With no device chosen, the settings grid keeps its current enabled state.
                if (selectedDeviceIndex >= 0)
                {
                    // The settings grid is editable only while bRingCentralConfigurationEnabled and 뼞뼔 are set and the chosen
                    // device's activeClients lists the 뻽뼑 feature.
                    if (mainConfigureForm.bRingCentralConfigurationEnabled && 뼞뼔 && mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼑()))
                        RingCentralSettingsGrid.Enabled = true;
                    else
                        RingCentralSettingsGrid.Enabled = false;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// For every device whose activeClients has 뻽뼑, all five status rows get column 0 set to 뼯. The loop
        /// bound is iNumberOfLorrenexDevices.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()))
                {
                    Device_ComboBoxString[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    OnCallComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    AvailableComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    BusyComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    DNDComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // A RowCount of 0 means InitializeGrids has not built the settings grid yet, so only
            // the stores change. Otherwise cell [1,0] is set to 뼯 whether or not the displayed
            // device has 뻽뼑, and then EnableActivityGrid is called.
            if (RingCentralSettingsGrid.RowCount != 0)
            {
                RingCentralSettingsGrid[1, 0].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivityGrid();
            }
        }
        /// <summary>
        /// Same as EnableDeviceFunctionsForActivities, but the loop runs to the static MAX_NUM_RADIO_BUTTONS instead
        /// of iNumberOfLorrenexDevices, and 뻿 is called when bRingCentralConfigurationEnabled is set.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // Indexes reach MAX_NUM_RADIO_BUTTONS minus one, so aoLorrenexDevices and all five
            // stores need at least that many entries. There is no try block here, so a shorter
            // array throws to the caller.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()))
                {
                    Device_ComboBoxString[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    OnCallComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    AvailableComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    BusyComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    DNDComboBox[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (RingCentralSettingsGrid.RowCount != 0)
            {
                // The cell is set before EnableActivityGrid runs, and the save comes last, only
                // when the grid exists and configuration is enabled. With an unbuilt grid, the
                // store changes made above are not saved here.
                RingCentralSettingsGrid[1, 0].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivityGrid();
                if (mainConfigureForm.bRingCentralConfigurationEnabled)
                {
                    SaveAllSettingsNow();
                }
            }
        }
        /// <summary>
        /// Calls only EnableActivityGrid, and only once the settings grid has rows. Unlike the two
        /// methods above, it leaves the stores and cell [1,0] as they are.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (RingCentralSettingsGrid.RowCount != 0)
            {
                EnableActivityGrid();
            }
        }
    }
}
