using System;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVo
{
    /// <summary>
    /// The connections window's members that its pieces (ConnectionsForm.Constructor.cs, .ControlHandlers, .ProtocolPanel, .ConnectDisconnect, .SelectedConnections, .RingCentral, .ConnectedState) use
    /// and no first-commit file declares, and the list's tick handler that the constructor hooks.
    /// </summary>
    public partial class ConnectionsForm
    {
        internal MainConfigureForm mainConfigureForm;

        internal bool applicationRunningFirstTime;
        internal bool connectionSettingsAppliedAtleastOnce;
        internal bool hasRegistryDlls;
        internal bool registryDllsProvided;
        private RegistryKey registryBaseKey;
        private Aes aesAlgorithm;
        internal int briaIndex;

        internal bool skypeForBusinessEnabled;
        internal bool skypeForHomeEnabled;
        internal bool sfbExchangeEnabled;
        internal bool bsoftEnabled;
        internal bool ringCentralEnabled;
        internal bool ciscoJabberEnabled;
        internal bool webExTeamsEnabled;
        internal bool zoomEnabled;
        internal bool cxcloudEnabled;
        internal bool phubEnabled;
        internal bool briaEnabled;
        internal bool ivesEnabled;
        internal bool pureConnectEnabled;
        internal bool teamsEnabled;
        internal bool uniteEnabled;
        internal bool broadViewEnabled;
        internal bool manualEnabled;
        internal bool slackEnabled;
        internal bool teamsServerEnabled;
        internal bool ciscoFinesseEnabled;
        internal bool emsEnabled;
        internal bool genesysEnabled;
        internal bool flowEnabled;
        internal bool spaceConnectEnabled;
        internal bool genesysPremiumEnabled;
        internal bool desksignEnabled;

        // Whether each platform's connection is open now (set by its connect and disconnect steps).
        internal bool bConnectedNow;
        internal bool bGenConnectedNow;
        internal bool bRngConnectedNow;
        internal bool bSlackConnectedNow;
        internal bool bTeamsServerConnectedNow;
        internal bool bPureConnectConnectedNow;
        internal bool bExchgSettingsApplied;

        private bool loggingEnabled;
        private bool 뽐뻦;
        private bool 뼤뼁;
        internal bool 뽐뼈;
        private bool 뽐뼘;
        private bool 뽐뼒;
        private string userEmail;
        private EventWaitHandle userEmailReadHandle = new EventWaitHandle(false, EventResetMode.ManualReset);

        private int connectionsPanelInitialX;
        private int connectionsPanelInitialY;
        private int settingsPanelInitialX;
        private int settingsPanelInitialY;
        private int initialFormWidth;
        private int currentFormWidth;

        /// <summary>
        /// A tick or untick in the connections list: the ticked platform's selection becomes a.eg.뼯()
        /// (selected) or a.eg.뻽뼂() (not selected), as the constructor and LoadConnections read it, row 0
        /// of the state grid shows it, and the list is stored (saveNewConnectionsListAndSettings). ItemCheck
        /// fires before the list changes, so the new state comes from e.NewValue.
        /// </summary>
        private void isConnectionSelected(object sender, ItemCheckEventArgs e)
        {
            if (e.Index < 0)
            {
                return;
            }
            string selected = e.NewValue == CheckState.Checked ? a.eg.뼯() : a.eg.뻽뼂();
            string item = Localization.GetEnUsStringFromLocalizedString(connectionsCheckedListBox.Items[e.Index].ToString());
            if (item == a.eg.뼳뼹()) { skypeForBusinessSelected = selected; }
            else if (item == a.eg.뼋()) { ciscoJabberSelected = selected; }
            else if (item == a.eg.뼳뼮()) { webExTeamsSelected = selected; }
            else if (item == a.eg.뼳뼝()) { zoomSelected = selected; }
            else if (item == a.eg.뼳뻭()) { cxcloudSelected = selected; }
            else if (item == a.eg.뻧뽒()) { phubSelected = selected; }
            else if (item == a.eg.뻾뻭()) { ringCentralSelected = selected; }
            else if (item == a.eg.뼳뼰()) { skypeForHomeSelected = selected; }
            else if (item == a.eg.뼳뼧()) { sfbExchangeSelected = selected; }
            else if (item == a.eg.뼳뻪()) { bsoftSelected = selected; }
            else if (item == a.eg.뼳뽑()) { briaSelected = selected; }
            else if (item == a.eg.뼀()) { ivesSelected = selected; }
            else if (item == a.eg.뼳뻨()) { pureConnectSelected = selected; }
            else if (item == a.eg.뼳뻫()) { teamsSelected = selected; }
            else if (item == a.eg.뼳뻣()) { uniteSelected = selected; }
            else if (item == a.eg.뼳뻼()) { broadViewSelected = selected; }
            else if (item == a.eg.뽘뻣()) { manualSelected = selected; }
            else if (item == a.eg.뼳뽟()) { slackSelected = selected; }
            else if (item == a.eg.뼳뽊()) { teamsServerSelected = selected; }
            else if (item == a.eg.뽒()) { genesysPremiumSelected = selected; }
            else if (item == a.eg.뼞()) { emsSelected = selected; }
            else if (item == a.eg.뼜()) { genesysSelected = selected; }
            else if (item == a.eg.뻿()) { ciscoFinesseSelected = selected; }
            else if (item == a.eg.뽄()) { flowSelected = selected; }
            else if (item == a.eg.뼬()) { spaceConnectSelected = selected; }
            else if (item == a.eg.뼭()) { desksignSelected = selected; }
            pureCloudConfigGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(selected);
            connectionSettingsAppliedAtleastOnce = true;
            saveNewConnectionsListAndSettings();
        }

        /// <summary>
        /// The connection details grid shows its password rows (the EMS web user's, row 7, and the desk
        /// sign's, row 12) as one asterisk per character; the cell keeps the value.
        /// </summary>
        private void emsConfig_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 && (e.RowIndex == 7 || e.RowIndex == 12) && e.Value != null)
            {
                e.Value = new string('*', e.Value.ToString().Length);
            }
        }

        /// <summary>
        /// A password row is edited with the password character, every other row in plain text.
        /// </summary>
        private void emsConfig_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box != null)
            {
                int row = emsConfigGrid.CurrentCell.RowIndex;
                box.UseSystemPasswordChar = row == 7 || row == 12;
            }
        }

        /// <summary>
        /// A locked details grid greys its text, as the window's buttons do.
        /// </summary>
        private void emsConfig_EnabledChanged(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            grid.DefaultCellStyle.ForeColor = grid.Enabled ? System.Drawing.Color.FromArgb(66, 67, 68) : System.Drawing.Color.FromArgb(0xb4, 0xb4, 0xb4);
        }
    }
}
