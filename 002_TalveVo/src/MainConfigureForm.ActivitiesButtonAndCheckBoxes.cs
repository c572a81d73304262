using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using PureCloudPlatform.Client.V2.Model;
using BroadViewClient;
using GenesysNPS;
using AlcatelOmniPCX;
using System.Diagnostics.Eventing.Reader;
using System.Net.WebSockets;
using System.Management;
using TeamsNPS;
using TeamsNPS_Free;
using EngageNPS;
using CiscoJabber;
using CiscoJabberClientLib;
using Blynclight;
using RingCentral.Net;
using InputSimulatorStandard;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms.VisualStyles;
using WebExTeamsClientLib;
using System.Web;
using Websocket.Client;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Automation;
using EmsPlatformServicesApi;
using System.ComponentModel.Design;
using com.ringcentral.softphone;
using Ini;
using ZalsavoEdna;
#if DESKSIGN
using DeskSignNPS;
#endif
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using RingCentral.Net.AuthorizeUri;
using RingCentral.Net.Sdk;
using RingCentral.Net.Sdk.Definitions;
using RingCentral.Net.WebSocket;
using System.ServiceModel.Channels;
using System.Text.Json;

using BriaClientConnect;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        private void Button7_Click(object e, EventArgs f)
        {
            if (string.IsNullOrEmpty(Button7.Text))
            {
                InitializeDevice();
            }

            if (Button7.Text.Equals(Localization.GetLocalizedString(Strings.EnableActivitiesKey())))
            {
                try
                {
                    if (selectedRowCount <= 0 || ComboBox1.SelectedIndex < 0)
                    {
                        return;
                    }

                    int index = ComboBox1.SelectedIndex;
                    deviceManager.SelectedIndex = index;

                    if (!string.IsNullOrEmpty(aoLorrenexDevices[index].ActivityMode))
                    {
                        if (aoLorrenexDevices[index].ActivityMode.Equals(Strings.DefaultActivityMode()))
                        {
                            aoLorrenexDevices[deviceManager.SelectedIndex].ActivityMode = Strings.ActivityMode();
                        }
                        else if (!aoLorrenexDevices[index].ActivityMode.Contains(Strings.ActivityMode()))
                        {
                            aoLorrenexDevices[index].ActivityMode = aoLorrenexDevices[index].ActivityMode + Strings.ActivityModeSuffix();
                        }
                    }
                    else
                    {
                        aoLorrenexDevices[deviceManager.SelectedIndex].ActivityMode = Strings.ActivityMode();
                    }

                    deviceManager.EnableDeviceFunctionsForActivities();
                    deviceManager.UpdateDeviceModes();
                    SaveSettings();
                    if (syncEnabled)
                    {
                        deviceManager.SyncDevices();
                    }

                    deviceManager.ApplyActivities();
                }
                catch
                {
                }

                Button7.Text = Localization.GetLocalizedString(Strings.DisableActivitiesKey());
            }
            else if (Button7.Text.Equals(Localization.GetLocalizedString(Strings.DisableActivitiesKey())))
            {
                try
                {
                    if (selectedRowCount <= 0 || ComboBox1.SelectedIndex < 0)
                    {
                        return;
                    }

                    int sel = ComboBox1.SelectedIndex;
                    aoLorrenexDevices[sel].ClearActivity();
                    deviceManager.SelectedIndex = sel;

                    if (aoLorrenexDevices[sel].ActivityMode.Contains(Strings.ActivityModeSuffix()))
                    {
                        aoLorrenexDevices[sel].ActivityMode = aoLorrenexDevices[sel].ActivityMode.Replace(Strings.ActivityModeSuffix(), Strings.NoActivityMode());
                    }
                    else if (aoLorrenexDevices[sel].ActivityMode.Contains(Strings.AlternateActivityModeSuffix()))
                    {
                        aoLorrenexDevices[sel].ActivityMode = aoLorrenexDevices[sel].ActivityMode.Replace(Strings.AlternateActivityModeSuffix(), Strings.NoActivityMode());
                    }
                    else if (aoLorrenexDevices[sel].ActivityMode.Contains(Strings.ActivityMode()))
                    {
                        aoLorrenexDevices[sel].ActivityMode = aoLorrenexDevices[sel].ActivityMode.Replace(Strings.ActivityMode(), Strings.NoActivityMode());
                    }

                    deviceManager.DisableDeviceFunctionsForActivities();
                    deviceManager.UpdateDeviceModes();
                    SaveSettings();
                    if (syncEnabled)
                    {
                        deviceManager.SyncDevices();
                    }
                }
                catch
                {
                }

                Button7.Text = Localization.GetLocalizedString(Strings.EnableActivitiesKey());
            }
        }

        private void CheckBox1_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged)
            {
                ignoreCheckChanged = false;
                return;
            }

            if (CheckBox1.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection1();
                integration1.Start();
            }
            else
            {
                connectionsForm.RemoveConnection1();
                integration1.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshDisplay();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox11_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged1)
            {
                ignoreCheckChanged1 = false;
                return;
            }

            if (CheckBox11.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection2();
                integration2.Start();
            }
            else
            {
                connectionsForm.RemoveConnection2();
                integration2.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration2Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox3_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged2)
            {
                ignoreCheckChanged2 = false;
                return;
            }

            if (CheckBox3.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection3();
                integration3.Start();
            }
            else
            {
                connectionsForm.RemoveConnection3();
                integration3.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration3Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox8_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged3)
            {
                ignoreCheckChanged3 = false;
                return;
            }

            if (CheckBox8.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection4();
                integration4.Start();
            }
            else
            {
                connectionsForm.RemoveConnection4();
                integration4.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration4Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox5_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged4)
            {
                ignoreCheckChanged4 = false;
                return;
            }

            if (CheckBox5.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection5();
                integration5.Start();
            }
            else
            {
                connectionsForm.RemoveConnection5();
                integration5.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration5Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox2_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged5)
            {
                ignoreCheckChanged5 = false;
                return;
            }

            if (CheckBox2.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection6();
                integration6.Start();
            }
            else
            {
                connectionsForm.RemoveConnection6();
                integration6.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration6Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox4_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged6)
            {
                ignoreCheckChanged6 = false;
                return;
            }

            if (CheckBox4.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection7();
                integration7.Start();
            }
            else
            {
                connectionsForm.RemoveConnection7();
                integration7.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration8.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration8.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration7Display();
            connectionsForm.RefreshConnections();
        }

        private void CheckBox9_CheckedChanged(object e, EventArgs f)
        {
            if (ignoreCheckChanged7)
            {
                ignoreCheckChanged7 = false;
                return;
            }

            if (CheckBox9.Checked == true)
            {
                if (connectionsForm.IsManualModeActive())
                {
                    if (CheckBox12.Checked)
                        manualModeWasChecked = true;
                    CheckBox12.Checked = false;
                    connectionsForm.DisableManualMode();
                    deviceManager.StopManualMode();
                }
                connectionsForm.AddConnection8();
                integration8.Start();
            }
            else
            {
                connectionsForm.RemoveConnection8();
                integration8.Stop();
                if (!integration9.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration9.Disconnect();
                }
                if (!integration1.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration1.Disconnect();
                }
                if (!integration10.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration10.Disconnect();
                }
                if (!integration2.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration2.Disconnect();
                }
                if (!integration3.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration3.Disconnect();
                }
                if (!integration4.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration4.Disconnect();
                }
                if (!integration5.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration5.Disconnect();
                }
                if (!integration11.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration11.Disconnect();
                }
                if (!integration12.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration12.Disconnect();
                }
                if (!integration13.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration13.Disconnect();
                }
                if (!integration14.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration14.Disconnect();
                }
                if (!integration15.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration15.Disconnect();
                }
                if (!integration16.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration16.Disconnect();
                }
                if (!integration17.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration17.Disconnect();
                }
                if (!integration18.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration18.Disconnect();
                }
                if (!integration6.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration6.Disconnect();
                }
                if (!integration7.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration7.Disconnect();
                }
                if (!integration19.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration19.Disconnect();
                }
                if (!integration20.Status.Equals(Strings.DisconnectedStatus()))
                {
                    integration20.Disconnect();
                }
                if (!genesysApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysApp.Disconnect();
                }
                if (!genesysPremiumApp.Status.Equals(Strings.DisconnectedStatus()))
                {
                    genesysPremiumApp.Disconnect();
                }
            }
            RefreshIntegration8Display();
            connectionsForm.RefreshConnections();
        }
    }
}
