using System;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 26 and 59: IVES as the main window runs it. The window makes IvesApp and Initialize takes the IVES page's
    // grids; choosing the page loads the lights' stored IVES settings, starts IvesApp (OnConnected: the grids, the pipe
    // to the IVES program, its status on its lights) and puts IVES' tag on the lights. The IVES program reports its
    // state over that pipe (as stubs/IvesClient does); its mapping (ActivateAppRun) compares the state with IVES'
    // status names, hidden strings, so the tests of the mapping hand it those names as tokens.
    [Collection("MainConfigureForm")]
    public class IvesAppTests : IDisposable
    {
        private MainConfigureForm form;

        public IvesAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsIves.Default.Reset();
            form = new MainConfigureForm();
            // A pipe of this run's own (a window of another test class that chose the IVES page keeps the default one);
            // set after the window's start, whose settings upgrade reloads the stored name.
            ConfigSettingsIves.Default["PIPECLIENTNAME"] = "LorrenexIvesClient" + Guid.NewGuid().ToString("N");
            form.Show();
        }

        public void Dispose()
        {
            form.talveVoIvesInterface.Close();
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsIves.Default.Reset();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        // One state message from the IVES program: a 4-byte little-endian length, then UTF-8.
        private static void Send(NamedPipeClientStream program, string state)
        {
            byte[] data = Encoding.UTF8.GetBytes(state);
            program.Write(BitConverter.GetBytes(data.Length), 0, 4);
            program.Write(data, 0, data.Length);
            program.Flush();
        }

        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        [Fact]
        public void ChoosingIvesStartsItAndTheProgramsStatesReachItsMapping()
        {
            IvesApp ives = form.ivesApp;
            Choose(MainConfigureForm.IVES_APP);
            Assert.True(ives.isEnabled);
            Assert.Equal(3, form.ivesStationsGrid.RowCount);
            Assert.Equal(7, form.ivesSettingsGrid.RowCount);
            Assert.True(form.ivesStationsGrid.Enabled);
            Assert.Equal(0, ives.ivesDeviceIndex);
            Assert.Equal(a.eg.뻽뽛(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뽛(), form.aoLorrenexDevices[1].activeClients);
            Assert.False(form.talveVoIvesInterface.officeIsRunning);
            int told = BlynclightStandIn.Light(0).History.Count;

            using (var program = new NamedPipeClientStream(".", ConfigSettingsIves.Default.PIPECLIENTNAME, PipeDirection.InOut))
            {
                program.Connect(5000);
                Send(program, "Available");
                WaitFor(() => "Available" == ives.뽓뻹);
                Assert.True(form.talveVoIvesInterface.officeIsRunning);
                // The program's own words match none of IVES' status names: the status stays, the lights are told nothing.
                Assert.Equal(a.eg.뼆뼆(), ives.뽓뼉);
                Send(program, "InCall");
                WaitFor(() => "InCall" == ives.뽓뻹);
                Assert.Equal(a.eg.뼆뼆(), ives.뽓뼉);
            }
            WaitFor(() => !form.talveVoIvesInterface.officeIsRunning);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            Assert.Equal(told, BlynclightStandIn.Light(0).History.Count);
        }

        // The mapping: each of IVES' status names becomes its status, three of them win over the other apps; a change
        // runs the light step over IVES' lights, the same status again does not; with the program gone nothing changes.
        [Fact]
        public void StatusNamesMapToTheirStatusAndPriority()
        {
            IvesApp ives = form.ivesApp;
            Choose(MainConfigureForm.IVES_APP);
            form.talveVoIvesInterface.officeIsRunning = true;
            string[,] table =
            {
                { "뼆뼍", "False" }, { "뻽뼕", "False" }, { "뻽뽈", "True" }, { "뼆뻧", "True" }, { "뼆뽐", "True" }, { "뼆뼆", "False" },
            };
            for (int i = 0; i < table.GetLength(0); i++)
            {
                form.aoLorrenexDevices[0].StatusChanged = false;
                ives.뽓뻹 = table[i, 0];
                ives.ActivateAppRun();
                Assert.Equal(table[i, 0], ives.뽓뼉);
                Assert.Equal(bool.Parse(table[i, 1]), ives.뽓뻢);
                Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            }

            form.aoLorrenexDevices[0].StatusChanged = false;
            ives.ActivateAppRun();
            Assert.False(form.aoLorrenexDevices[0].StatusChanged);

            form.talveVoIvesInterface.officeIsRunning = false;
            ives.뽓뻹 = "뼆뼍";
            ives.ActivateAppRun();
            Assert.Equal("뼆뼆", ives.뽓뼉);
        }

        // The priority among the apps on a light IVES shares with Teams on a call: Teams shows unless IVES' status wins;
        // a light that follows IVES alone always gets IVES' status (which its handler does not know: it stays off); a
        // light without IVES' tag gets nothing from IVES.
        [Fact]
        public void SharedLightShowsTeamsOnACallUnlessIvesWins()
        {
            IvesApp ives = form.ivesApp;
            Choose(MainConfigureForm.IVES_APP);
            ives.뽓뻥 = true;
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뽛() + a.eg.뻽뻷();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뽐();
            form.teamsApp.onCallSettings[1] = new[] { a.eg.뼯(), a.eg.뼆뽄(), a.eg.뻽뼏(), "", "", "", "" };

            ives.DeviceStatusChanged();
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            ives.뽓뻢 = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            ives.DeviceStatusChanged();
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();
            form.aoLorrenexDevices[1].StatusChanged = false;
            ives.UpdateDeviceState(1);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
        }

        // A choice on the page: row 0 of the settings grid (on or off) for the chosen light's incoming call is kept
        // in its table and, with the lights set one by one, stored for that light and loaded at the next start. The
        // other rows stay read-only: they open only for a row 0 that holds the add-station text, which none of its
        // options is.
        [Fact]
        public void ARowChoiceIsKeptAndStoredForTheChosenLight()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            Choose(MainConfigureForm.IVES_APP);
            DataGridView settings = form.ivesSettingsGrid;
            Assert.True(settings.Enabled);
            form.ivesStationsGrid.CurrentCell = form.ivesStationsGrid.Rows[0].Cells[0];
            settings.CurrentCell = settings.Rows[0].Cells[1];
            Assert.True(settings.BeginEdit(true));
            ((ComboBox)settings.EditingControl).SelectedItem = a.eg.뻽뼂();
            settings.EndEdit();

            Assert.Equal(a.eg.뻽뼂(), form.ivesApp.incomingCallSettings[0][0]);
            Assert.Equal(a.eg.뻽뼂(), ConfigSettingsIves.Default.IncomingCallEnabled_Device0);
            Assert.True(settings.Rows[4].Cells[1].ReadOnly);
            form.ivesApp.incomingCallSettings[0][0] = a.eg.뼯();
            form.ivesApp.LoadSettings();
            Assert.Equal(a.eg.뻽뼂(), form.ivesApp.incomingCallSettings[0][0]);
        }

        [Fact]
        public void EachLightLoadsItsOwnStoredSettingsWhenLightsAreSetOneByOne()
        {
            ConfigSettingsIves.Default.AvailableLight_Device1 = "Green";
            ConfigSettingsIves.Default.AvailableBrightness_Device1 = "High";
            ConfigSettingsIves.Default.AvailableLight_Device2 = "";
            form.bManageDeviceIndependentlyInPhonesForm = true;

            form.ivesApp.LoadSettings();

            Assert.Equal("Green", form.ivesApp.availableSettings[1][1]);
            Assert.Equal("High", form.ivesApp.brightnessSettings[1][2]);
            Assert.Equal("", form.ivesApp.availableSettings[2][1]);
        }
    }
}
