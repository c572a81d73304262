using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Bria platform: the controls BriaApp.Initialize takes from the
    /// window that the first commit declares nowhere, their place on the Bria page, the start and stop of
    /// BriaApp when the platform is chosen, and the window's constants that only BriaApp reads.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Bria page's grids (BriaApp.Initialize): the states, and the light settings of the state chosen
        // in the first; their help caption and note (BriaApp.StatusGrid_CellEnter).
        internal DataGridView briaStatusGridView;
        internal DataGridView briaSettingsGridView;
        internal Label InfoLbl;
        internal Label NoteLbl;

        /// <summary>
        /// Read by BriaApp: while it is clear, the sound row of lights of types 6 and 14 shows its fixed first
        /// choice rather than the stored sound (StatusGrid_CellEnter), and the settings grid is not enabled
        /// for a connected light (RefreshDeviceSelection). Nothing in the first commit sets it.
        /// </summary>
        internal bool ShowSecondGrid;

        // Constants that only BriaApp reads: hidden strings, each its own name (README, "Hidden strings"). The
        // light commands, the desk sign's commands and device name, and BriaApp's log lines.
        internal const string LORRENEX_GREEN_COMMAND = nameof(LORRENEX_GREEN_COMMAND);
        internal const string LORRENEX_YELLOW_COMMAND = nameof(LORRENEX_YELLOW_COMMAND);
        internal const string LORRENEX_DND_COMMAND = nameof(LORRENEX_DND_COMMAND);
        internal const string LORRENEX_RED_COMMAND = nameof(LORRENEX_RED_COMMAND);
        internal const string LORRENEX_BLINKING_RED_COMMAND = nameof(LORRENEX_BLINKING_RED_COMMAND);
        internal const string LORRENEX_VISUAL_OFF_COMMAND = nameof(LORRENEX_VISUAL_OFF_COMMAND);
        internal const string LORRENEX_VISUAL_RING_COMMAND = nameof(LORRENEX_VISUAL_RING_COMMAND);
        internal const string LORRENEX_AUDIO_RING_COMMAND = nameof(LORRENEX_AUDIO_RING_COMMAND);
        internal const string LORRENEX_VISUAL_REJECT_COMMAND = nameof(LORRENEX_VISUAL_REJECT_COMMAND);
        internal const string LORRENEX_AUDIO_REJECT_COMMAND = nameof(LORRENEX_AUDIO_REJECT_COMMAND);
        internal const string LORRENEX_VISUAL_START_COMMAND = nameof(LORRENEX_VISUAL_START_COMMAND);
        internal const string LORRENEX_VISUAL_MISSED_COMMAND = nameof(LORRENEX_VISUAL_MISSED_COMMAND);
        internal const string LORRENEX_VISUAL_END_COMMAND = nameof(LORRENEX_VISUAL_END_COMMAND);
        internal const string LORRENEX_VISUAL_ON_HOLD_COMMAND = nameof(LORRENEX_VISUAL_ON_HOLD_COMMAND);
        internal const string LORRENEX_AUDIO_ON_HOLD_COMMAND = nameof(LORRENEX_AUDIO_ON_HOLD_COMMAND);
        internal const string LORRENEX_NO_MISSED_CALLS_COMMAND = nameof(LORRENEX_NO_MISSED_CALLS_COMMAND);
        internal const string LORRENEX_MULTIPLE_MISSED_CALLS_COMMAND = nameof(LORRENEX_MULTIPLE_MISSED_CALLS_COMMAND);
        internal const string NORDIC_GREEN_COMMAND = nameof(NORDIC_GREEN_COMMAND);
        internal const string NORDIC_YELLOW_COMMAND = nameof(NORDIC_YELLOW_COMMAND);
        internal const string NORDIC_DND_COMMAND = nameof(NORDIC_DND_COMMAND);
        internal const string NORDIC_RED_COMMAND = nameof(NORDIC_RED_COMMAND);
        internal const string NORDIC_BLINKING_RED_COMMAND = nameof(NORDIC_BLINKING_RED_COMMAND);
        internal const string NORDIC_VISUAL_OFF_COMMAND = nameof(NORDIC_VISUAL_OFF_COMMAND);
        internal const string NORDIC_VISUAL_RING_COMMAND = nameof(NORDIC_VISUAL_RING_COMMAND);
        internal const string NORDIC_AUDIO_RING_COMMAND = nameof(NORDIC_AUDIO_RING_COMMAND);
        internal const string NORDIC_VISUAL_REJECT_COMMAND = nameof(NORDIC_VISUAL_REJECT_COMMAND);
        internal const string NORDIC_AUDIO_REJECT_COMMAND = nameof(NORDIC_AUDIO_REJECT_COMMAND);
        internal const string NORDIC_VISUAL_START_COMMAND = nameof(NORDIC_VISUAL_START_COMMAND);
        internal const string NORDIC_VISUAL_MISSED_COMMAND = nameof(NORDIC_VISUAL_MISSED_COMMAND);
        internal const string NORDIC_VISUAL_END_COMMAND = nameof(NORDIC_VISUAL_END_COMMAND);
        internal const string NORDIC_VISUAL_ON_HOLD_COMMAND = nameof(NORDIC_VISUAL_ON_HOLD_COMMAND);
        internal const string DESKSIGN_GREEN_COMMAND = nameof(DESKSIGN_GREEN_COMMAND);
        internal const string DESKSIGN_YELLOW_COMMAND = nameof(DESKSIGN_YELLOW_COMMAND);
        internal const string DESKSIGN_DND_COMMAND = nameof(DESKSIGN_DND_COMMAND);
        internal const string DESKSIGN_RED_COMMAND = nameof(DESKSIGN_RED_COMMAND);
        internal const string DESKSIGN_BLINKING_RED_COMMAND = nameof(DESKSIGN_BLINKING_RED_COMMAND);
        internal const string DESKSIGN_VISUAL_OFF_COMMAND = nameof(DESKSIGN_VISUAL_OFF_COMMAND);
        internal const string DESKSIGN_ALERT_COMMAND = nameof(DESKSIGN_ALERT_COMMAND);
        internal const string DESKSIGN_DEVICE_NAME = nameof(DESKSIGN_DEVICE_NAME);
        internal const string LOG_BRIA_CONNECTION_CLOSED = nameof(LOG_BRIA_CONNECTION_CLOSED);
        internal const string LOG_BRIA_PRESENCE_STATUS_RECEIVED = nameof(LOG_BRIA_PRESENCE_STATUS_RECEIVED);
        internal const string LOG_BRIA_PRESENCE_TEXT_RECEIVED = nameof(LOG_BRIA_PRESENCE_TEXT_RECEIVED);
        internal const string LOG_CALL_RINGING = nameof(LOG_CALL_RINGING);

        /// <summary>
        /// Creates the Bria page's controls and puts them at the end of the page, below its own controls: the
        /// states grid (one row per state, in the order of BriaApp's state tables) and the settings grid (one
        /// row per column of a state table, the value in a list cell), then the caption and note.
        /// </summary>
        private void InitializeBriaComponent()
        {
            this.briaStatusGridView = new DataGridView { Name = "뻵뻦", AllowUserToAddRows = false, RowHeadersVisible = false, ReadOnly = true };
            this.briaStatusGridView.Columns.Add("State", Localization.GetLocalizedString("State"));
            foreach (string state in new string[] { "InComingCall", "OnCall", "Available", "Away", "Busy", "DND", "NotAvailableForCalls" })
            {
                this.briaStatusGridView.Rows.Add(Localization.GetLocalizedString(state));
            }
            this.briaSettingsGridView = new DataGridView { Name = "뻿뻨", AllowUserToAddRows = false, RowHeadersVisible = false };
            this.briaSettingsGridView.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.briaSettingsGridView.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            foreach (string setting in new string[] { "Enabled", "Light", "FlashSpeed", "Brightness", "Sound", "Volume", "RingMode" })
            {
                this.briaSettingsGridView.Rows.Add(Localization.GetLocalizedString(setting), null);
            }
            this.InfoLbl = new Label { Name = "InfoLbl", AutoSize = true };
            this.NoteLbl = new Label { Name = "NoteLbl", AutoSize = true };
            Control pagePanel = this.tabControlGeneral.TabPages[BRIA_APP].Controls[0];
            pagePanel.Controls.Add(this.briaStatusGridView);
            pagePanel.Controls.Add(this.briaSettingsGridView);
            pagePanel.Controls.Add(this.InfoLbl);
            pagePanel.Controls.Add(this.NoteLbl);
        }

        /// <summary>
        /// Choosing the Bria platform in the platform list (or finding it chosen at start) loads Bria's stored
        /// light settings and connects BriaApp to the softphone; choosing another platform after it stops the
        /// pending reconnect and disconnects it. bBriaActive tells which.
        /// </summary>
        private void BriaPlatformChosen(string platformName)
        {
            if (platformName == BRIA_APP && !bBriaActive)
            {
                bBriaActive = true;
                briaApp.LoadSettings();
                if (!briaApp.bIsConnectedToBria)
                {
                    briaApp.Connect();
                }
            }
            else if (platformName != BRIA_APP && bBriaActive)
            {
                bBriaActive = false;
                if (briaApp.reconnectDelayTimer != null)
                {
                    briaApp.reconnectDelayTimer.Stop();
                }
                briaApp.Disconnect();
            }
        }
    }
}
