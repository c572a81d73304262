/*
 * Handles the combo-box cells in column 1, rows 0 to 6, of dgvDeviceOptions, where each row has
 * its own ComboBox field, draw handler and selection handler. DgvEditingControlShowing captures
 * the editing ComboBox for the current row, switches it to owner draw and subscribes that row's
 * handlers. OnCellConfigurationEditorChanged removes the same handlers for the same row. Every
 * draw handler forwards to CustomDrawDevCBox. The selection handlers copy the pick into the grid
 * and into per-device arrays indexed by currentDevice; when lastRowSelected matches the selected
 * dgvTableDevices row's name, they also update that device's entry in
 * mainConfigureForm.aoLorrenexDevices. The shared field currentCell holds the options grid cell
 * during attach and detach, but the devices table cell inside the selection handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Changes no field and returns nothing. The empty catch absorbs a null CurrentCell on
        /// either grid, because both reads sit inside the try.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvTableDevices.CurrentCell.RowIndex == -1)
                    return;
                _ = dgvDeviceOptions.CurrentCell.RowIndex;
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Undoes, for the options grid row that is now current, what DgvEditingControlShowing
        /// added: it removes that row's selection and draw handlers and sets the ComboBox back to
        /// DrawMode.Normal. The grid can pass the same ComboBox editing control to the next combo
        /// cell, so a handler left attached would also fire for another row. A null field means
        /// that row's ComboBox was never captured, and the row is skipped. Any exception, such as
        /// no current cell, is swallowed.
        /// </summary>
        private void OnCellConfigurationEditorChanged(object sender, DataGridViewCellEventArgs eventArgs)
        {
            try
            {  
                
              // This is the options grid's current cell, not the devices table's, so its row index
              // picks which option row's ComboBox is released.
              currentCell = dgvDeviceOptions.CurrentCell;


                // The row-to-field mapping must match the attach method: 0 deviceCBox, 1
                // devModeCBox, 2 devColorSetCBox, 3 devOptionsCBox, 4 devVarSetCBox, 5
                // excConfigCBox, 6 excFeatCBox. Any other row index does nothing.
                if (currentCell.RowIndex == 0)
                {
                    if (deviceCBox != null)
                    {
                        // Removing a delegate that was never added has no effect on the event, so
                        // this still works if the attach branch for row 0 returned early.
                        deviceCBox.SelectedIndexChanged -= OnSelectionDevModeChanged;
                        deviceCBox.DrawItem -= FinesseCbox_DrawItem;
                        deviceCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (devModeCBox != null)
                    {
                        devModeCBox.SelectedIndexChanged -= OnSelectionChanged;
                        devModeCBox.DrawItem -= BriaApp_DrawItem;
                        devModeCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (devOptionsCBox != null)
                    {
                        devOptionsCBox.SelectedIndexChanged -= OnSelectionDevOptionChanged;
                        devOptionsCBox.DrawItem -= FinesseApp_DrawItem;
                        devOptionsCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (devColorSetCBox != null)
                    {
                        devColorSetCBox.SelectedIndexChanged -= OnSelectionColorSetChanged;
                        devColorSetCBox.DrawItem -= FsApp_DrawItem;
                        devColorSetCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (devVarSetCBox != null)
                    {
                        devVarSetCBox.SelectedIndexChanged -= OnSelectionVarSetChanged;
                        devVarSetCBox.DrawItem -= _DrawItem;
                        devVarSetCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (excConfigCBox != null)
                    {
                        excConfigCBox.SelectedIndexChanged -= LB_SelectionExcConfigChanged;
                        excConfigCBox.DrawItem -= LBppItem;
                        excConfigCBox.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (excFeatCBox != null)
                    {
                        excFeatCBox.SelectedIndexChanged -= LB_SelectionExcFeatChanged;
                        excFeatCBox.DrawItem -= LBextFeat;
                        excFeatCBox.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Handling DataError at all, even with an empty body, stops the DataGridView from showing
        /// its default error dialog when a cell value cannot be formatted or parsed. One such case
        /// is a value that is not among a ComboBox cell's items.
        /// </summary>
        private void dgvDeviceOptions_DataError(object sender, DataGridViewDataErrorEventArgs eventArgs)
        {
        }
        /// <summary>
        /// Runs when the grid is about to show an editing control. For option rows 0 to 6, it
        /// stores the ComboBox in that row's field, sets owner draw so every item is painted
        /// through CustomDrawDevCBox, and subscribes that row's selection handler. Other rows and
        /// non-ComboBox controls get nothing. Row 3 also rebuilds its item list before subscribing.
        /// </summary>
        private void DgvEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs eventArgs)
        {
            try
            {
                // With currentDevice below zero, no handlers are attached and the ComboBox keeps
                // its default drawing.
                if (currentDevice < 0)
                    return;
                currentCell = dgvDeviceOptions.CurrentCell;


                // Each row has exactly one branch here. The branches appear in a different order
                // than in the detach method, with row 3 before row 2, but each row maps to the
                // same field.
                if (currentCell.RowIndex == 0)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        // The field keeps the control so the detach method and
                        // OnSelectionDevModeChanged can reach it later.
                        deviceCBox = eventArgs.Control as ComboBox;
                        if (deviceCBox != null)
                        {
                            // DrawItem is raised only in an owner-draw mode; under DrawMode.Normal
                            // the draw handler added next would never be called.
                            deviceCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            deviceCBox.DrawItem += new DrawItemEventHandler(FinesseCbox_DrawItem);
                            // OnSelectionDevModeChanged reads deviceCBox.SelectedItem, so it
                            // relies on the field assigned just above.
                            deviceCBox.SelectedIndexChanged += OnSelectionDevModeChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        devModeCBox = eventArgs.Control as ComboBox;
                        if (devModeCBox != null)
                        {
                            devModeCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            devModeCBox.DrawItem += new DrawItemEventHandler(BriaApp_DrawItem);
                            devModeCBox.SelectedIndexChanged += OnSelectionChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        devOptionsCBox = eventArgs.Control as ComboBox;

                        if (devOptionsCBox != null)
                        {
                            // If the shown value is the dafault_com entry, the dafault_logo and
                            // dafault_strike entries are removed, leaving com as the only one of
                            // the three to pick.
                            if (Convert.ToString(devOptionsCBox.SelectedItem).Equals(Localization.GetLocalizedString(ed.dafault_com)))
                            {
                                devOptionsCBox.Items.Remove(Localization.GetLocalizedString(ed.dafault_logo));
                                devOptionsCBox.Items.Remove(Localization.GetLocalizedString(ed.dafault_strike));
                            }
                            else
                            {
                                // Otherwise com is removed, and logo and strike are removed and
                                // then added again. Afterwards each of the two appears exactly
                                // once, at the end of the list, whether or not it was present
                                // before; removing an item that is not in the list does nothing.
                                devOptionsCBox.Items.Remove(Localization.GetLocalizedString(ed.dafault_com));
                                devOptionsCBox.Items.Remove(Localization.GetLocalizedString(ed.dafault_logo));
                                devOptionsCBox.Items.Remove(Localization.GetLocalizedString(ed.dafault_strike));
                                devOptionsCBox.Items.Add(Localization.GetLocalizedString(ed.dafault_logo));
                                devOptionsCBox.Items.Add(Localization.GetLocalizedString(ed.dafault_strike));
                                // Picks the item to show. If the value remembered in devModes for
                                // this devices-table row is the com entry, which was just removed,
                                // logo is selected instead; otherwise the remembered value is
                                // selected. This runs before OnSelectionDevOptionChanged is
                                // subscribed below, so the selection made in code does not trigger
                                // that handler.
                                if (devModes[currentDevice][dgvTableDevices.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(ed.dafault_com)))
                                    devOptionsCBox.SelectedItem = Localization.GetLocalizedString(ed.dafault_logo);
                                else
                                    devOptionsCBox.SelectedItem = devModes[currentDevice][dgvTableDevices.CurrentRow.Index];
                            }

                            devOptionsCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            devOptionsCBox.DrawItem += new DrawItemEventHandler(FinesseApp_DrawItem);
                            devOptionsCBox.SelectedIndexChanged += OnSelectionDevOptionChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        devColorSetCBox = eventArgs.Control as ComboBox;
                        if (devColorSetCBox != null)
                        {
                            devColorSetCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            devColorSetCBox.DrawItem += new DrawItemEventHandler(FsApp_DrawItem);
                            devColorSetCBox.SelectedIndexChanged += OnSelectionColorSetChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        devVarSetCBox = eventArgs.Control as ComboBox;
                        if (devVarSetCBox != null)
                        {
                            devVarSetCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            devVarSetCBox.DrawItem += new DrawItemEventHandler(_DrawItem);
                            devVarSetCBox.SelectedIndexChanged += OnSelectionVarSetChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        excConfigCBox = eventArgs.Control as ComboBox;
                        if (excConfigCBox != null)
                        {
                            excConfigCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            excConfigCBox.DrawItem += new DrawItemEventHandler(LBppItem);
                            excConfigCBox.SelectedIndexChanged += LB_SelectionExcConfigChanged;
                        }
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (eventArgs.Control is ComboBox)
                    {
                        excFeatCBox = eventArgs.Control as ComboBox;
                        if (excFeatCBox != null)
                        {
                            excFeatCBox.DrawMode = DrawMode.OwnerDrawFixed;
                            excFeatCBox.DrawItem += new DrawItemEventHandler(LBextFeat);
                            excFeatCBox.SelectedIndexChanged += LB_SelectionExcFeatChanged;
                        }
                    }
                }
            }
            catch
            { }
        }


#region CoBox Edits

        /// <summary>
        /// All seven draw handlers in this region (FinesseCbox_DrawItem, FsApp_DrawItem,
        /// BriaApp_DrawItem, FinesseApp_DrawItem, _DrawItem, LBppItem, LBextFeat) forward to
        /// CustomDrawDevCBox, so every option-row ComboBox is painted the same way.
        /// </summary>
        private void FinesseCbox_DrawItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void FsApp_DrawItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void BriaApp_DrawItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void FinesseApp_DrawItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void _DrawItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void LBppItem(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        private void LBextFeat(object sender, DrawItemEventArgs eventArgs)
        {
            CustomDrawDevCBox(sender, eventArgs);
        }

        /// <summary>
        /// Paints one item of the ComboBox that raised DrawItem: first the background, then the
        /// item's text centred horizontally and vertically in eventArgs.Bounds. A sender that is
        /// not a ComboBox gets nothing drawn, and any drawing exception is swallowed.
        /// </summary>
        private void CustomDrawDevCBox(object sender, DrawItemEventArgs eventArgs)
        {
            try
            {
                var cbx = sender as ComboBox;
                if (cbx != null)
                {
                    // Drawing the background before the text clears whatever was painted in these
                    // bounds before, including an old highlight.
                    eventArgs.DrawBackground();
                    // Index is -1 when there is no item to draw, for example the closed box with
                    // no selection. In that case only the background is painted.
                    if (eventArgs.Index >= 0)
                    {
                        var stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        // Unselected items are written in the box's own ForeColor.
                        Brush brush = new SolidBrush(cbx.ForeColor);
                        // A highlighted item is filled with solid RGB 78, 175, 255 over the
                        // background and written with the system HighlightText brush instead.
                        if ((eventArgs.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            eventArgs.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), eventArgs.Bounds);
                        }
                        // The text is the ToString of the item at Index, so any object placed in
                        // Items is shown by its string form.
                        eventArgs.Graphics.DrawString(cbx.Items[eventArgs.Index].ToString(),
                            cbx.Font, brush, eventArgs.Bounds, stringFormat);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Handles a pick in row 0's ComboBox. It copies the pick to column 1 of option row 0 and
        /// stores it in slot 0 of the per-device array chosen by the devices table row. It then
        /// unlocks or locks option rows 1 to 6 and updates the device object.
        /// </summary>
        private void OnSelectionDevModeChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice < 0)
                    return;
                // A null SelectedItem throws here, and the catch ends the handler with nothing
                // changed.
                var strSel = deviceCBox.SelectedItem.ToString();
                // From here on, currentCell holds the devices table cell, replacing the options
                // grid cell stored when editing began. Its RowIndex picks which per-device array
                // is written.
                currentCell = dgvTableDevices.CurrentCell;
                dgvDeviceOptions.Rows[0].Cells[1].Value = strSel;
                // Row 3 is split by soLorrenexSource.SelectedIndex 0–5. For an index outside 0–5,
                // or a table row above 6, nothing is stored.
                if (currentCell.RowIndex == 0)
                    devManualModes[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 1)
                    devManualColors[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 2)
                    devLorrenexExModes[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 0)
                    devDeviceRef[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 1)
                    devCloudModes[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 2)
                    devGenesysModes[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 3)
                    devMSLyncMode[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 4)
                    devPureCloudModes[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 5)
                    devCiscoFinese[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 4)
                    devRCMPresenceMode[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 5)
                    devRCMButttonsMode[currentDevice][0] = strSel;
                else if (currentCell.RowIndex == 6)
                    devVariableSet[currentDevice][0] = strSel;
                               
                // Only the dafault_embra choice leaves option rows 1 to 6 editable. Any other
                // choice makes them read-only, so their ComboBoxes cannot be opened until embra is
                // picked again.
                if (strSel.Equals(Localization.GetLocalizedString( ed.dafault_embra)))
                {
                    dgvDeviceOptions.Rows[1].Cells[1].ReadOnly = false;
                    dgvDeviceOptions.Rows[2].Cells[1].ReadOnly = false;
                    dgvDeviceOptions.Rows[3].Cells[1].ReadOnly = false;
                    dgvDeviceOptions.Rows[4].Cells[1].ReadOnly = false;
                    dgvDeviceOptions.Rows[5].Cells[1].ReadOnly = false;
                    dgvDeviceOptions.Rows[6].Cells[1].ReadOnly = false;

                    var rowIndex = dgvTableDevices.CurrentRow.Index;
                    // The device object changes only when lastRowSelected equals the name of the
                    // selected devices-table row; otherwise only the grid and the arrays are
                    // updated. A row index past the end of devNames throws and is swallowed.
                    if (lastRowSelected.Equals(devNames[rowIndex]))
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateEmulationtMode(lastRowSelected);
                }
                else
                {
                    dgvDeviceOptions.Rows[1].Cells[1].ReadOnly = true;
                    dgvDeviceOptions.Rows[2].Cells[1].ReadOnly = true;
                    dgvDeviceOptions.Rows[3].Cells[1].ReadOnly = true;
                    dgvDeviceOptions.Rows[4].Cells[1].ReadOnly = true;
                    dgvDeviceOptions.Rows[5].Cells[1].ReadOnly = true;
                    dgvDeviceOptions.Rows[6].Cells[1].ReadOnly = true;

                    var rowIndex = dgvTableDevices.CurrentRow.Index;
                    if (lastRowSelected.Equals(devNames[rowIndex]))
                    {
                        // For a non-embra choice, the device is switched to manual, then custom
                        // mode, source mode, IR modes and colours are refreshed in that order.
                        mainConfigureForm.aoLorrenexDevices[currentDevice].isManual = true;
                        mainConfigureForm.aoLorrenexDevices[currentDevice].setCustomMode();
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateSourceMode();
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateIRModes();
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateColors();
                    }
                }
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Handles a pick in row 1's ComboBox. For the device types listed below, it also rewrites
        /// option row 3. For every type it rewrites row 2, then passes the row 1 value to the
        /// device. Finally it stores rows 1, 3 and 2 in slots 1, 3 and 2 of the array chosen by the
        /// devices table row. That storing happens after the rewrites, so the arrays hold the
        /// derived values, not the old ones.
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice < 0)
                    return;
                var strSel = devModeCBox.SelectedItem.ToString();
                currentCell = dgvTableDevices.CurrentCell;
                dgvDeviceOptions.Rows[1].Cells[1].Value = strSel;
                // byDeviceType of the current device's info entry decides whether option row 3 is
                // recomputed.
                var type = mainConfigureForm.lorrenexMan.aoDevInfo[currentDevice].byDeviceType;

                // The same type list (3 to 9, 12 to 17, 21 to 24) appears again in
                // OnSelectionColorSetChanged. Changing one list without the other makes the two
                // handlers disagree about which devices get this treatment.
                if ((type == 3) ||
                    (type == 4) ||
                    (type == 5) ||
                    (type == 6) ||
                    (type == 7) ||
                    (type == 8) ||
                    (type == 9) ||
                    (type == 12) ||
                    (type == 13) ||
                    (type == 14) ||
                    (type == 15) ||
                    (type == 16) ||
                    (type == 17) ||
                    (type == 21) ||
                    (type == 22) ||
                    (type == 23) ||
                    (type == 24))
                {
                    // Before row 3 is overwritten, its current value is saved in devModes for this
                    // devices-table row, unless it is the dafault_com entry, so devModes keeps the
                    // last non-com choice. A null row 3 value throws, and the rest of the handler
                    // is skipped.
                    if (!dgvDeviceOptions.Rows[3].Cells[1].Value.ToString().Equals(
                        Localization.GetLocalizedString(ed.dafault_com)))
                        devModes[currentDevice][dgvTableDevices.CurrentRow.Index] =
                            dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    // Example: row 3 shows logo and dafault_spark is picked. devModes gets logo
                    // and row 3 shows com. When another row 1 value is picked later, row 3 holds
                    // com, which is not saved, so devModes still holds logo and row 3 is restored
                    // to it.
                    if (strSel.Equals(Localization.GetLocalizedString(ed.dafault_spark)))
                    {
                        dgvDeviceOptions.Rows[3].Cells[1].Value = Localization.GetLocalizedString(ed.dafault_com);
                    }
                    else if (devModes[currentDevice][dgvTableDevices.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(ed.dafault_com)))
                    {
                        // A remembered com value is not shown outside spark; logo is shown
                        // instead, the same substitution made when row 3's ComboBox opens.
                        dgvDeviceOptions.Rows[3].Cells[1].Value = Localization.GetLocalizedString(ed.dafault_logo);
                    }
                    else
                    {
                        dgvDeviceOptions.Rows[3].Cells[1].Value = devModes[currentDevice][dgvTableDevices.CurrentRow.Index];
                    }
                }
                // Row 2 is forced to dafault_modeA while spark is chosen. Otherwise it is restored
                // from devColorSet for this devices-table row, which OnSelectionColorSetChanged
                // keeps up to date.
                if (strSel.Equals(Localization.GetLocalizedString(ed.dafault_spark)))
                {
                    dgvDeviceOptions.Rows[2].Cells[1].Value = Localization.GetLocalizedString(ed.dafault_modeA);
                }
                else
                {
                    dgvDeviceOptions.Rows[2].Cells[1].Value = devColorSet[currentDevice][dgvTableDevices.CurrentRow.Index];
                }
                // modeConfSource is given the row 1 value written above before updateColors runs,
                // and only for the device whose name matches lastRowSelected.
                var rowIndex = dgvTableDevices.CurrentRow.Index;
                if (lastRowSelected.Equals(devNames[rowIndex]))
                {
                    mainConfigureForm.aoLorrenexDevices[currentDevice].modeConfSource = dgvDeviceOptions.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[currentDevice].updateColors();
                }
                    
                // Slot numbers follow the option rows: slot 1 takes the pick, and slots 3 and 2
                // take the row 3 and row 2 values just set. Table row 3 is routed by
                // soLorrenexSource.SelectedIndex, as in OnSelectionDevModeChanged.
                if (currentCell.RowIndex == 0)
                {
                    devManualModes[currentDevice][1] = strSel;
                    devManualModes[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devManualModes[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 1)
                {
                    devManualColors[currentDevice][1] = strSel;
                    devManualColors[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devManualColors[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    devLorrenexExModes[currentDevice][1] = strSel;                  
                    devLorrenexExModes[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devLorrenexExModes[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 0)
                {
                    devDeviceRef[currentDevice][1] = strSel;
                    devDeviceRef[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devDeviceRef[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 1)
                {
                    devCloudModes[currentDevice][1] = strSel;
                    devCloudModes[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devCloudModes[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 2)
                {
                    devGenesysModes[currentDevice][1] = strSel;
                    devGenesysModes[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devGenesysModes[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 3)
                {
                    devMSLyncMode[currentDevice][1] = strSel;
                    devMSLyncMode[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devMSLyncMode[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 4)
                {
                    devPureCloudModes[currentDevice][1] = strSel;
                    devPureCloudModes[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devPureCloudModes[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 5)
                {
                    devCiscoFinese[currentDevice][1] = strSel;
                    devCiscoFinese[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devCiscoFinese[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 4)
                {
                    devRCMPresenceMode[currentDevice][1] = strSel;
                    devRCMPresenceMode[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devRCMPresenceMode[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 5)
                {
                    devRCMButttonsMode[currentDevice][1] = strSel;
                    devRCMButttonsMode[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devRCMButttonsMode[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 6)
                {
                    devVariableSet[currentDevice][1] = strSel;
                    devVariableSet[currentDevice][3] = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    devVariableSet[currentDevice][2] = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handles a pick in row 2's ComboBox. It records the pick in the grid, in devColorSet for
        /// the devices-table row and in slot 2 of the chosen array, and sets colorConfSource on the
        /// device. Then, only when lastRowSelected matches, it starts a device action that depends
        /// on the device type and the value.
        /// </summary>
        private void OnSelectionColorSetChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice < 0)
                    return;
                var strSel = devColorSetCBox.SelectedItem.ToString();
                currentCell = dgvTableDevices.CurrentCell;
                dgvDeviceOptions.Rows[2].Cells[1].Value = strSel;
                // OnSelectionChanged restores row 2 from devColorSet, so saving the pick here
                // keeps a later row 1 change from undoing it.
                devColorSet[currentDevice][dgvTableDevices.CurrentRow.Index] = strSel;
                if (currentCell.RowIndex == 0)
                    devManualModes[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 1)
                    devManualColors[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 2)
                    devLorrenexExModes[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 0)
                    devDeviceRef[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 1)
                    devCloudModes[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 2)
                    devGenesysModes[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 3)
                    devMSLyncMode[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 4)
                    devPureCloudModes[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 5)
                    devCiscoFinese[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 4)
                    devRCMPresenceMode[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 5)
                    devRCMButttonsMode[currentDevice][2] = strSel;
                else if (currentCell.RowIndex == 6)
                    devVariableSet[currentDevice][2] = strSel;

                var rowIndex = dgvTableDevices.CurrentRow.Index;
                var strValue = dgvDeviceOptions.Rows[2].Cells[1].Value.ToString();
                // Unlike the device calls below, colorConfSource is set even when lastRowSelected
                // does not match the table row.
                mainConfigureForm.aoLorrenexDevices[currentDevice].colorConfSource = strValue;
                if (lastRowSelected.Equals(devNames[rowIndex]))
                {
                    // Device types outside both lists below get only the colorConfSource update.
                    var type = mainConfigureForm.lorrenexMan.aoDevInfo[currentDevice].byDeviceType;
                    if ((type == 3) ||
                        (type == 4) ||
                        (type == 5) ||
                        (type == 6) ||
                        (type == 7) ||
                        (type == 8) ||
                        (type == 9) ||
                        (type == 12) ||
                        (type == 13) ||
                        (type == 14) ||
                        (type == 15) ||
                        (type == 16) ||
                        (type == 17) ||
                        (type == 21) ||
                        (type == 22) ||
                        (type == 23) ||
                        (type == 24))
                    {
                        // For the long type list, modeA forces a CBus refresh and then recolours.
                        // Any other value, unless lastRowSelected equals ed.dafault_none,
                        // recolours and applies manual mode. It then sends byte 1 for modeAforce,
                        // 2 for modeD or 3 for modeG; for example, picking modeD sends 2. Any
                        // other value sends nothing.
                        if (strValue.Equals(Localization.GetLocalizedString(ed.dafault_modeA)))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentDevice].forceCBusRefresh();
                            mainConfigureForm.aoLorrenexDevices[currentDevice].updateColors();
                        }
                        else if (!lastRowSelected.Equals(ed.dafault_none))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentDevice].updateColors();
                            mainConfigureForm.aoLorrenexDevices[currentDevice].applyManualMode();
                            if (strValue.Equals(Localization.GetLocalizedString(ed.dafault_modeAforce)))
                            {
                                mainConfigureForm.aoLorrenexDevices[currentDevice].ProcessAPICustomBusDeviceMessage((byte)1);
                            }
                            else if (strValue.Equals(Localization.GetLocalizedString(ed.dafault_modeD)))
                            {
                                mainConfigureForm.aoLorrenexDevices[currentDevice].ProcessAPICustomBusDeviceMessage((byte)2);
                            }
                            else if (strValue.Equals(Localization.GetLocalizedString(ed.dafault_modeG)))
                            {
                                mainConfigureForm.aoLorrenexDevices[currentDevice].ProcessAPICustomBusDeviceMessage((byte)3);
                            }
                        }
                    }
                    else if ((type == 1) || (type == 2))
                    {
                        // Types 1 and 2 use the manual flag instead. modeA turns manual on, sets
                        // custom mode and recolours. Any other value, with the same
                        // ed.dafault_none check, turns manual off and calls
                        // ProcessAPICustomBusDeviceMessage with false and ed.dafault_manual.
                        if (strValue.Equals(Localization.GetLocalizedString(ed.dafault_modeA)))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentDevice].isManual = true;
                            mainConfigureForm.aoLorrenexDevices[currentDevice].setCustomMode();
                            mainConfigureForm.aoLorrenexDevices[currentDevice].updateColors();
                        }
                        else if (!lastRowSelected.Equals(ed.dafault_none))
                        {
                            mainConfigureForm.aoLorrenexDevices[currentDevice].isManual = false;
                            mainConfigureForm.aoLorrenexDevices[currentDevice].ProcessAPICustomBusDeviceMessage(false, ed.dafault_manual);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handles a pick in row 3's ComboBox. It stores the pick in the grid, in devModes for the
        /// devices-table row and in slot 3 of the chosen array. When lastRowSelected matches, it
        /// also updates the device's stream mode.
        /// </summary>
        private void OnSelectionDevOptionChanged(object sender, EventArgs e)
        {
            try
            {
                if (currentDevice < 0)
                    return;
                var strSel = devOptionsCBox.SelectedItem.ToString();
                currentCell = dgvTableDevices.CurrentCell;
                dgvDeviceOptions.Rows[3].Cells[1].Value = strSel;
                // Saving the pick in devModes means both the next opening of row 3's ComboBox and
                // the next row 1 change start from it. A com pick saved here is shown as logo when
                // row 3 is opened again.
                devModes[currentDevice][dgvTableDevices.CurrentRow.Index] = strSel;
                // The routing by devices-table row and soLorrenexSource index matches the other
                // handlers, writing to slot 3.
                if (currentCell.RowIndex == 0)
                    devManualModes[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 1)
                    devManualColors[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 2)
                    devLorrenexExModes[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 0)
                    devDeviceRef[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 1)
                    devCloudModes[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 2)
                    devGenesysModes[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 3)
                    devMSLyncMode[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 4)
                    devPureCloudModes[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 3 && mainConfigureForm.soLorrenexSource.SelectedIndex == 5)
                    devCiscoFinese[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 4)
                    devRCMPresenceMode[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 5)
                    devRCMButttonsMode[currentDevice][3] = strSel;
                else if (currentCell.RowIndex == 6)
                    devVariableSet[currentDevice][3] = strSel;
                              
                var rowSelect = dgvTableDevices.CurrentRow.Index;
                if (lastRowSelected.Equals(devNames[rowSelect]))
                {
                    var strVal = dgvDeviceOptions.Rows[3].Cells[1].Value.ToString();
                    // idxCapabilitesModeStream is set for any value. Only logo and strike trigger
                    // a follow-up call, updateIRCommandType or updateClassicMode respectively; com
                    // and any other value trigger none.
                    mainConfigureForm.aoLorrenexDevices[currentDevice].idxCapabilitesModeStream = strVal;
                    if (strVal.Equals(Localization.GetLocalizedString(ed.dafault_logo)))
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateIRCommandType();
                    else if (strVal.Equals(Localization.GetLocalizedString(ed.dafault_strike)))
                        mainConfigureForm.aoLorrenexDevices[currentDevice].updateClassicMode();
                }                      
            }
            catch (Exception) { }
        }

#endregion
    }
}
