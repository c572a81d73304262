using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using WebExTeamsClientLib;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 10, 43: the Webex platform as the main window runs it. Choosing its page builds its grids, loads Webex's
    // stored light settings (MoodChanged), connects WebExTeamsApp to the Webex client (MonitorAppPresence) and
    // starts its monitor (OnConnected); the client is the stand-in (stubs/WebExTeamsClientLib, WebexClient), handed
    // in through WebExTeamsApp.webExTeamsClientHost. Each presence goes to StartPollPresence, which compares it with
    // hidden strings (a.eg tokens): an outside presence matches none; handed the accessors' own values, the client
    // shows which state each gives. The light step (ApplyStatusToDevice) picks the lights whose app list holds
    // Webex (a.eg.뻽뽉()) and the app that wins on each.
    [Collection("MainConfigureForm")]
    public class WebExTeamsAppTests : IDisposable
    {
        private readonly WebexClient client = new WebexClient("Pat Example");
        private readonly MainConfigureForm form;

        public WebExTeamsAppTests()
        {
            Settings.Default.Reset();
            ConfigSettingsWebExTeams.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "3");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "1");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reset();
            ConfigSettingsWebExTeams.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private static string Token(string accessor)
        {
            return (string)typeof(a.eg).GetMethod(accessor, BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        // Lights set one by one: their stored rows are empty, not switched on. (The rows shared by all lights,
        // configurationSettingsWebExTeams, are filled by nothing built: null, which the lights' handler can't read.)
        private WebExTeamsApp ChooseWebex()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.webexteamsApp.webExTeamsClientHost = client;
            Choose(MainConfigureForm.WEBEXTEAMS_APP);
            Assert.True(form.webexteamsApp.bIsConnectedToWebExTeams, "choosing Webex did not connect it");
            return form.webexteamsApp;
        }

        // The lights' app lists: light 0 follows Webex alone, light 1 Webex and another app, light 2 another app.
        private void AssignLights()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뽉();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼅() + a.eg.뻽뽉();
            form.aoLorrenexDevices[2].activeClients = a.eg.뻽뼅();
        }

        // Which lights WebExTeamsApp's light step chose since the last call.
        private string Told()
        {
            string told = "";
            for (int i = 0; i < 3; i++)
            {
                told += form.aoLorrenexDevices[i].StatusChanged ? i.ToString() : "";
                form.aoLorrenexDevices[i].StatusChanged = false;
            }
            return told;
        }

        private static string PresenceText(WebExTeamsApp webex)
        {
            return (string)typeof(WebExTeamsApp).GetField("presenceStateText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(webex);
        }

        [Fact]
        public void ChoosingWebexFollowsTheClientUntilAnotherPlatformIsChosen()
        {
            AssignLights();
            WebExTeamsApp webex = ChooseWebex();
            Assert.Equal("Pat Example", webex.GetUserDisplayName());
            Assert.Equal(1, client.ConnectedApplications);
            Assert.True(webex.뽕뼢);
            Assert.True(form.phoneMonitorTimer.Enabled);
            Assert.Equal("0", Told());

            // An outside presence reaches the mapping and matches none of its hidden strings: no light is told.
            client.SetPresence("Busy");
            Assert.Equal("Busy", PresenceText(webex));
            Assert.Equal(a.eg.뼆뼆(), webex.onCallStateText);
            Assert.Equal("", Told());

            // The client quits: the monitor's next check turns Webex offline on its lights.
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뼋();
            form.aoLorrenexDevices[0].UpdateLight();
            client.Quit();
            webex.StartPhoneSubscribeTask();
            Assert.False(webex.bIsConnectedToWebExTeams);
            Assert.Equal("0", Told());
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(webex.뽕뼢);
            Assert.False(form.phoneMonitorTimer.Enabled);
        }

        // No Webex client on the machine: the connect fails, MonitorAppPresence catches it and leaves WebExTeamsApp
        // unconnected; the monitor's check connects once a client runs.
        [Fact]
        public void FailedConnectLeavesWebexUnconnectedUntilTheMonitorFindsAClient()
        {
            Choose(MainConfigureForm.WEBEXTEAMS_APP);
            WebExTeamsApp webex = form.webexteamsApp;
            Assert.False(webex.bIsConnectedToWebExTeams);
            Assert.True(form.phoneMonitorTimer.Enabled);

            webex.webExTeamsClientHost = client;
            webex.StartPhoneSubscribeTask();

            Assert.True(webex.bIsConnectedToWebExTeams);
            Assert.Equal(1, client.ConnectedApplications);
        }

        // StartPollPresence: each presence that equals one of its hidden strings becomes Webex's status, with the
        // priority over the other apps for on call, do not disturb and busy; the lights are told once per change.
        // A presence matching none, or an empty one, changes nothing.
        [Theory]
        [InlineData(nameof(a.eg.뼆뽐), true, nameof(a.eg.뼆뽐), true)]
        [InlineData(nameof(a.eg.뼆뼍), true, nameof(a.eg.뼆뼍), false)]
        [InlineData(nameof(a.eg.뻽뼕), true, nameof(a.eg.뻽뼕), false)]
        [InlineData(nameof(a.eg.뼆뻵), true, nameof(a.eg.뼆뻵), true)]
        [InlineData(nameof(a.eg.뻽뽈), true, nameof(a.eg.뻽뽈), true)]
        [InlineData("Available", false, nameof(a.eg.뼆뼆), false)]
        [InlineData("", false, nameof(a.eg.뼆뼆), false)]
        public void PresenceMapsToWebexsStatusAndPriority(string presence, bool hidden, string status, bool priority)
        {
            AssignLights();
            WebExTeamsApp webex = ChooseWebex();
            Told();

            client.SetPresence(hidden ? Token(presence) : presence);
            Assert.Equal(Token(status), webex.onCallStateText);
            Assert.Equal(priority, webex.뽂뽕);
            Assert.Equal(hidden ? "01" : "", Told());

            webex.StartPollPresence();
            Assert.Equal("", Told());
        }

        // A light Webex shares with Teams shows Teams while Teams is on a call, unless Webex's status has priority.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessWebexHasPriority()
        {
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷() + a.eg.뻽뽉();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            WebExTeamsApp webex = ChooseWebex();
            webex.busySettings[1] = new[] { Localization.GetLocalizedString(a.eg.뼯()), a.eg.뼆뼋(), a.eg.뻽뼏(), a.eg.뻽뽞(), "", "", "" };
            LorrenexDevices light = form.aoLorrenexDevices[1];
            light.lightColor = a.eg.뼆뽄();
            light.UpdateLight();

            client.SetPresence(a.eg.뼆뼍());
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            client.SetPresence(a.eg.뻽뽈());
            Assert.True(webex.뽂뽕);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // The light chosen in the lights list shows a colour chosen on the page for the status Webex shows now, at
        // once; a colour chosen for another status changes no light. A status row's settings open only once it is
        // switched on on the page.
        [Fact]
        public void ColourChosenOnThePageForWebexsStatusShowsOnTheChosenLight()
        {
            WebExTeamsApp webex = ChooseWebex();
            form.cbxLorrenexDevicesList.SelectedIndex = 2;
            Assert.Equal(2, webex.selectedDeviceIndex);
            client.SetPresence(a.eg.뼆뼍());
            DataGridView statuses = form.dgvMain, settings = form.dgvUC;
            statuses.CurrentCell = statuses.Rows[0].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Assert.False(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal("Green", BlynclightStandIn.Light(2).Colour);
            Assert.Equal(Localization.GetLocalizedString(a.eg.뼆뼋()), webex.availableSettings[2][1]);

            statuses.CurrentCell = statuses.Rows[2].Cells[0];
            Assert.True(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼜());
            Assert.Equal("Green", BlynclightStandIn.Light(2).Colour);
        }

        // Lights set one by one: each light reads its own stored busy row, and its brightness and flash
        // speed are copied to the busy slot; otherwise every light gets the main window's shared settings.
        // The settings grid ends disabled either way: the page choice applies Webex to the lights, and its
        // refresh of the selection enables the grid only while ShowSecondGrid is set, which nothing sets.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EachLightReadsItsOwnSettingsOnlyWhenLightsAreSetOneByOne(bool oneByOne)
        {
            ConfigSettingsWebExTeams.Default.BusyLight_Device0 = "Red";
            ConfigSettingsWebExTeams.Default.BusyLight_Device1 = "";
            ConfigSettingsWebExTeams.Default.BusyLight_Device2 = "Blue";
            ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device2 = "Fast";
            form.configurationSettingsWebExTeams.BusyLight = "Green";
            form.configurationSettingsWebExTeams.BusyFlashSpeed = "Slow";
            form.bManageDeviceIndependentlyInPhonesForm = oneByOne;

            Choose(MainConfigureForm.WEBEXTEAMS_APP);

            WebExTeamsApp webex = form.webexteamsApp;
            string[] expected = oneByOne ? new[] { "Red", "", "Blue" } : new[] { "Green", "Green", "Green" };
            Assert.Equal(expected, Enumerable.Range(0, 3).Select(i => webex.busySettings[i][1]));
            Assert.Equal(oneByOne ? "Fast" : "Slow", webex.flashSpeedSettings[2][2]);
            Assert.False(form.dgvUC.Enabled);
        }

        [Fact]
        public void SavingAnEmptyEntryKeepsTheStoredValue()
        {
            ConfigSettingsWebExTeams.Default.DNDBrightness_Device1 = "High";
            form.webexteamsApp.dndSettings[1][3] = "";
            form.webexteamsApp.dndSettings[1][1] = "Purple";

            form.webexteamsApp.SaveStatusSettings();

            Assert.Equal("High", ConfigSettingsWebExTeams.Default.DNDBrightness_Device1);
            Assert.Equal("Purple", ConfigSettingsWebExTeams.Default.DNDLight_Device1);
        }
    }
}
