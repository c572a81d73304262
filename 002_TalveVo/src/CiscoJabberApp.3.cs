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
            try
            {
                // 뼥뽁 is set before the rows are built, and any exception below leaves it set even
                // though the layout is not finished.
                뼥뽁 = true;

                // The six state rows are addressed by index throughout this class, and row i maps
                // to the per-state arrays 뼥뻾, 뼥뻧, 뼥뻡, 뼥뼽, 뼥뼍 and 뼥뽘 in that order.
                뼥뼀.RowCount = 6;

                뼥뼀.Rows[0].Height = 58;
                ((TextAndImageCell)뼥뼀.Rows[0].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Incoming Call");
                ((TextAndImageCell)뼥뼀.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;

                뼥뼀.Rows[1].Height = 58;
                ((TextAndImageCell)뼥뼀.Rows[1].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("On Call");
                ((TextAndImageCell)뼥뼀.Rows[1].Cells[0]).Image = Properties.Resources.OnCall;

                뼥뼀.Rows[2].Height = 58;
                ((TextAndImageCell)뼥뼀.Rows[2].Cells[0]).Value = "Jabber/LYNC " + Localization.GetLocalizedString("Available");
                ((TextAndImageCell)뼥뼀.Rows[2].Cells[0]).Image = Properties.Resources.Available;

                뼥뼀.Rows[3].Height = 58;
                ((TextAndImageCell)뼥뼀.Rows[3].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Away");
                ((TextAndImageCell)뼥뼀.Rows[3].Cells[0]).Image = Properties.Resources.Away;

                뼥뼀.Rows[4].Height = 58;
                ((TextAndImageCell)뼥뼀.Rows[4].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Meeting");
                ((TextAndImageCell)뼥뼀.Rows[4].Cells[0]).Image = Properties.Resources.Meeting;

                뼥뼀.Rows[5].Height = 59;
                ((TextAndImageCell)뼥뼀.Rows[5].Cells[0]).Value = "Jabber/CUCM: " + Localization.GetLocalizedString("Do Not Disturb");
                ((TextAndImageCell)뼥뼀.Rows[5].Cells[0]).Image = Properties.Resources.DoNoDisturb;

                // The settings grid row order is fixed. Handlers write by index: 0 colour, 1 sound
                // file, 2 pattern, 3 speed, 4 repeats, 5 audio, 6 ring type, 7 volume. Reordering
                // these rows breaks every handler below.
                뼥뼭.RowCount = 8;

                뼥뼭.Rows[0].Height = 29;
                뼥뼭.Rows[0].Cells[0].Value = Localization.GetLocalizedString("Color");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[0].Cells[1]).Items.AddRange(뼥뼋);

                뼥뼭.Rows[1].Height = 29;
                뼥뼭.Rows[1].Cells[0].Value = Localization.GetLocalizedString("SoundFile");

                뼥뼭.Rows[2].Height = 29;
                뼥뼭.Rows[2].Cells[0].Value = Localization.GetLocalizedString("Pattern");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[2].Cells[1]).Items.AddRange(뼥뽐);

                뼥뼭.Rows[3].Height = 29;
                뼥뼭.Rows[3].Cells[0].Value = Localization.GetLocalizedString("Speed");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[3].Cells[1]).Items.AddRange(뼥뼤);

                뼥뼭.Rows[4].Height = 29;
                뼥뼭.Rows[4].Cells[0].Value = Localization.GetLocalizedString("Repeats");

                뼥뼭.Rows[5].Height = 29;
                뼥뼭.Rows[5].Cells[0].Value = Localization.GetLocalizedString("Audio");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[5].Cells[1]).Items.AddRange(뼥뻵);

                뼥뼭.Rows[6].Height = 29;
                뼥뼭.Rows[6].Cells[0].Value = Localization.GetLocalizedString("RingType");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[6].Cells[1]).Items.AddRange(뼥뻿);

                뼥뼭.Rows[7].Height = 29;
                뼥뼭.Rows[7].Cells[0].Value = Localization.GetLocalizedString("Volume(%)");
                ((DataGridViewComboBoxCell)뼥뼭.Rows[7].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뼥뼭.Rows[7].Cells[1]).Items.AddRange(뼥뼜);

                if (mainConfigureForm.lbCiscoJabberDevices.Items.Count > 0)
                {
                    // Setting the index to -1 before 0 makes SelectedIndexChanged fire even when
                    // item 0 was already selected, so the device-dependent settings are reloaded
                    // for the first device.
                    mainConfigureForm.lbCiscoJabberDevices.SelectedIndex = -1;
                    mainConfigureForm.lbCiscoJabberDevices.SelectedIndex = 0;
                }

                RefreshSettingsGrid();

                // AllCells is set first and then switched back to None so that the explicit width
                // below sticks and is not recomputed from content later.
                뼥뼀.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼥뼀.Columns[0].Width = 뼥뼀.Width - 1;
                뼥뼀.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

                // The six state rows share the grid height evenly. For a height of 350, each row
                // gets 58 and the last gets 60, and the grid is then set to 351 so no scroll bar
                // appears.
                int RowHeights = 뼥뼀.Height / 6;
                for (int i = 0; i < 6; i++)
                    뼥뼀.Rows[i].Height = RowHeights;
                // The last row takes the 2 pixels that integer division drops, as the fixed height
                // of 59 against 58 did above.
                뼥뼀.Rows[5].Height = RowHeights + 2;

                뼥뼀.Height = (RowHeights * 6) + 3;

                뼥뼭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼥뼭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The label column takes 2/5 of the width and the value column 3/5 plus 1. For a
                // width of 300 that gives 120 and 181, and the grid becomes 302 wide.
                뼥뼭.Columns[0].Width = (뼥뼭.Width / 5) * 2;
                뼥뼭.Columns[1].Width = (뼥뼭.Width / 5) * 3 + 1/*slightly bigger so settings aligned*/;
                뼥뼭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뼥뼭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The grid width is rebuilt from the column widths so that integer rounding in the
                // two fifths cannot leave a gap or force horizontal scrolling.
                뼥뼭.Width = 뼥뼭.Columns[0].Width + 뼥뼭.Columns[1].Width+1;
            }
            catch (Exception e)
            {
            }
        }

        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iCiscoJabberDevices; i++)
            {
                // Devices whose madecon contains "source" get slot 0 of every state reset to
                // "None", so their colour follows the source.
                if (mainConfigureForm.aoLorrenexDevices[i].madecon.Contains("source"))
                {
                    뼥뻾[i][0] = Localization.GetLocalizedString("None");
                    뼥뻧[i][0] = Localization.GetLocalizedString("None");
                    뼥뻡[i][0] = Localization.GetLocalizedString("None");
                    뼥뼽[i][0] = Localization.GetLocalizedString("None");
                    뼥뼍[i][0] = Localization.GetLocalizedString("None");
                    뼥뽘[i][0] = Localization.GetLocalizedString("None");
                }
            }
            // The grid may still be empty if initializeTypes has not run. Writing to row 0 then
            // would throw.
            if (뼥뼭.RowCount != 0)
            {
                // Grid row 0 holds the colour, so this keeps the visible colour in line with the
                // reset slots before sending.
                뼥뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString("None");
                SendDeviceFunctions();
            }
        }

        // This code handles the configuration parts of the CiscoJabber Manager
        // Whenever an item is updated in the GUI, these functions run to ensure
        // the GUI changes are reflected properly in the Lorrenex devices
        private void dgvSource_OnSelectionChange(object e, EventArgs f)
        {
            // Any exception ends the handler silently. Stores written before the failing line keep
            // their new values, and those after it do not.
            try
            {
                // 뼙뻱 below zero means no device is selected. Every array below is indexed by it,
                // so the handler must stop here.
                if (뼙뻱 < 0)
                    return;

                string strColor = 뼙뽝.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[2].Cells[1].Value = strColor;
                // 뼥뻶 is indexed by the selected state row, while the per-state arrays 뼥뻾…뽘 hold
                // this value in slot 2. Rows 0 to 5 pick the array in the order the states were
                // laid out in initializeTypes.
                뼥뻶[뼙뻱][뼥뼀.CurrentRow.Index] = strColor;

                if (뼥뼆.RowIndex == 0)
                    뼥뻾[뼙뻱][2] = strColor;
                else if (뼥뼆.RowIndex == 1)
                    뼥뻧[뼙뻱][2] = strColor;
                else if (뼥뼆.RowIndex == 2)
                    뼥뻡[뼙뻱][2] = strColor;
                else if (뼥뼆.RowIndex == 3)
                    뼥뼽[뼙뻱][2] = strColor;
                else if (뼥뼆.RowIndex == 4)
                    뼥뼍[뼙뻱][2] = strColor;
                else if (뼥뼆.RowIndex == 5)
                    뼥뽘[뼙뻱][2] = strColor;

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();

                // The current row is read again after UpdateDeviceFunctions has run, and the
                // colour is taken back from grid row 2 rather than from strColor.
                int iSelectedRow = 뼥뼀.CurrentRow.Index;
                string strColorOnTheDevice = 뼥뼭.Rows[2].Cells[1].Value.ToString();
                mainConfigureForm.aoLorrenexDevices[뼙뻱].colour = strColorOnTheDevice;

                // The device is changed at once only when the edited row is the state 뼥뼬 currently
                // holds. Edits to other states are stored and sent later through
                // UpdateDeviceFunctions.
                if (뼥뼬.Equals(뼥뽄[iSelectedRow]))
                {
                    byte bDeviceType = mainConfigureForm.m_cPreferencesUtils.aoDevInfo[뼙뻱].byDeviceType;

                    // These device types take the standard or custom colour path. Types 1 and 2
                    // use the ODC calls below, and any other type gets no immediate device
                    // command.
                    if ((bDeviceType == 3) || (bDeviceType == 15) || (bDeviceType == 23) || (bDeviceType == 17) || (bDeviceType == 12) ||
                        (bDeviceType == 4) || (bDeviceType == 16) || (bDeviceType == 24) || (bDeviceType == 21) || (bDeviceType == 7) ||
                        (bDeviceType == 13) || (bDeviceType == 22) || (bDeviceType == 6) || (bDeviceType == 14) || (bDeviceType == 5) ||
                        (bDeviceType == 8) || (bDeviceType == 9))
                    {
                        if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Standard")))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].DoStandardColors();
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].SendCall();
                        }
                        else if (뼥뼬.Equals("source"))
                        {
                        }
                        else
                        {
                            // SendCall is issued before DoCustomColors and the intensity level, so
                            // the custom colour settings follow the call command.
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].SendCall();
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].DoCustomColors();

                            // "Bright", "Half" and "Low" map to intensity levels 1, 2 and 3. Any
                            // other colour text leaves the intensity unchanged.
                            if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Bright")))
                                mainConfigureForm.aoLorrenexDevices[뼙뻱].SetIntensityLevel(1);
                            else if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Half")))
                                mainConfigureForm.aoLorrenexDevices[뼙뻱].SetIntensityLevel(2);
                            else if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Low")))
                                mainConfigureForm.aoLorrenexDevices[뼙뻱].SetIntensityLevel(3);
                        }
                    }
                    else if ((bDeviceType == 1) || (bDeviceType == 2))
                    {
                        if (strColorOnTheDevice.Equals(Localization.GetLocalizedString("Standard")))
                        {
                            // The standard-colour flag is set before the ODC calls, so those calls
                            // see the new mode.
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].bIsStandardColor = true;
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].ODCSetDoNotLight();
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].SendCall();
                        }
                        else if (!뼥뼬.Equals("source"))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].bIsStandardColor = false;
                            mainConfigureForm.aoLorrenexDevices[뼙뻱].SetODCBehavior(false, "source");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void cbCallingState_Change(object e, EventArgs f)
        {
            try
            {
                if (뼙뻱 < 0)
                    return;

                string strSound = 뼙뽉.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[3].Cells[1].Value = strSound;
                뼥뽓[뼙뻱][뼥뼀.CurrentRow.Index] = strSound;

                if (뼥뼆.RowIndex == 0)
                    뼥뻾[뼙뻱][3] = strSound;
                else if (뼥뼆.RowIndex == 1)
                    뼥뻧[뼙뻱][3] = strSound;
                else if (뼥뼆.RowIndex == 2)
                    뼥뻡[뼙뻱][3] = strSound;
                else if (뼥뼆.RowIndex == 3)
                    뼥뼽[뼙뻱][3] = strSound;
                else if (뼥뼆.RowIndex == 4)
                    뼥뼍[뼙뻱][3] = strSound;
                else if (뼥뼆.RowIndex == 5)
                    뼥뽘[뼙뻱][3] = strSound;

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();

                int iSelectedRow = 뼥뼀.CurrentRow.Index;
                if (뼥뼬.Equals(뼥뽄[iSelectedRow]))
                {
                    string strAudio = 뼥뼭.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].tones = strAudio;

                    // Only "Off" and "2" trigger a device call. Other audio values are stored in
                    // tones without being sent.
                    if (strAudio.Equals(Localization.GetLocalizedString("Off")))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].TurnOffAudio();
                    }
                    else if (strAudio.Equals(Localization.GetLocalizedString("2")))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SetAudio();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void cbCalledState_Change(object e, EventArgs f)
        {
            try
            {
                if (뼙뻱 < 0)
                    return;

                byte bDeviceType = mainConfigureForm.m_cPreferencesUtils.aoDevInfo[뼙뻱].byDeviceType;
                string strCalled = 뼙뼄.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[4].Cells[1].Value = strCalled;

                // Rows 4, 5 and 6 are kept consistent with each other. "Off" forces the pattern to
                // "None" and the ring type to "2", and leaving "Off" replaces those placeholders
                // with "Pulse" and "Solid".
                if (strCalled.Equals(Localization.GetLocalizedString("Off")))
                {
                    뼥뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");
                    뼥뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString("2");
                }
                else
                {
                    if (뼥뼭.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("None")))
                        뼥뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString("Pulse");

                    if (뼥뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("2")))
                        뼥뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString("Solid");
                }

                // Pattern commands are sent only when both the called state and the pattern are
                // active. Otherwise the settings and sound are resent as they stand.
                if ((!strCalled.Equals(Localization.GetLocalizedString("Off"))) && (!뼥뼭.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("None"))))
                {
                    // The lookup tables compare English names, so localized grid text must be
                    // turned back to en-US first. Otherwise every lookup falls to its default.
                    byte bStatusIndex = getColourNumberForStatus(bDeviceType, Localization.GetEnUsStringFromLocalizedString(strCalled));
                    byte bPattern = GetFlashNumber(Localization.GetEnUsStringFromLocalizedString(뼥뼭.Rows[5].Cells[1].Value.ToString()));

                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetColourNumberForStatus(bStatusIndex);
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetPattern();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetFreqPattern();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetSpeedPattern(bPattern);
                    // This pauses 300 ms on the UI thread between the pattern commands and
                    // SendSettings. The form does not respond during the pause, and removing it
                    // changes the timing of what the device receives.
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSettings();

                    int iSelectedRow = 뼥뼀.CurrentRow.Index;
                    // The repeat is sent again only for the live state, and only when the ring
                    // type is "SlowingWhite", because the pattern setup above resets the
                    // frequency.
                    if (뼥뼬.Equals(뼥뽄[iSelectedRow]) && (뼥뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("SlowingWhite"))))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SetFreqPattern();
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SendRepeat();
                    }
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSettings();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSound();
                }

                // All three coupled slots, 4, 5 and 6, are stored together, so that the per-state
                // record matches the adjusted grid.
                if (뼥뼆.RowIndex == 0)
                {
                    뼥뻾[뼙뻱][4] = strCalled;
                    뼥뻾[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻾[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 1)
                {
                    뼥뻧[뼙뻱][4] = strCalled;
                    뼥뻧[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻧[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 2)
                {
                    뼥뻡[뼙뻱][4] = strCalled;
                    뼥뻡[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻡[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 3)
                {
                    뼥뼽[뼙뻱][4] = strCalled;
                    뼥뼽[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뼽[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 4)
                {
                    뼥뼍[뼙뻱][4] = strCalled;
                    뼥뼍[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뼍[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 5)
                {
                    뼥뽘[뼙뻱][4] = strCalled;
                    뼥뽘[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뽘[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();
            }
            catch (Exception ex)
            {
            }
        }
        private void cbBackgroundState_Change(object e, EventArgs f)
        {
            try
            {
                if (뼙뻱 < 0)
                    return;

                byte bDeviceType = mainConfigureForm.m_cPreferencesUtils.aoDevInfo[뼙뻱].byDeviceType;
                string strBackground = 뼙뼎.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[5].Cells[1].Value = strBackground;

                // This mirrors the rule in cbCalledState_Change, but it reads the called state
                // from grid row 4 instead of from the event's combo box.
                if ((!뼥뼭.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("Off"))) && (!strBackground.Equals(Localization.GetLocalizedString("None"))))
                {
                    byte bStatusIndex = getColourNumberForStatus(bDeviceType, Localization.GetEnUsStringFromLocalizedString(뼥뼭.Rows[4].Cells[1].Value.ToString()));
                    byte bPattern = GetFlashNumber(Localization.GetEnUsStringFromLocalizedString(strBackground));

                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetColourNumberForStatus(bStatusIndex);
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetPattern();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetFreqPattern();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SetSpeedPattern(bPattern);
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSettings();

                    int iSelectedRow = 뼥뼀.CurrentRow.Index;
                    if (뼥뼬.Equals(뼥뽄[iSelectedRow]) && (뼥뼭.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString("SlowingWhite"))))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SetFreqPattern();
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SendRepeat();
                    }
                }
                else
                {
                    // Picking "None" here turns row 4 "Off" and row 6 back to "2", so the three
                    // rows agree before they are stored.
                    if (strBackground.Equals(Localization.GetLocalizedString("None")))
                    {
                        뼥뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                        뼥뼭.Rows[6].Cells[1].Value = Localization.GetLocalizedString("2");
                    }
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSettings();
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSound();
                }

                if (뼥뼆.RowIndex == 0)
                {
                    뼥뻾[뼙뻱][5] = strBackground;
                    뼥뻾[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻾[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 1)
                {
                    뼥뻧[뼙뻱][5] = strBackground;
                    뼥뻧[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻧[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 2)
                {
                    뼥뻡[뼙뻱][5] = strBackground;
                    뼥뻡[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻡[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 3)
                {
                    뼥뼽[뼙뻱][5] = strBackground;
                    뼥뼽[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뼽[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 4)
                {
                    뼥뼍[뼙뻱][5] = strBackground;
                    뼥뼍[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뼍[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }
                else if (뼥뼆.RowIndex == 5)
                {
                    뼥뽘[뼙뻱][5] = strBackground;
                    뼥뽘[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뽘[뼙뻱][6] = 뼥뼭.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();
            }
            catch (Exception ex)
            {
            }
        }
        private void cbStatus_Change(object e, EventArgs f)
        {
            try
            {
                if (뼙뻱 < 0)
                    return;

                string strStatus = 뼥뼾.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[6].Cells[1].Value = strStatus;

                // Ring type "2" clears the called state and the pattern, keeping the same
                // three-row rule as the other handlers.
                if (strStatus.Equals(Localization.GetLocalizedString("2")))
                {
                    뼥뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                    뼥뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");
                }

                // The called and pattern slots are stored even when unchanged, because the "2"
                // rule above may have rewritten them.
                if (뼥뼆.RowIndex == 0)
                {
                    뼥뻾[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻾[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻾[뼙뻱][6] = strStatus;
                }
                else if (뼥뼆.RowIndex == 1)
                {
                    뼥뻧[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻧[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻧[뼙뻱][6] = strStatus;
                }
                else if (뼥뼆.RowIndex == 2)
                {
                    뼥뻡[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뻡[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뻡[뼙뻱][6] = strStatus;
                }
                else if (뼥뼆.RowIndex == 3)
                {
                    뼥뼽[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뼽[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뼽[뼙뻱][6] = strStatus;
                }
                else if (뼥뼆.RowIndex == 4)
                {
                    뼥뼍[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뼍[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뼍[뼙뻱][6] = strStatus;
                }
                else if (뼥뼆.RowIndex == 5)
                {
                    뼥뽘[뼙뻱][4] = 뼥뼭.Rows[4].Cells[1].Value.ToString();
                    뼥뽘[뼙뻱][5] = 뼥뼭.Rows[5].Cells[1].Value.ToString();
                    뼥뽘[뼙뻱][6] = strStatus;
                }

                int iSelectedRow = 뼥뼀.CurrentRow.Index;
                if (뼥뼬.Equals(뼥뽄[iSelectedRow]))
                {
                    if (strStatus.Equals(Localization.GetLocalizedString("Solid")))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].DoSolid();
                    }
                    else if (strStatus.Equals(Localization.GetLocalizedString("SlowingWhite")))
                    {
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SendRepeat();
                    }
                    else if (strStatus.Equals(Localization.GetLocalizedString("2")))
                    {
                        뼥뼭.Rows[4].Cells[1].Value = Localization.GetLocalizedString("Off");
                        뼥뼭.Rows[5].Cells[1].Value = Localization.GetLocalizedString("None");

                        mainConfigureForm.aoLorrenexDevices[뼙뻱].DoSolid();
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSettings();
                        mainConfigureForm.aoLorrenexDevices[뼙뻱].SendSound();
                    }

                    // This runs after any ring type change on the live state, so the device can
                    // re-evaluate its call state against 뼥뼬.
                    mainConfigureForm.aoLorrenexDevices[뼙뻱].CheckAndChangeCallStates(뼥뼬);
                }

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();
            }
            catch (Exception ex)
            {
            }
        }
        private void cbSound_Change(object e, EventArgs f)
        {
            try
            {
                if (뼙뻱 < 0)
                    return;

                string strBackground = 뼥뻽.SelectedItem.ToString();
                뼥뼆 = 뼥뼀.CurrentCell;
                뼥뼭.Rows[7].Cells[1].Value = strBackground;

                // Only state row 0 stores the volume, in slot 7. For other rows, the grid shows
                // the value but it is not kept per state.
                if (뼥뼆.RowIndex == 0)
                    뼥뻾[뼙뻱][7] = strBackground;

                if (mainConfigureForm.m_bAutoUpdate)
                    UpdateDeviceFunctions();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This maps an English colour name to the index the device expects. The table depends on
        /// the device type: "Cyan" is 8 for types 6 and 14 but 10 for all others. An unknown name,
        /// or one only in the other table, returns 1.
        /// </summary>
        internal byte getColourNumberForStatus(byte bDeviceType, string strColourNumber)
        {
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
        /// This maps an English flash name to a speed index. An unknown name returns 2, the same as
        /// "Blink", so a failed translation shows as blinking rather than an error.
        /// </summary>
        internal byte GetFlashNumber(string bFlashname)
        {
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
