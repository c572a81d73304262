using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 18 and 51: the PureConnect platform as the main window runs it. Choosing its page fills the page's grids
    // with its states and starts the PureConnect add-in (TalveVo.cs): its pipe "LorrenexPureConnect" and the client
    // program beside TalveVo.exe, here the stand-in stubs/LorrenexPureConnectEmulator, which answers from its state
    // file. The connect control sends the stored sign-in (or opens the sign-in window when it is incomplete); the
    // client's presences come back through the add-in into AnalyzePureConnectPresenceStatus, which compares them with
    // the status names of a.eg (tokens): an outside presence matches none of them, and the light step tells the
    // lights that carry PureConnect's tag the status it keeps.
    [Collection("MainConfigureForm")]
    public class PureConnectAppTests : IDisposable
    {
        private static readonly string StateFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "PureConnectEmulator.txt");
        private readonly MainConfigureForm form;

        public PureConnectAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "1");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            PureConnectLoginConfiguration.Default.Reset();
            ConfigSettingsPureConnect.Default.Reset();
            SetClientState("Available");
            // The add-in starts the client program from TalveVo.exe's folder; the test runner runs a shadow copy of
            // TalveVo.exe, so the program is put beside that copy, as an installation has it.
            string programFolder = Path.GetDirectoryName(typeof(MainConfigureForm).Assembly.Location);
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorrenexPureConnectEmulator.exe");
            if (!File.Exists(Path.Combine(programFolder, "LorrenexPureConnectEmulator.exe")))
            {
                File.Copy(program, Path.Combine(programFolder, "LorrenexPureConnectEmulator.exe"));
            }
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            form.Dispose();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            PureConnectLoginConfiguration.Default.Reset();
            ConfigSettingsPureConnect.Default.Reset();
            File.Delete(StateFile);
        }

        private static void SetClientState(string presence)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StateFile));
            File.WriteAllText(StateFile, "server=localhost\nport=8018\npresence=" + presence + "\n");
        }

        private static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private PureConnectApp ChoosePureConnect()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.PURECONNECT_APP];
            Assert.True(form.bPureConnectActive);
            return form.pureConnectApp;
        }

        // The client program takes a moment to start and join the pipe; until then a click sends nothing,
        // so the connect control is pressed until the client has answered.
        private void ConnectUntilAnswered(PureConnectApp app)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!app.bPureConnectConnected && app.PureConnectStatusMessage == "")
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "the PureConnect client did not answer the sign-in");
                form.tabOptions.btnPCLogin.PerformClick();
                for (int i = 0; i < 25 && !app.bPureConnectConnected && app.PureConnectStatusMessage == ""; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        // The modal windows (the code's message boxes, the sign-in window) that open while the action runs, each
        // closed once seen.
        private static List<string> WindowsWhile(Action action)
        {
            List<string> windows = new List<string>();
            using (Timer closeWindow = new Timer { Interval = 100 })
            {
                closeWindow.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            windows.Add(open is PureConnectLoginForm ? "sign-in" : open.Text);
                            open.Close();
                            return;
                        }
                    }
                };
                closeWindow.Start();
                action();
            }
            return windows;
        }

        private static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void ChoosingPureConnectSignsInAndTakesEachPresenceThroughItsMappingToItsLights()
        {
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();
            PureConnectApp app = ChoosePureConnect();
            // Choosing the page applies PureConnect to the lights (the pairing): light 0 takes its tag, light 1 its
            // suffix form beside Teams.
            Assert.Equal(a.eg.뻽뼃(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뻷() + a.eg.뻿뼙(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal(10, form.dataGridView1.RowCount);
            Assert.Equal(7, form.dataGridView2.RowCount);
            Assert.Equal(0, app.selectedDeviceIndex);

            ConnectUntilAnswered(app);
            Assert.True(app.bPureConnectConnected);
            foreach (string presence in new string[] { "Available", "Do Not Disturb" })
            {
                if (presence != "Available")
                {
                    form.aoLorrenexDevices[0].StatusChanged = false;
                    SetClientState(presence);
                }
                WaitFor(() => app.PureConnectUserState == presence && form.aoLorrenexDevices[0].StatusChanged, presence + " did not reach the light step");
                // The client's presence is no a.eg token: the status stays offline, which the lights' handler does
                // not know either, so the light shows nothing new. Light 1's suffix form does not hold PureConnect's
                // tag, so the light step passes it by.
                Assert.Equal(a.eg.뼆뼆(), app.PureConnectUserStatus);
                Assert.False(form.aoLorrenexDevices[1].StatusChanged);
                Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            }

            // The disconnect control signs out: the client reports no more presences.
            form.tabOptions.btnPCLogout.PerformClick();
            Assert.False(app.bPureConnectConnected);
            Pump(500);
            SetClientState("Away");
            Pump(1500);
            Assert.Equal("Do Not Disturb", app.PureConnectUserState);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(form.bPureConnectActive);
            Assert.Equal(-1, app.selectedDeviceIndex);
        }

        // The mapping: each presence name of a.eg gives the status of its row of the page (the ten states), offline
        // gives offline; an empty presence, and a presence no name matches, leave the status as it was.
        [Fact]
        public void PresenceMapsToTheStatusOfItsRow()
        {
            PureConnectApp app = form.pureConnectApp;
            string[,] map =
            {
                { a.eg.뼆뼥(), a.eg.뼆뻧() }, { a.eg.뼆뼝(), a.eg.뼆뽐() }, { a.eg.뼙뼉(), a.eg.뼙뻹() }, { a.eg.뼆뼽(), a.eg.뻽뻸() },
                { a.eg.뼙뻢(), a.eg.뼆뻵() }, { a.eg.뼆뼙(), a.eg.뻽뼕() }, { a.eg.뼙뼪(), a.eg.뼙뼼() }, { a.eg.뼙뻥(), a.eg.뼙뼡() },
                { a.eg.뻧뼊(), a.eg.뻶뼴() }, { a.eg.뻧뽆(), a.eg.뻶뼷() }, { a.eg.뼆뻿(), a.eg.뼆뼆() },
            };
            for (int i = 0; i < map.GetLength(0); i++)
            {
                app.AnalyzePureConnectPresenceStatus(map[i, 0]);
                Assert.Equal(map[i, 1], app.PureConnectUserStatus);
            }
            app.AnalyzePureConnectPresenceStatus(a.eg.뼆뼥());
            foreach (string presence in new string[] { "", null, "available", "Do Not Disturb" })
            {
                app.AnalyzePureConnectPresenceStatus(presence);
                Assert.Equal(a.eg.뼆뻧(), app.PureConnectUserStatus);
            }
        }

        // The light step, which lights it tells (StatusChanged, set right before the lights' PureConnect handler is
        // given the status): only while signed in; a light assigned to PureConnect alone (its app list is
        // PureConnect's tag) always; a light that shares PureConnect with other apps unless the status is offline
        // (the chains' second flag clear); a light not assigned to PureConnect is left alone.
        [Theory]
        [InlineData(true, "alone", "available", true)]
        [InlineData(true, "alone", "offline", true)]
        [InlineData(true, "shared", "available", true)]
        [InlineData(true, "shared", "offline", false)]
        [InlineData(true, "none", "available", false)]
        [InlineData(false, "alone", "available", false)]
        public void TheLightStepChoosesItsLights(bool connected, string assigned, string status, bool lightTold)
        {
            PureConnectApp app = form.pureConnectApp;
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = assigned == "alone" ? a.eg.뻽뼃() : assigned == "shared" ? a.eg.뻽뻷() + a.eg.뻽뼃() : a.eg.뻽뻷();
            light.StatusChanged = false;
            app.bPureConnectConnected = connected;
            app.PureConnectUserStatus = status == "offline" ? a.eg.뼆뼆() : a.eg.뻽뻸();
            app.ApplyStatusToDevice(0);
            app.ApplyStatusToDevice(-1);
            Assert.Equal(lightTold, light.StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
        }

        // Priority among apps in the light step: a light PureConnect shares with Teams shows Teams while Teams is on
        // a call (here Teams' offline, which turns the light off), unless PureConnect's status has priority; in both
        // passes (the chains' second flag set or clear).
        [Theory]
        [InlineData(false, false, "Off")]
        [InlineData(true, false, "Green")]
        [InlineData(false, true, "Off")]
        [InlineData(true, true, "Green")]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessPureConnectHasPriority(bool pureConnectPriority, bool secondFlag, string colour)
        {
            LorrenexDevices light = form.aoLorrenexDevices[0];
            light.activeClients = a.eg.뻽뻷() + a.eg.뻽뼃();
            light.lightColor = a.eg.뼆뼋();
            light.UpdateLight();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            PureConnectApp app = form.pureConnectApp;
            app.bPureConnectConnected = true;
            app.뻡뼸 = secondFlag;
            app.뻡뽏 = pureConnectPriority;
            app.PureConnectUserStatus = a.eg.뼆뽐();
            app.ApplyStatusToDevice(0);
            Assert.Equal(colour, BlynclightStandIn.Light(0).Colour);
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // The page: while the window's flag bPureConnectConfigurationEnabled is set (nothing sets it) and PureConnect is signed in, the settings
        // grid takes changes for a light that carries PureConnect; the light chosen in the lights list shows a colour
        // chosen for the state PureConnect shows now, at once, and keeps it in that state's settings; a state's
        // settings other than its switch take changes only once it is switched on; a colour chosen for another state
        // is kept and changes no light.
        [Fact]
        public void ColourChosenOnThePageForTheCurrentStatusShowsOnTheChosenLight()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.bPureConnectConfigurationEnabled = true;
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼃();
            PureConnectApp app = ChoosePureConnect();
            app.bPureConnectConnected = true;
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.True(form.dataGridView2.Enabled);
            Assert.Equal(1, app.selectedDeviceIndex);
            app.PureConnectUserStatus = a.eg.뻽뻸();
            DataGridView states = form.dataGridView1, settings = form.dataGridView2;
            states.CurrentCell = states.Rows[3].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Assert.False(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
            Assert.Equal(a.eg.뼆뼋(), app.availableSettings[1][1]);

            states.CurrentCell = states.Rows[4].Cells[0];
            Assert.True(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼜());
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
            Assert.Equal(a.eg.뼆뼜(), app.dndSettings[1][1]);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // The sign-in: a complete one goes out, and one the client refuses leaves PureConnect unconnected with the
        // client's message; an incomplete one opens the sign-in window with the stored sign-in, which refuses a blank
        // server, port or account, and a port that is no number, with its own message and keeps nothing; the
        // complete one it takes is stored and sent, and the client's acceptance closes the window.
        [Fact]
        public void SignInWindowTakesOnlyACompleteSignIn()
        {
            PureConnectApp app = ChoosePureConnect();
            app.PureConnectServerPort = "9999";
            ConnectUntilAnswered(app);
            Assert.False(app.bPureConnectConnected);
            Assert.NotEqual("", app.PureConnectStatusMessage);

            app.PureConnectServerName = "";
            Action<PureConnectLoginForm>[] mistakes =
            {
                window => { window.txtCICPassword.Text = ""; },
                window => { window.txtCICPort.Text = ""; },
                window => { window.txtCICPort.Text = "port"; },
                window => { window.chkUseConnectedUser.Checked = false; window.txtCICPassword2.Text = ""; },
                window => { },
            };
            List<string> messages = new List<string>();
            List<string> shownPorts = new List<string>();
            List<string> keptServers = new List<string>();
            int step = 0;
            bool busy = false;
            using (Timer user = new Timer { Interval = 100 })
            {
                user.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal && !(open is PureConnectLoginForm))
                        {
                            messages.Add(open.Text);
                            open.Close();
                            return;
                        }
                    }
                    foreach (Form open in Application.OpenForms)
                    {
                        PureConnectLoginForm window = open as PureConnectLoginForm;
                        if (window == null || !window.Modal || busy || step == mistakes.Length)
                            continue;
                        busy = true;
                        shownPorts.Add(window.txtCICPort.Text);
                        window.txtCICPassword.Text = "localhost";
                        window.txtCICPort.Text = "8018";
                        window.chkUseConnectedUser.Checked = true;
                        mistakes[step++](window);
                        // Clicked from the window's own messages, so that its message box runs while the timer goes on.
                        Button login = (Button)typeof(PureConnectLoginForm).GetField("btnLogin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                        window.BeginInvoke(new Action(() =>
                        {
                            login.PerformClick();
                            keptServers.Add(app.PureConnectServerName);
                            busy = false;
                        }));
                        return;
                    }
                };
                user.Start();
                form.tabOptions.btnPCLogin.PerformClick();
                WaitFor(() => step == mistakes.Length && app.bPureConnectConnected, "the complete sign-in was not taken");
                Pump(300);
            }
            Assert.Equal(new List<string> { LocalizationVariables.eTitleError, LocalizationVariables.eTitleError, LocalizationVariables.eTitleError, LocalizationVariables.eTitleError }, messages);
            Assert.Equal(new List<string> { "", "", "", "", "localhost" }, keptServers);
            Assert.Equal("9999", shownPorts[0]);
            Assert.Equal("localhost", PureConnectLoginConfiguration.Default.PureConnectServerName);
            Assert.Equal("8018", PureConnectLoginConfiguration.Default.PureConnectServerPort);
            Assert.True(PureConnectLoginConfiguration.Default.UseWindowsAuthentication);
            foreach (Form open in Application.OpenForms)
            {
                Assert.False(open is PureConnectLoginForm, "the sign-in window stayed open");
            }
        }

        // Closing the sign-in window leaves the disconnect control usable only while signed in.
        [Theory]
        [InlineData("8018", true)]
        [InlineData("9999", false)]
        public void ClosingTheSignInWindowLeavesDisconnectEnabledOnlyWhileConnected(string port, bool connected)
        {
            PureConnectApp app = ChoosePureConnect();
            app.PureConnectServerPort = port;
            ConnectUntilAnswered(app);
            Assert.Equal(connected, app.bPureConnectConnected);

            Assert.Equal(new List<string> { "sign-in" }, WindowsWhile(form.tabOptions.btnPCSettings.PerformClick));
            Assert.Equal(connected, form.tabOptions.btnPCLogout.Enabled);
        }

        // Each light's brightness and flash speed by state come from the state's slots 3 and 2; with one set of
        // settings for all lights every light gets the shared values, otherwise each its own stored ones
        // (the incoming call's ring mode is stored as IncomingCall...).
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void LightSettingsLoadPerLightOrShared(bool perLight)
        {
            PureConnectApp app = form.pureConnectApp;
            form.bManageDeviceIndependentlyInPhonesForm = perLight;
            ConfigSettingsPureConnect.Default.AvailableBrightness_Device1 = "stored brightness";
            ConfigSettingsPureConnect.Default.AvailableFlashSpeed_Device1 = "stored flash";
            ConfigSettingsPureConnect.Default.IncomingCallRingMode_Device1 = "stored ring";
            form.configurationSettingsPureConnect.AvailableBrightness = "shared brightness";
            form.configurationSettingsPureConnect.AvailableFlashSpeed = "shared flash";
            form.configurationSettingsPureConnect.InComingCallRingMode = "shared ring";

            app.GetPureConnectConfigurationSettings();

            string kind = perLight ? "stored " : "shared ";
            Assert.Equal(kind + "brightness", app.availableSettings[1][3]);
            Assert.Equal(kind + "brightness", app.brightnessSettings[1][3]);
            Assert.Equal(kind + "flash", app.flashSpeedSettings[1][3]);
            Assert.Equal(kind + "ring", app.incomingCallSettings[1][6]);
            Assert.Equal(perLight ? "" : "shared brightness", app.brightnessSettings[0][3]);
        }

        // Saving writes each light's slots back under the names they are loaded from.
        [Fact]
        public void SavedLightSettingsLoadBack()
        {
            PureConnectApp app = form.pureConnectApp;
            form.bManageDeviceIndependentlyInPhonesForm = true;
            app.GetPureConnectConfigurationSettings();
            app.incomingCallSettings[2][6] = "ring 2";
            app.trainingSettings[0][2] = "flash 0";

            app.SaveDeviceSettings();
            app.incomingCallSettings[2][6] = null;
            app.trainingSettings[0][2] = null;
            app.GetPureConnectConfigurationSettings();

            Assert.Equal("ring 2", ConfigSettingsPureConnect.Default.IncomingCallRingMode_Device2);
            Assert.Equal("ring 2", app.incomingCallSettings[2][6]);
            Assert.Equal("flash 0", app.flashSpeedSettings[0][9]);
        }
    }
}
