/*
 * Lays out the two configuration grids for the Jabber presence light and reacts to edits in them.
 * initializeTypes fills a six-row state grid and an eight-row settings grid. Each change handler
 * then copies a combo-box choice into its settings row and into the matching slot of the
 * per-device, per-state string arrays, and may command the selected device. The device comes from
 * selectedListViewItemId and the state from the current row of dataGridViewconfigure, which is
 * also kept in the shared m_CurCell field. Some device commands go out for any edit, others only
 * when that row's PresenceStates entry equals jabberStatus, and SaveLightSettings runs only when
 * mainConfigureForm.CheckIfSaveAll is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Management;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Web;
using System.Security.Permissions;
using System.Security.Principal;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Xml.XPath;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        // This is the Manager class for the CiscoJabber Softphone Option
        // All control of underlying Softphone/UC Application is through this class (or via MainConfigureForm.cs)

        // This code sets up the layout of the parts of the config tool relating to the CiscoJabber Manager 
        internal void initializeTypes()
        {
            // Every layout step sits in one try block with an empty catch. An exception at any
            // point, such as a failed cell cast, silently stops the layout there and skips the
            // later steps, including OnLink and the final sizing.
            try
            {
                // 뼥뽁 is set before any grid is touched and stays true even if a later step throws.
                뼥뽁 = true;

                // The six state rows are addressed by index throughout this class, and row i maps
                // to the per-state arrays incomingCallSettings, onCallSettings, availableSettings, awaySettings, inMeetingSettings and dndSettings in that order.
                dataGridViewconfigure.RowCount = 6;

                // These fixed row heights hold only until the sizing step near the end of the
                // method, which replaces them with the grid height divided by six.
                dataGridViewconfigure.Rows[0].Height = 58;
                ((TextAndImageCell)dataGridViewconfigure.Rows[0].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Incoming Call");
                ((TextAndImageCell)dataGridViewconfigure.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;

                dataGridViewconfigure.Rows[1].Height = 58;
                ((TextAndImageCell)dataGridViewconfigure.Rows[1].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("On Call");
                ((TextAndImageCell)dataGridViewconfigure.Rows[1].Cells[0]).Image = Properties.Resources.OnCall;

                // Row 2 is labelled with a "Jabber/LYNC " prefix and no colon, unlike the other
                // five rows.
                dataGridViewconfigure.Rows[2].Height = 58;
                ((TextAndImageCell)dataGridViewconfigure.Rows[2].Cells[0]).Value = "Jabber/LYNC " + Localization.GetLocalizedString("Available");
                ((TextAndImageCell)dataGridViewconfigure.Rows[2].Cells[0]).Image = Properties.Resources.Available;

                dataGridViewconfigure.Rows[3].Height = 58;
                ((TextAndImageCell)dataGridViewconfigure.Rows[3].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Away");
                ((TextAndImageCell)dataGridViewconfigure.Rows[3].Cells[0]).Image = Properties.Resources.Away;

                dataGridViewconfigure.Rows[4].Height = 58;
                ((TextAndImageCell)dataGridViewconfigure.Rows[4].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Meeting");
                ((TextAndImageCell)dataGridViewconfigure.Rows[4].Cells[0]).Image = Properties.Resources.Meeting;

                // Row 5 starts one pixel taller than the others here, and the sizing step below
                // gives it two extra pixels instead.
                dataGridViewconfigure.Rows[5].Height = 59;
                ((TextAndImageCell)dataGridViewconfigure.Rows[5].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Do Not Disturb");
                ((TextAndImageCell)dataGridViewconfigure.Rows[5].Cells[0]).Image = Properties.Resources.DoNoDisturb;

                // The handlers below write settings row r into slot r of the current state's
                // array: row 2 into slot 2, row 3 into slot 3, rows 4 to 6 into slots 4 to 6 and
                // row 7 into slot 7. Row 0 matches the slot 0 that
                // EnableDeviceFunctionsForActivities resets.
                dataGridViewChannelSettings.RowCount = 8;

                // Items.Clear runs before each AddRange, so calling initializeTypes again replaces
                // a combo list rather than appending a second copy of the options.
                dataGridViewChannelSettings.Rows[0].Height = 29;
                // Column 0 holds the localized label and column 1 the editable value. Every
                // handler in this class reads and writes Cells[1] only.
                dataGridViewChannelSettings.Rows[0].Cells[0].Value = Localization.GetLocalizedString("Color");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[0].Cells[1]).Items.AddRange(FontAvailableOptions);

                // Row 1 receives a label but no item list here.
                dataGridViewChannelSettings.Rows[1].Height = 29;
                dataGridViewChannelSettings.Rows[1].Cells[0].Value = Localization.GetLocalizedString("SoundFile");

                dataGridViewChannelSettings.Rows[2].Height = 29;
                // Row 2's list comes from FlashSpeedAvailableOptions. dgvSource_OnSelectionChange
                // writes this row and compares its value with "Standard", "Bright", "Half" and
                // "Low".
                dataGridViewChannelSettings.Rows[2].Cells[0].Value = Localization.GetLocalizedString("Pattern");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[2].Cells[1]).Items.AddRange(FlashSpeedAvailableOptions);

                dataGridViewChannelSettings.Rows[3].Height = 29;
                // Row 3's list comes from BrightnessAvailableOptions. cbCallingState_Change writes
                // this row and sends a device command only for "Off" and "2".
                dataGridViewChannelSettings.Rows[3].Cells[0].Value = Localization.GetLocalizedString("Speed");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[3].Cells[1]).Items.AddRange(BrightnessAvailableOptions);

                dataGridViewChannelSettings.Rows[4].Height = 29;
                // Row 4 gets no item list here. cbCalledState_Change writes it, and its en-US text
                // is the colour name handed to getColourNumberForStatus.
                dataGridViewChannelSettings.Rows[4].Cells[0].Value = Localization.GetLocalizedString("Repeats");

                dataGridViewChannelSettings.Rows[5].Height = 29;
                // Row 5's value is the name passed to GetFlashNumber. "None" here means
                // cbCalledState_Change and cbBackgroundState_Change play no preview.
                dataGridViewChannelSettings.Rows[5].Cells[0].Value = Localization.GetLocalizedString("Audio");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[5].Cells[1]).Items.AddRange(VolumeAvailableOptions);

                dataGridViewChannelSettings.Rows[6].Height = 29;
                // Row 6's value is compared with "Solid", "SlowingWhite" and "2" by
                // cbStatus_Change, and with "SlowingWhite" by the repeat check in the two preview
                // handlers.
                dataGridViewChannelSettings.Rows[6].Cells[0].Value = Localization.GetLocalizedString("RingType");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[6].Cells[1]).Items.AddRange(RingModeAvailableOptions);

                dataGridViewChannelSettings.Rows[7].Height = 29;
                // Row 7 is the row cbSound_Change writes.
                dataGridViewChannelSettings.Rows[7].Cells[0].Value = Localization.GetLocalizedString("Volume(%)");
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[7].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)dataGridViewChannelSettings.Rows[7].Cells[1]).Items.AddRange(NameDisplayAvailableOptions);

                // With an empty device list this step is skipped. Otherwise, setting SelectedIndex
                // to -1 first makes the assignment of 0 a real change, so the combo box raises
                // SelectedIndexChanged even when item 0 was already selected.
                if (mainConfigureForm.cbxLorrenexDevicesList.Items.Count > 0)
                {
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = -1;
                    mainConfigureForm.cbxLorrenexDevicesList.SelectedIndex = 0;
                }

                // OnLink is called after the first device has been selected and before the grid
                // widths and heights are fixed.
                OnLink();

                // Column 0 is switched to AllCells, given the grid width minus one, then set back
                // to None so later content does not resize it. A 300-pixel grid gets a 299-pixel
                // column.
                dataGridViewconfigure.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridViewconfigure.Columns[0].Width = dataGridViewconfigure.Width - 1;
                dataGridViewconfigure.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // Integer division drops the remainder. A 350-pixel grid gives 58 per row, so rows
                // 0 to 4 get 58, row 5 gets 60 and the grid is set to 58 × 6 + 3 = 351, one pixel
                // taller than before. Each later call recomputes from the new height.
                int RowHeights = dataGridViewconfigure.Height / 6;
                for (int i = 0; i < 6; i++)
                    dataGridViewconfigure.Rows[i].Height = RowHeights;
                dataGridViewconfigure.Rows[5].Height = RowHeights + 2;

                dataGridViewconfigure.Height = (RowHeights * 6) + 3;

                // Both settings columns go through the same AllCells, set width, then None
                // sequence as the state grid's column.
                dataGridViewChannelSettings.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridViewChannelSettings.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The width is divided by five before multiplying, so the remainder is lost. A
                // 403-pixel grid gives 80, making column 0 160 pixels and column 1 241 pixels
                // wide.
                dataGridViewChannelSettings.Columns[0].Width = (dataGridViewChannelSettings.Width / 5) * 2;
                dataGridViewChannelSettings.Columns[1].Width = (dataGridViewChannelSettings.Width / 5) * 3 + 1/*slightly bigger so settings aligned*/;
                dataGridViewChannelSettings.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridViewChannelSettings.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The grid is then set to both columns plus one pixel, 402 in the example above,
                // so its width can shift by a few pixels each time the layout runs.
                dataGridViewChannelSettings.Width = dataGridViewChannelSettings.Columns[0].Width + dataGridViewChannelSettings.Columns[1].Width+1;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Resets slot 0 in all six state arrays for each device flagged with "source", then shows
        /// "None" in settings row 0. The method has no try block, so an index error from an array
        /// shorter than iNumberOfLorrenexDevices reaches the caller.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Devices whose activeClients contains "source" get slot 0 of every state reset to
                // "None", so their colour follows the source.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains("source"))
                {
                    // The stored text is the localized "None", matching how the handlers compare
                    // values against GetLocalizedString results.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString("None");
                    onCallSettings[i][0] = Localization.GetLocalizedString("None");
                    availableSettings[i][0] = Localization.GetLocalizedString("None");
                    awaySettings[i][0] = Localization.GetLocalizedString("None");
                    inMeetingSettings[i][0] = Localization.GetLocalizedString("None");
                    dndSettings[i][0] = Localization.GetLocalizedString("None");
                }
            }
            // When the settings grid has no rows, row 0 is not written and
            // EnableAvailabilityFromDesiredPresence is not called. Otherwise row 0 is set to
            // "None" for whichever device is shown, whether or not it is flagged.
            if (dataGridViewChannelSettings.RowCount != 0)
            {
                dataGridViewChannelSettings.Rows[0].Cells[1].Value = Localization.GetLocalizedString("None");
                EnableAvailabilityFromDesiredPresence();
            }
        }

        // This code handles the configuration parts of the CiscoJabber Manager
        // Whenever an item is updated in the GUI, these functions run to ensure
        // the GUI changes are reflected properly in the Lorrenex devices
        private void dgvSource_OnSelectionChange(object e, EventArgs f)
        {
            // Handles a pick in dataGridViewComboBoxCell_LineType2. The choice goes to settings
            // row 2, to 뼥뻶, to slot 2 of the current state's array and to the device's
            // flashSetting before any device command is sent. Any exception, including one from a
            // null SelectedItem, ends the handler through the empty catch and leaves whatever was
            // already stored in place.
            try
            {
                // selectedListViewItemId below zero means no device is selected. Every array below is indexed by it,
                // so the handler must stop here.
                if (selectedListViewItemId < 0)
                    return;

                string strColor = dataGridViewComboBoxCell_LineType2.SelectedItem.ToString();
                // m_CurCell is a shared field that each handler overwrites with the current cell.
                // Its RowIndex picks the array below, while 뼥뻶 is indexed by CurrentRow.Index,
                // which points at the same row.
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[2].Cells[1].Value = strColor;
                // 뼥뻶 is indexed by the selected state row, while the per-state arrays incomingCallSettings…뽘 hold
                // this value in slot 2. Rows 0 to 5 pick the array in the order the states were
                // laid out in initializeTypes.
                뼥뻶[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index] = strColor;

                // The state grid has only rows 0 to 5, so each edit updates exactly one of the six
                // arrays.
                if (m_CurCell.RowIndex == 0)
                    incomingCallSettings[selectedListViewItemId][2] = strColor;
                else if (m_CurCell.RowIndex == 1)
                    onCallSettings[selectedListViewItemId][2] = strColor;
                else if (m_CurCell.RowIndex == 2)
                    availableSettings[selectedListViewItemId][2] = strColor;
                else if (m_CurCell.RowIndex == 3)
                    awaySettings[selectedListViewItemId][2] = strColor;
                else if (m_CurCell.RowIndex == 4)
                    inMeetingSettings[selectedListViewItemId][2] = strColor;
                else if (m_CurCell.RowIndex == 5)
                    dndSettings[selectedListViewItemId][2] = strColor;

                // When CheckIfSaveAll is false, the edit stays only in the in-memory arrays and
                // the grid.
                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();

                // The current row is read again after SaveLightSettings has run, and the
                // colour is taken back from grid row 2 rather than from strColor.
                int iSelectedRow = dataGridViewconfigure.CurrentRow.Index;
                string strColorOnTheDevice = dataGridViewChannelSettings.Rows[2].Cells[1].Value.ToString();
                // flashSetting is updated for every edit, even when the edited state is not the
                // live one and no command follows.
                mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].flashSetting = strColorOnTheDevice;

                // The device is changed at once only when the edited row is the state jabberStatus currently
                // holds. Edits to other states are stored and sent later through
                // SaveLightSettings.
                if (jabberStatus.Equals(PresenceStates[iSelectedRow]))
                {
                    // aoDevInfo on the controller and aoLorrenexDevices on the form are both
                    // indexed by selectedListViewItemId, so the two lists must hold the devices in
                    // the same order.
                    byte bDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType;

                    // These device types take the standard or custom colour path. Types 1 and 2
                    // use the blink calls below, and any other type gets no immediate device
                    // command.
                    if ((bDeviceType == 3) || (bDeviceType == 15) || (bDeviceType == 23) || (bDeviceType == 17) || (bDeviceType == 12) ||
                        (bDeviceType == 4) || (bDeviceType == 16) || (bDeviceType == 24) || (bDeviceType == 21) || (bDeviceType == 7) ||
                        (bDeviceType == 13) || (bDeviceType == 22) || (bDeviceType == 6) || (bDeviceType == 14) || (bDeviceType == 5) ||
                        (bDeviceType == 8) || (bDeviceType == 9))
                    {
                        // "Standard" is checked first, so it stops the flash and refreshes the
                        // light even when jabberStatus is "source". Any other value while
                        // jabberStatus is "source" sends nothing.
                        if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Standard")))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopLightFlash();
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].UpdateLight();
                        }
                        else if (jabberStatus.Equals("source"))
                        {
                        }
                        else
                        {
                            // UpdateLight is issued before StartLightFlash and the flash speed, so
                            // the flash settings follow the light command.
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].UpdateLight();
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StartLightFlash();

                            // "Bright", "Half" and "Low" map to flash speeds 1, 2 and 3. Any
                            // other text leaves the speed unchanged.
                            if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Bright")))
                                mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SelectLightFlashSpeed(1);
                            else if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Half")))
                                mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SelectLightFlashSpeed(2);
                            else if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Low")))
                                mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SelectLightFlashSpeed(3);
                        }
                    }
                    else if ((bDeviceType == 1) || (bDeviceType == 2))
                    {
                        if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Standard")))
                        {
                            // The standard-colour flag is set before the blink calls, so those calls
                            // see the new mode.
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].lightOff = true;
                            // UpdateLight is sent only after WaitForBlinkThread has returned.
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].UpdateLight();
                        }
                        else if (!jabberStatus.Equals("source"))
                        {
                            // Blink receives false and "source", not the chosen value. The choice
                            // reaches the device only through the flashSetting stored above.
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].lightOff = false;
                            mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].Blink(false, "source");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles a pick in dataGridViewComboBoxCell_LineType3 for settings row 3, slot 3 and 뼥뽓,
        /// in the same order as dgvSource_OnSelectionChange. Unlike that handler, it writes the
        /// device's soundSetting only when the edited state is the live one, so edits to other
        /// states leave soundSetting unchanged.
        /// </summary>
        private void cbCallingState_Change(object e, EventArgs f)
        {
            try
            {
                if (selectedListViewItemId < 0)
                    return;

                // A null SelectedItem throws here, before anything is stored.
                string strSound = dataGridViewComboBoxCell_LineType3.SelectedItem.ToString();
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[3].Cells[1].Value = strSound;
                뼥뽓[selectedListViewItemId][dataGridViewconfigure.CurrentRow.Index] = strSound;

                if (m_CurCell.RowIndex == 0)
                    incomingCallSettings[selectedListViewItemId][3] = strSound;
                else if (m_CurCell.RowIndex == 1)
                    onCallSettings[selectedListViewItemId][3] = strSound;
                else if (m_CurCell.RowIndex == 2)
                    availableSettings[selectedListViewItemId][3] = strSound;
                else if (m_CurCell.RowIndex == 3)
                    awaySettings[selectedListViewItemId][3] = strSound;
                else if (m_CurCell.RowIndex == 4)
                    inMeetingSettings[selectedListViewItemId][3] = strSound;
                else if (m_CurCell.RowIndex == 5)
                    dndSettings[selectedListViewItemId][3] = strSound;

                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();

                int iSelectedRow = dataGridViewconfigure.CurrentRow.Index;
                // The live-state check uses the current row as read after SaveLightSettings has
                // run.
                if (jabberStatus.Equals(PresenceStates[iSelectedRow]))
                {
                    // The value is read back from settings row 3, not taken from strSound.
                    string strAudio = dataGridViewChannelSettings.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].soundSetting = strAudio;

                    // Only "Off" and "2" trigger a device call. Other audio values are stored in
                    // soundSetting without being sent.
                    if (strAudio.Equals(Localization.GetLocalizedString("Off")))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetLightDim();
                    }
                    else if (strAudio.Equals(Localization.GetLocalizedString("2")))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].ClearLightDim();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles a pick in dataGridViewComboBoxCell_LineType4 for settings row 4. It keeps rows
        /// 4, 5 and 6 consistent, plays a short preview on the device, then stores slots 4 to 6 of
        /// the current state from the grid. For example, choosing "Red" while row 5 shows "None"
        /// and row 6 shows "2" changes them to "Pulse" and "Solid" before anything is sent or
        /// stored.
        /// </summary>
        private void cbCalledState_Change(object e, EventArgs f)
        {
            try
            {
                if (selectedListViewItemId < 0)
                    return;

                // The device type is read first because getColourNumberForStatus needs it to
                // choose a colour table.
                byte bDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType;
                string strCalled = dataGridViewComboBoxCell_LineType4.SelectedItem.ToString();
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[4].Cells[1].Value = strCalled;

                // "Off" sets row 5 to "None" and row 6 to "2", so the stored state carries no
                // pattern and that ring type.
                if (strCalled.Equals(Localization.GetLocalizedString("Off")))
                {
                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");
                    dataGridViewChannelSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString("2");
                }
                else
                {
                    // A row 5 or row 6 cell with no value makes ToString throw, and the empty
                    // catch ends the handler before any slot is stored.
                    if (dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("None")))
                        dataGridViewChannelSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString("Pulse");

                    if (dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("2")))
                        dataGridViewChannelSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString("Solid");
                }

                // The preview and the mute below run for whichever state row is being edited. Only
                // the repeat restart further down checks jabberStatus.
                if ((!strCalled.Equals(Localization.GetLocalizedString("Off"))) && (!dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("None"))))
                {
                    // Both lookups compare against English literals, so the localized grid text is
                    // converted back to en-US first. On device type 6, "Red" gives colour code 2
                    // and "Pulse" gives pattern 5.
                    byte bStatusIndex = getColourNumberForStatus(bDeviceType, Localization.GetEnUsStringFromLocalizedString(strCalled));
                    byte bPattern = GetFlashNumber(Localization.GetEnUsStringFromLocalizedString(dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString()));

                    // The preview runs in this order: select, unmute, start, send the pattern byte
                    // through SetMusicVolume, wait, then stop.
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SelectMusicToPlay(bStatusIndex);
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetMusicVolume(bPattern);
                    // This pauses 300 ms on the UI thread between the pattern commands and
                    // StopMusicPlay. The form does not respond during the pause, and removing it
                    // changes the timing of what the device receives.
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();

                    // After the preview stops, playback restarts with repeat only when the edited
                    // state is live and row 6 reads "SlowingWhite".
                    int iSelectedRow = dataGridViewconfigure.CurrentRow.Index;
                    if (jabberStatus.Equals(PresenceStates[iSelectedRow]) && (dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("SlowingWhite"))))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StartMusicPlay();
                        // Repeat is set only after playback has been started again.
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetMusicRepeat();
                    }
                }
                else
                {
                    // This branch is reached when row 4 is "Off" or row 5 is "None". Playback
                    // stops and the device is muted.
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetVolumeMute();
                }

                // Slots 5 and 6 are copied from the grid after the adjustments above, so forced
                // defaults such as "Pulse" or "Solid" are stored too.
                if (m_CurCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedListViewItemId][4] = strCalled;
                    incomingCallSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    onCallSettings[selectedListViewItemId][4] = strCalled;
                    onCallSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    availableSettings[selectedListViewItemId][4] = strCalled;
                    availableSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    awaySettings[selectedListViewItemId][4] = strCalled;
                    awaySettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    awaySettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    inMeetingSettings[selectedListViewItemId][4] = strCalled;
                    inMeetingSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    inMeetingSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    dndSettings[selectedListViewItemId][4] = strCalled;
                    dndSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    dndSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }

                // Saving happens only after the device has been commanded and the arrays updated.
                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles a pick in dataGridViewComboBoxCell_LineType5 for settings row 5. It uses the
        /// same preview and store steps as cbCalledState_Change, with the colour taken from row 4
        /// and the pattern from the new choice. Unlike that handler, a pattern other than "None"
        /// does not move row 4 away from "Off". With row 4 at "Off", choosing "Blink" mutes the
        /// device and stores "Blink" in slot 5 and "Off" in slot 4.
        /// </summary>
        private void cbBackgroundState_Change(object e, EventArgs f)
        {
            try
            {
                if (selectedListViewItemId < 0)
                    return;

                byte bDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedListViewItemId].byDeviceType;
                string strBackground = dataGridViewComboBoxCell_LineType5.SelectedItem.ToString();
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[5].Cells[1].Value = strBackground;

                // A row 4 cell with no value makes ToString throw here, ending the handler before
                // anything is sent or stored.
                if ((!dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("Off"))) && (!strBackground.Equals(Localization.GetLocalizedString("None"))))
                {
                    // With row 4 set to "Blue" on device type 3, the colour code is 7, and
                    // choosing "Burst" gives pattern 7.
                    byte bStatusIndex = getColourNumberForStatus(bDeviceType, Localization.GetEnUsStringFromLocalizedString(dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString()));
                    byte bPattern = GetFlashNumber(Localization.GetEnUsStringFromLocalizedString(strBackground));

                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SelectMusicToPlay(bStatusIndex);
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetMusicVolume(bPattern);
                    // This is the same 300 ms pause on the UI thread as in cbCalledState_Change.
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();

                    int iSelectedRow = dataGridViewconfigure.CurrentRow.Index;
                    if (jabberStatus.Equals(PresenceStates[iSelectedRow]) && (dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("SlowingWhite"))))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetMusicRepeat();
                    }
                }
                else
                {
                    // Only a choice of "None" resets rows 4 and 6. The stop and mute follow in
                    // either case.
                    if (strBackground.Equals(Localization.GetLocalizedString("None")))
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                        dataGridViewChannelSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString("2");
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetVolumeMute();
                }

                // Slot 5 takes the new choice while slots 4 and 6 are copied from the grid, so the
                // resets above are stored too.
                if (m_CurCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedListViewItemId][5] = strBackground;
                    incomingCallSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    onCallSettings[selectedListViewItemId][5] = strBackground;
                    onCallSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    availableSettings[selectedListViewItemId][5] = strBackground;
                    availableSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    awaySettings[selectedListViewItemId][5] = strBackground;
                    awaySettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    awaySettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    inMeetingSettings[selectedListViewItemId][5] = strBackground;
                    inMeetingSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    inMeetingSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    dndSettings[selectedListViewItemId][5] = strBackground;
                    dndSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    dndSettings[selectedListViewItemId][6] = dataGridViewChannelSettings.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles a pick in dataGridViewComboBoxCell_LineType6 for settings row 6. "2" forces row
        /// 4 to "Off" and row 5 to "None", and slots 4 to 6 of the current state are stored from
        /// the grid. Device commands are sent only when the edited state is the live one, and no
        /// preview is played here.
        /// </summary>
        private void cbStatus_Change(object e, EventArgs f)
        {
            try
            {
                if (selectedListViewItemId < 0)
                    return;

                string strStatus = dataGridViewComboBoxCell_LineType6.SelectedItem.ToString();
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[6].Cells[1].Value = strStatus;

                // This runs before the slots are stored, so choosing "2" saves "Off" and "None" in
                // slots 4 and 5.
                if (strStatus.Equals(Localization.GetLocalizedString("2")))
                {
                    dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                    dataGridViewChannelSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");
                }

                if (m_CurCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedListViewItemId][6] = strStatus;
                }
                else if (m_CurCell.RowIndex == 1)
                {
                    onCallSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedListViewItemId][6] = strStatus;
                }
                else if (m_CurCell.RowIndex == 2)
                {
                    availableSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedListViewItemId][6] = strStatus;
                }
                else if (m_CurCell.RowIndex == 3)
                {
                    awaySettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    awaySettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    awaySettings[selectedListViewItemId][6] = strStatus;
                }
                else if (m_CurCell.RowIndex == 4)
                {
                    inMeetingSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    inMeetingSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    inMeetingSettings[selectedListViewItemId][6] = strStatus;
                }
                else if (m_CurCell.RowIndex == 5)
                {
                    dndSettings[selectedListViewItemId][4] = dataGridViewChannelSettings.Rows[4].Cells[1].Value.ToString();
                    dndSettings[selectedListViewItemId][5] = dataGridViewChannelSettings.Rows[5].Cells[1].Value.ToString();
                    dndSettings[selectedListViewItemId][6] = strStatus;
                }

                int iSelectedRow = dataGridViewconfigure.CurrentRow.Index;
                // "Solid" clears repeat and "SlowingWhite" sets it, while "2" clears repeat, stops
                // playback and mutes. Any other value sends only the final
                // SetFeatherLightFromPresence call.
                if (jabberStatus.Equals(PresenceStates[iSelectedRow]))
                {
                    if (strStatus.Equals(Localization.GetLocalizedString("Solid")))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].ClearMusicRepeat();
                    }
                    else if (strStatus.Equals(Localization.GetLocalizedString("SlowingWhite")))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetMusicRepeat();
                    }
                    else if (strStatus.Equals(Localization.GetLocalizedString("2")))
                    {
                        dataGridViewChannelSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                        dataGridViewChannelSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");

                        // Repeat is cleared before playback stops and the device is muted.
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].ClearMusicRepeat();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetVolumeMute();
                    }

                    // This runs after any ring type change on the live state, so the device can
                    // re-evaluate its call state against jabberStatus.
                    mainConfigureForm.aoLorrenexDevices[selectedListViewItemId].SetFeatherLightFromPresence(jabberStatus);
                }

                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles a pick in dataGridViewComboBoxCell_LineType7 for settings row 7 and sends no
        /// device command. The choice is kept in an array only when the current state row is 0, in
        /// slot 7 of incomingCallSettings. For rows 1 to 5 it shows in the grid alone.
        /// </summary>
        private void cbSound_Change(object e, EventArgs f)
        {
            try
            {
                if (selectedListViewItemId < 0)
                    return;

                // strBackground here holds the row 7 choice.
                string strBackground = dataGridViewComboBoxCell_LineType7.SelectedItem.ToString();
                m_CurCell = dataGridViewconfigure.CurrentCell;
                dataGridViewChannelSettings.Rows[7].Cells[1].Value = strBackground;

                if (m_CurCell.RowIndex == 0)
                    incomingCallSettings[selectedListViewItemId][7] = strBackground;

                if (mainConfigureForm.CheckIfSaveAll)
                    SaveLightSettings();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps an en-US colour name to a 1-based code for SelectMusicToPlay. Device types 6 and 14
        /// use one 14-name table and every other type uses a second one, so the same name can give
        /// different codes: "Cyan" is 8 on type 6 and 10 on type 3. Matching is exact and
        /// case-sensitive, and a null name throws at the first comparison.
        /// </summary>
        internal byte getColourNumberForStatus(byte bDeviceType, string strColourNumber)
        {
            // A name not in the active table returns 1, the same code as "Dark Magenta" on types 6
            // and 14 or "White" on other types. "Pink" on type 3, for instance, returns 1.
            byte bStatusIndex = 1;

            if ((bDeviceType == 6) || (bDeviceType == 14))
            {
                if (strColourNumber.Equals("Dark Magenta")) { bStatusIndex = 1; }
                else if (strColourNumber.Equals("Red")) { bStatusIndex = 2; }
                else if (strColourNumber.Equals("Orange")) { bStatusIndex = 3; }
                else if (strColourNumber.Equals("Yellow")) { bStatusIndex = 4; }
                else if (strColourNumber.Equals("Medium Sea Green")) { bStatusIndex = 5; }
                else if (strColourNumber.Equals("Lime Green")) { bStatusIndex = 6; }
                else if (strColourNumber.Equals("Green")) { bStatusIndex = 7; }
                else if (strColourNumber.Equals("Cyan")) { bStatusIndex = 8; }
                else if (strColourNumber.Equals("Blue")) { bStatusIndex = 9; }
                else if (strColourNumber.Equals("Indigo")) { bStatusIndex = 10; }
                else if (strColourNumber.Equals("Light Blue")) { bStatusIndex = 11; }
                else if (strColourNumber.Equals("Magenta")) { bStatusIndex = 12; }
                else if (strColourNumber.Equals("White")) { bStatusIndex = 13; }
                else if (strColourNumber.Equals("Pink")) { bStatusIndex = 14; }
            }
            else
            {
                // This table holds names such as "Fuchsia", "Maroon" and "Dark Cyan" that the
                // other table lacks.
                if (strColourNumber.Equals("White")) { bStatusIndex = 1; }
                else if (strColourNumber.Equals("Red")) { bStatusIndex = 2; }
                else if (strColourNumber.Equals("Orange")) { bStatusIndex = 3; }
                else if (strColourNumber.Equals("Yellow")) { bStatusIndex = 4; }
                else if (strColourNumber.Equals("Lime Green")) { bStatusIndex = 5; }
                else if (strColourNumber.Equals("Green")) { bStatusIndex = 6; }
                else if (strColourNumber.Equals("Blue")) { bStatusIndex = 7; }
                else if (strColourNumber.Equals("Fuchsia")) { bStatusIndex = 8; }
                else if (strColourNumber.Equals("Purple")) { bStatusIndex = 9; }
                else if (strColourNumber.Equals("Cyan")) { bStatusIndex = 10; }
                else if (strColourNumber.Equals("Sky Blue")) { bStatusIndex = 11; }
                else if (strColourNumber.Equals("Maroon")) { bStatusIndex = 12; }
                else if (strColourNumber.Equals("Dark Green")) { bStatusIndex = 13; }
                else if (strColourNumber.Equals("Dark Cyan")) { bStatusIndex = 14; }
            }

            return bStatusIndex;
        }

        /// <summary>
        /// Maps an en-US pattern name to the byte that the preview handlers pass to SetMusicVolume.
        /// "None" gives 1, "Blink" 2, "Pulse" 5, "Burst" 7 and "Gradual" 10, and a null name throws
        /// at the first comparison.
        /// </summary>
        internal byte GetFlashNumber(string bFlashname)
        {
            // Unknown names fall through to 2, the same value as "Blink".
            byte bSpeedIndex = 2;
            if (bFlashname.Equals("None"))
                bSpeedIndex = 1;
            else if (bFlashname.Equals("Blink"))
                bSpeedIndex = 2;
            else if (bFlashname.Equals("Pulse"))
                bSpeedIndex = 5;
            else if (bFlashname.Equals("Burst"))
                bSpeedIndex = 7;
            else if (bFlashname.Equals("Gradual"))
                bSpeedIndex = 10;

            return bSpeedIndex;
        }
    }
}
