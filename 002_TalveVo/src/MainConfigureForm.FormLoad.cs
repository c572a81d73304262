/*
 * Runs the main configuration form's startup sequence and several of its event handlers. On load
 * it localizes and builds menus, device lists, tooltips and tab pages, and disables controls while
 * device configuration loads. It then loads each integration's settings and connects only those
 * the setup form reports enabled, syncs the auto-configuration menu checks, hides the form behind
 * the tray icon, reads registry policy values and decides whether to run an update check. The
 * hover handlers pick tooltip text by comparing button captions with localized strings, and the
 * tab handler re-applies the shared selectedDeviceIndex to the selected tab's device combo box. A
 * separate method repeats the settings-and-connect pass on its own, and another waits a bounded
 * time for a background thread.
 */
using System;
using System.Threading;
using System.Net.Http;
using System.Windows.Forms;
using System.Globalization;
using System.ServiceModel;
using System.Drawing;
using System.Drawing.Text;
using System.Web;
using System.Timers;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using TalveVo.Properties;
using Microsoft.Win32;
using System.ServiceModel.Channels;
using System.Security.Principal;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.ExceptionServices;
using System.DirectoryServices.AccountManagement;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {

        /// <summary>
        /// Shows a hover tooltip for the premium connect button. The tooltip text depends on which
        /// of two localized captions the button currently shows. A caption that matches neither
        /// string shows no tooltip at all.
        /// </summary>
        private void buttonConnectGenesysPremium_MouseHover(object sender, EventArgs e)
        {
            // An empty caption is filled in first so the comparisons below have text to match. If
            // the update still leaves the caption empty, Equals returns false for both branches
            // and nothing is shown.
            if (string.IsNullOrEmpty(buttonConnectGenesysPremium.Text))
            {
                UpdateGenesysPremiumConnectButtonText();
            }
            // string.Equals here is an exact, case-sensitive ordinal comparison. The caption must
            // therefore have been set from the same localized lookup, or the tooltip never
            // appears.
            if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                // Negative offsets put the tooltip's top-left corner 146 pixels left of and 22
                // pixels above the button's own top-left corner. The 2000 ms duration hides it
                // after two seconds.
                int offsetX = -146;
                int offsetY = -22;
                toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), buttonConnectGenesysPremium, offsetX, offsetY, 2000);
                // Returning here stops the second caption check from running once the first
                // caption has matched.
                return;
            }
            if (buttonConnectGenesysPremium.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                // This caption gets a tooltip 178 pixels to the left, 32 pixels further than the
                // first branch, with the same 22-pixel lift and two-second lifetime.
                int offsetX = -178;
                int offsetY = -22;
                toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), buttonConnectGenesysPremium, offsetX, offsetY, 2000);
            }
        }

        /// <summary>
        /// Mirrors the premium handler for the other connect button, using the same captions,
        /// offsets, durations and tooltip texts. A change to one of these two handlers normally
        /// needs the same change in the other.
        /// </summary>
        private void buttonConnectGenesys_MouseHover(object sender, EventArgs e)
        {
            // Fills in an empty caption before comparing, for the same reason as in the premium
            // handler.
            if (string.IsNullOrEmpty(buttonConnectGenesys.Text))
            {
                UpdateGenesysConnectButtonText();
            }
            // The first caption gives the shorter left offset. Return then skips the second check.
            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻷())))
            {
                int offsetX = -146;
                int offsetY = -22;
                toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻪()), buttonConnectGenesys, offsetX, offsetY, 2000);
                return;
            }
            // The second caption shifts the tooltip 178 pixels left. Any other caption falls
            // through without a tooltip.
            if (buttonConnectGenesys.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼠())))
            {
                int offsetX = -178;
                int offsetY = -22;
                toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뽑()), buttonConnectGenesys, offsetX, offsetY, 2000);
            }
        }

        /// <summary>
        /// MouseEnter fires as soon as the pointer crosses into the icon, and shows one tooltip for
        /// 2.5 seconds.
        /// </summary>
        private void infoIcon_MouseEnter(object sender, EventArgs e)
        {
            toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻨()), infoIcon, 2500);
        }

        /// <summary>
        /// MouseHover fires only after the pointer has rested on the icon. This Show call on the
        /// same control then replaces the text the enter handler displayed with a different one.
        /// </summary>
        private void infoIcon_MouseHover(object sender, EventArgs e)
        {
            toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻫()), infoIcon, 2500);
        }

        /// <summary>
        /// The secondary icon reuses exactly the two tooltip texts of the primary icon, so both
        /// icons always show the same help.
        /// </summary>
        private void infoIconSecondary_MouseEnter(object sender, EventArgs e)
        {
            toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻨()), infoIconSecondary, 2500);
        }

        /// <summary>
        /// Same resting-pointer replacement as the primary icon's hover handler.
        /// </summary>
        private void infoIconSecondary_MouseHover(object sender, EventArgs e)
        {
            toolTip.Show(Localization.GetLocalizedString(a.eg.뻵뻫()), infoIconSecondary, 2500);
        }

        /// <summary>
        /// Makes the device combo box on the newly selected tab select the shared
        /// selectedDeviceIndex again and raise its selection event, so every tab reloads data for
        /// the same device.
        /// </summary>
        private void settingsTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no connected device there is nothing to re-select, so the handler exits before
            // touching any tab or combo box.
            if (connectedDeviceCount == 0)
            {
                return;
            }
            // Any exception is swallowed, so switching tabs never surfaces an error. One example
            // is an ArgumentOutOfRangeException when selectedDeviceIndex is at or beyond a combo
            // box's item count.
            try
            {
                TabPage selectedTab = settingsTabControl.SelectedTab;
                // SelectedTab is null when the tab control has no selected page. In that case
                // nothing can be matched.
                if (selectedTab == null)
                {
                    return;
                }
                // Writes a value from a.eg to the console each time a tab switch reaches this
                // point.
                Console.WriteLine(a.eg.뼾());
                // Tabs are identified by comparing their caption with localized strings. Renaming
                // a tab or changing its translation silently stops its combo box from being
                // refreshed. The checks are separate ifs rather than else-ifs, so every block
                // whose caption matches runs.
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼍뼖())) && deviceComboBox01.Items.Count > 0)
                {
                    // Setting -1 first makes the next assignment a real change. Assigning the
                    // index a combo box already holds raises no SelectedIndexChanged. Example:
                    // with index 2 selected, assigning 2 alone does nothing, while 2 to -1 to 2
                    // raises the event twice. The combo box's handlers therefore also see a -1
                    // selection.
                    deviceComboBox01.SelectedIndex = -1;
                    deviceComboBox01.SelectedIndex = selectedDeviceIndex;
                }
                // Same reset-and-reselect step for the second tab's combo box. The Items.Count
                // guard skips empty boxes, where any non-negative index would throw.
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼋())) && deviceComboBox02.Items.Count > 0)
                {
                    deviceComboBox02.SelectedIndex = -1;
                    deviceComboBox02.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻫())) && deviceComboBox03.Items.Count > 0)
                {
                    deviceComboBox03.SelectedIndex = -1;
                    deviceComboBox03.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뽟())) && deviceComboBox04.Items.Count > 0)
                {
                    deviceComboBox04.SelectedIndex = -1;
                    deviceComboBox04.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻣())) && deviceComboBox05.Items.Count > 0)
                {
                    deviceComboBox05.SelectedIndex = -1;
                    deviceComboBox05.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼝())) && deviceComboBox06.Items.Count > 0)
                {
                    deviceComboBox06.SelectedIndex = -1;
                    deviceComboBox06.SelectedIndex = selectedDeviceIndex;
                }
                // Each tab from here to the twentieth uses its own combo box but the same
                // selectedDeviceIndex. All boxes must list devices in the same order for the index
                // to mean the same device.
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뻵뻣())) && deviceComboBox07.Items.Count > 0)
                {
                    deviceComboBox07.SelectedIndex = -1;
                    deviceComboBox07.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뻧뽒())) && deviceComboBox08.Items.Count > 0)
                {
                    deviceComboBox08.SelectedIndex = -1;
                    deviceComboBox08.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뻿())) && deviceComboBox09.Items.Count > 0)
                {
                    deviceComboBox09.SelectedIndex = -1;
                    deviceComboBox09.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼍뼘())) && deviceComboBox10.Items.Count > 0)
                {
                    deviceComboBox10.SelectedIndex = -1;
                    deviceComboBox10.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뽄())) && deviceComboBox11.Items.Count > 0)
                {
                    deviceComboBox11.SelectedIndex = -1;
                    deviceComboBox11.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼀())) && deviceComboBox12.Items.Count > 0)
                {
                    deviceComboBox12.SelectedIndex = -1;
                    deviceComboBox12.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼧())) && deviceComboBox13.Items.Count > 0)
                {
                    deviceComboBox13.SelectedIndex = -1;
                    deviceComboBox13.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻪())) && deviceComboBox14.Items.Count > 0)
                {
                    deviceComboBox14.SelectedIndex = -1;
                    deviceComboBox14.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뻾뻭())) && deviceComboBox15.Items.Count > 0)
                {
                    deviceComboBox15.SelectedIndex = -1;
                    deviceComboBox15.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뽑())) && deviceComboBox16.Items.Count > 0)
                {
                    deviceComboBox16.SelectedIndex = -1;
                    deviceComboBox16.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뼮())) && deviceComboBox17.Items.Count > 0)
                {
                    deviceComboBox17.SelectedIndex = -1;
                    deviceComboBox17.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뽊())) && deviceComboBox18.Items.Count > 0)
                {
                    deviceComboBox18.SelectedIndex = -1;
                    deviceComboBox18.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻨())) && deviceComboBox19.Items.Count > 0)
                {
                    deviceComboBox19.SelectedIndex = -1;
                    deviceComboBox19.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼳뻼())) && deviceComboBox20.Items.Count > 0)
                {
                    deviceComboBox20.SelectedIndex = -1;
                    deviceComboBox20.SelectedIndex = selectedDeviceIndex;
                }
                // For this tab, the combo box refresh still depends on the box having items. The
                // page refresh below is queued whether or not it has any.
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뽘뻣())))
                {
                    if (deviceComboBox21.Items.Count > 0)
                    {
                        deviceComboBox21.SelectedIndex = -1;
                        deviceComboBox21.SelectedIndex = selectedDeviceIndex;
                    }
                    // BeginInvoke posts the refresh to the form's message queue, so it runs after
                    // this handler and the selection events it just raised have finished, not in
                    // the middle of them.
                    this.BeginInvoke(new Action(RefreshDeviceSettingsPage));
                }
                // The last two tabs return to the plain guarded pattern, with no extra page
                // refresh.
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뼜())) && deviceComboBox22.Items.Count > 0)
                {
                    deviceComboBox22.SelectedIndex = -1;
                    deviceComboBox22.SelectedIndex = selectedDeviceIndex;
                }
                if (selectedTab.Text.Equals(Localization.GetLocalizedString(a.eg.뽒())) && deviceComboBox23.Items.Count > 0)
                {
                    deviceComboBox23.SelectedIndex = -1;
                    deviceComboBox23.SelectedIndex = selectedDeviceIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the one-time startup: builds the UI, loads device configuration, brings up every
        /// integration, applies mute and policy settings, handles first-run setup, and may start an
        /// update check.
        /// </summary>
        private void MainConfigureForm_Load(object sender, EventArgs e)
        {
            // One try covers the whole sequence. An exception in any step skips every later step,
            // including starting the status timer and hiding the form, and is only written to the
            // console and the log.
            try
            {

                // Localization is applied first, ahead of the menus, device lists, tooltips and
                // tab pages. The caption comparisons in the handlers above rely on localized text.
                ApplyLocalization();
                InitializeMenus();
                InitializeDeviceLists();
                InitializeTooltips();

                // All 21 tab pages are initialized before device configuration is loaded and
                // before any integration connects.
                InitializeTabPage01();
                InitializeTabPage02();
                InitializeTabPage03();
                InitializeTabPage04();
                InitializeTabPage05();
                InitializeTabPage06();
                InitializeTabPage07();
                InitializeTabPage08();
                InitializeTabPage09();
                InitializeTabPage10();
                InitializeTabPage11();
                InitializeTabPage12();
                InitializeTabPage13();
                InitializeTabPage14();
                InitializeTabPage15();
                InitializeTabPage16();
                InitializeTabPage17();
                InitializeTabPage18();
                InitializeTabPage19();
                InitializeTabPage20();
                InitializeTabPage21();

                // Controls are disabled before LoadDeviceConfiguration runs, so settings cannot be
                // edited while device data is loading. Nothing in this method turns them back on.
                this.SetControlsEnabled(false);
                LoadDeviceConfiguration();

                // Every integration follows the same rule: its settings load unconditionally, so
                // its state is available even when disabled, and Connect is called only when the
                // setup form reports it enabled.
                briaIntegration.LoadSettings();

                if (integrationSetupForm.IsBriaEnabled())
                {
                    briaIntegration.Connect();
                }
                communicatorIntegration.LoadSettings();

                if (integrationSetupForm.IsCommunicatorEnabled())
                {
                    communicatorIntegration.Connect();
                }
                broadSoftIntegration.LoadSettings();

                if (integrationSetupForm.IsBroadSoftEnabled())
                {
                    broadSoftIntegration.Connect();
                }
                integration04.LoadSettings();

                if (integrationSetupForm.IsIntegration04Enabled())
                {
                    integration04.Connect();
                }
                integration05.LoadSettings();

                if (integrationSetupForm.IsIntegration05Enabled())
                {
                    // This integration also starts services on the setup form and its own timer
                    // after connecting. Those run only when it is enabled at startup.
                    integration05.Connect();
                    integrationSetupForm.StartIntegration05Services();
                    integration05Timer.Start();
                }
                integration06.LoadSettings();

                if (integrationSetupForm.IsIntegration06Enabled())
                {
                    integration06.Connect();
                }
                integration07.LoadSettings();

                if (integrationSetupForm.IsIntegration07Enabled())
                {
                    // Status monitoring begins only after Connect, followed by the setup form's
                    // services for this integration.
                    integration07.Connect();
                    integration07.StartStatusMonitoring();
                    integrationSetupForm.StartIntegration07Services();
                }
                integration08.LoadSettings();

                if (integrationSetupForm.IsIntegration08Enabled())
                {
                    integration08.Connect();
                }
                integration09.LoadSettings();

                if (integrationSetupForm.IsIntegration09Enabled())
                {
                    integration09.Connect();
                }
                integration10.LoadSettings();

                if (integrationSetupForm.IsIntegration10Enabled())
                {
                    integration10.Connect();
                }
                integration11.LoadSettings();

                if (integrationSetupForm.IsIntegration11Enabled())
                {
                    integration11.Connect();
                }
                integration12.LoadSettings();

                if (integrationSetupForm.IsIntegration12Enabled())
                {
                    integration12.Connect();
                }
                integration13.LoadSettings();

                if (integrationSetupForm.IsIntegration13Enabled())
                {
                    integration13.Connect();
                }
                // Credentials are loaded and the UI is updated before the enabled check. The UI
                // therefore reflects stored settings even when this integration stays
                // disconnected.
                finesseIntegration.LoadSettings();
                finesseIntegration.LoadCredentials();
                finesseIntegration.UpdateUi();

                if (integrationSetupForm.IsFinesseEnabled())
                {
                    finesseIntegration.Connect();
                }
                integration15.LoadSettings();

                if (integrationSetupForm.IsIntegration15Enabled())
                {
                    integration15.Connect();
                }
                integration16.LoadSettings();

                if (integrationSetupForm.IsIntegration16Enabled())
                {
                    integration16.Connect();
                }
                integration17.LoadSettings();

                if (integrationSetupForm.IsIntegration17Enabled())
                {
                    integration17.Connect();
                }
                integration18.LoadSettings();

                if (integrationSetupForm.IsIntegration18Enabled())
                {
                    integration18.Connect();
                    integrationSetupForm.StartIntegration18Services();
                }
                integration19.LoadSettings();

                if (integrationSetupForm.IsIntegration19Enabled())
                {
                    integration19.Connect();
                    integrationSetupForm.StartIntegration19Services();
                }
                // This integration reads its configuration through its own method rather than
                // LoadSettings.
                pureConnectIntegration.GetPureConnectConfigurationSettings();

                if (integrationSetupForm.IsPureConnectEnabled())
                {
                    // The helper is started and the reconnect interval is set to 2000 ms before
                    // Connect is called, so both are in place while the connection is made.
                    pureConnectHelper.Start();
                    pureConnectIntegration.ReconnectInterval = 2000;
                    pureConnectIntegration.Connect();
                    integrationSetupForm.StartPureConnectServices();
                }
                // The next two integrations also read configuration through dedicated methods, and
                // start setup-form services only after a successful call to Connect.
                genesysIntegration.GetGenesysConfigurationSettings();

                if (integrationSetupForm.IsGenesysEnabled())
                {
                    genesysIntegration.Connect();
                    integrationSetupForm.StartGenesysServices();
                }
                genesysPremiumIntegration.GetGenesysPremiumConfigurationSettings();

                if (integrationSetupForm.IsGenesysPremiumEnabled())
                {
                    genesysPremiumIntegration.Connect();
                    integrationSetupForm.StartGenesysPremiumServices();
                }
                // The UI is updated from loaded settings before the enabled check.
                integration23.LoadSettings();
                integration23.UpdateUi();

                // Connect also requires integration23ConnectionAttempts to be zero or negative. A
                // positive count skips the connection here even when the integration is enabled.
                if (integrationSetupForm.IsIntegration23Enabled() && integration23ConnectionAttempts <= 0)
                {
                    integration23.Connect();
                }

                // After all integrations are set up, the status timer starts and the form hides
                // while the tray icon becomes visible, so the application continues from the tray.
                statusTimer.Start();
                this.Hide();
                notifyIcon.Visible = true;

                // The startup timer only runs when startupTimerEnabled is set.
                if (startupTimerEnabled)
                {
                    startupTimer.Start();
                }

                // muteDevices is set to the opposite of the saved DevicesMuted value before the
                // menu handler is called directly with null event args. The handler starts from
                // that inverse state. Example: saved muted true gives muteDevices false right
                // before the call.
                if (TalveVo.Properties.DeviceAppConfiguration.Default.DevicesMuted)
                {
                    muteDevices = false;
                    muteDevicesMenuItem_Click(this, null);
                }
                else
                {
                    muteDevices = true;
                    muteDevicesMenuItem_Click(this, null);
                }

                // This integration is loaded after the mute state is applied, and before the
                // auto-configuration pass that also covers it.
                integration24.LoadSettings();
                if (integrationSetupForm.IsIntegration24Enabled())
                {
                    integration24.Connect();
                }

                // Runs only after every integration has loaded its settings, because it calls
                // Enable or DisableAutoConfiguration on each one.
                UpdateAutoConfigurationMenuItems();

                // app1stTime stays true through the setup and update-check logic below. It is
                // cleared only near the end of this method.
                app1stTime = TalveVo.Properties.AppConfiguration.Default.ApplicationRunningFirstTime;

                updateCheckInterval = TalveVo.Properties.AppConfiguration.Default.UpdateCheckInterval;
                lastUpdateDate = TalveVo.Properties.AppConfiguration.Default.LastUpdateCheckDate;
                // disAutUpd and disForceUn share one fallback value, used both as their starting
                // value and whenever a registry read throws. rkbs1 and keyPath start from another
                // value, which rkbs1 keeps if the block below fails before assigning it.
                string rkbs1 = a.eg.뼾();
                string keyPath = a.eg.뼾();
                string disAutUpd = a.eg.뻽뼂();
                string disForceUn = a.eg.뻽뼂();

                try
                {
                    // RegistryKey.ToString returns the key's name. Only that name, plus a suffix
                    // chosen by OS bitness, becomes the prefix of a full path that
                    // Registry.GetValue accepts.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        rkbs1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).ToString();
                        rkbs1 += a.eg.뻶뻡();
                    }
                    else
                    {
                        rkbs1 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).ToString();
                        rkbs1 += a.eg.뻶뼽();
                    }
                    keyPath = rkbs1 + a.eg.뼳뻲();
                    // Each value is read in its own try, so failing to read one still lets the
                    // other be read. A missing value makes GetValue return null, while a value of
                    // a non-string type makes the cast throw and land in the catch.
                    try
                    {
                        disAutUpd = (string)Registry.GetValue(keyPath, a.eg.뻵뻼(), null);
                    }
                    catch (Exception)
                    {
                        disAutUpd = a.eg.뻽뼂();
                    }
                    try
                    {
                        disForceUn = (string)Registry.GetValue(keyPath, a.eg.뻵뼝(), null);
                    }
                    catch (Exception)
                    {
                        disForceUn = a.eg.뻽뼂();
                    }
                }
                catch (Exception)
                {
                    disAutUpd = a.eg.뻽뼂();
                    disForceUn = a.eg.뻽뼂();
                }

                // A null or empty value leaves automatic updates to the saved
                // AutomaticUpdateEnabled setting. Only a value that, lower-cased, equals the
                // compared string forces them off and also disables the interval combo box.
                if (!string.IsNullOrEmpty(disAutUpd))
                {
                    if (disAutUpd.ToLower().Equals(a.eg.뼳뻺()))
                    {
                        allowAutomaticUpdates = false;
                        refreshVersionCheckingIntervalComboBox.Enabled = false;
                    }
                    else
                    {
                        allowAutomaticUpdates = TalveVo.Properties.AppConfiguration.Default.AutomaticUpdateEnabled;
                    }
                }
                else
                {
                    allowAutomaticUpdates = TalveVo.Properties.AppConfiguration.Default.AutomaticUpdateEnabled;
                }

                // The second value uses the same comparison. A match disables the force-uninstall
                // menu item. Any other value leaves the item as it was.
                if (!string.IsNullOrEmpty(disForceUn))
                {
                    if (disForceUn.ToLower().Equals(a.eg.뼳뻺()))
                    {
                        forceUninstallrecompileToolStripMenuItem.Enabled = false;
                    }
                }

                // On first run without a configured OAuth client, first-time setup is prepared.
                // The setup form appears only when at least one device is connected. When a client
                // is already configured, setup is completed directly.
                if (app1stTime)
                {
                    if (!integrationSetupForm.IsOauthClientConfigured)
                    {
                        PrepareFirstTimeSetup();

                        if (connectedDeviceCount > 0)
                        {
                            integrationSetupForm.Show();
                            integrationSetupForm.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                            var rec = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                            // Centers the form in the primary screen's working area. Example: a
                            // 1920x1040 working area and an 800x600 form give a location of (560,
                            // 220).
                            integrationSetupForm.Location = new Point((rec.Width - integrationSetupForm.Width) / 2, (rec.Height - integrationSetupForm.Height) / 2);
                            integrationSetupForm.BringToFront();
                            // When the region index is 0, it is set to -1 and back to 0 so
                            // RegionComboBox raises its selection event for the first region.
                            // Reassigning 0 alone would raise nothing. Any exception is ignored.
                            if (integrationSetupForm.SelectedRegionIndex == 0)
                            {
                                try
                                {
                                    integrationSetupForm.RegionComboBox.SelectedIndex = -1;
                                    integrationSetupForm.RegionComboBox.SelectedIndex = 0;
                                }
                                catch
                                {

                                }

                            }
                        }
                    }
                    else
                    {
                        integrationSetupForm.CompleteSetup();
                    }
                }

                // For this platform integration, the connection result is stored before its timer
                // starts, and then Initialize, LoadSettings and Start run in that order. Devices
                // are synchronized only when at least one is connected.
                if (integrationSetupForm.IsEmsPlatformEnabled())
                {
                    emsPlatformIntegration.bEmsConnectionOk = integrationSetupForm.ConnectToEmsPlatformServices();
                    emsPlatformTimer.Start();
                    emsPlatformIntegration.Initialize();
                    emsPlatformIntegration.LoadSettings();
                    emsPlatformIntegration.Start();
                    if (connectedDeviceCount > 0)
                    {
                        emsPlatformIntegration.SynchronizeDevices();
                    }
                }

                // Devices are flagged available and refreshed before Start only when some are
                // connected. With none connected, Start runs with DevicesAvailable left as it was.
                if (integrationSetupForm.IsIntegration26Enabled())
                {
                    if (connectedDeviceCount > 0)
                    {
                        integration26.DevicesAvailable = true;
                        integration26.RefreshDevices();
                    }
                    integration26.Start();
                }

                this.WriteLog(a.eg.뻵뻭());
                // rkbs1 may still hold its starting value if the earlier registry block failed. A
                // missing value sets latestCompileVersion to null, while an exception leaves the
                // field unchanged.
                string rkeyPath2 = a.eg.뼾();
                try
                {
                    rkeyPath2 = rkbs1 + a.eg.뻶뼍();
                    latestCompileVersion = (string)Microsoft.Win32.Registry.GetValue(rkeyPath2, a.eg.뻵뽟(), null);
                }
                catch (Exception)
                {

                }

                // Queues a device refresh message rather than refreshing inline.
                refreshDevicesWPFUserControl_DataLoad.QueueMessageForRefreshDevice();

                refreshLanonUser();

                // With automatic updates allowed, an empty lastUpdateDate triggers an immediate
                // check on every run except the first. A stored date triggers a check once
                // updateCheckInterval days have passed.
                if (allowAutomaticUpdates)
                {
                    if (String.IsNullOrEmpty(lastUpdateDate) && !app1stTime)
                    {
                        checkForUpdateToolStripMenuItem_Click();
                    }
                    if (!String.IsNullOrEmpty(lastUpdateDate))
                    {

                        try
                        {
                            // The date is parsed with the invariant culture. Example: a last check
                            // 10 days ago with an interval of 7 lies 3 days in the past, so a
                            // check runs. An unparsable date is swallowed and no check runs.
                            if (DateTime.Parse(lastUpdateDate, CultureInfo.InvariantCulture).AddDays(updateCheckInterval) < DateTime.Now)
                            {
                                checkForUpdateToolStripMenuItem_Click();
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                // Clears the in-memory first-run flag and creates the shared configuration
                // directory, only on the first run.
                if (app1stTime)
                {
                    app1stTime = false;
                    createSharedConfigurationDirectory();
                }

                // The form reference is given to ReportingWindows after Initialize and before the
                // event is sent.
                ReportingWindows.Initialize();
                ReportingWindows.MainConfigureForm = this;

                // The server time check timer starts only when every earlier step succeeded.
                serverTimeCheckTimer.Start();
                ReportingWindows.SendEventToWindowsEventViewer();
            }
            catch (Exception ex)
            {
                // On failure the message goes to both the console and the form's log, each with
                // its own prefix. The error is not rethrown.
                Console.WriteLine(a.eg.뻶뼆() + ex.Message);
                this.WriteLog(a.eg.뻵뽊() + ex.Message);
            }
        }

        /// <summary>
        /// Repeats the load handler's settings-and-connect pass for the integrations through the
        /// later ones. It skips the extra service starts, timers, helper start and reconnect
        /// interval, and integrations 23 and 24. With no try, an exception stops the later
        /// integrations and propagates to the caller.
        /// </summary>
        private void LoadIntegrationSettings()
        {

            // As during load, settings always load, and Connect only happens for integrations the
            // setup form reports enabled.
            briaIntegration.LoadSettings();

            if (integrationSetupForm.IsBriaEnabled())
            {
                briaIntegration.Connect();
            }
            communicatorIntegration.LoadSettings();

            if (integrationSetupForm.IsCommunicatorEnabled())
            {
                communicatorIntegration.Connect();
            }
            broadSoftIntegration.LoadSettings();

            if (integrationSetupForm.IsBroadSoftEnabled())
            {
                broadSoftIntegration.Connect();
            }
            integration04.LoadSettings();

            if (integrationSetupForm.IsIntegration04Enabled())
            {
                integration04.Connect();
            }
            integration05.LoadSettings();

            if (integrationSetupForm.IsIntegration05Enabled())
            {
                integration05.Connect();
            }
            integration06.LoadSettings();

            if (integrationSetupForm.IsIntegration06Enabled())
            {
                integration06.Connect();
            }
            integration07.LoadSettings();

            if (integrationSetupForm.IsIntegration07Enabled())
            {
                integration07.Connect();
            }
            integration08.LoadSettings();

            if (integrationSetupForm.IsIntegration08Enabled())
            {
                integration08.Connect();
            }
            integration09.LoadSettings();

            if (integrationSetupForm.IsIntegration09Enabled())
            {
                integration09.Connect();
            }
            integration10.LoadSettings();

            if (integrationSetupForm.IsIntegration10Enabled())
            {
                integration10.Connect();
            }
            integration11.LoadSettings();

            if (integrationSetupForm.IsIntegration11Enabled())
            {
                integration11.Connect();
            }
            integration12.LoadSettings();

            if (integrationSetupForm.IsIntegration12Enabled())
            {
                integration12.Connect();
            }
            integration13.LoadSettings();

            if (integrationSetupForm.IsIntegration13Enabled())
            {
                integration13.Connect();
            }
            // Credentials and UI are refreshed even when this integration is disabled.
            finesseIntegration.LoadSettings();
            finesseIntegration.LoadCredentials();
            finesseIntegration.UpdateUi();

            if (integrationSetupForm.IsFinesseEnabled())
            {
                finesseIntegration.Connect();
            }
            integration15.LoadSettings();

            if (integrationSetupForm.IsIntegration15Enabled())
            {
                integration15.Connect();
            }
            integration16.LoadSettings();

            if (integrationSetupForm.IsIntegration16Enabled())
            {
                integration16.Connect();
            }
            integration17.LoadSettings();

            if (integrationSetupForm.IsIntegration17Enabled())
            {
                integration17.Connect();
            }
            integration18.LoadSettings();

            if (integrationSetupForm.IsIntegration18Enabled())
            {
                integration18.Connect();
            }
            integration19.LoadSettings();

            if (integrationSetupForm.IsIntegration19Enabled())
            {
                integration19.Connect();
            }
            // Unlike the load handler, the helper is not started and the reconnect interval is not
            // set before Connect.
            pureConnectIntegration.GetPureConnectConfigurationSettings();

            if (integrationSetupForm.IsPureConnectEnabled())
            {
                pureConnectIntegration.Connect();
            }
            genesysIntegration.GetGenesysConfigurationSettings();

            if (integrationSetupForm.IsGenesysEnabled())
            {
                genesysIntegration.Connect();
            }
            genesysPremiumIntegration.GetGenesysPremiumConfigurationSettings();

            if (integrationSetupForm.IsGenesysPremiumEnabled())
            {
                genesysPremiumIntegration.Connect();
            }
        }


        /// <summary>
        /// Keeps each auto-configuration menu check and integration state in line with the setup
        /// form. Auto-configuration is on only when an integration is enabled and its auto-config
        /// option is on.
        /// </summary>
        private void UpdateAutoConfigurationMenuItems()
        {

            // With no setup form, nothing is changed and no change flag is set.
            if (integrationSetupForm != null)
            {
                // A change flag is set only when the menu check actually flips, and this method
                // never clears it. Enable or Disable is called on every pass regardless. Example:
                // the menu is unchecked while both options are on, so the flag turns true, the
                // item is checked and auto-config is enabled.
                if (integrationSetupForm.IsBriaEnabled() && integrationSetupForm.IsBriaAutoConfigEnabled())
                {
                    if (!MenuItemConnectBriaClientConfigurationFile.Checked)
                    {
                        briaAutoConfigChanged = true;
                    }
                    MenuItemConnectBriaClientConfigurationFile.Checked = true;
                    briaIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (MenuItemConnectBriaClientConfigurationFile.Checked)
                    {
                        briaAutoConfigChanged = true;
                    }
                    MenuItemConnectBriaClientConfigurationFile.Checked = false;
                    briaIntegration.DisableAutoConfiguration();

                }

                if (integrationSetupForm.IsCommunicatorEnabled() && integrationSetupForm.IsCommunicatorAutoConfigEnabled())
                {
                    if (!MenuItemConnectCheckCommuicatorAndConfigurationFile.Checked)
                    {
                        communicatorAutoConfigChanged = true;
                    }
                    MenuItemConnectCheckCommuicatorAndConfigurationFile.Checked = true;
                    communicatorIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (MenuItemConnectCheckCommuicatorAndConfigurationFile.Checked)
                    {
                        communicatorAutoConfigChanged = true;
                    }
                    MenuItemConnectCheckCommuicatorAndConfigurationFile.Checked = false;
                    communicatorIntegration.DisableAutoConfiguration();

                }

                // This entry also requires a license feature check. Without the feature,
                // auto-config is turned off and the item unchecked even if both setup options are
                // on.
                if (integrationSetupForm.IsBroadSoftEnabled() && integrationSetupForm.IsBroadSoftAutoConfigEnabled() && LicenseHelper.CheckIfValidFlowFeatureIsAvailable())
                {
                    if (!MenuItemConnectLorrenexFlowBroadSoftBroadworks.Checked)
                    {
                        // The change flag for this entry is named differently, but it behaves like
                        // the others and is only ever set to true.
                        creatingBusyLorrenexFlowBroadSoftBroadworksXmlFile = true;
                    }
                    MenuItemConnectLorrenexFlowBroadSoftBroadworks.Checked = true;
                    broadSoftIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (MenuItemConnectLorrenexFlowBroadSoftBroadworks.Checked)
                    {
                        creatingBusyLorrenexFlowBroadSoftBroadworksXmlFile = true;
                    }
                    MenuItemConnectLorrenexFlowBroadSoftBroadworks.Checked = false;
                    broadSoftIntegration.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration04Enabled() && integrationSetupForm.IsIntegration04AutoConfigEnabled())
                {
                    if (!integration04AutoConfigMenuItem.Checked)
                    {
                        integration04AutoConfigChanged = true;
                    }
                    integration04AutoConfigMenuItem.Checked = true;
                    integration04.EnableAutoConfiguration();
                }
                else
                {
                    if (integration04AutoConfigMenuItem.Checked)
                    {
                        integration04AutoConfigChanged = true;
                    }
                    integration04AutoConfigMenuItem.Checked = false;
                    integration04.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration05Enabled() && integrationSetupForm.IsIntegration05AutoConfigEnabled())
                {
                    if (!integration05AutoConfigMenuItem.Checked)
                    {
                        integration05AutoConfigChanged = true;
                    }
                    integration05AutoConfigMenuItem.Checked = true;
                    integration05.EnableAutoConfiguration();
                }
                else
                {
                    if (integration05AutoConfigMenuItem.Checked)
                    {
                        integration05AutoConfigChanged = true;
                    }
                    integration05AutoConfigMenuItem.Checked = false;
                    integration05.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration06Enabled() && integrationSetupForm.IsIntegration06AutoConfigEnabled())
                {
                    if (!integration06AutoConfigMenuItem.Checked)
                    {
                        integration06AutoConfigChanged = true;
                    }
                    integration06AutoConfigMenuItem.Checked = true;
                    integration06.EnableAutoConfiguration();
                }
                else
                {
                    if (integration06AutoConfigMenuItem.Checked)
                    {
                        integration06AutoConfigChanged = true;
                    }
                    integration06AutoConfigMenuItem.Checked = false;
                    integration06.DisableAutoConfiguration();
                }

                // The entries run in a fixed order that does not follow the integration numbering.
                // Each entry is independent of the others.
                if (integrationSetupForm.IsIntegration08Enabled() && integrationSetupForm.IsIntegration08AutoConfigEnabled())
                {
                    if (!integration08AutoConfigMenuItem.Checked)
                    {
                        integration08AutoConfigChanged = true;
                    }
                    integration08AutoConfigMenuItem.Checked = true;
                    integration08.EnableAutoConfiguration();
                }
                else
                {
                    if (integration08AutoConfigMenuItem.Checked)
                    {
                        integration08AutoConfigChanged = true;
                    }
                    integration08AutoConfigMenuItem.Checked = false;
                    integration08.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration09Enabled() && integrationSetupForm.IsIntegration09AutoConfigEnabled())
                {
                    if (!integration09AutoConfigMenuItem.Checked)
                    {
                        integration09AutoConfigChanged = true;
                    }
                    integration09AutoConfigMenuItem.Checked = true;
                    integration09.EnableAutoConfiguration();
                }
                else
                {
                    if (integration09AutoConfigMenuItem.Checked)
                    {
                        integration09AutoConfigChanged = true;
                    }
                    integration09AutoConfigMenuItem.Checked = false;
                    integration09.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration18Enabled() && integrationSetupForm.IsIntegration18AutoConfigEnabled())
                {
                    if (!integration18AutoConfigMenuItem.Checked)
                    {
                        integration18AutoConfigChanged = true;
                    }
                    integration18AutoConfigMenuItem.Checked = true;
                    integration18.EnableAutoConfiguration();
                }
                else
                {
                    if (integration18AutoConfigMenuItem.Checked)
                    {
                        integration18AutoConfigChanged = true;
                    }
                    integration18AutoConfigMenuItem.Checked = false;
                    integration18.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration10Enabled() && integrationSetupForm.IsIntegration10AutoConfigEnabled())
                {
                    if (!integration10AutoConfigMenuItem.Checked)
                    {
                        integration10AutoConfigChanged = true;
                    }
                    integration10AutoConfigMenuItem.Checked = true;
                    integration10.EnableAutoConfiguration();
                }
                else
                {
                    if (integration10AutoConfigMenuItem.Checked)
                    {
                        integration10AutoConfigChanged = true;
                    }
                    integration10AutoConfigMenuItem.Checked = false;
                    integration10.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration11Enabled() && integrationSetupForm.IsIntegration11AutoConfigEnabled())
                {
                    if (!integration11AutoConfigMenuItem.Checked)
                    {
                        integration11AutoConfigChanged = true;
                    }
                    integration11AutoConfigMenuItem.Checked = true;
                    integration11.EnableAutoConfiguration();
                }
                else
                {
                    if (integration11AutoConfigMenuItem.Checked)
                    {
                        integration11AutoConfigChanged = true;
                    }
                    integration11AutoConfigMenuItem.Checked = false;
                    integration11.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration12Enabled() && integrationSetupForm.IsIntegration12AutoConfigEnabled())
                {
                    if (!integration12AutoConfigMenuItem.Checked)
                    {
                        integration12AutoConfigChanged = true;
                    }
                    integration12AutoConfigMenuItem.Checked = true;
                    integration12.EnableAutoConfiguration();
                }
                else
                {
                    if (integration12AutoConfigMenuItem.Checked)
                    {
                        integration12AutoConfigChanged = true;
                    }
                    integration12AutoConfigMenuItem.Checked = false;
                    integration12.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration13Enabled() && integrationSetupForm.IsIntegration13AutoConfigEnabled())
                {
                    if (!integration13AutoConfigMenuItem.Checked)
                    {
                        integration13AutoConfigChanged = true;
                    }
                    integration13AutoConfigMenuItem.Checked = true;
                    integration13.EnableAutoConfiguration();
                }
                else
                {
                    if (integration13AutoConfigMenuItem.Checked)
                    {
                        integration13AutoConfigChanged = true;
                    }
                    integration13AutoConfigMenuItem.Checked = false;
                    integration13.DisableAutoConfiguration();
                }

                // This entry is also gated by a license feature check, so a missing feature forces
                // the item unchecked and auto-config off.
                if (integrationSetupForm.IsFinesseEnabled() && integrationSetupForm.IsFinesseAutoConfigEnabled() && LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable())
                {
                    if (!generatePrefXMLCCO.Checked)
                    {
                        creatingPreferencesXmlFileforCCoCisco = true;
                    }
                    generatePrefXMLCCO.Checked = true;
                    finesseIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (generatePrefXMLCCO.Checked)
                    {
                        creatingPreferencesXmlFileforCCoCisco = true;
                    }
                    generatePrefXMLCCO.Checked = false;
                    finesseIntegration.DisableAutoConfiguration();

                }

                if (integrationSetupForm.IsIntegration07Enabled() && integrationSetupForm.IsIntegration07AutoConfigEnabled())
                {
                    if (!integration07AutoConfigMenuItem.Checked)
                    {
                        integration07AutoConfigChanged = true;
                    }
                    integration07AutoConfigMenuItem.Checked = true;
                    integration07.EnableAutoConfiguration();
                }
                else
                {
                    if (integration07AutoConfigMenuItem.Checked)
                    {
                        integration07AutoConfigChanged = true;
                    }
                    integration07AutoConfigMenuItem.Checked = false;
                    integration07.DisableAutoConfiguration();
                }

                // The remaining numbered integrations use the same enable, check and flag pattern.
                if (integrationSetupForm.IsIntegration15Enabled() && integrationSetupForm.IsIntegration15AutoConfigEnabled())
                {
                    if (!integration15AutoConfigMenuItem.Checked)
                    {
                        integration15AutoConfigChanged = true;
                    }
                    integration15AutoConfigMenuItem.Checked = true;
                    integration15.EnableAutoConfiguration();
                }
                else
                {
                    if (integration15AutoConfigMenuItem.Checked)
                    {
                        integration15AutoConfigChanged = true;
                    }
                    integration15AutoConfigMenuItem.Checked = false;
                    integration15.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration16Enabled() && integrationSetupForm.IsIntegration16AutoConfigEnabled())
                {
                    if (!integration16AutoConfigMenuItem.Checked)
                    {
                        integration16AutoConfigChanged = true;
                    }
                    integration16AutoConfigMenuItem.Checked = true;
                    integration16.EnableAutoConfiguration();
                }
                else
                {
                    if (integration16AutoConfigMenuItem.Checked)
                    {
                        integration16AutoConfigChanged = true;
                    }
                    integration16AutoConfigMenuItem.Checked = false;
                    integration16.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration19Enabled() && integrationSetupForm.IsIntegration19AutoConfigEnabled())
                {
                    if (!integration19AutoConfigMenuItem.Checked)
                    {
                        integration19AutoConfigChanged = true;
                    }
                    integration19AutoConfigMenuItem.Checked = true;
                    integration19.EnableAutoConfiguration();
                }
                else
                {
                    if (integration19AutoConfigMenuItem.Checked)
                    {
                        integration19AutoConfigChanged = true;
                    }
                    integration19AutoConfigMenuItem.Checked = false;
                    integration19.DisableAutoConfiguration();
                }

                // This integration's entry uses its own menu item and flag but the same two
                // conditions.
                if (integrationSetupForm.IsPureConnectEnabled() && integrationSetupForm.IsPureConnectAutoConfigEnabled())
                {
                    if (!pureConnectAutoConfigMenuItem.Checked)
                    {
                        pureConnectAutoConfigChanged = true;
                    }
                    pureConnectAutoConfigMenuItem.Checked = true;
                    pureConnectIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (pureConnectAutoConfigMenuItem.Checked)
                    {
                        pureConnectAutoConfigChanged = true;
                    }
                    pureConnectAutoConfigMenuItem.Checked = false;
                    pureConnectIntegration.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration17Enabled() && integrationSetupForm.IsIntegration17AutoConfigEnabled())
                {
                    if (!integration17AutoConfigMenuItem.Checked)
                    {
                        integration17AutoConfigChanged = true;
                    }
                    integration17AutoConfigMenuItem.Checked = true;
                    integration17.EnableAutoConfiguration();
                }
                else
                {
                    if (integration17AutoConfigMenuItem.Checked)
                    {
                        integration17AutoConfigChanged = true;
                    }
                    integration17AutoConfigMenuItem.Checked = false;
                    integration17.DisableAutoConfiguration();
                }

                if (integrationSetupForm.IsIntegration24Enabled() && integrationSetupForm.IsIntegration24AutoConfigEnabled())
                {
                    if (!integration24AutoConfigMenuItem.Checked)
                    {
                        integration24AutoConfigChanged = true;
                    }
                    integration24AutoConfigMenuItem.Checked = true;
                    integration24.EnableAutoConfiguration();
                }
                else
                {
                    if (integration24AutoConfigMenuItem.Checked)
                    {
                        integration24AutoConfigChanged = true;
                    }
                    integration24AutoConfigMenuItem.Checked = false;
                    integration24.DisableAutoConfiguration();
                }

                // These two integrations have no menu item. The setup form applies their
                // configuration when they are enabled, and nothing happens when they are disabled.
                if (integrationSetupForm.IsEmsPlatformEnabled())
                {
                    integrationSetupForm.ApplyEmsPlatformConfiguration();
                }
                if (integrationSetupForm.IsIntegration26Enabled())
                {
                    integrationSetupForm.ApplyIntegration26Configuration();
                }

                // This entry is gated by a third license feature check, and its change flag name
                // differs from its menu item name by one letter.
                if (integrationSetupForm.IsGenesysEnabled() && integrationSetupForm.IsGenesysAutoConfigEnabled() && LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable())
                {
                    if (!createVWOCConfigXmlFileWithWebview2.Checked)
                    {
                        createVWOCConfigXmlFilesWithWebview2 = true;
                    }
                    createVWOCConfigXmlFileWithWebview2.Checked = true;
                    genesysIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (createVWOCConfigXmlFileWithWebview2.Checked)
                    {
                        createVWOCConfigXmlFilesWithWebview2 = true;
                    }
                    createVWOCConfigXmlFileWithWebview2.Checked = false;
                    genesysIntegration.DisableAutoConfiguration();

                }

                // The final entry has only the two setup-form conditions and no license check.
                if (integrationSetupForm.IsGenesysPremiumEnabled() && integrationSetupForm.IsGenesysPremiumAutoConfigEnabled())
                {
                    if (!genesysPremiumAutoConfigMenuItem.Checked)
                    {
                        genesysPremiumAutoConfigChanged = true;
                    }
                    genesysPremiumAutoConfigMenuItem.Checked = true;
                    genesysPremiumIntegration.EnableAutoConfiguration();
                }
                else
                {
                    if (genesysPremiumAutoConfigMenuItem.Checked)
                    {
                        genesysPremiumAutoConfigChanged = true;
                    }
                    genesysPremiumAutoConfigMenuItem.Checked = false;
                    genesysPremiumIntegration.DisableAutoConfiguration();
                }

            }
        }


        /// <summary>
        /// Waits for the configuration file thread by polling IsAlive every 100 ms, up to 250
        /// polls, about 25 seconds. A null field or an already finished thread returns at once. The
        /// thread is neither joined nor stopped, and the caller cannot tell a timeout from
        /// completion.
        /// </summary>
        private void WaitForConfigurationFileThread()
        {
            int timeoutQC = 0;
            if (fileTransmitEFTPConfigXMLThread != null)
            {

                while (fileTransmitEFTPConfigXMLThread.IsAlive)
                {

                    // Thread.Sleep blocks whichever thread calls this method for the whole wait.
                    Thread.Sleep(100);
                    timeoutQC++;
                    // With a 100 ms sleep, 250 polls bound the wait at roughly 25 seconds plus
                    // polling overhead.
                    if (timeoutQC >= 250)
                    {
                        break;
                    }

                }
            }
        }

    }
}
