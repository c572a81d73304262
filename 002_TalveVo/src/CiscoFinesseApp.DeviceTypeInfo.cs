/*
 * Handles three selection events that edit one combination of device, mode and signal, kept in
 * column 1 of rows 4, 5 and 6 of a grid. Each handler writes its choice into its row and adjusts
 * the other two rows to stay consistent. The device and mode handlers then send light and Finesse
 * commands to the selected device; the signal handler sends them after it stores the values. All
 * three store the three values into slots 4 to 6 of a per-row table picked by the current cell's
 * row. Two helpers turn en-US names into the byte codes that the device commands take.
 */
using DungwaBr;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.ServiceModel.Channels;
using System.Threading;
using Clifton.Core.Pipes;
using Finesse;
using Camelot;
using System.DirectoryServices.AccountManagement;
using MetroFramework;
using Microsoft.Web.WebView2.Core;
using TalveVo.Dashboard;
using Popup;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        #region function
        //set device type
        void DevTpComboxSelectionChangeCommitted(object sender, EventArgs e)
        {
            // A negative index means nothing is selected, so the handler returns before touching
            // any array indexed by it. Any exception later in the block is swallowed by the empty
            // catch, so cells already changed and commands already sent stay as they are.
            try { if (뼽뼽 < 0) return;
                // Raw device-type byte for the selected entry; Get_DEVICE_INFO_TAG_DEV_TYPE uses
                // it to pick which name-to-code table applies.
                byte devType = mainConfigureForm.embConfigureDevice.aoDevInfo[뼽뼽].byDeviceType;
                string seltext = 뼽뼤.SelectedItem.ToString();
                // Current cell is captured now because its RowIndex, read at the end, picks the
                // table that receives the values.
                뼽뼳 = 뼽뼛.CurrentCell;
                // Old row-4 text is read before it is overwritten so the light-off command below
                // can target the previous device type, not the new one.
                string prevtext = Convert.ToString(뼽뼣.Rows[4].Cells[1].Value);
                뼽뼣.Rows[4].Cells[1].Value = seltext;

                // Choosing lorrenex24 forces the availability row to anytime and the signal row to
                // login; these three values are kept together as one combination.
                if (seltext.Equals(Localization.GetLocalizedString(DevType.lorrenex24)))
                {
                    뼽뼣.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppType.anytime);
                    뼽뼣.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppSubType.login);
                }
                else
                {
                    // Leaving lorrenex24 must also leave anytime and login, otherwise the grid
                    // would keep a combination that only belongs to lorrenex24.
                    if (뼽뼣.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppType.anytime)))
                        뼽뼣.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppType.available);
                    if (뼽뼣.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppSubType.login)))
                        뼽뼣.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppSubType.nostate);
                }

                // The light is reprogrammed only when neither lorrenex24 nor anytime is in effect;
                // every other case falls through to the login sequence below.
                if (!seltext.Equals(Localization.GetLocalizedString(DevType.lorrenex24)) && !뼽뼣.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppType.anytime)))
                {
                    // Localized names are turned back to en-US first, because both helpers compare
                    // against en-US names. For example, with device byte 6 and a previous name of
                    // DevType.lampbyez, departtemp becomes 4.
                    byte departtemp = Get_DEVICE_INFO_TAG_DEV_TYPE(devType, Localization.GetEnUsStringFromLocalizedString(prevtext));
                    byte apptemp = Getuint8Apptype(Localization.GetEnUsStringFromLocalizedString(뼽뼣.Rows[5].Cells[1].Value.ToString()));
                    // Sequence on the device: lights off for the old device code, Finesse off,
                    // light-state refresh, new mode code, then a 300 ms pause on the calling
                    // thread before the API call.
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].Lorrenex32SetLedAllOff(departtemp);
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseAllOff();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLedLightState();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseApptype(apptemp);
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI();
                    int rowsel = 뼽뼛.CurrentRow.Index;
                    // Talking is re-sent only when this comparison for the current row holds and
                    // row 6 already reads speaking; otherwise the sequence ends after the API
                    // call.
                    if (뼽뼟.Equals(뼽뼲[rowsel]))
                    {
                        if (뼽뼣.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppSubType.speaking)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLedLightState();
                            mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseTalkingAPI();
                        }
                    }
                }
                else
                {
                    // Reached when the new device is lorrenex24 or the mode is anytime; the device
                    // gets the API call followed by login, with no light-off step.
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLogin();
                }

                // Current cell row 0 to 6 picks the destination table, and row 3 further splits on
                // the device-type combo box's index 0 to 5. Any other row or combo index stores
                // nothing. Rows 5 and 6 are read after the adjustments above, so the stored values
                // match the grid.
                if (뼽뼳.RowIndex == 0)
                { 뼽뻿[뼽뼽][4] = seltext; 뼽뻿[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뻿[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 1)
                { 뼽뼜[뼽뼽][4] = seltext; 뼽뼜[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼜[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 2)
                { 뼽뼋[뼽뼽][4] = seltext; 뼽뼋[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼋[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 3)
                { if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 0) { 뼽뽄[뼽뼽][4] = seltext;뼽뽄[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뽄[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 1) { 뼽뼞[뼽뼽][4] = seltext;뼽뼞[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼞[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 2) { 뼽뼬[뼽뼽][4] = seltext;뼽뼬[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼬[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 3) { 뼽뽒[뼽뼽][4] = seltext;뼽뽒[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뽒[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 4) { 뼽뼀[뼽뼽][4] = seltext;뼽뼀[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼀[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 5) { 뼽뼭[뼽뼽][4] = seltext;뼽뼭[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼭[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); } }
                else if (뼽뼳.RowIndex == 4)
                { 뼽뽕[뼽뼽][4] = seltext; 뼽뽕[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뽕[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 5)
                { 뼽뽂[뼽뼽][4] = seltext; 뼽뽂[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뽂[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 6)
                { 뼽뼦[뼽뼽][4] = seltext; 뼽뼦[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼦[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }

            } catch (Exception) { }
        }
        //set app
        void ApptpComboxSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Mirrors the device handler, but the user changes row 5, so the device code comes
            // from the unchanged row 4.
            try
            {
                if (뼽뼽 < 0) return;
                byte devType = mainConfigureForm.embConfigureDevice.aoDevInfo[뼽뼽].byDeviceType;
                string seltext = 뼽뽐.SelectedItem.ToString();
                뼽뼳 = 뼽뼛.CurrentCell;
                // Row 5 is written before the check below, so later reads of row 5 already see the
                // new mode.
                뼽뼣.Rows[5].Cells[1].Value = seltext;
                // Same rule as the device handler: the light is reprogrammed only when the device
                // is not lorrenex24 and the mode is not anytime.
                if (!뼽뼣.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(DevType.lorrenex24)) && !seltext.Equals(Localization.GetLocalizedString(AppType.anytime)))
                {
                    // Example: device byte 14 and row 4 holding the localized DevType.clarity give
                    // departtemp 3; a mode of DevType-independent "available" gives apptemp 5.
                    byte departtemp = Get_DEVICE_INFO_TAG_DEV_TYPE(devType, Localization.GetEnUsStringFromLocalizedString(뼽뼣.Rows[4].Cells[1].Value.ToString()));
                    byte apptemp = Getuint8Apptype(Localization.GetEnUsStringFromLocalizedString(seltext));
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].Lorrenex32SetLedAllOff(departtemp);
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseAllOff();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLedLightState();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseApptype(apptemp);
                    System.Threading.Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI();
                    // Same talking rule as the device handler: re-sent only when the row
                    // comparison holds and row 6 reads speaking.
                    int rowsel = 뼽뼛.CurrentRow.Index;
                    if (뼽뼟.Equals(뼽뼲[rowsel]))
                    {
                        if (뼽뼣.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(AppSubType.speaking)))
                        {
                            mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLedLightState();
                            mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseTalkingAPI();
                        }
                    }
                }
                else
                {
                    // Picking anytime pulls the device row to lorrenex24 and the signal row to
                    // login, keeping the three rows consistent.
                    if (seltext.Equals(Localization.GetLocalizedString(AppType.anytime)))
                    {
                        뼽뼣.Rows[4].Cells[1].Value = Localization.GetLocalizedString(DevType.lorrenex24);
                        뼽뼣.Rows[6].Cells[1].Value = Localization.GetLocalizedString(AppSubType.login);
                    }
                    // Runs both when row 4 is lorrenex24 and when anytime was chosen; only the
                    // anytime case rewrites rows 4 and 6 first.
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI();
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLogin();
                }

                // Stores the chosen mode in slot 5 and the current rows 4 and 6, which may have
                // just been forced to lorrenex24 and login.
                if (뼽뼳.RowIndex == 0)
                { 뼽뻿[뼽뼽][5] = seltext; 뼽뻿[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뻿[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 1)
                { 뼽뼜[뼽뼽][5] = seltext; 뼽뼜[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼜[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 2)
                { 뼽뼋[뼽뼽][5] = seltext; 뼽뼋[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼋[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 3)
                { if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 0) { 뼽뽄[뼽뼽][5] = seltext; 뼽뽄[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뽄[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 1) { 뼽뼞[뼽뼽][5] = seltext; 뼽뼞[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼞[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 2) { 뼽뼬[뼽뼽][5] = seltext;뼽뼬[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼬[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 3) { 뼽뽒[뼽뼽][5] = seltext;뼽뽒[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뽒[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 4) { 뼽뼀[뼽뼽][5] = seltext;뼽뼀[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼀[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 5) { 뼽뼭[뼽뼽][5] = seltext;뼽뼭[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼭[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); } }
                else if (뼽뼳.RowIndex == 4)
                { 뼽뽕[뼽뼽][5] = seltext; 뼽뽕[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뽕[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 5)
                { 뼽뽂[뼽뼽][5] = seltext; 뼽뽂[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뽂[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }
                else if (뼽뼳.RowIndex == 6)
                { 뼽뼦[뼽뼽][5] = seltext; 뼽뼦[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼦[뼽뼽][6] = 뼽뼣.Rows[6].Cells[1].Value.ToString(); }

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Signal-row handler; unlike the other two, it stores the combination before sending any
        /// device command, and it never computes device or mode codes.
        /// </summary>
        private void DevSubCbSelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (뼽뼽 < 0) return;
                string seltext = 뼽뼓.SelectedItem.ToString();
                뼽뼳 = 뼽뼛.CurrentCell;
                // Row 6 is set first so the login rule below and the store both see the new
                // signal.
                뼽뼣.Rows[6].Cells[1].Value = seltext;

                // Picking login forces the device to lorrenex24 and the mode to anytime before
                // anything is stored, so the store always receives the full combination.
                if (seltext.Equals(Localization.GetLocalizedString(AppSubType.login)))
                {
                    뼽뼣.Rows[4].Cells[1].Value = Localization.GetLocalizedString(DevType.lorrenex24);
                    뼽뼣.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppType.anytime);
                }

                // Same row-and-combo routing as the other handlers, with slot 6 taking the chosen
                // signal and slots 4 and 5 taking rows 4 and 5 after any forcing.
                if (뼽뼳.RowIndex == 0)
                { 뼽뻿[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뻿[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뻿[뼽뼽][6] = seltext; }
                else if (뼽뼳.RowIndex == 1)
                { 뼽뼜[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼜[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼜[뼽뼽][6] = seltext; }
                else if (뼽뼳.RowIndex == 2)
                { 뼽뼋[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼋[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼋[뼽뼽][6] = seltext; }
                else if (뼽뼳.RowIndex == 3)
                { if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 0) { 뼽뽄[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뽄[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뽄[뼽뼽][6] = seltext; }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 1) { 뼽뼞[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼞[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼞[뼽뼽][6] = seltext; }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 2) { 뼽뼬[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼬[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼬[뼽뼽][6] = seltext; }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 3) { 뼽뽒[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뽒[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뽒[뼽뼽][6] = seltext; }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 4) { 뼽뼀[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼀[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼀[뼽뼽][6] = seltext; }else if (mainConfigureForm.comboBoxSelectedDeviceType.SelectedIndex == 5) { 뼽뼭[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString();뼽뼭[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString();뼽뼭[뼽뼽][6] = seltext; } }
                else if (뼽뼳.RowIndex == 4)
                { 뼽뽕[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뽕[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뽕[뼽뼽][6] = seltext; }
                else if (뼽뼳.RowIndex == 5)
                { 뼽뽂[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뽂[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뽂[뼽뼽][6] = seltext; }
                else if (뼽뼳.RowIndex == 6)
                { 뼽뼦[뼽뼽][4] = 뼽뼣.Rows[4].Cells[1].Value.ToString(); 뼽뼦[뼽뼽][5] = 뼽뼣.Rows[5].Cells[1].Value.ToString(); 뼽뼦[뼽뼽][6] = seltext; }

                // All device commands in this handler depend on this comparison for the current
                // row; when it fails, only the grid and stored values change.
                int rowsel = 뼽뼛.CurrentRow.Index;
                if (뼽뼟.Equals(뼽뼲[rowsel]))
                {
                    // nostate sends off, speaking sends talking, login sends off, API call and
                    // login. Any other signal sends none of these, only the final call below.
                    if (seltext.Equals(Localization.GetLocalizedString(AppSubType.nostate)))
                        mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseOff();
                    else if (seltext.Equals(Localization.GetLocalizedString(AppSubType.speaking)))
                        mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseTalkingAPI();
                    else if (seltext.Equals(Localization.GetLocalizedString(AppSubType.login)))
                    {
                        // These rows were already forced above when login was chosen, so these
                        // writes repeat the same values.
                        뼽뼣.Rows[4].Cells[1].Value = Localization.GetLocalizedString(DevType.lorrenex24);
                        뼽뼣.Rows[5].Cells[1].Value = Localization.GetLocalizedString(AppType.anytime);
                        mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseOff();
                        mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI();
                        mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseLogin();
                    }
                    // Runs for every signal value once the comparison holds, after whichever
                    // branch above ran.
                    mainConfigureForm.aoLorrenexDevices[뼽뼽].CiscoFinesseCallAPI(뼽뼟);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Maps an en-US device name to a byte code. Device bytes 6 and 14 use the first table;
        /// every other byte uses the second. The same name can give different codes across tables,
        /// so the device byte must match the device being addressed.
        /// </summary>
        internal byte Get_DEVICE_INFO_TAG_DEV_TYPE(byte device_type, string str)
        {
            // An unknown name falls back to 1, which is lorrenex24 in the first numbering and
            // LIGHT ELEMENT in the second, so a mistyped name still yields a valid code.
            byte depart = 1;
            // Example: a name equal to DevType.lightElement gives 2 when device_type is 6, while
            // "LIGHT ELEMENT" gives 1 when device_type is 3.
            if (device_type == 6 || device_type == 14)
            {
                if (str.Equals(DevType.lorrenex24)) depart = 1;
                else if (str.Equals(DevType.lightElement)) depart = 2;
                else if (str.Equals(DevType.clarity)) depart = 3;
                else if (str.Equals(DevType.lampbyez)) depart = 4;
                else if (str.Equals(DevType.switchez)) depart = 5;
                else if (str.Equals(DevType.iLight3)) depart = 6;
                else if (str.Equals(DevType.switchezBt)) depart = 7;
                else if (str.Equals(DevType.lampbyezBt)) depart = 8;
                else if (str.Equals(DevType.easyBt)) depart = 9;
                else if (str.Equals(DevType.ledGw)) depart = 10;
                else if (str.Equals(DevType.clarityGw)) depart = 11;
                else if (str.Equals(DevType.signBt)) depart = 12;
                else if (str.Equals(DevType.otherFinesseType13)) depart = 13;
                else if (str.Equals(DevType.otherFinesseType14)) depart = 14;
            }
            else
            {
                // This table mixes literal strings with DevType constants, so an input matches
                // only when it equals the exact text, case included.
                if (str.Equals("LIGHT ELEMENT")) depart = 1;
                else if (str.Equals("CLARITY")) depart = 2;
                else if (str.Equals(DevType.otherType3)) depart = 3;
                else if (str.Equals(DevType.otherType4)) depart = 4;
                else if (str.Equals("LAMPBYEZ-USB")) depart = 5;
                else if (str.Equals(DevType.otherType6)) depart = 6;
                else if (str.Equals("SWITCHEZ-USB")) depart = 7;
                else if (str.Equals(DevType.otherType8)) depart = 8;
                else if (str.Equals(DevType.otherType9)) depart = 9;
                else if (str.Equals("SWITCHEZ-BT")) depart = 10;
                else if (str.Equals(DevType.otherType11)) depart = 11;
                else if (str.Equals(DevType.otherType12)) depart = 12;
                else if (str.Equals(DevType.otherType13)) depart = 13;
                else if (str.Equals(DevType.otherType14)) depart = 14;
            }

            // Result is always in 1 to 14, since each branch assigns a value in that range and the
            // default is 1.
            return depart;
        }
        /// <summary>
        /// Maps an en-US mode name to a byte code: anytime 1, not_ready 2, available 5, working 7,
        /// offline 10.
        /// </summary>
        internal byte Getuint8Apptype(string str)
        {
            // Default 2 equals the not_ready code, so any name not listed below, such as a
            // localized name that was not converted, is sent as not_ready.
            byte methodApptype = 2;

            // Matches are exact string equality, so the caller must pass the en-US form; the
            // handlers convert localized text before calling.
            if (str.Equals(AppType.anytime)) methodApptype = 1;
            else if (str.Equals(AppType.not_ready)) methodApptype = 2;
            else if (str.Equals(AppType.available)) methodApptype = 5;
            else if (str.Equals(AppType.working)) methodApptype = 7;
            else if (str.Equals(AppType.offline)) methodApptype = 10;

            return methodApptype;
        }
        #endregion
    }
}
