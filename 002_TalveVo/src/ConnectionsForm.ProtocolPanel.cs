/*
 * Rebuilds the right-hand settings area of the connections form each time the selection in
 * connectionsCheckedListBox changes. The handler turns the selected item's localized text back
 * into an en-US key. It then resets a baseline layout: a thirteen-row emsConfigGrid showing only
 * row 0, two controls parked off-screen and hidden, and the OK, Cancel and Apply buttons hidden.
 * An if/else chain compares the key against values from a.eg, and the first match applies that
 * protocol's rows, heights, labels and stored field values. Protocols that can be connected show
 * the buttons and enable them from the stored selection field and a per-protocol connected flag,
 * both kept elsewhere in this partial class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// Runs on every selection change, so each run must fully undo the layout left by the
        /// previous protocol; the reset block before the chain does that for the controls the
        /// branches change.
        /// </summary>
        void ProtocolList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and SelectedItem would then be null.
            // Returning early leaves the current layout untouched and skips setting 뽐뼘.
            if (connectionsCheckedListBox.SelectedIndex < 0)
            {
                return;
            }

            // The list shows localized text, but the branches compare against en-US keys.
            // Converting back first lets the same comparisons work whatever UI language is active.
            string NewProtocolSetting = Localization.GetEnUsStringFromLocalizedString(connectionsCheckedListBox.SelectedItem.ToString());

            // Forces rows 0 to 12 to exist before any Rows[n] access below. The highest index used
            // is 12, so a lower RowCount would make those accesses throw
            // ArgumentOutOfRangeException.
            emsConfigGrid.RowCount = 13;
            // Some branches disable the grid. Re-enabling it here stops that disabled state from
            // carrying over into a protocol that never touches Enabled.
            emsConfigGrid.Enabled = true;
            // The default height fits one row. Branches that show more rows use roughly 24 pixels
            // per row plus 1: one row is 25, two rows (11, 12) are 49, three rows (1, 3, 4) are
            // 73, and five rows (5 to 9) are 121.
            emsConfigGrid.Height = 25;
            emsConfigGrid.Visible = true;
            // Row 0 is the single row the version-style branches fill. All other rows start
            // hidden, and each branch turns on only the rows it needs.
            emsConfigGrid.Rows[0].Visible = true;
            emsConfigGrid.Rows[1].Visible = false;
            emsConfigGrid.Rows[2].Visible = false;
            emsConfigGrid.Rows[3].Visible = false;
            emsConfigGrid.Rows[4].Visible = false;
            emsConfigGrid.Rows[5].Visible = false;
            emsConfigGrid.Rows[6].Visible = false;
            emsConfigGrid.Rows[7].Visible = false;
            emsConfigGrid.Rows[8].Visible = false;
            emsConfigGrid.Rows[9].Visible = false;
            emsConfigGrid.Rows[10].Visible = false;
            emsConfigGrid.Rows[11].Visible = false;
            emsConfigGrid.Rows[12].Visible = false;

            // Both controls are moved far down to Y 750 and 800 as well as hidden. Only the
            // a.eg.뼜() branch brings genesysPremiumConfigGrid back, to Y 24, and only the a.eg.뼬()
            // branch brings 뽐뼄 back, to Y 227. The X coordinate is kept as it is.
            genesysPremiumConfigGrid.Location = new Point(genesysPremiumConfigGrid.Location.X, 750);
            genesysPremiumConfigGrid.Visible = false;
            뽐뼄.Location = new Point(뽐뼄.Location.X, 800);
            뽐뼄.Visible = false;

            // OK, Cancel and Apply are hidden by default. Only the branches with connect and
            // disconnect handling make them visible again.
            뽐뽟.Visible = true;
            okButton.Visible = false;
            cancelButton.Visible = false;
            applyButton.Visible = false;

            뽐뽌.Text = a.eg.뼾();

            // Baseline height for 뽐뼔. Only the a.eg.뻿() branch changes it.
            뽐뼔.Height = 68;

            // 뽐뻷 starts hidden at Y 104, which is 36 + 68, just below 뽐뼔 at its default height.
            뽐뻷.Visible = false;
            뽐뻷.Location = new Point(12, 104);

            // The first matching branch wins. If no key matches, only the baseline layout above
            // applies, and the grid cells keep whatever values an earlier selection wrote into
            // them.
            if (NewProtocolSetting == a.eg.뼳뼹())
            {
                // Every branch writes its own stored selection field, localized, into
                // pureCloudConfigGrid row 0, column 1. Each branch also sets 뽐뻭 and 뽐뼔 text from
                // its own pair of a.eg values.
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(skypeForBusinessSelected);
                // Row 0 stays visible from the baseline, so this branch shows only the stored
                // version value.
                emsConfigGrid.Rows[0].Cells[1].Value = skypeForBusinessVersion;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼍뼖());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼃());
            }
            else if (NewProtocolSetting == a.eg.뼳뼰())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(skypeForHomeSelected);
                emsConfigGrid.Rows[0].Cells[1].Value = skypeForHomeVersion;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼰());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼯());
            }
            else if (NewProtocolSetting == a.eg.뼳뼧())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(sfbExchangeSelected);

                // The buttons are placed 98 pixels apart on the same row. Every branch that shows
                // them uses these same two points, while applyButton keeps its existing position.
                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // Row 0 is swapped for the account rows. Rows 1, 3 and 4 are shown, which is three
                // rows, hence a height of 73.
                emsConfigGrid.Rows[0].Visible = false;
                emsConfigGrid.Rows[1].Visible = true;
                emsConfigGrid.Rows[3].Visible = true;
                emsConfigGrid.Rows[4].Visible = true;
                emsConfigGrid.Height = 73;
                // The column 0 labels are built at run time by prefixing a.eg.뻶뼬() to a localized
                // caption. Column 1 holds the values currently stored in the form's fields.
                emsConfigGrid.Rows[1].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뽈());
                emsConfigGrid.Rows[2].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼳뼁());
                emsConfigGrid.Rows[3].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뼱());
                emsConfigGrid.Rows[4].Cells[0].Value = a.eg.뻶뼬() + Localization.GetLocalizedString(a.eg.뼥뻲());

                emsConfigGrid.Rows[1].Cells[1].Value = exchangeUserName;
                emsConfigGrid.Rows[2].Cells[1].Value = a.eg.뼾();
                emsConfigGrid.Rows[3].Cells[1].Value = exchangeUserPassword;
                emsConfigGrid.Rows[4].Cells[1].Value = exchangeServerUrl;

                // The buttons follow the stored selection field and the connection flag. If the
                // field equals a.eg.뼯() and bConnectedNow is true, only Cancel is enabled. If the
                // field matches and the flag is false, only OK is enabled. If the field does not
                // match, both are disabled and the grid becomes read-only.
                if (sfbExchangeSelected.Equals(a.eg.뼯()))
                {
                    if (bConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    emsConfigGrid.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼧());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뽉());
            }
            else if (NewProtocolSetting == a.eg.뼳뻪())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(bsoftSelected);
                // This protocol has no extra settings rows, so the whole grid is hidden rather
                // than leaving the empty baseline row 0 showing.
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽝());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뼄());
            }
            else if (NewProtocolSetting == a.eg.뼋())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(ciscoJabberSelected);
                emsConfigGrid.Rows[0].Cells[1].Value = ciscoJabberVersion;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뼎());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼾());
            }
            else if (NewProtocolSetting == a.eg.뼳뼮())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(webExTeamsSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻽());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼆());
            }
            else if (NewProtocolSetting == a.eg.뼳뼝())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(zoomSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽓());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻶());
            }
            else if (NewProtocolSetting == a.eg.뼳뻭())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(cxcloudSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻾());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻧());
            }
            else if (NewProtocolSetting == a.eg.뻧뽒())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(phubSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻡());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼽());
            }
            else if (NewProtocolSetting == a.eg.뻾뻭())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(ringCentralSelected);
                emsConfigGrid.Visible = false;

                // This branch shows the buttons in the same positions as the other connectable
                // protocols.
                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // This is a three-state rule that also drives Apply. If ringCentralSelected equals
                // a.eg.뼯() and bRngConnectedNow is true, only Cancel is enabled. If the field
                // matches and the flag is false, OK and Apply are enabled. Otherwise all three are
                // disabled.
                if (ringCentralSelected.Equals(a.eg.뼯()))
                {
                    if (bRngConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                        applyButton.Enabled = false;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                        applyButton.Enabled = true;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    applyButton.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻾뻭());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼍());
            }
            else if (NewProtocolSetting == a.eg.뼳뽑())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(briaSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽘());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼙());
            }
            else if (NewProtocolSetting == a.eg.뼀())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(ivesSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뼥());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼤());
            }
            else if (NewProtocolSetting == a.eg.뼳뻫())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(teamsSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽐());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼓());
            }
            else if (NewProtocolSetting == a.eg.뼳뻣())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(uniteSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뼳());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻰());
            }
            else if (NewProtocolSetting == a.eg.뼳뻼())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(broadViewSelected);
                emsConfigGrid.Rows[0].Cells[1].Value = broadViewVersion;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뻵());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뻿());
            }
            else if (NewProtocolSetting == a.eg.뽘뻣())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(manualSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뽘뻣());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼜());
            }
            else if (NewProtocolSetting == a.eg.뼳뽟())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(slackSelected);
                emsConfigGrid.Visible = false;

                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // Same three-state rule as the ringCentralSelected branch, keyed on slackSelected
                // and bSlackConnectedNow.
                if (slackSelected.Equals(a.eg.뼯()))
                {
                    if (bSlackConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                        applyButton.Enabled = false;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                        applyButton.Enabled = true;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    applyButton.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽟());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼋());
            }
            else if (NewProtocolSetting == a.eg.뼳뽊())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(teamsServerSelected);
                emsConfigGrid.Visible = false;

                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // Same three-state rule, keyed on teamsServerSelected and
                // bTeamsServerConnectedNow.
                if (teamsServerSelected.Equals(a.eg.뼯()))
                {
                    if (bTeamsServerConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                        applyButton.Enabled = false;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                        applyButton.Enabled = true;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    applyButton.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽊());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽄());
            }
            else if (NewProtocolSetting == a.eg.뼳뻨())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(pureConnectSelected);
                emsConfigGrid.Visible = false;

                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // Same three-state rule, keyed on pureConnectSelected and
                // bPureConnectConnectedNow.
                if (pureConnectSelected.Equals(a.eg.뼯()))
                {
                    if (bPureConnectConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                        applyButton.Enabled = false;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                        applyButton.Enabled = true;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    applyButton.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뻨());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼞());
            }
            else if (NewProtocolSetting == a.eg.뻿())
            {
                // 뽐뼔 shrinks by 28 pixels, from 68 to 40, and 뽐뻷 moves up by the same 28, from Y
                // 104 to 76. That keeps 뽐뻷 directly below 뽐뼔 and lets it show only for this
                // protocol.
                뽐뼔.Height = 40;
                뽐뻷.Location = new Point(12, 76);
                뽐뻷.Visible = true;
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(ciscoFinesseSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻿());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼬());
            }
            else if (NewProtocolSetting == a.eg.뼞())
            {
                // Row 0 is hidden and rows 5 to 9 are shown, which is five rows, hence a height of
                // 121. The cells are filled from the stored URL, user, password, client id and
                // secret fields.
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(emsSelected);
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼞());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽒());
                emsConfigGrid.Rows[0].Visible = false;
                emsConfigGrid.Rows[5].Visible = true;
                emsConfigGrid.Rows[6].Visible = true;
                emsConfigGrid.Rows[7].Visible = true;
                emsConfigGrid.Rows[8].Visible = true;
                emsConfigGrid.Rows[9].Visible = true;
                emsConfigGrid.Height = 121;

                emsConfigGrid.Rows[5].Cells[1].Value = emsPlatformServicesUrl;
                emsConfigGrid.Rows[6].Cells[1].Value = emsWebUserName;
                emsConfigGrid.Rows[7].Cells[1].Value = emsWebUserPassword;
                emsConfigGrid.Rows[8].Cells[1].Value = emsClientId;
                emsConfigGrid.Rows[9].Cells[1].Value = emsClientSecret;

                // The grid stays editable only when emsSelected equals a.eg.뼯(). Otherwise the
                // values are shown but the whole grid is disabled.
                if (!emsSelected.Equals(a.eg.뼯()))
                {
                    emsConfigGrid.Enabled = false;
                }
            }
            else if (NewProtocolSetting == a.eg.뼜())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(genesysSelected);
                emsConfigGrid.Visible = false;
                // Brings genesysPremiumConfigGrid back from the parked Y of 750 to the top of the
                // area. The baseline parks it again on the next selection change.
                genesysPremiumConfigGrid.Location = new Point(genesysPremiumConfigGrid.Location.X, 24);
                genesysPremiumConfigGrid.Visible = true;

                okButton.Location = new Point(348, 336);
                cancelButton.Location = new Point(446, 336);
                okButton.Visible = true;
                cancelButton.Visible = true;
                applyButton.Visible = true;

                // Same three-state rule for OK, Cancel and Apply, keyed on genesysSelected and
                // bGenConnectedNow.
                if (genesysSelected.Equals(a.eg.뼯()))
                {
                    if (bGenConnectedNow)
                    {
                        okButton.Enabled = false;
                        cancelButton.Enabled = true;
                        applyButton.Enabled = false;
                    }
                    else
                    {
                        okButton.Enabled = true;
                        cancelButton.Enabled = false;
                        applyButton.Enabled = true;
                    }
                }
                else
                {
                    okButton.Enabled = false;
                    cancelButton.Enabled = false;
                    applyButton.Enabled = false;
                    emsConfigGrid.Enabled = false;
                }

                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼜());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼀());
            }
            else if (NewProtocolSetting == a.eg.뽒())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(genesysPremiumSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뽒());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼭());
            }
            else if (NewProtocolSetting == a.eg.뽄())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(flowSelected);
                emsConfigGrid.Visible = false;
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뻰뽕());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뽂());
            }
            else if (NewProtocolSetting == a.eg.뼬())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(spaceConnectSelected);
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼬());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뽚뻽());

                // Only row 10 is shown, so the one-row height of 25 from the baseline still fits.
                emsConfigGrid.Rows[0].Visible = false;
                emsConfigGrid.Rows[10].Visible = true;
                emsConfigGrid.Height = 25;
                emsConfigGrid.Rows[10].Cells[1].Value = spaceConnectUserId;
                // Moves 뽐뼄 up from the parked Y of 800 to 227, and shifts it right by 5 pixels
                // from its current X.
                뽐뼄.Location = new Point(뽐뼄.Location.X + 5, 227);
                뽐뼄.Visible = true;

                // As with the other settings-grid branches, the row can be edited only when
                // spaceConnectSelected equals a.eg.뼯().
                if (!spaceConnectSelected.Equals(a.eg.뼯()))
                {
                    emsConfigGrid.Enabled = false;
                }
            }
            else if (NewProtocolSetting == a.eg.뼭())
            {
                pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(desksignSelected);
                뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼭());
                뽐뼔.Text = Localization.GetLocalizedString(a.eg.뻰뼦());

                // Rows 11 and 12 replace row 0, which is two rows, hence a height of 49.
                emsConfigGrid.Rows[0].Visible = false;
                emsConfigGrid.Rows[11].Visible = true;
                emsConfigGrid.Rows[12].Visible = true;
                emsConfigGrid.Height = 49;

                emsConfigGrid.Rows[11].Cells[1].Value = desksignUserIdentity;
                emsConfigGrid.Rows[12].Cells[1].Value = desksignUserPassword;

                // The identity and password rows stay read-only unless desksignSelected equals
                // a.eg.뼯().
                if (!desksignSelected.Equals(a.eg.뼯()))
                {
                    emsConfigGrid.Enabled = false;
                }
            }

            // Set after every selection that passes the guard, including one where no branch
            // matched.
            뽐뼘 = true;
        }
    }
}
