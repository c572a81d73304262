using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 21 and 54: BroadsoftApp as the main window makes and runs it. Choosing its page connects its
    // CommunicatorClient (001) to the local UC client stand-in (stubs/LocalUcClient), reached through the
    // application setting ConfigSettingsBsoft.CommunicatorClientUrl, and runs OnConnected (the page's grids, the
    // light step, the connection poll). OnPresenceCallStatusChanged maps the client's presence and call state to
    // BroadSoft's status (a.eg tokens), BroadsoftStateChecker takes it to lastStatus and runs the light step
    // (ResetRow2Option, ApplyDeviceStatus on each light), which hands the lights' BroadSoft handler
    // (UpdateStatusLight) the status. UpdatePresenceSettings and SaveColorSettings keep the settings per light.
    [Collection("MainConfigureForm")]
    public class BroadsoftAppTests : IDisposable
    {
        private readonly string url = "http://localhost:" + FreePort();
        private readonly LocalUcClient.LocalUcClient client;
        private readonly MainConfigureForm form;

        public BroadsoftAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsBsoft.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            client = new LocalUcClient.LocalUcClient(url);
            client.Start();
            form = new MainConfigureForm();
            // After the window's start, which upgrades the settings.
            ConfigSettingsBsoft.Default["CommunicatorClientUrl"] = url;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            client.Stop();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsBsoft.Default.Reset();
            ConfigSettingsBsoft.Default.Reload();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private BroadsoftApp ChooseBroadsoft()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.BSOFT_APP];
            Assert.True(form.broadsoftApp.broadsoftConnected, "choosing BroadSoft did not start it");
            return form.broadsoftApp;
        }

        // Which lights the light step chose since the last call.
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

        [Fact]
        public void ChoosingBroadsoftConnectsToTheClientWhosePresencesReachTheMappingUntilAnotherPlatformIsChosen()
        {
            BroadsoftApp broadsoft = ChooseBroadsoft();
            Assert.True(broadsoft.communicatorClient.bConnectionActive);
            Assert.True(form.trayIcon.Enabled);
            // The page's choice put BroadSoft's tag on both lights and ran the light step on them.
            Assert.Equal("01", Told());
            Assert.Equal(6, form.bsoftStateGridView.RowCount);
            Assert.Equal(7, form.bsoftSettingsGridView.RowCount);
            var heard = new BlockingCollection<string>();
            broadsoft.communicatorClient.OnPresenceCallStatusChange += (sender, e) => heard.Add(e.presenceCallStatus.presenceStatus + "/" + e.presenceCallStatus.callStatus);

            client.SetPresence("Busy");
            client.SetCallState("incoming", "ringing");
            string change;
            Assert.True(heard.TryTake(out change, 5000));
            Assert.Equal("busy/idle", change);
            Assert.True(heard.TryTake(out change, 5000));
            Assert.Equal("busy/incomingcall", change);
            // The mapping knows the states only by their hidden names: "busy" and "incomingcall" are none of them.
            Assert.Equal(a.eg.뼆뼆(), broadsoft.currentStatus);
            Assert.Equal(a.eg.뼆뼆(), broadsoft.lastStatus);

            // The client quits: the poll finds the connection gone and connects again once it is back.
            client.Stop();
            WaitFor(() => !broadsoft.communicatorClient.bConnectionActive, "the client's end not noticed");
            client.Start();
            broadsoft.CheckConnection();
            Assert.True(broadsoft.communicatorClient.bConnectionActive);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.IVES_APP];
            Assert.False(broadsoft.broadsoftConnected);
            Assert.False(form.trayIcon.Enabled);
            WaitFor(() => !broadsoft.communicatorClient.bConnectionActive, "not disconnected");
        }

        // BroadsoftStateChecker: a status of BroadSoft's own (a token, as the mapping sets them) becomes the shown
        // status, with priority over the other apps for the call states and busy; the light step runs only when
        // the shown status changes, on the lights that follow BroadSoft. An empty status is not taken.
        [Theory]
        [InlineData(nameof(a.eg.뼆뻧), true)]
        [InlineData(nameof(a.eg.뼆뽐), true)]
        [InlineData(nameof(a.eg.뼆뼛), true)]
        [InlineData(nameof(a.eg.뼆뼍), false)]
        [InlineData(nameof(a.eg.뻽뼕), false)]
        [InlineData(nameof(a.eg.뻽뽈), true)]
        public void StatusBecomesTheShownStatusAndReachesTheLightStepOnAChange(string status, bool priority)
        {
            BroadsoftApp broadsoft = ChooseBroadsoft();
            // Choosing the page put BroadSoft's tag on both lights; light 1 follows another app instead.
            Assert.Equal(a.eg.뻽뼴(), form.aoLorrenexDevices[0].activeClients);
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼅();
            Told();

            broadsoft.currentStatus = status;
            broadsoft.BroadsoftStateChecker();
            Assert.Equal(status, broadsoft.lastStatus);
            Assert.Equal(priority, broadsoft.broadsoftPBX);
            Assert.Equal("0", Told());
            broadsoft.BroadsoftStateChecker();
            Assert.Equal("", Told());

            broadsoft.currentStatus = "";
            broadsoft.BroadsoftStateChecker();
            Assert.Equal(status, broadsoft.lastStatus);
            Assert.Equal(priority, broadsoft.broadsoftPBX);
            Assert.Equal("", Told());
        }

        // ApplyDeviceStatus: a light that follows BroadSoft alone takes its status whenever BroadSoft runs; a light
        // it shares with Teams shows Teams while Teams is on a call, unless BroadSoft's status has priority, and
        // nothing while BroadSoft is offline. The lights' BroadSoft handler tells the light nothing for a token
        // (its cases are picked by the length of the hidden texts), so BroadSoft's turn leaves the light as it is.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessBroadsoftHasPriority()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼴();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + a.eg.뻽뼴();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            BroadsoftApp broadsoft = ChooseBroadsoft();
            Assert.Equal("0", Told());
            LorrenexDevices shared = form.aoLorrenexDevices[1];
            shared.lightColor = a.eg.뼆뼋();
            shared.UpdateLight();

            broadsoft.currentStatus = a.eg.뼆뼍();
            broadsoft.BroadsoftStateChecker();
            Assert.Equal("01", Told());
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            shared.UpdateLight();
            broadsoft.currentStatus = a.eg.뻽뽈();
            broadsoft.BroadsoftStateChecker();
            Assert.Equal("01", Told());
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);

            broadsoft.Disable();
            broadsoft.ResetRow2Option();
            Assert.Equal("", Told());
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // The page, for the light chosen in the lights list and the state chosen in the state grid: switching the
        // state on opens its rows and is kept for that light; a volume chosen plays the light's sound as a preview
        // (its codes come from lists of other hidden names, so every sound and volume gives the first code);
        // switching off the state BroadSoft shows now stops the light's sound.
        [Fact]
        public void ChoicesOnThePageAreKeptForTheChosenLightAndReachIt()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.ShowSecondGrid = true;
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼴();
            BroadsoftApp broadsoft = ChooseBroadsoft();
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, broadsoft.currentIndex);
            broadsoft.currentStatus = a.eg.뼆뽐();
            broadsoft.BroadsoftStateChecker();
            DataGridView states = form.bsoftStateGridView, settings = form.bsoftSettingsGridView;
            states.CurrentCell = states.Rows[1].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Assert.False(settings.Rows[5].Cells[1].ReadOnly);
            Assert.Equal(a.eg.뼯(), broadsoft.onCallSettings[1][0]);
            Assert.Equal(a.eg.뼯(), ConfigSettingsBsoft.Default.OnCallEnabled_Device1);

            BlynclightStandIn.Light(1).History.Clear();
            Choose(settings, 5, a.eg.뻽뼝());
            Assert.Equal(a.eg.뻽뼝(), broadsoft.onCallSettings[1][5]);
            Assert.Equal(new[] { "music 1", "unmute", "music play", "volume 2", "music stop" }, BlynclightStandIn.Light(1).History);

            BlynclightStandIn.Light(1).History.Clear();
            Choose(settings, 0, a.eg.뻽뼂());
            Assert.True(settings.Rows[5].Cells[1].ReadOnly);
            Assert.Contains("music stop", BlynclightStandIn.Light(1).History);
            Assert.Contains("mute", BlynclightStandIn.Light(1).History);
        }

        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            form.broadsoftApp.busyInCallSettings[2][1] = "Red";
            form.broadsoftApp.busyInCallSettings[2][3] = "High";
            form.broadsoftApp.SaveColorSettings();
            ConfigSettingsBsoft.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.broadsoftApp.UpdatePresenceSettings();
                Assert.Equal("Red", next.broadsoftApp.busyInCallSettings[2][1]);
                Assert.Equal("High", next.broadsoftApp.brightnessSettings[2][2]);
                Assert.Equal("", next.broadsoftApp.busyInCallSettings[0][1]);
            }
        }
    }
}
