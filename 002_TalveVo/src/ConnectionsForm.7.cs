using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        #region created
        /// <summary>
        /// Copies every in-memory selection, enabled flag, list index and credential field into
        /// ConnectionsSettings and persists them in one Save, so the stored settings always reflect
        /// the form's current fields as a whole. Any new connection type needs its Selected,
        /// Enabled and Index values added here, or they are never written.
        /// </summary>
        internal void saveNewConnectionsListAndSettings()
        {            
            // Blocks until the shared createNewConnectionsSelectionMandatoryVarsMutex is
            // signalled, so a save cannot interleave with other code that waits on the same
            // handle. The background connect threads below also call this method, so saves from
            // those threads and from the UI thread are serialised through it.
            ConnectForm.createNewConnectionsSelectionMandatoryVarsMutex.WaitOne();

            // Resets the handle straight after the wait so other waiters block until Set at the
            // end of this method. If anything between here and Set throws, the handle stays
            // unsignalled and every later caller of this method waits forever.
            ConnectForm.createNewConnectionsSelectionMandatoryVarsMutex.Reset();
            Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected = skypeForBusinessSelected;
            Properties.ConnectionsSettings.Default.SkypeForHome_Selected = skypeForHomeSelected;
            Properties.ConnectionsSettings.Default.RingCentral_Selected = RingCentralSelected;
            Properties.ConnectionsSettings.Default.SfbExchange_Selected = sfbExchangeSelected;
            Properties.ConnectionsSettings.Default.Bsoft_Selected = bsoftSelected;
            Properties.ConnectionsSettings.Default.CiscoJabber_Selected = ciscoJabberSelected;
            Properties.ConnectionsSettings.Default.WebExTeams_Selected = webexTeamsSelected;
            Properties.ConnectionsSettings.Default.Zoom_Selected = zoomSelected;
            Properties.ConnectionsSettings.Default.Cxcloud_Selected = cxcloudSelected;
            Properties.ConnectionsSettings.Default.Teams_Selected = teamsSelected;
            Properties.ConnectionsSettings.Default.Unite_Selected = uniteSelected;
            Properties.ConnectionsSettings.Default.Phub_Selected = phubSelected;

            Properties.ConnectionsSettings.Default.Bria_Selected = briaSelected;
            Properties.ConnectionsSettings.Default.Ives_Selected = ivesSelected;
            Properties.ConnectionsSettings.Default.BroadView_Selected = broadViewSelected;
            Properties.ConnectionsSettings.Default.Manual_Selected = manualSelected;

            // Stores the Base64 string produced by AesEncryptStringToBytes rather than the plain
            // Exchange server, password and e-mail values.
            Properties.ConnectionsSettings.Default.ExchangeCredentials = exchangeCredentialsEncrypted;
            Properties.ConnectionsSettings.Default.ExchangeConnectionTriedLastTime = exchangeconnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.RingCentralConnectionTriedLastTime = RingCentralconnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.SlackConnectionTriedLastTime = SlackconnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.TeamsServerConnectionTriedLastTime = TeamsServerconnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.PureConnectConnectionTriedLastTime = PureConnectconnectionTriedLastTime;

            Properties.ConnectionsSettings.Default.Slack_Selected = slackSelected;
            Properties.ConnectionsSettings.Default.TeamsServer_Selected = teamsServerSelected;
            Properties.ConnectionsSettings.Default.PureConnect_Selected = pureConnectSelected;
            Properties.ConnectionsSettings.Default.CiscoFinesse_Selected = ciscoFinesseSelected;
            Properties.ConnectionsSettings.Default.Ems_Selected = emsSelected;
            Properties.ConnectionsSettings.Default.SpaceConnect_Selected = spaceConnectSelected;

            Properties.ConnectionsSettings.Default.Genesys_Selected = genesysSelected;

            Properties.ConnectionsSettings.Default.Flow_Selected = flowSelected;

            Properties.ConnectionsSettings.Default.GenesysConnectionTriedLastTime = genesysconnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.GenesysPremium_Selected = genesysPremiumSelected;

            Properties.ConnectionsSettings.Default.Desksign_Selected = desksignSelected;
            Properties.ConnectionsSettings.Default.Desksign_Enabled = desksignEnabled;
            Properties.ConnectionsSettings.Default.DesksignCredentials = desksignotpEncrypted;

            Properties.ConnectionsSettings.Default.SkypeForBusiness_Enabled = skypeForBusinessEnabled;
            Properties.ConnectionsSettings.Default.SkypeForHome_Enabled = skypeForHomeEnabled;
            Properties.ConnectionsSettings.Default.RingCentral_Enabled = RingCentralEnabled;
            Properties.ConnectionsSettings.Default.SfbExchange_Enabled = sfbExchangeEnabled;
            Properties.ConnectionsSettings.Default.Bsoft_Enabled = bsoftEnabled;
            Properties.ConnectionsSettings.Default.CiscoJabber_Enabled = ciscoJabberEnabled;
            Properties.ConnectionsSettings.Default.WebExTeams_Enabled = webexTeamsEnabled;
            Properties.ConnectionsSettings.Default.Zoom_Enabled = zoomEnabled;
            Properties.ConnectionsSettings.Default.Cxcloud_Enabled = cxcloudEnabled;
            Properties.ConnectionsSettings.Default.Teams_Enabled = teamsEnabled;
            Properties.ConnectionsSettings.Default.Unite_Enabled = uniteEnabled;
            Properties.ConnectionsSettings.Default.Phub_Enabled = phubEnabled;

            Properties.ConnectionsSettings.Default.Bria_Enabled = briaEnabled;
            Properties.ConnectionsSettings.Default.Ives_Enabled = ivesEnabled;
            Properties.ConnectionsSettings.Default.BroadView_Enabled = broadViewEnabled;
            Properties.ConnectionsSettings.Default.Manual_Enabled = manualEnabled;

            Properties.ConnectionsSettings.Default.Slack_Enabled = slackEnabled;
            Properties.ConnectionsSettings.Default.TeamsServer_Enabled = teamsServerEnabled;
            Properties.ConnectionsSettings.Default.PureConnect_Enabled = pureConnectEnabled;
            Properties.ConnectionsSettings.Default.CiscoFinesse_Enabled = ciscoFinesseEnabled;
            Properties.ConnectionsSettings.Default.Ems_Enabled = emsEnabled;
            Properties.ConnectionsSettings.Default.SpaceConnect_Enabled = spaceConnectEnabled;

            Properties.ConnectionsSettings.Default.Genesys_Enabled = genesysEnabled;
            Properties.ConnectionsSettings.Default.GenesysPremium_Enabled = genesysPremiumEnabled;

            Properties.ConnectionsSettings.Default.Flow_Enabled = flowEnabled;
            
            Properties.ConnectionsSettings.Default.SfbIndex = sfbIndex;
            Properties.ConnectionsSettings.Default.CjabIndex = cjabIndex;
            Properties.ConnectionsSettings.Default.WebExTeamsIndex = webexTeamsIndex;
            Properties.ConnectionsSettings.Default.ZoomIndex = zoomIndex;
            Properties.ConnectionsSettings.Default.CxcloudIndex = cxIndex;
            Properties.ConnectionsSettings.Default.TeamsIndex = teamsIndex;
            Properties.ConnectionsSettings.Default.UniteIndex = uniteIndex;
            Properties.ConnectionsSettings.Default.PhubIndex = phubIndex;
            Properties.ConnectionsSettings.Default.SfhIndex = sfhIndex;
            Properties.ConnectionsSettings.Default.RngIndex = rngIndex;
            Properties.ConnectionsSettings.Default.SfbExchgIndex = sfbExchgIndex;
            Properties.ConnectionsSettings.Default.BsoftIndex = bsoftIndex;

            Properties.ConnectionsSettings.Default.BriaIndex = briaIndex;
            Properties.ConnectionsSettings.Default.IvesIndex = ivesIndex;
            Properties.ConnectionsSettings.Default.BroadViewIndex = broadViewIndex;
            Properties.ConnectionsSettings.Default.ManualIndex = manualIndex;

            Properties.ConnectionsSettings.Default.SlackIndex = slackIndex;
            Properties.ConnectionsSettings.Default.TeamsServerIndex = teamsServerIndex;
            Properties.ConnectionsSettings.Default.PureConnectIndex = pureConnectIndex;
            Properties.ConnectionsSettings.Default.GenesysPremiumIndex = genPrmIndex;
            Properties.ConnectionsSettings.Default.DesksignIndex = desksignIndex;
            Properties.ConnectionsSettings.Default.CfinIndex = cfinIndex;
            Properties.ConnectionsSettings.Default.EmsIndex = emsIndex;
            Properties.ConnectionsSettings.Default.SpaceConnectIndex = spaceConnectIndex;
            Properties.ConnectionsSettings.Default.GenesysIndex = genesysIndex;
            Properties.ConnectionsSettings.Default.FlowIndex = flowIndex;

            Properties.ConnectionsSettings.Default.EmsPlatformServicesUrl = emsPlatformServicesUrl;
            Properties.ConnectionsSettings.Default.EmsLorrenexClientId = emsLorrenexClientId;
            Properties.ConnectionsSettings.Default.EmsLorrenexClientSecret = emsLorrenexClientSecret;
            Properties.ConnectionsSettings.Default.EmsWebUserName = emsWebUserName;
            Properties.ConnectionsSettings.Default.EmsWebUserPassword = emsWebUserPassword;
            Properties.ConnectionsSettings.Default.SpaceConnectUserId = spaceConnectUserId;
            // Persisted together with the per-connection values so that a later start can tell
            // whether settings were ever applied.
            Properties.ConnectionsSettings.Default.ConnectionSettingsAppliedAtleastOnce = connectionSettingsAppliedAtleastOnce;
            Properties.ConnectionsSettings.Default.NumberOfConnections = numberOfConnections;
            Properties.ConnectionsSettings.Default.PureCloudRegion = selectedPureCloudRegion;

            // Save must run before Set below, so no waiter can read settings that are only partly
            // written.
            Properties.ConnectionsSettings.Default.Save();
            // Signals the handle again so the next waiter can enter; this has to stay the last
            // step.
            ConnectForm.createNewConnectionsSelectionMandatoryVarsMutex.Set();
        }

        /// <summary>
        /// Reads the persisted setting, not the in-memory field, so the result only changes once
        /// saveNewConnectionsListAndSettings has run. Any stored value other than
        /// ConstantStrings.selectedStr counts as not selected. The is...Selected methods below all
        /// follow this same rule for their own setting.
        /// </summary>
        internal bool isSkypeForBusinessSelected()
        {
            bool toreturn = false;
            // Equals is called on the stored value, so a null setting throws
            // NullReferenceException instead of returning false.
            if (Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isSkypeForHomeSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SkypeForHome_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isFlowSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Flow_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;

        }

        internal bool isRingCentralSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.RingCentral_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isSfbExchgSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SfbExchange_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isBsoftSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Bsoft_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isCiscoJabberSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.CiscoJabber_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isWebExTeamsSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.WebExTeams_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isZoomSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Zoom_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isCxcloudSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Cxcloud_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isTeamsSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Teams_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isSlackSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Slack_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isTeamsServerSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.TeamsServer_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isPureConnectSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.PureConnect_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isUniteSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Unite_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isPhubSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Phub_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isCiscoFinesseSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.CiscoFinesse_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isBriaSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Bria_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isIvesSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Ives_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isBroadViewSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.BroadView_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isManualSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Manual_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isEmsSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Ems_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isSpaceConnectSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SpaceConnect_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }
        internal bool isGenesysSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Genesys_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }
        internal bool isGenesysPremiumSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.GenesysPremium_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        internal bool isDesksignSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Desksign_Selected.Equals(ConstantStrings.selectedStr))
            {
                toreturn = true;
            }
            else
            {
                toreturn = false;
            }
            return toreturn;
        }

        /// <summary>
        /// Unlike the is...Selected methods, the is...Enabled getters return the in-memory field,
        /// so they reflect changes that have not been saved yet.
        /// </summary>
        internal bool isSfbExchgEnabled()
        {
            return skypeForBusinessEnabled;
        }
        internal bool isSfhExchgEnabled()
        {
            return skypeForHomeEnabled;
        }
        internal bool isRngExchgEnabled()
        {
            return RingCentralEnabled;
        }
        internal bool isSfbExchExchgEnabled()
        {
            return sfbExchangeEnabled;
        }
        internal bool isBsoftExchgEnabled()
        {
            return bsoftEnabled;
        }
        internal bool isCjabExchgEnabled()
        {
            return ciscoJabberEnabled;
        }

        internal bool isWebExTeamsExchgEnabled()
        {
            return webexTeamsEnabled;
        }

        internal bool isZoomExchgEnabled()
        {
            return zoomEnabled;
        }
        internal bool isCxcloudExchgEnabled()
        {
            return cxcloudEnabled;
        }
        internal bool isTeamsExchgEnabled()
        {
            return teamsEnabled;
        }
        internal bool isSlackExchgEnabled()
        {
            return slackEnabled;
        }

        internal bool isTeamsServerExchgEnabled()
        {
            return teamsServerEnabled;
        }

        internal bool isPureConnectExchgEnabled()
        {
            return pureConnectEnabled;
        }

        internal bool isUniteExchgEnabled()
        {
            return uniteEnabled;
        }
        internal bool isPhubExchgEnabled()
        {
            return phubEnabled;
        }

        internal bool isCiscoFinesseExchgEnabled()
        {
            return ciscoFinesseEnabled;
        }
        internal bool isBriaExchgEnabled()
        {
            return briaEnabled;
        }
        internal bool isIvesExchgEnabled()
        {
            return ivesEnabled;
        }
        internal bool isBroadViewExchgEnabled()
        {
            return broadViewEnabled;
        }
        internal bool isManualExchgEnabled()
        {
            return manualEnabled;
        }
        internal bool isEmsExchgEnabled()
        {
            return emsEnabled;
        }
        internal bool isSpaceConnectExchgEnabled()
        {
            return spaceConnectEnabled;
        }
        internal bool isGenesysExchgEnabled()
        {
            return genesysEnabled;
        }
        internal bool isGenesysPremiumExchgEnabled()
        {
            return genesysPremiumEnabled;
        }
        internal bool isFlowExchgEnabled()
        {
            return flowEnabled;
        }

        internal bool isSlackEnabled()
        {
            return slackEnabled;
        }
        #endregion created
        #region setters
        internal void setEnabledSfbEx()
        {
            skypeForBusinessEnabled = true;
        }
        internal void setDisabledSfbEx()
        {
            skypeForBusinessEnabled = false;
        }

        internal void setEnabledSfh()
        {
            skypeForHomeEnabled = true;
        }
        internal void setDisabledSfh()
        {
            skypeForHomeEnabled = false;
        }
        internal void setEnabledRng()
        {
            RingCentralEnabled = true;
        }
        internal void setDisabledRng()
        {
            RingCentralEnabled = false;
        }
        internal void setEnabledSfbExch()
        {
            sfbExchangeEnabled = true;
        }
        internal void setEnabledBsoftEx()
        {
            bsoftEnabled = true;
        }
        internal void setDisabledBsoftEx()
        {
            bsoftEnabled = false;
        }
        internal void setEnabledCjab()
        {
            ciscoJabberEnabled = true;
        }
        internal void setDisabledCjab()
        {
            ciscoJabberEnabled = false;
        }
        internal void setEnabledWebExTeams()
        {
            webexTeamsEnabled = true;
        }
        internal void setDisabledWebExTeams()
        {
            webexTeamsEnabled = false;
        }
        internal void setEnabledZoom()
        {
            zoomEnabled = true;
        }
        internal void setEnabledCxcloud()
        {
            cxcloudEnabled = true;
        }
        internal void setEnabledTeams()
        {
            teamsEnabled = true;
        }
        internal void setEnabledUnite()
        {
            uniteEnabled = true;
        }

        internal void setEnabledPhub()
        {
            phubEnabled = true;
        }

        internal void setDisabledZoom()
        {
            zoomEnabled = false;
        }
        internal void setDisabledCxcloud()
        {
            cxcloudEnabled = false;
        }
        internal void setDisabledTeams()
        {
            teamsEnabled = false;
        }
        internal void setDisabledUnite()
        {
            uniteEnabled = false;
        }
        internal void setDisabledPhub()
        {
            phubEnabled = false;
        }

        internal void setEnabledBria()
        {
            briaEnabled = true;
        }
        internal void setEnabledIves()
        {
            ivesEnabled = true;
        }
        internal void setEnabledBroadView()
        {
            broadViewEnabled = true;
        }

        internal void setEnabledManual()
        {
            manualEnabled = true;
        }
        internal void setDisabledSfbExch()
        {
            sfbExchangeEnabled = false;
        }

        internal void setDisabledTeamsServerExch()
        {
            teamsServerEnabled = false;
        }

        internal void setDisabledPureConnectExch()
        {
            pureConnectEnabled = false;
        }
        internal void setDisabledCiscoFinesseExch()
        {
            ciscoFinesseEnabled = false;
        }


        internal void setDisabledBria()
        {
            briaEnabled = false;
        }

        internal void setDisabledIves()
        {
            ivesEnabled = false;
        }

        internal void setDisabledBroadView()
        {
            broadViewEnabled = false;
        }

        internal void setDisabledManual()
        {
            manualEnabled = false;
        }

        internal void setDisabledEmsExch()
        {
            emsEnabled = false;
        }
        internal void setDisabledSpaceConnectExch()
        {
            spaceConnectEnabled = false;
        }
        internal void setDisabledGenesysExch()
        {
            genesysEnabled = false;
        }
        internal void setDisabledGenesysPremiumExch()
        {
            genesysPremiumEnabled = false;
        }
        internal void setDisabledFlowExch()
        {
            flowEnabled = false;
        }

        internal void setEnabledDesksignExch()
        {
            desksignEnabled = true;
        }

        /// <summary>
        /// Besides clearing the flag, this restarts all services through
        /// serviceHost.initAllServices; it is the only setter here that does more than assign a
        /// field.
        /// </summary>
        internal void setDisabledDesksignExch()
        {
            desksignEnabled = false;
            ConnectForm.serviceHost.initAllServices();
        }

        internal void setEnabledTeamsServerExch()
        {
            teamsServerEnabled = true;
        }

        internal void setEnabledPureConnectExch()
        {
            pureConnectEnabled = true;
        }

        internal void setEnabledCiscoFinesseExch()
        {
            ciscoFinesseEnabled = true;
        }

        internal void setEnabledSlackExch()
        {
            slackEnabled = true;
        }
        internal void setEnabledEmsExch()
        {
            emsEnabled = true;
        }
        internal void setEnabledSpaceConnectExch()
        {
            spaceConnectEnabled = true;
        }
        internal void setEnabledGenesysExch()
        {
            genesysEnabled = true;
        }
        internal void setEnabledGenesysPremiumExch()
        {
            genesysPremiumEnabled = true;
        }
        internal void setEnabledFlowExch()
        {
            flowEnabled = true;
        }

        internal void setDisabledSlackExch()
        {
            slackEnabled = false;
        }
        #endregion setters

        #region Eventhandlers
        #region moving items in UI        
        /// <summary>
        /// Remembers the item's text and check state before the move, because Remove and Insert in
        /// movingItemInList drop the item's checked state.
        /// </summary>
        internal void upButton_Click(object sender, EventArgs e)
        {
            if (checkedListBox.SelectedItem == null || checkedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;
            string thisGuiString = checkedListBox.SelectedItem.ToString();
            // The index is looked up by the item's text, so two items with the same text would
            // resolve to the first match.
            bool isChecked = checkedListBox.GetItemChecked(checkedListBox.Items.IndexOf(thisGuiString));

            // Move the item up in the list:
            movingItemInList(-1);
            // The index is looked up again after the move, because the item now sits at a
            // different position.
            checkedListBox.SetItemChecked(checkedListBox.Items.IndexOf(thisGuiString), isChecked);
        }
        private void downButton_Click(object sender, EventArgs e)
        {
            if (checkedListBox.SelectedItem == null || checkedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;

            string thisGuiString = checkedListBox.SelectedItem.ToString();
            bool isChecked = checkedListBox.GetItemChecked(checkedListBox.Items.IndexOf(thisGuiString));

            // Move the item down in the list:
            movingItemInList(+1);
            checkedListBox.SetItemChecked(checkedListBox.Items.IndexOf(thisGuiString), isChecked);
        }
        /// <summary>
        /// Moves the selected item by direction positions (-1 up, +1 down) and keeps it selected. A
        /// move past either end does nothing. For example, with 5 items and index 4 selected, +1
        /// gives 5, which is &gt;= Count, so the list is left unchanged.
        /// </summary>
        private void movingItemInList(int direction)
        {
            if (checkedListBox.SelectedItem == null || checkedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;
            //Calculate new position of object:
            int newIndex = checkedListBox.SelectedIndex + direction;
            if (newIndex < 0 || newIndex >= checkedListBox.Items.Count) return;  // Index out of range - nothing to do:
           
            //Get the item
            object selected = checkedListBox.SelectedItem;
            //Place at new position
            checkedListBox.Items.Remove(selected);
            // The new index is computed before Remove; it stays valid because removing one item
            // and inserting at SelectedIndex ± 1 can never go past the shortened list.
            checkedListBox.Items.Insert(newIndex, selected);

            // Re-selects the moved item so repeated up or down clicks keep acting on the same
            // entry.
            checkedListBox.SetSelected(newIndex, true);
        }
        #endregion moving items in UI
        private void smartBufferWebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(ConstantStrings.embPartnerPlusSite);
        }

        /// <summary>
        /// Branches on the en-US text of the selected item, so the comparisons against
        /// ConstantStrings work in any UI language.
        /// </summary>
        private void checkedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when SelectedIndex is set to -1, and ToString on it throws
            // here. The Exchange branch below sets -1 itself, which raises this event again.
            string selectedItem = Localization.GetEnUsStringFromLocalizedString(checkedListBox.SelectedItem.ToString());
            if (selectedItem.Equals(ConstantStrings.exchange))
            {
                // Selecting Exchange clears the stored server, password and e-mail: each is set to
                // ConstantStrings.unspecified, then encrypted and saved.
                ConnectForm.exchangeForm.isConnected = false;
                stopExchangeConnection();
                exchangeCredentialPassword = ConstantStrings.unspecified;
                exchangeServerAddress = ConstantStrings.unspecified;
                exchangeEmailAddress = ConstantStrings.unspecified;
                // The three values are joined with Environment.NewLine before encryption, so a
                // reader has to split on the same separator in the same order: server, password,
                // e-mail.
                string toStore = Convert.ToBase64String(Utils.AesEncryptStringToBytes(exchangeServerAddress + Environment.NewLine + exchangeCredentialPassword + Environment.NewLine + exchangeEmailAddress, passwordEncryptKey.Key, passwordEncryptKey.IV));
                exchangeCredentialsEncrypted = toStore;
                saveNewConnectionsListAndSettings();
                // Setting SelectedIndex to -1 and back re-raises SelectedIndexChanged for the same
                // item.
                int index = checkedListBox.SelectedIndex;
                checkedListBox.SelectedIndex = -1;
                checkedListBox.SelectedIndex = index;
            }
            else if(selectedItem.Equals(ConstantStrings.slack))
            {
                ConnectForm.slackForm.initialize();
            }
            else if (selectedItem.Equals(ConstantStrings.teamsServer))
            {
                ConnectForm.teamsServerForm.ResetTeamsUserSession();
            }
            else if (selectedItem.Equals(ConstantStrings.ems))
            {
                ConnectForm.emsForm.showForm();
            }
            else if (selectedItem.Equals(ConstantStrings.pureConnect))
            {
                ConnectForm.pureConnectForm.initialize();
            }
            else if (selectedItem.Equals(ConstantStrings.genesys))
            {
                ConnectForm.genesysForm.initialize();
            }
        }

        /// <summary>
        /// Unlike the reset in the Exchange selection branch, this clears only the password and
        /// keeps the server and e-mail address in the stored credentials.
        /// </summary>
        private void startExchangeConnection()
        {
            exchangeCredentialPassword = ConstantStrings.unspecified;
            string toStore = Convert.ToBase64String(Utils.AesEncryptStringToBytes(exchangeServerAddress + Environment.NewLine + exchangeCredentialPassword + Environment.NewLine + exchangeEmailAddress, passwordEncryptKey.Key, passwordEncryptKey.IV));
            exchangeCredentialsEncrypted = toStore;

            saveNewConnectionsListAndSettings();
            int index = checkedListBox.SelectedIndex;
            checkedListBox.SelectedIndex = -1;
            checkedListBox.SelectedIndex = index;
        }

        private void exchangeResetUserSettings_Click(object sender, EventArgs e)
        {
            startToResetExchangeSettings(false);

        }

        /// <summary>
        /// Runs resetExchangeSettings on a worker thread with manual as its argument. A second
        /// request while that thread is still alive is ignored rather than queued.
        /// </summary>
        internal void startToResetExchangeSettings(bool manual)
        {
            if ((resetExchangeUserSettings != null) && (resetExchangeUserSettings.IsAlive))
            {
                return;
            }
            resetExchangeUserSettings = new Thread(new ParameterizedThreadStart(resetExchangeSettings));
            resetExchangeUserSettings.Priority = ThreadPriority.Normal;
            resetExchangeUserSettings.Start(manual);
        }

        /// <summary>
        /// Greys out OK and Apply while the Slack attempt runs, leaving only Cancel. Nothing here
        /// re-enables them, so that is left to the callbacks invoked when the attempt finishes.
        /// </summary>
        internal void resetSlackConnName(bool manual)
        {
            if (!bSlackConnectedNow)
            {
                okButton.Enabled = false;
                applyButton.Enabled = false;
                cancelButton.Enabled = true;
                startToResetSlackSettings(manual);
            }
        }

        //These methods are only for the triggering a thread to invoke    
        private void startToResetSlackSettings(bool manual)
        {
            if ((resetSlackSettings != null) && (resetSlackSettings.IsAlive))
            {
                return;
            }
            resetSlackSettings = new Thread(new ParameterizedThreadStart(resetSlackSettingsinBackGround));
            resetSlackSettings.Priority = ThreadPriority.Normal;
            resetSlackSettings.Start(manual);
        }

        /// <summary>
        /// Runs on the worker thread, so every UI update goes through ConnectForm.BeginInvoke. The
        /// argument must be a boxed bool, otherwise the cast throws InvalidCastException.
        /// </summary>
        private void resetSlackSettingsinBackGround(Object i)
        {
            bool resetDone = ConnectForm.slackForm.Connect((bool)i);
            // The attempt is marked as tried and saved whether or not Connect succeeded.
            SlackconnectionTriedLastTime = ConstantStrings.selectedStr;
            saveNewConnectionsListAndSettings();
            // The 'finished' callback is posted before the connected or not-connected callback.
            // BeginInvoke runs them on the UI thread in that same order.
            ConnectForm.BeginInvoke(new Action(slackConnectAttemptFinished));
            if (resetDone)
            {
                // bSlackConnectedNow is written on this worker thread and read on the UI thread by
                // resetSlackConnName; while it is true, further reset requests are skipped.
                bSlackConnectedNow = true;
                ConnectForm.BeginInvoke(new Action(showSlackConnected));
                return;
            }
            bSlackConnectedNow = false;
            ConnectForm.BeginInvoke(new Action(showSlackNotConnected));
        }        

        //These methods are only for the triggering a thread to invoke
        internal void resetTeamsServerConnName(bool manual)
        {
            if (!bTeamsServerConnectedNow)
            {
                okButton.Enabled = false;
                applyButton.Enabled = false;
                cancelButton.Enabled = true;
                startToResetTeamsServerSettings(manual);
            }
        }

        private void startToResetTeamsServerSettings(bool manual)
        {
            if ((resetTeamsServerSettings != null) && (resetTeamsServerSettings.IsAlive))
            {
                return;
            }
            resetTeamsServerSettings = new Thread(new ParameterizedThreadStart(resetTeamsServerSettingsinBackGround));
            resetTeamsServerSettings.Priority = ThreadPriority.Normal;
            resetTeamsServerSettings.Start(manual);
        }

        /// <summary>
        /// Same sequence as the Slack version, except that no 'attempt finished' callback is posted
        /// before the connected or not-connected result.
        /// </summary>
        private void resetTeamsServerSettingsinBackGround(Object i)
        {

            bool manual = (bool)i;
            bool resetDone = ConnectForm.teamsServerForm.Connect(manual);
            TeamsServerconnectionTriedLastTime = ConstantStrings.selectedStr;
            saveNewConnectionsListAndSettings();
            if (resetDone)
            {
                bTeamsServerConnectedNow = true;
                ConnectForm.BeginInvoke(new Action(showTeamsServerConnected));
                return;
            }
            bTeamsServerConnectedNow = false;
            ConnectForm.BeginInvoke(new Action(showTeamsServerNotConnected));
        }

        internal void resetPureConnectConnName(bool manual)
        {
            if (!bPureConnectConnectedNow)
            {
                okButton.Enabled = false;
                applyButton.Enabled = false;
                cancelButton.Enabled = true;
                startToResetPureConnectSettings(manual);
            }
        }

        private void startToResetPureConnectSettings(bool manual)
        {
            if ((resetPureConnectSettings != null) && (resetPureConnectSettings.IsAlive))
            {
                return;
            }
            resetPureConnectSettings = new Thread(new ParameterizedThreadStart(resetPureConnectSettingsInBackGround));
            resetPureConnectSettings.Priority = ThreadPriority.Normal;
            resetPureConnectSettings.Start(manual);
        }

        /// <summary>
        /// Only starts the PureConnect connection. Unlike the other background resets, it sets no
        /// tried flag, does not save, and posts no result to the UI from here.
        /// </summary>
        private void resetPureConnectSettingsInBackGround(Object i)
        {
            bool manual = (bool)i;
            ConnectForm.pureConnectForm.startConnect(manual);
        }
        /// <summary>
        /// Same pattern as Slack: OK and Apply are disabled, and nothing runs while
        /// bGenConnectedNow is true.
        /// </summary>
        internal void resetGenConnName(bool manual)
        {
            if (!bGenConnectedNow)
            {
                okButton.Enabled = false;
                cancelButton.Enabled = true;
                applyButton.Enabled = false;
                startToResetGenesysSettings(manual);
            }
        }

        private void startToResetGenesysSettings(bool manual)
        {
            if ((resetGenesysUserSettings != null) && (resetGenesysUserSettings.IsAlive))
            {
                return;
            }
            resetGenesysUserSettings = new Thread(new ParameterizedThreadStart(resetGenesysSettings));
            resetGenesysUserSettings.Priority = ThreadPriority.Normal;
            resetGenesysUserSettings.Start(manual);
        }

        private void resetGenesysSettings(Object i)
        {
            bool manual = (bool)i;
            bool resetDone = ConnectForm.genesysForm.Connect(manual);
            genesysconnectionTriedLastTime = ConstantStrings.selectedStr;
            saveNewConnectionsListAndSettings();
            ConnectForm.BeginInvoke(new Action(genesysConnectAttemptFinished));
            if (resetDone)
            {
                bGenConnectedNow = true;
                ConnectForm.BeginInvoke(new Action(showGenesysConnected));
                return;
            }
            bGenConnectedNow = false;
            ConnectForm.BeginInvoke(new Action(showGenesysNotConnected));
        }

        /// <summary>
        /// Any existing flowTask is aborted first. The method then returns early if a connection is
        /// still marked as in progress, which can mean the old task was aborted and no new attempt
        /// is started.
        /// </summary>
        internal void resetFlowConnectionTriedLastTime(bool manual)
        {
            // Thread.Abort on .NET Framework raises ThreadAbortException inside the target thread;
            // it does not wait for that thread to end.
            if (ConnectForm.flowForm.flowTask != null)
                ConnectForm.flowForm.flowTask.Abort();
            if (ConnectForm.flowForm.isFlowConnectedInProgress)
                return;

            startToResetFlowSettings(manual);
        }

        private void startToResetFlowSettings(bool manual)
        {
            if ((resetFlowSettings != null) && (resetFlowSettings.IsAlive))
            {
                return;
            }
            resetFlowSettings = new Thread(new ParameterizedThreadStart(resetFlowSettingsInBackGround));
            resetFlowSettings.Priority = ThreadPriority.Normal;
            resetFlowSettings.Start(manual);
        }

        /// <summary>
        /// isResettingFlowSettings is true only while Connect runs. An exception thrown by Connect
        /// would leave it true and skip the save.
        /// </summary>
        private void resetFlowSettingsInBackGround(Object i)
        {
            ConnectForm.flowForm.isResettingFlowSettings = true;
            bool manual = (bool)i;
            bool resetDone = ConnectForm.flowForm.Connect(manual);
            ConnectForm.flowForm.isResettingFlowSettings = false;
            // Saves even when resetDone is false. No tried flag is set for Flow, and no UI result
            // is posted.
            saveNewConnectionsListAndSettings();            
        }
        #endregion Eventhandlers
    }
}
