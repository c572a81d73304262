using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        // Draw Combobox 
        private void combobox6_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The six numbered DrawItem handlers have identical bodies, so changing how any one
            // list looks means editing DrawCenteredComboItem, and that change reaches every combo
            // box wired to these handlers.
            DrawCenteredComboItem(sender, e);
        }
        private void combobox5_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox4_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox3_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }
        private void combobox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }

        /// <summary>
        /// Same forwarding body with no control number in its name. WinForms raises DrawItem only
        /// for combo boxes whose DrawMode is an owner-draw mode, so wiring a new control to this
        /// handler also needs that setting.
        /// </summary>
        private void Combobox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredComboItem(sender, e);
        }

        /// <summary>
        /// Paints one list entry in order: background first, then, for a real item, its text
        /// centred both horizontally and vertically in e.Bounds. A selected entry gets a fixed RGB
        /// (78, 175, 255) fill and the system highlight-text brush instead of a brush in the
        /// control's ForeColor. Any exception is swallowed, so a failed paint leaves the entry
        /// partly drawn with no error reported.
        /// </summary>
        private void DrawCenteredComboItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // The as cast yields null rather than throwing when the sender is some other
                // control. The null check then skips all drawing, including the background.
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    e.DrawBackground();
                    // An Index of -1 carries no item, so only the background is painted and Items
                    // is never indexed with a negative value.
                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        // State is a flag set, so the mask test still matches Selected when other
                        // flags such as Focus are set with it.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            // This fill is painted after DrawBackground, so it covers the
                            // highlight colour that DrawBackground uses for a selected item. The
                            // text drawn next lands on top of the fill.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        // Each entry is shown by its ToString text. These are the same strings the
                        // SelectedIndexChanged handlers read from SelectedItem and compare with
                        // the localized a.eg texts.
                        e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, stringFormat);
                    }
                }

            }
            catch { }
        }
        // Event Handler for comboboxes
        private void combobox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads mainStatusBadgeComboBox and stores its text in dataGridView2 row 0 and in slot
            // 0 of the array for the current dataGridView1 row. The comparison with the localized
            // a.eg.뼯() text then either unlocks grid rows 1 to 6 and sends PureConnectUserStatus
            // to the device, or locks those rows and switches the device's light, music and volume
            // off. Exceptions, such as a null SelectedItem, end the handler silently, and steps
            // already done stay done.
            try
            {
                // selectedDeviceIndex is the device index used for every per-device array below. A negative value
                // means no device is chosen, and indexing with it would throw, so nothing is
                // stored.
                if (selectedDeviceIndex < 0) return;
                string accList = mainStatusBadgeComboBox.SelectedItem.ToString();
                // The current cell goes into the shared dataGridViewCell field, which every
                // handler here overwrites before reading it. Its RowIndex decides which of the ten
                // arrays receives the value.
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[0].Cells[1].Value = accList;
                // The row index picks the array, from 0 for incomingCallSettings to 9 for
                // trainingSettings. Example: with current row 4, the choice lands in
                // dndSettings[selectedDeviceIndex][0]. A current row outside 0 to 9 writes no
                // array, but the grid cell above has already changed.
                if (dataGridViewCell.RowIndex == 0) { incomingCallSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 1) { onCallSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 2) { acdAgentNotAnsweringSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 3) { availableSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 4) { dndSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 5) { awaySettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 6) { followUpSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 7) { workingAtHomeSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 8) { meetingSettings[selectedDeviceIndex][0] = accList; }
                else if (dataGridViewCell.RowIndex == 9) { trainingSettings[selectedDeviceIndex][0] = accList; }
                // Only an exact, case-sensitive match with the localized a.eg.뼯() text takes this
                // branch. Any other item, including one that differs only in case, takes the
                // locking branch below.
                if (accList.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    // Row 0 is left alone because it holds the choice this handler writes itself.
                    // Rows 1 to 6 are unlocked together.
                    dataGridView2.Rows[1].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[2].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[3].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[4].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[5].Cells[1].ReadOnly = false;
                    dataGridView2.Rows[6].Cells[1].ReadOnly = false;

                    // CurrentRow is the row that holds CurrentCell, so this index and
                    // dataGridViewCell.RowIndex name the same status row.
                    int selectedRowIndex = dataGridView1.CurrentRow.Index;
                    // The device is only driven when PureConnectUserStatus equals the value kept for the selected
                    // row. Otherwise the choice is stored but not played on the device.
                    if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex]))
                    {
                        // The device gets PureConnectUserStatus itself, not accList. The selected
                        // item only decides whether this call is made.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetPureConnectStatus(PureConnectUserStatus);
                    }
                }
                else
                {
                    // Read-only blocks further editing of rows 1 to 6 in the grid. Their current
                    // values stay as they are in the grid and in the arrays.
                    dataGridView2.Rows[1].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[2].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[3].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[4].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[5].Cells[1].ReadOnly = true;
                    dataGridView2.Rows[6].Cells[1].ReadOnly = true;

                    int selectedRowIndex = dataGridView1.CurrentRow.Index;
                    if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex]))
                    {
                        // The switch-off runs in a fixed order: lightOff is set,
                        // WaitForBlinkThread runs, music is stopped and muted, and UpdateLight
                        // runs last. So the light update runs with lightOff already set.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }
                // ApplyStatusToDevice runs only while mainConfigureForm.bPureConnectConfigurationEnabled is set. It runs last, after the arrays
                // are updated.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the mainStatusNameComboBox choice into dataGridView2 row 1, may rewrite rows 2
        /// and 3 as a result, then stores rows 1, 2 and 3 together in slots 1, 2 and 3 of the
        /// current status array. The rewriting turns on whether the choice equals the localized
        /// a.eg.뻽뽃() text. Row 3 is rewritten only for the seventeen listed device type codes, and
        /// row 2 for every type. Unlike the other handlers, an exception here is written to the
        /// console before the handler ends.
        /// </summary>
        private void combobox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {   
                if (selectedDeviceIndex < 0) return;
                string accstatus = mainStatusNameComboBox.SelectedItem.ToString();
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[1].Cells[1].Value = accstatus;
                // The type is read from blynclightController.aoDevInfo with the same
                // selectedDeviceIndex used for aoLorrenexDevices. A type not in the case list
                // skips the row 3 handling, so row 3 keeps what it showed.
                var cur_dev_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                switch (cur_dev_type) {
                    case 12:
                    case 4:
                    case 16:
                    case 23:
                    case 24:
                    case 21:
                    case 7:
                    case 13:
                    case 22:
                    case 6:
                    case 14:
                    case 15:
                    case 3:
                    case 5:
                    case 17:
                    case 8:
                    case 9:
                        // Before row 3 is overwritten, its real value is saved into brightnessSettings so it can
                        // be restored later. The placeholder itself is never saved, so switching
                        // back and forth keeps the last real value.
                        if (!dataGridView2.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            // brightnessSettings is indexed by device and dataGridView1 row, not
                            // by settings slot. Worked trace: row 3 shows X and the 뻽뽃 choice is
                            // made, so X is cached here and row 3 then shows the 뻽뻥 text. Picking
                            // another status next finds 뻽뻥 in row 3, skips this save, and restores
                            // X from the cache.
                            brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                        }
                        if (accstatus.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            dataGridView2.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        }
                        else
                        {
                            // If the cached entry itself equals the 뻽뻥 text, row 3 shows the
                            // a.eg.뻽뼡() text instead. A null cache entry makes ToString throw, and
                            // the catch then leaves row 1 changed with no array slot written.
                            if (brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                dataGridView2.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                            }
                            else
                            {
                                dataGridView2.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                            }
                        }
                        break;
                    default: break;
                }
                // The same choice forces row 2 to a fixed value. Otherwise row 2 is restored from
                // flashSpeedSettings, which combobox4 fills for each row.
                if (accstatus.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    dataGridView2.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    // flashSpeedSettings uses the same device and dataGridView1-row indexing as
                    // brightnessSettings. Row 2 is not cached here before being forced, because
                    // combobox4 updates that cache on every change it makes.
                    dataGridView2.Rows[2].Cells[1].Value = flashSpeedSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index];
                }
                int selectedRowIndex = dataGridView1.CurrentRow.Index;
                // The device is updated only for the matching row. Its lightColor field takes the
                // displayed text of row 1, so it is set after the cell is written above.
                if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex]))
                {
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = dataGridView2.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                } 
                // The slots are written in the order 1, 3, 2, after rows 2 and 3 were adjusted
                // above. So each array keeps the forced or restored values rather than what those
                // rows showed before. Rows 5 and 6 are tested in swapped order, but each row still
                // maps to the same array as in the other handlers.
                if (dataGridViewCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][1] = accstatus;
                    incomingCallSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][1] = accstatus;
                    onCallSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 2)
                {
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][1] = accstatus;
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 3)
                {
                    availableSettings[selectedDeviceIndex][1] = accstatus;
                    availableSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][1] = accstatus;
                    dndSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 6)
                {
                    followUpSettings[selectedDeviceIndex][1] = accstatus;
                    followUpSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    followUpSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 5)
                {
                    awaySettings[selectedDeviceIndex][1] = accstatus;
                    awaySettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 7)
                {
                    workingAtHomeSettings[selectedDeviceIndex][1] = accstatus;
                    workingAtHomeSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    workingAtHomeSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 8)
                {
                    meetingSettings[selectedDeviceIndex][1] = accstatus;
                    meetingSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    meetingSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 9)
                {
                    trainingSettings[selectedDeviceIndex][1] = accstatus;
                    trainingSettings[selectedDeviceIndex][3] = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    trainingSettings[selectedDeviceIndex][2] = dataGridView2.Rows[2].Cells[1].Value.ToString();
                }
                // This is reached only if nothing above threw. An exception anywhere earlier skips
                // ApplyStatusToDevice, even though some grid cells may already have changed.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
            }
            catch (Exception ex) 
            {
                // Only the message is logged, and execution does not go on past the failing step.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Stores the mainStatusTaskNameComboBox choice as row 2 in the grid, in the
        /// flashSpeedSettings cache and in slot 2 of the current status array, then drives the
        /// light's flash. The flash control splits by device type. The seventeen listed codes use
        /// StopLightFlash, StartLightFlash and SelectLightFlashSpeed, and types 1 and 2 use
        /// lightOff with Blink. Any other type gets only the flashSetting field.
        /// </summary>
        private void combobox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                string asList = mainStatusTaskNameComboBox.SelectedItem.ToString();
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[2].Cells[1].Value = asList;
                // Keeps the per-row value in flashSpeedSettings so combobox2 can restore it after the forced value
                // has been shown.
                flashSpeedSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = asList;
                if (dataGridViewCell.RowIndex == 0) { incomingCallSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 1) { onCallSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 2) { acdAgentNotAnsweringSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 3) { availableSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 4) { dndSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 5) { awaySettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 6) { followUpSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 7) { workingAtHomeSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 8) { meetingSettings[selectedDeviceIndex][2] = asList; }
                else if (dataGridViewCell.RowIndex == 9) { trainingSettings[selectedDeviceIndex][2] = asList; }
                // Here ApplyStatusToDevice runs before the device calls, unlike the other handlers, which call it
                // last.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
                // The value is read back from the grid cell. After the assignment above it is the
                // same string as asList.
                int selectedRowIndex = dataGridView1.CurrentRow.Index;
                string temp = dataGridView2.Rows[2].Cells[1].Value.ToString();
                // flashSetting on the device is set even when the row does not match PureConnectUserStatus.
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = temp;

                if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex]))
                {
                    // These are the same seventeen type codes as in the row 1 handler. Types 1 and
                    // 2 are handled after the switch, and since no listed code is 1 or 2, a device
                    // takes at most one of the two paths.
                    var cur_dev_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    switch (cur_dev_type)
                    {
                        case 12:
                        case 4:
                        case 16:
                        case 23:
                        case 24:
                        case 21:
                        case 7:
                        case 13:
                        case 22:
                        case 6:
                        case 14:
                        case 15:
                        case 3:
                        case 5:
                        case 17:
                        case 8:
                        case 9:
                            // The fixed value (the one combobox2 forces) calls StopLightFlash then UpdateLight. If PureConnectUserStatus
                            // equals 뻽뼱, the device is left alone. Otherwise the device gets UpdateLight and
                            // StartLightFlash, then SelectLightFlashSpeed with 1, 2 or 3 for the three named values; any other value
                            // gets no SelectLightFlashSpeed call.
                            if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                            }
                            else if (PureConnectUserStatus.Equals(a.eg.뻽뼱()))
                            {
                                // This break leaves only the switch. The later check for types 1
                                // and 2 still runs but cannot match a listed type, so nothing more
                                // happens for this device.
                                break;
                            }
                            else
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
                                // Worked trace: device type 3, a status that does not equal 뻽뼱,
                                // and row 2 equal to the localized a.eg.뻽뽍() text. The device gets
                                // UpdateLight, then StartLightFlash, then
                                // SelectLightFlashSpeed(2).
                                if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽙())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(1);
                                }
                                else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(2);
                                }
                                else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                {
                                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(3);
                                }
                            }
                            break;
                        default: break;
                    }    

                    // Device types 1 and 2 are not in the list above and take a separate path. The
                    // fixed value sets lightOff and calls WaitForBlinkThread and UpdateLight; other values clear lightOff and call Blink with
                    // false.
                    if (cur_dev_type == 1 || cur_dev_type == 2) {
                        if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        }
                        else if (PureConnectUserStatus.Equals(a.eg.뻽뼱())) { }
                        else
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                            // The lightOff flag is cleared before Blink, which is the reverse of
                            // the order the fixed-value branch just above uses with
                            // WaitForBlinkThread.
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, a.eg.뻽뽇());
                        }
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Stores setting row 3 (column 3) and also caches it in brightnessSettings. That cached value is what
        /// combobox2 restores after showing the placeholder.
        /// </summary>
        private void combobox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                // A null SelectedItem throws here, and the catch ends the handler before any grid
                // cell, cache or array is written.
                string timeList = mainStatusBusyTimeComboBox.SelectedItem.ToString();
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[3].Cells[1].Value = timeList;
                brightnessSettings[selectedDeviceIndex][dataGridView1.CurrentRow.Index] = timeList;

                // Same row-to-array mapping as the other handlers, using slot 3. Example: with
                // current row 9, the choice goes to trainingSettings[selectedDeviceIndex][3].
                if (dataGridViewCell.RowIndex == 0) { incomingCallSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 1) { onCallSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 2) { acdAgentNotAnsweringSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 3) { availableSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 4) { dndSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 5) { awaySettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 6) { followUpSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 7) { workingAtHomeSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 8) { meetingSettings[selectedDeviceIndex][3] = timeList; }
                else if (dataGridViewCell.RowIndex == 9) { trainingSettings[selectedDeviceIndex][3] = timeList; }

                // As in the row 2 handler, ApplyStatusToDevice runs before the device calls below
                // rather than after them.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
                int selectedRowIndex = dataGridView1.CurrentRow.Index;
                if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex])) {
                    // The value is read back from the cell rather than from timeList. The two are
                    // the same string after the assignment above.
                    string temp = dataGridView2.Rows[3].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = temp;

                    // Only two texts change dimming: a.eg.뻽뼡() calls SetLightDim and a.eg.뻽뽞()
                    // calls ClearLightDim. Any other text leaves dimming as it was, though
                    // soundSetting is still updated. 뻽뼡 is also the text combobox2 puts in row 3
                    // when its cache holds 뻽뻥.
                    if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                    }
                    else if (temp.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the mainStatusEmailAddressComboBox choice into row 4 and adjusts rows 5 and 6 to
        /// fit it. It then plays a short preview or stops the device, and stores rows 4, 5 and 6 in
        /// slots 4, 5 and 6 of the current status array. The localized a.eg.뻽뽠() text is the case
        /// that sets rows 5 and 6 to the a.eg.뻽뻯() and a.eg.뻽뻺() texts and stops the device instead
        /// of playing.
        /// </summary>
        private void combobox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                var cur_dev_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string rowList = mainStatusEmailAddressComboBox.SelectedItem.ToString();
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[4].Cells[1].Value = rowList;

                if (rowList.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                {
                    dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                }
                else
                {
                    // Leaving the 뻽뽠 choice replaces only two texts: a row 5 of 뻽뻯 becomes 뻽뼫, and
                    // a row 6 of 뻽뻺 becomes 뻽뻳. Any other row 5 or row 6 value is kept. Example:
                    // going from 뻽뽠 to another item turns the 뻽뻯/뻽뻺 pair set earlier into 뻽뼫/뻽뻳.
                    if (dataGridView2.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        dataGridView2.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                    }
                    if (dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                    }
                }

                // Row 5 is read after the block above may have replaced it, so this test sees the
                // adjusted value and not the one shown before the change.
                if (!rowList.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !dataGridView2.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Both values go through their en-US text, so GetStatusCode and GetStatusLevel see the same input
                    // whatever the UI language is. GetStatusCode also depends on the device type, so the same
                    // text can map to different condition bytes.
                    byte tempCondition = GetStatusCode(cur_dev_type, Localization.GetEnUsStringFromLocalizedString(rowList));
                    byte tempTime = GetStatusLevel(Localization.GetEnUsStringFromLocalizedString(dataGridView2.Rows[5].Cells[1].Value.ToString()));
                    // The preview runs in a fixed order. The music is selected and unmuted before
                    // StartMusicPlay, and the volume byte from GetStatusLevel is sent only after
                    // play has started.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(tempCondition);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(tempTime);
                    // Keeps a 300 ms gap between SetMusicVolume and StopMusicPlay. This sleep runs on the UI thread, so the
                    // window is frozen for that time on every change.
                    Thread.Sleep(300);
                    // Within this branch the preview is stopped unconditionally for every row and
                    // status. Only the matching-row case below may start it again with repeat.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                    int selectedRowIndex = dataGridView1.CurrentRow.Index;
                    if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex])) {
                        // The follow-up StartMusicPlay and SetMusicRepeat calls happen only for the matching row and only
                        // when row 6 holds one particular value.
                        if (dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                }
                else
                {
                    // When the feature is off or the time is a placeholder, the device gets StopMusicPlay and
                    // SetVolumeMute instead of a play.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }


                // Slots 4 to 6 are stored after the row 5 and 6 adjustments, so the arrays get the
                // adjusted texts. As in the other handlers, a current row outside 0 to 9 stores
                // nothing.
                if (dataGridViewCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][4] = rowList;
                    incomingCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][4] = rowList;
                    onCallSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 2)
                {
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][4] = rowList;
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 3)
                {
                    availableSettings[selectedDeviceIndex][4] = rowList;
                    availableSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][4] = rowList;
                    dndSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 5)
                {
                    awaySettings[selectedDeviceIndex][4] = rowList;
                    awaySettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 6)
                {
                    followUpSettings[selectedDeviceIndex][4] = rowList;
                    followUpSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    followUpSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 7)
                {
                    workingAtHomeSettings[selectedDeviceIndex][4] = rowList;
                    workingAtHomeSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    workingAtHomeSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 8)
                {
                    meetingSettings[selectedDeviceIndex][4] = rowList;
                    meetingSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    meetingSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 9)
                {
                    trainingSettings[selectedDeviceIndex][4] = rowList;
                    trainingSettings[selectedDeviceIndex][5] = dataGridView2.Rows[5].Cells[1].Value.ToString();
                    trainingSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }

                // This is reached after either branch, so ApplyStatusToDevice also runs when the
                // 뻽뽠 choice stopped and muted the device.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Mirrors the row 4 handler for row 5. The mainStatusLogonUserNameComboBox choice goes
        /// into row 5, and the preview takes its condition byte from row 4 and its level from the
        /// new choice. Rows 4, 5 and 6 are then stored in slots 4 to 6. The roles of the two
        /// special texts are swapped: choosing the a.eg.뻽뻯() text here resets row 4 to the
        /// a.eg.뻽뽠() text and row 6 to the a.eg.뻽뻺() text.
        /// </summary>
        private void combobox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;
                var cur_dev_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                string branchList = mainStatusLogonUserNameComboBox.SelectedItem.ToString();
                dataGridViewCell = dataGridView1.CurrentCell as DataGridViewCell;
                dataGridView2.Rows[5].Cells[1].Value = branchList;

                // Worked trace: row 4 holds the 뻽뽠 text and the user picks a level other than 뻽뻯.
                // The test fails, rows 4 and 6 stay as they are, and the device is stopped and
                // muted, yet the new level is still stored in slot 5.
                if (!dataGridView2.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !branchList.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                {
                    // Row 4 is converted to its en-US text together with the device type, exactly
                    // as the row 4 handler does. So the same pair of grid values yields the same
                    // condition and level bytes from either handler.
                    byte tempCondition = GetStatusCode(cur_dev_type, Localization.GetEnUsStringFromLocalizedString(dataGridView2.Rows[4].Cells[1].Value.ToString()));
                    byte tempTime = GetStatusLevel(Localization.GetEnUsStringFromLocalizedString(branchList));
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(tempCondition);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(tempTime);
                    Thread.Sleep(300);
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                    int selectedRowIndex = dataGridView1.CurrentRow.Index;
                    if (PureConnectUserStatus.Equals(뻡뼈[selectedRowIndex])) {
                        if (dataGridView2.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜()))) {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                }
                else
                {
                    // Choosing 뻽뻯 here gives the same row 4/5/6 combination that picking 뻽뽠 in the
                    // row 4 handler gives. Either way into that state leaves the grid and the
                    // stored slots alike.
                    if (branchList.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        dataGridView2.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        dataGridView2.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                }


                // Slots 4 and 6 are read from the grid after the possible reset above, so they
                // reflect it. Example: picking 뻽뻯 with current row 1 writes the 뻽뻯, 뻽뽠 and 뻽뻺
                // texts into onCallSettings[selectedDeviceIndex] slots 5, 4 and 6.
                if (dataGridViewCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][5] = branchList;
                    incomingCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 1)
                {
                    onCallSettings[selectedDeviceIndex][5] = branchList;
                    onCallSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 2)
                {
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][5] = branchList;
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    acdAgentNotAnsweringSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 3)
                {
                    availableSettings[selectedDeviceIndex][5] = branchList;
                    availableSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][5] = branchList;
                    dndSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 5)
                {
                    awaySettings[selectedDeviceIndex][5] = branchList;
                    awaySettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 6)
                {
                    followUpSettings[selectedDeviceIndex][5] = branchList;
                    followUpSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    followUpSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 7)
                {
                    workingAtHomeSettings[selectedDeviceIndex][5] = branchList;
                    workingAtHomeSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    workingAtHomeSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 8)
                {
                    meetingSettings[selectedDeviceIndex][5] = branchList;
                    meetingSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    meetingSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }
                else if (dataGridViewCell.RowIndex == 9)
                {
                    trainingSettings[selectedDeviceIndex][5] = branchList;
                    trainingSettings[selectedDeviceIndex][4] = dataGridView2.Rows[4].Cells[1].Value.ToString();
                    trainingSettings[selectedDeviceIndex][6] = dataGridView2.Rows[6].Cells[1].Value.ToString();
                }

                // As in the row 4 handler, this runs after either branch, including the
                // stop-and-mute path.
                if (mainConfigureForm.bPureConnectConfigurationEnabled) ApplyStatusToDevice(selectedDeviceIndex);
            }
            catch (Exception) { }
        }
    }
}
