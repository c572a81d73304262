/*
 * Keeps a set of per-state settings tables in step with the editing controls of a configuration
 * form. Each check box and text change handler writes one column, 8 through 15, into one of the
 * twelve statusGroupNSettings tables. The current row of dataGridView1 picks the table, and row 3
 * is split further by mainConfigureForm.subStateComboBox into tables 4 to 9. The same value is
 * written for every index from 0 to MAX_NUM_RADIO_BUTTONS - 1. Each of those handlers first checks
 * its own bool flag, which swallows one event when set, and the four text handlers share the field
 * 뼽뻬 as their last parsed integer. The grid handlers upper-case row 0, column 1 for display and
 * for storage in column 7 of statusGroup12Settings, and paint cells without a focus rectangle.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Refills an emptied box when focus leaves it: null or empty Text is replaced with
        /// a.eg.뻶뼱(), and any other text is left alone. Assigning Text raises the box's TextChanged
        /// event when the value differs, so a handler listening there sees the refill as an
        /// ordinary edit and parses and stores it unless its skip flag is set.
        /// </summary>
        private void Setting12TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼽뽚.Text))
            {
                뼽뽚.Text = a.eg.뻶뼱();
            }
        }

        /// <summary>
        /// Same rule for 뼽뼌. Only null or empty text is replaced, so whitespace-only text such as "
        /// " stays as typed.
        /// </summary>
        private void Setting13TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼽뼌.Text))
            {
                뼽뼌.Text = a.eg.뻶뼱();
            }
        }

        /// <summary>
        /// Same rule for 뼽뼒. Clearing the box writes nothing to the tables, because the TextChanged
        /// path returns early on empty text, so the tables keep the previous number until this
        /// refill or new input arrives.
        /// </summary>
        private void Setting14TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼽뼒.Text))
            {
                뼽뼒.Text = a.eg.뻶뼱();
            }
        }

        /// <summary>
        /// Same rule for 뼽뼈, the box whose number Setting15TextBox_TextChanged stores in column 15.
        /// </summary>
        private void Setting15TextBox_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(뼽뼈.Text))
            {
                뼽뼈.Text = a.eg.뻶뼱();
            }
        }

        /// <summary>
        /// Copies the checkbox state, as "True" or "False", into column 8 of the agent state
        /// selected in dataGridView1, for every device from 0 to MainConfigureForm.MAX_NUM_RADIO_BUTTONS - 1. Each device's array
        /// must therefore reach index 8.
        /// </summary>
        private void Option8CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A true 뼍뽑 swallows exactly one CheckedChanged: the flag is cleared and nothing is
            // written, so the following change is handled normally. Raising the flag before
            // changing 뼽뽗 from code keeps that one change out of the tables.
            if (뼍뽑)
            {
                뼍뽑 = false;
                return;
            }
            // Rows 0 to 6 of dataGridView1 each map to their own settings table. Any other row index writes
            // nothing.
            var cell = dataGridView1.CurrentCell;
            // cell comes from dataGridView1.CurrentCell with no null check, so the grid must have
            // a current cell whenever the box changes.
            if (cell.RowIndex == 0)
            {
                // Every inner array of statusGroup1Settings up to MAX_NUM_RADIO_BUTTONS - 1 gets
                // the same value, so entries that differed per index before this change are
                // overwritten together.
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                // The combo box index picks one of six tables, 0 to 5 mapping to
                // statusGroup4Settings through statusGroup9Settings. For example, row 3 with index
                // 2 writes statusGroup6Settings. An index outside 0 to 5 matches no branch and
                // writes nothing. SelectedIndex is read when the box changes, so the table depends
                // on the combo box as it stands then.
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (selectedIndex == 0)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup4Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                } else if (selectedIndex == 1)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup5Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                } else if (selectedIndex == 2)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup6Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                } else if (selectedIndex == 3)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup7Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                } else if (selectedIndex == 4)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup8Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                } else if (selectedIndex == 5)
                {
                    // configuredDeviceIndex must be a valid index into statusGroup9Settings. This
                    // write runs before the loop and is unguarded, so an out-of-range value throws
                    // IndexOutOfRangeException before any loop entry is written.
                    statusGroup9Settings[configuredDeviceIndex][8] = 뼽뽗.Checked.ToString();
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup9Settings[i][8] = 뼽뽗.Checked.ToString();
                    }
                }
            } else if (cell.RowIndex == 4)
            {
                // Rows 4, 5 and 6 go back to a one-to-one mapping shifted by six. Row 4 writes
                // statusGroup10Settings, row 5 statusGroup11Settings and row 6
                // statusGroup12Settings, because tables 4 to 9 all belong to row 3.
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][8] = 뼽뽗.Checked.ToString();
                }
            }
        }

        /// <summary>
        /// Same routing as Option8CheckBox_CheckedChanged, but it writes 뼽뽁's state to column 9 and
        /// is guarded by 뼍뻨. Sub-state index 5 is written only through the loop here, with no
        /// separate configuredDeviceIndex write.
        /// </summary>
        private void Option9CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (뼍뻨)
            {
                뼍뻨 = false;
                return;
            }
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                // The table chosen for row 3 follows the combo box at the moment of the change.
                // Switching the sub-state afterwards does not move values already written to
                // another table.
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (selectedIndex == 0)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup4Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                } else if (selectedIndex == 1)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup5Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                } else if (selectedIndex == 2)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup6Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                } else if (selectedIndex == 3)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup7Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                } else if (selectedIndex == 4)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup8Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                } else if (selectedIndex == 5)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup9Settings[i][9] = 뼽뽁.Checked.ToString();
                    }
                }
            } else if (cell.RowIndex == 4)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][9] = 뼽뽁.Checked.ToString();
                }
            }
        }

        /// <summary>
        /// Column 10 counterpart, reading 뼽뻻 and guarded by 뼍뻫. Row and sub-state routing match the
        /// other check box handlers.
        /// </summary>
        private void Option10CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (뼍뻫)
            {
                뼍뻫 = false;
                return;
            }
            // No try/catch surrounds the routing. A table with fewer than MAX_NUM_RADIO_BUTTONS
            // inner arrays, or an inner array with fewer than 11 entries, throws out of this event
            // handler.
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (selectedIndex == 0)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup4Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                } else if (selectedIndex == 1)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup5Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                } else if (selectedIndex == 2)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup6Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                } else if (selectedIndex == 3)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup7Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                } else if (selectedIndex == 4)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup8Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                } else if (selectedIndex == 5)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup9Settings[i][10] = 뼽뻻.Checked.ToString();
                    }
                }
            } else if (cell.RowIndex == 4)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][10] = 뼽뻻.Checked.ToString();
                }
            }
        }

        /// <summary>
        /// Column 11 counterpart for 뼽뼨, guarded by 뼍뻣. Every inner array in the routed table must
        /// hold at least 12 entries, because index 11 is written without a length check.
        /// </summary>
        private void Option11CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (뼍뻣)
            {
                뼍뻣 = false;
                return;
            }
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                if (selectedIndex == 0)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup4Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                } else if (selectedIndex == 1)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup5Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                } else if (selectedIndex == 2)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup6Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                } else if (selectedIndex == 3)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup7Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                } else if (selectedIndex == 4)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup8Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                } else if (selectedIndex == 5)
                {
                    for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        statusGroup9Settings[i][11] = 뼽뼨.Checked.ToString();
                    }
                }
            } else if (cell.RowIndex == 4)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Row 6 is the last routed row. statusGroup12Settings also receives column 7
                    // from Grid_CellValueChanged, so this one table is written from two different
                    // controls.
                    statusGroup12Settings[i][11] = 뼽뼨.Checked.ToString();
                }
            }
        }

        /// <summary>
        /// Parses 뼽뽚 as an int and rejects negatives and unparsable text. On success it writes the
        /// number's string form to column 12 of the routed table. The parsed value sits in the
        /// shared field 뼽뻬, which the other three setting text handlers overwrite too, so 뼽뻬 holds
        /// whichever box parsed last.
        /// </summary>
        private void Setting12TextBox_TextChanged(object sender, EventArgs e)
        {
            // The skip check runs before any parsing. Text set while 뼍뼼 is up is therefore neither
            // validated nor stored, and the flag is cleared for the next event.
            if (뼍뻼)
            {
                뼍뻼 = false;
                return;
            }
            // Empty text returns with no warning and no write. Clearing the box mid-edit leaves
            // the tables at the last accepted number.
            if (string.IsNullOrEmpty(뼽뽚.Text))
            {
                return;
            }
            try
            {
                // int.Parse accepts surrounding whitespace and a leading sign. " 12 " parses to
                // 12, and "-0" parses to 0, which passes the negative check. "1.5" or "abc" raises
                // FormatException, and "3000000000" exceeds Int32 and raises OverflowException;
                // both land in the catch below.
                뼽뻬 = int.Parse(뼽뽚.Text);
                // A negative such as "-5" parses without error, so it needs this separate range
                // check to be rejected.
                if (뼽뻬 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // When the new text differs, assigning it raises the box's TextChanged event
                    // again. A handler on the box therefore runs with the reset text before 뼽뻬 is
                    // set to 0 on the next line.
                    뼽뽚.Text = a.eg.뼾();
                    // The return skips the routing below, so the rejected text itself never
                    // reaches any table.
                    뼽뻬 = 0;
                    return;
                }
            }
            catch (Exception)
            {
                // Catching Exception covers both FormatException and OverflowException. The
                // failure gets the same warning, reset and zeroing as a negative number.
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                뼽뽚.Text = a.eg.뼾();
                뼽뻬 = 0;
                return;
            }
            // Only text that parsed to a non-negative int gets this far. The stored string is
            // 뼽뻬.ToString(), not the raw text, so "007" is kept as "7" and " 12 " as "12".
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][12] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][12] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][12] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                // The switch uses the same mapping as the if-chains in the check box handlers. The
                // default case catches SelectedIndex -1, which a ComboBox reports when nothing is
                // selected, and any index above 5, and leaves every table unchanged.
                switch (selectedIndex)
                {
                    case 0:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup4Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    case 1:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup5Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    case 2:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup6Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    case 3:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup7Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    case 4:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup8Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    case 5:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup9Settings[i][12] = 뼽뻬.ToString();
                        }
                        break;
                    default:
                        break;
                }
            } else if (cell.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][12] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][12] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][12] = 뼽뻬.ToString();
                }
            }
        }

        /// <summary>
        /// Column 13 twin of Setting12TextBox_TextChanged for 뼽뼌, guarded by 뼍뼝. It writes the
        /// shared 뼽뻬, so after a rejected entry here 뼽뻬 is 0 no matter which box set it before.
        /// </summary>
        private void Setting13TextBox_TextChanged(object sender, EventArgs e)
        {
            if (뼍뼝)
            {
                뼍뼝 = false;
                return;
            }
            // Whitespace-only text passes this check. "  " goes on to int.Parse, fails with
            // FormatException and gets the warning and a reset.
            if (string.IsNullOrEmpty(뼽뼌.Text))
            {
                return;
            }
            try
            {
                // 뼽뻬 takes the parsed value before the range check. A negative number sits there
                // until the rejection branch sets it to 0.
                뼽뻬 = int.Parse(뼽뼌.Text);
                if (뼽뻬 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    뼽뼌.Text = a.eg.뼾();
                    뼽뻬 = 0;
                    return;
                }
            } catch (Exception)
            {
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                뼽뼌.Text = a.eg.뼾();
                뼽뻬 = 0;
                return;
            }
            // For example, text "42" stores "42" at index 13 of each inner array up to
            // MAX_NUM_RADIO_BUTTONS - 1, so those arrays need at least 14 entries.
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][13] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][13] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][13] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup4Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    case 1:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup5Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    case 2:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup6Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    case 3:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup7Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    case 4:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup8Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    case 5:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup9Settings[i][13] = 뼽뻬.ToString();
                        }
                        break;
                    default:
                        break;
                }
            } else if (cell.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][13] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][13] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][13] = 뼽뻬.ToString();
                }
            }
        }

        /// <summary>
        /// Column 14 twin for 뼽뼒, guarded by 뼍뻭. Validation and routing match the other setting
        /// text handlers.
        /// </summary>
        private void Setting14TextBox_TextChanged(object sender, EventArgs e)
        {
            if (뼍뻭)
            {
                뼍뻭 = false;
                return;
            }
            if (string.IsNullOrEmpty(뼽뼒.Text))
            {
                return;
            }
            try
            {
                뼽뻬 = int.Parse(뼽뼒.Text);
                // Zero is accepted. Only values below 0 trigger the warning.
                if (뼽뻬 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    뼽뼒.Text = a.eg.뼾();
                    뼽뻬 = 0;
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                뼽뼒.Text = a.eg.뼾();
                뼽뻬 = 0;
                return;
            }
            // The current cell is read only after a successful parse. Rejected text never touches
            // dataGridView1, even when no cell is current.
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][14] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][14] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][14] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup4Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    case 1:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup5Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    case 2:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup6Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    case 3:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup7Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    case 4:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup8Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    case 5:
                        for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup9Settings[i][14] = 뼽뻬.ToString();
                        }
                        break;
                    default:
                        break;
                }
            } else if (cell.RowIndex == 4)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][14] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][14] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][14] = 뼽뻬.ToString();
                }
            }
        }

        /// <summary>
        /// Column 15 twin for 뼽뼈, guarded by 뼍뽟. Inner arrays in the routed table need at least 16
        /// entries.
        /// </summary>
        private void Setting15TextBox_TextChanged(object sender, EventArgs e)
        {
            // Each of the four text handlers has its own flag. Suppressing one box's event does
            // not affect the others.
            if (뼍뽟)
            {
                뼍뽟 = false;
                return;
            }
            if (string.IsNullOrEmpty(뼽뼈.Text))
            {
                return;
            }
            try
            {
                뼽뻬 = int.Parse(뼽뼈.Text);
                if (뼽뻬 < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // Every rejected entry across the four boxes is reset from a.eg.뼾(). An
                    // emptied box is refilled on Leave from a different call, a.eg.뻶뼱().
                    뼽뼈.Text = a.eg.뼾();
                    뼽뻬 = 0;
                    return;
                }
            } catch (Exception)
            {
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString(a.eg.뽓()), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                뼽뼈.Text = a.eg.뼾();
                뼽뻬 = 0;
                return;
            }
            // With row 2 current and text "30", statusGroup3Settings[i][15] becomes "30" for each
            // i. With row 3 and sub-state 4, statusGroup8Settings receives it instead.
            var cell = dataGridView1.CurrentCell;
            if (cell.RowIndex == 0)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup1Settings[i][15] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 1)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup2Settings[i][15] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 2)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup3Settings[i][15] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 3)
            {
                var selectedIndex = mainConfigureForm.subStateComboBox.SelectedIndex;
                switch (selectedIndex)
                {
                    case 0:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup4Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    case 1:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup5Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    case 2:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup6Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    case 3:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup7Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    case 4:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup8Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    case 5:
                        for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                        {
                            statusGroup9Settings[i][15] = 뼽뻬.ToString();
                        }
                        break;
                    default:
                        break;
                }
            } else if (cell.RowIndex == 4)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup10Settings[i][15] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 5)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup11Settings[i][15] = 뼽뻬.ToString();
                }
            } else if (cell.RowIndex == 6)
            {
                for (var i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][15] = 뼽뻬.ToString();
                }
            }
        }

        /// <summary>
        /// Changes only how the cell is shown. Row 0, column 1 is displayed upper-cased, while the
        /// underlying value keeps its case. Setting FormattingApplied tells the grid the value
        /// needs no further formatting. ToUpper() follows the current culture's casing rules, and
        /// any exception during formatting is swallowed.
        /// </summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Every other cell keeps default formatting, and a null value in this cell is left
                // untouched.
                if (e.ColumnIndex == 1 && e.RowIndex == 0)
                {
                    if (e.Value != null)
                    {
                        e.Value = e.Value.ToString().ToUpper();
                        e.FormattingApplied = true;
                    }
                }
            } catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires for a change to any cell, but always reads row 0, column 1. That value is stored
        /// upper-cased in column 7 of statusGroup12Settings for every device, which makes the stored value match what
        /// Grid_CellFormatting shows. Until a value has been read, value holds a.eg.뼾().
        /// </summary>
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            String value = a.eg.뼾();
            try
            {
                // Reads the stored Value, not the formatted display, and upper-cases it itself. A
                // null Value throws NullReferenceException on ToString(), and a grid with no rows
                // throws on Rows[0]. The empty catch swallows both and leaves column 7 unchanged.
                value = dataGridView_cisco.Rows[0].Cells[1].Value.ToString().ToUpper();
                // This write ignores dataGridView1's current row and the sub-state combo box, and
                // always targets statusGroup12Settings.
                for(int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    statusGroup12Settings[i][7] = value;
                }
            }
            catch { }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// With a DataError handler attached, the grid no longer shows its default error dialog for
        /// failed conversions or commits. This empty handler lets such errors pass silently.
        /// </summary>
        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// These flags are DataGridViewPaintParts.All without Focus, so every part of the cell is
        /// drawn except the focus rectangle. Handled = true stops the grid from painting the cell
        /// again with its defaults.
        /// </summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }

        /// <summary>
        /// Same as Grid_CellPainting. Any grid wired to either handler draws its cells without the
        /// focus rectangle.
        /// </summary>
        private void SecondGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
            e.Handled = true;
        }
    }
}
