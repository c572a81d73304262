/*
 * Handles events for ConnectionsForm: it hand-paints several buttons and grid cells, owner-draws
 * the combo box shown while row 0 of genesysPremiumConfigGrid is edited, and ticks entries of
 * connectionsCheckedListBox from per-connection string fields. Editing row 0 hooks DrawItem and
 * SelectedIndexChanged onto the editing ComboBox kept in 뽐뼣. Each new selection there is stored in
 * selectedPureCloudRegion and saved through saveNewConnectionsListAndSettings, and CellEndEdit
 * unhooks both handlers and restores normal drawing. SavePluginState encrypts the exchange
 * credentials into exchangeCredentials before saving. When the user closes the form it is hidden,
 * and the close is cancelled unless 뽐뼒 is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUtility;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        private void mnuExit_Click()
        {
        }

        private void WriteLog(string message)
        {
            // Logging happens only when the loggingEnabled flag is set; otherwise the message is dropped.
            if (!loggingEnabled)
            {
                return;
            }
            Logger.WriteToLog(message);
        }

        private void ConnectionList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void genesysPremiumConfigGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // If CurrentCell is null or a lookup throws, the empty catch absorbs the exception
                // and the two labels keep whatever text they had.
                if (genesysPremiumConfigGrid.CurrentCell.RowIndex == 0)
                {
                    // Only entering a cell in row 0 updates the labels 뽐뻭 and 뽐뼔, each set to the
                    // localized string for its own key.
                    뽐뻭.Text = Localization.GetLocalizedString(a.eg.뼳뽖());
                    뽐뼔.Text = Localization.GetLocalizedString(a.eg.뼳뽅());
                }
            }
            catch { }
        }

        private void genesysPremiumConfigGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only a ComboBox editor in row 0 is touched. Its reference is kept in 뽐뼣 so
            // ComboCallingPlatforms_SelectedIndexChanged can read it and
            // genesysPremiumConfigGrid_CellEndEdit can unhook it later. OwnerDrawFixed makes the
            // combo raise DrawItem for each item, which ComboCallingPlatforms_DrawItem handles.
            // The handlers are added on every editing session, so the matching removal in
            // CellEndEdit is what stops a later session on the same control from adding a second
            // copy of each.
            try { if (genesysPremiumConfigGrid.CurrentCell.RowIndex == 0 && e.Control is ComboBox) { 뽐뼣 = (ComboBox)e.Control; if (뽐뼣 != null) { 뽐뼣.DrawMode = DrawMode.OwnerDrawFixed; 뽐뼣.DrawItem += ComboCallingPlatforms_DrawItem; 뽐뼣.SelectedIndexChanged += ComboCallingPlatforms_SelectedIndexChanged; } } }
            catch { }
        }

        /// <summary>
        /// Paints every cell part except Focus and then sets Handled so the grid skips its own
        /// drawing, which leaves these cells without a focus rectangle.
        /// </summary>
        private void genesysPremiumConfigGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground); e.Handled = true; }

        private void ComboCallingPlatforms_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads from 뽐뼣 rather than sender. If SelectedItem is null, ToString throws, the
                // catch absorbs it, selectedPureCloudRegion keeps its old value and nothing is
                // saved.
                selectedPureCloudRegion = 뽐뼣.SelectedItem.ToString();
                // The save runs on every selection change, not only when editing ends.
                saveNewConnectionsListAndSettings();
            }
            catch { }
        }

        /// <summary>
        /// All item drawing goes through ComboCallingPlatforms_DrawColumnHeader.
        /// </summary>
        private void ComboCallingPlatforms_DrawItem(object sender, DrawItemEventArgs e) { ComboCallingPlatforms_DrawColumnHeader(sender, e); }

        private void ComboCallingPlatforms_DrawColumnHeader(object sender, DrawItemEventArgs e)
        {
            try
            {
                // The background is always drawn first. Text is drawn only when Index is 0 or
                // more, because DrawItem can be raised with -1 when there is no item. The item
                // text is centred both ways in e.Bounds. A selected item is filled with RGB (78,
                // 175, 255) and written with SystemBrushes.HighlightText, and other items are
                // written in the combo's ForeColor.
                ComboBox edit = sender as ComboBox; if (edit != null) { e.DrawBackground(); if (e.Index >= 0) { StringFormat sfFormat = new StringFormat(); sfFormat.LineAlignment = StringAlignment.Center; sfFormat.Alignment = StringAlignment.Center; Brush brush = new SolidBrush(edit.ForeColor); if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) { brush = SystemBrushes.HighlightText; e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds); } e.Graphics.DrawString(edit.Items[e.Index].ToString(), edit.Font, brush, e.Bounds, sfFormat); } }
            }
            catch { }
        }

        /// <summary>
        /// Text is reset on every paint and the localized label is drawn by hand, centred in the
        /// button, using the current ForeColor. That is why EnabledChanged only has to
        /// change ForeColor.
        /// </summary>
        private void buttonJabberTesting_Paint(object sender, PaintEventArgs e) { Button btn = (Button)sender; SolidBrush fB = new SolidBrush(btn.ForeColor); StringFormat sfFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }; btn.Text = a.eg.뼾(); e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼳뼠()), btn.Font, fB, btn.ClientRectangle, sfFormat); fB.Dispose(); sfFormat.Dispose(); }

        /// <summary>
        /// Disabled gives grey (180, 180, 180) and enabled gives white. The Paint handler draws its
        /// label with whatever ForeColor is set here.
        /// </summary>
        private void buttonJabberTesting_EnabledChanged(object sender, EventArgs e) { Button btn = (Button)sender; btn.ForeColor = (btn.Enabled == false) ? Color.FromArgb(0xb4, 0xb4, 0xb4) : Color.White; }

        /// <summary>
        /// Works like buttonJabberTesting_Paint but draws the localized text for key a.eg.뼳뻷().
        /// </summary>
        private void buttonUniteRMAPITester_Paint(object sender, PaintEventArgs e) { Button btn = (Button)sender; SolidBrush fB = new SolidBrush(btn.ForeColor); StringFormat sfFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }; btn.Text = a.eg.뼾(); e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼳뻷()), btn.Font, fB, btn.ClientRectangle, sfFormat); fB.Dispose(); sfFormat.Dispose(); }

        /// <summary>
        /// Uses the same grey/white rule as the other EnabledChanged handlers, which the matching
        /// Paint handler relies on.
        /// </summary>
        private void buttonUniteRMAPITester_EnabledChanged(object sender, EventArgs e) { Button btn = (Button)sender; btn.ForeColor = (btn.Enabled == false) ? Color.FromArgb(0xb4, 0xb4, 0xb4) : Color.White; }

        /// <summary>
        /// Works like buttonJabberTesting_Paint but draws the localized text for key a.eg.뼳뻱().
        /// </summary>
        private void buttonEmsTelephonyAPITester_Paint(object sender, PaintEventArgs e) { Button btn = (Button)sender; SolidBrush fB = new SolidBrush(btn.ForeColor); StringFormat sfFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }; btn.Text = a.eg.뼾(); e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼳뻱()), btn.Font, fB, btn.ClientRectangle, sfFormat); fB.Dispose(); sfFormat.Dispose(); }

        private void buttonEmsTelephonyAPITester_EnabledChanged(object sender, EventArgs e) { Button btn = (Button)sender; btn.ForeColor = (btn.Enabled == false) ? Color.FromArgb(0xb4, 0xb4, 0xb4) : Color.White; }
        /// <summary>
        /// Uses the same grey/white ForeColor rule; refreshButton_Paint draws with it.
        /// </summary>
        private void refreshButton_EnabledChanged(object sender, EventArgs e) { Button btn = (Button)sender; btn.ForeColor = (btn.Enabled == false) ? Color.FromArgb(0xb4, 0xb4, 0xb4) : Color.White; }

        /// <summary>
        /// Two labels are possible. If Text already equals the localized string for a.eg.뼳뼠(), that
        /// string is drawn and Text is left as it is. Any other Text is reset to a.eg.뼾() and the
        /// localized string for a.eg.뼳뻷() is drawn. Setting Text to the a.eg.뼳뼠() localized string
        /// elsewhere therefore switches the drawn label, and the switch holds across repaints.
        /// </summary>
        private void refreshButton_Paint(object sender, PaintEventArgs e) { Button btn = (Button)sender; SolidBrush fB = new SolidBrush(btn.ForeColor); StringFormat sfFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }; if (btn.Text != Localization.GetLocalizedString(a.eg.뼳뼠())) { btn.Text = a.eg.뼾(); e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼳뻷()), btn.Font, fB, btn.ClientRectangle, sfFormat); } else { e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뼳뼠()), btn.Font, fB, btn.ClientRectangle, sfFormat); } fB.Dispose(); sfFormat.Dispose(); }

        private void consultHoldButton_EnabledChanged(object sender, EventArgs e) { Button btn = (Button)sender; btn.ForeColor = (btn.Enabled == false) ? Color.FromArgb(0xb4, 0xb4, 0xb4) : Color.White; }

        /// <summary>
        /// Works like buttonJabberTesting_Paint but draws the localized text for key a.eg.뽆().
        /// </summary>
        private void consultHoldButton_Paint(object sender, PaintEventArgs e) { Button btn = (Button)sender; SolidBrush fB = new SolidBrush(btn.ForeColor); StringFormat sfFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center }; btn.Text = a.eg.뼾(); e.Graphics.DrawString(Localization.GetLocalizedString(a.eg.뽆()), btn.Font, fB, btn.ClientRectangle, sfFormat); fB.Dispose(); sfFormat.Dispose(); }

        /// <summary>
        /// Undoes genesysPremiumConfigGrid_EditingControlShowing for row 0 by removing both
        /// handlers and setting DrawMode back to Normal. Removal with a new delegate works because
        /// delegates to the same method on the same instance compare equal. 뽐뼣 keeps its reference
        /// afterwards, and any exception is swallowed.
        /// </summary>
        private void genesysPremiumConfigGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e) { try { if (genesysPremiumConfigGrid.CurrentCell.RowIndex == 0 && 뽐뼣 != null) { 뽐뼣.SelectedIndexChanged -= new EventHandler(ComboCallingPlatforms_SelectedIndexChanged); 뽐뼣.DrawItem -= new DrawItemEventHandler(this.ComboCallingPlatforms_DrawItem); 뽐뼣.DrawMode = DrawMode.Normal; } } catch { } }

        internal void ConnectClicked()
        {
            // Only when 뽐뻦 is set does this clear the selection and close the form; otherwise the
            // call has no effect.
            if (뽐뻦)
            {
                // Clears the selection highlight of every item; check states are not changed.
                for (int i = 0; i < connectionsCheckedListBox.Items.Count; i++)
                {
                    connectionsCheckedListBox.SetSelected(i, false);
                }
                Close();
            }
        }

        private void emsConfig_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Uses the same parts as genesysPremiumConfigGrid_CellPainting, so every part except
            // Focus is drawn.
            e.Paint(e.CellBounds,
                DataGridViewPaintParts.Background |
                DataGridViewPaintParts.Border |
                DataGridViewPaintParts.ContentBackground |
                DataGridViewPaintParts.ContentForeground |
                DataGridViewPaintParts.ErrorIcon |
                DataGridViewPaintParts.SelectionBackground);
            // Without Handled the grid would go on to paint the cell its own way, focus rectangle
            // included.
            e.Handled = true;
        }

        private void ConnectionList_CellEndEdit_1(object sender, EventArgs e)
        {

        }

        internal void LoadConnections()
        {
            int i = 0;
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뼹()));
            // IndexOf returns -1 when the localized label is not in the list, so a missing entry
            // is skipped rather than throwing. Entries at index numberOfConnections or above are also left
            // untouched, so only the first numberOfConnections items are ever ticked or unticked here.
            if (i >= 0 && i <= numberOfConnections - 1) { if (skypeForBusinessSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            // Each pair below repeats the lookup for one more connection. The entry is found by
            // its localized label and ticked only when that connection's flag string equals
            // a.eg.뼯(); any other value unticks it. Equals is called on the flag field itself, so
            // each field must be non-null here or the method throws part way through and leaves
            // the later entries unchanged.
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼋()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (ciscoJabberSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뼮()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (webExTeamsSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뼝()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (zoomSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻭()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (cxcloudSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻧뽒()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (phubSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻾뻭()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (ringCentralSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뼰()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (skypeForHomeSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뼧()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (sfbExchangeSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻪()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (bsoftSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뽑()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (briaSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼀()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (ivesSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻨()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (pureConnectSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻫()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (teamsSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻣()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (uniteSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뻼()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (broadViewSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽘뻣()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (manualSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뻿()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (ciscoFinesseSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼜()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (genesysSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽒()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (genesysPremiumSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼞()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (emsSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼬()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (spaceConnectSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뽄()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (flowSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼭()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (desksignSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뽟()));
            if (i >= 0 && i <= numberOfConnections - 1) { if (slackSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); } else { connectionsCheckedListBox.SetItemChecked(i, false); } }
            i = connectionsCheckedListBox.Items.IndexOf(Localization.GetLocalizedString(a.eg.뼳뽊()));
            // The return after ticking only ends the method early at its final step. Unticking
            // reaches the same end, so both outcomes finish the same way.
            if (i >= 0 && i <= numberOfConnections - 1) { if (teamsServerSelected.Equals(a.eg.뼯())) { connectionsCheckedListBox.SetItemChecked(i, true); return; } connectionsCheckedListBox.SetItemChecked(i, false); }
        }

        internal void ConnectionFormGetAllowCloseAndClose()
        {
            // The state is saved only when both the 뼤뼁 flag is set and exchangeConnectionTriedLastTime equals a.eg.뼯();
            // otherwise this method does nothing.
            if (뼤뼁 && exchangeConnectionTriedLastTime.Equals(a.eg.뼯())) { SavePluginState(); }
        }

        private void SavePluginState()
        {
            // The three values are joined with Environment.NewLine before they are encrypted with
            // aesAlgorithm's key and IV. A value that itself contains a line break would blur the boundary
            // between fields. The Base64 text is what gets stored.
            string str = Convert.ToBase64String(Utils.AesEncryptStringToBytes(exchangeUserName + Environment.NewLine + exchangeUserPassword + Environment.NewLine + exchangeServerUrl, aesAlgorithm.Key, aesAlgorithm.IV));
            // The Base64 text replaces any earlier value in exchangeCredentials before
            // saveNewConnectionsListAndSettings is called.
            exchangeCredentials = str;
            saveNewConnectionsListAndSettings();
            // After a save, okButton is disabled and cancelButton enabled.
            okButton.Enabled = false;
            cancelButton.Enabled = true;
            // 뽐뼈 is cleared only after the save call returns. An exception from encryption or
            // saving skips the button updates and leaves 뽐뼈 as it was.
            뽐뼈 = false;
        }

        private void ConnectionsForm_Load(object sender, EventArgs e)
        {
        }

        private void ConnectionsForm_VisibleChanged(object sender, EventArgs e)
        {
            // When already connected, the okButton and cancelButton controls are given the same states
            // SavePluginState sets after it connects.
            if (bConnectedNow)
            {
                // VisibleChanged fires on hiding as well as showing, so these states are also
                // applied when the form is hidden while bConnectedNow is true.
                okButton.Enabled = false;
                cancelButton.Enabled = true;
            }
        }

        private void ConnectionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are intercepted; other reasons, such as Windows
            // shutdown or an Application.Exit call, pass straight through.
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                // The selection is cleared and the form hidden even when the close then goes
                // ahead.
                for (int i = 0; i < connectionsCheckedListBox.Items.Count; i++)
                {
                    connectionsCheckedListBox.SetSelected(i, false);
                }
                this.Hide();
                // 뽐뼘 is cleared on every user close, whether or not the close is cancelled.
                뽐뼘 = false;
                // Unless 뽐뼒 is set, the close is cancelled. The form, already hidden, is not
                // closed and keeps its controls and fields for the next time it is shown.
                if (!뽐뼒)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
