/*
 * Handles the notification popup settings grid dgv_NotifyPopups of GenesysApp.
 * dataGridView_CellValueChanged2 picks a localized title and help text for mainConfigureForm's l1
 * and l3 from two indexes: the current row of dgvPopups and the current row of dgv_NotifyPopups.
 * dataGridView_EditingControlShowing2 turns the grid's ComboBox editor for rows 0 to 6 into an
 * owner-drawn box, attaches a row-specific DrawItem and SelectedIndexChanged pair, and caches the
 * box in comboBox1 to comboBox7. dataGridView_SelectionChanged2 later detaches that same pair from
 * the cached box and restores normal drawing, so the two methods must stay in step row by row. The
 * row 3 editor also has its choices rebuilt against arrayPopups[selectedRow2], and the two
 * painting handlers draw cells without a focus rectangle.
 */
namespace TalveVo
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Windows.Forms;
    using PureCloudPlatform.Client.V2.Api;
    using PureCloudPlatform.Client.V2.Client;
    using PureCloudPlatform.Client.V2.Model;
    using LinkLabel = System.Windows.Forms.LinkLabel;
    using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
    using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
    using static System.Net.Mime.MediaTypeNames;
    using MetroFramework.Drawing;
    using MetroFramework.Controls;
    using static TalveVo.GenesysApp;
    using Microsoft.Web.WebView2.WinForms;
    using MetroFramework;
    public partial class GenesysApp
    {
        /// <summary>
        /// Sets two texts from a lookup table written as nested if/else chains. The outer choice is
        /// crt_row_index (0 to 9) and the inner choice is crt_column_index (0 to 6), giving seventy
        /// cells in all. Whenever a pair matches, l1 gets the title for the inner index, which is
        /// the same in every row, while l3 gets a help key that depends on both indexes. The sender
        /// and e arguments are not read; both indexes come from the grids' current cells.
        /// </summary>
        void dataGridView_CellValueChanged2(object sender, DataGridViewCellEventArgs e)
        {
            // Both reads need a current cell. If either grid has none, CurrentCell is null, the
            // RowIndex access throws, and nothing in this method catches it.
            int crt_row_index = dgvPopups.CurrentCell.RowIndex;
            // Despite its name, crt_column_index holds the row index of dgv_NotifyPopups' current
            // cell, not a column index; it selects the inner branch below.
            int crt_column_index = dgv_NotifyPopups.CurrentCell.RowIndex;
            // Indexes outside 0 to 9 for the outer choice, or 0 to 6 for the inner one, match no
            // branch, so l1 and l3 keep whatever text they already had.
            if (crt_row_index == 0)
            {
                // Row 0 uses the plain tt_EnableNotifications and tt_EventAlert keys and
                // MissedCalls forms for the rest. Example: crt_row_index 0 with crt_column_index 3
                // gives l1 the Bring_Missed_Call_Window_To_Top title and l3 the
                // tt_BringMissedCallsTop text.
                if (crt_column_index == 0)
                {
                    // Every text is fetched through Localization.GetLocalizedString each time a
                    // branch runs; nothing is cached in this method.
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    // Only the help key passed for l3 differs between rows; the l1 call for a
                    // given inner index is identical in all ten rows.
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotifications);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlert);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyMissedCalls);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringMissedCallsTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsMissedCalls);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_Display_Time_MissedCalls);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreen_MissedCalls);
                }
            }
            else if (crt_row_index == 1)
            {
                // Row 1 uses the Voice forms of the help keys; for example, column 4 shows
                // tt_ShowControlsVoice under the Show_Controls title.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsVoice);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertVoice);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyVoice);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringVoiceTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsVoice);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeVoice);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenVoice);
                }
            }
            else if (crt_row_index == 2)
            {
                // Row 2 uses the Email forms; column 5, for instance, shows tt_DisplayTimeEmail
                // under the Display_Time_On_Item title.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsEmail);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertEmail);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyEmail);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringEmailTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsEmail);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeEmail);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenEmail);
                }
            }
            else if (crt_row_index == 3)
            {
                // Row 3 uses the Chat forms of the keys in the same inner order.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsChat);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertChat);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyChat);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringChatTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsChat);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeChat);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenChat);
                }
            }
            else if (crt_row_index == 4)
            {
                // Row 4 uses the Calls forms. Example: crt_row_index 4 with crt_column_index 2
                // shows the Notify_on_New_Missed_Calls title and the tt_NotifyCalls help text.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsCalls);
                }

                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertCalls);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyCalls);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringCallsTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsCalls);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeCalls);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenCalls);
                }
            }
            else if (crt_row_index == 5)
            {
                // Row 5 uses the Callback forms of the keys.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsCallback);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertCallback);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyCallback);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringCallbackTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsCallback);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeCallback);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenCallback);
                }
            }
            else if (crt_row_index == 6)
            {
                // Row 6 uses the Ringing forms of the keys.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsRinging);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertRinging);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyRinging);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringRingingTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsRinging);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeRinging);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenRinging);
                }
            }
            else if (crt_row_index == 7)
            {
                // Row 7 uses the ACD forms of the keys, apart from the inner index 2 case below.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsACD);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertACD);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    // For row 7, inner index 2 takes its help text from tt_EnableACDStateChange
                    // rather than a Notify-prefixed key, while its title stays
                    // Notify_on_New_Missed_Calls as in every other row.
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableACDStateChange);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringACDTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsACDState);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeACD);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenACD);
                }
            }
            else if (crt_row_index == 8)
            {
                // Row 8 uses the Away forms of the keys.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsAway);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertAway);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyAway);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringAwayTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsAway);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeAway);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenAway);
                }
            }
            else if (crt_row_index == 9)
            {
                // Row 9 uses the Screenpop forms and is the last row with a branch, so a dgvPopups
                // row index of 10 or more leaves both texts unchanged.
                if (crt_column_index == 0)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.EnableNotifications);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableNotificationsScreenpop);
                }
                else if (crt_column_index == 1)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Event_Alert);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EventAlertScreenpop);
                }
                else if (crt_column_index == 2)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Notify_on_New_Missed_Calls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_NotifyScreenpop);
                }
                else if (crt_column_index == 3)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Bring_Missed_Call_Window_To_Top);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_BringScreenpopTop);
                }
                else if (crt_column_index == 4)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Show_Controls);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_ShowControlsScreenpop);
                }
                else if (crt_column_index == 5)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Display_Time_On_Item);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_DisplayTimeScreenpop);
                }
                else if (crt_column_index == 6)
                {
                    mainConfigureForm.l1.Text = Localization.GetLocalizedString(eg.Enable_Full_Screen);
                    mainConfigureForm.l3.Text = Localization.GetLocalizedString(eg.tt_EnableFullScreenScreenop);
                }
            }
        }

        /// <summary>
        /// Undoes what dataGridView_EditingControlShowing2 set up for the row of the grid's current
        /// cell. It removes that row's DrawItem and SelectedIndexChanged pair from the cached
        /// ComboBox and puts the box back to normal drawing. Only rows 0 to 6 have a branch, and a
        /// row whose ComboBox field is still null is passed over. The sender and e arguments are
        /// not read.
        /// </summary>
        void dataGridView_SelectionChanged2(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed by the empty catch and ends the method at that point.
            // This includes the one thrown when dgv_NotifyPopups has no current cell, because
            // currentCell3 is then null.
            try
            {
                // currentCell3 is shared with dataGridView_EditingControlShowing2, which
                // overwrites it the same way; it holds the cell whose row chooses the branch
                // below.
                currentCell3 = dgv_NotifyPopups.CurrentCell;
                if (currentCell3.RowIndex == 0)
                {
                    if (comboBox1 != null)
                    {
                        // Subtracting a newly built delegate removes an earlier subscription with
                        // the same target and method, since delegates compare by both; if none is
                        // attached, the removal does nothing. Removing the pair keeps repeat edits
                        // from stacking extra copies when the same ComboBox is shown again.
                        comboBox1.SelectedIndexChanged -= new EventHandler(this.C_CheckedChanged);
                        comboBox1.DrawItem -= new DrawItemEventHandler(this.C_CheckedChanged);
                        // With DrawMode back at Normal, the ComboBox draws its own items and no
                        // longer raises DrawItem.
                        comboBox1.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 1)
                {
                    // Row 1 detaches the pair registered under the name
                    // dataGridView_CellValueChanged2.
                    if (comboBox2 != null)
                    {
                        comboBox2.SelectedIndexChanged -= new EventHandler(dataGridView_CellValueChanged2);
                        comboBox2.DrawItem -= new DrawItemEventHandler(dataGridView_CellValueChanged2);
                        comboBox2.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 3)
                {
                    // Row 3 maps to comboBox3, and row 2 below maps to comboBox4. This pairing,
                    // and which handler sits on which event, must mirror
                    // dataGridView_EditingControlShowing2 exactly, or -= will not find the
                    // subscription to remove.
                    if (comboBox3 != null)
                    {
                        comboBox3.SelectedIndexChanged -= new EventHandler(D_CheckedChanged);
                        // For comboBox3, the drawing handler carries the name
                        // dataGridView_SelectionChanged2 and the selection handler is
                        // D_CheckedChanged; comboBox4 below has the two names the other way round.
                        comboBox3.DrawItem -= new DrawItemEventHandler(dataGridView_SelectionChanged2);
                        comboBox3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 2)
                {
                    if (comboBox4 != null)
                    {
                        comboBox4.SelectedIndexChanged -= new EventHandler(dataGridView_SelectionChanged2);
                        comboBox4.DrawItem -= new DrawItemEventHandler(D_CheckedChanged);
                        comboBox4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 4)
                {
                    // Rows 4, 5 and 6 each use one handler name for both events:
                    // dataGridView_CellPainting2, dataGridView_CellPainting and
                    // dataGridView_CellPainting3 in turn.
                    if (comboBox5 != null)
                    {
                        comboBox5.SelectedIndexChanged -= new EventHandler(dataGridView_CellPainting2);
                        comboBox5.DrawItem -= new DrawItemEventHandler(dataGridView_CellPainting2);
                        comboBox5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 5)
                {
                    if (comboBox6 != null)
                    {
                        comboBox6.SelectedIndexChanged -= new EventHandler(dataGridView_CellPainting);
                        comboBox6.DrawItem -= new DrawItemEventHandler(dataGridView_CellPainting);
                        comboBox6.DrawMode = DrawMode.Normal;
                    }
                }
                else if (currentCell3.RowIndex == 6)
                {
                    if (comboBox7 != null)
                    {
                        comboBox7.SelectedIndexChanged -= new EventHandler(dataGridView_CellPainting3);
                        comboBox7.DrawItem -= new DrawItemEventHandler(dataGridView_CellPainting3);
                        // This is the last branch, so a current row index of 7 or more leaves
                        // every cached ComboBox as it is.
                        comboBox7.DrawMode = DrawMode.Normal;
                    }
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// As a DataError handler, an empty body means the grid does not show its default error
        /// dialog, and ThrowException stays false. A failed value conversion or commit in the grid
        /// therefore passes without any message or exception.
        /// </summary>
        void dataGridView_DataError2(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the grid shows an editing control. For rows 0 to 6, a ComboBox editor is
        /// stored in that row's comboBox field, switched to owner drawing and given a row-specific
        /// DrawItem and SelectedIndexChanged pair, which dataGridView_SelectionChanged2 later
        /// removes. Row 3 also rebuilds the box's choices and preselects a value from arrayPopups
        /// before subscribing. Any exception is swallowed by the empty catch.
        /// </summary>
        void dataGridView_EditingControlShowing2(object sender, DataGridViewEditingControlShowingEventArgs e)
        {


            try
            {
                // A negative selectedRow2 stops the setup for every row. Row 3 also uses
                // selectedRow2 as the first index into arrayPopups, and a negative value could not
                // address it.
                if (selectedRow2 < 0)
                {
                    return;
                }
                // The branch is chosen by the row of the current cell, stored in currentCell3 as
                // in dataGridView_SelectionChanged2; if there is no current cell, this throws and
                // the catch ends the method.
                currentCell3 = dgv_NotifyPopups.CurrentCell;
                if (currentCell3.RowIndex == 0)
                {
                    // The as-cast yields null for any editor that is not a ComboBox, and is
                    // ComboBox is false for null, so other editors get no handlers.
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        // Caching the box in comboBox1 gives dataGridView_SelectionChanged2 the
                        // same object to detach from later; each row keeps its own field.
                        comboBox1 = (e.Control as ComboBox);

                        if (comboBox1 != null)
                        {
                            // DrawItem is raised only when DrawMode is OwnerDrawFixed or
                            // OwnerDrawVariable, so the mode is set here for the handler attached
                            // next to be called.
                            comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
                            // The same name, C_CheckedChanged, serves both events; each delegate
                            // binds to the overload of that name whose parameters fit its delegate
                            // type.
                            comboBox1.DrawItem += new DrawItemEventHandler(this.C_CheckedChanged);
                            comboBox1.SelectedIndexChanged += new EventHandler(this.C_CheckedChanged);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 1)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        comboBox2 = (e.Control as ComboBox);

                        if (comboBox2 != null)
                        {
                            comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
                            // Row 1 wires the pair under the name dataGridView_CellValueChanged2,
                            // matching the removal in dataGridView_SelectionChanged2.
                            comboBox2.DrawItem += new DrawItemEventHandler(dataGridView_CellValueChanged2);
                            comboBox2.SelectedIndexChanged += new EventHandler(dataGridView_CellValueChanged2);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 3)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        comboBox3 = (e.Control as ComboBox);

                        if (comboBox3 != null)
                        {
                            // When the editor opens with no selection, SelectedItem is null and
                            // Convert.ToString gives an empty string, so the list is rebuilt below
                            // and the drawing and change handlers are still attached.
                            if (Convert.ToString(comboBox3.SelectedItem).Equals(Localization.GetLocalizedString(eg.Disabled)))
                            {
                                // ObjectCollection.Remove takes out one matching entry and does
                                // nothing when none is present, so these calls work whether or not
                                // the choices are in the list. When Disabled is selected, the
                                // NotificationsConfigie and NotificationsStatic texts are taken
                                // out and Disabled stays.
                                comboBox3.Items.Remove(Localization.GetLocalizedString(eg.NotificationsConfigie));
                                comboBox3.Items.Remove(Localization.GetLocalizedString(eg.NotificationsStatic));
                            }
                            else
                            {
                                // Otherwise Disabled is dropped and the other two texts are
                                // re-added at the end. Removing both before adding them keeps each
                                // to one entry: a list of the Disabled, NotificationsConfigie and
                                // NotificationsStatic texts becomes just the last two, in that
                                // order, and a list that lacked them gains them.
                                comboBox3.Items.Remove(Localization.GetLocalizedString(eg.Disabled));
                                comboBox3.Items.Remove(Localization.GetLocalizedString(eg.NotificationsConfigie));
                                comboBox3.Items.Remove(Localization.GetLocalizedString(eg.NotificationsStatic));
                                comboBox3.Items.Add(Localization.GetLocalizedString(eg.NotificationsConfigie));
                                comboBox3.Items.Add(Localization.GetLocalizedString(eg.NotificationsStatic));

                                // CurrentRow is the row holding the current cell, so this reads
                                // arrayPopups[selectedRow2][3], the stored value for this row. If
                                // that lookup throws, the empty catch ends the method before
                                // DrawMode and the handlers are set, and the box keeps normal
                                // drawing for this edit.
                                if (arrayPopups[selectedRow2][dgv_NotifyPopups.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.Disabled)))
                                {
                                    // A stored Disabled value cannot be selected because Disabled
                                    // was just removed from the list, so NotificationsConfigie is
                                    // selected in its place.
                                    comboBox3.SelectedItem = Localization.GetLocalizedString(eg.NotificationsConfigie);
                                }
                                else
                                {
                                    // Otherwise the stored value is selected as it is. These Items
                                    // changes and this selection happen before
                                    // SelectedIndexChanged is subscribed below, so they do not
                                    // reach the D_CheckedChanged subscription added there.
                                    comboBox3.SelectedItem = arrayPopups[selectedRow2][dgv_NotifyPopups.CurrentRow.Index];
                                }
                            }


                            // Row 3 puts the name dataGridView_SelectionChanged2 on DrawItem and
                            // D_CheckedChanged on SelectedIndexChanged, the reverse of row 2.
                            comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox3.DrawItem += new DrawItemEventHandler(dataGridView_SelectionChanged2);
                            comboBox3.SelectedIndexChanged += new EventHandler(D_CheckedChanged);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 2)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        // Row 2 caches its box in comboBox4, not comboBox2;
                        // dataGridView_SelectionChanged2 uses the same mapping.
                        comboBox4 = (e.Control as ComboBox);

                        if (comboBox4 != null)
                        {
                            comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox4.DrawItem += new DrawItemEventHandler(D_CheckedChanged);
                            comboBox4.SelectedIndexChanged += new EventHandler(dataGridView_SelectionChanged2);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 4)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        comboBox5 = (e.Control as ComboBox);

                        if (comboBox5 != null)
                        {
                            comboBox5.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox5.DrawItem += new DrawItemEventHandler(dataGridView_CellPainting2);
                            // As in rows 5 and 6, one name serves both events, and each delegate
                            // binds to the overload that fits its type.
                            comboBox5.SelectedIndexChanged += new EventHandler(dataGridView_CellPainting2);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 5)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        comboBox6 = (e.Control as ComboBox);

                        if (comboBox6 != null)
                        {
                            comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox6.DrawItem += new DrawItemEventHandler(dataGridView_CellPainting);
                            comboBox6.SelectedIndexChanged += new EventHandler(dataGridView_CellPainting);
                        }
                    }
                }
                else if (currentCell3.RowIndex == 6)
                {
                    if ((e.Control as ComboBox) is ComboBox)
                    {
                        comboBox7 = (e.Control as ComboBox);

                        if (comboBox7 != null)
                        {
                            comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
                            comboBox7.DrawItem += new DrawItemEventHandler(dataGridView_CellPainting3);
                            // Rows 7 and beyond have no branch, so their ComboBox editors keep
                            // default drawing and get no handlers from this method.
                            comboBox7.SelectedIndexChanged += new EventHandler(dataGridView_CellPainting3);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Paints a grid cell in full except for the focus rectangle. The six flags together are
        /// DataGridViewPaintParts.All without Focus.
        /// </summary>
        void dataGridView_CellPainting2(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Painting within e.CellBounds keeps the drawing to this cell, and selected cells
            // still show their selection colour because SelectionBackground is included.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background
                | DataGridViewPaintParts.Border
                | DataGridViewPaintParts.ContentBackground
                | DataGridViewPaintParts.ContentForeground
                | DataGridViewPaintParts.ErrorIcon
                | DataGridViewPaintParts.SelectionBackground);
            // Handled = true tells the grid the cell is already drawn, so it skips its own
            // painting, which would add the focus rectangle back.
            e.Handled = true;
        }

        /// <summary>
        /// Paints exactly as dataGridView_CellPainting2 does: the whole cell except the focus
        /// rectangle.
        /// </summary>
        void dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background
                | DataGridViewPaintParts.Border
                | DataGridViewPaintParts.ContentBackground
                | DataGridViewPaintParts.ContentForeground
                | DataGridViewPaintParts.ErrorIcon
                | DataGridViewPaintParts.SelectionBackground);
            // Without this flag, the grid would paint the cell again by default over this result.
            e.Handled = true;
        }
    }
}
