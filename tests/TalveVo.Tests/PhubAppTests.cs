using System;
using System.IO;
using System.Threading;
using Blynclight;
using NorsafenHub;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 24 and 57: Phub (the Norsafen headset hub) as the main window runs it. The window makes PhubApp, Initialize
    // takes the Phub page's grids, Phub's registry settings (none here) leave the lights set one by one and their stored
    // settings are loaded. Choosing the page starts PhubApp (OnDeviceAttached: the grids, the connector to the hub, the
    // controls, Phub's status on its lights) and puts Phub's tag on the lights. The hub is the stand-in NorsafenHub,
    // driven by its state file. Its call states reach PhubApp's mapping (LogCallEvent, UpdateStatus) as the code's own
    // texts ("RINGING", "LIVECALL"), which no hidden status name equals: the tests hand the mapping the hidden names to
    // show the light step (UpdateDevices, LorrenexPhubSetting, the lights' SetPhubStatus).
    [Collection("MainConfigureForm")]
    public class PhubAppTests : IDisposable
    {
        private MainConfigureForm form;
        private readonly string hubFile = Path.Combine(Path.GetTempPath(), "NorsafenHub-" + Guid.NewGuid().ToString("N") + ".txt");

        public PhubAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsPhub.Default.Reset();
            HubClient.StateFile = hubFile;
        }

        public void Dispose()
        {
            if (form != null)
            {
                Choose(MainConfigureForm.ZOOM_APP);
                form.Dispose();
            }
            File.Delete(hubFile);
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsPhub.Default.Reset();
        }

        private void Start()
        {
            form = new MainConfigureForm();
            form.Show();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        // The hub's state file changes; the test waits until PhubApp shows it has been told.
        private void Hub(string state, Func<bool> told)
        {
            File.WriteAllText(hubFile, state);
            for (int i = 0; i < 50 && !told(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(told());
        }

        // The mapping, handed a status as PhubApp's source would hand it.
        private void Status(string status)
        {
            form.phubApp.뻾뽓 = status;
            form.phubApp.UpdateStatus();
        }

        // Stored settings of light 0 (the start loads them): green while the headset is attached, red for an
        // incoming call (switched on, steady); light 1 has none.
        private static void StoreLightZeroSettings()
        {
            ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device0 = a.eg.뼯();
            ConfigSettingsPhub.Default.HeadsetAttachedLight_Device0 = a.eg.뼆뼋();
            ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device0 = a.eg.뻽뼏();
            ConfigSettingsPhub.Default.InComingCallEnabled_Device0 = a.eg.뼯();
            ConfigSettingsPhub.Default.InComingCallLight_Device0 = a.eg.뼆뼜();
            ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device0 = a.eg.뻽뼏();
            ConfigSettingsPhub.Default.Save();
        }

        [Fact]
        public void ChoosingPhubStartsItAndTheHubsChangesReachItsMapping()
        {
            StoreLightZeroSettings();
            File.WriteAllText(hubFile, "device attached\n");
            Start();
            PhubApp phub = form.phubApp;
            Assert.True(form.bManageDeviceIndependentlyInPhonesForm);
            Choose(MainConfigureForm.PHUB_APP);
            Assert.True(phub.isEnabled);
            Assert.Equal(4, form.dataGridInfo.RowCount);
            Assert.Equal(7, form.dataGridInfo2.RowCount);
            Assert.True(form.dataGridInfo.Enabled);
            Assert.Equal(a.eg.뻽뼠(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뼠(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            Hub("device attached\n", () => phub._phubCurrentEvent == BlynclightConstants.DEVICE_CONNECTED);

            // Two call states from the hub reach the mapping as the code's own texts: no hidden name matches, the
            // status stays off and the lights are not told.
            Hub("device attached\ncall 1 CallState_CallRinging\n", () => phub.뻾뽓 == "RINGING");
            Assert.Equal(a.eg.뼆뼆(), phub.lightColor);
            Hub("device attached\ncall 1 CallState_CallInProgress\n", () => phub.뻾뽓 == "LIVECALL");
            Assert.Equal(a.eg.뼆뼆(), phub.lightColor);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            // With the hidden names the mapping knows, the light step tells the lights that follow Phub.
            Status(a.eg.뻶뻸());
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Status(a.eg.뼆뻧());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            // The call ends: the status goes back to the one before calls (off, as nothing sets another).
            Hub("device attached\ncall 1 CallState_CallEnded\n", () => phub.lightColor == a.eg.뼆뼆());
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            Status(a.eg.뼆뻧());
            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(phub.isEnabled);
            Assert.False(form.dataGridInfo.Enabled);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // The mapping: each of Phub's statuses (hidden names) becomes the status shown, a call wins over the other
        // apps; a status it does not know, the code's own call texts and an empty status leave the status as it is;
        // the same status again does not run the light step.
        [Fact]
        public void StatusesMapToTheStatusShownAndItsPriority()
        {
            Start();
            PhubApp phub = form.phubApp;
            Choose(MainConfigureForm.PHUB_APP);
            string[,] table =
            {
                { "뻶뻸", "뻶뻸", "False" }, { "뼆뻧", "뼆뻧", "True" }, { "뼆뽐", "뼆뽐", "True" }, { "뻶뽟", "뻶뽟", "False" },
                { "RINGING", "뻶뽟", "False" }, { "LIVECALL", "뻶뽟", "False" }, { "", "뻶뽟", "False" }, { "뼆뼍", "뻶뽟", "False" },
                { "뼆뼆", "뼆뼆", "False" },
            };
            for (int i = 0; i < table.GetLength(0); i++)
            {
                Status(table[i, 0]);
                Assert.Equal(table[i, 1], phub.lightColor);
                Assert.Equal(bool.Parse(table[i, 2]), phub.hasPriority);
            }

            Status(a.eg.뼆뽐());
            form.aoLorrenexDevices[0].StatusChanged = false;
            Status(a.eg.뼆뽐());
            Assert.False(form.aoLorrenexDevices[0].StatusChanged);
            Assert.Equal(a.eg.뼆뽐(), phub.뻾뻽);
        }

        // The priority among the apps on a light Phub shares with Teams on a call: Teams shows while Phub's headset
        // is only attached, Phub's incoming call wins; a light that follows Phub alone always shows Phub; a light
        // without its tag, or Phub not running, gets nothing from Phub.
        [Fact]
        public void SharedLightShowsTeamsOnACallUnlessPhubsCallWins()
        {
            StoreLightZeroSettings();
            ConfigSettingsPhub.Default.HeadsetAttachedEnabled_Device1 = a.eg.뼯();
            ConfigSettingsPhub.Default.HeadsetAttachedLight_Device1 = a.eg.뼆뼋();
            ConfigSettingsPhub.Default.HeadsetAttachedFlashSpeed_Device1 = a.eg.뻽뼏();
            ConfigSettingsPhub.Default.InComingCallEnabled_Device1 = a.eg.뼯();
            ConfigSettingsPhub.Default.InComingCallLight_Device1 = a.eg.뼆뼜();
            ConfigSettingsPhub.Default.InComingCallFlashSpeed_Device1 = a.eg.뻽뼏();
            ConfigSettingsPhub.Default.Save();
            Start();
            PhubApp phub = form.phubApp;
            Choose(MainConfigureForm.PHUB_APP);
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뼠() + a.eg.뻽뻷();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뽐();
            form.teamsApp.onCallSettings[1] = new[] { a.eg.뼯(), a.eg.뼆뽄(), a.eg.뻽뼏(), "", "", "", "" };

            Status(a.eg.뻶뻸());
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            Status(a.eg.뼆뻧());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);

            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();
            form.aoLorrenexDevices[1].StatusChanged = false;
            phub.LorrenexPhubSetting(1);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);

            Choose(MainConfigureForm.ZOOM_APP);
            form.aoLorrenexDevices[0].StatusChanged = false;
            phub.LorrenexPhubSetting(0);
            Assert.False(form.aoLorrenexDevices[0].StatusChanged);
        }

        // Choices on the page: with a light chosen in the lights list, choosing a status row shows that light's
        // settings in the settings grid, rows 1 to 6 locked (row 0 holds no "own settings" choice); a choice in
        // row 0 for the status shown is kept in the light's table and switches that status off on the light; the pair
        // button releases the light.
        [Fact]
        public void ChoicesOnThePageAreShownAndReachTheChosenLight()
        {
            StoreLightZeroSettings();
            Start();
            Choose(MainConfigureForm.PHUB_APP);
            Status(a.eg.뼆뻧());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            Assert.Equal(0, form.phubApp.selectedDeviceIndex);
            System.Windows.Forms.DataGridView statuses = form.dataGridInfo;
            System.Windows.Forms.DataGridView settings = form.dataGridInfo2;
            Assert.True(settings.Enabled);
            statuses.CurrentCell = statuses.Rows[1].Cells[0];
            Assert.Equal(a.eg.뼆뼜(), settings.Rows[1].Cells[1].Value);
            Assert.True(settings.Rows[1].Cells[1].ReadOnly);

            settings.CurrentCell = settings.Rows[0].Cells[1];
            Assert.True(settings.BeginEdit(true));
            ((System.Windows.Forms.ComboBox)settings.EditingControl).SelectedIndex = 1;
            settings.EndEdit();
            Assert.Equal(string.Empty, form.phubApp.incomingCallSettings[0][0]);
            Status(a.eg.뻶뻸());
            Status(a.eg.뼆뻧());
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);

            // The pair button releases the chosen light, which follows Phub.
            Assert.Equal(a.eg.뼳뼠(), form.phubPairButton.Text);
            form.phubPairButton.PerformClick();
            Assert.DoesNotContain(a.eg.뻽뼠(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뼳뻷(), form.phubPairButton.Text);

        }

        // The settings kept per light: what the save stores for one light is loaded for that light, and for no other,
        // at the next start (Phub's registry settings are missing, so the start sets the lights one by one).
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            Start();
            form.phubApp.headsetDetachedSettings[2][1] = "Blue";
            form.phubApp.headsetDetachedSettings[2][3] = "Low";
            form.phubApp.SaveConfigSettings();
            form.Dispose();
            ConfigSettingsPhub.Default.Reload();

            Start();
            Assert.Equal("Blue", form.phubApp.headsetDetachedSettings[2][1]);
            Assert.Equal("Low", form.phubApp.brightnessSettings[2][3]);
            Assert.Equal("", form.phubApp.headsetDetachedSettings[1][1]);
        }
    }
}
