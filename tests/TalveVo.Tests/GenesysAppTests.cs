using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 16: the Genesys platform as the main window runs it. Choosing its page starts GenesysApp, whose
    // genesyslib client (stubs/genesyslib) follows the user's presence on the Genesys cloud stand-in
    // (stubs/GenesysCloudServer), reached through the program's setting ConfigSettingsGenesys.GenesysApiUrl.
    // GenesysApp keeps the followed status in sGenesysLastStatus (private; the step that would take it to
    // the lights hides its strings in every copy, so no light is checked here).
    [Collection("MainConfigureForm")]
    public class GenesysAppTests : IDisposable
    {
        private const string ServiceUrl = "http://localhost:18091/";
        private readonly GenesysCloudServer.GenesysCloudServer service = new GenesysCloudServer.GenesysCloudServer(ServiceUrl, "offline");
        private readonly MainConfigureForm form;

        public GenesysAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesys.Default["GenesysApiUrl"] = ServiceUrl;
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            service.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesys.Default.Reload();
        }

        private static string Followed(GenesysApp genesys)
        {
            return (string)typeof(GenesysApp).GetField("sGenesysLastStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(genesys);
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

        private void ChooseGenesys()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.Genesys];
        }

        private void Report(string presence, string followedAs)
        {
            service.SetPresence(presence);
            WaitFor(() => Followed(form.genesysApp) == followedAs, presence + " not followed as " + followedAs);
        }

        [Fact]
        public void ChoosingGenesysFollowsTheServicesPresenceUntilAnotherPlatformIsChosen()
        {
            service.Start();
            ChooseGenesys();
            Assert.False(form.genesysApp.IsConnectionBroken());
            WaitFor(() => Followed(form.genesysApp) == "offline", "the presence at start not taken");

            Report("Available", "available");
            Report("Meal", "lunch");

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.Equal("", Followed(form.genesysApp));
            service.SetPresence("busy");
            // Give a notification that should not come time to arrive.
            System.Threading.Thread.Sleep(500);
            Assert.Equal("", Followed(form.genesysApp));
        }

        // AnalyzeGenesysPresenceStatus: the service's presences, whatever their case, to the statuses of
        // sGenesysStatusValues; "login" is busy, "none" clears; empty and unknown presences keep the last one.
        [Theory]
        [InlineData("AVAILABLE", "available")]
        [InlineData("Offline", "offline")]
        [InlineData("busy", "busy")]
        [InlineData("Login", "busy")]
        [InlineData("break", "Break")]
        [InlineData("meal", "lunch")]
        [InlineData("Meeting", "meeting")]
        [InlineData("training", "training")]
        [InlineData("Idle", "idle")]
        [InlineData("none", "")]
        [InlineData("", "meeting")]
        [InlineData(null, "meeting")]
        [InlineData("on queue", "meeting")]
        public void PresenceMapsToTheFollowedStatus(string presence, string followedAs)
        {
            GenesysApp genesys = form.genesysApp;
            genesys.AnalyzeGenesysPresenceStatus("meeting");
            genesys.AnalyzeGenesysPresenceStatus(presence);
            Assert.Equal(followedAs, Followed(genesys));
        }

        // A service that is not there leaves the connection broken and nothing followed; the page's enable
        // box turns monitoring off and on again, which connects once the service is up; a service that goes
        // away while followed breaks the connection (the client's connection-closed event).
        [Fact]
        public void UnreachableOrLostServiceBreaksTheConnectionAndTheEnableBoxRetries()
        {
            ChooseGenesys();
            Assert.True(form.genesysApp.IsConnectionBroken());
            Assert.Equal("", Followed(form.genesysApp));

            service.Start();
            form.checkBox1.Checked = false;
            form.checkBox1.Checked = true;
            Assert.False(form.genesysApp.IsConnectionBroken());
            Report("busy", "busy");

            service.Dispose();
            WaitFor(() => form.genesysApp.IsConnectionBroken(), "the lost service was not noticed");
        }
    }
}
