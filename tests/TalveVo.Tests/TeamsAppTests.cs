using System;
using System.Diagnostics;
using System.Windows.Forms;
using Blynclight;
using CommonUtility;
using Microsoft.Office.Uc;
using Microsoft.Win32;
using TeamsClientLib;
using Xunit;

namespace TalveVo.Tests
{
    // The Teams client platform as the main window runs it. Choosing its page starts TeamsApp,
    // which follows the Teams client through TeamsClientLib; the client here is the stand-in
    // (stubs/Microsoft.Office.Uc, UcClient), handed in through TeamsApp.teamsClientHost. The presence
    // texts are the client library's own (hidden), so they are compared, never spelled out.
    [Collection("MainConfigureForm")]
    public class TeamsAppTests : IDisposable
    {
        private const string ImProvidersKey = @"HKEY_CURRENT_USER\Software\IM Providers";
        private readonly UcClient client = new UcClient("Pat Example");
        private readonly MainConfigureForm form;

        public TeamsAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            // Teams is the default IM application, so starting the platform shows no message.
            Registry.SetValue(ImProvidersKey, "DefaultIMApp", StaticVariables.sQualifiedAppNameIMTeams);
            form = StartWithLights(4);
        }

        // Two stand-in lights of one type; the main window scans them and its lights list chooses the first.
        private static MainConfigureForm StartWithLights(byte deviceType)
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", deviceType.ToString());
            BlynclightStandIn.Reset();
            MainConfigureForm window = new MainConfigureForm();
            window.Show();
            return window;
        }

        public void Dispose()
        {
            // Stopping Teams also stops its call and message watch (a timer that would go on polling).
            if (!form.IsDisposed && form.teamsApp.Enabled)
            {
                form.teamsApp.fnSTOPPED();
            }
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            using (RegistryKey providers = Registry.CurrentUser.OpenSubKey(@"Software\IM Providers", true))
            {
                providers?.DeleteValue("DefaultIMApp", false);
            }
        }

        private TeamsApp ChooseTeams()
        {
            form.teamsApp.teamsClientHost = client;
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.TEAMS_APP];
            Assert.True(form.teamsApp.Enabled, "choosing Teams did not start it");
            WaitFor(() => form.teamsApp.bIsConnectedToTeams, "not connected to the client");
            return form.teamsApp;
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

        private void Report(TeamsApp teams, ContactAvailability availability, string expectedActivity)
        {
            client.SetPresence((int)availability, "activity " + availability, "");
            WaitFor(() => teams.sCurrentActivityStatus == expectedActivity, availability + " not followed");
        }

        [Fact]
        public void ChoosingTeamsFollowsTheClientsPresenceUntilAnotherPlatformIsChosen()
        {
            TeamsApp teams = ChooseTeams();
            Assert.Equal("Pat Example", teams.GetUserDisplayName());

            Report(teams, ContactAvailability.Free, StaticVariables.sVolatilePresenceStatusAvailable);
            Assert.False(teams.OnCall);
            Report(teams, ContactAvailability.DoNotDisturb, StaticVariables.sVolatilePresenceStatusDND);
            Assert.True(teams.OnCall);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(teams.Enabled);
            Assert.False(teams.bIsConnectedToTeams);
        }

        // The processing pass follows available and do-not-disturb (do-not-disturb holds the light:
        // OnCall); busy and away have no branch, so the state followed before stays.
        [Theory]
        [InlineData(ContactAvailability.DoNotDisturb, ContactAvailability.Free, ContactAvailability.Free, false)]
        [InlineData(ContactAvailability.DoNotDisturb, ContactAvailability.FreeIdle, ContactAvailability.Free, false)]
        [InlineData(ContactAvailability.Free, ContactAvailability.DoNotDisturb, ContactAvailability.DoNotDisturb, true)]
        [InlineData(ContactAvailability.Free, ContactAvailability.Busy, ContactAvailability.Free, false)]
        [InlineData(ContactAvailability.DoNotDisturb, ContactAvailability.Away, ContactAvailability.DoNotDisturb, true)]
        public void ClientAvailabilityMapsToTheFollowedState(ContactAvailability before, ContactAvailability reported, ContactAvailability followedAs, bool onCall)
        {
            TeamsApp teams = ChooseTeams();
            Report(teams, before, StateOf(before));

            client.SetPresence((int)reported, "activity " + reported, "");
            if (followedAs == before)
            {
                // Give the processing pass of the change time to run before checking that it kept the state.
                System.Threading.Thread.Sleep(500);
            }

            WaitFor(() => teams.sCurrentActivityStatus == StateOf(followedAs), reported + " not followed as " + followedAs);
            Assert.Equal(onCall, teams.OnCall);
        }

        private static string StateOf(ContactAvailability availability)
        {
            return availability == ContactAvailability.DoNotDisturb ? StaticVariables.sVolatilePresenceStatusDND : StaticVariables.sVolatilePresenceStatusAvailable;
        }

        // Each presence the client reports goes through Teams' light step (TeamsAppIntegration.cs)
        // to the light assigned to Teams, and to no other. Choosing the page applies Teams to every light
        // (PairingTests), so the test gives the second light to another application afterwards.
        [Fact]
        public void EachFollowedPresenceReachesTheLightAssignedToTeams()
        {
            LorrenexDevices teamsLight = form.aoLorrenexDevices[0], otherLight = form.aoLorrenexDevices[1];
            teamsLight.activeClients = a.eg.뻽뻷();
            TeamsApp teams = ChooseTeams();
            otherLight.activeClients = a.eg.뻽뼔();

            foreach (ContactAvailability availability in new[] { ContactAvailability.DoNotDisturb, ContactAvailability.Free })
            {
                teamsLight.StatusChanged = false;
                otherLight.StatusChanged = false;
                Report(teams, availability, StateOf(availability));
                WaitFor(() => teamsLight.StatusChanged, availability + " did not reach the Teams light");
                Assert.False(otherLight.StatusChanged);
            }
        }

        // Which lights the step updates: a light whose only application is Teams follows every state; a light
        // Teams shares follows it unless the state is "none" and Teams is not the first application; a light
        // without Teams, or Teams not running, is left alone.
        [Theory]
        [InlineData("teams", true, false, true, true)]
        [InlineData("shared", true, false, true, false)]
        [InlineData("shared", true, false, false, true)]
        [InlineData("shared", true, true, true, true)]
        [InlineData("other", true, true, false, false)]
        [InlineData("teams", false, false, false, false)]
        public void TheLightStepUpdatesTheLightsTeamsMayShow(string applications, bool running, bool teamsFirst, bool stateNone, bool updated)
        {
            TeamsApp teams = form.teamsApp;
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = applications == "teams" ? a.eg.뻽뻷() : applications == "shared" ? a.eg.뻽뼔() + a.eg.뻽뻷() : a.eg.뻽뼔();
            light.StatusChanged = false;
            teams.Enabled = running;
            teams.뼀뽇 = teamsFirst;
            teams.sCurrentActivityStatus = stateNone ? a.eg.뼆뼆() : StaticVariables.sVolatilePresenceStatusAvailable;

            teams.fnDisplayAvailableTabsInGUI();

            Assert.Equal(updated, light.StatusChanged);
        }

        // The Teams page shows, for the chosen light and state, the settings the light's type has: a basic
        // light (type 1) neither dims, flashes a pattern nor plays sounds and has the shorter colour list.
        [Theory]
        [InlineData(1, false, 6)]
        [InlineData(4, true, 7)]
        public void ChoosingAStateShowsTheSettingsOfTheLightsType(byte deviceType, bool soundRows, int colours)
        {
            form.Dispose();
            using (MainConfigureForm window = StartWithLights(deviceType))
            {
                TeamsApp teams = window.teamsApp;
                teams.availableSettings[0][0] = a.eg.뼯();
                window.teamsCallsDataGridView.CurrentCell = window.teamsCallsDataGridView.Rows[5].Cells[0];

                DataGridView settings = window.teamsConfigurationDataGridView;
                Assert.Equal(a.eg.뼯(), settings.Rows[0].Cells[1].Value);
                Assert.Equal(soundRows, settings.Rows[4].Visible);
                Assert.Equal(colours, ((DataGridViewComboBoxCell)settings.Rows[1].Cells[1]).Items.Count);
                Assert.False(settings.Rows[1].Cells[1].ReadOnly);
            }
        }

        // Without a client handed in, TeamsApp looks for the installed Teams client, which is not here:
        // the connect fails, TeamsApp stays unconnected, and the failed attempt does not block the next
        // one (the reconnect of the shutting-down handler connects once a client is there).
        [Fact]
        public void FailedConnectLeavesTeamsUnconnectedAndAllowsTheNextAttempt()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.TEAMS_APP];
            TeamsApp teams = form.teamsApp;
            Assert.True(teams.Enabled);
            System.Threading.Thread.Sleep(1000);
            Assert.False(teams.bIsConnectedToTeams);

            teams.teamsClientHost = client;
            teams.fnSHUTTINGDOWN();

            WaitFor(() => teams.bIsConnectedToTeams, "the next attempt did not connect");
        }
    }
}
