/*
 * Edits the manual settings through the parameter grid dgvBody. When a row's combo box editor
 * appears, it is kept in one of comboBox1 to comboBox7, owner-drawn by ComboBox_DrawItem and wired
 * to a row handler, and a cell click unwires it. The row 0 handler stores the mode and locks or
 * unlocks rows 1 to 6. The row 1 handler stores the effect, swaps brightness and speed for strobe
 * and derives a colour key. Both write the settings array picked by the dgvStatusList row and,
 * when 뼥뼕 equals that row's 뼥뻭 entry, update the device. selectedDeviceIndex must be set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ManualApp
    {
        /// <summary>
        /// Updates the caption and the button text for the parameter that is currently selected.
        /// The dgvStatusList row chooses the caption family (Ring, Bars, Mars, Flag, Box), and the dgvBody row, 0
        /// to 6, chooses the parameter. For example, dgvStatusList row 2 with dgvBody row 1 shows the
        /// Ring_Brightness caption with the Mars brightness button text. Indices outside these
        /// ranges leave the captions unchanged, and any exception is ignored.
        /// </summary>
        private void 링_SelectedIndexChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The event args are not read. Both indices come from the grids' current cells, so
                // the captions follow the current selection, and a grid with no current cell
                // throws straight into the empty catch.
                int rowIndex = dgvStatusList.CurrentCell.RowIndex;
                int rowIndex2 = dgvBody.CurrentCell.RowIndex;
                if (rowIndex == 0)
                {
                    // For row 0 the titles come from the Ring_*_Title keys. The help key chosen
                    // for each parameter row here is reused unchanged by the other four families.
                    switch (rowIndex2)
                    {
                        case 0:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Effect);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Effect_Title);
                            break;
                        case 1:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Brightness);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Brightness_Title);
                            break;
                        case 2:
                            // From parameter row 2 on, the help text comes from Common_* keys.
                            // Rows 0 and 1 use the Ring_Effect and Ring_Brightness help in every
                            // family.
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_SpeedOrWave);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Wave_Title);
                            break;
                        case 3:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Origin);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Position_Title);
                            break;
                        case 4:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Format);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Bit_Title);
                            break;
                        case 5:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Direction);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Rotation_Title);
                            break;
                        case 6:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_LossOfSignal);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.Ring_Connection_Lost_Title);
                            break;
                    }

                }
                else if (rowIndex == 1)
                {
                    // Only the title differs from the Ring branch: it comes from the Bars button
                    // texts, while each parameter row keeps the same help key.
                    switch (rowIndex2)
                    {
                        case 0:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Effect);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_EffectButtonText);
                            break;
                        case 1:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Brightness);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_BrightnessButtonText);
                            break;
                        case 2:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_SpeedOrWave);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_SpeedOrWaveButtonText);
                            break;
                        case 3:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Origin);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_OriginButtonText);
                            break;
                        case 4:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Format);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_FormatButtonText);
                            break;
                        case 5:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Direction);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_DirectionButtonText);
                            break;
                        case 6:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_LossOfSignal);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BarsButton_ConnectLostButtonText);
                            break;
                    }
                }
                else if (rowIndex == 2)
                {
                    switch (rowIndex2)
                    {
                        case 0:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Effect);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_EffectButtonText);
                            break;
                        case 1:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Brightness);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText);
                            break;
                        case 2:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_SpeedOrWave);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_SpeedOrWaveButtonText);
                            break;
                        case 3:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Origin);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_OriginButtonText);
                            break;
                        case 4:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Format);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_FormatButtonText);
                            break;
                        case 5:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Direction);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_DirectionButtonText);
                            break;
                        case 6:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_LossOfSignal);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.MarsButton_ConnectLostButtonText);
                            break;
                    }
                }
                else if (rowIndex == 3)
                {
                    switch (rowIndex2)
                    {
                        case 0:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Effect);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_EffectButtonText);
                            break;
                        case 1:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Brightness);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_BrightnessButtonText);
                            break;
                        case 2:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_SpeedOrWave);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_SpeedOrWaveButtonText);
                            break;
                        case 3:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Origin);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_OriginButtonText);
                            break;
                        case 4:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Format);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_FormatButtonText);
                            break;
                        case 5:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Direction);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_DirectionButtonText);
                            break;
                        case 6:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_LossOfSignal);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.FlagButton_ConnectLostButtonText);
                            break;
                    }
                }
                else if (rowIndex == 4)
                {
                    switch (rowIndex2)
                    {
                        case 0:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Effect);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_EffectButtonText);
                            break;
                        case 1:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Ring_Brightness);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_BrightnessButtonText);
                            break;
                        case 2:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_SpeedOrWave);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_SpeedOrWaveButtonText);
                            break;
                        case 3:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Origin);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_OriginButtonText);
                            break;
                        case 4:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Format);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_FormatButtonText);
                            break;
                        case 5:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_Direction);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_DirectionButtonText);
                            break;
                        case 6:
                            mainConfigureForm.lblManualHelp.Text = Localization.GetLocalizedString(Localization.Common_LossOfSignal);
                            mainConfigureForm.dbManualTitle.Text = Localization.GetLocalizedString(Localization.BoxButton_ConnectLostButtonText);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Undoes what manualParamGridView_EditingControlShowing attached for the clicked row: the
        /// stored combo box loses its selection and draw handlers and goes back to normal drawing.
        /// Removing through a new delegate works because delegates for the same method and target
        /// compare equal. Without this, each later showing of the same control would add another
        /// copy, and one change would run the handler several times. The row used is that of the
        /// new current cell.
        /// </summary>
        private void manualDevicesGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writes the shared field currentCell, which the two selection handlers later
                // replace with a dgvStatusList cell.
                currentCell = dgvBody.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }

                // Each row detaches from its own stored combo box. A row above 6 matches no
                // branch, and nothing is changed.
                if (currentCell.RowIndex == 0)
                {
                    // The field stays null until a row 0 editor has been shown, so there may be
                    // nothing to detach.
                    if (comboBox1 != null)
                    {
                        comboBox1.SelectedIndexChanged -= new EventHandler(deviceType_SelectedIndexChanged);
                        comboBox1.DrawItem -= new DrawItemEventHandler(deviceType_SelectedIndexChanged);
                        // In Normal mode the control draws its own items and raises no DrawItem,
                        // so ComboBox_DrawItem no longer runs for it.
                        comboBox1.DrawMode = DrawMode.Normal;
                    }
                }
                else if(currentCell.RowIndex == 1)
                {
                    if (comboBox2 != null)
                    {
                        comboBox2.SelectedIndexChanged -= new EventHandler(반짝임_SelectedIndexChanged);
                        comboBox2.DrawItem -= new DrawItemEventHandler(반짝임_SelectedIndexChanged);
                        comboBox2.DrawMode = DrawMode.Normal;
                    }
                }
                else if(currentCell.RowIndex == 3)
                {
                    if (comboBox4 != null)
                    {
                        // Row 3's pair is AlertChanged and 밝기_DrawItem, exactly the pair attached
                        // in EditingControlShowing. If a row's pair here differs from the one
                        // attached there, the removal silently does nothing.
                        comboBox4.SelectedIndexChanged -= new EventHandler(AlertChanged);
                        comboBox4.DrawItem -= new DrawItemEventHandler(밝기_DrawItem);
                        comboBox4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (comboBox3 != null)
                    {
                        comboBox3.SelectedIndexChanged -= new EventHandler(LightActionChanged);
                        comboBox3.DrawItem -= new DrawItemEventHandler(밝기_SelectedIndexChanged);
                        comboBox3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (comboBox5 != null)
                    {
                        // Rows 4 to 6 pair OffHookStateChanged, OffHookLightChanged and
                        // OffHookColorChanged with their draw wrappers in the same way.
                        comboBox5.SelectedIndexChanged -= new EventHandler(OffHookStateChanged);
                        comboBox5.DrawItem -= new DrawItemEventHandler(PWM_SelectedIndexChanged);
                        comboBox5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (comboBox6 != null)
                    {
                        comboBox6.SelectedIndexChanged -= new EventHandler(OffHookLightChanged);
                        // This is the DrawItemEventArgs overload of 링_SelectedIndexChanged, a
                        // wrapper around ComboBox_DrawItem, not the caption method of the same
                        // name. The delegate type picks the overload.
                        comboBox6.DrawItem -= new DrawItemEventHandler(링_SelectedIndexChanged);
                        comboBox6.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (comboBox7 != null)
                    {
                        comboBox7.SelectedIndexChanged -= new EventHandler(OffHookColorChanged);
                        // Likewise this names the DrawItemEventArgs overload of
                        // manualDevicesGridView_CellClick, not the click handler that contains
                        // this line.
                        comboBox7.DrawItem -= new DrawItemEventHandler(manualDevicesGridView_CellClick);
                        comboBox7.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Empty body: this code neither handles a data error reported here nor rethrows it.
        /// </summary>
        private void manualParamGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs when dgvBody shows an editor for a cell. For combo box editors it stores the
        /// control in the field for its row (rows 0 to 6 map to comboBox1 to comboBox7). It
        /// switches the control to OwnerDrawFixed so ComboBox_DrawItem paints the items, and
        /// attaches that row's selection handler. Editors of other types, and rows above 6, are
        /// left as they are. Row 3 also rebuilds its item list first.
        /// </summary>
        private void manualParamGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A negative selectedDeviceIndex means no device entry is selected, and every array lookup below is
                // indexed by it. Returning here avoids an out-of-range index.
                if(selectedDeviceIndex < 0)
                {
                    return;
                }
                // The cell is read from dgvBody rather than from e. A null current cell throws,
                // and the catch ends the method with nothing attached.
                currentCell = dgvBody.CurrentCell;

                //값 설정시 발생
                if (currentCell.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {

                        // The field keeps the editor so that CellClick and
                        // deviceType_SelectedIndexChanged can reach it later. It is overwritten
                        // each time a row 0 editor is shown.
                        comboBox1 = e.Control as ComboBox;

                        if (comboBox1 != null)
                        {
                            // OwnerDrawFixed makes the control raise DrawItem. The
                            // DrawItemEventHandler binds the DrawItemEventArgs overload of
                            // deviceType_SelectedIndexChanged, while the EventHandler on the next
                            // line binds the EventArgs overload that stores the mode.
                            comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox1.DrawItem += new DrawItemEventHandler(deviceType_SelectedIndexChanged);
                            comboBox1.SelectedIndexChanged += new EventHandler(deviceType_SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {

                        comboBox2 = e.Control as ComboBox;

                        if (comboBox2 != null)
                        {
                            comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
                            // As for row 0, the two delegates bind different overloads of
                            // 반짝임_SelectedIndexChanged: the draw wrapper and the effect handler.
                            comboBox2.DrawItem += new DrawItemEventHandler(반짝임_SelectedIndexChanged);
                            comboBox2.SelectedIndexChanged += new EventHandler(반짝임_SelectedIndexChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {

                        // Row 3 holds the brightness choice. The Mars brightness text is the value
                        // the effect handler puts into this row when the strobe effect is chosen
                        // for listed device types.
                        comboBox4 = e.Control as ComboBox;

                        if (comboBox4 != null)
                        {
                            // If the cell already shows the Mars brightness text, only the
                            // intensity and percent items are removed, and the current selection
                            // stays on that text.
                            if (Convert.ToString(comboBox4.SelectedItem).Equals(Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText)))
                            {
                                comboBox4.Items.Remove(Localization.GetLocalizedString(Localization.BarsButton_BrightnessIntensityButtonText));
                                comboBox4.Items.Remove(Localization.GetLocalizedString(Localization.BarsButton_BrightnessPercentButtonText));
                            }
                            else
                            {
                                // Otherwise the Mars text is dropped, and intensity and percent
                                // are removed and then added again at the end. Repeated showings
                                // therefore add no extra copies of either item.
                                comboBox4.Items.Remove(Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText));
                                comboBox4.Items.Remove(Localization.GetLocalizedString(Localization.BarsButton_BrightnessIntensityButtonText));
                                comboBox4.Items.Remove(Localization.GetLocalizedString(Localization.BarsButton_BrightnessPercentButtonText));
                                comboBox4.Items.Add(Localization.GetLocalizedString(Localization.BarsButton_BrightnessIntensityButtonText));
                                comboBox4.Items.Add(Localization.GetLocalizedString(Localization.BarsButton_BrightnessPercentButtonText));
                                // The selection is restored from brightnessSettings, which is
                                // indexed [device][status row], unlike the slot arrays. A saved
                                // Mars text maps to the intensity item because that text was just
                                // removed. For example, a saved percent text selects the percent
                                // item.
                                if (brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText)))
                                {
                                    comboBox4.SelectedItem = Localization.GetLocalizedString(Localization.BarsButton_BrightnessIntensityButtonText);
                                }
                                else
                                {
                                    comboBox4.SelectedItem = brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index];
                                }
                            }
                            // Handlers are attached only after the list and selection are set, so
                            // this setup does not reach AlertChanged through the handler added
                            // here.
                            comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox4.DrawItem += new DrawItemEventHandler(밝기_DrawItem);
                            comboBox4.SelectedIndexChanged += new EventHandler(AlertChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {

                        comboBox3 = e.Control as ComboBox;

                        if (comboBox3 != null)
                        {
                            comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
                            // Row 2 draws through 밝기_SelectedIndexChanged and reports changes to
                            // LightActionChanged. CellClick removes this same pair.
                            comboBox3.DrawItem += new DrawItemEventHandler(밝기_SelectedIndexChanged);
                            comboBox3.SelectedIndexChanged += new EventHandler(LightActionChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {

                        comboBox5 = e.Control as ComboBox;

                        if (comboBox5 != null)
                        {
                            comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox5.DrawItem += new DrawItemEventHandler(PWM_SelectedIndexChanged);
                            comboBox5.SelectedIndexChanged += new EventHandler(OffHookStateChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {

                        comboBox6 = e.Control as ComboBox;

                        if (comboBox6 != null)
                        {
                            comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
                            // Row 5 draws through the wrapper overload of 링_SelectedIndexChanged,
                            // and row 6 below through that of manualDevicesGridView_CellClick.
                            comboBox6.DrawItem += new DrawItemEventHandler(링_SelectedIndexChanged);
                            comboBox6.SelectedIndexChanged += new EventHandler(OffHookLightChanged);
                        }
                    }
                }
                else if (currentCell.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {

                        comboBox7 = e.Control as ComboBox;

                        if (comboBox7 != null)
                        {
                            comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox7.DrawItem += new DrawItemEventHandler(manualDevicesGridView_CellClick);
                            comboBox7.SelectedIndexChanged += new EventHandler(OffHookColorChanged);
                        }
                    }
                }
            }
            catch
            {
                
            }
            
        }

        /// <summary>
        /// Each of these seven wrappers only forwards to ComboBox_DrawItem. Each row attaches and
        /// removes its own named wrapper, and removal matches by method, so changing which wrapper
        /// a row uses means changing both EditingControlShowing and CellClick.
        /// </summary>
        private void deviceType_SelectedIndexChanged(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void 반짝임_SelectedIndexChanged(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void 밝기_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void 밝기_SelectedIndexChanged(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void 링_SelectedIndexChanged(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void PWM_SelectedIndexChanged(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        private void manualDevicesGridView_CellClick(object sender, DrawItemEventArgs e)
        {
            ComboBox_DrawItem(sender, e);
        }

        /// <summary>
        /// Paints one item of an owner-drawn combo box. It draws the default background first,
        /// then, for a real item, its text centred both ways in the item bounds. A selected item
        /// gets a fixed RGB fill and the system highlight text colour, and other items use the
        /// combo box's ForeColor. An error while drawing is ignored, which can leave an item with
        /// only its background.
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox comboBox = sender as ComboBox;

                if (comboBox != null)
                {
                    // 항목의 배경을 그림
                    e.DrawBackground();

                    // Index is -1 when there is no item to draw, such as the edit area with
                    // nothing selected. In that case only the background is painted.
                    if ((e.Index >= 0))
                    {
                        StringFormat sf = new StringFormat();
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;

                        Brush brush = new SolidBrush(comboBox.ForeColor);

                        // 콤보 박스에 선택된 항목의 배경 및 폰트 색상 변경
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            // This fill covers the background that DrawBackground just painted, so
                            // a selected item shows this colour instead of the system highlight.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }

                        // 항목의 텍스트를 그림 
                        e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, sf);
                    }
                }
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles a new selection in row 0, the mode. It copies the choice into dgvBody's value
        /// cell and stores it in slot 0 of the array for the current status row. Then, by
        /// comparison with the localized Simple text, it either unlocks rows 1 to 6 and sets the
        /// device's manual status, or locks those rows and turns the device's light and sound off.
        /// The device is touched only when 뼥뼕 equals the 뼥뻭 entry at the current status row index.
        /// </summary>
        private void deviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no device selected, the change is stored nowhere, although the combo box
                // itself keeps the new choice.
                if(selectedDeviceIndex < 0)
                {
                    return;
                }
                // A null SelectedItem throws here and the catch drops the change. comboBox1 is the
                // row 0 editor stored by EditingControlShowing.
                string selection = comboBox1.SelectedItem.ToString();
                // From here on, currentCell holds a dgvStatusList cell instead of the dgvBody cell
                // other handlers left in it. Its row picks the status array below.
                currentCell = dgvStatusList.CurrentCell;
                dgvBody.Rows[0].Cells[1].Value = selection;

                // Per-device settings are kept in one array for each dgvStatusList row, indexed as
                // [device][slot]. Slot 0 holds the mode, and slots 1, 2, 3 and 7 are filled by the
                // effect handler. A dgvStatusList row above 4 has no array, so nothing is stored for it.
                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][0] = selection;
                } 
                else if (currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][0] = selection;
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][0] = selection;
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][0] = selection;
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][0] = selection;
                }

                // The comparison is against the localized Simple text, so the items and this
                // lookup must come from the same language.
                if (selection.Equals(Localization.GetLocalizedString(Localization.Simple)))
                {
                    // For example, picking Simple while dgvStatusList row 3 is current stores it
                    // in busySettings[device][0] and makes rows 1 to 6 editable. Any other mode
                    // locks them, leaving only row 0 editable.
                    dgvBody.Rows[1].Cells[1].ReadOnly = false;
                    dgvBody.Rows[2].Cells[1].ReadOnly = false;
                    dgvBody.Rows[3].Cells[1].ReadOnly = false;
                    dgvBody.Rows[4].Cells[1].ReadOnly = false;
                    dgvBody.Rows[5].Cells[1].ReadOnly = false;
                    dgvBody.Rows[6].Cells[1].ReadOnly = false;
                    int currentIndex = dgvStatusList.CurrentRow.Index;
                    if(뼥뼕.Equals(뼥뻭[currentIndex]))
                    {
                        // SetManualStatus receives 뼥뼕 itself, the same value just found equal to
                        // this row's 뼥뻭 entry.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetManualStatus(뼥뼕);
                    }
                }
                else
                {
                    dgvBody.Rows[1].Cells[1].ReadOnly = true;
                    dgvBody.Rows[2].Cells[1].ReadOnly = true;
                    dgvBody.Rows[3].Cells[1].ReadOnly = true;
                    dgvBody.Rows[4].Cells[1].ReadOnly = true;
                    dgvBody.Rows[5].Cells[1].ReadOnly = true;
                    dgvBody.Rows[6].Cells[1].ReadOnly = true;
                    int currentIndex = dgvStatusList.CurrentRow.Index;
                    if (뼥뼕.Equals(뼥뻭[currentIndex]))
                    {
                        // The device is handled in this order: lightOff is set, WaitForBlinkThread
                        // runs, music stops, volume is muted, and UpdateLight runs last, after
                        // lightOff is already true.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Handles a new effect in row 1. For listed device types it saves or swaps the brightness
        /// row, then it sets the speed row and derives a colour key from the effect and device
        /// type. It pushes the effect and key to the device when 뼥뼕 equals this row's 뼥뻭 entry.
        /// Finally it stores effect, colour key, brightness and speed in slots 1, 7, 3 and 2 of the
        /// status row's array.
        /// </summary>
        private void 반짝임_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // comboBox2 is the row 1 editor. The chosen effect text is shown in row 1 at once
                // and compared below with localized effect names.
                string selection = comboBox2.SelectedItem.ToString();
                // As in the mode handler, currentCell switches to the dgvStatusList cell, and its
                // row picks the array at the end.
                currentCell = dgvStatusList.CurrentCell;
                dgvBody.Rows[1].Cells[1].Value = selection;

                // The device type byte from aoDevInfo at the same index decides both the
                // brightness handling and the colour key variants below.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                // Only these 17 type codes get the brightness swap. For any other type, row 3 is
                // left as it is.
                if(deviceType == 3 || deviceType == 15 || deviceType == 23 || deviceType == 17 || deviceType == 12 || deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14 || deviceType == 5 || deviceType == 8 || deviceType == 9)
                {
                    // The user's brightness is saved before it can be replaced, and the Mars text
                    // is never saved, so brightnessSettings keeps the last real choice. Example:
                    // row 3 shows the percent text and Strobe is chosen. The percent text is saved
                    // and row 3 becomes the Mars text. Choosing Pulse next skips the save and
                    // restores the percent text.
                    if (!dgvBody.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText)))
                    {
                        brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    }

                    if (selection.Equals(Localization.GetLocalizedString(Localization.StrobeEffect)))
                    {
                        // For strobe the colour cell is set here, and the effect chain below sets
                        // the same STROBE_INF key again.
                        dgvColor.Rows[0].Cells[1].Value = Localization.STROBE_INF;
                        dgvBody.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText);
                    }
                    else
                    {
                        if (brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.MarsButton_BrightnessButtonText)))
                        {
                            // A saved Mars text falls back to the intensity text, so a non-strobe
                            // effect does not keep the strobe-only value.
                            dgvBody.Rows[3].Cells[1].Value = Localization.GetLocalizedString(Localization.BarsButton_BrightnessIntensityButtonText);
                        }
                        else
                        {
                            dgvBody.Rows[3].Cells[1].Value = brightnessSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index];
                        }
                    }
                    
                }
        


                // Strobe forces the speed row to the localized MEDIUM text. Other effects restore
                // flashSpeedSettings for this device and status row, for every device type; this
                // handler reads that array but does not write it.
                if (selection.Equals(Localization.GetLocalizedString(Localization.StrobeEffect)))
                {
                    dgvBody.Rows[2].Cells[1].Value = Localization.GetLocalizedString(Localization.MEDIUM);
                }
                else
                {
                    dgvBody.Rows[2].Cells[1].Value = flashSpeedSettings[selectedDeviceIndex][dgvStatusList.CurrentRow.Index];
                }

                // The key starts from the current colour cell, so an effect matched by none of the
                // branches keeps the current key. A null cell value throws here and is logged by
                // the catch.
                string BackcolorForManualDgv = dgvColor.Rows[0].Cells[1].Value.ToString();
                
                // Types 7, 13 and 22 take the _3 variant and types 6 and 14 the _2 variant, but
                // Dot uses BLACK_2 for all five, and TrinaryQuartic only has _2, for 6 and 14.
                // Example: CrossFade gives WHITE_2 on type 14, WHITE_3 on type 22 and plain WHITE
                // on type 3.
                if (selection.Equals(Localization.GetLocalizedString(Localization.DotEffect)))
                {
                    // The keys are the Localization constants themselves, not passed through
                    // GetLocalizedString, unlike the effect names they are chosen by.
                    BackcolorForManualDgv = Localization.BLACK;
                    if(deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        BackcolorForManualDgv = Localization.BLACK_2;
                    }
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.CrossFadeEffect)))
                {
                    BackcolorForManualDgv = Localization.WHITE;
                    if (deviceType == 7 || deviceType == 13 || deviceType == 22)
                    {
                        BackcolorForManualDgv = Localization.WHITE_3;
                    }
                    else if (deviceType == 6 || deviceType == 14)
                    {
                        BackcolorForManualDgv = Localization.WHITE_2;
                    }
                    
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.FlashEffect)))
                {
                    BackcolorForManualDgv = Localization.STROBE;
                    if (deviceType == 7 || deviceType == 13 || deviceType == 22)
                    {
                        BackcolorForManualDgv = Localization.STROBE_3;
                    }
                    else if (deviceType == 6 || deviceType == 14)
                    {
                        BackcolorForManualDgv = Localization.STROBE_2;
                    }
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.RandomColorEffect)))
                {
                    // RandomColor and Pulse use one key for every device type.
                    BackcolorForManualDgv = Localization.RANDOM_COLOR;
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.PulseEffect)))
                {
                    BackcolorForManualDgv = Localization.PULSE;
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.TrinaryQuarticEffect)))
                {
                    BackcolorForManualDgv = Localization.TRINARY_QUARTIC;
                    if (deviceType == 6 || deviceType == 14)
                    {
                        BackcolorForManualDgv = Localization.TRINARY_QUARTIC_2;
                    }
                }
                else if (selection.Equals(Localization.GetLocalizedString(Localization.StrobeEffect)))
                {
                    BackcolorForManualDgv = Localization.STROBE_INF;
                }

                dgvColor.Rows[0].Cells[1].Value = BackcolorForManualDgv;

                // The device is updated only if 뼥뼕 equals the 뼥뻭 entry for the current status row.
                // The settings below are stored either way.
                int currentIndex = dgvStatusList.CurrentRow.Index;
                if (뼥뼕.Equals(뼥뻭[currentIndex]))
                {
                    // The device gets the effect name and the colour key together.
                    // UpdateLight is called after both are set, so that it reads the new
                    // values.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = dgvBody.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].뼓뼤 = BackcolorForManualDgv;
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }

                // Slot 3 gets what row 3 now shows, which is the Mars brightness text under Strobe
                // for listed types, while brightnessSettings holds the user's own brightness.
                // Under Strobe, slot 2 likewise holds MEDIUM rather than the saved speed.
                if (currentCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][1] = selection;
                    onCallSettings[selectedDeviceIndex][7] = BackcolorForManualDgv;
                    onCallSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if(currentCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][1] = selection;
                    availableSettings[selectedDeviceIndex][7] = BackcolorForManualDgv;
                    availableSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][1] = selection;
                    awaySettings[selectedDeviceIndex][7] = BackcolorForManualDgv;
                    awaySettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][1] = selection;
                    busySettings[selectedDeviceIndex][7] = BackcolorForManualDgv;
                    busySettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
                else if (currentCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][1] = selection;
                    dndSettings[selectedDeviceIndex][7] = BackcolorForManualDgv;
                    dndSettings[selectedDeviceIndex][3] = dgvBody.Rows[3].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][2] = dgvBody.Rows[2].Cells[1].Value.ToString();
                }
            }
            catch (Exception ex)
            { 
                // Unlike the other handlers, this one writes its failure to the console. Steps
                // already done, such as changed cell values or a device update, are not undone.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
