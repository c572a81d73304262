using System;
using System.Linq;
using TalveVo.Properties;
using WebExTeamsClientLib;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 10: the Webex platform as the main window runs it. Choosing its page loads Webex's stored light
    // settings (MoodChanged) and connects WebExTeamsApp to the Webex client (MonitorAppPresence); the client
    // is the stand-in (stubs/WebExTeamsClientLib, WebexClient), handed in through
    // WebExTeamsApp.webExTeamsClientHost. Following its presence is not built (its handler hides its strings).
    [Collection("MainConfigureForm")]
    public class WebExTeamsAppTests : IDisposable
    {
        private readonly WebexClient client = new WebexClient("Pat Example");
        private readonly MainConfigureForm form;

        public WebExTeamsAppTests()
        {
            Settings.Default.Reset();
            ConfigSettingsWebExTeams.Default.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reset();
            ConfigSettingsWebExTeams.Default.Reset();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        [Fact]
        public void ChoosingWebexConnectsToTheClientUntilAnotherPlatformIsChosen()
        {
            form.webexteamsApp.webExTeamsClientHost = client;

            Choose(MainConfigureForm.WEBEXTEAMS_APP);
            Assert.True(form.webexteamsApp.bIsConnectedToWebExTeams);
            Assert.Equal("Pat Example", form.webexteamsApp.GetUserDisplayName());
            Assert.Equal(1, client.ConnectedApplications);

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(form.webexteamsApp.bIsConnectedToWebExTeams);
            Assert.Equal(0, client.ConnectedApplications);

            Choose(MainConfigureForm.WEBEXTEAMS_APP);
            Assert.True(form.webexteamsApp.bIsConnectedToWebExTeams);
            Assert.Equal(1, client.ConnectedApplications);
        }

        // No Webex client on the machine: the connect fails, MonitorAppPresence catches it and leaves
        // WebExTeamsApp unconnected, and the next start connects once a client is there.
        [Fact]
        public void FailedConnectLeavesWebexUnconnectedAndAllowsTheNextAttempt()
        {
            Choose(MainConfigureForm.WEBEXTEAMS_APP);
            Assert.False(form.webexteamsApp.bIsConnectedToWebExTeams);

            form.webexteamsApp.webExTeamsClientHost = client;
            Choose(MainConfigureForm.ZOOM_APP);
            Choose(MainConfigureForm.WEBEXTEAMS_APP);

            Assert.True(form.webexteamsApp.bIsConnectedToWebExTeams);
            Assert.Equal(1, client.ConnectedApplications);
        }

        // Lights set one by one: each light reads its own stored busy row, and its brightness and flash
        // speed are copied to the busy slot; otherwise every light gets the main window's shared settings.
        // The settings grid is enabled only in the first case.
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
            Assert.Equal(oneByOne, form.dgvUC.Enabled);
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
