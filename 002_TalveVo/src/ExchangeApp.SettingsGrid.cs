/*
 * Drives two linked DataGridViews: the current devDataView row (0–4) picks one of five per-state
 * arrays (onCallSettings, availableSettings, awaySettings, busySettings, dndSettings), each
 * indexed by selectedDeviceIndex, and the current locDataView row (0–6) picks the column written
 * inside it. SettingsGrid_EditingControlShowing keeps each row's editing ComboBox in a field and
 * attaches centered owner-draw painting and a per-row selection handler. SettingsGrid_CellEndEdit
 * later detaches both from that same field. The selection handlers write the grid cell and the
 * array, may call SaveSettingsToConfig, and drive the device in
 * mainConfigureForm.aoLorrenexDevices when 뼤뼦 equals the current row's 뼤뽕 entry. previouseCell is
 * shared, and each handler overwrites it.
 */
using a;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;

namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Maps the current row of devDataView (0–4) and of locDataView (0–6) to a pair of help texts; any other
        /// combination leaves both texts as they were.
        /// </summary>
        private void SettingsGrid_CellClick(object e, DataGridViewCellEventArgs f)
        {
            // Both grids are expected to have a current cell here. The devDataView row picks the
            // case and the locDataView row picks the branch inside it.
            int gridRowIndex = devDataView.CurrentCell.RowIndex;
            int settingRowIndex = locDataView.CurrentCell.RowIndex;

            // The title text depends only on the setting row and repeats across every case below;
            // only the description text varies with the devDataView row.
            switch (gridRowIndex)
            {
                // Example: devDataView row 0 with locDataView row 3 takes the title from eg.뻽뼆()
                // and the description from eg.뼓뻺(), then returns.
                case 0:
                    if (settingRowIndex == 0)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻲());
                        return;
                    }
                    if (settingRowIndex == 1)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽠());
                        return;
                    }
                    if (settingRowIndex == 2)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻯());
                        return;
                    }
                    if (settingRowIndex == 3)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻺());
                        return;
                    }
                    if (settingRowIndex == 4)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼫());
                        return;
                    }
                    if (settingRowIndex == 5)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻳());
                        return;
                    }
                    if (settingRowIndex == 6)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽜());
                        return;
                    }
                    break;
                // Example: devDataView row 1 with locDataView row 0 keeps the eg.뽉() title but
                // takes the description from eg.뼓뻩() instead of eg.뼓뻲().
                case 1:
                    if (settingRowIndex == 0)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻩());
                        return;
                    }
                    if (settingRowIndex == 1)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼺());
                        return;
                    }
                    if (settingRowIndex == 2)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼐());
                        return;
                    }
                    if (settingRowIndex == 3)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽋());
                        return;
                    }
                    if (settingRowIndex == 4)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽀());
                        return;
                    }
                    if (settingRowIndex == 5)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼿());
                        return;
                    }
                    if (settingRowIndex == 6)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼲());
                        return;
                    }
                    break;
                // Example: devDataView row 2 with locDataView row 6 sets the title from eg.뻽뼽()
                // and the description from eg.뼓뼗().
                case 2:
                    if (settingRowIndex == 0)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼵());
                        return;
                    }
                    if (settingRowIndex == 1)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼟());
                        return;
                    }
                    if (settingRowIndex == 2)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻦());
                        return;
                    }
                    if (settingRowIndex == 3)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻤());
                        return;
                    }
                    if (settingRowIndex == 4)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼛());
                        return;
                    }
                    if (settingRowIndex == 5)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼣());
                        return;
                    }
                    if (settingRowIndex == 6)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼗());
                        return;
                    }
                    break;
                // Example: devDataView row 3 with locDataView row 4 sets the title from eg.뻽뻶()
                // and the description from eg.뼓뻴().
                case 3:
                    if (settingRowIndex == 0)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼊());
                        return;
                    }
                    if (settingRowIndex == 1)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽆());
                        return;
                    }
                    if (settingRowIndex == 2)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽎());
                        return;
                    }
                    if (settingRowIndex == 3)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻬());
                        return;
                    }
                    if (settingRowIndex == 4)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻴());
                        return;
                    }
                    if (settingRowIndex == 5)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼹());
                        return;
                    }
                    if (settingRowIndex == 6)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼮());
                        return;
                    }
                    break;
                // Example: devDataView row 4 with locDataView row 1 sets the title from eg.뼄() and
                // the description from eg.뼓뼧().
                case 4:
                    if (settingRowIndex == 0)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼰());
                        return;
                    }
                    if (settingRowIndex == 1)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뼧());
                        return;
                    }
                    if (settingRowIndex == 2)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻪());
                        return;
                    }
                    if (settingRowIndex == 3)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뽑());
                        return;
                    }
                    if (settingRowIndex == 4)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻨());
                        return;
                    }
                    if (settingRowIndex == 5)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻫());
                        return;
                    }
                    if (settingRowIndex == 6)
                    {
                        mainConfigureForm.setting_button.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.lightDispDescription_textBox.Text = Localization.GetLocalizedString(eg.뼓뻣());
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// Undoes what SettingsGrid_EditingControlShowing attached for the current locDataView row.
        /// It removes the same DrawItem and SelectedIndexChanged delegates from the ComboBox held
        /// in that row's field and sets DrawMode back to Normal. Without this, showing the same
        /// ComboBox instance again would add each handler a second time, so one selection change
        /// would run the row handler twice.
        /// </summary>
        private void SettingsGrid_CellEndEdit(object e, DataGridViewCellEventArgs f)
        {
            // Any exception, such as one from a null CurrentCell, is swallowed by the empty catch
            // without notice.
            try
            {
                // Only the current row of locDataView is read here, so the detach must target the same row
                // whose handlers were attached.
                previouseCell = locDataView.CurrentCell;
                // The rows are tested in the order 0, 1, 3, 2, 4, 5, 6. The tests are exclusive,
                // so this order has no effect. When a row's field is null, its branch does nothing
                // and control falls to the end of the try.
                if (previouseCell.RowIndex == 0)
                {
                    // A field is non-null only after SettingsGrid_EditingControlShowing has stored
                    // a ComboBox for that row. The return skips the remaining branches.
                    if (뼤뻽 != null)
                    {
                        뼤뻽.SelectedIndexChanged -= Row0Combo_SelectedIndexChanged;
                        뼤뻽.DrawItem -= Row0Combo_DrawItem;
                        // Normal is restored after the DrawItem handler is removed, because an
                        // OwnerDrawFixed ComboBox with no DrawItem handler would not paint its
                        // items.
                        뼤뻽.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 1)
                {
                    if (뼤뼆 != null)
                    {
                        뼤뼆.SelectedIndexChanged -= Row1Combo_SelectedIndexChanged;
                        뼤뼆.DrawItem -= Row1Combo_DrawItem;
                        뼤뼆.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 3)
                {
                    if (뼤뽓 != null)
                    {
                        // Row 3 is paired with the delegate 뽓, the same one
                        // SettingsGrid_EditingControlShowing adds for row 3, so the removal
                        // matches.
                        뼤뽓.SelectedIndexChanged -= 뽓;
                        뼤뽓.DrawItem -= Row3Combo_DrawItem;
                        뼤뽓.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 2)
                {
                    if (뼤뻶 != null)
                    {
                        뼤뻶.SelectedIndexChanged -= Row2Combo_SelectedIndexChanged;
                        뼤뻶.DrawItem -= Row2Combo_DrawItem;
                        뼤뻶.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 4)
                {
                    if (뼤뻾 != null)
                    {
                        // Rows 4, 5 and 6 likewise remove 뻶, 뻾 and 뻧, the delegates attached for
                        // those rows.
                        뼤뻾.SelectedIndexChanged -= 뻶;
                        뼤뻾.DrawItem -= Row4Combo_DrawItem;
                        뼤뻾.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 5)
                {
                    if (뼤뻧 != null)
                    {
                        뼤뻧.SelectedIndexChanged -= 뻾;
                        뼤뻧.DrawItem -= Row5Combo_DrawItem;
                        뼤뻧.DrawMode = DrawMode.Normal;
                        return;
                    }
                }
                else if (previouseCell.RowIndex == 6 && 뼤뻡 != null)
                {
                    뼤뻡.SelectedIndexChanged -= 뻧;
                    뼤뻡.DrawItem -= Row6Combo_DrawItem;
                    뼤뻡.DrawMode = DrawMode.Normal;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The body is empty. When this is the grid's DataError handler, a failed value conversion
        /// or commit is dropped without a message, because DataGridView shows its default error
        /// dialog only when no handler is attached.
        /// </summary>
        private void SettingsGrid_DataError(object e, DataGridViewDataErrorEventArgs f)
        {
        }

        /// <summary>
        /// Attaches owner-draw and selection handlers to the editing ComboBox of the current locDataView
        /// row. It does nothing while selectedDeviceIndex is negative.
        /// </summary>
        private void SettingsGrid_EditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {
            // Errors end the method through the empty catch. For example, a null SelectedItem in
            // the row-3 branch throws before any handler is attached, so that ComboBox keeps
            // default drawing and gets no selection handler.
            try
            {
                // A negative selectedDeviceIndex means there is no device slot to write to. Every handler below
                // indexes arrays with it.
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // previouseCell holds the locDataView cell here. The selection handlers later
                // overwrite it with the devDataView cell, so its meaning depends on which handler
                // ran last.
                previouseCell = locDataView.CurrentCell;
                if (previouseCell.RowIndex == 0)
                {
                    // Editing controls that are not ComboBoxes get no handlers, and the row's
                    // field keeps whatever control it held before.
                    if (f.Control is ComboBox)
                    {
                        // Keeping the control in a per-row field lets SettingsGrid_CellEndEdit
                        // detach from the very instance that was wired here.
                        뼤뻽 = (ComboBox)f.Control;
                        if (뼤뻽 != null)
                        {
                            // OwnerDrawFixed makes the ComboBox raise DrawItem for each item it
                            // paints, and Row0Combo_DrawItem passes that to DrawCenteredComboItem.
                            뼤뻽.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뻽.DrawItem += Row0Combo_DrawItem;
                            // Once this handler is attached, each selection change the user makes
                            // is stored by Row0Combo_SelectedIndexChanged until
                            // SettingsGrid_CellEndEdit removes it.
                            뼤뻽.SelectedIndexChanged += Row0Combo_SelectedIndexChanged;
                            return;
                        }
                    }
                }
                else if (previouseCell.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        뼤뼆 = (ComboBox)f.Control;
                        if (뼤뼆 != null)
                        {
                            뼤뼆.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뼆.DrawItem += Row1Combo_DrawItem;
                            뼤뼆.SelectedIndexChanged += Row1Combo_SelectedIndexChanged;
                            return;
                        }
                    }
                }
                else if (previouseCell.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        뼤뽓 = (ComboBox)f.Control;
                        if (뼤뽓 != null)
                        {
                            // The row-3 item list depends on the current value. If the value is
                            // the 뻽뻥 text, the 뻽뼡 and 뻽뽞 entries are taken out and 뻽뻥 stays.
                            // Otherwise 뻽뻥 is taken out and 뻽뼡 and 뻽뽞 are put back.
                            string selectedText = 뼤뽓.SelectedItem.ToString();
                            // Row1Combo_SelectedIndexChanged writes the 뻽뻥 text into row 3 when
                            // row 1 holds the 뻽뽃 text, so this branch is taken in that case.
                            if (selectedText.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                            {
                                뼤뽓.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                뼤뽓.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                            }
                            else
                            {
                                // Removing an item that is not in the list does nothing. Removing
                                // all three and adding two back therefore leaves 뻽뼡 and 뻽뽞 exactly
                                // once, at the end of the list, however often this ComboBox is
                                // shown again.
                                뼤뽓.Items.Remove(Localization.GetLocalizedString(eg.뻽뻥()));
                                뼤뽓.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                뼤뽓.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                                뼤뽓.Items.Add(Localization.GetLocalizedString(eg.뻽뼡()));
                                뼤뽓.Items.Add(Localization.GetLocalizedString(eg.뻽뽞()));
                                // 뼤뼙 keeps the last real row-3 value per device slot and per devDataView
                                // row. A stored 뻽뻥 is shown as 뻽뼡, because 뻽뻥 was just removed
                                // from the list.
                                string storedValue = 뼤뼙[this.selectedDeviceIndex][devDataView.CurrentRow.Index].ToString();
                                if (storedValue.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                                {
                                    뼤뽓.SelectedItem = Localization.GetLocalizedString(eg.뻽뼡());
                                }
                                else
                                {
                                    뼤뽓.SelectedItem = 뼤뼙[this.selectedDeviceIndex][devDataView.CurrentRow.Index];
                                }
                            }
                            // The selection made above happens before 뽓 is attached, so that
                            // programmatic change does not run 뽓.
                            뼤뽓.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뽓.DrawItem += Row3Combo_DrawItem;
                            뼤뽓.SelectedIndexChanged += 뽓;
                            return;
                        }
                    }
                }
                else if (previouseCell.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        // Row 2 is wired the same way as rows 0 and 1, with Row2Combo_DrawItem and
                        // Row2Combo_SelectedIndexChanged.
                        뼤뻶 = (ComboBox)f.Control;
                        if (뼤뻶 != null)
                        {
                            뼤뻶.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뻶.DrawItem += Row2Combo_DrawItem;
                            뼤뻶.SelectedIndexChanged += Row2Combo_SelectedIndexChanged;
                            return;
                        }
                    }
                }
                else if (previouseCell.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        뼤뻾 = (ComboBox)f.Control;
                        if (뼤뻾 != null)
                        {
                            뼤뻾.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뻾.DrawItem += Row4Combo_DrawItem;
                            // Row 4 is paired with 뻶, row 5 with 뻾 and row 6 with 뻧.
                            // SettingsGrid_CellEndEdit removes these same names.
                            뼤뻾.SelectedIndexChanged += 뻶;
                            return;
                        }
                    }
                }
                else if(previouseCell.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        뼤뻧 = (ComboBox)f.Control;
                        if (뼤뻧 != null)
                        {
                            뼤뻧.DrawMode = DrawMode.OwnerDrawFixed;
                            뼤뻧.DrawItem += Row5Combo_DrawItem;
                            뼤뻧.SelectedIndexChanged += 뻾;
                            return;
                        }
                    }
                }
                else if (previouseCell.RowIndex == 6 && f.Control is ComboBox)
                {
                    // Unlike rows 0–5, row 6 puts its type test in the else-if condition, so a
                    // non-ComboBox editor on row 6 ends the chain at once.
                    뼤뻡 = (ComboBox)f.Control;
                    if (뼤뻡 != null)
                    {
                        뼤뻡.DrawMode = DrawMode.OwnerDrawFixed;
                        뼤뻡.DrawItem += Row6Combo_DrawItem;
                        뼤뻡.SelectedIndexChanged += 뻧;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each row's DrawItem method forwards to DrawCenteredComboItem. Attach and detach name the
        /// same method for each row, so the -= removes exactly the delegate the += added.
        /// </summary>
        private void Row0Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row1Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row3Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row2Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row4Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row5Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row6Combo_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        /// <summary>
        /// Paints one ComboBox item with its text centered horizontally and vertically in f.Bounds.
        /// The sender must be a ComboBox. Any other sender leaves the item unpainted, including its
        /// background.
        /// </summary>
        private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
        {
            try
            {
                ComboBox comboBox = e as ComboBox;
                if (comboBox != null)
                {
                    // The background is drawn before the index check, so index -1, which has no
                    // item text, still gets a cleared background.
                    f.DrawBackground();
                    if (f.Index >= 0)
                    {
                        // Centering on both axes puts the text in the middle of f.Bounds whatever
                        // its width.
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.LineAlignment = StringAlignment.Center;
                        stringFormat.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        // A selected item gets a fixed fill color painted over the default
                        // background, and its text uses the system highlight text brush.
                        // Unselected items use the ComboBox's ForeColor.
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
                        }
                        // Items are drawn with ToString(), which is the same string the selection
                        // handlers compare against localized values.
                        f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, brush, f.Bounds, stringFormat);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the device types that get the extended handling in Row1Combo_SelectedIndexChanged
        /// and Row2Combo_SelectedIndexChanged: row 3 follows row 1, and flashing uses
        /// StartLightFlash and SelectLightFlashSpeed. Examples: 5 and 22 return true; 0, 1, 2, 10,
        /// 11, 18–20 and any value above 24 return false. Types 1 and 2 take a separate Blink path
        /// in Row2Combo_SelectedIndexChanged instead.
        /// </summary>
        private static bool HasExtendedOptions(byte deviceType)
        {
            switch (deviceType)
            {
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 21:
                case 22:
                case 23:
                case 24:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Row 0 of locDataView decides whether rows 1–6 are editable. It stores its value in column 0 of
        /// the per-state array chosen by the current devDataView row.
        /// </summary>
        private void Row0Combo_SelectedIndexChanged(object e, EventArgs f)
        {
            // Any exception ends the handler silently. A null SelectedItem, for instance, throws
            // before the grid or any array is written.
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                // The selected text itself is stored, so later checks here and in the other
                // handlers compare strings rather than indexes.
                string text = 뼤뻽.SelectedItem.ToString();
                // previouseCell now holds the devDataView cell, whose row chooses the per-state
                // array. The locDataView row is fixed at 0 for this handler.
                previouseCell = devDataView.CurrentCell;
                // The grid cell is written before the array, so the grid shows the choice even if
                // storing it fails.
                locDataView.Rows[0].Cells[1].Value = text;
                // Only devDataView rows 0–4 have a backing array. Any other row updates the grid and
                // nothing is stored.
                if (previouseCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][0] = text;
                }
                else if (previouseCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][0] = text;
                }
                else if (previouseCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][0] = text;
                }
                else if (previouseCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][0] = text;
                }
                else if (previouseCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][0] = text;
                }
                // Example: picking the eg.뼯() text unlocks rows 1–6 for editing, and any other
                // text locks them. Locking only sets ReadOnly on the cells and does not change
                // their values or the stored arrays.
                if (text.Equals(Localization.GetLocalizedString(eg.뼯())))
                {
                    locDataView.Rows[1].Cells[1].ReadOnly = false;
                    locDataView.Rows[2].Cells[1].ReadOnly = false;
                    locDataView.Rows[3].Cells[1].ReadOnly = false;
                    locDataView.Rows[4].Cells[1].ReadOnly = false;
                    locDataView.Rows[5].Cells[1].ReadOnly = false;
                    locDataView.Rows[6].Cells[1].ReadOnly = false;
                    // Device changes here apply only when 뼤뼦 equals the 뼤뽕 entry for the current
                    // devDataView row. For other rows, the choice is only stored.
                    int currentRowIndex = devDataView.CurrentRow.Index;
                    if (뼤뼦.Equals(뼤뽕[currentRowIndex]))
                    {
                        // SetExchangeStatus receives 뼤뼦, which the check above has just matched
                        // with the current row's 뼤뽕 entry.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetExchangeStatus(뼤뼦);
                    }
                }
                else
                {
                    locDataView.Rows[1].Cells[1].ReadOnly = true;
                    locDataView.Rows[2].Cells[1].ReadOnly = true;
                    locDataView.Rows[3].Cells[1].ReadOnly = true;
                    locDataView.Rows[4].Cells[1].ReadOnly = true;
                    locDataView.Rows[5].Cells[1].ReadOnly = true;
                    locDataView.Rows[6].Cells[1].ReadOnly = true;
                    int currentRowIndex2 = devDataView.CurrentRow.Index;
                    if (뼤뼦.Equals(뼤뽕[currentRowIndex2]))
                    {
                        // Turns the device off: lightOff is set first, then the blink wait, music
                        // stop, mute and UpdateLight run in this order.
                        // Row2Combo_SelectedIndexChanged uses the lightOff, WaitForBlinkThread,
                        // UpdateLight part of this sequence for its 뻽뼏 case on types 1 and 2.
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }
                // The call to 뻵 is skipped unless mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is set, so storing the
                // value and updating the device do not depend on it.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveSettingsToConfig();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Handles a change in row 1, stored in column 1. For types accepted by HasExtendedOptions
        /// it also rewrites row 3. For every type it rewrites row 2, then stores columns 1, 3 and 2
        /// together. Example: with row 3 showing X, choosing the 뻽뽃 text saves X into 뼤뼙 and shows
        /// 뻽뻥 in row 3 and 뻽뼏 in row 2. Choosing another text later shows X in row 3 again and the
        /// 뼤뼥 value in row 2.
        /// </summary>
        private void Row1Combo_SelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                if(selectedDeviceIndex < 0)
                {
                    return;
                }
                // This follows the row-0 handler: it reads the selection, switches previouseCell
                // to the devDataView cell, and writes the grid cell before anything else.
                string text = 뼤뼆.SelectedItem.ToString();
                previouseCell = devDataView.CurrentCell;
                locDataView.Rows[1].Cells[1].Value = text;
                // aoDevInfo is indexed with the same selectedDeviceIndex as the settings arrays
                // and aoLorrenexDevices, so the three are expected to line up by slot.
                byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                if (HasExtendedOptions(byDeviceType))
                {
                    // A row-3 value other than 뻽뻥 is saved before row 3 may be overwritten, so a
                    // forced 뻽뻥 never replaces the remembered value.
                    if (!locDataView.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                    {
                        뼤뼙[selectedDeviceIndex][devDataView.CurrentRow.Index] = locDataView.Rows[3].Cells[1].Value.ToString();
                    }
                    if (text.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                    {
                        locDataView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뻥());
                    }
                    else
                    {
                        // When the value is restored, a stored 뻽뻥 becomes 뻽뼡, the same mapping
                        // SettingsGrid_EditingControlShowing uses for row 3.
                        if (뼤뼙[selectedDeviceIndex][devDataView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                        {
                            locDataView.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼡());
                        }
                        else
                        {
                            locDataView.Rows[3].Cells[1].Value = 뼤뼙[selectedDeviceIndex][devDataView.CurrentRow.Index];
                        }
                    }
                }
                // Row 2 is forced to the 뻽뼏 text when row 1 is 뻽뽃. Row2Combo_SelectedIndexChanged
                // treats that same text as its stop-flash or light-off case.
                if (text.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                {
                    // Writing another cell's Value does not raise the editing ComboBox's
                    // SelectedIndexChanged. Row2Combo_SelectedIndexChanged therefore does not run
                    // for this change, and 뼤뼥 keeps its earlier value.
                    locDataView.Rows[2].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼏());
                }
                else
                {
                    // 뼤뼥 holds the last row-2 choice per slot and per devDataView row;
                    // Row2Combo_SelectedIndexChanged writes it.
                    locDataView.Rows[2].Cells[1].Value = 뼤뼥[selectedDeviceIndex][devDataView.CurrentRow.Index];
                }
                int currentRowIndex = devDataView.CurrentRow.Index;
                if (뼤뼦.Equals(뼤뽕[currentRowIndex]))
                {
                    // lightColor is read back from the row-1 cell, which was set to text above.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = locDataView.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }
                // Columns 3 and 2 are read from the grid after rows 2 and 3 were updated, so the
                // array matches what the grid now shows.
                if (previouseCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][1] = text;
                    onCallSettings[selectedDeviceIndex][3] = locDataView.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = locDataView.Rows[2].Cells[1].Value.ToString();
                }
                else if (previouseCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][1] = text;
                    availableSettings[selectedDeviceIndex][3] = locDataView.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = locDataView.Rows[2].Cells[1].Value.ToString();
                }
                else if (previouseCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][1] = text;
                    awaySettings[selectedDeviceIndex][3] = locDataView.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][2] = locDataView.Rows[2].Cells[1].Value.ToString();
                }
                else if (previouseCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][1] = text;
                    busySettings[selectedDeviceIndex][3] = locDataView.Rows[3].Cells[1].Value.ToString();
                    busySettings[selectedDeviceIndex][2] = locDataView.Rows[2].Cells[1].Value.ToString();
                }
                else if (previouseCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][1] = text;
                    dndSettings[selectedDeviceIndex][3] = locDataView.Rows[3].Cells[1].Value.ToString();
                    dndSettings[selectedDeviceIndex][2] = locDataView.Rows[2].Cells[1].Value.ToString();
                }
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveSettingsToConfig();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other selection handlers, this one writes the exception message to
                // the console before returning.
                Console.WriteLine(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Handles a change in row 2, stored in column 2. It writes the choice to the grid, to 뼤뼥
        /// and to the per-state array, and may call SaveSettingsToConfig. It then sets flashSetting
        /// on the device for any devDataView row, but changes the flashing only when 뼤뼦 matches the
        /// current row's 뼤뽕 entry.
        /// </summary>
        private void Row2Combo_SelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                if (this.selectedDeviceIndex < 0)
                {
                    return;
                }
                string text = 뼤뻶.SelectedItem.ToString();
                previouseCell = devDataView.CurrentCell;
                locDataView.Rows[2].Cells[1].Value = text;
                // Row1Combo_SelectedIndexChanged reads this value back when row 1 moves away from
                // the 뻽뽃 text.
                뼤뼥[selectedDeviceIndex][devDataView.CurrentRow.Index] = text;
                if (previouseCell.RowIndex == 0)
                {
                    onCallSettings[selectedDeviceIndex][2] = text;
                }
                else if (previouseCell.RowIndex == 1)
                {
                    availableSettings[selectedDeviceIndex][2] = text;
                }
                else if (previouseCell.RowIndex == 2)
                {
                    awaySettings[selectedDeviceIndex][2] = text;
                }
                else if (previouseCell.RowIndex == 3)
                {
                    busySettings[selectedDeviceIndex][2] = text;
                }
                else if (previouseCell.RowIndex == 4)
                {
                    dndSettings[selectedDeviceIndex][2] = text;
                }
                // Here the save comes before the device update, whereas the row-0 and row-1
                // handlers save last.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveSettingsToConfig();
                }
                int currentRowIndex = devDataView.CurrentRow.Index;
                // text2 is read back from the cell written above, so it equals text.
                string text2 = locDataView.Rows[2].Cells[1].Value.ToString();
                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].flashSetting = text2;
                if (뼤뼦.Equals(뼤뽕[currentRowIndex]))
                {
                    byte byDeviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;
                    // There are three device groups. Types from HasExtendedOptions use
                    // StopLightFlash or StartLightFlash, types 1 and 2 use lightOff and Blink, and
                    // any other type gets no change beyond flashSetting.
                    if (HasExtendedOptions(byDeviceType))
                    {
                        // The 뻽뼏 text stops flashing and then refreshes the light. Any other text
                        // calls UpdateLight before StartLightFlash, unless 뼤뼦 equals eg.뻽뼱(),
                        // which is compared as returned and not localized.
                        if (text2.Equals(Localization.GetLocalizedString(eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopLightFlash();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        }
                        else if (!뼤뼦.Equals(eg.뻽뼱()))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StartLightFlash();
                            // Example: the 뻽뽍 text selects speed 2. A text that matches none of
                            // the three starts flashing without selecting a speed.
                            if (text2.Equals(Localization.GetLocalizedString(eg.뻽뽙())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(1);
                            }
                            else if (text2.Equals(Localization.GetLocalizedString(eg.뻽뽍())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(2);
                            }
                            else if (text2.Equals(Localization.GetLocalizedString(eg.뻽뼶())))
                            {
                                mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SelectLightFlashSpeed(3);
                            }
                        }
                    }
                    else if (byDeviceType == 1 || byDeviceType == 2)
                    {
                        // For types 1 and 2, the 뻽뼏 text turns the light off and refreshes it.
                        // Other texts clear lightOff and call Blink(false, eg.뻽뽇()), subject to
                        // the same eg.뻽뼱() check.
                        if (text2.Equals(Localization.GetLocalizedString(eg.뻽뼏())))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                        }
                        else if (!뼤뼦.Equals(eg.뻽뼱()))
                        {
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = false;
                            mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].Blink(false, eg.뻽뽇());
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions, for example an out-of-range index into aoLorrenexDevices or
                // aoDevInfo, end the handler silently. Steps already done, such as the stored
                // values, the save and flashSetting, stay in effect.
                return;
            }
        }
    }
}
