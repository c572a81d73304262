using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// Rebuilds the connection panel for the platform chosen in the list: every control is
        /// first reset to a common layout, then the matching branch shows only what that platform
        /// needs. Unmatched names keep the reset layout with no row values or texts changed.
        /// </summary>
        void ProtocolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list has no selection, such as while items are cleared
            // or refilled, and SelectedItem would then be null.
            if (뽐뻱.SelectedIndex < 0)
            {
                return;
            }

            // Branches compare against the untranslated name, so the shown list text is mapped
            // back before any comparison; this keeps the matching the same under every UI
            // language.
            string NewProtocolSetting = Localization.GetEnUsStringFromLocalizedString(뽐뻱.SelectedItem.ToString());

            // Setting RowCount to 13 makes sure rows 0 to 12 exist before they are indexed below;
            // a smaller grid would throw ArgumentOutOfRangeException.
            뽐뼁.RowCount = 13;
            뽐뼁.Enabled = true;
            // A height of 25 fits one visible row. Branches that show more rows raise it by 24 for
            // each extra row: 49 for two, 73 for three, 121 for five.
            뽐뼁.Height = 25;
            뽐뼁.Visible = true;
            // Only row 0 starts visible, so each branch turns on just the rows it fills, and rows
            // shown for an earlier choice are hidden again.
            뽐뼁.Rows[0].Visible = true;
            뽐뼁.Rows[1].Visible = false;
            뽐뼁.Rows[2].Visible = false;
            뽐뼁.Rows[3].Visible = false;
            뽐뼁.Rows[4].Visible = false;
            뽐뼁.Rows[5].Visible = false;
            뽐뼁.Rows[6].Visible = false;
            뽐뼁.Rows[7].Visible = false;
            뽐뼁.Rows[8].Visible = false;
            뽐뼁.Rows[9].Visible = false;
            뽐뼁.Rows[10].Visible = false;
            뽐뼁.Rows[11].Visible = false;
            뽐뼁.Rows[12].Visible = false;

            // The two extra controls are moved down to 750 and 800 and hidden; only the branches
            // that use them move them back and show them.
            뽐뼯.Location = new Point(뽐뼯.Location.X, 750);
            뽐뼯.Visible = false;
            뽐뼄.Location = new Point(뽐뼄.Location.X, 800);
            뽐뼄.Visible = false;

            // The save, test and disconnect buttons start hidden and are shown only by the
            // branches that support a live connection.
            뽐뽟.Visible = true;
            뽐뼂.Visible = false;
            뽐뼇.Visible = false;
            뽐뼃.Visible = false;

            뽐뽌.Text = a.eg.뼾();

            // Description height of 68 is the default. One branch shrinks it to 40 to make room
            // for the extra control it shows at y 76; the default puts that control at y 104.
            뽐뼔.Height = 68;

            뽐뻷.Visible = false;
            뽐뻷.Location = new Point(12, 104);

            // Each branch sets the enabled-state cell in grid row 0 from that platform's stored
            // setting, then fills the title and description texts.
            if (NewProtocolSetting == a.eg.뼳뼹())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼟);
                뽐뼁.Rows[0].Cells[1].Value = 뽐뼞;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼍뼖());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼃());
            }
            else if (NewProtocolSetting == a.eg.뼳뼰())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻦);
                뽐뼁.Rows[0].Cells[1].Value = 뽐뼬;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼰());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼯());
            }
            else if (NewProtocolSetting == a.eg.뼳뼧())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻤);

                // Both buttons sit side by side at y 336, 98 pixels apart. The same two positions
                // are repeated in every branch that has a connection.
                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                // This platform uses rows 1, 3 and 4 instead of row 0, which gives three visible
                // rows and a height of 73. Row 2 is still filled but stays hidden.
                뽐뼁.Rows[0].Visible = false;
                뽐뼁.Rows[1].Visible = true;
                뽐뼁.Rows[3].Visible = true;
                뽐뼁.Rows[4].Visible = true;
                뽐뼁.Height = 73;
                뽐뼁.Rows[1].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뽈());
                뽐뼁.Rows[2].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼁());
                뽐뼁.Rows[3].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뼱());
                뽐뼁.Rows[4].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뻲());

                뽐뼁.Rows[1].Cells[1].Value = 뽐뼆;
                뽐뼁.Rows[2].Cells[1].Value = a.eg.뼾();
                뽐뼁.Rows[3].Cells[1].Value = 뽐뻶;
                뽐뼁.Rows[4].Cells[1].Value = 뽐뻾;

                // The buttons can be used only while this platform's setting matches the enabled
                // value. Connect is offered while disconnected and disconnect while connected, so
                // only one of the pair is active at a time.
                if (뼤뻤.Equals(a.eg.뼯()))
                {
                    if (bConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                    }
                }
                else
                {
                    // When the platform is not enabled, the grid is locked as well, so its details
                    // cannot be edited.
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼁.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼧());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뽉());
                뽐뻻.뼳뽗.뼋();
            }
            else if (NewProtocolSetting == a.eg.뼳뻪())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻪);
                // No connection details apply here, so the whole grid is hidden rather than just
                // emptied.
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽝());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼄());
            }
            else if (NewProtocolSetting == a.eg.뼋())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼛);
                뽐뼁.Rows[0].Cells[1].Value = 뽐뽒;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼎());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼾());
            }
            else if (NewProtocolSetting == a.eg.뼳뼮())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼣);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻽());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼆());
            }
            else if (NewProtocolSetting == a.eg.뼳뼝())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼗);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽓());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻶());
            }
            else if (NewProtocolSetting == a.eg.뼳뻭())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼊);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻾());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻧());
            }
            else if (NewProtocolSetting == a.eg.뻧뽒())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뽆);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻡());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼽());
            }
            else if (NewProtocolSetting == a.eg.뻾뻭())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼧);
                뽐뼁.Visible = false;

                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                // Unlike the branch above, the third button follows the connect button here: it is
                // enabled only while the platform is enabled and not connected.
                if (뼤뼧.Equals(a.eg.뼯()))
                {
                    if (bRngConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                        뽐뼃.Enabled = false;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                        뽐뼃.Enabled = true;
                    }
                }
                else
                {
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼃.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻾뻭());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼍());
            }
            else if (NewProtocolSetting == a.eg.뼳뽑())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뽎);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽘());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼙());
            }
            else if (NewProtocolSetting == a.eg.뼀())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻬);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뼥());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼤());
            }
            else if (NewProtocolSetting == a.eg.뼳뻫())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼹);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽐());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼓());
            }
            else if (NewProtocolSetting == a.eg.뼳뻣())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뽑);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뼳());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻰());
            }
            else if (NewProtocolSetting == a.eg.뼳뻼())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼮);
                뽐뼁.Rows[0].Cells[1].Value = 뽐뼀;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻵());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻿());
            }
            else if (NewProtocolSetting == a.eg.뽘뻣())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼰);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뽘뻣());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼜());
            }
            else if (NewProtocolSetting == a.eg.뼳뽟())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻨);
                뽐뼁.Visible = false;

                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                if (뼤뻨.Equals(a.eg.뼯()))
                {
                    if (bSlackConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                        뽐뼃.Enabled = false;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                        뽐뼃.Enabled = true;
                    }
                }
                else
                {
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼃.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽟());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼋());
            }
            else if (NewProtocolSetting == a.eg.뼳뽊())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻫);
                뽐뼁.Visible = false;

                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                if (뼤뻫.Equals(a.eg.뼯()))
                {
                    if (bTeamsServerConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                        뽐뼃.Enabled = false;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                        뽐뼃.Enabled = true;
                    }
                }
                else
                {
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼃.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽊());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽄());
            }
            else if (NewProtocolSetting == a.eg.뼳뻨())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻴);
                뽐뼁.Visible = false;

                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                if (뼤뻴.Equals(a.eg.뼯()))
                {
                    if (bPureConnectConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                        뽐뼃.Enabled = false;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                        뽐뼃.Enabled = true;
                    }
                }
                else
                {
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼃.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뻨());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼞());
            }
            else if (NewProtocolSetting == a.eg.뻿())
            {
                // Only this branch uses the shorter description and shows the extra control
                // beneath it. Both are put back to 68 and y 104 by the reset on the next
                // selection.
                뽐뼔.Height = 40;
                뽐뻷.Location = new Point(12, 76);
                뽐뻷.Visible = true;
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻣);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻿());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼬());
            }
            else if (NewProtocolSetting == a.eg.뼞())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻼);
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼞());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽒());
                // Five rows (5 to 9) replace row 0, so the height is 121, which is 25 plus 4 extra
                // rows at 24 each.
                뽐뼁.Rows[0].Visible = false;
                뽐뼁.Rows[5].Visible = true;
                뽐뼁.Rows[6].Visible = true;
                뽐뼁.Rows[7].Visible = true;
                뽐뼁.Rows[8].Visible = true;
                뽐뼁.Rows[9].Visible = true;
                뽐뼁.Height = 121;

                뽐뼁.Rows[5].Cells[1].Value = 뽐뻡;
                뽐뼁.Rows[6].Cells[1].Value = 뽐뼽;
                뽐뼁.Rows[7].Cells[1].Value = 뽐뼍;
                뽐뼁.Rows[8].Cells[1].Value = 뽐뼙;
                뽐뼁.Rows[9].Cells[1].Value = 뽐뼥;

                // Details stay visible but read-only when this platform is not enabled.
                if (!뼤뻼.Equals(a.eg.뼯()))
                {
                    뽐뼁.Enabled = false;
                }
            }
            else if (NewProtocolSetting == a.eg.뼜())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뼝);
                뽐뼁.Visible = false;
                // The control parked at y 750 is brought up to y 24 only for this platform.
                뽐뼯.Location = new Point(뽐뼯.Location.X, 24);
                뽐뼯.Visible = true;

                뽐뼂.Location = new Point(348, 336);
                뽐뼇.Location = new Point(446, 336);
                뽐뼂.Visible = true;
                뽐뼇.Visible = true;
                뽐뼃.Visible = true;

                if (뼤뼝.Equals(a.eg.뼯()))
                {
                    if (bGenConnectedNow)
                    {
                        뽐뼂.Enabled = false;
                        뽐뼇.Enabled = true;
                        뽐뼃.Enabled = false;
                    }
                    else
                    {
                        뽐뼂.Enabled = true;
                        뽐뼇.Enabled = false;
                        뽐뼃.Enabled = true;
                    }
                }
                else
                {
                    뽐뼂.Enabled = false;
                    뽐뼇.Enabled = false;
                    뽐뼃.Enabled = false;
                    // This branch also locks the grid while disabled, even though the grid is
                    // already hidden above.
                    뽐뼁.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼜());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼀());
            }
            else if (NewProtocolSetting == a.eg.뽒())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻭);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뽒());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼭());
            }
            else if (NewProtocolSetting == a.eg.뽄())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뽊);
                뽐뼁.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽕());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽂());
            }
            else if (NewProtocolSetting == a.eg.뼬())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뽟);

                뽐뼁.Rows[0].Visible = false;
                뽐뼁.Rows[10].Visible = true;
                뽐뼁.Height = 25;
                뽐뼁.Rows[10].Cells[1].Value = 뽐뽋;
                // X is offset by 5 from its current value each time this branch runs, so repeated
                // selections move the control further right, because the reset keeps the current
                // X.
                뽐뼄.Location = new Point(뽐뼄.Location.X + 5, 227);
                뽐뼄.Visible = true;

                if (!뼤뽟.Equals(a.eg.뼯()))
                {
                    뽐뼁.Enabled = false;
                }
            }
            else if (NewProtocolSetting == a.eg.뼭())
            {
                뽐뼕.Rows[0].Cells[1].Value = Localization.GetLocalizedString(뼤뻸);
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼭());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼦());

                // Rows 11 and 12 replace row 0, which gives two rows and a height of 49.
                뽐뼁.Rows[0].Visible = false;
                뽐뼁.Rows[11].Visible = true;
                뽐뼁.Rows[12].Visible = true;
                뽐뼁.Height = 49;

                뽐뼁.Rows[11].Cells[1].Value = 뽐뻰;
                뽐뼁.Rows[12].Cells[1].Value = 뽐뻵;

                if (!뼤뻸.Equals(a.eg.뼯()))
                {
                    뽐뼁.Enabled = false;
                }
            }

            // The shared refresh runs only after a branch has set the layout, so it sees the final
            // state.
            뻡();
            // Set after the panel has been rebuilt for a valid selection. An early return for no
            // selection leaves it unchanged.
            뽐뼘 = true;
        }
    }
}
