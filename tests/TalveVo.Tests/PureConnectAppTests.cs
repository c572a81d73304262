using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issue 18: the PureConnect platform as the main window runs it. Choosing its page starts the PureConnect
    // add-in (TalveVo.cs): its pipe "LorrenexPureConnect" and the client program beside TalveVo.exe, here the
    // stand-in stubs/LorrenexPureConnectEmulator, which answers from its state file. The connect control sends the
    // stored sign-in; the client's answers come back through the add-in into PureConnectApp.
    [Collection("MainConfigureForm")]
    public class PureConnectAppTests : IDisposable
    {
        private static readonly string StateFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "PureConnectEmulator.txt");
        private readonly MainConfigureForm form;

        public PureConnectAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            PureConnectLoginConfiguration.Default.Reset();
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
            TalveVo.Properties.Settings.Default.Reset();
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

        // The client program takes a moment to start and join the pipe; until then a click sends nothing,
        // so the connect control is pressed until the client has answered.
        private void ConnectUntilAnswered(PureConnectApp app)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!app.bPureConnectConnected && app.PureConnectStatusMessage == "")
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "the PureConnect client did not answer the sign-in");
                form.btnPCLogin.PerformClick();
                for (int i = 0; i < 25 && !app.bPureConnectConnected && app.PureConnectStatusMessage == ""; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        [Fact]
        public void ChoosingPureConnectSignsInAndFollowsTheClientsPresence()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.PURECONNECT_APP];
            Assert.True(form.bPureConnectActive);
            PureConnectApp app = form.pureConnectApp;

            ConnectUntilAnswered(app);
            Assert.True(app.bPureConnectConnected);
            WaitFor(() => app.PureConnectUserState == "Available", "Available not followed");

            SetClientState("Do Not Disturb");
            WaitFor(() => app.PureConnectUserState == "Do Not Disturb", "Do Not Disturb not followed");

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(form.bPureConnectActive);
            Assert.False(app.bPureConnectConnected);
        }

        // The sign-in goes out only when complete (server and port, and user and password unless the Windows
        // user signs in); a complete sign-in the client refuses leaves PureConnect unconnected with the client's
        // message and no presence.
        [Fact]
        public void OnlyACompleteSignInIsSentAndARefusedOneLeavesPureConnectUnconnected()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.PURECONNECT_APP];
            PureConnectApp app = form.pureConnectApp;

            app.PureConnectServerPort = "9999";
            ConnectUntilAnswered(app);
            Assert.False(app.bPureConnectConnected);
            Assert.NotEqual("", app.PureConnectStatusMessage);
            System.Threading.Thread.Sleep(500);
            Assert.Equal("", app.PureConnectUserState);

            foreach (Action incomplete in new Action[]
            {
                () => { app.PureConnectServerName = ""; },
                () => { app.PureConnectServerPort = ""; },
                () => { app.useWindowsAuthentication = false; app.PureConnectUsername = "pat"; },
            })
            {
                app.PureConnectServerName = "localhost";
                app.PureConnectServerPort = "9999";
                app.useWindowsAuthentication = true;
                app.PureConnectStatusMessage = "";
                incomplete();
                form.btnPCLogin.PerformClick();
                System.Threading.Thread.Sleep(1000);
                Application.DoEvents();
                Assert.Equal("", app.PureConnectStatusMessage);
            }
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
