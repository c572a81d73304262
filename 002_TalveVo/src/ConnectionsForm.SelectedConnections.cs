/*
 * Keeps the connection form's per-connection state (selected flags, enabled flags, list positions,
 * credentials, last-tried values and a few service settings) and copies all of it into
 * Properties.ConnectionsSettings.Default, then saves it while holding the main form's shared wait
 * handle. The is...Selected queries read back the saved settings. The is...Enabled queries and the
 * set... methods work only on the in-memory fields, so an enabled change reaches storage only at
 * the next saveNewConnectionsListAndSettings call. The up and down button handlers move the
 * selected entry of connectionsCheckedListBox one step at a time, keeping its tick and its
 * selection.
 */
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
        /// Copies every in-memory connection field into the settings object and calls Save once at
        /// the end. Nothing is read back from the settings here, so callers must finish changing
        /// the fields, through the set... methods or otherwise, before calling this, or the stale
        /// values are what gets saved.
        /// </summary>
        internal void saveNewConnectionsListAndSettings()
        {            
            // Blocks until the main window's shared mutexObject is signalled, so a save cannot
            // interleave with other code that waits on the same handle.
            mainConfigureForm.mutexObject.WaitOne();

            // Resets the handle straight after the wait so other waiters block until Set at the
            // end of this method, which runs in a finally so that an exception here still
            // releases them.
            mainConfigureForm.mutexObject.Reset();
            try
            {
            // These assignments only change the in-memory settings object and nothing reaches
            // storage until Save below, so the grouping order does not matter. If an assignment
            // throws before Save, the settings object is left partly updated and unsaved, and the
            // finally block still releases the handle.
            Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected = skypeForBusinessSelected;
            Properties.ConnectionsSettings.Default.SkypeForHome_Selected = skypeForHomeSelected;
            Properties.ConnectionsSettings.Default.RingCentral_Selected = ringCentralSelected;
            Properties.ConnectionsSettings.Default.SfbExchange_Selected = sfbExchangeSelected;
            Properties.ConnectionsSettings.Default.Bsoft_Selected = bsoftSelected;
            Properties.ConnectionsSettings.Default.CiscoJabber_Selected = ciscoJabberSelected;
            Properties.ConnectionsSettings.Default.WebExTeams_Selected = webExTeamsSelected;
            Properties.ConnectionsSettings.Default.Zoom_Selected = zoomSelected;
            Properties.ConnectionsSettings.Default.Cxcloud_Selected = cxcloudSelected;
            Properties.ConnectionsSettings.Default.Teams_Selected = teamsSelected;
            Properties.ConnectionsSettings.Default.Unite_Selected = uniteSelected;
            Properties.ConnectionsSettings.Default.Phub_Selected = phubSelected;

            Properties.ConnectionsSettings.Default.Bria_Selected = briaSelected;
            Properties.ConnectionsSettings.Default.Ives_Selected = ivesSelected;
            Properties.ConnectionsSettings.Default.BroadView_Selected = broadViewSelected;
            Properties.ConnectionsSettings.Default.Manual_Selected = manualSelected;

            // Exchange credentials and the per-service last-tried values are saved in the same
            // pass as the flags, so they always persist together with the connection choices they
            // belong to.
            Properties.ConnectionsSettings.Default.ExchangeCredentials = exchangeCredentials;
            Properties.ConnectionsSettings.Default.ExchangeConnectionTriedLastTime = exchangeConnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.RingCentralConnectionTriedLastTime = ringCentralConnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.SlackConnectionTriedLastTime = slackConnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.TeamsServerConnectionTriedLastTime = teamsServerConnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.PureConnectConnectionTriedLastTime = pureConnectConnectionTriedLastTime;

            // Slack, TeamsServer, PureConnect, CiscoFinesse, Ems and SpaceConnect selected flags;
            // each key takes the field of the same name, as above.
            Properties.ConnectionsSettings.Default.Slack_Selected = slackSelected;
            Properties.ConnectionsSettings.Default.TeamsServer_Selected = teamsServerSelected;
            Properties.ConnectionsSettings.Default.PureConnect_Selected = pureConnectSelected;
            Properties.ConnectionsSettings.Default.CiscoFinesse_Selected = ciscoFinesseSelected;
            Properties.ConnectionsSettings.Default.Ems_Selected = emsSelected;
            Properties.ConnectionsSettings.Default.SpaceConnect_Selected = spaceConnectSelected;

            Properties.ConnectionsSettings.Default.Genesys_Selected = genesysSelected;

            Properties.ConnectionsSettings.Default.Flow_Selected = flowSelected;

            // The Genesys last-tried value is stored here among the selected flags rather than
            // with the other last-tried values above; placement has no effect because everything
            // is saved together.
            Properties.ConnectionsSettings.Default.GenesysConnectionTriedLastTime = genesysConnectionTriedLastTime;
            Properties.ConnectionsSettings.Default.GenesysPremium_Selected = genesysPremiumSelected;

            // Desksign keeps its selected flag, enabled flag and credentials side by side; its
            // enabled flag is written here and not in the enabled block that follows.
            Properties.ConnectionsSettings.Default.Desksign_Selected = desksignSelected;
            Properties.ConnectionsSettings.Default.Desksign_Enabled = desksignEnabled;
            Properties.ConnectionsSettings.Default.DesksignCredentials = desksignCredentials;

            // Enabled flags come straight from the fields changed by the set... methods further
            // down, so a setter call is persisted only once this method runs.
            Properties.ConnectionsSettings.Default.SkypeForBusiness_Enabled = skypeForBusinessEnabled;
            Properties.ConnectionsSettings.Default.SkypeForHome_Enabled = skypeForHomeEnabled;
            Properties.ConnectionsSettings.Default.RingCentral_Enabled = ringCentralEnabled;
            Properties.ConnectionsSettings.Default.SfbExchange_Enabled = sfbExchangeEnabled;
            Properties.ConnectionsSettings.Default.Bsoft_Enabled = bsoftEnabled;
            Properties.ConnectionsSettings.Default.CiscoJabber_Enabled = ciscoJabberEnabled;
            Properties.ConnectionsSettings.Default.WebExTeams_Enabled = webExTeamsEnabled;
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
            
            // Index values are copied unchanged from one field per connection; the code does no
            // range or duplicate check, so whatever the fields hold is what gets stored.
            Properties.ConnectionsSettings.Default.SfbIndex = sfbIndex;
            Properties.ConnectionsSettings.Default.CjabIndex = cjabIndex;
            Properties.ConnectionsSettings.Default.WebExTeamsIndex = webexTeamsIndex;
            Properties.ConnectionsSettings.Default.ZoomIndex = zoomIndex;
            Properties.ConnectionsSettings.Default.CxcloudIndex = cxcloudIndex;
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
            Properties.ConnectionsSettings.Default.GenesysPremiumIndex = genesysPremiumIndex;
            Properties.ConnectionsSettings.Default.DesksignIndex = desksignIndex;
            // The setting key here is CfinIndex while the source field is ciscoFinesseIndex, so
            // searching for one name will not find the other.
            Properties.ConnectionsSettings.Default.CfinIndex = ciscoFinesseIndex;
            Properties.ConnectionsSettings.Default.EmsIndex = emsIndex;
            Properties.ConnectionsSettings.Default.SpaceConnectIndex = spaceConnectIndex;
            Properties.ConnectionsSettings.Default.GenesysIndex = genesysIndex;
            Properties.ConnectionsSettings.Default.FlowIndex = flowIndex;

            // EMS connection settings (services URL, client id and secret, web user name and
            // password) plus the SpaceConnect user id are stored as plain assignments, with no
            // validation in this method.
            Properties.ConnectionsSettings.Default.EmsPlatformServicesUrl = emsPlatformServicesUrl;
            Properties.ConnectionsSettings.Default.EmsLorrenexClientId = emsClientId;
            Properties.ConnectionsSettings.Default.EmsLorrenexClientSecret = emsClientSecret;
            Properties.ConnectionsSettings.Default.EmsWebUserName = emsWebUserName;
            // The EmsWebUserPassword key receives the field named emsWebUserPasswordEncrypted;
            // whatever that field holds is stored as-is.
            Properties.ConnectionsSettings.Default.EmsWebUserPassword = emsWebUserPasswordEncrypted;
            Properties.ConnectionsSettings.Default.SpaceConnectUserId = spaceConnectUserId;
            Properties.ConnectionsSettings.Default.ConnectionSettingsAppliedAtleastOnce = connectionSettingsAppliedAtleastOnce;
            // numberOfConnections is stored as given and is not recomputed here from the selected
            // or enabled flags.
            Properties.ConnectionsSettings.Default.NumberOfConnections = numberOfConnections;
            Properties.ConnectionsSettings.Default.PureCloudRegion = selectedPureCloudRegion;

            // Save is the single point where all the values above are written out; if it throws,
            // the finally below still runs.
            Properties.ConnectionsSettings.Default.Save();
            }
            finally
            {
            // Signals the handle again so code waiting on mutexObject can continue. Because this
            // is in the finally, a throwing save cannot leave other waiters blocked for good.
            mainConfigureForm.mutexObject.Set();
            }
        }

        /// <summary>
        /// Reads the persisted setting, not the in-memory field, so the result only changes once
        /// saveNewConnectionsListAndSettings has run. Any stored value other than
        /// a.eg.뼯() counts as not selected. The is...Selected methods below all
        /// follow this same rule for their own setting.
        /// </summary>
        internal bool isSkypeForBusinessSelected()
        {
            // The initial false is always overwritten by one of the two branches below; the result
            // is simply whether the Equals test passed.
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SkypeForBusiness_Selected.Equals(a.eg.뼯()))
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
        /// Same rule as isSkypeForBusinessSelected, applied to SkypeForHome_Selected: true only
        /// when the saved value equals a.eg.뼯().
        /// </summary>
        internal bool isSkypeForHomeSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SkypeForHome_Selected.Equals(a.eg.뼯()))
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
        /// Reads Flow_Selected from the saved settings, so a change to flowSelected shows up here
        /// only after a save.
        /// </summary>
        internal bool isFlowSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Flow_Selected.Equals(a.eg.뼯()))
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
        /// Reads RingCentral_Selected, which is written from ringCentralSelected during the save.
        /// </summary>
        internal bool isRingCentralSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.RingCentral_Selected.Equals(a.eg.뼯()))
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
        /// Reads SfbExchange_Selected, which is written from sfbExchangeSelected during the save.
        /// </summary>
        internal bool isSfbExchgSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.SfbExchange_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Bsoft_Selected.Equals(a.eg.뼯()))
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
        /// Reads CiscoJabber_Selected; like all the selected queries, it ignores the matching
        /// enabled flag.
        /// </summary>
        internal bool isCiscoJabberSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.CiscoJabber_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.WebExTeams_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Zoom_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Cxcloud_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Teams_Selected.Equals(a.eg.뼯()))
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
        /// Reads Slack_Selected, which is written from slackSelected during the save.
        /// </summary>
        internal bool isSlackSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Slack_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.TeamsServer_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.PureConnect_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Unite_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Phub_Selected.Equals(a.eg.뼯()))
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
        /// Reads CiscoFinesse_Selected; its index is stored under CfinIndex, but the selected key
        /// keeps the full name.
        /// </summary>
        internal bool isCiscoFinesseSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.CiscoFinesse_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Bria_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Ives_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.BroadView_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.Manual_Selected.Equals(a.eg.뼯()))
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
        /// Reads Ems_Selected; the EMS URL and credentials saved with it are not consulted here.
        /// </summary>
        internal bool isEmsSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Ems_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.SpaceConnect_Selected.Equals(a.eg.뼯()))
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
        /// Genesys and GenesysPremium have separate selected keys, so each query below answers for
        /// its own setting only.
        /// </summary>
        internal bool isGenesysSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Genesys_Selected.Equals(a.eg.뼯()))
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
            if (Properties.ConnectionsSettings.Default.GenesysPremium_Selected.Equals(a.eg.뼯()))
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
        /// Reads Desksign_Selected, which is written from desksignSelected during the save.
        /// </summary>
        internal bool isDesksignSelected()
        {
            bool toreturn = false;
            if (Properties.ConnectionsSettings.Default.Desksign_Selected.Equals(a.eg.뼯()))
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
        /// Unlike the Selected queries, the Enabled queries return the live field, so they reflect
        /// set... calls at once, before any save. This one returns skypeForBusinessEnabled, not
        /// sfbExchangeEnabled.
        /// </summary>
        internal bool isSfbExchgEnabled()
        {
            return skypeForBusinessEnabled;
        }
        /// <summary>
        /// Returns skypeForHomeEnabled, the field changed by setEnabledSfh and setDisabledSfh.
        /// </summary>
        internal bool isSfhExchgEnabled()
        {
            return skypeForHomeEnabled;
        }
        /// <summary>
        /// Returns ringCentralEnabled, the field changed by setEnabledRng and setDisabledRng.
        /// </summary>
        internal bool isRngExchgEnabled()
        {
            return ringCentralEnabled;
        }
        /// <summary>
        /// Returns sfbExchangeEnabled, the field changed by setEnabledSfbExch and
        /// setDisabledSfbExch.
        /// </summary>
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
            return webExTeamsEnabled;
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
        /// <summary>
        /// Returns slackEnabled; isSlackEnabled below returns the same field, so both always agree.
        /// </summary>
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
        /// <summary>
        /// Returns emsEnabled, the field changed by setEnabledEmsExch and setDisabledEmsExch.
        /// </summary>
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

        /// <summary>
        /// Same field as isSlackExchgEnabled.
        /// </summary>
        internal bool isSlackEnabled()
        {
            return slackEnabled;
        }
        #endregion created
        #region setters
        /// <summary>
        /// Each setter changes one in-memory field only. There is no save and no list box update
        /// here, so the change persists only when saveNewConnectionsListAndSettings runs next. This
        /// pair drives skypeForBusinessEnabled.
        /// </summary>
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
            ringCentralEnabled = true;
        }
        internal void setDisabledRng()
        {
            ringCentralEnabled = false;
        }
        /// <summary>
        /// Drives sfbExchangeEnabled, which is cleared by setDisabledSfbExch further down.
        /// </summary>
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
            webExTeamsEnabled = true;
        }
        internal void setDisabledWebExTeams()
        {
            webExTeamsEnabled = false;
        }
        internal void setEnabledZoom()
        {
            zoomEnabled = true;
        }
        /// <summary>
        /// Drives cxcloudEnabled; the matching setDisabledCxcloud follows the other disable setters
        /// below.
        /// </summary>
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

        /// <summary>
        /// Bria, Ives, BroadView and Manual enable setters; their disable counterparts follow after
        /// the Exchange-style disable setters.
        /// </summary>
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

        /// <summary>
        /// Drives teamsServerEnabled; setEnabledTeamsServerExch further down sets it back to true.
        /// </summary>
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

        /// <summary>
        /// Drives desksignEnabled, which the save writes to Desksign_Enabled together with the
        /// Desksign credentials.
        /// </summary>
        internal void setEnabledDesksignExch()
        {
            desksignEnabled = true;
        }

        internal void setDisabledDesksignExch()
        {
            desksignEnabled = false;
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

        /// <summary>
        /// Sets slackEnabled, which both isSlackExchgEnabled and isSlackEnabled report.
        /// </summary>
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

        /// <summary>
        /// Clears slackEnabled; it pairs with setEnabledSlackExch above.
        /// </summary>
        internal void setDisabledSlackExch()
        {
            slackEnabled = false;
        }
        #endregion setters

        #region Eventhandlers
        #region moving items in UI        
        /// <summary>
        /// Moves the selected entry one place up. The entry's tick is captured before the move and
        /// written back after it, so the remove and insert in movingItemInList do not change it.
        /// </summary>
        internal void upButton_Click(object sender, EventArgs e)
        {
            // With no selection there is nothing to move, and SelectedItem.ToString below would
            // fail on null.
            if (connectionsCheckedListBox.SelectedItem == null || connectionsCheckedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;
            // The item is found again later by its text, not by its old index, because the move
            // changes its index. If two entries share the same text, IndexOf returns the first of
            // them.
            string thisGuiString = connectionsCheckedListBox.SelectedItem.ToString();
            bool isChecked = connectionsCheckedListBox.GetItemChecked(connectionsCheckedListBox.Items.IndexOf(thisGuiString));

            // Move the item up in the list:
            movingItemInList(-1);
            // Runs even when movingItemInList returned early at the top of the list; the item is
            // then found in place and gets back the same tick it already had.
            connectionsCheckedListBox.SetItemChecked(connectionsCheckedListBox.Items.IndexOf(thisGuiString), isChecked);
        }
        /// <summary>
        /// Mirror of upButton_Click with direction +1; at the bottom of the list the move is
        /// skipped and only the tick is re-applied.
        /// </summary>
        private void downButton_Click(object sender, EventArgs e)
        {
            if (connectionsCheckedListBox.SelectedItem == null || connectionsCheckedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;

            string thisGuiString = connectionsCheckedListBox.SelectedItem.ToString();
            bool isChecked = connectionsCheckedListBox.GetItemChecked(connectionsCheckedListBox.Items.IndexOf(thisGuiString));

            // Move the item down in the list:
            movingItemInList(+1);
            connectionsCheckedListBox.SetItemChecked(connectionsCheckedListBox.Items.IndexOf(thisGuiString), isChecked);
        }
        /// <summary>
        /// Shifts the selected item by direction places (the callers pass -1 or +1) by removing it
        /// and inserting it at the new index. Callers are responsible for restoring the item's tick
        /// afterwards.
        /// </summary>
        private void movingItemInList(int direction)
        {
            if (connectionsCheckedListBox.SelectedItem == null || connectionsCheckedListBox.SelectedIndex < 0) // No selected item - nothing to do
                return;
            //Calculate new position of object:
            int newIndex = connectionsCheckedListBox.SelectedIndex + direction;
            // Rejects moves past either end. For example, with 5 items and the last one selected,
            // 4 + 1 = 5 is not below Count, so nothing changes; with the first one selected, 0 - 1
            // = -1 is rejected too.
            if (newIndex < 0 || newIndex >= connectionsCheckedListBox.Items.Count) return;  // Index out of range - nothing to do:
           
            //Get the item
            object selected = connectionsCheckedListBox.SelectedItem;
            //Place at new position
            connectionsCheckedListBox.Items.Remove(selected);
            // The insert index is taken after the removal. With 5 items and index 2 selected,
            // direction +1 gives 3; after the removal there are 4 items, and inserting at 3 places
            // the item just after the one that was at 3. Going up from 2 to 1 places it just
            // before the one that was at 1.
            connectionsCheckedListBox.Items.Insert(newIndex, selected);

            // Selects the item again at its new place so that repeated button clicks keep moving
            // the same entry.
            connectionsCheckedListBox.SetSelected(newIndex, true);
        }
        #endregion moving items in UI
        #endregion Eventhandlers
    }
}
