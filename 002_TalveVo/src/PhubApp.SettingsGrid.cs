/*
 * Handles editing of the seven-row settings grid dataGridView2 for the row selected in
 * dataGridView1 and the device at selectedDeviceIndex. AddComboboxEvents takes the ComboBox
 * editing control the grid shows, keeps it in a per-row field, makes it owner-drawn through
 * CombobxItemSelect and attaches that row's SelectedIndexChanged handler, and RemoveComboboxEvents
 * detaches the same pair. Each SelectedIndexChanged handler writes the choice into its
 * dataGridView2 cell and into one of four per-device stores chosen by the dataGridView1 row, and
 * may rewrite dependent rows. Most device commands through mainConfigureForm.aoLorrenexDevices run
 * only when the 뻾뼾 entry for that row equals lightColor, while the row 4 and row 5 handlers play a
 * short sound preview either way. Every handler returns at once on a negative selectedDeviceIndex,
 * catches all exceptions, and calls SaveConfigSettings when bManageDeviceIndependentlyInPhonesForm
 * is set.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class PhubApp
    {
        /// <summary>
        /// Undoes what AddComboboxEvents attached, for the dataGridView2 row that holds the current
        /// cell. DataGridView can hand the same editing ComboBox to another cell, so handlers left
        /// on it would run for the wrong row. Removing a delegate that was never attached does
        /// nothing in C#, so calling this twice is harmless. The null checks cover rows whose combo
        /// box was never captured. Unlike AddComboboxEvents it does not check selectedDeviceIndex,
        /// so handlers are removed even when no device is selected.
        /// </summary>
        private void RemoveComboboxEvents(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Shared field, overwritten here with a dataGridView2 cell. The selection handlers
                // later point it at dataGridView1 instead. The row must be the same one
                // AddComboboxEvents saw; otherwise a different combo box is unwired and the edited
                // one keeps its handlers.
                currentCell = dataGridView2.CurrentCell;

                if (currentCell.RowIndex == 0)
                {
                    if (cboYesNo != null)
                    {
                        // Each branch removes exactly the DrawItem and SelectedIndexChanged pair
                        // that the matching branch of AddComboboxEvents adds, so the two methods
                        // must be changed together.
                        cboYesNo.SelectedIndexChanged -= new System.EventHandler(Combobox0SelectedIndexChanged);
                        cboYesNo.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox0DrawItem);
                        // Back to normal drawing so a reused control does not stay owner-drawn
                        // after its DrawItem handler is gone.
                        cboYesNo.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (cboConfrtRoom != null)
                    {
                        cboConfrtRoom.SelectedIndexChanged -= new System.EventHandler(Combobox1SelectedIndexChanged);
                        cboConfrtRoom.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox1DrawItem);
                        cboConfrtRoom.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (cboManualGuest != null)
                    {
                        // Rows 2 and 3 cross their numbers: row 3 pairs Combobox2DrawItem with
                        // Combobox3SelectedIndexChanged, and row 2 does the reverse.
                        // AddComboboxEvents uses the same pairing, and both methods must keep it.
                        cboManualGuest.SelectedIndexChanged -= new System.EventHandler(this.Combobox3SelectedIndexChanged);
                        cboManualGuest.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Combobox2DrawItem);
                        cboManualGuest.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (cboAutomaticGuest != null)
                    {
                        cboAutomaticGuest.SelectedIndexChanged -= new System.EventHandler(this.Combobox2SelectedIndexChanged);
                        cboAutomaticGuest.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(this.Combobox3DrawItem);
                        cboAutomaticGuest.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (cboAutomaticOut != null)
                    {
                        cboAutomaticOut.SelectedIndexChanged -= new System.EventHandler(Combobox4SelectedIndexChanged);
                        cboAutomaticOut.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox4DrawItem);
                        cboAutomaticOut.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (cboManualWakeup != null)
                    {
                        cboManualWakeup.SelectedIndexChanged -= new System.EventHandler(Combobox5SelectedIndexChanged);
                        cboManualWakeup.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox5DrawItem);
                        cboManualWakeup.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (cboUnusualRoom != null)
                    {
                        cboUnusualRoom.SelectedIndexChanged -= new System.EventHandler(ModeComboBox_SelectedIndexChanged);
                        cboUnusualRoom.DrawItem -= new System.Windows.Forms.DrawItemEventHandler(Combobox6DrawItem);
                        cboUnusualRoom.DrawMode = DrawMode.Normal;
                    }
                }               

            }
            catch
            {
                // Any exception, such as a null CurrentCell when no cell is current, ends the
                // method quietly and can leave handlers attached.
                return;
            }
        }

        /// <summary>
        /// Does nothing with the error arguments. When a handler is attached to a DataGridView's
        /// DataError event, WinForms does not show its default error dialog, so a bad cell value is
        /// dropped without notice.
        /// </summary>
        private void capability_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {

        }

        //---------------------------------------------------------------
        private void AddComboboxEvents(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Wires the editing ComboBox that dataGridView2 shows for the current row. Each row
            // has its own field, painter and selection handler, and RemoveComboboxEvents must
            // detach them again. Rows without a branch, and editing controls that are not
            // ComboBox, get nothing.
            try
            {
                // A negative selectedDeviceIndex means no device is selected, so no combo box gets handlers and
                // nothing is written into the per-device stores.
                if (selectedDeviceIndex < 0)
                    return;

                // The dataGridView2 row of the cell being edited picks the branch, and with it the
                // field that will hold the control.
                currentCell = dataGridView2.CurrentCell;

                if (currentCell.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {
                        // Kept in a field because the row 0 selection handler reads
                        // cboYesNo.SelectedItem, and RemoveComboboxEvents needs the same instance
                        // to detach from.
                        cboYesNo = (ComboBox)e.Control;

                        if (cboYesNo != null)
                        {
                            // OwnerDrawFixed makes the control raise DrawItem for each item, and
                            // Combobox0DrawItem hands the painting to CombobxItemSelect.
                            cboYesNo.DrawMode = DrawMode.OwnerDrawFixed;
                            cboYesNo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox0DrawItem);
                            cboYesNo.SelectedIndexChanged += new System.EventHandler(Combobox0SelectedIndexChanged);
                        }
                    }                   
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        cboConfrtRoom = (ComboBox)e.Control;

                        if (cboConfrtRoom != null)
                        {
                            cboConfrtRoom.DrawMode = DrawMode.OwnerDrawFixed;
                            cboConfrtRoom.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox1DrawItem);
                            cboConfrtRoom.SelectedIndexChanged += new System.EventHandler(Combobox1SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        cboManualGuest = (ComboBox)e.Control;

                        if (cboManualGuest != null)
                        {
                            // Convert.ToString turns a null SelectedItem into an empty string, so
                            // a combo box with no selection takes the else branch rather than
                            // throwing.
                            if (Convert.ToString(cboManualGuest.SelectedItem).Equals(
                                Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                            {
                                // While enable is selected, the two page multicast items are taken
                                // out, so the list offers neither listen all nor default call next
                                // to enable.
                                cboManualGuest.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page listen all
                                cboManualGuest.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page default call
                            }
                            else
                            {
                                // Otherwise enable is dropped and both page items are removed and
                                // added again. This leaves exactly one of each at the end of the
                                // list, in the order listen all then default call. Removing the
                                // item that was selected clears the selection, which is why it is
                                // set again from brightnessSettings below.
                                cboManualGuest.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_define_enable));
                                cboManualGuest.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page multicast - listen all
                                cboManualGuest.Items.Remove(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page multicast - default call

                                cboManualGuest.Items.Add(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)); // page multicast - listen all
                                cboManualGuest.Items.Add(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)); // page default call

                                // The selection comes back from the per-device, per-row store brightnessSettings.
                                // A stored enable has no entry in this list, so it is shown as
                                // listen all.
                                if (brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index].ToString().Equals(
                                    Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                                {
                                    cboManualGuest.SelectedItem = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall);
                                }
                                else
                                {
                                    cboManualGuest.SelectedItem = brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                                }
                            }

                            // The handlers are attached only after SelectedItem is set, so the
                            // programmatic selection above does not run
                            // Combobox3SelectedIndexChanged and overwrite the stores.
                            cboManualGuest.DrawMode = DrawMode.OwnerDrawFixed;
                            cboManualGuest.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Combobox2DrawItem);
                            cboManualGuest.SelectedIndexChanged += new System.EventHandler(this.Combobox3SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        cboAutomaticGuest = (ComboBox)e.Control;

                        if (cboAutomaticGuest != null)
                        {
                            cboAutomaticGuest.DrawMode = DrawMode.OwnerDrawFixed;
                            cboAutomaticGuest.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Combobox3DrawItem);
                            cboAutomaticGuest.SelectedIndexChanged += new System.EventHandler(this.Combobox2SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        cboAutomaticOut = (ComboBox)e.Control;

                        if (cboAutomaticOut != null)
                        {
                            cboAutomaticOut.DrawMode = DrawMode.OwnerDrawFixed;
                            cboAutomaticOut.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox4DrawItem);
                            cboAutomaticOut.SelectedIndexChanged += new System.EventHandler(Combobox4SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        cboManualWakeup = (ComboBox)e.Control;

                        if (cboManualWakeup != null)
                        {
                            cboManualWakeup.DrawMode = DrawMode.OwnerDrawFixed;
                            cboManualWakeup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox5DrawItem);
                            cboManualWakeup.SelectedIndexChanged += new System.EventHandler(Combobox5SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        cboUnusualRoom = (ComboBox)e.Control;

                        if (cboUnusualRoom != null)
                        {
                            cboUnusualRoom.DrawMode = DrawMode.OwnerDrawFixed;
                            cboUnusualRoom.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Combobox6DrawItem);
                            cboUnusualRoom.SelectedIndexChanged += new System.EventHandler(ModeComboBox_SelectedIndexChanged);
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a null CurrentRow, leaves the control without handlers
                // for this edit.
                return;
            }
        }

        // set combobox item background color
        private void Combobox0DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each of these numbered DrawItem handlers forwards its arguments unchanged to
            // CombobxItemSelect, so every row paints the same way.
            CombobxItemSelect(sender, e);
        }
        private void Combobox1DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox2DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox3DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox4DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox5DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox6DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox7DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }
        private void Combobox8DrawItem(object sender, DrawItemEventArgs e)
        {
            CombobxItemSelect(sender, e);
        }

        /// <summary>
        /// Paints one combo box item as centered text. A selected item gets a fixed RGB fill and
        /// the system highlight text brush; any other item uses the control's ForeColor on the
        /// default background. A sender that is not a ComboBox is ignored.
        /// </summary>
        private void CombobxItemSelect(object sender, DrawItemEventArgs e)
        {
            try
            {
                var combo = sender as ComboBox;
                if (combo != null)
                {
                    // The background is drawn before the index check, so even an item with no text
                    // still has its area cleared.
                    e.DrawBackground();

                    // DrawItem can come with an index of -1, for example when there is no item to
                    // draw. Indexing Items with it would throw, so only the background is painted.
                    if (e.Index >= 0)
                    {
                        StringFormat format = new StringFormat();
                        format.LineAlignment = StringAlignment.Center; // 가운데 정렬
                        format.Alignment = StringAlignment.Center; // 가운데 정렬

                        // Starts as the control's text color and is swapped for the highlight text
                        // brush only when the item is drawn in the selected state.
                        System.Drawing.Brush textBrush = new SolidBrush(combo.ForeColor);
                        // set color when item check
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            textBrush = SystemBrushes.HighlightText;
                            // This fill comes after DrawBackground, so it covers the system
                            // selection color. The text is drawn afterwards, on top of it.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }

                        // The same StringFormat centers the text both across and down the item
                        // bounds.
                        e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, textBrush, e.Bounds, format);
                    }
                }
            }
            catch
            {
                // A drawing exception leaves the item as painted so far.
                return;
            }
        }
        //---------------------------------------------------------------

        // for Access Type
        private void Combobox0SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;

                // A null SelectedItem makes ToString throw, and the catch below ends the handler
                // with nothing stored.
                string item = cboYesNo.SelectedItem.ToString();

                // currentCell is taken here from dataGridView1, not from dataGridView2. Its row index picks which of the four
                // stores headsetAttachedSettings, incomingCallSettings, onCallSettings and headsetDetachedSettings receives the value. Rows beyond 3 of dataGridView1 are shown in
                // the grid but stored nowhere.
                currentCell = dataGridView1.CurrentCell;
                // The cell and the store get the same string. Column k of each of the four stores
                // holds the value of dataGridView2 row k, so this row 0 value goes to index 0.
                dataGridView2.Rows[0].Cells[1].Value = item;

                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][0] = item;
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][0] = item;
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][0] = item;
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][0] = item;
                }

                // Only the custom setting unlocks rows 1 to 6 for editing. Any other access type
                // locks them again but leaves their stored values as they are.
                if(item.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_access_custom_setting))) // Device Custom Setting
                {
                    dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[6].Cells[1].ReadOnly = false;

                    //keymap적용
                    int index = dataGridView1.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    // Device commands go out only when the device listed for the current row in 뻾뼾
                    // is the one in lightColor. For other rows only the stored choices change.
                    if (lightColor.Equals(selectDevice))
                    {
                        // When the rows match, the device gets SetPhubStatus with lightColor.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPhubStatus(lightColor);
                    }
                }
                else
                {
                    dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[6].Cells[1].ReadOnly = true;

                    int index = dataGridView1.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    if (lightColor.Equals(selectDevice))
                    {
                        // Blinking is turned off, then pulsing, then music is stopped and muted,
                        // and only then is UpdateLight called. Each flag is written just before
                        // its matching Wait call; keep these steps in this order when changing
                        // them.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].pulseStopped = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForPulsateThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

                // When the bManageDeviceIndependentlyInPhonesForm flag of the main form is set, 뼋 runs after every change made here.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }
                
            }
            catch(Exception ex)
            {
                
            }
        }
        
        // for model
        private void Combobox1SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (selectedDeviceIndex < 0)
                    return;

                string item = cboConfrtRoom.SelectedItem.ToString();

                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[1].Cells[1].Value = item;

                // aoDevInfo is indexed with the same selectedDeviceIndex as aoLorrenexDevices and
                // the per-device stores, so the lists must stay in the same device order.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                // Only these seventeen device type codes take part in the row 3 save-and-restore
                // below. For any other type, row 3 keeps whatever value it already shows.
                if (deviceType == 3 ||
                    deviceType == 15 ||
                    deviceType == 23 ||
                    deviceType == 17 ||
                    deviceType == 12 ||
                    deviceType == 4 ||
                    deviceType == 16 ||
                    deviceType == 24 ||
                    deviceType == 21 ||
                    deviceType == 7 ||
                    deviceType == 13 ||
                    deviceType == 22 ||
                    deviceType == 6 ||
                    deviceType == 14 ||
                    deviceType == 5 ||
                    deviceType == 8 ||
                    deviceType == 9
                    )
                {
                    // The row 3 value is saved into brightnessSettings before it is overwritten, unless it is
                    // enable. Moving from the default keymap to another model then brings back the
                    // earlier page choice instead of enable.
                    if (!dataGridView2.Rows[3].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                    {
                        brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    }

                    // Example: row 3 shows listen all and the default keymap is picked. listen all
                    // is saved to brightnessSettings, and row 3 becomes enable. If another model
                    // is picked later, enable is not saved, and row 3 gets listen all back from
                    // brightnessSettings.
                    if (item.Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_modelname_DefaultKeymap)))
                    {
                        dataGridView2.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_define_enable);
                    }
                    else
                    {
                        if (brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.aaaa.Local_define_enable)))
                        {
                            dataGridView2.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall);
                        }
                        else
                        {
                            dataGridView2.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                        }                        
                    }                               
                }

                // The default keymap forces row 2 to default call. Any other model restores the
                // row 2 choice kept in flashSpeedSettings for this device and row.
                if (item.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_modelname_DefaultKeymap)))
                {
                    dataGridView2.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall);
                }
                else
                {
                    // For any model other than the default keymap, row 2 is restored from
                    // flashSpeedSettings, which Combobox2SelectedIndexChanged keeps up to date.
                    dataGridView2.Rows[2].Cells[1].Value = flashSpeedSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                }

                int index = dataGridView1.CurrentRow.Index;

                // Rows 2 and 3 are settled before this point, so the store receives the model at
                // index 1 and the final cell values at indexes 3 and 2.
                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][1] = item;
                    headsetAttachedSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    headsetAttachedSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][1] = item;
                    incomingCallSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][1] = item;
                    onCallSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][1] = item;
                    headsetDetachedSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    headsetDetachedSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }

                //Model Name에 따른 keymap 변경
                string selectDevice = 뻾뼾[index];

                if (lightColor.Equals(selectDevice))
                {
                    // When the rows match, the device's lightColor field takes the row 1 value,
                    // and UpdateDevices then runs.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = dataGridView2.Rows[1].Cells[1].Value.ToString();
                    UpdateDevices();
                    
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }
                
            }
            catch (Exception ex)
            {
                // The only selection handler here that writes the exception message to the
                // console; the others discard it.
                Console.WriteLine(ex.Message);
            }
        }
        
        // for  page listen <레이블, 제목변경>
        private void Combobox2SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;

                // A null SelectedItem throws here and the catch ends the handler, so neither the
                // cell nor any store changes.
                string item = cboAutomaticGuest.SelectedItem.ToString();

                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[2].Cells[1].Value = item;
                // Row 2 choices are also kept per device and per row in flashSpeedSettings.
                // Combobox1SelectedIndexChanged reads them back when the model changes away from
                // the default keymap.
                flashSpeedSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = item;

                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][2] = item;
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][2] = item;
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][2] = item;
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][2] = item;
                }

                // Unlike the row 0 and row 1 handlers, the settings are saved here before any
                // device commands are sent.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }

                int index = dataGridView1.CurrentRow.Index;
                string currentMulticast = dataGridView2.Rows[2].Cells[1].Value.ToString();
                                
                //Model Name에 따른 keymap 변경
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = currentMulticast;
                string selectDevice = 뻾뼾[index];

                if (lightColor.Equals(selectDevice))
                {                  
                    // The device type chooses between two command paths: the seventeen codes also
                    // used in Combobox1SelectedIndexChanged, or types 1 and 2. For any other type,
                    // no command is sent.
                    byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                    if (deviceType == 3 ||
                        deviceType == 15 ||
                        deviceType == 23 ||
                        deviceType == 17 ||
                        deviceType == 12 ||
                        deviceType == 4 ||
                        deviceType == 16 ||
                        deviceType == 24 ||
                        deviceType == 21 ||
                        deviceType == 7 ||
                        deviceType == 13 ||
                        deviceType == 22 ||
                        deviceType == 6 ||
                        deviceType == 14 ||
                        deviceType == 5 ||
                        deviceType == 8 ||
                        deviceType == 9
                    )
                    {
                        // For listen all, pulsing is stopped and the handler waits for its thread,
                        // then the flashing stops before UpdateLight runs.
                        if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall))) //page multicast - listen all
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].pulseStopped = true;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForPulsateThread();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();

                            // 뻾뼍 is set to currentMulticast at the end of each pass that gets that
                            // far, so it holds the previous row 2 value. Coming from default call
                            // adds a 100 ms pause before UpdateLight, and that pause blocks the
                            // thread raising the event.
                            if (뻾뼍 == Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))
                            {
                                Thread.Sleep(100);
                            }

                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        }
                        else if (lightColor.Equals(Localization.aaaa.Page_multicast))
                        {
                            //지정그룹 페이지
                            ;
                        }
                        else if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))) //page multicast - default call
                        {
                            // For default call, the device state is rebuilt through UpdateDevices
                            // alone, with no direct flash or light command.
                            UpdateDevices();
                        }
                        else
                        {
                            // For any other value, flashing stops, the same conditional pause
                            // applies, and both UpdateLight and UpdateDevices run.
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();

                            if (뻾뼍 == Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall))
                            {
                                Thread.Sleep(100);
                            }

                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();

                            UpdateDevices();
                        }
                    }
                    else
                    {
                        if(deviceType == 1 || deviceType == 2)
                        {
                            if (currentMulticast.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall))) //page multicast - listen all
                            {
                                // For device types 1 and 2, listen all turns blinking off and
                                // waits for the blink thread before UpdateLight.
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                            }
                            else if (lightColor.Equals(Localization.aaaa.Page_multicast))
                            {
                                //지정그룹 페이지
                                ;
                            }
                            else
                            {
                                // For other values, lightOff is cleared before Blink is started,
                                // so the light is not left marked as off while it blinks.
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, Localization.aaaa.Page_multicast);
                            }
                        }
                    }
                }

                //이전 선택을 위한 변수 저장
                뻾뼍 = currentMulticast;
                
            }
            catch (Exception ex)
            {
            }
        }

        // for  page remote priority
        private void Combobox3SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                    return;

                // As in the other handlers, a null selection throws and the catch discards the
                // change.
                string item = cboManualGuest.SelectedItem.ToString();

                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[3].Cells[1].Value = item;
                // Row 3 choices are saved per device and per row in brightnessSettings.
                // Combobox1SelectedIndexChanged and AddComboboxEvents read them back.
                brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = item;

                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][3] = item;
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][3] = item;
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][3] = item;
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][3] = item;
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }

                int index = dataGridView1.CurrentRow.Index;
                string selectDevice = 뻾뼾[index];

                // Dimming follows the row 3 value only on the matching row. listen all sets the
                // dim and default call clears it; any other value changes only soundSetting.
                if (lightColor.Equals(selectDevice))
                {
                    string currentItem = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = currentItem;

                    if (currentItem.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_listenall)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                    }
                    else if (currentItem.Equals(Localization.GetLocalizedString(Localization.aaaa.Local_page_multicast_defaultcall)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                    }
                        
                }
            }
            catch (Exception ex)
            {
                               
            }
        }

        // for  page listen type
        private void Combobox4SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (selectedDeviceIndex < 0)
                    return;

                // The device type is read first because GetOptionIndex needs it to turn the listen
                // type into an index.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string item = cboAutomaticOut.SelectedItem.ToString();

                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[4].Cells[1].Value = item;
              
                // Disable forces row 5 to amplified default speaker and row 6 to speaker earpiece.
                // Any other listen type moves those two values to normal default speaker and
                // speaker, and leaves any other row 5 or row 6 value as it is.
                if(item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable)))
                {
                    dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker);
                    dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE);
                }
                else
                {
                    if (dataGridView2.Rows[5].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                    {
                        dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_normal_default_speaker);
                    }

                    if(dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE)))
                    {
                        dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER);
                    }
                    
                }

                // The previous step has already replaced amplified default speaker whenever item
                // is not disable. So the preview runs for every listen type except disable, and
                // disable takes the stop-and-mute branch.
                if (!item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable))
                    && !dataGridView2.Rows[5].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                {
                    // Both indexes are looked up from the en-US form of the displayed strings,
                    // obtained with GetEnUsStringFromLocalizedString.
                    byte page_listen_type = GetOptionIndex(deviceType,
                        Localization.GetEnUsStringFromLocalizedString(item));
                    byte page_listen_output_type = GetLevelIndex(
                        Localization.GetEnUsStringFromLocalizedString(dataGridView2.Rows[5].Cells[1].Value.ToString()));

                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(page_listen_type);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(page_listen_output_type);
                    // The sound plays for about 300 ms at the chosen volume and is then stopped.
                    // The sleep blocks the thread raising the event, so the form does not respond
                    // during it.
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                    int index = dataGridView1.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    // Continuous playback starts again only on the matching row, and only while
                    // row 6 is speaker. With speaker earpiece or another output value, the preview
                    // stays stopped.
                    if (lightColor.Equals(selectDevice) &&
                        dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(
                            Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                        
                }
                else
                {
                    // Disable stops any playing sound and mutes the device.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }

                // Rows 5 and 6 may have been rewritten above, so the store takes all three cell
                // values, not only item.
                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][4] = item;
                    headsetAttachedSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    headsetAttachedSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][4] = item;
                    incomingCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][4] = item;
                    onCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][4] = item;
                    headsetDetachedSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    headsetDetachedSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }
                
            }
            catch (Exception ex)
            {
            }
        }

        // for  page listen output device
        private void Combobox5SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
				if (selectedDeviceIndex < 0)
                    return;

                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string item = cboManualWakeup.SelectedItem.ToString();

                currentCell = dataGridView1.CurrentCell;
                dataGridView2.Rows[5].Cells[1].Value = item;

                // Uses the same preview as Combobox4SelectedIndexChanged, but here row 5 is the
                // new value and the listen type is read from row 4.
                if (!dataGridView2.Rows[4].Cells[1].Value.ToString().Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_define_disable))
                    && !item.Equals(
                    Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                {
                    byte page_listen_type = GetOptionIndex(deviceType,
                        Localization.GetEnUsStringFromLocalizedString(dataGridView2.Rows[4].Cells[1].Value.ToString()));
                    byte page_listen_output_type = GetLevelIndex(
                        Localization.GetEnUsStringFromLocalizedString(item));

                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(page_listen_type);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(page_listen_output_type);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                    int index = dataGridView1.CurrentRow.Index;
                    string selectDevice = 뻾뼾[index];

                    if (lightColor.Equals(selectDevice) && 
                        dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(
                            Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER)))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                    }
                }
                else
                {
                    // Amplified default speaker pushes row 4 back to disable and row 6 to speaker
                    // earpiece, the same trio that disable sets in Combobox4SelectedIndexChanged.
                    // Example: row 4 is a listen type and amplified is picked; row 4 becomes
                    // disable, playback stops, and the store gets disable at index 4.
                    if(item.Equals(
                        Localization.GetLocalizedString(Localization.aaaa.Local_page_listen_amplified_default_speaker)))
                    {                        
                        dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_define_disable);
                        dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(Localization.aaaa.Local_SPEAKER_EARPIECE);
                    }

                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }

                // The store takes item at index 5 and the cell values at indexes 4 and 6, because
                // the branch above may have rewritten rows 4 and 6.
                if (currentCell.RowIndex == 0)
                {
                    headsetAttachedSettings[selectedDeviceIndex][5] = item;
                    headsetAttachedSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    headsetAttachedSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    incomingCallSettings[selectedDeviceIndex][5] = item;
                    incomingCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][5] = item;
                    onCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    headsetDetachedSettings[selectedDeviceIndex][5] = item;
                    headsetDetachedSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    headsetDetachedSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm == true)
                {
                    SaveConfigSettings();
                }
                
            }
            catch (Exception ex)
            {
            }
        }
    }
}
