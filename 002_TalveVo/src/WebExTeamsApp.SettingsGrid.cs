/*
 * Connects the ComboBox editors of a seven-row settings grid to centered item drawing and to
 * change handlers that store each choice and send it to a device.
 * SettingsGrid_EditingControlShowing attaches a DrawItem and SelectedIndexChanged pair for each
 * row, and SettingsGrid_CellEndEdit removes the same pair. Each change handler writes the value
 * back into dataGridViewSettings and into the status array picked by the current
 * dataGridViewGeneric row. It saves through SaveStatusSettings when ShowSecondGrid is set. Most
 * device calls run only when onCallStateText equals outcomeAway at that row, and rows 1, 4 and 5
 * also rewrite the rows that depend on them.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel;
using EmsPlatformServicesApi;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;


namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        //声明参数
        private ComboBox row1ComboBox;
        /// <summary>
        /// Removes the handlers that SettingsGrid_EditingControlShowing attached for the row whose
        /// edit is ending. The grid reuses its ComboBox editing control between cells. Without this
        /// removal, handlers would build up on that one control, and a later selection in another
        /// row could run a handler that belongs to an earlier row.
        /// </summary>
        private void SettingsGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An exception during removal is caught and dropped, so ending an edit does not raise
            // from this handler.
            try
            {
                // dgvc is a shared field that the change handlers also overwrite. Here it holds
                // the dataGridViewSettings cell whose edit is ending, and its row index picks
                // which editor field is cleaned up.
                dgvc = dataGridViewSettings.CurrentCell;
                if (dgvc.RowIndex == 0)
                {
                    // The null test covers the case where no row 0 editor has been stored yet.
                    // Removal is not gated on selectedDeviceIndex, but removing a delegate that is
                    // not attached does nothing in C#.
                    if (cmbbx != null)
                    {
                        cmbbx.SelectedIndexChanged -= Row0ComboBox_SelectedIndexChanged;
                        cmbbx.DrawItem -= Row0ComboBox_DrawItem;
                        // DrawMode goes back to Normal so the reused control does not keep this
                        // row's owner-draw mode when another cell uses it.
                        cmbbx.DrawMode = DrawMode.Normal;
                    }
                }
                else
                {
                    if (dgvc.RowIndex == 1)
                    {
                        if (row1ComboBox != null)
                        {
                            row1ComboBox.SelectedIndexChanged -= Row1ComboBox_SelectedIndexChanged;
                            row1ComboBox.DrawItem -= Row1ComboBox_DrawItem;
                            row1ComboBox.DrawMode = DrawMode.Normal;
                        }
                    }
                    else
                    {
                        // Rows are tested in the order 0, 1, 3, 2, 4, 5, 6. The order does not
                        // change the result, because each test matches one exact index.
                        if (dgvc.RowIndex == 3)
                        {
                            if (cmbxLEDOnOff != null)
                            {
                                cmbxLEDOnOff.SelectedIndexChanged -= Row3ComboBox_SelectedIndexChanged;
                                cmbxLEDOnOff.DrawItem -= Row3ComboBox_DrawItem;
                                cmbxLEDOnOff.DrawMode = DrawMode.Normal;
                            }
                        }
                        else
                        {
                            if (dgvc.RowIndex == 2)
                            {
                                if (cmbxCamCtrl != null)
                                {
                                    cmbxCamCtrl.SelectedIndexChanged -= Row2ComboBox_SelectedIndexChanged;
                                    cmbxCamCtrl.DrawItem -= Row2ComboBox_DrawItem;
                                    cmbxCamCtrl.DrawMode = DrawMode.Normal;
                                }
                            }
                            else
                            {
                                if (dgvc.RowIndex == 4)
                                {
                                    if (cmbxThreshold != null)
                                    {
                                        cmbxThreshold.SelectedIndexChanged -= Row4ComboBox_SelectedIndexChanged;
                                        cmbxThreshold.DrawItem -= Row4ComboBox_DrawItem;
                                        cmbxThreshold.DrawMode = DrawMode.Normal;
                                    }
                                }
                                else
                                {
                                    if (dgvc.RowIndex == 5)
                                    {
                                        if (cmbxLED10_100 != null)
                                        {
                                            cmbxLED10_100.SelectedIndexChanged -= Row5ComboBox_SelectedIndexChanged;
                                            cmbxLED10_100.DrawItem -= Row5ComboBox_DrawItem;
                                            cmbxLED10_100.DrawMode = DrawMode.Normal;
                                        }
                                    }
                                    else
                                    {
                                        // Row 6 is the last case, so a row index outside 0 to 6
                                        // falls through with nothing removed.
                                        bool flag13 = dgvc.RowIndex != 6;
                                        if (!flag13)
                                        {
                                            if (cmbxCamPwrCtrl != null)
                                            {
                                                // Row 6 uses OnActionSelectionChanged as its change
                                                // handler, so that method, not a Row6 one, is the
                                                // one removed here.
                                                cmbxCamPwrCtrl.SelectedIndexChanged -= OnActionSelectionChanged;
                                                cmbxCamPwrCtrl.DrawItem -= Row6ComboBox_DrawItem;
                                                cmbxCamPwrCtrl.DrawMode = DrawMode.Normal;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// When this method is attached as the grid's DataError handler, the grid does not show its
        /// default error dialog. Errors such as a cell value missing from a combo column's items
        /// are then dropped without any action.
        /// </summary>
        private void SettingsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Attaches the per-row draw and selection handlers to the editing control just shown.
        /// Nothing is attached while selectedDeviceIndex is negative. Each += here is paired with a -= in
        /// SettingsGrid_CellEndEdit, so a row changed in one place must change in the other.
        /// </summary>
        private void SettingsGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A negative selectedDeviceIndex means no device is selected. The editor then
                // keeps its default drawing and gets no change handler, so choices reach no device
                // and no status array.
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // The row index of dataGridViewSettings' current cell decides which of the
                    // seven editor fields receives the control.
                    dgvc = dataGridViewSettings.CurrentCell;
                    if (dgvc.RowIndex == 0)
                    {
                        if (e.Control is ComboBox)
                        {
                            // The editor is kept in a field so SettingsGrid_CellEndEdit and
                            // Row0ComboBox_SelectedIndexChanged can reach the same control later.
                            cmbbx = (ComboBox)e.Control;
                            if (cmbbx != null)
                            {
                                // OwnerDrawFixed makes the control raise DrawItem for each item,
                                // and that event is how DrawCenteredItem paints the entries.
                                cmbbx.DrawMode = DrawMode.OwnerDrawFixed;
                                cmbbx.DrawItem += Row0ComboBox_DrawItem;
                                cmbbx.SelectedIndexChanged += Row0ComboBox_SelectedIndexChanged;
                            }
                        }
                    }
                    else
                    {
                        // Row 1 uses the same attach pattern and keeps its editor in row1ComboBox
                        // for CellEndEdit and Row1ComboBox_SelectedIndexChanged.
                        if (dgvc.RowIndex == 1)
                        {
                            if (e.Control is ComboBox)
                            {
                                row1ComboBox = (ComboBox)e.Control;
                                if (row1ComboBox != null)
                                {
                                    row1ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
                                    row1ComboBox.DrawItem += Row1ComboBox_DrawItem;
                                    row1ComboBox.SelectedIndexChanged += Row1ComboBox_SelectedIndexChanged;
                                }
                            }
                        }
                        else
                        {
                            if (dgvc.RowIndex == 3)
                            {
                                if (e.Control is ComboBox)
                                {
                                    // Row 3 is the only row whose item list is rebuilt before its
                                    // handlers are attached. The list shown depends on whether 뻽뻥
                                    // is the current selection.
                                    cmbxLEDOnOff = (ComboBox)e.Control;
                                    if (cmbxLEDOnOff != null)
                                    {
                                        // If the editor already shows 뻽뻥, the 뻽뼡 and 뻽뽞 entries
                                        // are removed, so neither can be picked while 뻽뻥 is in
                                        // force.
                                        if (Convert.ToString(cmbxLEDOnOff.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                        {
                                            cmbxLEDOnOff.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                            cmbxLEDOnOff.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                        }
                                        else
                                        {
                                            // In the other case 뻽뻥 is removed, and 뻽뼡 and 뻽뽞 are
                                            // removed and then added again. Remove on an absent
                                            // item does nothing, so each ends up in the list
                                            // exactly once, at the end, however many times the
                                            // cell is edited.
                                            cmbxLEDOnOff.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                            cmbxLEDOnOff.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                            cmbxLEDOnOff.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                            cmbxLEDOnOff.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                            cmbxLEDOnOff.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                            // The selection is restored from brightnessSettings at
                                            // the dataGridViewGeneric row. A stored 뻽뻥 has no item
                                            // left to select, so 뻽뼡 is shown instead. For example,
                                            // a stored 뻽뽞 selects 뻽뽞, and a stored 뻽뻥 selects 뻽뼡.
                                            if (brightnessSettings[selectedDeviceIndex][dataGridViewGeneric.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                            {
                                                cmbxLEDOnOff.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                            }
                                            else
                                            {
                                                cmbxLEDOnOff.SelectedItem = brightnessSettings[selectedDeviceIndex][dataGridViewGeneric.CurrentRow.Index];
                                            }
                                        }
                                        // The handlers are attached only after the list edits and
                                        // selection above. Those changes therefore do not run
                                        // Row3ComboBox_SelectedIndexChanged through this
                                        // subscription.
                                        cmbxLEDOnOff.DrawMode = DrawMode.OwnerDrawFixed;
                                        cmbxLEDOnOff.DrawItem += Row3ComboBox_DrawItem;
                                        cmbxLEDOnOff.SelectedIndexChanged += Row3ComboBox_SelectedIndexChanged;
                                    }
                                }
                            }
                            else
                            {
                                // Rows 2, 4 and 5 attach their pairs without touching the item
                                // list, and store the editor in cmbxCamCtrl, cmbxThreshold and
                                // cmbxLED10_100 in turn.
                                if (dgvc.RowIndex == 2)
                                {
                                    if (e.Control is ComboBox)
                                    {
                                        cmbxCamCtrl = (ComboBox)e.Control;
                                        if (cmbxCamCtrl != null)
                                        {
                                            cmbxCamCtrl.DrawMode = DrawMode.OwnerDrawFixed;
                                            cmbxCamCtrl.DrawItem += Row2ComboBox_DrawItem;
                                            cmbxCamCtrl.SelectedIndexChanged += Row2ComboBox_SelectedIndexChanged;
                                        }
                                    }
                                }
                                else
                                {
                                    if (dgvc.RowIndex == 4)
                                    {
                                        if (e.Control is ComboBox)
                                        {
                                            cmbxThreshold = (ComboBox)e.Control;
                                            if (cmbxThreshold != null)
                                            {
                                                cmbxThreshold.DrawMode = DrawMode.OwnerDrawFixed;
                                                cmbxThreshold.DrawItem += Row4ComboBox_DrawItem;
                                                cmbxThreshold.SelectedIndexChanged += Row4ComboBox_SelectedIndexChanged;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dgvc.RowIndex == 5)
                                        {
                                            if (e.Control is ComboBox)
                                            {
                                                cmbxLED10_100 = (ComboBox)e.Control;
                                                if (cmbxLED10_100 != null)
                                                {
                                                    cmbxLED10_100.DrawMode = DrawMode.OwnerDrawFixed;
                                                    cmbxLED10_100.DrawItem += Row5ComboBox_DrawItem;
                                                    cmbxLED10_100.SelectedIndexChanged += Row5ComboBox_SelectedIndexChanged;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            bool flag22 = dgvc.RowIndex != 6;
                                            if (!flag22)
                                            {
                                                if (e.Control is ComboBox)
                                                {
                                                    cmbxCamPwrCtrl = (ComboBox)e.Control;
                                                    if (cmbxCamPwrCtrl != null)
                                                    {
                                                        cmbxCamPwrCtrl.DrawMode = DrawMode.OwnerDrawFixed;
                                                        cmbxCamPwrCtrl.DrawItem += Row6ComboBox_DrawItem;
                                                        // Row 6 attaches OnActionSelectionChanged as its
                                                        // change handler. SettingsGrid_CellEndEdit removes
                                                        // the same method, so the two places must name the
                                                        // same handler.
                                                        cmbxCamPwrCtrl.SelectedIndexChanged += OnActionSelectionChanged;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// All seven row draw handlers forward to DrawCenteredItem, so a change to item painting is
        /// made in that one method.
        /// </summary>
        private void Row0ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredItem(sender, e);
        }
        private void Row1ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        private void Row3ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        private void Row2ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        private void Row4ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        private void Row5ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        private void Row6ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }
        /// <summary>
        /// Paints one combo item with its text centered both across and down the item bounds.
        /// </summary>
        private void DrawCenteredItem(object sender, DrawItemEventArgs e)
        {
            // Any exception thrown while drawing an item is caught and dropped here.
            try
            {
                ComboBox comboBox = sender as ComboBox;
                if (comboBox != null)
                {
                    // The background is drawn before the index test. When Index is -1 and there is
                    // no item, the area still gets its normal background but no text.
                    e.DrawBackground();
                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        // Unselected items use the control's ForeColor. Selected items switch to
                        // the system highlight text brush over a solid RGB 78, 175, 255 fill,
                        // which paints over the background drawn above.
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        // Each item is drawn by its ToString form. The change handlers compare
                        // that same string form against localized entries.
                        e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, (RectangleF)e.Bounds, stringFormat);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Row 0 gates the rest of the grid. Choosing the 뼯 entry makes rows 1 to 6 editable, and
        /// any other entry locks them. Device calls are made only when onCallStateText equals the entry of outcomeAway at
        /// the current row.
        /// </summary>
        private void Row0ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative selectedDeviceIndex means no device is selected. The handler then
                // does nothing, since every array below is indexed by it.
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // The choice is read from the cmbbx field, not from sender, so it depends on
                    // SettingsGrid_EditingControlShowing having stored the current row 0 editor.
                    string localizedGendleString = cmbbx.SelectedItem.ToString();
                    // dgvc is pointed at dataGridViewGeneric's current cell. Its row index then
                    // picks the status array: 0 is availableSettings, 1 is awaySettings, 2 is
                    // busySettings and 3 is dndSettings, and any other row stores nothing. The
                    // other change handlers use the same mapping.
                    dgvc = dataGridViewGeneric.CurrentCell;
                    // The cell is written directly while the editor is still open, so it holds the
                    // new value at once instead of only when the edit ends.
                    dataGridViewSettings.Rows[0].Cells[1].Value = localizedGendleString;

                    if (dgvc.RowIndex == 0)
                    {
                        // Slot n of each status array mirrors settings row n. Row 0 goes to slot
                        // 0, and the later handlers follow the same rule.
                        availableSettings[selectedDeviceIndex][0] = localizedGendleString;
                    }
                    else
                    {
                        if (dgvc.RowIndex == 1)
                        {
                            awaySettings[selectedDeviceIndex][0] = localizedGendleString;
                        }
                        else
                        {
                            if (dgvc.RowIndex == 2)
                            {
                                busySettings[selectedDeviceIndex][0] = localizedGendleString;
                            }
                            else
                            {
                                if (dgvc.RowIndex == 3)
                                {
                                    dndSettings[selectedDeviceIndex][0] = localizedGendleString;
                                }
                            }
                        }
                    }

                    // Column 1 of rows 1 to 6 is switched together, with no row left out in either
                    // branch.
                    if (localizedGendleString.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                    {
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = false;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = false;

                        int currentIndex = dataGridViewGeneric.CurrentRow.Index;
                        // dataGridViewGeneric and dataGridViewSettings are used separately. The row index for the check comes from
                        // dataGridViewGeneric, while the edited values live in dataGridViewSettings.
                        if (onCallStateText.Equals(outcomeAway[currentIndex]))
                        {
                            // UpdateSecondaryPresence is called only when the status being edited
                            // is the one now in effect, and it receives onCallStateText.
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateSecondaryPresence(onCallStateText);
                        }
                    }
                    else
                    {
                        // For example, choosing a non-뼯 entry on the row whose outcomeAway equals
                        // onCallStateText locks rows 1 to 6. The device is then set lightOff, its
                        // blink thread is waited on, music stops, volume is muted and the light is
                        // refreshed, in that order.
                        dataGridViewSettings.Rows[1].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[2].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[3].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[4].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[5].Cells[1].ReadOnly = true;
                        dataGridViewSettings.Rows[6].Cells[1].ReadOnly = true;

                        int currentIndex = dataGridViewGeneric.CurrentRow.Index;
                        if (onCallStateText.Equals(outcomeAway[currentIndex]))
                        {
                            // lightOff is set before the device calls that follow, the same order used
                            // for device types 1 and 2 in the row 2 handler.
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        }
                    }
                    // SaveStatusSettings runs only while mainConfigureForm.ShowSecondGrid is true.
                    // Otherwise the new value stays in the in-memory status arrays.
                    bool refreshEnabled = mainConfigureForm.ShowSecondGrid;
                    if (refreshEnabled)
                    {
                        SaveStatusSettings();
                    }
                }
            }
            catch (Exception ex)
            {
              
            }
        }
        /// <summary>
        /// Row 1 drives rows 2 and 3. When row 1 is set to 뻽뽃, rows 3 and 2 are forced to fixed
        /// entries. When it changes to anything else, their earlier user values are restored from
        /// brightnessSettings and flashSpeedSettings.
        /// </summary>
        private void Row1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // The chosen entry is read from the row1ComboBox field stored when row 1
                    // editing began.
                    string selectedValue = this.row1ComboBox.SelectedItem.ToString();
                    this.dgvc = this.dataGridViewGeneric.CurrentCell;
                    this.dataGridViewSettings.Rows[1].Cells[1].Value = selectedValue;

                    // The selected device's byDeviceType decides whether row 3 takes part in the
                    // row 1 change.
                    byte device_type = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;

                    // True for types 3 to 9, 12 to 17 and 21 to 24. For example, type 10 or 18
                    // gives false, so row 3 and brightnessSettings are left alone and only row 2
                    // is adjusted. Row2ComboBox_SelectedIndexChanged tests the same list.
                    bool supportsExtendedSettings = device_type == 3 || device_type == 4 || device_type == 5 || device_type == 6 || device_type == 7
                        || device_type == 8 || device_type == 9 || device_type == 12 || device_type == 13 || device_type == 14 || device_type == 15
                        || device_type == 16 || device_type == 17 || device_type == 21 || device_type == 22 || device_type == 23 || device_type == 24;
                    if (supportsExtendedSettings)
                    {
                        // Row 3's current value is saved into brightnessSettings before it can be
                        // overwritten, unless it already holds the forced 뻽뻥 entry. This keeps the
                        // user's last real choice for the restore below.
                        if (!this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            this.brightnessSettings[this.selectedDeviceIndex][this.dataGridViewGeneric.CurrentRow.Index] = this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                        }
                        // For example, choosing 뻽뽃 while row 3 shows 뻽뼡 first stores 뻽뼡, then
                        // shows 뻽뻥. Choosing another entry later reads 뻽뼡 back into row 3.
                        if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                        {
                            this.dataGridViewSettings.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                        }
                        else
                        {
                            // A saved 뻽뻥 means there is no earlier choice to restore, so 뻽뼡 is
                            // used as the fallback.
                            if (this.brightnessSettings[this.selectedDeviceIndex][this.dataGridViewGeneric.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                this.dataGridViewSettings.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                            }
                            else
                            {
                                this.dataGridViewSettings.Rows[3].Cells[1].Value = this.brightnessSettings[this.selectedDeviceIndex][this.dataGridViewGeneric.CurrentRow.Index];
                            }
                        }
                    }
                    // Row 2 follows the same pattern for every device type: 뻽뽃 forces 뻽뼏, and any
                    // other entry restores flashSpeedSettings at the dataGridViewGeneric row. Row
                    // 2 is not saved first, because Row2ComboBox_SelectedIndexChanged keeps
                    // flashSpeedSettings current.
                    if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        this.dataGridViewSettings.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                    }
                    else
                    {
                        this.dataGridViewSettings.Rows[2].Cells[1].Value = this.flashSpeedSettings[this.selectedDeviceIndex][this.dataGridViewGeneric.CurrentRow.Index];
                    }
                    int currentIndex = this.dataGridViewGeneric.CurrentRow.Index;
                    if (this.onCallStateText.Equals(this.outcomeAway[currentIndex]))
                    {
                        // lightColor takes the row 1 cell text, and UpdateLight applies it, only
                        // for the status now in effect.
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightColor = this.dataGridViewSettings.Rows[1].Cells[1].Value.ToString();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                    }

                    // Rows 1, 2 and 3 are stored together because rows 2 and 3 may have just been
                    // rewritten above. They go into slots 1, 3 and 2 to match their settings rows.
                    if (dgvc.RowIndex == 0)
                    {
                        this.availableSettings[this.selectedDeviceIndex][1] = selectedValue;
                        this.availableSettings[this.selectedDeviceIndex][3] = this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                        this.availableSettings[this.selectedDeviceIndex][2] = this.dataGridViewSettings.Rows[2].Cells[1].Value.ToString();
                    }
                    else
                    {
                        if (dgvc.RowIndex == 1)
                        {
                            this.awaySettings[this.selectedDeviceIndex][1] = selectedValue;
                            this.awaySettings[this.selectedDeviceIndex][3] = this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                            this.awaySettings[this.selectedDeviceIndex][2] = this.dataGridViewSettings.Rows[2].Cells[1].Value.ToString();
                        }
                        else
                        {
                            if (dgvc.RowIndex == 2)
                            {
                                this.busySettings[this.selectedDeviceIndex][1] = selectedValue;
                                this.busySettings[this.selectedDeviceIndex][3] = this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                                this.busySettings[this.selectedDeviceIndex][2] = this.dataGridViewSettings.Rows[2].Cells[1].Value.ToString();
                            }
                            else
                            {
                                if (dgvc.RowIndex == 3)
                                {
                                    this.dndSettings[this.selectedDeviceIndex][1] = selectedValue;
                                    this.dndSettings[this.selectedDeviceIndex][3] = this.dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                                    this.dndSettings[this.selectedDeviceIndex][2] = this.dataGridViewSettings.Rows[2].Cells[1].Value.ToString();
                                }
                            }
                        }
                    }
                    bool refreshEnabled = this.mainConfigureForm.ShowSecondGrid;
                    if (refreshEnabled)
                    {
                        this.SaveStatusSettings();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other change handlers, this one writes the exception message to the
                // console.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Row 2 is saved to the grid, to flashSpeedSettings (the restore source used by the row 1 handler), and to
        /// slot 2 of the row's array. Only after that is it sent to the device.
        /// </summary>
        private void Row2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // The entry is read from the cmbxCamCtrl editor stored when row 2 editing
                    // began.
                    string localizedGendleString = cmbxCamCtrl.SelectedItem.ToString();
                    dgvc = dataGridViewGeneric.CurrentCell;
                    dataGridViewSettings.Rows[2].Cells[1].Value = localizedGendleString;
                    // flashSpeedSettings is keyed by device and by dataGridViewGeneric row, which
                    // is the key Row1ComboBox_SelectedIndexChanged uses when it restores row 2.
                    flashSpeedSettings[selectedDeviceIndex][dataGridViewGeneric.CurrentRow.Index] = localizedGendleString;

                    if (dgvc.RowIndex == 0)
                    {
                        availableSettings[selectedDeviceIndex][2] = localizedGendleString;
                    }
                    else
                    {
                        if (dgvc.RowIndex == 1)
                        {
                            awaySettings[selectedDeviceIndex][2] = localizedGendleString;
                        }
                        else
                        {
                            if (dgvc.RowIndex == 2)
                            {
                                busySettings[selectedDeviceIndex][2] = localizedGendleString;
                            }
                            else
                            {
                                if (dgvc.RowIndex == 3)
                                {
                                    dndSettings[selectedDeviceIndex][2] = localizedGendleString;
                                }
                            }
                        }
                    }

                    // Here the save runs before any device call, while the row 0 and row 1
                    // handlers save last.
                    if (mainConfigureForm.ShowSecondGrid)
                    {
                        SaveStatusSettings();
                    }

                    int currentIndex = dataGridViewGeneric.CurrentRow.Index;
                    // The value sent to the device is read back from the cell written above, so it
                    // equals localizedGendleString.
                    string selectedValue = dataGridViewSettings.Rows[2].Cells[1].Value.ToString();
                    // flashSetting is written whether or not the outcomeAway check below passes.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = selectedValue;

                    if (onCallStateText.Equals(outcomeAway[currentIndex]))
                    {
                        byte device_type = this.mainConfigureForm.blynclightController.aoDevInfo[this.selectedDeviceIndex].byDeviceType;

                        // Same device type list as in Row1ComboBox_SelectedIndexChanged: types 3
                        // to 9, 12 to 17 and 21 to 24.
                        bool supportsExtendedSettings = device_type == 3 || device_type == 4 || device_type == 5 || device_type == 6 || device_type == 7
                            || device_type == 8 || device_type == 9 || device_type == 12 || device_type == 13 || device_type == 14 || device_type == 15
                            || device_type == 16 || device_type == 17 || device_type == 21 || device_type == 22 || device_type == 23 || device_type == 24;
                        if (supportsExtendedSettings)
                        {
                            // For extended device types, the 뻽뼏 entry resets the device. Any other
                            // entry sends a numeric level, unless onCallStateText equals the 뻽뼱 entry.
                            if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                            {
                                this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopLightFlash();
                                this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                            }
                            else
                            {
                                bool flag9 = this.onCallStateText.Equals(a.eg.뻽뼱());
                                if (!flag9)
                                {
                                    // UpdateLight comes before StartLightFlash, and the speed
                                    // level is set only after flashing has started.
                                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartLightFlash();
                                    bool flag10 = selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽙()));
                                    // Three known entries map to 1, 2 and 3. Any other entry still
                                    // gets UpdateLight and StartLightFlash, but no level call.
                                    if (flag10)
                                    {
                                        // For example, the 뻽뽍 entry runs UpdateLight,
                                        // StartLightFlash, then SelectLightFlashSpeed(2).
                                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(1);
                                    }
                                    else
                                    {
                                        if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뽍())))
                                        {
                                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(2);
                                        }
                                        else
                                        {
                                            if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼶())))
                                            {
                                                this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectLightFlashSpeed(3);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Types 1 and 2 use lightOff and Blink instead of the flash calls. A
                            // type in neither list gets only the flashSetting assignment made
                            // above.
                            if (device_type == 1 || device_type == 2)
                            {
                                // For types 1 and 2, the 뻽뼏 entry sets lightOff, waits for the
                                // blink thread, and then calls UpdateLight.
                                if (selectedValue.Equals(Localization.GetLocalizedString(a.eg.뻽뼏())))
                                {
                                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightOff = true;
                                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].WaitForBlinkThread();
                                    this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                                }
                                else
                                {
                                    if (!this.onCallStateText.Equals(a.eg.뻽뼱()))
                                    {
                                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightOff = false;
                                        // Any other entry clears lightOff and calls Blink with
                                        // false and the 뻽뽉 string. The selected speed is not
                                        // passed, so every entry other than 뻽뼏 produces the same
                                        // call for these types.
                                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].Blink(false, a.eg.뻽뽉());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Row 3 is stored in brightnessSettings, which the row 1 handler and the editing setup read back. Only the
        /// 뻽뼡 and 뻽뽞 entries trigger a device call, so the 뻽뻥 entry updates the stored settings
        /// only.
        /// </summary>
        private void Row3ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // The entry is read from the cmbxLEDOnOff editor, whose list
                    // SettingsGrid_EditingControlShowing trimmed before it attached this handler.
                    string localizedGendleString = cmbxLEDOnOff.SelectedItem.ToString();
                    dgvc = dataGridViewGeneric.CurrentCell;
                    dataGridViewSettings.Rows[3].Cells[1].Value = localizedGendleString;
                    // Every choice is written to brightnessSettings, 뻽뻥 included.
                    // Row1ComboBox_SelectedIndexChanged treats a stored 뻽뻥 as no real choice and
                    // falls back to 뻽뼡.
                    brightnessSettings[selectedDeviceIndex][dataGridViewGeneric.CurrentRow.Index] = localizedGendleString;

                    if (dgvc.RowIndex == 0)
                    {
                        availableSettings[selectedDeviceIndex][3] = localizedGendleString;
                    }
                    else
                    {
                        if (dgvc.RowIndex == 1)
                        {
                            awaySettings[selectedDeviceIndex][3] = localizedGendleString;
                        }
                        else
                        {
                            if (dgvc.RowIndex == 2)
                            {
                                busySettings[selectedDeviceIndex][3] = localizedGendleString;
                            }
                            else
                            {
                                if (dgvc.RowIndex == 3)
                                {
                                    dndSettings[selectedDeviceIndex][3] = localizedGendleString;
                                }
                            }
                        }
                    }

                    if (mainConfigureForm.ShowSecondGrid)
                    {
                        SaveStatusSettings();
                    }

                    int currentIndex = dataGridViewGeneric.CurrentRow.Index;
                    // Device calls are limited to the status now in effect, while the stored
                    // settings above are updated in every case.
                    if (onCallStateText.Equals(outcomeAway[currentIndex]))
                    {
                        string localizedGendleString2 = dataGridViewSettings.Rows[3].Cells[1].Value.ToString();
                        // soundSetting receives the row 3 text before any dimming call is made.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].soundSetting = localizedGendleString2;

                        // For example, 뻽뼡 calls SetLightDim and 뻽뽞 calls ClearLightDim. Any other
                        // entry leaves the device as it is once soundSetting has been set.
                        if (localizedGendleString2.Equals(Localization.GetLocalizedString(a.eg.뻽뼡())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetLightDim();
                        }
                        else
                        {
                            if (localizedGendleString2.Equals(Localization.GetLocalizedString(a.eg.뻽뽞())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearLightDim();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Row 4 is coupled to rows 5 and 6. A 뻽뽠 choice forces them to fixed entries, and any
        /// other choice lifts those entries to other defaults. The device then either plays for 300
        /// ms at the row 5 level or is stopped and muted, and rows 4, 5 and 6 are stored in the
        /// status array for the dataGridViewGeneric row.
        /// </summary>
        private void Row4ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    // byDeviceType is passed to GetOptionIndex, so the code sent for row 4 depends
                    // on the device type.
                    byte device_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    string localizedGendleString = cmbxThreshold.SelectedItem.ToString();
                    dgvc = dataGridViewGeneric.CurrentCell;
                    dataGridViewSettings.Rows[4].Cells[1].Value = localizedGendleString;

                    // For example, choosing 뻽뽠 sets row 5 to 뻽뻯 and row 6 to 뻽뻺. Choosing anything
                    // else while rows 5 and 6 hold those entries changes them to 뻽뼫 and 뻽뻳. Rows 5
                    // and 6 that hold other entries are kept.
                    if (localizedGendleString.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())))
                    {
                        dataGridViewSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                        dataGridViewSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                    }
                    else
                    {
                        if (dataGridViewSettings.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                        {
                            dataGridViewSettings.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼫());
                        }
                        if (dataGridViewSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                        {
                            dataGridViewSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻳());
                        }
                    }
                    // Codes are sent only when both row 4 and row 5 hold real choices. Otherwise
                    // the device just gets StopMusicPlay and SetVolumeMute.
                    if (!localizedGendleString.Equals(Localization.GetLocalizedString(a.eg.뻽뽠())) && !dataGridViewSettings.Rows[5].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                    {
                        // Both cell texts go through Localization.GetEnUsStringFromLocalizedString
                        // before GetOptionIndex and GetLevelValue turn them into byte codes. The
                        // playback calls below do not depend on the outcomeAway check, which gates
                        // only the repeat.
                        byte row4Code = this.GetOptionIndex(device_type, Localization.GetEnUsStringFromLocalizedString(localizedGendleString));
                        byte row5Code = GetLevelValue(Localization.GetEnUsStringFromLocalizedString(dataGridViewSettings.Rows[5].Cells[1].Value.ToString()));
                        // The call order is: row 4 code, ClearVolumeMute, StartMusicPlay, row 5 code, then a 300 ms pause
                        // before StopMusicPlay. The same sequence appears in the row 5 handler. The pause
                        // blocks the UI thread.
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SelectMusicToPlay(row4Code);
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].ClearVolumeMute();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicVolume(row5Code);
                        Thread.Sleep(300);
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                        int currentIndex = this.dataGridViewGeneric.CurrentRow.Index;
                        // The extra StartMusicPlay and SetMusicRepeat are sent only when row 6 holds the 뻽뽜 entry and the outcomeAway
                        // check passes.
                        if (this.onCallStateText.Equals(this.outcomeAway[currentIndex]) && this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StartMusicPlay();
                            this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                    else
                    {
                        // Stop and mute are sent without the outcomeAway check, so a 뻽뽠 choice
                        // silences the device even when the status being edited is not the one now
                        // in effect.
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetVolumeMute();
                    }

                    // Rows 4, 5 and 6 are stored together because rows 5 and 6 may have been
                    // rewritten above.
                    if (this.dgvc.RowIndex == 0)
                    {
                        this.availableSettings[this.selectedDeviceIndex][4] = localizedGendleString;
                        this.availableSettings[this.selectedDeviceIndex][5] = this.dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
                        this.availableSettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                    }
                    else
                    {
                        if (this.dgvc.RowIndex == 1)
                        {
                            this.awaySettings[this.selectedDeviceIndex][4] = localizedGendleString;
                            this.awaySettings[this.selectedDeviceIndex][5] = this.dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
                            this.awaySettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                        }
                        else
                        {
                            if (this.dgvc.RowIndex == 2)
                            {
                                this.busySettings[this.selectedDeviceIndex][4] = localizedGendleString;
                                this.busySettings[this.selectedDeviceIndex][5] = this.dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
                                this.busySettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                            }
                            else
                            {
                                if (this.dgvc.RowIndex == 3)
                                {
                                    this.dndSettings[this.selectedDeviceIndex][4] = localizedGendleString;
                                    this.dndSettings[this.selectedDeviceIndex][5] = this.dataGridViewSettings.Rows[5].Cells[1].Value.ToString();
                                    this.dndSettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                                }
                            }
                        }
                    }
                    bool refreshEnabled = this.mainConfigureForm.ShowSecondGrid;
                    if (refreshEnabled)
                    {
                        this.SaveStatusSettings();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Row 5 sets the level and mirrors the row 4 handler. When both rows hold real choices, it
        /// runs the same 300 ms playback sequence. Choosing 뻽뻯 forces rows 4 and 6 to 뻽뽠 and 뻽뻺 and
        /// stops and mutes the device.
        /// </summary>
        private void Row5ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool flag = selectedDeviceIndex < 0;
                if (!flag)
                {
                    byte device_type = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                    string localizedGendleString = cmbxLED10_100.SelectedItem.ToString();
                    dgvc = dataGridViewGeneric.CurrentCell;
                    dataGridViewSettings.Rows[5].Cells[1].Value = localizedGendleString;

                    // This is the same test as in Row4ComboBox_SelectedIndexChanged, except that
                    // row 4 is read from the grid and row 5 from the editor.
                    bool flag2 = !dataGridViewSettings.Rows[4].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString
                        (a.eg.뻽뽠())) && !localizedGendleString.Equals(Localization.GetLocalizedString(a.eg.뻽뻯()));
                    if (flag2)
                    {
                        byte row4Code = this.GetOptionIndex(device_type, Localization.GetEnUsStringFromLocalizedString(dataGridViewSettings.Rows[4].Cells[1].Value.ToString()));
                        byte row5Code = GetLevelValue(Localization.GetEnUsStringFromLocalizedString(localizedGendleString));

                        // The call order matches the row 4 handler: the row 4 code,
                        // ClearVolumeMute, StartMusicPlay, the row 5 level, a 300 ms pause on the
                        // UI thread, then StopMusicPlay.
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectMusicToPlay(row4Code);
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].ClearVolumeMute();
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicVolume(row5Code);
                        Thread.Sleep(300);
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        int currentIndex = this.dataGridViewGeneric.CurrentRow.Index;
                        if (this.onCallStateText.Equals(this.outcomeAway[currentIndex]) && this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartMusicPlay();
                            this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetMusicRepeat();
                        }
                    }
                    else
                    {
                        // For example, if row 4 is 뻽뽠 and row 5 is set to another level, that
                        // level stays in row 5 and row 4 is not changed. Only choosing 뻽뻯 rewrites
                        // rows 4 and 6, and in both cases the device is stopped and muted.
                        if (localizedGendleString.Equals(Localization.GetLocalizedString(a.eg.뻽뻯())))
                        {
                            this.dataGridViewSettings.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                            this.dataGridViewSettings.Rows[6].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻺());
                        }
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                    }

                    // Slots 5, 4 and 6 are written together so that any rewrite of rows 4 and 6
                    // above reaches the status array.
                    if (this.dgvc.RowIndex == 0)
                    {
                        this.availableSettings[this.selectedDeviceIndex][5] = localizedGendleString;
                        this.availableSettings[this.selectedDeviceIndex][4] = this.dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
                        this.availableSettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                    }
                    else
                    {
                        if (this.dgvc.RowIndex == 1)
                        {
                            this.awaySettings[this.selectedDeviceIndex][5] = localizedGendleString;
                            this.awaySettings[this.selectedDeviceIndex][4] = this.dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
                            this.awaySettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                        }
                        else
                        {
                            if (this.dgvc.RowIndex == 2)
                            {
                                this.busySettings[this.selectedDeviceIndex][5] = localizedGendleString;
                                this.busySettings[this.selectedDeviceIndex][4] = this.dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
                                this.busySettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                            }
                            else
                            {
                                if (this.dgvc.RowIndex == 3)
                                {
                                    this.dndSettings[this.selectedDeviceIndex][5] = localizedGendleString;
                                    this.dndSettings[this.selectedDeviceIndex][4] = this.dataGridViewSettings.Rows[4].Cells[1].Value.ToString();
                                    this.dndSettings[this.selectedDeviceIndex][6] = this.dataGridViewSettings.Rows[6].Cells[1].Value.ToString();
                                }
                            }
                        }
                    }
                    // As in the other handlers, SaveStatusSettings runs only when ShowSecondGrid
                    // is set.
                    bool refreshEnabled = this.mainConfigureForm.ShowSecondGrid;
                    if (refreshEnabled)
                    {
                        this.SaveStatusSettings();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
