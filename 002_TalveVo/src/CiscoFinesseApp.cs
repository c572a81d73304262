/*
 * Copies the text of a changed option, mode or enable field into one fixed column of every entry
 * in the settings group picked by the grid's current row. Each handler first tests its own field
 * (뼍뼔 and the like): if it is set, the handler clears it and returns without writing anything.
 * Rows 0-2 and 4-6 map directly to groups 1-3 and 10-12, and row 3 uses
 * mainConfigureForm.subStateComboBox to choose one of groups 4-9. Before copying, the mode and
 * enable handlers align each mode field with its enable field. Option handlers write columns
 * 25-27, mode handlers 20-23 and enable handlers 16-19.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Handles a change of the first option field. It takes 뼽뻢.Text and writes it to column 25
        /// of every entry, from 0 to MainConfigureForm.MAX_NUM_RADIO_BUTTONS - 1, in the group
        /// chosen by the grid's current row. The text is not checked or converted, so an empty text
        /// is stored as it is. A row outside 0-6 writes nothing.
        /// </summary>
        private void OnOption1Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼔 is set, this call does nothing. The field is cleared before returning, so
            // only the one call that finds it set is skipped, and the next change is copied as
            // usual.
            if (뼍뼔)
            {
                뼍뼔 = false;
                return;
            }

            // The text is read once, before any branch, so every entry in the target group
            // receives the same string.
            String s = 뼽뻢.Text;
            // The grid's current cell decides the target, and only its row matters, not its
            // column. RowIndex is read without a null check, so the grid must have a current cell
            // when this runs.
            DataGridViewCell n = dataGridView1.CurrentCell;
            // Rows 0, 1 and 2 map in order to statusGroup1Settings, statusGroup2Settings and
            // statusGroup3Settings.
            if (n.RowIndex == 0)
            {
                // Every entry of the group gets the same value, so after this loop column 25 is
                // uniform across the whole group.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][25] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][25] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][25] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Row 3 is the only row with sub-groups. The sub-state index picks one of six
                // arrays, from 0 for statusGroup4Settings up to 5 for statusGroup9Settings. For
                // example, index 4 writes statusGroup8Settings[i][25]. The index is read when the
                // change happens, so changing the sub-state later does not move values already
                // written.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                // An index of -1, which a WinForms ComboBox reports when nothing is selected, or
                // any index above 5 matches no branch, so nothing is written.
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][25] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][25] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][25] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][25] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][25] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][25] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                // Rows 4, 5 and 6 ignore the sub-state and map to statusGroup10Settings,
                // statusGroup11Settings and statusGroup12Settings. Together with the six groups
                // behind row 3, the seven rows reach all twelve groups.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][25] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][25] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][25] = s;
            }
        }
        /// <summary>
        /// Same copy as OnOption1Changed, but for the second option drop-down and column 26. For
        /// example, grid row 3 with sub-state index 2 writes statusGroup6Settings[0][26] through statusGroup6Settings[SettingsCount -
        /// 1][26].
        /// </summary>
        private void OnOption2Changed(System.Object e, EventArgs f)
        {
            // Follows the same skip-once rule as the first option handler, using 뼍뻮 as this
            // handler's field.
            if (뼍뻮)
            {
                뼍뻮 = false;
                return;
            }

            // The value comes from 뼽뼪.Text. Like every handler here, it stores the displayed text
            // itself, not an index or a key.
            String s = 뼽뼪.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][26] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][26] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][26] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Only when the current row is 3 does the sub-state selection choose among
                // statusGroup4Settings through statusGroup9Settings. An index outside 0-5 leaves
                // all of them unchanged.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][26] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][26] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][26] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][26] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][26] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][26] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                // The lower rows use no sub-state, so a change on row 4 always writes
                // statusGroup10Settings, whatever subStateComboBox shows.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][26] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][26] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][26] = s;
            }
        }
        /// <summary>
        /// Handles the third option field. It copies 뼽뼼.Text into column 27, using the same row and
        /// sub-state mapping as the other option handlers. For example, row 5 writes
        /// statusGroup11Settings[i][27] for each i from 0 up to, but not including,
        /// MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        private void OnOption3Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼢 is set, the call is consumed without storing anything, and the field is
            // reset to false so that the following change goes through.
            if (뼍뼢)
            {
                뼍뼢 = false;
                return;
            }

            // The text is read before the row is examined, so it is the field's text at the moment
            // this call runs.
            String s = 뼽뼼.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][27] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][27] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][27] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Row 3 writes column 27 into whichever of the six sub-state groups is selected.
                // For example, index 0 writes statusGroup4Settings.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][27] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][27] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][27] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][27] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][27] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][27] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][27] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][27] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][27] = s;
            }
        }
        /// <summary>
        /// Handles the first mode field. It first sets the paired enable field 뼽뼘 from 뼽뽏, then
        /// copies 뼽뽏.Text into column 20 of the selected group. This handler writes column 20 only.
        /// Within this code, the enable column 16 is written only by OnEnable1Changed.
        /// </summary>
        private void OnMode1Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼁 is set, neither the enable field nor the settings are touched. The field is
            // cleared so that only this one call is skipped.
            if (뼍뼁)
            {
                뼍뼁 = false;
                return;
            }

            // Both checks are exact, case-sensitive string comparisons against localized text, so
            // the mode text must equal the localized default or alternate text exactly. Any other
            // value, including an empty one, gives Disabled. For example, a mode equal to the
            // localized alternate text sets 뼽뼘.Text to the localized Enabled.
            if (뼽뽏.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault()) || 뼽뽏.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeAlternate()))
                뼽뼘.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Enabled());
            else
                뼽뼘.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Disabled());

            // This method changes only the enable field, not 뼽뽏, so s is the mode text as it stood
            // when the call began.
            String s = 뼽뽏.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][20] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][20] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][20] = s;
            }
            else if (n.RowIndex == 3)
            {
                // For row 3, the mode is stored only in the sub-state group selected right now.
                // The other five sub-state groups keep their own column 20.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][20] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][20] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][20] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][20] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][20] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][20] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][20] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][20] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][20] = s;
            }
        }
        /// <summary>
        /// Handles the second mode field. It follows the same rule as the first: 뼽뼸 set to default
        /// or alternate makes 뼽뼖 Enabled, and anything else makes it Disabled. Then 뼽뼸.Text is
        /// written to column 21 of the selected group. The paired enable column is 17, which is
        /// written only by OnEnable2Changed.
        /// </summary>
        private void OnMode2Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼷 is set, the call is skipped and the field is reset, so the enable field is
            // not adjusted either.
            if (뼍뼷)
            {
                뼍뼷 = false;
                return;
            }

            // Enabled and Disabled are the only two texts this line assigns. A mode equal to the
            // localized none text, or to any unexpected text, therefore leads to Disabled.
            if (뼽뼸.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault()) || 뼽뼸.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeAlternate()))
                뼽뼖.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Enabled());
            else
                뼽뼖.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Disabled());

            String s = 뼽뼸.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][21] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][21] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][21] = s;
            }
            else if (n.RowIndex == 3)
            {
                // The sub-state selection is taken from mainConfigureForm at call time. For
                // example, index 3 writes statusGroup7Settings[i][21].
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][21] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][21] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][21] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][21] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][21] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][21] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][21] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][21] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][21] = s;
            }
        }
        /// <summary>
        /// Handles the third mode field. It sets 뼽뽔 to Enabled or Disabled from 뼽뼚, then copies
        /// 뼽뼚.Text into column 22 for every entry of the selected group. The paired enable column
        /// 18 is written only by OnEnable3Changed.
        /// </summary>
        private void OnMode3Changed(System.Object e, EventArgs f)
        {
            // When 뼍뽌 is set, the call returns early after clearing it.
            if (뼍뽌)
            {
                뼍뽌 = false;
                return;
            }

            // The localized strings are fetched again on every call, so the comparison always uses
            // the current localized text rather than a stored copy.
            if (뼽뼚.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault()) || 뼽뼚.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeAlternate()))
                뼽뽔.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Enabled());
            else
                뼽뽔.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Disabled());

            String s = 뼽뼚.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][22] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][22] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][22] = s;
            }
            else if (n.RowIndex == 3)
            {
                // An index outside 0-5 on row 3 leaves every group unchanged, even though the
                // enable field above has already been updated.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][22] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][22] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][22] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][22] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][22] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][22] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][22] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][22] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][22] = s;
            }
        }
        /// <summary>
        /// Handles the fourth mode field. It sets 뼽뼩 from 뼽뼉, then copies 뼽뼉.Text into column 23 of
        /// the selected group. The paired enable column 19 is written only by OnEnable4Changed.
        /// </summary>
        private void OnMode4Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼂 is set, one call is skipped and the field is cleared.
            if (뼍뼂)
            {
                뼍뼂 = false;
                return;
            }

            // The enable field is set even when the current row maps to no group, so the two
            // fields stay aligned whether or not anything is stored.
            if (뼽뼉.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault()) || 뼽뼉.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeAlternate()))
                뼽뼩.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Enabled());
            else
                뼽뼩.Text = Localization.GetLocalizedString(LocalizationKeys.Options.Disabled());

            String s = 뼽뼉.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][23] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][23] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][23] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Row 3 uses the sub-state index. For example, index 5 writes
                // statusGroup9Settings[i][23].
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][23] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][23] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][23] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][23] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][23] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][23] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][23] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][23] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][23] = s;
            }
        }
        /// <summary>
        /// Handles the first enable field. It aligns the mode field 뼽뽏 with 뼽뼘, then copies 뼽뼘.Text
        /// into column 16. Enabling fills in a mode only when the mode is none, so an existing
        /// default or alternate mode is kept. Any text other than the localized Enabled counts as
        /// off and forces the mode to none.
        /// </summary>
        private void OnEnable1Changed(System.Object e, EventArgs f)
        {
            // When 뼍뽊 is set, the mode field is not adjusted and nothing is stored. The field is
            // cleared so that only one call is skipped.
            if (뼍뽊)
            {
                뼍뽊 = false;
                return;
            }

            // For example: Enabled with the mode set to none changes the mode to default. Enabled
            // with the mode set to alternate leaves the mode unchanged. Disabled sets the mode to
            // none, whatever it was before.
            if (뼽뼘.Text == Localization.GetLocalizedString(LocalizationKeys.Options.Enabled()))
            {
                if (뼽뽏.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone()))
                    뼽뽏.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault());
            }
            else
                뼽뽏.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone());

            // Only the enable text is stored here. The mode value set above reaches column 20 only
            // through OnMode1Changed running past its own flag check.
            String s = 뼽뼘.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][16] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][16] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][16] = s;
            }
            else if (n.RowIndex == 3)
            {
                // For row 3, column 16 is written into the sub-state group selected right now. For
                // example, index 1 writes statusGroup5Settings.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][16] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][16] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][16] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][16] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][16] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][16] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][16] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][16] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][16] = s;
            }
        }
        /// <summary>
        /// Handles the second enable field. It keeps 뼽뼸 in line with 뼽뼖 using the same rules as the
        /// first enable handler, then writes 뼽뼖.Text to column 17 of the selected group.
        /// </summary>
        private void OnEnable2Changed(System.Object e, EventArgs f)
        {
            // When 뼍뻸 is set, the call is skipped and the field is reset to false.
            if (뼍뻸)
            {
                뼍뻸 = false;
                return;
            }

            // Only an exact match with the localized Enabled counts as on. Any other text,
            // including an empty one, takes the else branch and sets the mode to none.
            if (뼽뼖.Text == Localization.GetLocalizedString(LocalizationKeys.Options.Enabled()))
            {
                if (뼽뼸.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone()))
                    뼽뼸.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault());
            }
            else
                뼽뼸.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone());

            // The stored value is the enable text itself, so column 17 holds the localized
            // Enabled, the localized Disabled or whatever other text the field held.
            String s = 뼽뼖.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][17] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][17] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][17] = s;
            }
            else if (n.RowIndex == 3)
            {
                // As in every handler here, row 3 with no valid sub-state index stores nothing,
                // although the mode field has already been changed above.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][17] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][17] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][17] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][17] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][17] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][17] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][17] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][17] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][17] = s;
            }
        }
        /// <summary>
        /// Handles the third enable field. It aligns 뼽뼚 with 뼽뽔 and then copies 뼽뽔.Text into column
        /// 18 for every entry of the selected group.
        /// </summary>
        private void OnEnable3Changed(System.Object e, EventArgs f)
        {
            // When 뼍뼕 is set, this one call does nothing, apart from clearing the field.
            if (뼍뼕)
            {
                뼍뼕 = false;
                return;
            }

            // A mode that is already set is kept when the field is enabled. Only a mode of none is
            // replaced, and it becomes default, not alternate.
            if (뼽뽔.Text == Localization.GetLocalizedString(LocalizationKeys.Options.Enabled()))
            {
                if (뼽뼚.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone()))
                    뼽뼚.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault());
            }
            else
                뼽뼚.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone());

            // Column 18 receives the enable text. The mode field's own column 22 is written only
            // by OnMode3Changed.
            String s = 뼽뽔.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][18] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][18] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][18] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Row 3 writes into the group chosen by the sub-state. For example, index 2 writes
                // statusGroup6Settings[i][18].
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][18] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][18] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][18] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][18] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][18] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][18] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][18] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][18] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][18] = s;
            }
        }
        /// <summary>
        /// Handles the fourth enable field. It aligns 뼽뼉 with 뼽뼩, then copies 뼽뼩.Text into column
        /// 19 of the selected group.
        /// </summary>
        private void OnEnable4Changed(System.Object e, EventArgs f)
        {
            // When 뼍뽈 is set, one call is skipped and the field is reset, so the change after it
            // is stored.
            if (뼍뽈)
            {
                뼍뽈 = false;
                return;
            }

            // Enabled with the mode at none gives default. Any text other than the localized
            // Enabled forces the mode to none.
            if (뼽뼩.Text == Localization.GetLocalizedString(LocalizationKeys.Options.Enabled()))
            {
                if (뼽뼉.Text == Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone()))
                    뼽뼉.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeDefault());
            }
            else
                뼽뼉.Text = Localization.GetLocalizedString(LocalizationKeys.Options.ModeNone());

            // Only column 19 is written here. The mode column 23 changes only when OnMode4Changed
            // stores a value.
            String s = 뼽뼩.Text;
            DataGridViewCell n = dataGridView1.CurrentCell;
            if (n.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup1Settings[i][19] = s;
            }
            else if (n.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup2Settings[i][19] = s;
            }
            else if (n.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup3Settings[i][19] = s;
            }
            else if (n.RowIndex == 3)
            {
                // Row 3 chooses among statusGroup4Settings through statusGroup9Settings by the
                // sub-state index, and any other index writes nothing.
                int j = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (j == 0)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup4Settings[i][19] = s;
                }
                else if (j == 1)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup5Settings[i][19] = s;
                }
                else if (j == 2)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup6Settings[i][19] = s;
                }
                else if (j == 3)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup7Settings[i][19] = s;
                }
                else if (j == 4)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup8Settings[i][19] = s;
                }
                else if (j == 5)
                {
                    for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        statusGroup9Settings[i][19] = s;
                }
            }
            else if (n.RowIndex == 4)
            {
                // Rows 4-6 write groups 10-12 directly. A current row above 6 falls through every
                // branch, so nothing is stored.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup10Settings[i][19] = s;
            }
            else if (n.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup11Settings[i][19] = s;
            }
            else if (n.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    statusGroup12Settings[i][19] = s;
            }
        }
    }
}
