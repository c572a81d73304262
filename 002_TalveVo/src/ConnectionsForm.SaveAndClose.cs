/*
 * Handles the connection-type dialog: check-box toggles, masking of secret grid cells, help text
 * while a cell is edited, and saving before the form closes. Ticking or unticking an item in
 * checkedListBoxConnectionTypes stores an enabled or disabled string in a per-connection strLocal
 * field, sets the Connect, Disconnect and Config buttons, and may end a live session. Saving reads
 * those same fields. For EMS Platform and Desksign it runs a BackgroundWorker that checks the grid
 * values, AES-encrypts them and queues a registry write on mainConfigForm, while a modal
 * messageBox1 waits until the worker's completed handler closes it. Error flags set by the workers
 * are read after the dialogs return and keep the form open; otherwise the form collapses through
 * DestinationFormSizeCollapsed and closes. The check, formatting, editing and save handlers wrap
 * their bodies in empty catches, so a failure stops the handler partway with no message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// WinForms raises ItemCheck before the check state changes, so the new state is read from
        /// e.NewValue and not from the list's checked items. The item's displayed text is turned
        /// back into its en-US form so the switch can match the constants in EmsProgram.ec whatever
        /// the UI language. The result is stored in the matching strLocal field, and
        /// button_Save_Click later tests those fields for EMS Platform and Desksign.
        /// </summary>
        private void checkedListBoxConnectionTypes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                int i = e.Index;
                CheckState NewCheck = e.NewValue;
                int intSelectedIndex = i;
                // A negative index means no item is involved, and the handler returns before it
                // changes anything.
                if (intSelectedIndex < 0)
                {
                    return;
                }
                string strSelectedItem = Localization.GetEnUsStringFromLocalizedString(this.checkedListBoxConnectionTypes.Items[intSelectedIndex].ToString());
                // Disabled is the default and the branch below overwrites it, so any NewValue
                // other than Checked, including Indeterminate, counts as disabled.
                string strSelectedItemState = EmsProgram.ec.strConnectionDisabled;
                if (NewCheck == CheckState.Checked)
                {
                    strSelectedItemState = EmsProgram.ec.strConnectionEnabled;
                    // Row 0, column 1 of the info grid shows the localized state of the item just
                    // toggled. It is updated even when the item matches no case below.
                    this.dataGridViewConfigSelectionInfo.Rows[0].Cells[1].Value = Localization.GetLocalizedString(EmsProgram.ec.strConnectionEnabled);
                }
                else
                {
                    strSelectedItemState = EmsProgram.ec.strConnectionDisabled;
                    this.dataGridViewConfigSelectionInfo.Rows[0].Cells[1].Value = Localization.GetLocalizedString(EmsProgram.ec.strConnectionDisabled);
                }
                // Each case stores the new state. Cases with a live session also set the buttons
                // and, when disabled while connected, call the matching Disconnect method. An item
                // whose en-US text matches no case changes nothing more.
                switch (strSelectedItem)
                {
                    case EmsProgram.ec.strConnectionLync:
                        {
                            // Types without a session in this form, such as this one, only record
                            // their state and touch no controls.
                            strLocalLync = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionSkype:
                        {
                            strLocalSkype = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionEmpower:
                        {
                            strLocalEmpower = strSelectedItemState;
                            if (strLocalEmpower.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // Enabling Empower always allows Connect, while Disconnect follows
                                // bConnectedNow. Connected leaves Connect and Disconnect both
                                // usable; not connected leaves only Connect.
                                this.button_Connect.Enabled = true;
                                if (bConnectedNow)
                                {
                                    this.button_Disconnect.Enabled = true;
                                }
                                else
                                {
                                    this.button_Disconnect.Enabled = false;
                                }
                                // The config grid is unlocked so the Empower values can be edited.
                                this.dataGridViewConfig.Enabled = true;
                            }
                            else
                            {
                                // Disabling locks the buttons and the config grid first, then ends
                                // a live session, then resets the status label to the general
                                // connection text.
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.dataGridViewConfig.Enabled = false;
                                if (bConnectedNow)
                                {
                                    DisconnectFromEmpower();
                                }
                                this.label_Status.Text = EmsProgram.ec.strConnectionInformation;
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionUcOne:
                        {
                            strLocalUcOne = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionRingCentral:
                        {
                            strLocalRingCentral = strSelectedItemState;
                            if (strLocalRingCentral.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // While connected, only Disconnect is usable and configuration is
                                // locked. While not connected, Connect and Config are usable.
                                // Slack, Teams, PureConnect and Genesys follow the same pattern
                                // with their own flags.
                                if (bRngConnectedNow)
                                {
                                    this.button_Connect.Enabled = false;
                                    this.button_Disconnect.Enabled = true;
                                    this.button_ConfigButton.Enabled = false;
                                }
                                else
                                {
                                    this.button_Connect.Enabled = true;
                                    this.button_Disconnect.Enabled = false;
                                    this.button_ConfigButton.Enabled = true;
                                }
                            }
                            else
                            {
                                // Turning RingCentral off disables all three buttons whatever the
                                // connection state, and disconnects only when bRngConnectedNow is
                                // set.
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.button_ConfigButton.Enabled = false;
                                if (bRngConnectedNow)
                                {
                                    DisconnectFromRingCentral();
                                }
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionCiscoJabber:
                        {
                            strLocalCiscoJabber = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionCiscoWebex:
                        {
                            strLocalCiscoWebex = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionZoom:
                        {
                            strLocalZoom = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionAlteros:
                        {
                            strLocalAlteros = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionPureCloud:
                        {
                            strLocalPureCloud = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionBria:
                        {
                            strLocalBria = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionCrestronPhone:
                        {
                            strLocalCrestronPhone = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionDcxChange:
                        {
                            strLocalDCXChange = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionInteraxon:
                        {
                            strLocalInteraxon = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionBroadView:
                        {
                            strLocalBroadView = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionZoiper:
                        {
                            strLocalZoiper = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionSlack:
                        {
                            strLocalSlack = strSelectedItemState;
                            if (strLocalSlack.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // Same layout as the RingCentral case, keyed on
                                // bSlackConnectedNow.
                                if (bSlackConnectedNow)
                                {
                                    this.button_Connect.Enabled = false;
                                    this.button_Disconnect.Enabled = true;
                                    this.button_ConfigButton.Enabled = false;
                                }
                                else
                                {
                                    this.button_Connect.Enabled = true;
                                    this.button_Disconnect.Enabled = false;
                                    this.button_ConfigButton.Enabled = true;
                                }
                            }
                            else
                            {
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.button_ConfigButton.Enabled = false;
                                // A live Slack session is closed only after the buttons are
                                // already disabled.
                                if (bSlackConnectedNow)
                                {
                                    DisconnectFromSlack();
                                }
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionMsTeams:
                        {
                            strLocalMsTeams = strSelectedItemState;
                            if (strLocalMsTeams.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // Same layout again, keyed on bTeamsServerConnectedNow.
                                if (bTeamsServerConnectedNow)
                                {
                                    this.button_Connect.Enabled = false;
                                    this.button_Disconnect.Enabled = true;
                                    this.button_ConfigButton.Enabled = false;
                                }
                                else
                                {
                                    this.button_Connect.Enabled = true;
                                    this.button_Disconnect.Enabled = false;
                                    this.button_ConfigButton.Enabled = true;
                                }
                            }
                            else
                            {
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.button_ConfigButton.Enabled = false;
                                // DisconnectFromTeamsServer runs only when a Teams server session
                                // is flagged as open.
                                if (bTeamsServerConnectedNow)
                                {
                                    DisconnectFromTeamsServer();
                                }
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionPureConnect:
                        {
                            strLocalPureConnect = strSelectedItemState;
                            if (strLocalPureConnect.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // Button states follow bPureConnectConnectedNow as in the other
                                // session-based cases.
                                if (bPureConnectConnectedNow)
                                {
                                    this.button_Connect.Enabled = false;
                                    this.button_Disconnect.Enabled = true;
                                    this.button_ConfigButton.Enabled = false;
                                }
                                else
                                {
                                    this.button_Connect.Enabled = true;
                                    this.button_Disconnect.Enabled = false;
                                    this.button_ConfigButton.Enabled = true;
                                }
                                // After the buttons are set, the PureConnect client gets its
                                // default settings on enable. On disable it is marked undefined,
                                // so its client state follows the check box even when no session
                                // exists.
                                this.mainConfigForm.pureConnectClient.SetClientDefaults();
                            }
                            else
                            {
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.button_ConfigButton.Enabled = false;
                                if (bPureConnectConnectedNow)
                                {
                                    // The live session is ended before SetClientUndefined is
                                    // called.
                                    DisconnectFromPureConnect();
                                }
                                this.mainConfigForm.pureConnectClient.SetClientUndefined();
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionCiscoFinesse:
                        {
                            strLocalCiscoFinesse = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionEmsPlatform:
                        {
                            strLocalEmsPlatform = strSelectedItemState;
                            // EMS Platform has no session to end here; only the config grid
                            // follows the check state.
                            if (strLocalEmsPlatform.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                this.dataGridViewConfig.Enabled = true;
                            }
                            else
                            {
                                this.dataGridViewConfig.Enabled = false;
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionGenesys:
                        {
                            strLocalGenesys = strSelectedItemState;
                            if (strLocalGenesys.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                // Genesys uses bGenConnectedNow for its buttons, then unlocks both
                                // config grids, including the Desksign grid.
                                if (bGenConnectedNow)
                                {
                                    this.button_Connect.Enabled = false;
                                    this.button_Disconnect.Enabled = true;
                                    this.button_ConfigButton.Enabled = false;
                                }
                                else
                                {
                                    this.button_Connect.Enabled = true;
                                    this.button_Disconnect.Enabled = false;
                                    this.button_ConfigButton.Enabled = true;
                                }
                                this.dataGridViewConfig.Enabled = true;
                                this.dataGridViewDesksignConfig.Enabled = true;
                            }
                            else
                            {
                                this.button_Connect.Enabled = false;
                                this.button_Disconnect.Enabled = false;
                                this.button_ConfigButton.Enabled = false;
                                // Both grids are locked before DisconnectFromGenesys runs. The
                                // status label is reset afterwards, as in the Empower case.
                                this.dataGridViewConfig.Enabled = false;
                                this.dataGridViewDesksignConfig.Enabled = false;
                                if (bGenConnectedNow)
                                {
                                    DisconnectFromGenesys();
                                }
                                this.label_Status.Text = EmsProgram.ec.strConnectionInformation;
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionGenesysPremium:
                        {
                            strLocalGenesysPremium = strSelectedItemState;
                            // Genesys Premium changes no buttons. It disconnects only when it is
                            // being disabled and bGenConnectedNow is set.
                            if (!strLocalGenesysPremium.Equals(EmsProgram.ec.strConnectionEnabled) && bGenConnectedNow)
                            {
                                DisconnectFromGenesysPremium();
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionFarael:
                        {
                            strLocalFarael = strSelectedItemState;
                            break;
                        }
                    case EmsProgram.ec.strConnectionStatusServer:
                        {
                            strLocalStatusServer = strSelectedItemState;
                            if (strLocalStatusServer.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                this.dataGridViewConfig.Enabled = true;
                                // A port is chosen only when strServerPort is null or empty:
                                // GetFreePort is called with 5000 and its result kept. An existing
                                // value is left as it is.
                                if (string.IsNullOrEmpty(strServerPort))
                                {
                                    strServerPort = GetFreePort(5000);
                                }
                                RetrieveConfigFromRegistry();
                                // Row 10 of the config grid is written last, after
                                // RetrieveConfigFromRegistry, so it shows strServerPort whatever
                                // the reload put there.
                                this.dataGridViewConfig.Rows[10].Cells[1].Value = strServerPort;
                            }
                            else
                            {
                                this.dataGridViewConfig.Enabled = false;
                            }
                            break;
                        }
                    case EmsProgram.ec.strConnectionDesksign:
                        {
                            strLocalDesksign = strSelectedItemState;
                            if (strLocalDesksign.Equals(EmsProgram.ec.strConnectionEnabled))
                            {
                                this.dataGridViewConfig.Enabled = true;
                            }
                            else
                            {
                                // Disabling Desksign calls Desksign_Close only while
                                // bDesksignConnectedNow is set, then locks the config grid.
                                if (bDesksignConnectedNow)
                                {
                                    Desksign_Close();
                                }
                                this.dataGridViewConfig.Enabled = false;
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Marks the Desksign session as closed by clearing bDesksignConnectedNow; that flag is the
        /// only state it changes.
        /// </summary>
        private void Desksign_Close()
        {
            bDesksignConnectedNow = false;
        }
        /// <summary>
        /// Masks secret cells in column 1. Only the formatted display value is replaced, with one
        /// asterisk per character, and the cell's stored value stays unchanged. Example: "abc123"
        /// in row 4 is shown as "******", and the raw object is copied into that row's Tag. Null
        /// values are skipped, so an empty cell shows blank, not asterisks.
        /// </summary>
        private void dataGridViewConfig_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The three constants name rows 4, 7 and 12, whose column-1 values are masked.
                const int UserIdParam = 4;
                const int SubscriberIdParam = 7;
                const int ApiKeyParam = 12;

                // Masquerade password entry.
                if (e.ColumnIndex == 1 && e.RowIndex == UserIdParam && e.Value != null)
                {
                    // The unmasked value is kept in the row's Tag each time the cell is formatted,
                    // so the Tag tracks the latest value shown.
                    this.dataGridViewConfig.Rows[e.RowIndex].Tag = e.Value;
                    e.Value = new String('*', e.Value.ToString().Length);
                }
                // Rows 7 and 12 get the same treatment as row 4. The three checks are independent,
                // and at most one can match a given row.
                if (e.ColumnIndex == 1 && e.RowIndex == SubscriberIdParam && e.Value != null)
                {
                    this.dataGridViewConfig.Rows[e.RowIndex].Tag = e.Value;
                    e.Value = new String('*', e.Value.ToString().Length);
                }
                if (e.ColumnIndex == 1 && e.RowIndex == ApiKeyParam && e.Value != null)
                {
                    this.dataGridViewConfig.Rows[e.RowIndex].Tag = e.Value;
                    e.Value = new String('*', e.Value.ToString().Length);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs each time a cell enters edit mode and receives the editing control the grid is
        /// about to show. It first sets masking on that control, then fills the description pane
        /// for the current row.
        /// </summary>
        private void dataGridViewConfig_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This is for the row description text boxes to the right of the
            // connection parameter values for the connection data grid view.
            DataGridViewCell cell = this.dataGridViewConfig.CurrentCell;
            try
            {
                // Row numbers for the description chain below; rows 0 and 10 have no constant and
                // get no description.
                const int ClientHostRow = 1;
                const int SubscriberIdRow = 2;
                const int CompanyUserIdRow = 3;
                const int UserIdRow = 4;
                const int DatabaseRow = 5;
                const int DsnRow = 6;
                const int SubscriberUserRow = 7;
                const int UserLogonRow = 8;
                const int PropertiesRow = 9;
                const int ClientIdRow = 11;
                const int ClientSecretRow = 12;

                // Give "password" characters for password entry.
                if (cell.ColumnIndex == 1 && (cell.RowIndex == 4 || cell.RowIndex == 7 || cell.RowIndex == 12)) // Only for the masked cells of the "Value" column.
                {
                    if (e.Control as TextBox != null)
                    {
                        TextBox tb = e.Control as TextBox;
                        tb.UseSystemPasswordChar = true;
                    }
                }
                else
                {
                    // The as-cast yields null for non-TextBox editors, such as combo boxes, and
                    // those are left alone.
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.UseSystemPasswordChar = false;
                    }
                }

                // The selected list item is turned back into en-US so it compares with the
                // EmsProgram.ec constants. With no item selected, SelectedItem is null, the
                // ToString call throws, and the empty catch leaves the description pane unchanged
                // while the masking above still applies.
                string strSelected = Localization.GetEnUsStringFromLocalizedString(this.checkedListBoxConnectionTypes.SelectedItem.ToString());


                // Enter assignments for respective elements in the config DataGridView description.
                if (cell.RowIndex == ClientHostRow && cell.ColumnIndex == 1)
                {
                    this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationClientHost);
                    if (strSelected == EmsProgram.ec.strConnectionEmpower)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmpowerClientHost);
                    }
                    else if (strSelected == EmsProgram.ec.strConnectionUcOne)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionUcOneClientHost);
                    }
                }
                else if (cell.RowIndex == SubscriberIdRow && cell.ColumnIndex == 1)
                {
                    this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationSubscriberId);
                    this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionSubscriberId);
                }
                else if (cell.RowIndex == CompanyUserIdRow && cell.ColumnIndex == 1)
                {
                    this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationCompanyUserId);
                    if (strSelected == EmsProgram.ec.strConnectionEmpower)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmpowerCompanyUserId);
                    }
                    else if (strSelected == EmsProgram.ec.strConnectionUcOne)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionUcOneCompanyUserId);
                    }
                    else if (strSelected == EmsProgram.ec.strConnectionGenesys)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionGenesysCompanyUserId);
                    }
                }
                else if (cell.RowIndex == UserIdRow && cell.ColumnIndex == 1)
                {
                    this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationUserId);
                    if (strSelected == EmsProgram.ec.strConnectionEmpower)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmpowerUserId);
                    }
                    else if (strSelected == EmsProgram.ec.strConnectionUcOne)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionUcOneUserId);
                    }
                    else if (strSelected == EmsProgram.ec.strConnectionGenesys)
                    {
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionGenesysUserId);
                    }
                }
                else if (cell.RowIndex == DatabaseRow && cell.ColumnIndex == 1)
                {
                    // Rows 5 to 9 update the pane only for EMS Platform; for other types both
                    // label and text box keep their earlier content.
                    if (strSelected == EmsProgram.ec.strConnectionEmsPlatform)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationDatabase);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmsPlatformDatabase);
                    }
                }
                else if (cell.RowIndex == DsnRow && cell.ColumnIndex == 1)
                {
                    if (strSelected == EmsProgram.ec.strConnectionEmsPlatform)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationDsn);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmsPlatformDsn);
                    }
                }
                else if (cell.RowIndex == SubscriberUserRow && cell.ColumnIndex == 1)
                {
                    if (strSelected == EmsProgram.ec.strConnectionEmsPlatform)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationSubscriberUser);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmsPlatformSubscriberUser);
                    }
                }
                else if (cell.RowIndex == UserLogonRow && cell.ColumnIndex == 1)
                {
                    if (strSelected == EmsProgram.ec.strConnectionEmsPlatform)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationUserLogon);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmsPlatformUserLogon);
                    }
                }
                else if (cell.RowIndex == PropertiesRow && cell.ColumnIndex == 1)
                {
                    if (strSelected == EmsProgram.ec.strConnectionEmsPlatform)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationProperties);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionEmsPlatformProperties);
                    }
                }
                else if (cell.RowIndex == ClientIdRow && cell.ColumnIndex == 1)
                {
                    // Rows 11 and 12 describe only the Desksign client id and secret.
                    if (strSelected == EmsProgram.ec.strConnectionDesksign)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationClientId);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionDesksignClientId);
                    }
                }
                else if (cell.RowIndex == ClientSecretRow && cell.ColumnIndex == 1)
                {
                    if (strSelected == EmsProgram.ec.strConnectionDesksign)
                    {
                        this.labelDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strInformationClientSecret);
                        this.textBoxDisplayDescriptionInfo.Text = Localization.GetLocalizedString(EmsProgram.ec.strDescriptionDesksignClientSecret);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves and, when nothing went wrong, closes the form. Each enabled save, EMS Platform
        /// first and then Desksign, starts a BackgroundWorker and opens messageBox1 modally.
        /// ShowDialog blocks here until the worker's completed handler closes the box. As a result
        /// the two saves run one after the other, and the error flags they set are final by the
        /// time they are read below.
        /// </summary>
        internal void button_Save_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The Desksign grid is hidden first, whatever the outcome of the save.
                this.dataGridViewDesksignConfig.Visible = false;
                if (this.strLocalEmsPlatform == EmsProgram.ec.strConnectionEnabled)
                {
                    // A new worker is created per save, and its handlers are attached before
                    // RunWorkerAsync.
                    BackgroundWorker bw = new BackgroundWorker();

                    // what to do in the background thread
                    bw.DoWork += new DoWorkEventHandler(SaveEmsPlatformParams);

                    // what to do when worker completes its task (notify the user)
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Save_button_background_worker_RunWorkerCompleted);

                    try
                    {
                        // RunWorkerAsync must come before ShowDialog, because ShowDialog does not
                        // return until the box is closed. The modal message loop still processes
                        // the worker's completion, which closes the box.
                        bw.RunWorkerAsync();     // start the background worker
                        messageBox1.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }
                // Tested separately from EMS Platform, so when both types are enabled both saves
                // run in turn.
                if (this.strLocalDesksign == EmsProgram.ec.strConnectionEnabled)
                {
                    BackgroundWorker bw = new BackgroundWorker();

                    // what to do in the background thread
                    bw.DoWork += new DoWorkEventHandler(SaveDesksignParams);

                    // what to do when worker completes its task (notify the user)
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SaveDesksign_button_background_worker_RunWorkerCompleted);

                    try
                    {
                        bw.RunWorkerAsync();     // start the background worker
                        // Unlike the EMS Platform save, this one sets the dialog text to the
                        // localized saving message before showing it.
                        this.messageBox1.labelTextMessage.Text = Localization.GetLocalizedString(EmsProgram.ec.strSavingConfiguration);
                        messageBox1.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }

                // Connection states are applied and all list selections cleared even when a save
                // failed. Either way the list is left with no highlighted item.
                ApplyConnectionTypeStates();

                for (int i = 0; i < this.checkedListBoxConnectionTypes.Items.Count; i++)
                {
                    this.checkedListBoxConnectionTypes.SetSelected(i, false);
                }

                // Each flag is cleared as it is read, and a set flag returns with the form still
                // open so the values can be corrected. Because each check returns at once, only
                // the first set flag is cleared; if bEmsConfigError and bConfigError are both set,
                // bConfigError remains for the next click.
                if (bEmsConfigError)
                {
                    bEmsConfigError = false;
                    return;
                }

                // bWantsToMinimizeForm also keeps the form open, skipping the collapse and close
                // below.
                if (bWantsToMinimizeForm)
                {
                    bWantsToMinimizeForm = false;
                    return;
                }

                // bConfigError is set by SaveDesksignParams when the Desksign credentials are
                // missing or rejected.
                if (this.bConfigError)
                {
                    this.bConfigError = false;
                    return;
                }

                // On success the form collapses before closing, so intWindowWidth and the control
                // widths hold the narrow layout values.
                DestinationFormSizeCollapsed(); // Collapse the form, hide the config details section.
                this.bWindowResized = false;
                // The main configuration form is brought back only when bDisplayMainConfigureForm
                // asked for it. The flag is then cleared so later saves do not show it again.
                if (this.bDisplayMainConfigureForm)
                {
                    this.mainConfigForm.Show();
                    this.mainConfigForm.WindowState = FormWindowState.Normal;
                    this.mainConfigForm.BringToFront();
                    this.bDisplayMainConfigureForm = false;
                }

                Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Raised on the UI thread once SaveEmsPlatformParams returns, whether it stored settings
        /// or stopped on an error. Closing messageBox1 lets the waiting ShowDialog in
        /// button_Save_Click return, and the configuration is then reloaded from the registry.
        /// </summary>
        private void Save_button_background_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs when the background worker finishes.
            // Closes the message dialog that has been following around (on top) of this form.
            messageBox1.Close();
            RetrieveConfigFromRegistry();
        }
        /// <summary>
        /// Runs on the BackgroundWorker thread. It copies five column-1 values from config grid
        /// rows 5 to 9 into the connection fields. It rejects the save if any is null or empty,
        /// encrypts the subscriber id, and tries a connection before anything goes to the registry.
        /// </summary>
        private void SaveEmsPlatformParams(object sender, DoWorkEventArgs e)
        {
            // Runs in the background.
            {
                if (this.strLocalEmsPlatform == EmsProgram.ec.strConnectionEnabled)
                {
                    // Convert.ToString turns a null cell value into an empty string, so an
                    // untouched cell is caught by the empty check below.
                    this.strClientHost = Convert.ToString(this.dataGridViewConfig.Rows[5].Cells[1].Value);
                    this.strCompanyUserId = Convert.ToString(this.dataGridViewConfig.Rows[6].Cells[1].Value);
                    this.strSubscriberId = Convert.ToString(this.dataGridViewConfig.Rows[7].Cells[1].Value);
                    this.strUserId = Convert.ToString(this.dataGridViewConfig.Rows[8].Cells[1].Value);
                    this.strApiKey = Convert.ToString(this.dataGridViewConfig.Rows[9].Cells[1].Value);

                    // A missing field shows an error, sets bEmsConfigError for button_Save_Click
                    // and returns without touching the registry. The worker still completes
                    // normally, so the wait dialog is closed either way.
                    if (string.IsNullOrEmpty(strClientHost) ||
                        string.IsNullOrEmpty(strCompanyUserId) ||
                        string.IsNullOrEmpty(strSubscriberId) ||
                        string.IsNullOrEmpty(strUserId) ||
                        string.IsNullOrEmpty(strApiKey))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(EmsProgram.ec.strConfigErrorEmsPlatform),
                                        Localization.GetLocalizedString(EmsProgram.ec.strErrorNotification), MessageBoxButtons.OK,
                                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        bEmsConfigError = true;
                        return;
                    }

                    // The subscriber id is AES-encrypted with the form's aesEncryption key and IV
                    // and kept as Base64 text in strEncryptedSubscriberId. The plain value also
                    // stays in strSubscriberId, which the connection attempt below uses.
                    byte[] encryptedText = Utils.AesEncryptStringToBytes(strSubscriberId, aesEncryption.Key, aesEncryption.IV);
                    this.strEncryptedSubscriberId = Convert.ToBase64String(encryptedText);

                    // The connection result is stored on the connector so other code can read
                    // bEmsConnectionOk. ConnectToEmsPlatformServices checks the same five fields
                    // again before calling the connector.
                    this.mainConfigForm.emsPlatformServicesConnector.bEmsConnectionOk = ConnectToEmsPlatformServices();
                    if (this.mainConfigForm.emsPlatformServicesConnector.bEmsConnectionOk)
                    {
                        // The registry write is handed to mainConfigForm's thread through
                        // BeginInvoke, which queues the call and returns at once, so the worker
                        // ends without waiting for the write.
                        this.mainConfigForm.BeginInvoke((Delegate)new Action(SaveEmsPlatformConfigToRegistry));
                        return;
                    }

                    // A failed connection also shows the error and sets bEmsConfigError. Unlike
                    // the empty-field case, it then queues SaveEmsPlatformEmptyConfigToRegistry on
                    // the main form.
                    MessageBox.Show(Localization.GetLocalizedString(EmsProgram.ec.strConfigErrorEmsPlatform),
                                    Localization.GetLocalizedString(EmsProgram.ec.strErrorNotification), MessageBoxButtons.OK,
                                    MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    bEmsConfigError = true;
                    this.mainConfigForm.BeginInvoke((Delegate)new Action(SaveEmsPlatformEmptyConfigToRegistry));
                }
            }
        }
        /// <summary>
        /// Counterpart of the EMS Platform completion handler for the Desksign worker. It closes
        /// messageBox1 so the second ShowDialog in button_Save_Click returns, then reloads the
        /// configuration from the registry.
        /// </summary>
        private void SaveDesksign_button_background_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs when the background worker finishes.
            // Closes the message dialog that has been following around (on top) of this form.
            messageBox1.Close();
            RetrieveConfigFromRegistry();
        }
        /// <summary>
        /// Runs on the BackgroundWorker thread. The client id and secret come from column 1 of rows
        /// 11 and 12. Both must be non-empty; otherwise an error is shown, bConfigError is set and
        /// nothing is saved.
        /// </summary>
        private void SaveDesksignParams(object sender, DoWorkEventArgs e)
        {
            // Runs in the background.
            {
                if (this.strLocalDesksign == EmsProgram.ec.strConnectionEnabled)
                {
                    this.strDesksignClientId = Convert.ToString(this.dataGridViewConfig.Rows[11].Cells[1].Value);
                    this.strDesksignClientSecret = Convert.ToString(this.dataGridViewConfig.Rows[12].Cells[1].Value);

                    if (string.IsNullOrEmpty(strDesksignClientId) || string.IsNullOrEmpty(strDesksignClientSecret))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(EmsProgram.ec.strConfigErrorDesksign),
                                        Localization.GetLocalizedString(EmsProgram.ec.strErrorNotification), MessageBoxButtons.OK,
                                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                        // Returning here skips both the connector and the registry, while the
                        // worker still completes and closes the wait dialog.
                        bConfigError = true;
                        return;
                    }

                    // Encrypt the client credentials.
                    byte[] mixedText = Utils.AesEncryptStringToBytes(strDesksignClientId + Environment.NewLine + strDesksignClientSecret, aesEncryption.Key, aesEncryption.IV);
                    // Both credentials are joined with Environment.NewLine into one string before
                    // AES encryption, so one Base64 value in strMixedBase64Key carries both.
                    // Example: id "A" and secret "B" give the plaintext "A", a line break, then
                    // "B".
                    this.strMixedBase64Key = Convert.ToBase64String(mixedText);

                    // The plain credentials go to desksignConnector. Only when it reports success
                    // is SaveDesksignConfigToRegistry queued on the main form's thread through
                    // BeginInvoke.
                    if (this.mainConfigForm.desksignConnector.SaveDesksignCredentials(strDesksignClientId, strDesksignClientSecret))
                    {
                        // Save configuration to Windows Registry.
                        this.mainConfigForm.BeginInvoke((Delegate)new Action(SaveDesksignConfigToRegistry));
                        return;
                    }

                    // On failure the error is shown and bConfigError is set. The main form's own
                    // SaveDesksignEmptyConfigToRegistry is then queued instead of
                    // SaveDesksignConfigToRegistry.
                    MessageBox.Show(Localization.GetLocalizedString(EmsProgram.ec.strConfigErrorDesksign),
                                    Localization.GetLocalizedString(EmsProgram.ec.strErrorNotification), MessageBoxButtons.OK,
                                    MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    bConfigError = true;
                    this.mainConfigForm.BeginInvoke((Action)this.mainConfigForm.SaveDesksignEmptyConfigToRegistry);
                }
            }
        }
        /// <summary>
        /// Runs the same reset as the successful path of button_Save_Click: apply states, clear
        /// selections, collapse. It saves no grid values and checks no error flags.
        /// </summary>
        private void ConnectionsForm_FormClosing(Object sender, EventArgs e)
        {
            ApplyConnectionTypeStates();
            for (int i = 0; i < this.checkedListBoxConnectionTypes.Items.Count; i++)
            {
                this.checkedListBoxConnectionTypes.SetSelected(i, false);
            }
            DestinationFormSizeCollapsed(); // Collapse the form, hide the config details section.
            Close();
        }
        /// <summary>
        /// Public entry point that returns false without calling the connector unless all five
        /// connection fields are non-empty; otherwise it returns whatever
        /// emsPlatformServicesConnector reports. It reads the fields, not the grid, so they must be
        /// filled first, as SaveEmsPlatformParams does.
        /// </summary>
        public bool ConnectToEmsPlatformServices()
        {
            if
            (
              (string.IsNullOrEmpty(strClientHost) ||
               string.IsNullOrEmpty(strCompanyUserId) ||
               string.IsNullOrEmpty(strSubscriberId) ||
               string.IsNullOrEmpty(strUserId) ||
               string.IsNullOrEmpty(strApiKey)
            ))
            {
                return false;
            }
            else
            {
                return this.mainConfigForm.emsPlatformServicesConnector.ConnectToEmsPlatformServices(strClientHost, strCompanyUserId, strSubscriberId, strUserId, strApiKey);
            }
        }
        /// <summary>
        /// Shrinks the form to the right edge of the list plus a seventh of that edge, and hides
        /// every panel and button of the detail view. Example: a list at X 12 and 200 wide has its
        /// edge at 212, plus (int)(212 / 7) = 30, so panel and form become 242 wide. The tab
        /// control becomes 242 - (int)(242 / 10.4) = 242 - 23 = 219.
        /// </summary>
        private void DestinationFormSizeCollapsed()
        {
            // Adjust Panel
            // Adjust form size
            // Groupbox size adjustment
            // Hides configuration tab information.
            this.panelInclusiveForms.Width = this.checkedListBoxConnectionTypes.Location.X + this.checkedListBoxConnectionTypes.Width + (int)((this.checkedListBoxConnectionTypes.Location.X + this.checkedListBoxConnectionTypes.Width) / 7.0f);
            this.Width = this.checkedListBoxConnectionTypes.Location.X + this.checkedListBoxConnectionTypes.Width + (int)((this.checkedListBoxConnectionTypes.Location.X + this.checkedListBoxConnectionTypes.Width) / 7.0f);
            // DestinationFormSizeExpanded bases its width on this stored collapsed width.
            this.intWindowWidth = this.panelInclusiveForms.Width;
            this.tabConfigTypes.Width = this.panelInclusiveForms.Width - (int)(this.panelInclusiveForms.Width / 10.4f);
            this.button_ConfigToggle.Visible = true;
            this.typePanel.Visible = false;
            this.infoPanel.Visible = false;
            this.managedPanel.Visible = false;
            this.button_Disconnect.Visible = false;
            this.button_Connect.Visible = false;
            this.button_ConfigButton.Visible = false;
            this.label_Status.Visible = false;
            // Clearing bWindowResized lets the next expand center the form again.
            this.bWindowResized = false;
            // The description label is set to 350 wide here, half the 700 used by the expanded
            // layout, with its height unchanged.
            this.labelConnectionTypeDescription.Size = new Size(350, this.labelConnectionTypeDescription.Size.Height);
        }
        /// <summary>
        /// Widens the form to 1.84 times the width stored at the last collapse, shows the detail
        /// panels and places Save and Close just below the list. Example: intWindowWidth 242 gives
        /// (int)(242 * 1.84) = 445 for panel and form, and a tab width of 445 - (int)(445 / 18.2) =
        /// 445 - 24 = 421.
        /// </summary>
        private void DestinationFormSizeExpanded()
        {
            // Adjust Panel
            // Adjust form size
            // Groupbox size adjustment
            // Displays configuration tab information and configuration buttons.
            this.labelConnectionTypeDescription.Size = new Size(700, this.labelConnectionTypeDescription.Size.Height);
            this.panelInclusiveForms.Width = (int)(this.intWindowWidth * 1.84f);
            this.Width = (int)(this.intWindowWidth * 1.84f);
            this.tabConfigTypes.Width = this.panelInclusiveForms.Width - (int)(this.panelInclusiveForms.Width / 18.2f);
            // Both buttons sit 10 pixels below the bottom of the list and 10 pixels left of their
            // stored left positions.
            this.button_Close.Location = new Point((this.intConfigButtonsLeft - 10), (this.checkedListBoxConnectionTypes.Location.Y + this.checkedListBoxConnectionTypes.Height + 10));
            this.button_Save.Location = new Point((this.intSaveButtonLeft - 10), (this.checkedListBoxConnectionTypes.Location.Y + this.checkedListBoxConnectionTypes.Height + 10));
            this.button_ConfigToggle.Visible = false;
            this.typePanel.Visible = true;
            this.infoPanel.Visible = true;
            this.managedPanel.Visible = true;
            // Connect, Disconnect and Config are shown only for Empower, Genesys, Slack, Teams,
            // RingCentral and PureConnect. Each test compares the selected index with the position
            // of the localized name in the list. Any other selection hides the three buttons and
            // the status label.
            if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionEmpower)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionGenesys)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionSlack)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionMsTeams)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionRingCentral)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else if (this.checkedListBoxConnectionTypes.SelectedIndex == this.checkedListBoxConnectionTypes.Items.IndexOf(Localization.GetLocalizedString(EmsProgram.ec.strConnectionPureConnect)))
            {
                this.button_Connect.Visible = true;
                this.button_Disconnect.Visible = true;
                this.button_ConfigButton.Visible = true;
            }
            else
            {
                this.button_Connect.Visible = false;
                this.button_Disconnect.Visible = false;
                this.button_ConfigButton.Visible = false;
                this.label_Status.Visible = false;
            }
            // The form is centered again only while bWindowResized is false. It is centered over
            // mainConfigForm when that form has a positive location, otherwise in the primary
            // screen's working area. Example: a main form at X 100 and 800 wide, with this form
            // 445 wide, gives X = 100 + (800 - 445) / 2 = 100 + 177 = 277 using integer division.
            if (!this.bWindowResized)
            {
                if (this.mainConfigForm.Location.X > 0 && this.mainConfigForm.Location.Y > 0)
                {
                    // StartPosition is set to Manual so the Location assigned next is used as
                    // given.
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = new System.Drawing.Point(this.mainConfigForm.Location.X + (this.mainConfigForm.Width - this.Width) / 2,
                                                             this.mainConfigForm.Location.Y + (this.mainConfigForm.Height - this.Height) / 2);
                }
                else
                {
                    this.StartPosition = FormStartPosition.Manual;
                    // The fallback uses only the working area's width and height, so the result is
                    // measured from the screen's origin.
                    var workingArea = Screen.PrimaryScreen.WorkingArea;
                    this.Location = new System.Drawing.Point((workingArea.Width - this.Width) / 2,
                                                             (workingArea.Height - this.Height) / 2);
                }
            }
        }
    }
}
