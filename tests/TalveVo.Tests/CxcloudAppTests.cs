using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 28 and 61: CxcloudApp as the main window makes and runs it. Choosing its page loads its per-light
    // settings and runs SendToAllDevices (the page's grids, its listener for the CX cloud page's requests, the
    // controls, the light step); choosing another page runs Disable. The listener's certificate and the requests'
    // markers are hidden strings, so no request reaches the status methods: the tests call them as the listener
    // would. ApplyStatus takes the status (a.eg tokens) and runs the light step (UpdateVendorPresence, SendToDevice
    // on each light), which hands the lights' CX cloud handler (SetPresenceStatus) the status.
    [Collection("MainConfigureForm")]
    public class CxcloudAppTests : IDisposable
    {
        private readonly MainConfigureForm form;
        private readonly CxcloudApp cxcloud;

        public CxcloudAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsCxcloud.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            form = new MainConfigureForm();
            form.Show();
            cxcloud = form.cxcloudApp;
        }

        public void Dispose()
        {
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsCxcloud.Default.Reset();
            ConfigSettingsCxcloud.Default.Reload();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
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

        // One of the status methods the listener calls for a request (OnCallRinging, OnPresenceAvailable, ...).
        private void Call(string method)
        {
            typeof(CxcloudApp).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cxcloud, null);
        }

        private void ChooseCxcloud()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.CXCLOUD_APP];
            Assert.True(cxcloud.bsPresenceIntegration, "choosing CX cloud did not start it");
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

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // The job: the page starts CX cloud (grids, lights tagged and switched off for offline) and its listener,
        // which stops at its hidden certificate with its own error line; the page's choices for a state are kept
        // for the chosen light; two statuses the listener would take reach the light step and show their rows on
        // the light; another page disables CX cloud and switches its lights off.
        [Fact]
        public void ChoosingCxcloudStartsItAndItsStatusesReachItsLightsUntilAnotherPlatformIsChosen()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            cxcloud.loggingEnabled = true;
            ChooseCxcloud();
            Assert.Equal(7, form.gridConfigureTitle.RowCount);
            Assert.Equal(7, form.dataGridViewConfigure.RowCount);
            Assert.Equal(a.eg.뻽뽅(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뽅(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal("01", Told());
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
            // The listener's certificate file and password are hidden strings: it stops with its own error line
            // and nothing listens on its port.
            WaitFor(() => File.Exists(Logger.LogFilePath) && File.ReadAllText(Logger.LogFilePath).Contains(a.eg.뽚뼡()), "the listener's error not logged");
            Assert.Throws<SocketException>(() => new TcpClient().Connect("127.0.0.1", 8446));

            // On the page: light 1, the state "ringing" (row 0) red, the state "available" (row 4) green. Entering a
            // state locks its rows (the handler compares the switch with another hidden name, strings.Modify), so
            // each is switched off and on again first.
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, cxcloud.selectedDeviceIndex);
            DataGridView states = form.gridConfigureTitle, settings = form.dataGridViewConfigure;
            states.CurrentCell = states.Rows[0].Cells[0];
            Assert.True(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 0, a.eg.뻽뼂());
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼜());
            Assert.Equal(a.eg.뼆뼜(), cxcloud.incomingCallSettings[1][1]);
            Assert.Equal(a.eg.뼆뼜(), ConfigSettingsCxcloud.Default.InComingCallLight_Device1);
            states.CurrentCell = states.Rows[4].Cells[0];
            Choose(settings, 0, a.eg.뻽뼂());
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼋());

            Call("OnCallRinging");
            Assert.Equal(a.eg.뼆뻧(), cxcloud.currentStatus);
            Assert.Equal("01", Told());
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);
            Call("OnPresenceAvailable");
            Assert.Equal(a.eg.뼆뼍(), cxcloud.currentStatus);
            Assert.Equal("01", Told());
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(cxcloud.bsPresenceIntegration);
            Assert.False(form.dataGridViewConfigure.Enabled);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
            cxcloud.UpdateVendorPresence();
            Assert.Equal("", Told());
        }

        // ApplyStatus: each status method of the listener sets its status (a token), with priority over the other
        // apps for the call states and busy, and runs the light step only when the status changes. An empty status
        // is not taken.
        [Theory]
        [InlineData("OnCallRinging", nameof(a.eg.뼆뻧), true)]
        [InlineData("OnCallConnected", nameof(a.eg.뼆뽐), true)]
        [InlineData("OnCallHeld", nameof(a.eg.뽓뼕), true)]
        [InlineData("OnCallWrapUp", nameof(a.eg.뽓뽈), true)]
        [InlineData("OnPresenceAvailable", nameof(a.eg.뼆뼍), false)]
        [InlineData("OnPresenceAway", nameof(a.eg.뽓뻼), false)]
        [InlineData("OnPresenceBusy", nameof(a.eg.뻽뽈), true)]
        public void StatusMethodSetsItsStatusAndReachesTheLightStepOnAChange(string method, string status, bool priority)
        {
            ChooseCxcloud();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼅();
            Told();

            Call(method);
            Assert.Equal(status, cxcloud.currentStatus);
            Assert.Equal(priority, cxcloud.inMeeting);
            Assert.Equal("0", Told());
            Call(method);
            Assert.Equal("", Told());

            typeof(CxcloudApp).GetField("requestedStatus", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cxcloud, "");
            cxcloud.ApplyStatus();
            Assert.Equal(status, cxcloud.currentStatus);
            Assert.Equal("", Told());

            Call("OnPresenceOffline");
            Assert.Equal(a.eg.뼆뼆(), cxcloud.currentStatus);
            Assert.False(cxcloud.inMeeting);
        }

        // SendToDevice: a light that follows CX cloud alone takes its status whenever CX cloud runs; a light it
        // shares with Teams shows Teams while Teams is on a call, unless CX cloud's status has priority, and nothing
        // while CX cloud is offline.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessCxcloudHasPriority()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뽅();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + a.eg.뻽뽅();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            ChooseCxcloud();
            Assert.Equal("0", Told());
            cxcloud.incomingCallSettings[1] = new[] { a.eg.뼯(), a.eg.뼆뼜(), a.eg.뻽뼏(), a.eg.뻽뽞(), a.eg.뻽뽠(), a.eg.뻽뻯(), a.eg.뻽뻳() };
            cxcloud.availableSettings[1] = new[] { a.eg.뼯(), a.eg.뼆뼋(), a.eg.뻽뼏(), a.eg.뻽뽞(), a.eg.뻽뽠(), a.eg.뻽뻯(), a.eg.뻽뻳() };
            LorrenexDevices shared = form.aoLorrenexDevices[1];
            shared.lightColor = a.eg.뻱();
            shared.UpdateLight();

            Call("OnPresenceAvailable");
            Assert.Equal("01", Told());
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            Call("OnCallRinging");
            Assert.Equal("01", Told());
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);

            form.teamsApp.OnCall = false;
            Call("OnPresenceAvailable");
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }

        // The listener: a request from the CX cloud page matches none of its hidden markers, so no status is taken;
        // a request line that is not "method address version" is refused with the listener's own message.
        [Fact]
        public void RequestFromOutsideChangesNoStatusAndAMalformedOneIsRefused()
        {
            ChooseCxcloud();
            Call("OnPresenceBusy");
            CxcloudApp.MyHttpServer server = new CxcloudApp.MyHttpServer(0, cxcloud);
            CxcloudApp.HttpProcessor request = new CxcloudApp.HttpProcessor(null, null, server, cxcloud);
            request.http_url = "/presence?{\"AgentPresenceState\":\"Available\",\"AgentCallState\":\"Ringing\"}";
            server.handleGETRequest(request);
            Assert.Equal(a.eg.뻽뽈(), cxcloud.currentStatus);

            Exception refused = Assert.Throws<Exception>(() => request.parseRequest());
            Assert.Equal(a.eg.뽚뻰(), refused.Message);
        }

        // A client that closes before it ends its request line: the request is read as far as it came and the
        // request's thread goes on instead of spinning on the end of the stream.
        [Fact]
        public void RequestFromAClientThatClosedEarlyIsReadAsFarAsItCame()
        {
            CxcloudApp.HttpProcessor request = new CxcloudApp.HttpProcessor(null, null, new CxcloudApp.MyHttpServer(0, cxcloud), cxcloud);
            request.sslStream = new ClosedClient("GET /presence HTTP/1.1\r\nHost: cxcloud");
            Assert.True(System.Threading.Tasks.Task.Run(() => { request.parseRequest(); request.readHeaders(); }).Wait(5000), "still waiting on a closed client");
            Assert.Equal("/presence", request.http_url);
            Assert.True(request.httpHeaders.ContainsValue("cxcloud"));
        }

        // What the listener reads from a client that sent some text and closed: the text, then the end of the stream.
        private sealed class ClosedClient : System.Net.Security.SslStream
        {
            private readonly MemoryStream sent;
            public ClosedClient(string text) : this(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text))) { }
            private ClosedClient(MemoryStream sent) : base(sent) { this.sent = sent; }
            public override int ReadByte() { return sent.ReadByte(); }
        }

        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            form.cxcloudApp.onChatSettings[0][1] = "Purple";
            form.cxcloudApp.onChatSettings[0][2] = "Slow";
            form.cxcloudApp.SaveCustomLightSettings();
            ConfigSettingsCxcloud.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.cxcloudApp.LoadStatusSettings();
                Assert.Equal("Purple", next.cxcloudApp.onChatSettings[0][1]);
                Assert.Equal("Slow", next.cxcloudApp.flashSpeedSettings[0][3]);
                Assert.Equal("", next.cxcloudApp.onChatSettings[1][1]);
            }
        }
    }
}
