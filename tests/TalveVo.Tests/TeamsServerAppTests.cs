using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // The Teams server platform as the main window runs it. Choosing its page starts TeamsServerApp (Run:
    // the page's grids, its light step UpdateDeviceStatuses) and its connect (Connect, on its own thread). Its
    // statuses are TalveVo18 tokens and the lights' Teams server handler (UpdatePresence) takes a.eg tokens, so the
    // tests that show a status on a light give the light step an a.eg status, as the handler's callers would.
    [Collection("MainConfigureForm")]
    public class TeamsServerAppTests : IDisposable
    {
        private readonly MainConfigureForm form;

        public TeamsServerAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            TalveVo.Properties.ConfigSettingsTeamsServer.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            TalveVo.Properties.ConfigSettingsTeamsServer.Default.Reset();
            TalveVo.Properties.TeamsServerCredentials.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private TeamsServerApp ChooseTeamsServer()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.TEAMSSERVER_APP];
            Assert.True(form.teamsServerApp.teamsConnected, "choosing Teams server did not start it");
            return form.teamsServerApp;
        }

        // TeamsServerApp writes its trace (LogDebugInfo) only while its debugLogging is set, which nothing in the
        // program sets: the tests set it to read the class's own messages in the log.
        private static void TraceTo(TeamsServerApp app)
        {
            typeof(TeamsServerApp).GetField("debugLogging", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, true);
        }

        private static string LogSince(long start)
        {
            using (FileStream log = new FileStream(Logger.LogFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                log.Seek(start, SeekOrigin.Begin);
                return new StreamReader(log).ReadToEnd();
            }
        }

        private static long LogLength()
        {
            return File.Exists(Logger.LogFilePath) ? new FileInfo(Logger.LogFilePath).Length : 0;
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

        private static string[] Row(string colour)
        {
            return new[] { a.eg.뼯(), colour, a.eg.뻽뼏(), a.eg.뻽뽞(), a.eg.뻽뽠(), a.eg.뻽뻯(), a.eg.뻽뻳() };
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // Choosing the page starts TeamsServerApp: its grids, its light step over the lights that carry its tag,
        // and its connect, which stops at the connectivity check (WinINet is not on this machine; Connect's catch
        // logs it and returns its initial true) before any sign-in or token request. Another page stops it.
        [Fact]
        public void ChoosingItsPageStartsTeamsServerUntilAnotherPlatformIsChosen()
        {
            TeamsServerApp app = form.teamsServerApp;
            TraceTo(app);
            long start = LogLength();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뻱();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();

            ChooseTeamsServer();
            Assert.Equal(9, form.dataGridViewDevices.RowCount);
            Assert.Equal(7, form.dataGridViewAuxDevices.RowCount);
            Assert.True(form.dataGridViewAuxDevices.Enabled);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
            // The status shown is pending (a TalveVo18 token), which the lights' handler has no branch for.
            Assert.Equal(TalveVo18.eStatusPending.Value, app.teamsStatus);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            WaitFor(() => LogSince(start).Contains("TeamsServerApp.Connect - bIsConnected"), "the connect did not end");
            string log = LogSince(start);
            Assert.Contains("TeamsServerApp.Connect - oException=wininet.dll", log);
            Assert.DoesNotContain("GetNewAccessToken", log);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(app.teamsConnected);
            Assert.False(form.dataGridViewAuxDevices.Enabled);
            Assert.Contains("TeamsServerApp.Disconnect - Stopped", LogSince(start));
        }

        // Its mapping: each presence followed becomes the status shown, and whether that status wins over the
        // other applications on a shared light (teamsOverride); do not disturb shows as busy, offline and out of
        // office as away; an empty presence (what a failed or token-less presence read gives) is ignored.
        [Theory]
        [InlineData(TalveVo18.eStatusAvailable.Value, TalveVo18.eStatusAvailable.Value, false)]
        [InlineData(TalveVo18.eStatusBusy.Value, TalveVo18.eStatusBusy.Value, true)]
        [InlineData(TalveVo18.eStatusDoNotDisturb.Value, TalveVo18.eStatusBusy.Value, true)]
        [InlineData(TalveVo18.eStatusOffline.Value, TalveVo18.eStatusAway.Value, false)]
        [InlineData(TalveVo18.eStatusInCall.Value, TalveVo18.eStatusAway.Value, false)]
        [InlineData(TalveVo18.eStatusInACall.Value, TalveVo18.eStatusInACall.Value, true)]
        [InlineData(TalveVo18.eStatusPresenting.Value, TalveVo18.eStatusPresenting.Value, true)]
        [InlineData("", TalveVo18.eStatusPending.Value, false)]
        public void EachPresenceFollowedMapsToTheStatusShown(string presence, string shown, bool wins)
        {
            TeamsServerApp app = form.teamsServerApp;
            app.뼭뼫 = presence;

            app.UpdateTeamsPresenceStatus();

            Assert.Equal(shown, app.teamsStatus);
            Assert.Equal(wins, app.teamsOverride);
        }

        // Its priority among apps, on a light it shares with Teams (client): in primary mode Teams server shows unless
        // Teams is on a call and Teams server's status does not win; in secondary mode Teams also shows on its second
        // flag, and an unknown Teams server status leaves the light alone.
        [Theory]
        [InlineData(true, false, true, false, "Blue")]
        [InlineData(true, true, true, false, "Green")]
        [InlineData(true, false, false, false, "Green")]
        [InlineData(false, false, true, false, "Blue")]
        [InlineData(false, false, false, true, "Blue")]
        [InlineData(false, false, false, false, "Green")]
        public void ALightSharedWithTeamsShowsTheAppThatHasPriority(bool primary, bool teamsServerWins, bool teamsOnCall, bool teamsFirst, string colour)
        {
            TeamsServerApp app = form.teamsServerApp;
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻱() + a.eg.뻽뻷();
            app.teamsConnected = true;
            app.teamsPrimary = primary;
            app.teamsOverride = teamsServerWins;
            app.teamsStatus = a.eg.뼆뼍();
            app.availableSettings[1] = Row(a.eg.뼆뼋());
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = teamsOnCall;
            form.teamsApp.뼀뽇 = teamsFirst;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼍();
            form.teamsApp.availableSettings[1] = Row(a.eg.뼆뽄());

            app.UpdateDeviceStatuses();
            Assert.Equal(colour, BlynclightStandIn.Light(1).Colour);

            BlynclightStandIn.Reset();
            form.aoLorrenexDevices[1].StatusChanged = false;
            app.teamsStatus = a.eg.뼆뼆();
            app.UpdateDeviceStatuses();
            Assert.Equal(primary, form.aoLorrenexDevices[1].StatusChanged);
        }

        // The page's choices for the chosen light: turning a state's settings on and choosing its colour store them
        // (and save them), and show on the light at once when that state is the one shown; a colour chosen for
        // another state changes no light.
        [Fact]
        public void ChoicesOnThePageShowOnTheChosenLightForTheStatusShown()
        {
            TeamsServerApp app = ChooseTeamsServer();
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, app.selectedDeviceIndex);
            app.teamsStatus = a.eg.뼆뼍();
            DataGridView statuses = form.dataGridViewDevices, settings = form.dataGridViewAuxDevices;
            statuses.CurrentCell = statuses.Rows[5].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Assert.False(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
            Assert.Equal(a.eg.뼆뼋(), TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device1);

            statuses.CurrentCell = statuses.Rows[6].Cells[0];
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뽄());
            Assert.Equal(a.eg.뼆뽄(), app.awaySettings[1][1]);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }

        // A presence read without an access token (after the user's sign-out empties it) makes no request: the
        // poll logs the code's own message and the status shown stays.
        [Fact]
        public void APresencePollWithoutAnAccessTokenIsRefusedWithItsMessage()
        {
            TeamsServerApp app = ChooseTeamsServer();
            TraceTo(app);
            app.ResetTeamsUserSession();
            long start = LogLength();

            app.OnTeamsPresencePolling();

            Assert.Contains("TeamsServerApp.GetTeamsPresenceStatus - Access token is empty", LogSince(start));
            Assert.Equal(TalveVo18.eStatusPending.Value, app.teamsStatus);
        }
    }
}
