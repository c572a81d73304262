using System;
using TalveVo.Properties;

namespace TalveVo
{
    /// <summary>
    /// The main window's pairing of lights and platforms: the routines of the built version (first commit:
    /// MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs, .CxCloudPhubFinesseRingCentralLights.cs, .BriaWebExTeamsServerPureConnectBroadViewLights.cs, .IntegrationDeviceToggles.cs, .PairButtons.cs, MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs, one version with a light
    /// list and a pair button per platform) that put a platform's tag on the lights' app lists (activeClients),
    /// the store of the tags and their read-back at the lights' scan. Each platform's light step takes only the
    /// lights whose app list equals or holds its tag.
    /// </summary>
    public partial class MainConfigureForm
    {
        /// <summary>
        /// Stores the app list of each light (first commit: 뼃(), whose readable twin is
        /// MainConfigureForm.GenesysLightsAndTimers.cs's). The gate is the settings lock every settings writer shares.
        /// </summary>
        private void DeviceAppConfigurationForDeviceIndexWriteAllSettings()
        {
            // This value is stored as a Properties.Settings value because it needs to persist
            mutexObject.WaitOne(); // Single thread access to file
            mutexObject.Reset();
            try
            {
            // Device0
            DeviceAppConfiguration.Default.Application_Device0 = aoLorrenexDevices[0].activeClients;

            // Device1
            DeviceAppConfiguration.Default.Application_Device1 = aoLorrenexDevices[1].activeClients;

            // Device2
            DeviceAppConfiguration.Default.Application_Device2 = aoLorrenexDevices[2].activeClients;

            DeviceAppConfiguration.Default.Save();
            }
            finally
            {
            mutexObject.Set();
            }
        }

        /// <summary>
        /// Returns the stored app list of light 0, 1 or 2 (first commit: 뼞(int), whose readable twin is
        /// MainConfigureForm.LightConfigurationMapping.cs's). Any other value returns the none tag.
        /// </summary>
        private string GetApplicationDevice(int attendant)
        {
            string oStatus = a.eg.뻰뼯();

            switch (attendant)
            {
                case 0:
                    oStatus = DeviceAppConfiguration.Default.Application_Device0;
                    break;
                case 1:
                    oStatus = DeviceAppConfiguration.Default.Application_Device1;
                    break;
                case 2:
                    oStatus = DeviceAppConfiguration.Default.Application_Device2;
                    break;
                default:
                    break;
            }

            return oStatus;
        }

        /// <summary>
        /// The pair buttons of the pages whose button the window has, and the captions that follow the chosen light
        /// (the first commit's light lists call each page's caption updater after a choice).
        /// </summary>
        private void InitializePairingComponent()
        {
            this.statusControl5.Click += new EventHandler(this.TogglePairTeams);
            this.zoomButton3.Click += new EventHandler(this.ToggleIntegrationDevice2_Click);
            this.buttonConnectGenesys.Click += new EventHandler(this.TogglePairGenesys);
            this.cbxLorrenexDevicesList.SelectedIndexChanged += new EventHandler(this.PairingLightSelected);
            this.뻵뼏.SelectedIndexChanged += new EventHandler(this.GenesysPairingLightSelected);
            this.buttonConnectGenesysPremium.Click += new EventHandler(this.TogglePairGenesysPremium);
            this.comboBoxGenPremium7.SelectedIndexChanged += new EventHandler(this.GenesysPremiumPairingLightSelected);
        }

        private void PairingLightSelected(object sender, EventArgs e)
        {
            UpdateWebExTeamsApplyButtonText();
            UpdateZoomApplyButtonText();
        }

        private void GenesysPairingLightSelected(object sender, EventArgs e)
        {
            UpdateGenesysApplyButtonText();
        }

        private void GenesysPremiumPairingLightSelected(object sender, EventArgs e)
        {
            UpdateGenesysPremiumApplyButtonText();
        }

        /// <summary>
        /// Choosing a platform's page (or finding it chosen at start) applies the platform to the lights: to every
        /// connected light, or with none connected to every slot (the two routines each act in one of the cases).
        /// </summary>
        private void PairingPlatformChosen(string platformName)
        {
            switch (platformName)
            {
                case CISCO_JABBER:
                    ApplyCiscoJabberToAllDevices();
                    ApplyCiscoJabberToAllDevicesIfNoneConnected();
                    break;
                case TEAMS_APP:
                    ApplyTeamsToAllDevices();
                    ApplyTeamsToAllDevicesIfNoneConnected();
                    break;
                case SLACK_APP:
                    ApplySlackToAllDevices();
                    ApplySlackToAllDevicesIfNoneConnected();
                    break;
                case ZOOM_APP:
                    ApplyZoomToAllDevices();
                    ApplyZoomToAllDevicesIfNoneConnected();
                    break;
                case CXCLOUD_APP:
                    ApplyCxcloudToAllDevices();
                    ApplyCxcloudToAllDevicesIfNoneConnected();
                    break;
                case PHUB_APP:
                    ApplyPhubToAllDevices();
                    ApplyPhubToAllDevicesIfNoneConnected();
                    break;
                case CISCO_FINESSE:
                    ApplyCiscoFinesseToAllDevices();
                    ApplyCiscoFinesseToAllDevicesIfNoneConnected();
                    break;
                case RINGCENTRAL:
                    ApplyRingCentralToAllDevices();
                    ApplyRingCentralToAllDevicesIfNoneConnected();
                    break;
                case BRIA_APP:
                    ApplyBriaToAllDevices();
                    ApplyBriaToAllDevicesIfNoneConnected();
                    break;
                case WEBEXTEAMS_APP:
                    ApplyWebExTeamsToAllDevices();
                    ApplyWebExTeamsToAllDevicesIfNoneConnected();
                    break;
                case PURECONNECT_APP:
                    ApplyPureConnectToAllDevices();
                    ApplyPureConnectToAllDevicesIfNoneConnected();
                    break;
                case BROADVIEW_APP:
                    ApplyBroadViewToAllDevices();
                    ApplyBroadViewToAllDevicesIfNoneConnected();
                    break;
                case SKYPE_FOR_HOME:
                    ApplySkypeForHomeToAllDevices();
                    ApplySkypeForHomeToAllDevicesIfNoneConnected();
                    break;
                case FLOW_APP:
                    ApplyFlowToAllDevices();
                    ApplyFlowToAllDevicesIfNoneConnected();
                    break;
                case IVES_APP:
                    ApplyIvesToAllDevices();
                    ApplyIvesToAllDevicesIfNoneConnected();
                    break;
                case BSOFT_APP:
                    ApplyBroadsoftToAllDevices();
                    ApplyBroadsoftToAllDevicesIfNoneConnected();
                    break;
                case EXCHG:
                    ApplyExchangeToAllDevices();
                    ApplyExchangeToAllDevicesIfNoneConnected();
                    break;
                case UNITE_APP:
                    ApplyUniteToAllDevices();
                    ApplyUniteToAllDevicesIfNoneConnected();
                    break;
            }
        }

        /// <summary>
        /// Picks the caption of Webex's pair button from whether the chosen light already carries Webex's tag
        /// (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뻣()). If that light's app list is null, Contains throws, the
        /// catch swallows it, and the previous caption stays.
        /// </summary>
        private void UpdateWebExTeamsApplyButtonText()
        {
            if (cbxLorrenexDevicesList.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[cbxLorrenexDevicesList.SelectedIndex].activeClients.Contains(a.eg.뻽뽉()))
                    {
                        statusControl5.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        statusControl5.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// The same for Zoom's pair button (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뽋()).
        /// </summary>
        private void UpdateZoomApplyButtonText()
        {
            if (cbxLorrenexDevicesList.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[cbxLorrenexDevicesList.SelectedIndex].activeClients.Contains(a.eg.뻽뽖()))
                    {
                        zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The same for Genesys's pair button and the light chosen in its own list. TogglePairGenesys calls it as
        /// 뼢(), which no file declares; it is written as its siblings are.
        /// </summary>
        private void UpdateGenesysApplyButtonText()
        {
            if (뻵뼏.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻵뼏.SelectedIndex].activeClients.Contains(a.eg.뼆뼾()))
                    {
                        buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The same for Genesys premium's pair button and the light chosen in its own list (comboBoxGenPremium7).
        /// TogglePairGenesysPremium calls it as 뼴(), which no file declares; it is written as its siblings are.
        /// </summary>
        private void UpdateGenesysPremiumApplyButtonText()
        {
            if (comboBoxGenPremium7.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[comboBoxGenPremium7.SelectedIndex].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    }
                    else
                    {
                        buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Pair/Unpair with Teams
        /// </summary>
        private void TogglePairTeams(object sender, EventArgs e)
        {
            // An empty caption matches neither the pair nor the unpair text, so the caption is set first. If
            // the caption is still empty afterwards, neither branch runs and the click does nothing.
            if (string.IsNullOrEmpty(statusControl5.Text))
            {
                UpdateWebExTeamsApplyButtonText();
            }
            // The current caption decides the action. The pair caption assigns the selected light
            // to this application, and the unpair caption releases it. Each branch ends by setting
            // the opposite caption, so the button alternates between the two.
            if (statusControl5.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    // This return happens inside the try, so it also skips the caption change
                    // below. The button keeps its current text when iNumberOfLorrenexDevices is zero or negative,
                    // or when no light is selected (SelectedIndex -1).
                    if (iNumberOfLorrenexDevices <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0) return;
                    int index = cbxLorrenexDevicesList.SelectedIndex;
                    // The index is stored before the string edits. The lines below index
                    // aoLorrenexDevices through webexteamsApp.selectedDeviceIndex as well as through index, so the two must
                    // refer to the same entry.
                    webexteamsApp.selectedDeviceIndex = index;
                    // activeClients is updated in three ways. An empty value is replaced with this
                    // application's token. A value equal to the none marker is also replaced. Any
                    // other value gets the suffix appended, unless it already contains the
                    // token. Because of the Contains check, pairing twice never appends the suffix
                    // twice.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients = a.eg.뻽뽉();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼍();
                    }
                    else
                        aoLorrenexDevices[webexteamsApp.selectedDeviceIndex].activeClients = a.eg.뻽뽉();
                    // The device string is updated before this call and before the store, so both see the
                    // new assignment.
                    webexteamsApp.EnableDeviceFunctionsForActivities();
                    webexteamsApp.RefreshSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    // A null EventArgs means the handler was called directly rather than by a
                    // click, and in that case this step is skipped. The unpair branch below does
                    // not make this check.
                    if (ShowSecondGrid && e != null)
                    {
                        webexteamsApp.SaveStatusSettings();
                    }
                    webexteamsApp.ApplyStatusToDevice(webexteamsApp.selectedDeviceIndex);
                }
                catch { }
                statusControl5.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (statusControl5.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    // As in the pair branch, this return sits inside the try, so the caption is
                    // not changed.
                    if (iNumberOfLorrenexDevices <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0) return;
                    int index = cbxLorrenexDevicesList.SelectedIndex;
                    // The light is switched off before its string is edited.
                    aoLorrenexDevices[index].TurnOffLight();
                    webexteamsApp.selectedDeviceIndex = index;
                    // Only the first of the three checks that matches is replaced. The suffixed form
                    // is tried first, then 뼜뻸, then the bare token. If activeClients is null,
                    // Contains throws and the catch below swallows it.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼍()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼍(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뻸()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뻸(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻽뽉(), a.eg.뼾());
                    // The remaining steps run only after this light's entry has been cleared. Each
                    // one is guarded by a flag and calls one method on one object, and the order
                    // below is the order those calls happen.
                    webexteamsApp.DisableDeviceFunctionsForActivities();
                    webexteamsApp.RefreshSelection();
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.UpdateDeviceStatus();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.syncPresenceStateUpdate();
                    }
                    if (ciscoJabberCommApp.뼙뽈)
                    {
                        ciscoJabberCommApp.UpdateDeviceStatus();
                    }
                    if (teamsApp.Enabled)
                    {
                        teamsApp.fnDisplayAvailableTabsInGUI();
                    }
                    if (uniteApp.isEnabled)
                    {
                        uniteApp.UpdateDeviceStatus();
                    }
                    if (zoomApp.isMonitoring)
                    {
                        zoomApp.Resume();
                    }
                    if (phubApp.isEnabled)
                    {
                        phubApp.UpdateDevices();
                    }
                    if (skypeApphome.m_bEnabled)
                    {
                        skypeApphome.UpdateDeviceStatus();
                    }
                    if (exchangeApp.뼥뼑)
                    {
                        exchangeApp.뽐();
                    }
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.UpdateDeviceStatus();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.UpdateDeviceStatus();
                    }
                    // The store runs after all the guarded calls, so it sees their results.
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    // Unlike the pairing branch, this call does not depend on e, so it also runs
                    // when the handler is called directly with null.
                    if (ShowSecondGrid)
                    {
                        webexteamsApp.SaveStatusSettings();
                    }
                }
                catch { }
                // If an exception was thrown above, this line still runs, so the caption returns
                // to the pair text whether or not the release finished.
                statusControl5.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        private void ToggleIntegrationDevice2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(zoomButton3.Text))
            {
                UpdateZoomApplyButtonText();
            }
            if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    int num = iNumberOfLorrenexDevices;
                    if (num <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0)
                    {
                        return;
                    }
                    int selectedIndex = cbxLorrenexDevicesList.SelectedIndex;
                    zoomApp.selectedDeviceIndex = selectedIndex;
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
                    {
                        if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[zoomApp.selectedDeviceIndex].activeClients = a.eg.뻽뽖();
                        }
                        else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뽖()))
                        {
                            LorrenexDevices obj = aoLorrenexDevices[selectedIndex];
                            obj.activeClients += a.eg.뻿뽓();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[zoomApp.selectedDeviceIndex].activeClients = a.eg.뻽뽖();
                    }
                    zoomApp.EnableDeviceFunctionsForActivities();
                    zoomApp.ManageBlynclightDeviceTable();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    zoomApp.ApplyStatus();
                }
                catch
                {
                }
                zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                return;
            }
            if (zoomButton3.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    int num = iNumberOfLorrenexDevices;
                    if (num <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0)
                    {
                        return;
                    }
                    int selectedIndex2 = cbxLorrenexDevicesList.SelectedIndex;
                    // The light is switched off before the index is stored and before its membership
                    // string is edited.
                    aoLorrenexDevices[selectedIndex2].TurnOffLight();
                    zoomApp.selectedDeviceIndex = selectedIndex2;
                    // The appended form is tested first, then 뼜뼧, then the bare token. Only the
                    // first match is replaced.
                    if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뽓()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뽓(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뼧()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뼧(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뽖()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뽖(), a.eg.뼾());
                    }
                    zoomApp.DisableDeviceFunctionsForActivities();
                    zoomApp.ManageBlynclightDeviceTable();
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.UpdateDeviceStatus();
                    }
                    if (ciscoJabberCommApp.뼙뽈)
                    {
                        ciscoJabberCommApp.UpdateDeviceStatus();
                    }
                    if (teamsApp.Enabled)
                    {
                        teamsApp.fnDisplayAvailableTabsInGUI();
                    }
                    if (uniteApp.isEnabled)
                    {
                        uniteApp.UpdateDeviceStatus();
                    }
                    if (zoomApp.isMonitoring)
                    {
                        zoomApp.Resume();
                    }
                    if (phubApp.isEnabled)
                    {
                        phubApp.UpdateDevices();
                    }
                    if (skypeApphome.m_bEnabled)
                    {
                        skypeApphome.UpdateDeviceStatus();
                    }
                    if (exchangeApp.뼥뼑)
                    {
                        exchangeApp.뽐();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.syncPresenceStateUpdate();
                    }
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.UpdateDeviceStatus();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.UpdateDeviceStatus();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
                catch
                {
                }
                zoomButton3.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Genesys Cloud
        /// </summary>
        private void TogglePairGenesys(object sender, EventArgs e)
        {
            // Same flow for buttonConnectGenesys, the 뻵뼏 list and the genesysApp object, with the caption
            // updater run when the caption is empty.
            if (string.IsNullOrEmpty(buttonConnectGenesys.Text))
            {
                UpdateGenesysApplyButtonText();
            }
            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    if (iNumberOfLorrenexDevices <= 0 || 뻵뼏.SelectedIndex < 0) return;
                    int index = 뻵뼏.SelectedIndex;
                    genesysApp.iSelectedRow = index;
                    // This uses the 뼆뼾 token and the 뻿뼤 suffix.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[genesysApp.iSelectedRow].activeClients = a.eg.뼆뼾();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뼤();
                    }
                    else
                        aoLorrenexDevices[genesysApp.iSelectedRow].activeClients = a.eg.뼆뼾();
                    genesysApp.EnableDeviceFunctionsForActivities();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
                catch { }
                buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    if (iNumberOfLorrenexDevices <= 0 || 뻵뼏.SelectedIndex < 0) return;
                    int index = 뻵뼏.SelectedIndex;
                    aoLorrenexDevices[index].TurnOffLight();
                    genesysApp.iSelectedRow = index;
                    // Only the first match among 뻿뼤, 뼜뼷 and 뼆뼾 is replaced.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뼤()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뼤(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뼷()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뼷(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼆뼾(), a.eg.뼾());
                    genesysApp.DisableDeviceFunctionsForActivities();
                    // The guarded calls in this handler run in a different order from the Teams,
                    // Cisco, BroadView and Bria handlers. That order is kept as written, since the
                    // calls run one after another.
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.UpdateDeviceStatus();
                    }
                    if (ciscoJabberCommApp.뼙뽈)
                    {
                        ciscoJabberCommApp.UpdateDeviceStatus();
                    }
                    if (teamsApp.Enabled)
                    {
                        teamsApp.fnDisplayAvailableTabsInGUI();
                    }
                    if (uniteApp.isEnabled)
                    {
                        uniteApp.UpdateDeviceStatus();
                    }
                    if (zoomApp.isMonitoring)
                    {
                        zoomApp.Resume();
                    }
                    if (skypeApphome.m_bEnabled)
                    {
                        skypeApphome.UpdateDeviceStatus();
                    }
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.UpdateDeviceStatus();
                    }
                    if (phubApp.isEnabled)
                    {
                        phubApp.UpdateDevices();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.UpdateDeviceStatus();
                    }
                    if (exchangeApp.뼥뼑)
                    {
                        exchangeApp.뽐();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.syncPresenceStateUpdate();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
                catch (Exception) { }
                // Exception is caught explicitly here, but the effect is the same as the bare
                // catch, and the caption is still reset.
                buttonConnectGenesys.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Pair/Unpair with Genesys Cloud Premium app
        /// </summary>
        private void TogglePairGenesysPremium(object sender, EventArgs e)
        {
            // Same flow for buttonConnectGenesysPremium, the comboBoxGenPremium7 list and the genesysPremiumApp
            // object, with the caption updater run when the caption is empty.
            if (string.IsNullOrEmpty(buttonConnectGenesysPremium.Text))
            {
                UpdateGenesysPremiumApplyButtonText();
            }
            if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    if (iNumberOfLorrenexDevices <= 0 || comboBoxGenPremium7.SelectedIndex < 0) return;
                    int index = comboBoxGenPremium7.SelectedIndex;
                    genesysPremiumApp.selectedRowIndex = index;
                    // This uses the 뼆뻽 token and the 뻿뽐 suffix. A device already holding the token
                    // keeps its value.
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].activeClients))
                    {
                        if (aoLorrenexDevices[index].activeClients.Equals(a.eg.뻰뼯()))
                            aoLorrenexDevices[genesysPremiumApp.selectedRowIndex].activeClients = a.eg.뼆뻽();
                        else if (!aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()))
                            aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients + a.eg.뻿뽐();
                    }
                    else
                        aoLorrenexDevices[genesysPremiumApp.selectedRowIndex].activeClients = a.eg.뼆뻽();
                    genesysPremiumApp.EnableDeviceFunctionsForActivities();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
                catch { }
                buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
            }
            else if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    if (iNumberOfLorrenexDevices <= 0 || comboBoxGenPremium7.SelectedIndex < 0) return;
                    int index = comboBoxGenPremium7.SelectedIndex;
                    aoLorrenexDevices[index].TurnOffLight();
                    genesysPremiumApp.selectedRowIndex = index;
                    // Only the first match among 뻿뽐, 뼜뽌 and 뼆뻽 is replaced.
                    if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뻿뽐()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뻿뽐(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼜뽌()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼜뽌(), a.eg.뼾());
                    else if (aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()))
                        aoLorrenexDevices[index].activeClients = aoLorrenexDevices[index].activeClients.Replace(a.eg.뼆뻽(), a.eg.뼾());
                    genesysPremiumApp.DisableDeviceFunctionsForActivities();
                    // These calls follow the same order as the Genesys handler.
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.UpdateDeviceStatus();
                    }
                    if (ciscoJabberCommApp.뼙뽈)
                    {
                        ciscoJabberCommApp.UpdateDeviceStatus();
                    }
                    if (teamsApp.Enabled)
                    {
                        teamsApp.fnDisplayAvailableTabsInGUI();
                    }
                    if (uniteApp.isEnabled)
                    {
                        uniteApp.UpdateDeviceStatus();
                    }
                    if (zoomApp.isMonitoring)
                    {
                        zoomApp.Resume();
                    }
                    if (phubApp.isEnabled)
                    {
                        phubApp.UpdateDevices();
                    }
                    if (skypeApphome.m_bEnabled)
                    {
                        skypeApphome.UpdateDeviceStatus();
                    }
                    if (exchangeApp.뼥뼑)
                    {
                        exchangeApp.뽐();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.syncPresenceStateUpdate();
                    }
                    if (broadviewApp.bIsConnectedToBroadView)
                    {
                        broadviewApp.UpdateDeviceStatus();
                    }
                    if (genesysApp.bGenesysLoggedIn)
                    {
                        genesysApp.뻾();
                    }
                    if (flowApp.isEnabled)
                    {
                        flowApp.UpdateDeviceStatus();
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
                catch (Exception) { }
                buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Puts the Cisco Jabber tag on every connected light (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼏()). A light without a
        /// tag, or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix form
        /// appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyCiscoJabberToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        // An entry equal to 뻰뼯() is replaced by this app's token, not appended to.
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()))
                        {
                            // Appends a separator-prefixed token, so the list grows as "other"
                            // plus this app's suffix.
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼎();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                    }
                }

                ciscoJabberCommApp.EnableDeviceFunctionsForActivities();
                ciscoJabberCommApp.OnLink();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                // The extra step runs only while CheckIfSaveAll is set. The final UpdateDeviceStatus() then runs in
                // every case.
                if (CheckIfSaveAll)
                {
                    ciscoJabberCommApp.SaveLightSettings();
                }
                ciscoJabberCommApp.UpdateDeviceStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only acts when no light is connected (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼱()). It then tags every slot up
        /// to MAX_NUM_RADIO_BUTTONS, so the settings are ready when a light appears.
        /// </summary>
        internal void ApplyCiscoJabberToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼎();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼅();
                        }
                    }

                    ciscoJabberCommApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    ciscoJabberCommApp.OnLink();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (CheckIfSaveAll)
                    {
                        ciscoJabberCommApp.SaveLightSettings();
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Puts the Teams tag on every connected light (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼶()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyTeamsToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼾();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                    }
                }
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bTeamsConfigurationEnabled)
                {
                    teamsApp.SaveSettings();
                }
                teamsApp.fnDisplayAvailableTabsInGUI();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뻲()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyTeamsToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼾();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻷();
                        }
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bTeamsConfigurationEnabled)
                    {
                        teamsApp.SaveSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Slack tag on every connected light (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뻺()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplySlackToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻽();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                    }
                }
                slackApp.EnableDeviceFunctionsForActivities();
                slackApp.RefreshGrid();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    slackApp.SaveSettings();
                }
                slackApp.UpdateDevices();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼫()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplySlackToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼯();
                        }
                    }
                    slackApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    slackApp.RefreshGrid();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        slackApp.SaveSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Zoom tag on every connected light (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뽀()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyZoomToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽖();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뽓();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽖();
                    }
                }
                zoomApp.EnableDeviceFunctionsForActivities();
                zoomApp.ManageBlynclightDeviceTable();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                zoomApp.Resume();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼿()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyZoomToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뽓();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽖();
                        }
                    }
                    zoomApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    zoomApp.ManageBlynclightDeviceTable();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the CX cloud tag on every connected light (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼟()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyCxcloudToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽅();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻶();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽅();
                    }
                }
                cxcloudApp.EnableDeviceFunctionsForActivities();
                cxcloudApp.RefreshActivityGrid();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    cxcloudApp.SaveCustomLightSettings();
                }
                // The light step runs whether or not the settings were saved.
                cxcloudApp.UpdateVendorPresence();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뻦()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyCxcloudToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻶();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽅();
                        }
                    }
                    cxcloudApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    cxcloudApp.RefreshActivityGrid();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        cxcloudApp.SaveCustomLightSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Phub tag on every connected light (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼣()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyPhubToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼠();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻾();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼠();
                    }
                }
                phubApp.EnableDeviceFunctionsForActivities();
                phubApp.RefreshGridSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                    phubApp.SaveConfigSettings();
                phubApp.UpdateDevices();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼗()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyPhubToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻾();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼠();
                        }
                    }
                    phubApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    phubApp.RefreshGridSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                        phubApp.SaveConfigSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Cisco Finesse tag on every connected light (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뽎()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyCiscoFinesseToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼄();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻧();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼄();
                    }
                }
                ciscoFinesseApp.EnableDeviceFunctionsForActivities();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뻬()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyCiscoFinesseToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻧();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼄();
                        }
                    }
                    ciscoFinesseApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the RingCentral tag on every connected light (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼮()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyRingCentralToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼑();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻡();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼑();
                    }
                }
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼰()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyRingCentralToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뻡();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼑();
                        }
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Bria tag on every connected light (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뽑()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyBriaToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼽();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                    }
                }
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뻨()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyBriaToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼽();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻲();
                        }
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Webex tag on every connected light (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뻼()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyWebExTeamsToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼍();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                    }
                }
                webexteamsApp.EnableDeviceFunctionsForActivities();
                webexteamsApp.RefreshSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (ShowSecondGrid)
                {
                    webexteamsApp.SaveStatusSettings();
                }
                webexteamsApp.syncPresenceStateUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뼝()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyWebExTeamsToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼍();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽉();
                        }
                    }
                    webexteamsApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    webexteamsApp.RefreshSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (ShowSecondGrid)
                    {
                        webexteamsApp.SaveStatusSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the PureConnect tag on every connected light (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뼁()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyPureConnectToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼙();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                    }
                }
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뼷()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyPureConnectToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼙();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼃();
                        }
                    }
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the BroadView tag on every connected light (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뼇()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyBroadViewToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼥();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                    }
                }
                broadviewApp.EnableDeviceFunctionsForActivities();
                broadviewApp.RefreshStatusSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (ShowSecondGrid)
                {
                    broadviewApp.BroadViewApp_FormClosed();
                }
                broadviewApp.UpdateDeviceStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.BriaWebExTeamsServerPureConnectBroadViewLights.cs 뼔()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyBroadViewToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼥();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼢();
                        }
                    }
                    broadviewApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    broadviewApp.RefreshStatusSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (ShowSecondGrid)
                    {
                        broadviewApp.BroadViewApp_FormClosed();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Skype home tag on every connected light (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppAToAllDevices()).
        /// A light without a tag, or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps
        /// gets the suffix form a.eg.뻵뼃() appended. Then Skype home's rows follow the tags, the tags are stored and
        /// Skype home's light step runs.
        /// </summary>
        internal void ApplySkypeForHomeToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients == a.eg.뻰뼯())
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼃();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
                    }
                }
                skypeApphome.EnableDeviceFunctionsForActivities();
                skypeApphome.RefreshDataGridView();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    skypeApphome.SaveDeviceSettings();
                }
                skypeApphome.UpdateDeviceStatus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppAToAllDevicesIfNoneConnected()).
        /// It then tags every slot up to MAX_NUM_RADIO_BUTTONS; a none tag gets the suffix form appended rather than
        /// replaced, and Skype home's light step does not run.
        /// </summary>
        internal void ApplySkypeForHomeToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices != 0)
                {
                    return;
                }
                for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼃();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뻮();
                    }
                }
                skypeApphome.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                skypeApphome.RefreshDataGridView();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    skypeApphome.SaveDeviceSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Puts the Flow tag on every connected light (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppBToAllDevices()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyFlowToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼯();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
                    }
                }
                flowApp.RefreshGridSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    flowApp.SaveFlowSettings();
                }
                flowApp.UpdateDeviceStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppBToAllDevicesIfNoneConnected()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyFlowToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼯();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼎();
                        }
                    }
                    flowApp.RefreshGridSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        flowApp.SaveFlowSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the IVES tag on every connected light (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppCToAllDevices()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. IvesApp then switches its settings on for the tagged lights,
        /// refreshes its grid, the tags (and, with lights set one by one, IVES' settings) are stored, and IVES' light
        /// step runs. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyIvesToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽉();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
                    }
                }
                ivesApp.EnableDeviceFunctionsForActivities();
                ivesApp.RefreshGrid();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    ivesApp.Update_Custom_Call_Settings();
                }
                ivesApp.DeviceStatusChanged();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppCToAllDevicesIfNoneConnected()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyIvesToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽉();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽛();
                        }
                    }
                    ivesApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    ivesApp.RefreshGrid();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        ivesApp.Update_Custom_Call_Settings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the BroadSoft tag on every connected light (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppEToAllDevices()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyBroadsoftToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼄();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
                    }
                }
                broadsoftApp.EnableDeviceFunctionsForActivities();
                broadsoftApp.UpdateSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (ShowSecondGrid)
                {
                    broadsoftApp.SaveColorSettings();
                }
                broadsoftApp.ResetRow2Option();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppEToAllDevicesIfNoneConnected()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyBroadsoftToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뼄();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뼴();
                        }
                    }
                    broadsoftApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    broadsoftApp.UpdateSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (ShowSecondGrid)
                    {
                        broadsoftApp.SaveColorSettings();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Exchange tag on every connected light (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppDToAllDevices()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyExchangeToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽝();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
                    }
                }
                exchangeApp.뻽();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    exchangeApp.SaveSettingsToConfig();
                }
                exchangeApp.뽐();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.SkypeHomeFlowIvesExchangeBroadSoftLights.cs ApplyAppDToAllDevicesIfNoneConnected()). It then tags every
        /// slot up to MAX_NUM_RADIO_BUTTONS, so the tags are ready when a light appears; a none tag gets the
        /// suffix form appended rather than replaced.
        /// </summary>
        internal void ApplyExchangeToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; i++)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻵뽝();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽇();
                        }
                    }
                    exchangeApp.뻽();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        exchangeApp.SaveSettingsToConfig();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts the Unite tag on every connected light (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뻩()). A light without a tag,
        /// or with the none tag a.eg.뻰뼯(), gets the bare tag; a light that lists other apps gets the suffix
        /// form appended, unless it already holds the tag. With no light connected nothing runs here.
        /// </summary>
        internal void ApplyUniteToAllDevices()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }

                for (int i = 0; i < iNumberOfLorrenexDevices; ++i)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                    {
                        if (aoLorrenexDevices[i].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                        }
                        else if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
                        {
                            aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼆();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                    }
                }
                uniteApp.EnableDeviceFunctionsForActivities();
                uniteApp.RefreshDeviceGridSelection();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                if (bManageDeviceIndependentlyInPhonesForm)
                {
                    uniteApp.SaveUniteSettings();
                }
                uniteApp.UpdateDeviceStatus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Acts only when no light is connected (first commit: MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼺()) and covers every slot up to
        /// MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        internal void ApplyUniteToAllDevicesIfNoneConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int i = 0; i < MAX_NUM_RADIO_BUTTONS; ++i)
                    {
                        if (!string.IsNullOrEmpty(aoLorrenexDevices[i].activeClients))
                        {
                            if (!aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝()))
                            {
                                aoLorrenexDevices[i].activeClients = aoLorrenexDevices[i].activeClients + a.eg.뻿뼆();
                            }
                        }
                        else
                        {
                            aoLorrenexDevices[i].activeClients = a.eg.뻽뽝();
                        }
                    }

                    uniteApp.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    uniteApp.RefreshDeviceGridSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        uniteApp.SaveUniteSettings();
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
