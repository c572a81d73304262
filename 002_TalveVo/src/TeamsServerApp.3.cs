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
        /// Picks the help text for the grid cell the user clicked. The current row of 뼭뻯 selects
        /// the setting (0 to 8, as named on each case). The current row of 뼭뻺 selects the vendor
        /// column (0 to 6, Aastra through XPression). Any setting or vendor number outside those
        /// ranges matches no branch, so the label and text box keep whatever they showed before.
        /// </summary>
        private void ShowSettingDescription(object sender, DataGridViewCellEventArgs e)
        {
            // The setting number comes from 뼭뻯's current cell. If that grid has no current cell,
            // CurrentCell is null and this line throws before any text is changed.
            int row = 뼭뻯.CurrentCell.RowIndex;
            // The vendor number is the row index of 뼭뻺's current cell, not a column index.
            // Reordering rows in that grid changes which vendor's help appears.
            int col = 뼭뻺.CurrentCell.RowIndex;

            // Every case sets the header and the description as a pair. A new setting row needs
            // its own case, with all seven vendor branches, or selecting it leaves stale help on
            // screen.
            switch (row)
            {

                // Row 0 shows each vendor's general description rather than a field-specific text.
                case 0: // Enable

                    if (col == 0) // Aastra
                    {
                        // The header is always the vendor header, whatever the setting; only the
                        // text box content depends on the setting row.
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraDescription);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoDescription);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexDescription);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamDescription);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomDescription);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkDescription);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionDescription);
                    }
                    break;

                // Rows 1 to 8 follow the same pattern as row 0, each with its own field-specific
                // text per vendor.
                case 1: // Port Type

                    if (col == 0) // Aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraPortField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoPortField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexPortField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamPortField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomPortField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkPortField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionPortField);
                    }
                    break;

                case 2: // Ring Type

                    if (col == 0) // Aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraRingField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoRingField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexRingField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamRingField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomRingField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkRingField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionRingField);
                    }
                    break;

                case 3: // Program LED

                    if (col == 0) // aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraLEDField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoLEDField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexLEDField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamLEDField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomLEDField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkLEDField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionLEDField);
                    }
                    break;

                case 4:  // offhook 

                    if (col == 0) // aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraOffhookField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoOffhookField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexOffhookField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamOffhookField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomOffhookField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkOffhookField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionOffhookField);
                    }
                    break;

                case 5:  // unregistered

                    if (col == 0) // Aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraUnregisteredField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoUnregisteredField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexUnregisteredField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamUnregisteredField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomUnregisteredField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkUnregisteredField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionUnregisteredField);
                    }
                    break;

                case 6: // error

                    if (col == 0) // Aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraErrorField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoErrorField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexErrorField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamErrorField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomErrorField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkErrorField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionErrorField);
                    }
                    break;

                case 7: // keypad tones

                    if (col == 0) // aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraToneField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoToneField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexToneField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamToneField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomToneField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkToneField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionToneField);
                    }
                    break;

                case 8: // UC client configured

                    if (col == 0) // Aastra
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.aastraHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.aastraUCField);
                    }
                    else if (col == 1) // Cisco
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.ciscoHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.ciscoUCField);
                    }
                    else if (col == 2) // Lorrenex
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.lorrenexHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.lorrenexUCField);
                    }
                    else if (col == 3) // Grandstream
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.grandstreamHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.grandstreamUCField);
                    }
                    else if (col == 4) // Snom
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.snomHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.snomUCField);
                    }
                    else if (col == 5) // Yealink
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.yealinkHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.yealinkUCField);
                    }
                    else if (col == 6) // XPression
                    {
                        mainConfigureForm.aboutLabel.Text = Localization.GetLocalizedString(Localization.xpressionHeader);
                        mainConfigureForm.aboutTextBox.Text = Localization.GetLocalizedString(Localization.xpressionUCField);
                    }
                    break;
            }

        }

        /// <summary>
        /// Detaches the drawing and selection handlers that OnSettingEditingControlShowing attached
        /// for the current row. The grid can reuse one editing ComboBox for several cells. Without
        /// this, handlers stack up and fire once per earlier edit, and owner drawing carries over
        /// to rows that never asked for it.
        /// </summary>
        private void ReleaseSettingMenu(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // The row is read from 뼭뻺's current cell. The same grid and field are used when
                // the handlers are attached, so both methods pick the same ComboBox field.
                뼭뽁 = 뼭뻺.CurrentCell;


                // Each row's branch must remove exactly the handler pair added for that row in
                // OnSettingEditingControlShowing. Removing a delegate that was never added does
                // nothing, so a mismatch leaves a handler attached instead of failing.
                if(뼭뽁.RowIndex == 0)
                {
                    // The ComboBox field stays null until that row has been edited once. In that
                    // case there is nothing to detach.
                    if (뼭뼀 != null)
                    {
                        뼭뼀.SelectedIndexChanged -= new EventHandler(Row0Menu_SelectedIndexChanged);
                        뼭뼀.DrawItem -= new DrawItemEventHandler(Row0Menu_DrawItem);
                        // Putting DrawMode back to Normal means a reused editing control no longer
                        // calls DrawItem. Its items are then drawn by the system, left-aligned.
                        뼭뼀.DrawMode = DrawMode.Normal;
                    }
                }
                else if(뼭뽁.RowIndex == 1)
                {
                    // This follows the same detach pattern as row 0. Row 1 pairs its drawing
                    // handler with 뻽 for selection changes.
                    if (뼭뼭 != null)
                    {
                        뼭뼭.SelectedIndexChanged -= new EventHandler(뻽);
                        뼭뼭.DrawItem -= new DrawItemEventHandler(Row1Menu_DrawItem);
                        뼭뼭.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뼭뽁.RowIndex == 3)
                {
                    if (뼭뽕 != null)
                    {
                        뼭뽕.SelectedIndexChanged -= new EventHandler(뽓);
                        뼭뽕.DrawItem -= new DrawItemEventHandler(Row3Menu_DrawItem);
                        뼭뽕.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뼭뽁.RowIndex == 2)
                {
                    if (뼭뽂 != null)
                    {
                        뼭뽂.SelectedIndexChanged -= new EventHandler(뼆);
                        뼭뽂.DrawItem -= new DrawItemEventHandler(Row2Menu_DrawItem);
                        뼭뽂.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뼭뽁.RowIndex == 4)
                {
                    if (뼭뼦 != null)
                    {
                        뼭뼦.SelectedIndexChanged -= new EventHandler(뻶);
                        뼭뼦.DrawItem -= new DrawItemEventHandler(Row4Menu_DrawItem);
                        뼭뼦.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뼭뽁.RowIndex == 5)
                {
                    if (뼭뼻 != null)
                    {
                        뼭뼻.SelectedIndexChanged -= new EventHandler(뻾);
                        뼭뼻.DrawItem -= new DrawItemEventHandler(Row5Menu_DrawItem);
                        뼭뼻.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뼭뽁.RowIndex == 6)
                {
                    if (뼭뽗 != null)
                    {
                        뼭뽗.SelectedIndexChanged -= new EventHandler(뻧);
                        뼭뽗.DrawItem -= new DrawItemEventHandler(Row6Menu_DrawItem);
                        뼭뽗.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Left empty on purpose. Handling the event at all stops the grid from showing its default
        /// error dialog for bad cell values.
        /// </summary>
        private void OnSettingDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Sets up the editing ComboBox when a settings cell enters edit mode. It switches the box
        /// to owner drawing so its items are centred, and it hooks the row-specific selection
        /// handler. Every += here adds one more handler, so the matching -= in ReleaseSettingMenu
        /// must run between edits.
        /// </summary>
        private void OnSettingEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Nothing to configure yet
                if (뼭뽒 < 0)
                {
                    // A negative 뼭뽒 means no device is selected yet. Returning here leaves the
                    // editor with default drawing and no selection handler, so picking a value
                    // stores nothing.
                    return;
                }

                // The cached current cell is shared with ReleaseSettingMenu and
                // Row0Menu_SelectedIndexChanged. All three read or overwrite 뼭뽁.
                뼭뽁 = 뼭뻺.CurrentCell;

                if (뼭뽁.RowIndex == 0)
                {
                    // The pattern test keeps a non-ComboBox editor, such as a text box, from being
                    // wired up. The null check after the 'as' is then always satisfied.
                    if (e.Control is ComboBox)
                    {
                        뼭뼀 = e.Control as ComboBox;
                        if (뼭뼀 != null)
                        {
                            // OwnerDrawFixed must be set for DrawItem to be raised at all. The
                            // handler is attached after it, so the first drawing already goes
                            // through DrawCenteredItem.
                            뼭뼀.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뼀.DrawItem += new DrawItemEventHandler(Row0Menu_DrawItem);
                            뼭뼀.SelectedIndexChanged += new EventHandler(Row0Menu_SelectedIndexChanged);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뼭 = e.Control as ComboBox;
                        if (뼭뼭 != null)
                        {
                            뼭뼭.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뼭.DrawItem += new DrawItemEventHandler(Row1Menu_DrawItem);
                            뼭뼭.SelectedIndexChanged += new EventHandler(뻽);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뽕 = e.Control as ComboBox;
                        if (뼭뽕 != null)
                        {
                            // Row 3 rebuilds its item list to match its state. While the
                            // placeholder is selected, only the placeholder stays in the list, so
                            // nothing is offered until a value exists. If SelectedItem is null,
                            // the ToString call throws and the catch below skips all wiring for
                            // this edit.
                            if (뼭뽕.SelectedItem.ToString().Equals(Localization.GetLocalizedString(Localization.pickOneHere)))
                            {
                                // Removing an item that is not in the list does nothing. These
                                // removals are harmless when the list holds only the placeholder.
                                뼭뽕.Items.Remove(Localization.GetLocalizedString(Localization.disabled));
                                뼭뽕.Items.Remove(Localization.GetLocalizedString(Localization.enabled));
                            }
                            else
                            {
                                // Removing all three items and then re-adding two keeps the list
                                // free of duplicates across repeated edits. It also fixes the
                                // order as disabled first, then enabled.
                                뼭뽕.Items.Remove(Localization.GetLocalizedString(Localization.pickOneHere));
                                뼭뽕.Items.Remove(Localization.GetLocalizedString(Localization.disabled));
                                뼭뽕.Items.Remove(Localization.GetLocalizedString(Localization.enabled));

                                뼭뽕.Items.Add(Localization.GetLocalizedString(Localization.disabled));
                                뼭뽕.Items.Add(Localization.GetLocalizedString(Localization.enabled));
                                // The stored value for this device and row decides the initial
                                // selection. A stored placeholder falls back to disabled, because
                                // the placeholder was just removed from the list. Example: a
                                // stored "enabled" selects enabled; a stored placeholder shows
                                // disabled.
                                if (뼭뻻[뼭뽒][뼭뻯.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(Localization.pickOneHere)))
                                    뼭뽕.SelectedItem = Localization.GetLocalizedString(Localization.disabled);
                                else
                                    뼭뽕.SelectedItem = 뼭뻻[뼭뽒][뼭뻯.CurrentRow.Index];
                            }
                            뼭뽕.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뽕.DrawItem += new DrawItemEventHandler(Row3Menu_DrawItem);
                            뼭뽕.SelectedIndexChanged += new EventHandler(뽓);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뽂 = e.Control as ComboBox;
                        if (뼭뽂 != null)
                        {
                            뼭뽂.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뽂.DrawItem += new DrawItemEventHandler(Row2Menu_DrawItem);
                            뼭뽂.SelectedIndexChanged += new EventHandler(뼆);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뼦 = e.Control as ComboBox;
                        if (뼭뼦 != null)
                        {
                            뼭뼦.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뼦.DrawItem += new DrawItemEventHandler(Row4Menu_DrawItem);
                            뼭뼦.SelectedIndexChanged += new EventHandler(뻶);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뼻 = e.Control as ComboBox;
                        if (뼭뼻 != null)
                        {
                            뼭뼻.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뼻.DrawItem += new DrawItemEventHandler(Row5Menu_DrawItem);
                            뼭뼻.SelectedIndexChanged += new EventHandler(뻾);
                        }
                    }
                }
                else if (뼭뽁.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        뼭뽗 = e.Control as ComboBox;
                        if (뼭뽗 != null)
                        {
                            뼭뽗.DrawMode = DrawMode.OwnerDrawFixed;
                            뼭뽗.DrawItem += new DrawItemEventHandler(Row6Menu_DrawItem);
                            뼭뽗.SelectedIndexChanged += new EventHandler(뻧);
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Each row has its own wrapper so that the exact delegate can be detached per row. All
        /// wrappers share the same centred drawing.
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

        /// <summary>
        /// The same centred drawing is used for a ComboBox that belongs to no numbered row.
        /// </summary>
        private void SpareMenu_DrawItem(object sender, DrawItemEventArgs e)
        {
            DrawCenteredItem(sender, e);
        }

        /// <summary>
        /// Draws one drop-down item with its text centred both ways in the item bounds. A selected
        /// item is filled with a fixed blue and its text drawn in the system highlight text colour.
        /// </summary>
        private void DrawCenteredItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                ComboBox combo = sender as ComboBox;
                if (combo != null)
                {
                    // The background is drawn first so the selection fill and text paint on top of
                    // it. This also clears the previous item image.
                    e.DrawBackground();
                    // Index is -1 when there is no item to draw, for example an empty box with
                    // nothing selected. Only the background is painted then.
                    if (e.Index >= 0)
                    {
                        StringFormat sf = new StringFormat();
                        sf.LineAlignment = StringAlignment.Center;
                        sf.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(combo.ForeColor);
                        // Bit test on the state flags. The Selected flag can come with others,
                        // such as Focus, so an equality test on the whole State would miss it.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;
                            // Fills the item area with RGB (78, 175, 255) before the text is
                            // drawn, so the text stays visible on the fill.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }
                        e.Graphics.DrawString(combo.Items[e.Index].ToString(), combo.Font, brush, e.Bounds, sf);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Handles a new value in the row 0 (on/off) drop-down. It shows the value in the grid,
        /// stores it for the selected device, locks or unlocks the other settings, and may
        /// reprogram the connected light.
        /// </summary>
        private void Row0Menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // Nothing to configure yet
                if (뼭뽒 < 0)
                {
                    // With no device selected (negative index), nothing is stored and the grid is
                    // left as is.
                    return;
                }

                // If nothing is selected, SelectedItem is null and the catch ends the handler
                // before anything is written.
                string selection = 뼭뼀.SelectedItem.ToString();

                // Here the current cell comes from 뼭뻯, not 뼭뻺, so the branches below follow 뼭뻯's
                // current row.
                뼭뽁 = 뼭뻯.CurrentCell;
                // The grid cell in row 0, column 1 always shows the new value, whichever branch
                // stores it below.
                뼭뻺.Rows[0].Cells[1].Value = selection;

                // Each row of 뼭뻯 stores into its own array, always at element [0] of the selected
                // device's entry. Example: when 뼭뻯's current row is 2, the value goes to
                // 뼭뼌[뼭뽒][0]. A row above 8 stores nothing.
                if (뼭뽁.RowIndex == 4)
                {
                    뼭뼘[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 0)
                {
                    뼭뽚[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 1)
                {
                    뼭뼒[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 2)
                {
                    뼭뼌[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 3)
                {
                    뼭뼈[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 5)
                {
                    뼭뼖[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 6)
                {
                    뼭뽔[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 7)
                {
                    뼭뼩[뼭뽒][0] = selection;
                }
                else if (뼭뽁.RowIndex == 8)
                {
                    뼭뽏[뼭뽒][0] = selection;
                }

                // Only the exact localized "enabled" text counts as on. Disabled, the placeholder
                // or any other text locks the settings.
                if (selection.Equals(Localization.GetLocalizedString(Localization.enabled)))
                {
                    // Rows 1 to 6 follow the on/off state. Rows 7 and 8 are never changed here, so
                    // they stay as editable as they were.
                    뼭뻺.Rows[1].Cells[1].ReadOnly = false;
                    뼭뻺.Rows[2].Cells[1].ReadOnly = false;
                    뼭뻺.Rows[3].Cells[1].ReadOnly = false;
                    뼭뻺.Rows[4].Cells[1].ReadOnly = false;
                    뼭뻺.Rows[5].Cells[1].ReadOnly = false;
                    뼭뻺.Rows[6].Cells[1].ReadOnly = false;

                    int cIndex = 뼭뻯.CurrentRow.Index;
                    // The device is only touched when 뼭뻲 equals the entry at 뼭뻯's current row
                    // index. Otherwise only the grid and the stored value change.
                    if (뼭뻲.Equals(뼭뽍[cIndex]))
                    {
                        // Turning on sends only this one call, with 뼭뻲 as its argument. The LED,
                        // orientation and tone programming below run only when turning off.
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].gBalanceSensitivity(뼭뻲);
                    }
                }
                else
                {
                    뼭뻺.Rows[1].Cells[1].ReadOnly = true;
                    뼭뻺.Rows[2].Cells[1].ReadOnly = true;
                    뼭뻺.Rows[3].Cells[1].ReadOnly = true;
                    뼭뻺.Rows[4].Cells[1].ReadOnly = true;
                    뼭뻺.Rows[5].Cells[1].ReadOnly = true;
                    뼭뻺.Rows[6].Cells[1].ReadOnly = true;

                    int cIndex = 뼭뻯.CurrentRow.Index;
                    if (뼭뻲.Equals(뼭뽍[cIndex]))
                    {
                        // The flag is set before the device calls that follow, so they run with it
                        // already set.
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].뼓뼍 = true;
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].뻽();
                        // The LED, orientation and tones are programmed in this fixed order after
                        // 뻽. Keep the order when adding steps, since each is a separate call on
                        // the same device.
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].gProgramLED();
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].gProgramOrientation();
                        mainConfigureForm.aoLorrenexDevices[뼭뽒].gProgramTones();
                    }
                }

                // 뻶 runs only when createTempXML is set, and only after the value is stored and
                // the device updated, so it sees the new selection.
                if (mainConfigureForm.createTempXML)
                {
                    뻶();
                }
            }
            catch (Exception)
            { }
        }
    }
}
