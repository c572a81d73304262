using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 16 and 49: the Genesys platform as the main window runs it. Choosing its page starts GenesysApp,
    // whose genesyslib client (stubs/genesyslib) follows the user's presence on the Genesys cloud stand-in
    // (stubs/GenesysCloudServer), reached through the program's setting ConfigSettingsGenesys.GenesysApiUrl;
    // once connected EnableControlsOnConnect fills the page and takes its lights. AnalyzeGenesysPresenceStatus
    // maps each presence into sGenesysLastStatus (private) and hands it to the light step, SetClientStatus,
    // which compares it with the status names of a.eg (tokens): an outside presence matches none of them.
    [Collection("MainConfigureForm")]
    public class GenesysAppTests : IDisposable
    {
        private const string ServiceUrl = "http://localhost:18091/";
        private readonly GenesysCloudServer.GenesysCloudServer service = new GenesysCloudServer.GenesysCloudServer(ServiceUrl, "offline");
        private readonly MainConfigureForm form;

        public GenesysAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesys.Default.Reset();
            ConfigSettingsGenesysCco.Default.Reset();
            form = new MainConfigureForm();
            // After the window's start, which upgrades the settings.
            ConfigSettingsGenesys.Default["GenesysApiUrl"] = ServiceUrl;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            service.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesys.Default.Reset();
            ConfigSettingsGenesysCco.Default.Reset();
            ConfigSettingsGenesys.Default.Reload();
        }

        private static FieldInfo Field(string name)
        {
            return typeof(GenesysApp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        private static string Followed(GenesysApp genesys)
        {
            return (string)Field("sGenesysLastStatus").GetValue(genesys);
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

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        private void Report(string presence, string followedAs)
        {
            service.SetPresence(presence);
            WaitFor(() => Followed(form.genesysApp) == followedAs, presence + " not followed as " + followedAs);
        }

        // Counts the code's own message boxes (modal forms) while the action runs, closing each.
        private static int MessagesWhile(Action action)
        {
            int messages = 0;
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                };
                closeMessage.Start();
                action();
            }
            return messages;
        }

        [Fact]
        public void ChoosingGenesysConnectsFollowsThePresenceIntoTheLightStepUntilAnotherPlatformIsChosen()
        {
            service.Start();
            Choose(MainConfigureForm.Genesys);
            Assert.False(form.genesysApp.IsConnectionBroken());
            Assert.True(form.genesysApp.bGenesysLoggedIn);
            Assert.Equal(10, form.dataGridView1.RowCount);
            Assert.Equal(7, form.dataGridView2.RowCount);
            WaitFor(() => Followed(form.genesysApp) == "offline", "the presence at start not taken");

            Report("Available", "available");
            Report("Meal", "lunch");
            // The light step knows its statuses only by their hidden names: "lunch" is none of them, so the
            // shown status stays unset and the lights keep what they showed.
            Assert.Equal("", form.genesysApp.sGenesysMainStatus);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(form.genesysApp.bGenesysLoggedIn);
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

        // SetClientStatus, for the statuses it knows (the program's own names, a.eg): each becomes the shown
        // status, the one before it is kept, and incoming call, on call, queue, busy and meeting take priority
        // over the other apps while the rest do not; entering "on call" starts the call duration alert timers
        // (minutes from the stored settings), any other status stops them; a status it does not know changes
        // nothing.
        [Fact]
        public void TheLightStepTakesTheStatusesItKnowsAndTheirPriority()
        {
            GenesysApp genesys = form.genesysApp;
            FieldInfo followed = Field("sGenesysLastStatus");

            followed.SetValue(genesys, a.eg.뼆뽐());
            genesys.SetClientStatus();
            Application.DoEvents();
            Assert.Equal(a.eg.뼆뽐(), genesys.sGenesysMainStatus);
            Assert.True(genesys.bAutomatedPresence);
            Assert.True(form.workTimer.Enabled);
            Assert.Equal(5 * 60 * 1000, form.workTimer.Interval);
            Assert.Equal(10 * 60 * 1000, form.NotReadyOnlyTimer.Interval);

            followed.SetValue(genesys, a.eg.뻽뻸());
            genesys.SetClientStatus();
            Application.DoEvents();
            Assert.Equal(a.eg.뻽뻸(), genesys.sGenesysMainStatus);
            Assert.Equal(a.eg.뼆뽐(), Field("sGenesysDefaultPresenceValue").GetValue(genesys));
            Assert.False(genesys.bAutomatedPresence);
            Assert.False(form.workTimer.Enabled);
            Assert.False(form.NotReadyOnlyTimer.Enabled);

            followed.SetValue(genesys, "available");
            genesys.SetClientStatus();
            Assert.Equal(a.eg.뻽뻸(), genesys.sGenesysMainStatus);
        }

        // The light step 뻾, which lights it takes (StatusChanged, set before the lights' Genesys handler would
        // be told the shown status): only while connected; a light assigned to Genesys alone (its app list is
        // Genesys's tag, a.eg.뼆뼾()) always; a light that shares Genesys with other apps unless the status is
        // offline (the chains' second flag clear); a light not assigned to Genesys is left alone.
        [Theory]
        [InlineData(true, "alone", "available", true)]
        [InlineData(true, "alone", "offline", true)]
        [InlineData(true, "shared", "available", true)]
        [InlineData(true, "shared", "offline", false)]
        [InlineData(true, "none", "available", false)]
        [InlineData(false, "alone", "available", false)]
        public void TheLightStepChoosesItsLights(bool connected, string assigned, string status, bool lightTold)
        {
            GenesysApp genesys = form.genesysApp;
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = assigned == "alone" ? a.eg.뼆뼾() : assigned == "shared" ? a.eg.뻽뻷() + a.eg.뼆뼾() : a.eg.뻽뻷();
            light.StatusChanged = false;
            genesys.bGenesysLoggedIn = connected;
            genesys.sGenesysMainStatus = status == "offline" ? a.eg.뼆뼆() : a.eg.뻽뻸();
            genesys.뻾();
            Assert.Equal(lightTold, light.StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
        }

        // Priority among apps in the light step: a light Genesys shares with Teams shows Teams while Teams is on
        // a call (here Teams' offline, which turns the light off), unless Genesys's status has priority.
        [Theory]
        [InlineData(false, "Off")]
        [InlineData(true, "Green")]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessGenesysHasPriority(bool genesysPriority, string colour)
        {
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = a.eg.뻽뻷() + a.eg.뼆뼾();
            light.lightColor = a.eg.뼆뼋();
            light.UpdateLight();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            GenesysApp genesys = form.genesysApp;
            genesys.bGenesysLoggedIn = true;
            genesys.bGenesysSettingsChanged = true;
            genesys.bAutomatedPresence = genesysPriority;
            genesys.sGenesysMainStatus = a.eg.뼆뽐();
            genesys.뻾();
            Assert.Equal(colour, BlynclightStandIn.Light(0).Colour);
        }

        // A service that is not there leaves the connection broken, nothing followed and the page not taken;
        // choosing the page again connects once the service is up; a service that goes away while followed
        // breaks the connection (the client's connection-closed event).
        [Fact]
        public void UnreachableOrLostServiceBreaksTheConnectionAndChoosingThePageAgainRetries()
        {
            Choose(MainConfigureForm.Genesys);
            Assert.True(form.genesysApp.IsConnectionBroken());
            Assert.False(form.genesysApp.bGenesysLoggedIn);
            Assert.Equal("", Followed(form.genesysApp));

            service.Start();
            Choose(MainConfigureForm.ZOOM_APP);
            Choose(MainConfigureForm.Genesys);
            Assert.False(form.genesysApp.IsConnectionBroken());
            Report("busy", "busy");

            service.Dispose();
            WaitFor(() => form.genesysApp.IsConnectionBroken(), "the lost service was not noticed");
        }

        // The call duration boxes of the page: text that is no number, and a box left empty (which the code
        // fills with its default, a hidden string and no number), are each refused with the code's own message
        // and the box is emptied; a number of minutes is taken.
        [Fact]
        public void CallDurationRefusesWhatIsNoNumberWithItsOwnMessage()
        {
            Choose(MainConfigureForm.Genesys);
            Assert.Equal(1, MessagesWhile(() => form.textBox2.Text = "abc"));
            Assert.Equal("", form.textBox2.Text);

            Assert.Equal(1, MessagesWhile(() =>
            {
                form.textBox2.Focus();
                form.textBox1.Focus();
            }));
            Assert.Equal("", form.textBox2.Text);

            Assert.Equal(0, MessagesWhile(() => form.textBox2.Text = "7"));
            Assert.Equal(7, Field("iTokenWaitSeconds").GetValue(form.genesysApp));
        }

        // The page's settings are kept: the per-light status settings (SaveLocalSettings) and the call
        // duration alert (SaveGenesysSettings through its box) are loaded at the next start
        // (GetGenesysConfigurationSettings), for that light only.
        [Fact]
        public void SettingsSavedArePutBackAtTheNextStart()
        {
            form.genesysApp.szBusyOption[1][1] = "Purple";
            form.genesysApp.SaveLocalSettings();
            form.textBox2.Text = "12";
            form.Dispose();
            ConfigSettingsGenesys.Default.Reload();
            ConfigSettingsGenesysCco.Default.Reload();

            using (MainConfigureForm next = new MainConfigureForm())
            {
                Assert.Equal("Purple", next.genesysApp.szBusyOption[1][1]);
                Assert.Equal("", next.genesysApp.szBusyOption[0][1]);
                Assert.Equal(12, next.genesysApp.nCallDuration1);
            }
        }

        // With each light's own settings on, the third light's meeting settings are loaded like its other states.
        [Fact]
        public void ThirdLightsMeetingSettingsAreLoaded()
        {
            ConfigSettingsGenesys.Default["MeetingBrightness_Device2"] = "Dim";
            ConfigSettingsGenesys.Default["MeetingRingMode_Device2"] = "Twice";
            form.bConfigurationEnabled = true;
            form.genesysApp.GetGenesysConfigurationSettings();
            Assert.Equal("Dim", form.genesysApp.szMeetingOption[2][3]);
            Assert.Equal("Twice", form.genesysApp.szMeetingOption[2][6]);
        }
    }
}
