/*
 * Keeps a seven-row settings grid, the per-output string arrays and a connected device object in
 * step as the user commits choices in combo boxes that share one owner-draw routine. Each commit
 * handler returns early when this_EDD_TYPE is negative. Otherwise it copies the chosen text into
 * column 1 of one DigitalDataGridView row and stores it in strDigitalOutN_Select[this_EDD_TYPE],
 * where N is one more than the current row of DigitalDataGridViewSettings and the inner slot
 * equals the grid row edited. In the first four handlers the SetCtrl calls on
 * mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE] run only when backup_switch at that current
 * row equals currentDeviceKeyConfigName, and Save_To_GEdit runs whenever
 * IntDo_A_Thing_Deadman_Switch is set. Dependent rows are rewritten together: the second combo
 * refills rows 2 and 3 from caches that the third and fourth combos fill, and the fifth and sixth
 * combos keep rows 4, 5 and 6 consistent with each other.
 */
using BriaClientConnect;
using BroadViewClient;
using BroadViewClient.OrbitLight.Parser;
using BroadViewClient.OrbitLight.Response;
using BroadViewClient.OrbitLight.Request;
using BroadViewClient.OrbitLight;
using Clifton.Core.Pipes;
using CommunicatorLib;
using CommunicatorLib.Transport.Events;
using DeskSign;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Controls;
using MetroFramework.Drawing;
using PureCloudPlatform.Client.V2.Extensions;
using RingCentral;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Pipes;
using System.Net.Http;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using Microsoft.Lync.Model;
using Microsoft.Web.WebView2.Core;
using Websocket.Client;
using RingCentral.Net;
using WindowsInput;
using Newtonsoft.Json;
using System.Security.Policy;
using PureCloudPlatform.Client.V2.Model;

namespace TalveVo
{    
    public partial class GenesysPremiumApp
    {
        // Button Response Selection
        private void DigitalOutput1ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each of the six output combos, and ComboBox_DrawItemGenes below, forwards to the
            // same paint routine, so every combo wired this way draws its items alike. WinForms
            // raises DrawItem only when a combo's DrawMode is one of the owner-draw modes.
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }
        private void DigitalOutput2ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        private void DigitalOutput3ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        private void DigitalOutput4ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        private void DigitalOutput5ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        private void DigitalOutput6ComboEdit_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        /// <summary>
        /// This handler also reuses the shared routine, whatever its name suggests, so its combo
        /// gets the same centred text and selection colour.
        /// </summary>
        private void ComboBox_DrawItemGenes(object sender, DrawItemEventArgs e)
        {
            DrawItemDigitalOutput1ComboEdit(sender, e);
        }

        /// <summary>
        /// Paints one combo item. It clears the background first; then, for a real item index, it
        /// draws the item's ToString text centred both horizontally and vertically inside e.Bounds.
        /// A selected item gets a solid fill of RGB 78, 175, 255 and the system highlight-text
        /// brush, while any other item uses the combo's ForeColor. Any exception is swallowed, so a
        /// failed paint leaves that item as drawn so far.
        /// </summary>
        private void DrawItemDigitalOutput1ComboEdit(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    // The background is drawn before the index test, so even index -1 gets a
                    // cleared background. WinForms passes -1 when there is no item to draw, for
                    // example in an empty edit area.
                    e.DrawBackground();
                    if (e.Index >= 0)
                    {
                        StringFormat _sf = new StringFormat();
                        _sf.LineAlignment = StringAlignment.Center;
                        _sf.Alignment = StringAlignment.Center;
                        Brush _textColour = new SolidBrush(comboBox.ForeColor);
                        // A bitwise test is used because State can combine several flags, for
                        // example Selected together with Focus.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            _textColour = SystemBrushes.HighlightText;
                            // This fill covers the default highlight that DrawBackground painted.
                            // It must come before DrawString, or it would paint over the text.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        // Items are shown through ToString, so any object placed in Items must
                        // produce its own display text.
                        e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, _textColour, e.Bounds, _sf);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Commits the first setting row. Rows 1 to 6 of the grid become editable only when the
        /// choice equals the localized AMD entry, and read-only otherwise. For the backup_switch
        /// row, AMD sends only an input-status read that carries the key config name. Any other
        /// choice sets iEnableCustom and then sends enable-custom, input status, output mode and
        /// active logic, in that order. The save runs after those sends.
        /// </summary>
        private void DigitalOutput1ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A negative this_EDD_TYPE means no device slot is chosen. Every array and device
                // lookup below is indexed by it, so the handler returns before touching anything.
                if (this_EDD_TYPE < 0) { return; }
                // SelectedItem is null if nothing is chosen; ToString then throws, and the empty
                // catch ends the handler with nothing changed.
                var DigitalOut1 = DigitalOutput1ComboEdit.SelectedItem.ToString();
                // The current cell of the settings grid picks which output is being edited, and
                // its RowIndex selects the array below. The value itself always goes to row 0 of
                // DigitalDataGridView, whichever output is current.
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;

                //Anwser
                DigitalDataGridView.Rows[0].Cells[1].Value = DigitalOut1; //Show in Datagrid	
                // Settings row 0 maps to strDigitalOut1_Select, row 1 to strDigitalOut2_Select,
                // and so on up to row 10 and strDigitalOut11_Select; a current row past 10 stores
                // nothing. Slot 0 holds this combo's setting. Example: with current row 4 the text
                // lands in strDigitalOut5_Select[this_EDD_TYPE][0].
                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][0] = DigitalOut1;
                }
                // The test compares localized text, so it matches only if the combo items were
                // filled with the same localized strings that Localization returns here.
                if (DigitalOut1.Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_AMD)))
                {
                    DigitalDataGridView.Rows[1].Cells[1].ReadOnly = false;
                    DigitalDataGridView.Rows[2].Cells[1].ReadOnly = false;
                    DigitalDataGridView.Rows[3].Cells[1].ReadOnly = false;
                    DigitalDataGridView.Rows[4].Cells[1].ReadOnly = false;
                    DigitalDataGridView.Rows[5].Cells[1].ReadOnly = false;
                    DigitalDataGridView.Rows[6].Cells[1].ReadOnly = false;

                    // backup_switch is indexed by the settings row, so it needs an entry for every
                    // row that can be current.
                    int idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                    if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]))
                    {
                        // With AMD chosen, only the input status read is sent, and it carries
                        // currentDeviceKeyConfigName.
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta(currentDeviceKeyConfigName);
                    }
                }
                else
                {
                    // Any choice other than AMD locks rows 1 to 6 against direct editing. Their
                    // values stay in the grid and are still stored by the other handlers.
                    DigitalDataGridView.Rows[1].Cells[1].ReadOnly = true;
                    DigitalDataGridView.Rows[2].Cells[1].ReadOnly = true;
                    DigitalDataGridView.Rows[3].Cells[1].ReadOnly = true;
                    DigitalDataGridView.Rows[4].Cells[1].ReadOnly = true;
                    DigitalDataGridView.Rows[5].Cells[1].ReadOnly = true;
                    DigitalDataGridView.Rows[6].Cells[1].ReadOnly = true;

                    int idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                    if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]))
                    {
                        // iEnableCustom is assigned true before the four calls that follow, which
                        // run in this fixed order.
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].iEnableCustom = true;
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutEnableCustom();
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta();
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutMode();
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutActiveLogic();
                    }
                }

                // Here saving follows the device calls. The third and fourth combos save before
                // their device calls instead.
                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Commits the second setting row and rewrites rows 2 and 3 to match. Choosing the
        /// localized NotUse entry forces row 2 to the toggle text and, for the listed device types,
        /// row 3 to holdLock. Any other choice restores both rows from per-output caches:
        /// iDigitalOutInacOutput for row 2 and iDigOutImpulseTime for row 3. Unlike the other
        /// handlers, a failure is written to the console rather than dropped silently.
        /// </summary>
        private void DigitalOutput2ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this_EDD_TYPE < 0) { return; }
                var DigitalOut2 = DigitalOutput2ComboEdit.SelectedItem.ToString();
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;
                // Row 1 holds this combo's value; it is read back below as the active logic type
                // sent to the device.
                DigitalDataGridView.Rows[1].Cells[1].Value = DigitalOut2;

                byte DeviceType = mainConfigureForm.IntDo_A_Thing_Prom.aoDevInfo[this_EDD_TYPE].byDeviceType;

                // Only these seventeen device type codes use the impulse-time logic for row 3;
                // other types leave row 3 as it is. The third combo's handler tests the same
                // seventeen codes, so both lists must change together or the two handlers will
                // disagree.
                if (DeviceType == (byte)0x03
                    || DeviceType == (byte)0x0f
                    || DeviceType == (byte)0x17
                    || DeviceType == (byte)0x11
                    || DeviceType == (byte)0x0c
                    || DeviceType == (byte)0x04
                    || DeviceType == (byte)0x10
                    || DeviceType == (byte)0x18
                    || DeviceType == (byte)0x15
                    || DeviceType == (byte)0x07
                    || DeviceType == (byte)0x0d
                    || DeviceType == (byte)0x16
                    || DeviceType == (byte)0x06
                    || DeviceType == (byte)0x0e
                    || DeviceType == (byte)0x05
                    || DeviceType == (byte)0x08
                    || DeviceType == (byte)0x09)
                {
                    // Before row 3 is overwritten, its current value is remembered for the current
                    // output unless it already shows holdLock. This step therefore never stores
                    // holdLock as the remembered time.
                    if (!DigitalDataGridView.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_holdLock)))
                    {
                        iDigOutImpulseTime[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    }

                    // Example: row 3 shows a time T and the user picks NotUse. T is cached and row
                    // 3 becomes holdLock. Picking any other value afterwards finds T in the cache
                    // and puts it back in row 3.
                    if (DigitalOut2.Equals(Localization.GetLocalizedString(Properties.Resources.LstResponseLogic_NotUse)))
                    {
                        DigitalDataGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_holdLock);
                    }
                    else
                    {
                        // If the cache holds holdLock, row 3 falls back to the click_1_sec entry
                        // instead. This happens, for instance, after holdLock was committed in the
                        // fourth combo, which caches whatever it commits.
                        if (iDigOutImpulseTime[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_holdLock)))
                        {
                            DigitalDataGridView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_click_1_sec);
                        }
                        else
                        {
                            DigitalDataGridView.Rows[3].Cells[1].Value = iDigOutImpulseTime[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index];
                        }
                    }
                }

                // Row 2 is not saved to its cache before being overwritten. The restore reads
                // whatever iDigitalOutInacOutput holds, which the third combo's handler sets on
                // each commit, not the value row 2 showed before NotUse.
                if (DigitalOut2.Equals(Localization.GetLocalizedString(Properties.Resources.LstResponseLogic_NotUse)))
                {
                    DigitalDataGridView.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_toggle);
                }
                else
                {
                    DigitalDataGridView.Rows[2].Cells[1].Value = iDigitalOutInacOutput[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index];
                }

                int idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                // Only for the backup_switch row is the row-1 value assigned to ActiveLogicType,
                // before SetCtrlDigitalOutActiveLogic is called.
                if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]))
                {
                    var digitalOut2 = DigitalDataGridView.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].ActiveLogicType = digitalOut2;
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutActiveLogic();
                }

                // Slot 1 takes the new choice, while slots 3 and 2 copy rows 3 and 2 as just
                // rewritten. This keeps the array matching the grid even for rows changed
                // indirectly.
                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut1_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut1_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut2_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut2_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut3_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut3_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut4_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut4_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut5_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut5_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut6_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut6_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut7_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut7_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut8_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut8_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut9_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut9_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut10_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut10_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][1] = DigitalOut2;
                    strDigitalOut11_Select[this_EDD_TYPE][3] = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    strDigitalOut11_Select[this_EDD_TYPE][2] = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Commits the third setting row, the output mode that the second combo later restores from
        /// iDigitalOutInacOutput. The value is stored and saved first. LogicOutMode is then set on
        /// the device object on every commit, but the mode is sent only for the backup_switch row.
        /// The seventeen listed device types and types 0x01 and 0x02 use different call sequences,
        /// and any other type gets no send.
        /// </summary>
        private void DigitalOutput3ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this_EDD_TYPE < 0) { return; }
                var iActiveLogicTypeIndex = DigitalOutput3ComboEdit.SelectedItem.ToString();
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;
                DigitalDataGridView.Rows[2].Cells[1].Value = iActiveLogicTypeIndex;

                // This cache is what lets the second combo put the mode back after NotUse is left.
                iDigitalOutInacOutput[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index] = iActiveLogicTypeIndex;

                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][2] = iActiveLogicTypeIndex;
                }

                // The save runs before any device call, so an exception from the calls below,
                // which the catch swallows, comes after the save has already happened.
                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }
                
                int idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                // LogicOutMode is read back from row 2, which holds the same text as the selection
                // because it was written just above.
                string LogicOutMode = DigitalDataGridView.Rows[2].Cells[1].Value.ToString();
                // This assignment happens before the backup_switch check. The device object's
                // LogicOutMode therefore follows the grid for whatever row is current, while the
                // Set calls below do not.
                mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].LogicOutMode = LogicOutMode;
                if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]))
                {
                    byte eDeviceType = mainConfigureForm.IntDo_A_Thing_Prom.aoDevInfo[this_EDD_TYPE].byDeviceType;
                    if (eDeviceType == (byte)0x03
                        || eDeviceType == (byte)0x0f
                        || eDeviceType == (byte)0x17
                        || eDeviceType == (byte)0x11
                        || eDeviceType == (byte)0x0c
                        || eDeviceType == (byte)0x04
                        || eDeviceType == (byte)0x10
                        || eDeviceType == (byte)0x18
                        || eDeviceType == (byte)0x15
                        || eDeviceType == (byte)0x07
                        || eDeviceType == (byte)0x0d
                        || eDeviceType == (byte)0x16
                        || eDeviceType == (byte)0x06
                        || eDeviceType == (byte)0x0e
                        || eDeviceType == (byte)0x05
                        || eDeviceType == (byte)0x08
                        || eDeviceType == (byte)0x09)
                    {
                        // For toggle, the inactive level is sent with no argument, followed by the
                        // active logic.
                        if (LogicOutMode.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_toggle)))
                        {
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutInactiveLevel();
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutActiveLogic();
                        }
                        else if (!currentDeviceKeyConfigName.Equals(Properties.Resources.LstResponseLogic_AMD))
                        {
                            // For modes other than toggle, and unless currentDeviceKeyConfigName
                            // equals the LstResponseLogic_AMD resource string itself, active logic
                            // and adjust time are sent before any inactive level.
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutActiveLogic();
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutAdjusttime();

                            // Each push-button mode maps to its own level argument: Moment to
                            // 0x01, continue to 0x02 and toggle to 0x03. A mode that matches none
                            // of the three sends no level.
                            if (LogicOutMode.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_pushButton_Moment)))
                            {
                                mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutInactiveLevel((byte)0x01);
                            }
                            else if (LogicOutMode.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_pushButton_continue)))
                            {
                                mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutInactiveLevel((byte)0x02);
                            }
                            else if (LogicOutMode.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_pushButton_toggle)))
                            {
                                mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutInactiveLevel((byte)0x03);
                            }
                        }
                    }
                    else if (eDeviceType == (byte)0x01 || eDeviceType == (byte)0x02)
                    {
                        if (LogicOutMode.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_toggle)))
                        {
                            // For these two types, toggle turns custom mode on before
                            // enable-custom and active logic are sent.
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].iEnableCustom = true;
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutEnableCustom();
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutActiveLogic();
                        }
                        else if (!currentDeviceKeyConfigName.Equals(Properties.Resources.LstResponseLogic_AMD))
                        {
                            // Any other mode turns custom mode off and sends an inactive level
                            // with false and the TempActiveHigh resource string, under the same
                            // AMD exception as above.
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].iEnableCustom = false;
                            mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutInactiveLevel(false, Properties.Resources.LstResponseLogic_TempActiveHigh);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Commits the fourth setting row, the impulse time, and caches it in iDigOutImpulseTime,
        /// the value the second combo restores to row 3. The device gets adjustTime only for the
        /// backup_switch row. Only the click_1_sec and holdUnlock entries trigger a further send;
        /// any other time is just held on the device object.
        /// </summary>
        private void DigitalOutput4ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this_EDD_TYPE < 0) { return; }
                var iDigitalOut = DigitalOutput4ComboEdit.SelectedItem.ToString();
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;
                DigitalDataGridView.Rows[3].Cells[1].Value = iDigitalOut;

                // Any committed value is cached, holdLock included. The second combo then treats a
                // cached holdLock as absent and shows click_1_sec.
                iDigOutImpulseTime[this_EDD_TYPE][DigitalDataGridViewSettings.CurrentRow.Index] = iDigitalOut;

                // Slot 3 of the current output's array, using the same row-to-array mapping as the
                // first combo.
                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][3] = iDigitalOut;
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][3] = iDigitalOut;
                }

                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }

                int idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]))
                {
                    var DigitalOut = DigitalDataGridView.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].adjustTime = DigitalOut;

                    // Matching is on localized text, so these branches depend on row 3 holding
                    // exactly the localized strings the combo offers.
                    if (DigitalOut.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_click_1_sec)))
                    {
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutSendType();
                    }
                    else if (DigitalOut.Equals(Localization.GetLocalizedString(Properties.Resources.devicedigitaloutput_holdUnlock)))
                    {
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutButtonLock();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Commits the fifth setting row and keeps rows 5 and 6 paired with it. Choosing
        /// LstButtonInput_Two forces row 5 to OnCloseFar and row 6 to Normal. Any other choice
        /// moves row 5 off OnCloseFar to OnOpenApproaching and row 6 off Normal to Invert, then
        /// sends the input configuration. These device calls run for whatever settings row is
        /// current; only the final sensor pair checks backup_switch.
        /// </summary>
        private void DigitalOutput5ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this_EDD_TYPE < 0) { return; }

                // The device type is looked up first. Do_A_Thing_GetRealInputId takes it together
                // with the input name to produce the id sent below.
                byte eDevType = mainConfigureForm.IntDo_A_Thing_Prom.aoDevInfo[this_EDD_TYPE].byDeviceType;

                var iDigital_key_four_item = DigitalOutput5ComboEdit.SelectedItem.ToString();
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;
                // Row 4 holds the input choice; rows 5 and 6 hold the paired entries that the
                // branches below adjust.
                DigitalDataGridView.Rows[4].Cells[1].Value = iDigital_key_four_item;
                if (iDigital_key_four_item.Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_Two)))
                {
                    DigitalDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnCloseFar);
                    DigitalDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Normal);
                }
                else
                {
                    // Example: row 5 shows OnCloseFar and row 6 shows Normal from an earlier Two
                    // choice. Picking another input changes them to OnOpenApproaching and Invert.
                    // Values that are already something else are left alone.
                    if (DigitalDataGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnCloseFar)))
                    {
                        DigitalDataGridView.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnOpenApproaching);
                    }

                    if (DigitalDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Normal)))
                    {
                        DigitalDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Invert);
                    }
                }

                // After the rewrite above, row 5 can no longer hold OnCloseFar when the choice is
                // not Two. So this test passes exactly when the choice is not Two.
                if (!iDigital_key_four_item.Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_Two)) && !DigitalDataGridView.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnCloseFar)))
                {
                    // The helpers receive the en-US form of the displayed localized text, so they
                    // see the same names whatever the UI language.
                    var itThisKey = Do_A_Thing_GetRealInputId(eDevType, Localization.GetEnUsStringFromLocalizedString(iDigital_key_four_item));
                    // ReverseProcessing_logic turns the en-US text of row 5 into the level
                    // argument passed to SetCtrlDigitalReadconfigInpLevel.
                    var InputLogic = ReverseProcessing_logic(Localization.GetEnUsStringFromLocalizedString(DigitalDataGridView.Rows[5].Cells[1].Value.ToString()));

                    // The sends go in this order: input number, read input number, sensor logic,
                    // input level with the computed logic, then the input status after a pause.
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalInPutNum(itThisKey);
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpNum();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigSensorLogic();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpLevel(InputLogic);

                    // Thread.Sleep runs on the UI thread that raised the event, so the window
                    // stops responding for these 300 ms before the status read is sent.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta();

                    var idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                    // Only for the backup_switch row, and only with row 6 at Invert, are the
                    // sensor logic and the sensor enable sent once more.
                    if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]) && DigitalDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Invert)))
                    {
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigSensorLogic();
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalEnableReadconfigSensor();
                    }
                }
                else
                {
                    // With Two chosen, the input configuration is skipped and only input status
                    // and output mode are sent.
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutMode();
                }

                // Slots 4 to 6 take the choice and the possibly rewritten rows 5 and 6.
                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut1_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut1_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut2_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut2_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut3_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut3_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut4_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut4_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut5_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut5_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut6_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut6_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut7_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut7_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut8_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut8_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut9_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut9_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut10_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut10_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][4] = iDigital_key_four_item;
                    strDigitalOut11_Select[this_EDD_TYPE][5] = DigitalDataGridView.Rows[5].Cells[1].Value.ToString();
                    strDigitalOut11_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Commits the sixth setting row and mirrors the fifth combo. Choosing OnCloseFar forces
        /// row 4 back to Two and row 6 to Normal. Any other choice, while row 4 is not Two, sends
        /// the same input configuration as the fifth combo, using row 4 as the input and this
        /// choice as the logic.
        /// </summary>
        private void DigitalOutput6ComboEdit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this_EDD_TYPE < 0) { return; }
                byte eDevType = mainConfigureForm.IntDo_A_Thing_Prom.aoDevInfo[this_EDD_TYPE].byDeviceType;

                var iBlink_key_four_item = DigitalOutput6ComboEdit.SelectedItem.ToString();
                EDD_CURRENT_CELL_in_DigitalDataGridModel = DigitalDataGridViewSettings.CurrentCell;
                // Row 5 takes this choice before the checks below read rows 4 and 6.
                DigitalDataGridView.Rows[5].Cells[1].Value = iBlink_key_four_item;

                // Either Two in row 4 or OnCloseFar chosen here skips the input configuration.
                // Example: row 4 is Two and the user picks OnOpenApproaching; the else branch
                // runs, row 4 stays Two, and row 5 keeps the new choice.
                if (!DigitalDataGridView.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_Two)) && !iBlink_key_four_item.Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnCloseFar)))
                {
                    // Here row 4 supplies the input name and the selection supplies the logic, the
                    // reverse of the fifth combo.
                    var itThisKey = Do_A_Thing_GetRealInputId(eDevType, Localization.GetEnUsStringFromLocalizedString(DigitalDataGridView.Rows[4].Cells[1].Value.ToString()));
                    var InputLogic = ReverseProcessing_logic(Localization.GetEnUsStringFromLocalizedString(iBlink_key_four_item));

                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalInPutNum(itThisKey);
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpNum();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigSensorLogic();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpLevel(InputLogic);

                    // The same 300 ms pause on the UI thread as in the fifth combo, before the
                    // status read.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta();
                    var idIndex = DigitalDataGridViewSettings.CurrentRow.Index;
                    if (currentDeviceKeyConfigName.Equals(backup_switch[idIndex]) && DigitalDataGridView.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Invert)))
                    {
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigSensorLogic();
                        mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalEnableReadconfigSensor();
                    }
                }
                else
                {
                    // Only OnCloseFar rewrites the partner rows, the reverse of the coupling in
                    // the fifth combo's handler.
                    if (iBlink_key_four_item.Equals(Localization.GetLocalizedString(Properties.Resources.LstButtonInput_OnCloseFar)))
                    {
                        DigitalDataGridView.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonInput_Two);
                        DigitalDataGridView.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Properties.Resources.LstButtonResponsePolarity_Normal);
                    }
                    // Input status and output mode are sent in both cases of this branch.
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalReadconfigInpSta();
                    mainConfigureForm.aoLorrenexDevices[this_EDD_TYPE].SetCtrlDigitalOutMode();
                }

                // Slot 5 takes the choice, and slots 4 and 6 copy rows 4 and 6, which may have
                // just been forced to Two and Normal.
                if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 0)
                {
                    strDigitalOut1_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut1_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut1_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 1)
                {
                    strDigitalOut2_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut2_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut2_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 2)
                {
                    strDigitalOut3_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut3_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut3_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 3)
                {
                    strDigitalOut4_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut4_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut4_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 4)
                {
                    strDigitalOut5_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut5_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut5_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 5)
                {
                    strDigitalOut6_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut6_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut6_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 6)
                {
                    strDigitalOut7_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut7_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut7_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 7)
                {
                    strDigitalOut8_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut8_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut8_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 8)
                {
                    strDigitalOut9_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut9_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut9_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 9)
                {
                    strDigitalOut10_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut10_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut10_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }
                else if (EDD_CURRENT_CELL_in_DigitalDataGridModel.RowIndex == 10)
                {
                    strDigitalOut11_Select[this_EDD_TYPE][5] = iBlink_key_four_item;
                    strDigitalOut11_Select[this_EDD_TYPE][4] = DigitalDataGridView.Rows[4].Cells[1].Value.ToString();
                    strDigitalOut11_Select[this_EDD_TYPE][6] = DigitalDataGridView.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.IntDo_A_Thing_Deadman_Switch)
                {
                    Save_To_GEdit();
                }
            }
            catch (Exception) { }
        }
    }
}
