/*
 * Sets up centered, owner-drawn ComboBox editors for the second column of dataGridViewAuxDevices
 * and records what the user picks. When the grid shows an editor, OnSettingEditingControlShowing
 * stores it in the comboBoxDevice field for the current row (0 to 6), switches it to owner drawing
 * and attaches that row's draw and selection handlers. ReleaseSettingMenu later removes the same
 * handlers from the same field and restores normal drawing. All row draw handlers pass the work to
 * DrawCenteredItem. Row0Menu_SelectedIndexChanged stores the pick for the selected device, locks
 * or unlocks aux rows 1 to 6, may update the device and may save the configuration. The handlers
 * share selectedDeviceIndex, rPrev and the per-status setting arrays, and most of them swallow
 * exceptions in empty catch blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Clifton.Core.Pipes;
using System.Runtime.Serialization.Json;
using System.Web;
using System.Drawing;

namespace TalveVo
{
    public partial class TeamsServerApp
    {

        /// <summary>
        /// Undoes what OnSettingEditingControlShowing attached for the aux grid's current row.
        /// Without it, the grid's reused editing control would gain another copy of each handler on
        /// every edit. Removing a handler that was never attached does nothing in C#, so calling
        /// this for a row that was never set up is harmless, and a null field is skipped.
        /// </summary>
        private void ReleaseSettingMenu(object sender, DataGridViewCellEventArgs e)
        {

            // If no cell is current, rPrev is null and reading RowIndex throws. The empty catch
            // then ends the method with nothing removed.
            try
            {
                // The row is read from dataGridViewAuxDevices's current cell. The same grid and field are used when
                // the handlers are attached, so both methods pick the same ComboBox field.
                rPrev = dataGridViewAuxDevices.CurrentCell;


                // Rows above 6 match no branch, so nothing is removed. Each branch must name the
                // same methods its twin in OnSettingEditingControlShowing attached, because -=
                // matches by method and target. For example, row 1 removes
                // comboBoxDevice2_SelectedIndexChanged, not a Row1Menu selection handler.
                if(rPrev.RowIndex == 0)
                {
                    if (comboBoxDevice1 != null)
                    {
                        comboBoxDevice1.SelectedIndexChanged -= new EventHandler(Row0Menu_SelectedIndexChanged);
                        comboBoxDevice1.DrawItem -= new DrawItemEventHandler(Row0Menu_DrawItem);
                        // With DrawMode set back to Normal, the ComboBox draws its own items again
                        // and no longer relies on DrawCenteredItem.
                        comboBoxDevice1.DrawMode = DrawMode.Normal;
                    }
                }
                else if(rPrev.RowIndex == 1)
                {
                    if (comboBoxDevice2 != null)
                    {
                        comboBoxDevice2.SelectedIndexChanged -= new EventHandler(comboBoxDevice2_SelectedIndexChanged);
                        comboBoxDevice2.DrawItem -= new DrawItemEventHandler(Row1Menu_DrawItem);
                        comboBoxDevice2.DrawMode = DrawMode.Normal;
                    }
                }
                else if (rPrev.RowIndex == 3)
                {
                    if (comboBoxDevice4 != null)
                    {
                        comboBoxDevice4.SelectedIndexChanged -= new EventHandler(comboBoxDevice4_SelectedIndexChanged);
                        comboBoxDevice4.DrawItem -= new DrawItemEventHandler(Row3Menu_DrawItem);
                        comboBoxDevice4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (rPrev.RowIndex == 2)
                {
                    if (comboBoxDevice3 != null)
                    {
                        comboBoxDevice3.SelectedIndexChanged -= new EventHandler(comboBoxDevice3_SelectedIndexChanged);
                        comboBoxDevice3.DrawItem -= new DrawItemEventHandler(Row2Menu_DrawItem);
                        comboBoxDevice3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (rPrev.RowIndex == 4)
                {
                    if (comboBoxDevice5 != null)
                    {
                        comboBoxDevice5.SelectedIndexChanged -= new EventHandler(comboBoxDevice5_SelectedIndexChanged);
                        comboBoxDevice5.DrawItem -= new DrawItemEventHandler(Row4Menu_DrawItem);
                        comboBoxDevice5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (rPrev.RowIndex == 5)
                {
                    if (comboBoxDevice6 != null)
                    {
                        comboBoxDevice6.SelectedIndexChanged -= new EventHandler(comboBoxDevice6_SelectedIndexChanged);
                        comboBoxDevice6.DrawItem -= new DrawItemEventHandler(Row5Menu_DrawItem);
                        comboBoxDevice6.DrawMode = DrawMode.Normal;
                    }
                }
                else if (rPrev.RowIndex == 6)
                {
                    if (comboBoxDevice7 != null)
                    {
                        comboBoxDevice7.SelectedIndexChanged -= new EventHandler(comboBoxDevice7_SelectedIndexChanged);
                        comboBoxDevice7.DrawItem -= new DrawItemEventHandler(Row6Menu_DrawItem);
                        comboBoxDevice7.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The handler does nothing, so the error counts as handled with no action taken. A
        /// DataGridView shows its default error dialog only when no DataError handler is attached.
        /// </summary>
        private void OnSettingDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs each time the grid shows an editor for a cell. The field set here is the one that
        /// ReleaseSettingMenu and the selection handlers later act on, so all of them work on the
        /// same instance.
        /// </summary>
        private void OnSettingEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The empty catch swallows any exception, such as a null current cell or a bad index
            // into brightnessSettings. In that case the row 3 editor can have its items changed
            // but no handlers attached.
            try
            {
                // Nothing to configure yet
                if (selectedDeviceIndex < 0)
                {
                    // A negative selectedDeviceIndex means no device is selected yet. Returning here leaves the
                    // editor with default drawing and no selection handler, so picking a value
                    // stores nothing.
                    return;
                }

                // The cached current cell is shared with ReleaseSettingMenu and
                // Row0Menu_SelectedIndexChanged. All three read or overwrite rPrev.
                rPrev = dataGridViewAuxDevices.CurrentCell;

                // Rows 0 to 6 each have their own field. A row above 6 gets an editor with default
                // drawing and no selection handler.
                if (rPrev.RowIndex == 0)
                {
                    // Editors that are not ComboBoxes, such as a text box, are left as they are.
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice1 = e.Control as ComboBox;
                        if (comboBoxDevice1 != null)
                        {
                            // DrawItem is raised only in an owner-draw mode. OwnerDrawFixed gives
                            // every item the same height.
                            comboBoxDevice1.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice1.DrawItem += new DrawItemEventHandler(Row0Menu_DrawItem);
                            comboBoxDevice1.SelectedIndexChanged += new EventHandler(Row0Menu_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice2 = e.Control as ComboBox;
                        if (comboBoxDevice2 != null)
                        {
                            comboBoxDevice2.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice2.DrawItem += new DrawItemEventHandler(Row1Menu_DrawItem);
                            comboBoxDevice2.SelectedIndexChanged += new EventHandler(comboBoxDevice2_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice4 = e.Control as ComboBox;
                        if (comboBoxDevice4 != null)
                        {
                            // Row 3 rebuilds its item list to match its state. While the
                            // placeholder is selected, only the placeholder stays in the list, so
                            // nothing is offered until a value exists. A null SelectedItem reads
                            // as an empty string, so the wiring below still runs.
                            if (Convert.ToString(comboBoxDevice4.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                comboBoxDevice4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboBoxDevice4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // All three strings are removed first, so re-adding the two
                                // options cannot create duplicates when the same editor is reused.
                                // Remove does nothing for a missing item. After this, the list
                                // holds any other existing items followed by the a.eg.뻽뼡() and
                                // a.eg.뻽뽞() strings.
                                comboBoxDevice4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                comboBoxDevice4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboBoxDevice4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                comboBoxDevice4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                comboBoxDevice4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                // The stored value is looked up by selectedDeviceIndex and the
                                // current row of dataGridViewDevices, not of the aux grid. If it
                                // equals the a.eg.뻽뻥() string, which was just removed, the
                                // a.eg.뻽뼡() option is selected instead. This selection is made
                                // before this method attaches the row's selection handler below.
                                if (brightnessSettings[selectedDeviceIndex][dataGridViewDevices.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                    comboBoxDevice4.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                else
                                    comboBoxDevice4.SelectedItem = brightnessSettings[selectedDeviceIndex][dataGridViewDevices.CurrentRow.Index];
                            }
                            comboBoxDevice4.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice4.DrawItem += new DrawItemEventHandler(Row3Menu_DrawItem);
                            comboBoxDevice4.SelectedIndexChanged += new EventHandler(comboBoxDevice4_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice3 = e.Control as ComboBox;
                        if (comboBoxDevice3 != null)
                        {
                            comboBoxDevice3.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice3.DrawItem += new DrawItemEventHandler(Row2Menu_DrawItem);
                            comboBoxDevice3.SelectedIndexChanged += new EventHandler(comboBoxDevice3_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice5 = e.Control as ComboBox;
                        if (comboBoxDevice5 != null)
                        {
                            comboBoxDevice5.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice5.DrawItem += new DrawItemEventHandler(Row4Menu_DrawItem);
                            comboBoxDevice5.SelectedIndexChanged += new EventHandler(comboBoxDevice5_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice6 = e.Control as ComboBox;
                        if (comboBoxDevice6 != null)
                        {
                            comboBoxDevice6.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice6.DrawItem += new DrawItemEventHandler(Row5Menu_DrawItem);
                            comboBoxDevice6.SelectedIndexChanged += new EventHandler(comboBoxDevice6_SelectedIndexChanged);
                        }
                    }
                }
                else if (rPrev.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        comboBoxDevice7 = e.Control as ComboBox;
                        if (comboBoxDevice7 != null)
                        {
                            comboBoxDevice7.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBoxDevice7.DrawItem += new DrawItemEventHandler(Row6Menu_DrawItem);
                            comboBoxDevice7.SelectedIndexChanged += new EventHandler(comboBoxDevice7_SelectedIndexChanged);
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Every RowN draw method passes the work to DrawCenteredItem. ReleaseSettingMenu detaches
        /// each one by the same method it was attached with.
        /// </summary>
        private void Row0Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row1Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row3Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row2Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row4Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row5Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void Row6Menu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        private void SpareMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        /// <summary>
        /// Paints one ComboBox item centered both horizontally and vertically within e.Bounds. The
        /// background is always drawn first. An index of -1, which the ComboBox passes when it has
        /// no item to draw, leaves only the background.
        /// </summary>
        private void DrawCenteredItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox combo = sender as ComboBox;
                if (combo != null)
                {
                    e.DrawBackground();
                    if (e.Index >= 0)
                    {
                        StringFormat sf = new StringFormat();
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(combo.ForeColor);
                        // A selected item gets a light blue fill (RGB 78, 175, 255) over the
                        // default highlight, with its text in the system highlight-text colour.
                        // Other items use the ComboBox's ForeColor.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        // The item text comes from ToString, so items that are not strings show
                        // their ToString result.
                        e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, brush, e.Bounds, sf);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Handles a pick in row 0's editor. It saves the value for the selected device under the
        /// status chosen in dataGridViewDevices, mirrors it into the aux grid, and then enables or
        /// locks the other six aux settings. If SelectedItem is null, ToString throws and the catch
        /// skips every later step, so nothing is stored or saved.
        /// </summary>
        private void Row0Menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Nothing to configure yet
                if (selectedDeviceIndex < 0)
                {
                    // With no device selected, the pick is not recorded anywhere, not even in the
                    // aux grid.
                    return;
                }

                string selection = comboBoxDevice1.SelectedItem.ToString();

                // Here the current cell comes from dataGridViewDevices, not dataGridViewAuxDevices, so the branches below follow dataGridViewDevices's
                // current row.
                rPrev = dataGridViewDevices.CurrentCell;
                // The value is written to the aux grid's row 0 before it is stored, so the grid
                // shows it even if a later step throws.
                dataGridViewAuxDevices.Rows[0].Cells[1].Value = selection;

                // Each row of dataGridViewDevices stores into its own array, always at element [0] of the selected
                // device's entry. Example: when dataGridViewDevices's current row is 2, the value goes to
                // incomingIMSettings[selectedDeviceIndex][0]. A row above 8 stores nothing.
                if (rPrev.RowIndex == 4)
                {
                    onCallSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 1)
                {
                    missedCallSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 2)
                {
                    incomingIMSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 3)
                {
                    missedIMSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 5)
                {
                    availableSettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 6)
                {
                    awaySettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 7)
                {
                    busySettings[selectedDeviceIndex][0] = selection;
                }
                else if (rPrev.RowIndex == 8)
                {
                    dndSettings[selectedDeviceIndex][0] = selection;
                }

                // Only the a.eg.뼯() localized string unlocks aux rows 1 to 6. Any other selection
                // makes them read-only, so their editors can no longer be opened.
                if (selection.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = false;
                    dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = false;
                    dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = false;
                    dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = false;
                    dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = false;
                    dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = false;

                    // cIndex indexes 뼭뽍 directly. A row outside that array throws, and the catch
                    // then skips the save at the end.
                    int cIndex = dataGridViewDevices.CurrentRow.Index;
                    // The device is only touched when teamsStatus equals the entry at dataGridViewDevices's current row
                    // index. Otherwise only the grid and the stored value change.
                    if (teamsStatus.Equals(뼭뽍[cIndex]))
                    {
                        // Turning on sends only this one call, with teamsStatus as its argument. The LED,
                        // orientation and tone programming below run only when turning off.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdatePresence(teamsStatus);
                    }
                }
                else
                {
                    dataGridViewAuxDevices.Rows[1].Cells[1].ReadOnly = true;
                    dataGridViewAuxDevices.Rows[2].Cells[1].ReadOnly = true;
                    dataGridViewAuxDevices.Rows[3].Cells[1].ReadOnly = true;
                    dataGridViewAuxDevices.Rows[4].Cells[1].ReadOnly = true;
                    dataGridViewAuxDevices.Rows[5].Cells[1].ReadOnly = true;
                    dataGridViewAuxDevices.Rows[6].Cells[1].ReadOnly = true;

                    int cIndex = dataGridViewDevices.CurrentRow.Index;
                    if (teamsStatus.Equals(뼭뽍[cIndex]))
                    {
                        // Turning off runs in a fixed order: set lightOff, wait for the blink
                        // thread, stop music, mute, then call UpdateLight last, after lightOff is
                        // already set.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

                // Settings are saved only when mainConfigureForm.createTempXML is true. Otherwise
                // the change exists only in the in-memory arrays and the grid.
                if (mainConfigureForm.createTempXML)
                {
                    SaveSettingsToConfig();
                }
            }
            catch (Exception)
            { }
        }
    }
}
