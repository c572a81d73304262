using System;
using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of Phub, the Norsafen headset hub (issues 24, 57): the Phub page's grids and controls that
    /// PhubApp takes from the window and the first commit declares nowhere, the start and stop of PhubApp when its page
    /// is chosen, the lights list's choice, and Phub's registry settings and their load into PhubApp's tables (moved
    /// here from MainConfigureForm.PhubAlertSettings.cs, another version of the window). Hangul names have no readable twin.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The page's status grid (one row per Phub status) and settings grid (seven rows), as PhubApp.Initialize
        // takes them, with the caption and the help text the grids' cell handlers set.
        internal DataGridView dataGridInfo;
        internal DataGridView dataGridInfo2;
        internal Button btnUpdate;
        internal Label lblDescription;

        // The page's controls that PhubApp's start (OnDeviceAttached) enables once lights are present and its stop
        // disables; phubPairButton is the chosen light's pair button.
        internal Button phubButton1;
        internal Button phubButton2;
        internal Button phubButton3;
        internal Button phubPairButton;

        /// <summary>
        /// The output types of PhubApp.SdkHandlers.cs's per-type tables, which have one slot per type below kUNKNOWN; the
        /// commit names no other type.
        /// </summary>
        internal enum eOuputType
        {
            kUNKNOWN
        }

        // The headset's per-state signals that PhubApp.SdkHandlers.cs resets when the hub disconnects or fails (light, ring
        // mode, sound and volume of available, busy, do not disturb and away). Nothing else in the commit uses them.
        internal ManualResetEvent availableLight = new ManualResetEvent(false);
        internal ManualResetEvent availableRingMode = new ManualResetEvent(false);
        internal ManualResetEvent availableSound = new ManualResetEvent(false);
        internal ManualResetEvent availableVolume = new ManualResetEvent(false);
        internal ManualResetEvent busyLight = new ManualResetEvent(false);
        internal ManualResetEvent busyRingMode = new ManualResetEvent(false);
        internal ManualResetEvent busySound = new ManualResetEvent(false);
        internal ManualResetEvent busyVolume = new ManualResetEvent(false);
        internal ManualResetEvent dndLight = new ManualResetEvent(false);
        internal ManualResetEvent dndRingMode = new ManualResetEvent(false);
        internal ManualResetEvent dndSound = new ManualResetEvent(false);
        internal ManualResetEvent dndVolume = new ManualResetEvent(false);
        internal ManualResetEvent awayLight = new ManualResetEvent(false);
        internal ManualResetEvent awayRingMode = new ManualResetEvent(false);
        internal ManualResetEvent awaySound = new ManualResetEvent(false);
        internal ManualResetEvent awayVolume = new ManualResetEvent(false);

        /// <summary>
        /// Creates the Phub page's grids, texts and buttons and puts them at the end of the page, below its own
        /// controls, disabled until Phub runs.
        /// </summary>
        private void InitializePhubComponent()
        {
            this.dataGridInfo = new DataGridView { Name = "dataGridInfo", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 300, Height = 349, Enabled = false };
            this.dataGridInfo.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.dataGridInfo2 = new DataGridView { Name = "dataGridInfo2", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 503, Height = 204, Enabled = false };
            this.dataGridInfo2.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dataGridInfo2.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.btnUpdate = new Button { Name = "btnUpdate", AutoSize = true };
            this.lblDescription = new Label { Name = "lblDescription", AutoSize = true };
            this.phubButton1 = new Button { Name = "phubButton1", AutoSize = true, Enabled = false };
            this.phubButton2 = new Button { Name = "phubButton2", AutoSize = true, Enabled = false };
            this.phubButton3 = new Button { Name = "phubButton3", AutoSize = true, Enabled = false };
            this.phubPairButton = new Button { Name = "phubPairButton", AutoSize = true, Enabled = false };
            Control pagePanel = this.tabControlGeneral.TabPages[PHUB_APP].Controls[0];
            foreach (Control control in new Control[] { this.dataGridInfo, this.dataGridInfo2, this.btnUpdate, this.lblDescription, this.phubButton1, this.phubButton2, this.phubButton3, this.phubPairButton })
            {
                pagePanel.Controls.Add(control);
            }
            this.phubPairButton.Click += new EventHandler(this.ToggleIntegrationDevice4_Click);
        }

        /// <summary>
        /// Choosing the Phub page in the platform list (or finding it chosen at start) starts PhubApp
        /// (OnDeviceAttached: its grids, its connector to the headset hub, its controls and its status on its lights
        /// once lights are present); choosing another page after it stops PhubApp (OnDeviceDetached: the connector's
        /// handlers, the controls, Phub's lights off). PhubApp's isEnabled tells whether it runs.
        /// </summary>
        private void PhubPlatformChosen(string platformName)
        {
            if (platformName == PHUB_APP && !phubApp.isEnabled)
            {
                phubApp.OnDeviceAttached();
            }
            else if (platformName != PHUB_APP && phubApp.isEnabled)
            {
                phubApp.OnDeviceDetached();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while Phub runs becomes Phub's chosen light (first commit:
        /// MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뽅, the handler of Phub's own list in another version of the window): the settings
        /// grid is offered only for a light that follows Phub, and the grids show its settings.
        /// </summary>
        private void PhubLightSelected(object sender, EventArgs e)
        {
            if (!phubApp.isEnabled)
            {
                return;
            }
            phubApp.selectedDeviceIndex = cbxLorrenexDevicesList.SelectedIndex;
            if (phubApp.selectedDeviceIndex >= 0 && phubApp.selectedDeviceIndex < MAX_NUM_RADIO_BUTTONS)
            {
                if (!String.IsNullOrEmpty(aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients))
                {
                    if (aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients.Contains(a.eg.뻽뼠()))
                        phubApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                    else
                        phubApp.DisableDeviceFunctionsForActivities();
                }
                else
                {
                    phubApp.DisableDeviceFunctionsForActivities();
                }
            }
            phubApp.RefreshGridSelection();
            UpdatePhubApplyButtonText();
        }

        /// <summary>
        /// The caption of Phub's pair button for the light chosen in the lights list (first commit:
        /// MainConfigureForm.CxCloudPhubFinesseRingCentralLights.cs 뼛()): release for a light that follows Phub, pair for another.
        /// </summary>
        private void UpdatePhubApplyButtonText()
        {
            if (cbxLorrenexDevicesList.SelectedIndex >= 0)
            {
                try
                {
                    // A null activeClients makes this throw; the catch keeps the previous label.
                    if (aoLorrenexDevices[cbxLorrenexDevicesList.SelectedIndex].activeClients.Contains(a.eg.뻽뼠()))
                        phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                    else
                        phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Phub's pair button (first commit: MainConfigureForm.IntegrationDeviceToggles.cs): pairs the light chosen in the lights list with
        /// Phub, or releases it, by its caption.
        /// </summary>
        private void ToggleIntegrationDevice4_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(phubPairButton.Text))
            {
                UpdatePhubApplyButtonText();
            }
            if (phubPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                try
                {
                    int num = iNumberOfLorrenexDevices;
                    if (num <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0)
                    {
                        return;
                    }
                    int selectedIndex = cbxLorrenexDevicesList.SelectedIndex;
                    phubApp.selectedDeviceIndex = selectedIndex;
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[selectedIndex].activeClients))
                    {
                        if (aoLorrenexDevices[selectedIndex].activeClients.Equals(a.eg.뻰뼯()))
                        {
                            aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients = a.eg.뻽뼠();
                        }
                        else if (!aoLorrenexDevices[selectedIndex].activeClients.Contains(a.eg.뻽뼠()))
                        {
                            LorrenexDevices obj = aoLorrenexDevices[selectedIndex];
                            obj.activeClients += a.eg.뻿뻾();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[phubApp.selectedDeviceIndex].activeClients = a.eg.뻽뼠();
                    }
                    phubApp.EnableDeviceFunctionsForActivities();
                    // This handler uses RefreshGridSelection (뻧) where the others use 뽓, 뻿 or 뻽, both when
                    // enabling and when disabling.
                    phubApp.RefreshGridSelection();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();
                    // phubApp.SaveConfigSettings is skipped when e is null.
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        if (e != null)
                        {
                            phubApp.SaveConfigSettings();
                        }
                    }
                }
                catch
                {
                }
                phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뼠());
                return;
            }
            if (phubPairButton.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                try
                {
                    int num = iNumberOfLorrenexDevices;
                    if (num <= 0 || cbxLorrenexDevicesList.SelectedIndex < 0)
                    {
                        return;
                    }
                    int selectedIndex2 = cbxLorrenexDevicesList.SelectedIndex;
                    aoLorrenexDevices[selectedIndex2].TurnOffLight();
                    phubApp.selectedDeviceIndex = selectedIndex2;
                    // The appended form is tested first, then 뼜뽑, then the bare token. Only the
                    // first match is replaced.
                    if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻿뻾()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻿뻾(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뼜뽑()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뼜뽑(), a.eg.뼾());
                    }
                    else if (aoLorrenexDevices[selectedIndex2].activeClients.Contains(a.eg.뻽뼠()))
                    {
                        aoLorrenexDevices[selectedIndex2].activeClients = aoLorrenexDevices[selectedIndex2].activeClients.Replace(a.eg.뻽뼠(), a.eg.뼾());
                    }
                    phubApp.DisableDeviceFunctionsForActivities();
                    phubApp.RefreshGridSelection();
                    if (skypeApp.sfbActive)
                    {
                        skypeApp.UpdateDeviceStatus();
                    }
                    if (teamsApp.Enabled)
                    {
                        teamsApp.fnDisplayAvailableTabsInGUI();
                    }
                    if (zoomApp.isMonitoring)
                    {
                        zoomApp.Resume();
                    }
                    if (phubApp.isEnabled)
                    {
                        phubApp.UpdateDevices();
                    }
                    if (exchangeApp.뼥뼑)
                    {
                        exchangeApp.뽐();
                    }
                    if (broadsoftApp.broadsoftConnected)
                    {
                        broadsoftApp.ResetRow2Option();
                    }
                    if (ringCentralApp.뼞뼔)
                    {
                        ringCentralApp.sendStatusColorCommands();
                    }
                    if (webexteamsApp.뽕뼢)
                    {
                        webexteamsApp.syncPresenceStateUpdate();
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
                    if (bManageDeviceIndependentlyInPhonesForm)
                    {
                        phubApp.SaveConfigSettings();
                    }
                }
                catch
                {
                }
                phubPairButton.Text = Localization.GetLocalizedString(a.eg.뼳뻷());
            }
        }

        /// <summary>
        /// Same procedure as MainConfigureForm.PhubAlertSettings.cs 뻽뼙 for the headset alerts, writing into configurationSettingsPhub and bManageDeviceIndependentlyInPhonesForm. Reads
        /// come from the subkey a.eg.뻧뼬() instead of a.eg.뼜뼬(). The lock value name and the
        /// incoming-call and on-call value names are the same accessors as there, so both subkeys
        /// use the same names for those entries.
        /// </summary>
        private void 뻽뼤()
        {
            try
            {
                // The root is chosen again from scratch. This method can therefore read from a
                // different root than the other one when only one subkey carries the lock entry.
                string registryRoot = a.eg.뻿뼳();
                // Registry.GetValue returns null when the subkey or the value is absent. The cast
                // throws for a non-string lock value, which ends the load through the catch.
                if ((string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뻵(), null) == null)
                {
                    registryRoot = a.eg.뻿뻿();
                    // The result is discarded. This repeats the lookup against the second root and
                    // does not change which root is used.
                    _ = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뻵(), null);
                }
                // Set to true before reading, so a failure part-way through always leaves editing
                // allowed.
                bManageDeviceIndependentlyInPhonesForm = true;
                // Only the Enabled fields have a default. An absent Light, Brightness, FlashSpeed,
                // Sound, Volume or RingMode entry becomes null.
                configurationSettingsPhub.InComingCallEnabled = a.eg.뻽뼂();
                var incomingCallEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽟(), null);
                if (incomingCallEnabledValue != null)
                {
                    configurationSettingsPhub.InComingCallEnabled = (string)incomingCallEnabledValue;
                }
                configurationSettingsPhub.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽂(), null);
                configurationSettingsPhub.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼦(), null);
                configurationSettingsPhub.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼻(), null);
                configurationSettingsPhub.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽗(), null);
                configurationSettingsPhub.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽁(), null);
                configurationSettingsPhub.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽊(), null);

                configurationSettingsPhub.OnCallEnabled = a.eg.뻽뼂();
                var onCallEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼌(), null);
                if (onCallEnabledValue != null)
                {
                    configurationSettingsPhub.OnCallEnabled = (string)onCallEnabledValue;
                }
                configurationSettingsPhub.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼒(), null);
                configurationSettingsPhub.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼈(), null);
                configurationSettingsPhub.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼘(), null);
                configurationSettingsPhub.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼖(), null);
                configurationSettingsPhub.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뽔(), null);
                configurationSettingsPhub.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뼩(), null);

                // The attached and detached groups use their own value names, which do not appear
                // in the other method.
                configurationSettingsPhub.HeadsetAttachedEnabled = a.eg.뻽뼂();
                var headsetAttachedEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽒(), null);
                if (headsetAttachedEnabledValue != null)
                {
                    configurationSettingsPhub.HeadsetAttachedEnabled = (string)headsetAttachedEnabledValue;
                }
                configurationSettingsPhub.HeadsetAttachedLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼀(), null);
                configurationSettingsPhub.HeadsetAttachedBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼭(), null);
                configurationSettingsPhub.HeadsetAttachedFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽕(), null);
                configurationSettingsPhub.HeadsetAttachedSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽂(), null);
                configurationSettingsPhub.HeadsetAttachedVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼦(), null);
                configurationSettingsPhub.HeadsetAttachedRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼻(), null);

                configurationSettingsPhub.HeadsetDetachedEnabled = a.eg.뻽뼂();
                var headsetDetachedEnabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽗(), null);
                if (headsetDetachedEnabledValue != null)
                {
                    configurationSettingsPhub.HeadsetDetachedEnabled = (string)headsetDetachedEnabledValue;
                }
                configurationSettingsPhub.HeadsetDetachedLight = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽁(), null);
                configurationSettingsPhub.HeadsetDetachedBrightness = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뻻(), null);
                configurationSettingsPhub.HeadsetDetachedFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼨(), null);
                configurationSettingsPhub.HeadsetDetachedSound = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뽚(), null);
                configurationSettingsPhub.HeadsetDetachedVolume = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼌(), null);
                configurationSettingsPhub.HeadsetDetachedRingMode = (string)Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뼜뼒(), null);

                // Same lock rules as above: lowercase match against the "disabled" token, and an
                // absent or unrecognised value leaves editing allowed.
                configurationSettingsPhub.bClientConfigurationDisabled = false;
                var configurationDisabledValue = Microsoft.Win32.Registry.GetValue(registryRoot + a.eg.뻧뼬(), a.eg.뻿뻵(), null);
                if (configurationDisabledValue != null)
                {
                    if (((string)configurationDisabledValue).ToLower().Equals(a.eg.뻿뼗()))
                    {
                        configurationSettingsPhub.bClientConfigurationDisabled = true;
                    }
                    else if (((string)configurationDisabledValue).ToLower().Equals(a.eg.뻿뼊()))
                    {
                        configurationSettingsPhub.bClientConfigurationDisabled = false;
                    }
                }
                // bManageDeviceIndependentlyInPhonesForm is the inverse of the headset lock.
                if (configurationSettingsPhub.bClientConfigurationDisabled)
                {
                    bManageDeviceIndependentlyInPhonesForm = false;
                }
                else
                {
                    bManageDeviceIndependentlyInPhonesForm = true;
                }
            }
            catch (Exception)
            {
                bManageDeviceIndependentlyInPhonesForm = true;
            }

            // 4 groups × 7 fields = 28 entries must all be non-empty for the lock to hold. A
            // single gap forces bManageDeviceIndependentlyInPhonesForm back to true.
            if (string.IsNullOrEmpty(configurationSettingsPhub.InComingCallEnabled) || string.IsNullOrEmpty(configurationSettingsPhub.InComingCallLight) || string.IsNullOrEmpty(configurationSettingsPhub.InComingCallBrightness) || string.IsNullOrEmpty(configurationSettingsPhub.InComingCallFlashSpeed) ||
                string.IsNullOrEmpty(configurationSettingsPhub.InComingCallSound) || string.IsNullOrEmpty(configurationSettingsPhub.InComingCallVolume) || string.IsNullOrEmpty(configurationSettingsPhub.InComingCallRingMode) ||
                string.IsNullOrEmpty(configurationSettingsPhub.OnCallEnabled) || string.IsNullOrEmpty(configurationSettingsPhub.OnCallLight) || string.IsNullOrEmpty(configurationSettingsPhub.OnCallBrightness) || string.IsNullOrEmpty(configurationSettingsPhub.OnCallFlashSpeed) ||
                string.IsNullOrEmpty(configurationSettingsPhub.OnCallSound) || string.IsNullOrEmpty(configurationSettingsPhub.OnCallVolume) || string.IsNullOrEmpty(configurationSettingsPhub.OnCallRingMode) ||
                string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedEnabled) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedLight) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedBrightness) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedFlashSpeed) ||
                string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedSound) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedVolume) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetAttachedRingMode) ||
                string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedEnabled) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedLight) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedBrightness) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedFlashSpeed) ||
                string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedSound) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedVolume) || string.IsNullOrEmpty(configurationSettingsPhub.HeadsetDetachedRingMode))
            {
                bManageDeviceIndependentlyInPhonesForm = true;
            }
        }

        /// <summary>
        /// Passes straight through to phubApp.LoadStatusSettings().
        /// </summary>
        private void 뻽뽐()
        {
            phubApp.LoadStatusSettings();
        }
    }
}
