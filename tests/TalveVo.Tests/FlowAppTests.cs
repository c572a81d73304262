using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 23, 56: Flow as the main window runs it. Choosing the Flow page starts FlowApp and the FlowAppWrapper
    // program (004, LorrenexFlowClient.exe beside TalveVo.exe) and opens the pipe on which it reports Flow's
    // presence; the presence comes from the program's FlowLight stand-in, which reads its status file. Each
    // presence becomes Flow's status (CopySfbStatusToWorkRhythm) and goes through the light step
    // (RestoreDeviceStandbyLight) to the lights' SetFlowStatus. Nothing built pairs a light with Flow yet, so the
    // tests give the lights their app lists.
    [Collection("FlowPipe")]
    public class FlowAppTests : IDisposable
    {
        private readonly string statusFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "FlowLightStatus.txt");
        private readonly string savedStatus;
        private MainConfigureForm form;

        public FlowAppTests()
        {
            savedStatus = File.Exists(statusFile) ? File.ReadAllText(statusFile) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(statusFile));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            if (form != null)
            {
                // Choosing another page stops Flow: the program is told to exit and the pipe closes.
                form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
                form.Dispose();
                TalveVo.Properties.Settings.Default.Reset();
            }
            if (savedStatus == null)
                File.Delete(statusFile);
            else
                File.WriteAllText(statusFile, savedStatus);
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private static Control Named(Form form, string name)
        {
            foreach (Control control in form.Controls)
            {
                if (control.Name == name)
                    return control;
            }
            throw new ArgumentException(name);
        }

        private void MakeWindow()
        {
            TalveVo.Properties.Settings.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
            // The main window's start reads Phub's registry settings and, with no lock there, sets the lights one by one;
            // these tests take Flow's shared settings (configurationSettingsFlow), as a locked configuration does.
            form.bManageDeviceIndependentlyInPhonesForm = false;
        }

        // The two presences reach the light step: light 0 follows Flow alone and is chosen each time, light 1
        // follows Teams only. SetFlowStatus knows Flow's statuses by hidden names (LorrenexDevices.FlowSkypeHomeRingCentralExchange.cs), which
        // no presence text equals, so the light is told nothing; leaving the page turns Flow's light off.
        [Fact]
        public void ChoosingFlowStartsTheWrapperAndFollowsFlowsPresence()
        {
            File.WriteAllText(statusFile, "Available\nFlowTracker\n");
            MakeWindow();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼎();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.FLOW_APP];
            Assert.True(form.flowApp.isEnabled, "choosing Flow did not start FlowApp");
            Assert.Equal(4, form.tcFlowStatuses.RowCount);
            Assert.Equal(8, form.tcFlowStatusMap.RowCount);
            WaitFor(() => form.flowApp.currentText == "Available", "Flow's first presence did not arrive");
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
            form.aoLorrenexDevices[0].StatusChanged = false;

            File.WriteAllText(statusFile, "Busy\nWindowsActivityTracker\n");
            WaitFor(() => form.flowApp.currentText == "Busy", "Flow's second presence did not arrive");
            Assert.Equal("WindowsActivityTracker", form.flowApp.m_WRPreSet);
            Assert.Equal("Available", form.flowApp.lastStatus);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.Empty(BlynclightStandIn.Light(0).History);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(form.flowApp.isEnabled);
            Assert.Equal("Off", BlynclightStandIn.Light(0).History[BlynclightStandIn.Light(0).History.Count - 1]);
            Assert.Empty(BlynclightStandIn.Light(1).History);
            Assert.True(form.cbxLorrenexDevicesList.Enabled);
        }

        // Flow's stored settings (shared by all lights) give each status a colour; Away is switched off.
        private void RunFlowWithColours()
        {
            ConfigurationSettingsFlow settings = form.configurationSettingsFlow;
            settings.AvailableEnabled = settings.BusyEnabled = settings.DNDEnabled = a.eg.뼯();
            settings.AvailableLight = a.eg.뼆뼋();
            settings.BusyLight = a.eg.뼆뼜();
            settings.DNDLight = a.eg.뼆뼞();
            settings.AwayLight = a.eg.뻱();
            settings.AvailableFlashSpeed = settings.BusyFlashSpeed = settings.DNDFlashSpeed = settings.AwayFlashSpeed = a.eg.뻽뼏();
            form.flowApp.LoadStatusSettings();
            form.flowApp.isEnabled = true;
        }

        private void Presence(string presence)
        {
            form.flowAppWrapper.ProcessPipeData("[colors]sfbpreset=" + presence + ";wrpreset=FlowTracker");
        }

        // Flow's status to the light (SetFlowStatus): each status shows its own settings row, a switched-off
        // status (away) and a presence text that names no status leave the light as it was, offline turns it off.
        [Theory]
        [InlineData(nameof(a.eg.뼆뼍), "Green")]
        [InlineData(nameof(a.eg.뻽뽈), "Red")]
        [InlineData(nameof(a.eg.뼆뻵), "Magenta")]
        [InlineData(nameof(a.eg.뻽뼕), "Blue")]
        [InlineData("Busy", "Blue")]
        [InlineData(nameof(a.eg.뼆뼆), "Off")]
        public void FlowsStatusShowsItsOwnSettingsOnItsLights(string status, string colour)
        {
            MakeWindow();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼎();
            RunFlowWithColours();
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뽄();
            form.aoLorrenexDevices[0].UpdateLight();

            MethodInfo accessor = typeof(a.eg).GetMethod(status);
            string presence = accessor == null ? status : (string)accessor.Invoke(null, null);
            Presence(presence);
            Assert.Equal(presence, form.flowApp.currentText);
            Assert.Equal(colour, BlynclightStandIn.Light(0).Colour);
        }

        // Flow's place among the apps on a light it shares with Teams (Teams' status offline): Teams on a call wins
        // unless Flow has priority, otherwise Flow shows; an offline Flow is shown only while it is busy; a stopped
        // Flow changes no light.
        [Theory]
        [InlineData(true, true, false, nameof(a.eg.뻽뽈), "Off")]
        [InlineData(true, true, true, nameof(a.eg.뻽뽈), "Red")]
        [InlineData(true, false, false, nameof(a.eg.뻽뽈), "Red")]
        [InlineData(true, false, false, nameof(a.eg.뼆뼆), "Off")]
        [InlineData(false, false, false, nameof(a.eg.뼆뼆), "Green")]
        public void LightSharedWithTeamsShowsFlowByItsPriority(bool flowBusy, bool teamsOnCall, bool flowPriority, string status, string colour)
        {
            MakeWindow();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뻷() + a.eg.뻽뼎();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = teamsOnCall;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            RunFlowWithColours();
            form.flowApp.isBusy = flowBusy;
            form.flowApp.hasPriority = flowPriority;
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뼋();
            form.aoLorrenexDevices[0].UpdateLight();

            Presence((string)typeof(a.eg).GetMethod(status).Invoke(null, null));
            Assert.Equal(colour, BlynclightStandIn.Light(0).Colour);

            form.flowApp.Disable();
            form.aoLorrenexDevices[0].lightColor = a.eg.뼆뽄();
            form.aoLorrenexDevices[0].UpdateLight();
            Presence(a.eg.뼆뼍());
            Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);
        }

        // FlowWhiteListedApps: a name holding a character or word of the pipe messages is refused with the
        // code's own message, and the stored list stays as it was.
        [Theory]
        [InlineData("Outlook;Word")]
        [InlineData("Outlook,Word")]
        [InlineData("Outlook=Word")]
        [InlineData("[colors]")]
        [InlineData("sfbpreset")]
        public void WhitelistRefusesNamesThatWouldBreakThePipeMessages(string name)
        {
            TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps = "Teams,";
            int messages = 0;
            using (FlowWhiteListedApps whitelist = new FlowWhiteListedApps(null))
            using (Timer closeMessage = new Timer { Interval = 100 })
            {
                closeMessage.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != whitelist && open.Modal)
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                };
                whitelist.Show();
                Named(whitelist, "txtFlowAppsConfig").Text = "Excel" + Environment.NewLine + name;
                closeMessage.Start();
                ((Button)Named(whitelist, "btnFlowWhiteListedAppsSave")).PerformClick();
            }

            Assert.Equal(1, messages);
            Assert.Equal("Teams,", TalveVo.Properties.ConfigSettingsFlow.Default.WhitelistedApps);
            TalveVo.Properties.ConfigSettingsFlow.Default.Reset();
        }

        // FlowAppWrapper.ProcessPipeData: a presence message is "[colors]sfbpreset=<presence>;wrpreset=<source>";
        // one without the marker, the ';' or the '=' is dropped and the presence stays as it was.
        [Theory]
        [InlineData("[colors]sfbpreset=Busy;wrpreset=FlowTracker", "Busy", "FlowTracker")]
        [InlineData("sfbpreset=Busy;wrpreset=FlowTracker", "Available", "FlowLight")]
        [InlineData("[colors]sfbpreset=Busy", "Available", "FlowLight")]
        [InlineData("[colors]sfbpreset;wrpreset", "Available", "FlowLight")]
        public void PipeMessagesSetFlowsPresenceOnlyWhenWellFormed(string message, string presence, string source)
        {
            FlowApp flowApp = new FlowApp { m_SFBPreSet = "Available", m_WRPreSet = "FlowLight" };
            FlowAppWrapper wrapper = new FlowAppWrapper { m_pFlowApp = flowApp };

            wrapper.ProcessPipeData(message);

            Assert.Equal(presence, flowApp.m_SFBPreSet);
            Assert.Equal(source, flowApp.m_WRPreSet);
        }
    }
}
