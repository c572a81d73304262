using System;
using System.IO;
using System.Reflection;
using Blynclight;
using CiscoJabberClientLib;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 15, 48: Cisco Jabber as the main window runs it. Choosing its page starts CiscoJabberApp (its light
    // settings, its grids, InitializePresence: the connection to the Jabber client, the state timer) and tags the
    // lights with Jabber (pairing); the client is the stand-in (stubs/CiscoJabberClientLib, JabberDesktop), handed in
    // as the client library's Client. Each presence goes through the mapping (MapCiscoAvailabilityStatus, the
    // presence-state resources, then SetCiscoJabberLight), which compares it with hidden strings (Constants tokens):
    // an outside presence matches none. Handed the tokens themselves, the mapping shows which status each gives and
    // the light step (UpdateDeviceStatus) which lights it tells.
    [Collection("MainConfigureForm")]
    public class CiscoJabberAppTests : IDisposable
    {
        private readonly JabberDesktop client = new JabberDesktop("Pat Example", "Green", "Available");
        private readonly MainConfigureForm form;

        public CiscoJabberAppTests()
        {
            Settings.Default.Reset();
            ConfigSettingsCjab.Default.Reset();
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
            ConfigSettingsCjab.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private JabberClient Library(CiscoJabberApp jabber)
        {
            return (JabberClient)typeof(CiscoJabberApp).GetField("jabberClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(jabber);
        }

        // Lights set one by one (their stored rows: empty); the client library points at the stand-in client.
        private CiscoJabberApp ChooseJabber(JabberDesktop jabberClient)
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            Library(form.ciscoJabberCommApp).Client = jabberClient;
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.CISCO_JABBER];
            return form.ciscoJabberCommApp;
        }

        private static void Map(CiscoJabberApp jabber, string colour, string activity)
        {
            typeof(CiscoJabberApp).GetMethod("SetCiscoJabberLight", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(jabber, new object[] { colour, activity });
        }

        // Which lights the light step told since the last call.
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

        private static string Output(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            TextWriter synchronizedOutput = TextWriter.Synchronized(output);
            Console.SetOut(synchronizedOutput);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            lock (synchronizedOutput)
            {
                return output.ToString();
            }
        }

        [Fact]
        public void ChoosingJabberStartsItAndEachPresenceFromTheClientReachesItsMapping()
        {
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뼋();
            form.aoLorrenexDevices[0].UpdateLight();
            CiscoJabberApp jabber = ChooseJabber(client);

            // Started: it runs, its grids are laid out for the first light listed, it is connected to the client and
            // took its user's name, the state timer checks the connection; the lights carry Jabber's tag.
            Assert.True(jabber.뼙뽈);
            Assert.Equal(6, form.dataGridViewJabberConfigure.RowCount);
            Assert.Equal(8, form.dataGridViewChannelSettings.RowCount);
            Assert.Equal(0, jabber.selectedListViewItemId);
            Assert.True(jabber.뼥뽕);
            Assert.Equal("Pat Example", jabber.GetUserDisplayName());
            Assert.Equal(1, client.ConnectedApplications);
            Assert.True(form.aoTimerState.Enabled);
            Assert.Equal(a.eg.뻽뼅(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뼅(), form.aoLorrenexDevices[1].activeClients);
            Told();

            // Two presences: each reaches the mapping, which logs the status it found; the client's own colour and
            // activity names match none of its hidden strings, so the status stays empty and no light is told.
            string first = Output(() => client.SetPresence("Red", "Busy"));
            string second = Output(() => client.SetPresence("Yellow", "In a meeting"));
            Assert.Contains(Constants.kJabberStatusLogPrefix + Constants.kPresenceAllEmpty, first);
            Assert.Contains(Constants.kJabberStatusLogPrefix + Constants.kPresenceAllEmpty, second);
            Assert.Equal(Constants.kPresenceAllEmpty, jabber.jabberStatus);
            Assert.Equal("", Told());
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(jabber.뼙뽈);
            Assert.False(form.aoTimerState.Enabled);
            Assert.False(form.ckbDeviceEnabled.Enabled);
        }

        // No Jabber client runs when the page is chosen: the connect fails, InitializePresence prints the library's
        // message and stays unconnected; the state timer's check (RestoreJabberClient) connects once a client runs.
        [Fact]
        public void AClientNotRunningIsCaughtWithItsMessageAndTheStateTimerConnectsLater()
        {
            client.Quit();
            CiscoJabberApp jabber = null;
            string output = Output(() => jabber = ChooseJabber(client));
            Assert.Contains("No Jabber client is running.", output);
            Assert.False(jabber.뼥뽕);

            var running = new JabberDesktop("Pat Example", "Green", "Available");
            Library(jabber).Client = running;
            jabber.RestoreJabberClient();
            Assert.True(jabber.뼥뽕);
            Assert.Equal(1, running.ConnectedApplications);
            Assert.Equal("Pat Example", jabber.GetUserDisplayName());
        }

        // SetCiscoJabberLight: a colour with its activity, or the colour alone, gives Jabber's status; busy, out of
        // office and in a meeting take priority over the other apps; an ignored activity changes nothing. The light step
        // runs only when the status changes.
        [Theory]
        [InlineData(Constants.green, Constants.kActivityAvailable, Constants.available, false)]
        [InlineData(Constants.red, Constants.kActivityBusy, Constants.busy, true)]
        [InlineData(Constants.red, Constants.kActivityOnACall, Constants.busy, true)]
        [InlineData(Constants.yellow, Constants.kActivityOnVacation, Constants.OutOfOffice, true)]
        [InlineData(Constants.yellow, Constants.kActivityInACalendarMeeting, Constants.inAMeeting, true)]
        [InlineData(Constants.yellow, Constants.kActivityUnknown, Constants.away, false)]
        [InlineData(Constants.none, Constants.kActivityOffline, Constants.kPresenceAllEmpty, false)]
        public void TheMappingGivesJabbersStatusAndPriorityAndTellsTheLightOncePerChange(string colour, string activity, string status, bool priority)
        {
            CiscoJabberApp jabber = ChooseJabber(client);
            form.aoLorrenexDevices[0].activeClients = StringKeys.DeviceKey();
            Map(jabber, Constants.yellow, Constants.away);
            Told();

            Map(jabber, colour, activity);
            Assert.Equal(status, jabber.jabberStatus);
            Assert.Equal(priority, jabber.뼥뽒);
            Assert.Equal(status == Constants.away ? "" : "0", Told());

            Map(jabber, colour, activity);
            Map(jabber, Constants.green, Constants.kActivityIgnored);
            Assert.Equal(status, jabber.jabberStatus);
            Assert.Equal("", Told());
        }

        // UpdateDeviceStatus: the chosen light is told Jabber's status when its app list is Jabber's key alone; when it
        // lists other apps too, only while the second flag is set or the status is not idle; never while Jabber does not
        // run.
        [Fact]
        public void TheLightStepTellsTheChosenLightByItsAppListAndFlags()
        {
            CiscoJabberApp jabber = ChooseJabber(client);
            jabber.selectedListViewItemId = 1;
            jabber.jabberStatus = StringKeys.IdleStatus();
            form.aoLorrenexDevices[1].activeClients = StringKeys.DeviceKey();
            Told();
            jabber.UpdateDeviceStatus();
            Assert.Equal("1", Told());

            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + StringKeys.DeviceKey();
            jabber.UpdateDeviceStatus();
            Assert.Equal("", Told());
            jabber.뼥뼻 = true;
            jabber.UpdateDeviceStatus();
            Assert.Equal("1", Told());
            jabber.뼥뼻 = false;
            jabber.jabberStatus = Constants.busy;
            jabber.UpdateDeviceStatus();
            Assert.Equal("1", Told());

            jabber.뼙뽈 = false;
            jabber.UpdateDeviceStatus();
            Assert.Equal("", Told());
        }

        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            form.ciscoJabberCommApp.availableSettings[1][1] = "Red";
            form.ciscoJabberCommApp.dndSettings[1][2] = "Fast";
            form.ciscoJabberCommApp.SaveLightSettings();
            ConfigSettingsCjab.Default.Reload();
            Assert.Equal("Red", ConfigSettingsCjab.Default.AvailableLight_Device1);

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.ciscoJabberCommApp.LoadStatusSettings();
                Assert.Equal("Red", next.ciscoJabberCommApp.availableSettings[1][1]);
                Assert.Equal("Fast", next.ciscoJabberCommApp.dndSettings[1][2]);
                Assert.Equal("Fast", next.ciscoJabberCommApp.뼥뻶[1][5]);
            }
        }
    }
}
