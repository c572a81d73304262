using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        private void LightModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any exception, including a null selected item or null cell value, is swallowed. A
            // failure partway through leaves earlier writes in place and nothing is reported to
            // the user.
            try
            {
                // A negative device index means no device is selected, so nothing is stored or
                // applied.
                if (뻶뻾 >= 0)
                {
                    string text = 뻶뻽.SelectedItem.ToString();
                    뻶뼆 = 뻶뽓.CurrentCell;
                    뻶뻶.Rows[6].Cells[1].Value = text;
                    // One behaviour forces fixed values into grid rows 4 and 5 before they are
                    // copied into the stored arrays, so the saved entry always carries those
                    // values for this choice.
                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                    {
                        뻶뻶.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                        뻶뻶.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                    }
                    if (뻶뼆.RowIndex == 0)
                    {
                        // The grid row of the current cell selects which status array is written,
                        // with rows 0 to 10 mapping each to its own array. A row index above 10
                        // updates the grid but stores nothing.
                        뻶뼽[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼽[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼽[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 1)
                    {
                        뻶뼍[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼍[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼍[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 2)
                    {
                        뻶뽘[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뽘[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뽘[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 3)
                    {
                        뻶뼙[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼙[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼙[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 4)
                    {
                        뻶뼥[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼥[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼥[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 5)
                    {
                        뻶뼤[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼤[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼤[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 6)
                    {
                        뻶뽐[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뽐[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뽐[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 7)
                    {
                        뻶뼓[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼓[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼓[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 8)
                    {
                        뻶뼳[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뼳[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뼳[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 9)
                    {
                        뻶뻰[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뻰[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뻰[뻶뻾][6] = text;
                    }
                    else if (뻶뼆.RowIndex == 10)
                    {
                        뻶뻵[뻶뻾][4] = 뻶뻶.Rows[4].Cells[1].Value.ToString();
                        뻶뻵[뻶뻾][5] = 뻶뻶.Rows[5].Cells[1].Value.ToString();
                        뻶뻵[뻶뻾][6] = text;
                    }
                    int rowIndex = 뻶뽓.CurrentRow.Index;
                    // Only when the edited row's status matches the current status does the light
                    // change immediately; other rows just update the stored arrays.
                    if (뻶뽁.Equals(뻶뼦[rowIndex]))
                    {
                        if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻳())))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻶뻾].뽐();
                        }
                        else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽜())))
                        {
                            mainConfigureForm.aoLorrenexDevices[뻶뻾].뼤();
                        }
                        else if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뻺())))
                        {
                            // The same fixed values are written again here, and the device calls
                            // follow in this order before the status is reapplied.
                            뻶뻶.Rows[4].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뽠());
                            뻶뻶.Rows[5].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻯());
                            mainConfigureForm.aoLorrenexDevices[뻶뻾].뽐();
                            mainConfigureForm.aoLorrenexDevices[뻶뻾].뼥();
                            mainConfigureForm.aoLorrenexDevices[뻶뻾].뼳();
                        }
                        // The current status is passed back to the device after any behaviour
                        // call, so the light reflects the new setting right away.
                        mainConfigureForm.aoLorrenexDevices[뻶뻾].뻵(뻶뽁);
                    }
                    // Settings are saved only when the main form's flag is set. Otherwise the
                    // change lives only in memory.
                    if (mainConfigureForm.뼓뼗)
                    {
                        뻾();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
