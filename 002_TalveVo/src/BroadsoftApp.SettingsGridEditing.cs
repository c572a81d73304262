/*
 * Lets the user edit, per device and per call state, a column of settings shown in settingsGrid,
 * with the state picked by the current row of stateGrid. When the grid shows an editing control,
 * OnSettingsGridEditingControlShowing stores it in the comboBox field for that settingsGrid row,
 * switches it to owner drawing through DrawCenteredComboItem and attaches that row's selection
 * handler. OnSettingsGridCellEndEdit detaches the same pair, so both must see the same current
 * row. The row 0 and row 1 selection handlers copy the choice into the grid and into one of six
 * per-state tables indexed by currentIndex and settingsGrid row. They update the entry of
 * aoLorrenexDevices only when the edited state equals lastStatus, while OnSettingsGridCellSelected
 * only refreshes two help labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Fills the two help labels for the selected setting. stateGrid's current row picks the call
        /// state (0 to 5), and settingsGrid's current row picks the setting (0 to 6). The first label depends
        /// only on the setting; the second differs for each state and setting pair. Any other index
        /// leaves both labels unchanged.
        /// </summary>
        private void OnSettingsGridCellSelected(object e, DataGridViewCellEventArgs f)
        {
            // Both grids must have a current cell when this runs: RowIndex is read from each with
            // no null check, and this handler has no try block around it.
            int m = stateGrid.CurrentCell.RowIndex;
            // The event arguments in f are not read; the setting comes from settingsGrid's current
            // cell rather than from the cell reported by the event.
            int p = settingsGrid.CurrentCell.RowIndex;
            // Each case handles one stateGrid row and each if inside it one settingsGrid row;
            // every matched branch returns at once, so at most one pair of label texts is written
            // per call.
            switch (m)
            {
                // stateGrid row 0. For settingsGrid row 3, for example, the combo label gets the
                // text from 뻽뼆 and the text label the text from 뼆뻻, each passed through
                // Localization.GetLocalizedString first.
                case 0:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼻());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽗());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽁());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻻());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼨());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽚());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼌());
                        return;
                    }
                    // Adding another setting row means adding an if for it in each of the six
                    // cases; otherwise that row ends here for every state and the labels keep
                    // their old text.
                    break;
                // With stateGrid on row 1 and settingsGrid on row 2, the combo label takes the 뻽뼾
                // text, the same call every case uses for settingsGrid row 2, while the text label
                // takes the 뼆뼘 text.
                case 1:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼒());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼈());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼘());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼖());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽔());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼩());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽏());
                        return;
                    }
                    break;
                // Case 3 comes before case 2 in this switch; case labels are matched by value, so
                // their order has no effect on which branch runs.
                case 3:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼸());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼚());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼉());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻹());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻢());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼪());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼼());
                        return;
                    }
                    break;
                // Example for stateGrid row 4 and settingsGrid row 6: the combo label comes from
                // 뻽뼽 and the text label from 뼆뽙.
                case 4:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻥());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼡());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽞());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽃());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼏());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼱());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽙());
                        return;
                    }
                    break;
                // stateGrid row 5. As in the other cases, settingsGrid rows 0 and 1 use the 뽉 and
                // 뼄 calls for the combo label, while rows 2 to 6 use the calls starting with 뻽.
                case 5:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽍());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼶());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻲());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽠());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻯());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻺());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼫());
                        return;
                    }
                    break;
                // stateGrid row 2 is handled last here. Elsewhere in this file the same row index
                // selects busyInCallSettings, so this case and that table belong to the same
                // state.
                case 2:
                    if (p == 0)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻳());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽜());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뻩());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼺());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뼐());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽋());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.bsoftComboboxTooltip.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.bsoftTextTooltip.Text = Localization.GetLocalizedString(a.eg.뼆뽀());
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Detaches the draw and selection handlers that OnSettingsGridEditingControlShowing
        /// attached for the settingsGrid row being left, and puts DrawMode back to Normal. The
        /// comboBox field for the row keeps its control afterwards. With no handlers attached,
        /// later selection changes on that control no longer reach this row's handler. Row and
        /// field are offset by one: row 0 uses comboBox1, row 3 uses comboBox4 and row 6 uses
        /// comboBox7.
        /// </summary>
        private void OnSettingsGridCellEndEdit(object e, DataGridViewCellEventArgs f)
        {
            // Any exception while detaching is caught and dropped, so ending the edit never raises
            // out of this handler.
            try
            {
                // The row is read from settingsGrid's current cell, so it must still be the cell whose
                // editor was set up in OnSettingsGridEditingControlShowing. If the rows did not
                // match, the handlers of the earlier row would stay attached.
                this.currentStateCell = this.settingsGrid.CurrentCell;
                // Rows are tested in the order 0, 1, 3, 2, 4, 5, 6, but each index matches only
                // one branch, so the order has no effect. A row above 6 matches none and nothing
                // is detached.
                if (this.currentStateCell.RowIndex == 0)
                {
                    // The null check covers a row whose editor has not been stored in its field.
                    // Removing a handler that is not attached is a no-op in C#, so a second
                    // end-edit on the same control does no harm.
                    if (this.comboBox1 != null)
                    {
                        this.comboBox1.SelectedIndexChanged -= this.OnRow0ComboSelectedIndexChanged;
                        this.comboBox1.DrawItem -= this.OnRow0ComboDrawItem;
                        // Once the DrawItem handler is gone, switching back to Normal lets the
                        // control paint its own items; with OwnerDrawFixed and no DrawItem handler
                        // the items would not be painted.
                        this.comboBox1.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 1)
                {
                    if (this.comboBox2 != null)
                    {
                        this.comboBox2.SelectedIndexChanged -= this.OnRow1ComboSelectedIndexChanged;
                        this.comboBox2.DrawItem -= this.OnRow1ComboDrawItem;
                        this.comboBox2.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 3)
                {
                    if (this.comboBox4 != null)
                    {
                        // Removing through new EventHandler(...) and through the bare method group
                        // removes the same subscription, because delegates compare equal by target
                        // and method. Rows 2 to 6 use the first form and rows 0 and 1 the second.
                        this.comboBox4.SelectedIndexChanged -= new EventHandler(this.OnRow3OptionChanged);
                        this.comboBox4.DrawItem -= this.OnRow3ComboDrawItem;
                        this.comboBox4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 2)
                {
                    if (this.comboBox3 != null)
                    {
                        this.comboBox3.SelectedIndexChanged -= new EventHandler(this.OnRow2OptionChanged);
                        this.comboBox3.DrawItem -= this.OnRow2ComboDrawItem;
                        this.comboBox3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 4)
                {
                    if (this.comboBox5 != null)
                    {
                        this.comboBox5.SelectedIndexChanged -= new EventHandler(this.OnRow4OptionChanged);
                        this.comboBox5.DrawItem -= this.OnRow4ComboDrawItem;
                        this.comboBox5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 5)
                {
                    if (this.comboBox6 != null)
                    {
                        this.comboBox6.SelectedIndexChanged -= new EventHandler(this.OnRow5OptionChanged);
                        this.comboBox6.DrawItem -= this.OnRow5ComboDrawItem;
                        this.comboBox6.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.currentStateCell.RowIndex == 6 && this.comboBox7 != null)
                {
                    this.comboBox7.SelectedIndexChanged -= new EventHandler(this.OnRow6OptionChanged);
                    this.comboBox7.DrawItem -= this.OnRow6ComboDrawItem;
                    this.comboBox7.DrawMode = DrawMode.Normal;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When this is attached to a DataGridView's DataError event, its empty body keeps the grid
        /// from showing its default error dialog when a cell value fails to format, parse or
        /// validate. The error is then ignored and editing goes on.
        /// </summary>
        private void OnSettingsGridDataError(object e, DataGridViewDataErrorEventArgs f) { }

        /// <summary>
        /// Runs each time settingsGrid shows an editor. For rows 0 to 6 it stores a combo box
        /// editor in that row's comboBox field, switches it to OwnerDrawFixed with the row's draw
        /// handler, and attaches the row's selection handler. Row 3 also rebuilds part of its item
        /// list before that. OnSettingsGridCellEndEdit must detach the same pair later. If the same
        /// control were shown again without that step, a second subscription would be added and the
        /// handler would run twice for each change.
        /// </summary>
        private void OnSettingsGridEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {
            // Exceptions from any step are caught and dropped, so a failure leaves the editor with
            // whatever wiring was done before it.
            try
            {
                // A negative currentIndex means there is no device to edit, so the editor is left in its
                // default drawing mode with no handlers attached.
                if (this.currentIndex < 0)
                {
                    return;
                }
                // Each method in this file that reads currentStateCell assigns it first. Here it
                // holds settingsGrid's cell, while the selection handlers below overwrite it with
                // stateGrid's cell, so its value between calls depends on which handler ran last.
                this.currentStateCell = this.settingsGrid.CurrentCell;
                if (this.currentStateCell.RowIndex == 0)
                {
                    // Only combo box editors are wired; any other editor in one of these rows
                    // passes through with no handlers.
                    if (f.Control is ComboBox)
                    {
                        this.comboBox1 = (ComboBox)f.Control;
                        if (this.comboBox1 != null)
                        {
                            // OwnerDrawFixed hands item painting to DrawItem, so the draw handler
                            // has to be attached together with it. Every row's draw handler
                            // forwards to DrawCenteredComboItem.
                            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox1.DrawItem += this.OnRow0ComboDrawItem;
                            // From here on, each new selection in this editor runs
                            // OnRow0ComboSelectedIndexChanged, which mirrors it into row 0 and
                            // into the per-state table.
                            this.comboBox1.SelectedIndexChanged += this.OnRow0ComboSelectedIndexChanged;
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        this.comboBox2 = (ComboBox)f.Control;
                        if (this.comboBox2 != null)
                        {
                            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox2.DrawItem += this.OnRow1ComboDrawItem;
                            this.comboBox2.SelectedIndexChanged += this.OnRow1ComboSelectedIndexChanged;
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 3)
                {
                    // Row 3's item list depends on its current value. The list is changed before
                    // any handler is attached, so the Remove, Add and SelectedItem writes below do
                    // not trigger OnRow3OptionChanged.
                    if (f.Control is ComboBox)
                    {
                        this.comboBox4 = (ComboBox)f.Control;
                        if (this.comboBox4 != null)
                        {
                            // When the editor already shows the 뻽뻥 text, the 뻽뼡 and 뻽뽞 items are
                            // taken out. OnRow1ComboSelectedIndexChanged puts 뻽뻥 into row 3 when
                            // row 1 is set to 뻽뽃.
                            if (Convert.ToString(this.comboBox4.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                this.comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // Otherwise 뻽뻥 is dropped, and 뻽뼡 and 뻽뽞 are removed and added
                                // again, so each ends up once, at the end of the list. Removing an
                                // item that is not in the list does nothing, so this works whether
                                // or not they were present.
                                this.comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                this.comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.comboBox4.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                this.comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.comboBox4.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                // The selection is taken from brightnessSettings for the current
                                // device and stateGrid row, which is where
                                // OnRow1ComboSelectedIndexChanged keeps row 3's value. A kept 뻽뻥
                                // is shown as 뻽뼡 because 뻽뻥 was just removed from the list; any
                                // other kept value is selected as it is.
                                if (this.brightnessSettings[this.currentIndex][this.stateGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    this.comboBox4.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    this.comboBox4.SelectedItem = this.brightnessSettings[this.currentIndex][this.stateGrid.CurrentRow.Index];
                                }
                            }
                            this.comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox4.DrawItem += this.OnRow3ComboDrawItem;
                            this.comboBox4.SelectedIndexChanged += new EventHandler(this.OnRow3OptionChanged);
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 2)
                {
                    // Rows 2, 4, 5 and 6 are wired the same way as rows 0 and 1, each with its own
                    // field, draw handler and OptionChanged handler.
                    if (f.Control is ComboBox)
                    {
                        this.comboBox3 = (ComboBox)f.Control;
                        if (this.comboBox3 != null)
                        {
                            this.comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox3.DrawItem += this.OnRow2ComboDrawItem;
                            this.comboBox3.SelectedIndexChanged += new EventHandler(this.OnRow2OptionChanged);
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        this.comboBox5 = (ComboBox)f.Control;
                        if (this.comboBox5 != null)
                        {
                            this.comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox5.DrawItem += this.OnRow4ComboDrawItem;
                            this.comboBox5.SelectedIndexChanged += new EventHandler(this.OnRow4OptionChanged);
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        this.comboBox6 = (ComboBox)f.Control;
                        if (this.comboBox6 != null)
                        {
                            this.comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
                            this.comboBox6.DrawItem += this.OnRow5ComboDrawItem;
                            this.comboBox6.SelectedIndexChanged += new EventHandler(this.OnRow5OptionChanged);
                        }
                    }
                }
                else if (this.currentStateCell.RowIndex == 6 && (f.Control is ComboBox))
                {
                    // The row 6 test and the combo box test share one condition here; a non-combo
                    // editor in row 6 falls through with nothing wired, as in the other rows.
                    this.comboBox7 = (ComboBox)f.Control;
                    if (this.comboBox7 != null)
                    {
                        this.comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
                        this.comboBox7.DrawItem += this.OnRow6ComboDrawItem;
                        this.comboBox7.SelectedIndexChanged += new EventHandler(this.OnRow6OptionChanged);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Each row has its own forwarding method, so removing one row's DrawItem handler in
        /// OnSettingsGridCellEndEdit leaves another row's handler on the same control in place.
        /// Every one of them paints through DrawCenteredComboItem.
        /// </summary>
        private void OnRow0ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow1ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow3ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow2ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow4ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow5ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow6ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnExtraComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnSecondExtraComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        /// <summary>
        /// Paints one combo box item with its text centered both ways in the item bounds, and draws
        /// nothing unless the sender is a ComboBox. For a ComboBox sender DrawBackground runs
        /// first, so an index of -1, meaning there is no item, leaves just the background. A
        /// selected item gets a fixed RGB fill and the system highlight text brush. Any other item
        /// is drawn in the combo's ForeColor over the default background.
        /// </summary>
        private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
        {
            try
            {
                ComboBox comboBox = e as ComboBox;
                if (comboBox != null)
                {
                    f.DrawBackground();
                    if (f.Index >= 0)
                    {
                        StringFormat format = new StringFormat();
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
                        }
                        // The text is the ToString of the item at f.Index, so items of any type
                        // can be shown. Centering on both axes keeps the text in the middle of
                        // each fixed-height item.
                        f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, brush, f.Bounds, format);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles a new choice in row 0 of settingsGrid. The choice is mirrored into the grid cell and
        /// stored at index 0 of the table for the current stateGrid row. It then decides whether rows 1 to
        /// 6 can be edited.
        /// </summary>
        private void OnRow0ComboSelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                // Same guard as in OnSettingsGridEditingControlShowing: every table below is
                // indexed by currentIndex, so with a negative value the choice is neither mirrored
                // nor stored.
                if (this.currentIndex < 0)
                {
                    return;
                }
                // comboBox1 is the editor stored by OnSettingsGridEditingControlShowing for row 0.
                // A null SelectedItem throws here, and the catch below ends the call with nothing
                // changed.
                string text = this.comboBox1.SelectedItem.ToString();
                // From here on currentStateCell holds stateGrid's cell, so the branches below pick
                // the call state, not the settings row.
                this.currentStateCell = this.stateGrid.CurrentCell;
                // The grid cell is written before the tables, so it shows the new choice even when
                // no table branch matches.
                this.settingsGrid.Rows[0].Cells[1].Value = text;
                // A stateGrid row of 6 matches no branch, so the choice is shown but not stored.
                if (this.currentStateCell.RowIndex == 0)
                {
                    // Index 0 of each table holds the settingsGrid row 0 value. Example: with
                    // currentIndex = 1 and stateGrid on row 3, availableSettings[1][0] is written.
                    this.incomingCallSettings[this.currentIndex][0] = text;
                }
                else if (this.currentStateCell.RowIndex == 1)
                {
                    this.onCallSettings[this.currentIndex][0] = text;
                }
                else if (this.currentStateCell.RowIndex == 3)
                {
                    this.availableSettings[this.currentIndex][0] = text;
                }
                else if (this.currentStateCell.RowIndex == 4)
                {
                    this.awaySettings[this.currentIndex][0] = text;
                }
                else if (this.currentStateCell.RowIndex == 5)
                {
                    this.busySettings[this.currentIndex][0] = text;
                }
                else if (this.currentStateCell.RowIndex == 2)
                {
                    this.busyInCallSettings[this.currentIndex][0] = text;
                }
                // Only the 뼯 text unlocks rows 1 to 6 for editing. Any other choice makes them
                // read-only; their stored values stay as they are but cannot be edited until row 0
                // is set back to 뼯.
                if (text.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    this.settingsGrid.Rows[1].Cells[1].ReadOnly = false;
                    this.settingsGrid.Rows[2].Cells[1].ReadOnly = false;
                    this.settingsGrid.Rows[3].Cells[1].ReadOnly = false;
                    this.settingsGrid.Rows[4].Cells[1].ReadOnly = false;
                    this.settingsGrid.Rows[5].Cells[1].ReadOnly = false;
                    this.settingsGrid.Rows[6].Cells[1].ReadOnly = false;
                    // statusChoices is indexed by the stateGrid row, so it needs an entry for
                    // every state row. lastStatus must not be null because Equals is called on it.
                    int currentRowIndex = this.stateGrid.CurrentRow.Index;
                    // The connected device is updated only when the current stateGrid row matches lastStatus.
                    // This keeps edits to other states from changing what the light shows now.
                    if (this.lastStatus.Equals(this.statusChoices[currentRowIndex]))
                    {
                        // Example: when lastStatus equals statusChoices[4] and stateGrid is on row
                        // 4, device currentIndex is refreshed through UpdateStatusLight. With
                        // stateGrid on row 0 instead, nothing reaches the device.
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].UpdateStatusLight(this.lastStatus);
                    }
                }
                else
                {
                    // The rows are locked for every state, but the device below is reset only when
                    // the edited state is the one in lastStatus.
                    this.settingsGrid.Rows[1].Cells[1].ReadOnly = true;
                    this.settingsGrid.Rows[2].Cells[1].ReadOnly = true;
                    this.settingsGrid.Rows[3].Cells[1].ReadOnly = true;
                    this.settingsGrid.Rows[4].Cells[1].ReadOnly = true;
                    this.settingsGrid.Rows[5].Cells[1].ReadOnly = true;
                    this.settingsGrid.Rows[6].Cells[1].ReadOnly = true;
                    int currentRowIndex2 = this.stateGrid.CurrentRow.Index;
                    if (this.lastStatus.Equals(this.statusChoices[currentRowIndex2]))
                    {
                        // These calls use the aoLorrenexDevices entry at currentIndex, so that
                        // list must be indexed the same way as the settings tables and aoDevInfo.
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].lightOff = true;
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].WaitForBlinkThread();
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].pulseStopped = true;
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].WaitForPulsateThread();
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].StopMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].SetVolumeMute();
                        this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].UpdateLight();
                    }
                }
                // SaveColorSettings runs only while the ShowSecondGrid flag of the form is set.
                if (this.mainConfigureForm.ShowSecondGrid)
                {
                    this.SaveColorSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a new choice in row 1 of settingsGrid. For some device types it also rewrites row 3, it
        /// rewrites row 2, and then stores rows 1 to 3 for the current stateGrid row.
        /// </summary>
        private void OnRow1ComboSelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                // Same guard as in row 0: every table and device lookup below is indexed by
                // currentIndex.
                if (this.currentIndex < 0)
                {
                    return;
                }
                // As in row 0, a null SelectedItem or a null comboBox2 ends the call in the catch,
                // which only writes the message to the console.
                string text = this.comboBox2.SelectedItem.ToString();
                this.currentStateCell = this.stateGrid.CurrentCell;
                // Row 1's cell is written first because lightColor is later read back from this
                // cell.
                this.settingsGrid.Rows[1].Cells[1].Value = text;
                // The device type is read from the device info of the form at index currentIndex, so currentIndex must
                // be a valid index into aoDevInfo.
                byte byDeviceType = this.mainConfigureForm.blynclightController.aoDevInfo[this.currentIndex].byDeviceType;
                // Seventeen device type values turn on the row 3 rewrite below. For any other
                // type, row 3 keeps its current value, and that value is still copied into the
                // table further down.
                if ((byDeviceType == 3) || (byDeviceType == 15) || (byDeviceType == 23) || (byDeviceType == 17) || (byDeviceType == 12) || (byDeviceType == 4) || (byDeviceType == 16) || (byDeviceType == 24) || (byDeviceType == 21) || (byDeviceType == 7) || (byDeviceType == 13) || (byDeviceType == 22) || (byDeviceType == 6) || (byDeviceType == 14) || (byDeviceType == 5) || (byDeviceType == 8) || (byDeviceType == 9))
                {
                    // Before row 3 is overwritten, its current value is kept in brightnessSettings for this device
                    // and stateGrid row, unless it is already the 뻽뻥 text, so a later choice can bring
                    // that value back.
                    if (!this.settingsGrid.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        this.brightnessSettings[this.currentIndex][this.stateGrid.CurrentRow.Index] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    }
                    // Choosing the 뻽뽃 option forces row 3 to the 뻽뻥 text. Otherwise row 3 gets
                    // back the value kept in brightnessSettings, or the 뻽뼡 text when the kept value is itself 뻽뻥.
                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        this.settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                    }
                    else if (this.brightnessSettings[this.currentIndex][this.stateGrid.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        this.settingsGrid.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                    }
                    else
                    {
                        this.settingsGrid.Rows[3].Cells[1].Value = this.brightnessSettings[this.currentIndex][this.stateGrid.CurrentRow.Index];
                    }
                }
                // Unlike the row 3 rewrite above, the row 2 rewrite runs for every device type:
                // choosing 뻽뽃 sets row 2 to the 뻽뼏 text.
                if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    this.settingsGrid.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    // Any choice other than 뻽뽃 puts back the row 2 value kept in flashSpeedSettings for this
                    // device and stateGrid row.
                    this.settingsGrid.Rows[2].Cells[1].Value = this.flashSpeedSettings[this.currentIndex][this.stateGrid.CurrentRow.Index];
                }
                // Example: with stateGrid on row 0, a listed device type and the 뻽뽃 choice, rows 3
                // and 2 hold 뻽뻥 and 뻽뼏 by this point, and those values become
                // incomingCallSettings[currentIndex][3] and [2].
                int currentRowIndex = this.stateGrid.CurrentRow.Index;
                // The branch is picked by the row of stateGrid's current cell, which decides which
                // per-state table gets the row 1, 2 and 3 values. Each table is indexed first by
                // currentIndex and then by the settingsGrid row. For example, with currentIndex = 2 and stateGrid on row 4, awaySettings[2][1],
                // [2][2] and [2][3] are written. A stateGrid row of 6 matches no branch, so nothing is
                // stored.
                if (this.currentStateCell.RowIndex == 0)
                {
                    // Slots 3 and 2 are read back from the grid after the rewrites above, so each
                    // table stores what the grid now shows, not the values from before the choice.
                    this.incomingCallSettings[this.currentIndex][1] = text;
                    this.incomingCallSettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.incomingCallSettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.currentStateCell.RowIndex == 1)
                {
                    this.onCallSettings[this.currentIndex][1] = text;
                    this.onCallSettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.onCallSettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.currentStateCell.RowIndex == 3)
                {
                    this.availableSettings[this.currentIndex][1] = text;
                    this.availableSettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.availableSettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.currentStateCell.RowIndex == 4)
                {
                    this.awaySettings[this.currentIndex][1] = text;
                    this.awaySettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.awaySettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.currentStateCell.RowIndex == 5)
                {
                    this.busySettings[this.currentIndex][1] = text;
                    this.busySettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.busySettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.currentStateCell.RowIndex == 2)
                {
                    this.busyInCallSettings[this.currentIndex][1] = text;
                    this.busyInCallSettings[this.currentIndex][3] = this.settingsGrid.Rows[3].Cells[1].Value.ToString();
                    this.busyInCallSettings[this.currentIndex][2] = this.settingsGrid.Rows[2].Cells[1].Value.ToString();
                }
                // The choice is pushed to the device only when lastStatus equals the entry of statusChoices for the
                // current stateGrid row; other rows only update the tables.
                if (this.lastStatus.Equals(this.statusChoices[currentRowIndex]))
                {
                    // lightColor takes the row 1 cell, which equals text here because that cell
                    // was written at the start of this handler.
                    this.mainConfigureForm.aoLorrenexDevices[this.currentIndex].lightColor = this.settingsGrid.Rows[1].Cells[1].Value.ToString();
                    this.ResetRow2Option();
                }
                // As in row 0, SaveColorSettings runs whenever ShowSecondGrid is set, whether or
                // not the device entry was updated above.
                if (this.mainConfigureForm.ShowSecondGrid)
                {
                    this.SaveColorSettings();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this file, this one writes the exception message to
                // the console instead of dropping it. Nothing is rolled back, so writes made
                // before the failure stay.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
