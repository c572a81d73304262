using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 19, 52: RingCentral as the main window runs it. Choosing its page starts RingCentralApp (EnableIntegration:
    // its grids, its controls, its status on the lights whose app list holds RingCentral, a.eg.뻽뼑()) and connects it
    // on a worker thread (ConnectToRingCentral), which stops at the code's own internet check. What the service
    // reports goes through Handle_Notification and DetermineCurrentStatus (hidden strings, SRes) into the status the
    // light step (sendStatusColorCommands) shows; its settings are kept per light.
    [Collection("MainConfigureForm")]
    public class RingCentralAppTests : IDisposable
    {
        private readonly MainConfigureForm form;

        public RingCentralAppTests()
        {
            Settings.Default.Reset();
            ConfigSettingsRng.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reset();
            ConfigSettingsRng.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private static object Call(RingCentralApp app, string method, params object[] args)
        {
            return typeof(RingCentralApp).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, args);
        }

        // Light 0 follows RingCentral alone, light 1 RingCentral and Teams; the lights are set one by one.
        private RingCentralApp ChooseRingCentral()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.ringCentralApp.setConfigurationSettings();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼑();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + a.eg.뻽뼑();
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.RINGCENTRAL];
            return form.ringCentralApp;
        }

        private string Told()
        {
            string told = "";
            for (int i = 0; i < 2; i++)
            {
                told += form.aoLorrenexDevices[i].StatusChanged ? i.ToString() : "";
                form.aoLorrenexDevices[i].StatusChanged = false;
            }
            return told;
        }

        private void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid[1, row];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        [Fact]
        public void ChoosingRingCentralStartsItAndTheTuneAndVolumeChosenOnItsPageReachTheLight()
        {
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뼋();
            form.aoLorrenexDevices[0].UpdateLight();
            RingCentralApp ringCentral = ChooseRingCentral();

            // Started: its grids are built, its controls enabled, and the light that follows it alone shows its
            // status, offline until the service reports one: turned off. Light 1 is shared with Teams: RingCentral
            // shows only a status other than offline there.
            Assert.True(ringCentral.뼞뼔);
            Assert.Equal(5, ringCentral.RingCentralStatusGrid.RowCount);
            Assert.Equal(7, ringCentral.RingCentralSettingsGrid.RowCount);
            Assert.True(form.ringCentralPairButton.Enabled);
            Assert.Equal("0", Told());
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            // The light chosen in the lights list follows RingCentral: its settings are offered. The incoming call is
            // switched on for it (its other settings can then be chosen), then two choices: a tune, then a volume;
            // each plays on the light at once (a preview) and is kept.
            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            Assert.Equal(0, ringCentral.selectedDeviceIndex);
            Assert.True(ringCentral.RingCentralSettingsGrid.Enabled);
            ringCentral.RingCentralStatusGrid.CurrentCell = ringCentral.RingCentralStatusGrid[0, 0];
            Assert.True(ringCentral.RingCentralSettingsGrid[1, 4].ReadOnly);
            Choose(ringCentral.RingCentralSettingsGrid, 0, a.eg.뼯());
            Assert.Equal("", Told());
            Choose(ringCentral.RingCentralSettingsGrid, 4, a.eg.뻽뼊());
            Assert.Equal(2, BlynclightStandIn.Light(0).Music);
            Assert.Equal(2, BlynclightStandIn.Light(0).Volume);
            Choose(ringCentral.RingCentralSettingsGrid, 5, a.eg.뻽뼫());
            Assert.Equal(5, BlynclightStandIn.Light(0).Volume);
            Assert.Equal(Localization.GetLocalizedString(a.eg.뻽뼊()), ringCentral.Device_ComboBoxString[0][4]);
            Assert.Equal(Localization.GetLocalizedString(a.eg.뻽뼫()), ringCentral.Device_ComboBoxString[0][5]);
            ConfigSettingsRng.Default.Reload();
            Assert.Equal(a.eg.뻽뼫(), ConfigSettingsRng.Default.InComingCallVolume_Device0);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(ringCentral.뼞뼔);
            Assert.False(form.ringCentralPairButton.Enabled);
        }

        [Fact]
        public void TheConnectionStopsAtTheCodesOwnInternetCheckWithItsOwnError()
        {
            string log = File.Exists(Logger.LogFilePath) ? File.ReadAllText(Logger.LogFilePath) : "";
            RingCentralApp ringCentral = form.ringCentralApp;

            Assert.False(ringCentral.ConnectToRingCentral(true));
            // The client is made with the commit's own server text (signIntoVoipClient): no address.
            Assert.Equal("<server url>", ringCentral.rcClient.server);
            string added = File.ReadAllText(Logger.LogFilePath).Substring(log.Length);
            Assert.Contains(SRes.RC_CON32, added);
            Assert.Contains(SRes.RC_CON33 + false, added);
        }

        [Fact]
        public void WhatTheServiceReportsIsMappedToTheLightsStatusAndItsPriority()
        {
            RingCentralApp ringCentral = ChooseRingCentral();
            Told();
            for (int i = 0; i < 2; i++)
            {
                ringCentral.Device_ComboBoxString[i][0] = a.eg.뼯();
                ringCentral.Device_ComboBoxString[i][1] = a.eg.뼆뼜();
                ringCentral.BusyComboBox[i][0] = a.eg.뼯();
                ringCentral.BusyComboBox[i][1] = a.eg.뼆뽄();
            }

            // An outside notification (presence, do-not-disturb, telephony state) meets hidden strings: DetermineCurrentStatus
            // lower-cases it and matches none, so the status stays offline and no light is told.
            Call(ringCentral, "Handle_Notification", "{\"body\":{\"presenceStatus\":\"Busy\",\"dndStatus\":\"TakeAllCalls\",\"telephonyStatus\":\"Ringing\",\"activeCalls\":[{\"direction\":\"Inbound\"}]}}");
            Assert.Equal(a.eg.뼆뼆(), ringCentral.뼬뼭);
            Assert.Equal("", Told());

            // A notification without its body is caught with the code's own message.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            TextWriter synchronizedOutput = TextWriter.Synchronized(output);
            Console.SetOut(synchronizedOutput);
            try
            {
                Call(ringCentral, "Handle_Notification", "{\"event\":\"presence\"}");
            }
            finally
            {
                Console.SetOut(console);
            }
            lock (synchronizedOutput)
            {
                Assert.StartsWith(SRes.RC_NOTIFY_CONSOLE + Environment.NewLine + SRes.RC_NOTIFY_ERR, output.ToString());
            }

            // A phone state DetermineCurrentStatus gives becomes the status of its row: ringing is the incoming call,
            // which wins on the light shared with Teams even while Teams is on a call.
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            typeof(RingCentralApp).GetField("sCurrentPhoneState", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ringCentral, SRes.CALL_RINGING);
            Call(ringCentral, "AppendCallGrabState");
            Assert.Equal(a.eg.뼆뻧(), ringCentral.뼬뼭);
            Assert.True(ringCentral.뼬뽂);
            Assert.Equal("01", Told());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);

            // Not ready is busy, which gives way to Teams' call on the shared light.
            typeof(RingCentralApp).GetField("sCurrentPhoneState", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ringCentral, SRes.NOT_READY);
            Call(ringCentral, "AppendCallGrabState");
            Assert.Equal(a.eg.뻽뽈(), ringCentral.뼬뼭);
            Assert.False(ringCentral.뼬뽂);
            Assert.Equal("01", Told());
            Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);

            // The same state again changes nothing.
            Call(ringCentral, "AppendCallGrabState");
            Assert.Equal("", Told());
        }

        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            form.ringCentralApp.BusyComboBox[1][1] = "Red";
            form.ringCentralApp.BusyComboBox[1][2] = "Fast";
            form.ringCentralApp.SaveAllSettingsNow();
            ConfigSettingsRng.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.ringCentralApp.setConfigurationSettings();
                Assert.Equal("Red", next.ringCentralApp.BusyComboBox[1][1]);
                Assert.Equal("Fast", next.ringCentralApp.flashSpeedSettings[1][3]);
                Assert.Equal("", next.ringCentralApp.BusyComboBox[0][1]);
            }
        }
    }
}
