using System;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 25 and 58: the Unite platform as the main window runs it. The main window makes UniteApp and
    // UniteInterfaceAddIn and runs UniteApp's Initialize; choosing the Unite page loads Unite's light settings and starts
    // it (뻧: the grids, the plug-in's pipe host, the page's controls) and puts Unite's tag on the lights (the pairing).
    // What the plug-in reports over the pipe (UniteStatusPipeInterface) goes through the message mapping
    // (OnUniteStatusMessage) and the status mapping (ApplyUniteStatus) into the light step (UpdateDeviceStatus, one light
    // at a time ApplyStatusToDevice) and the lights' UpdateTertiaryPresence.
    [Collection("MainConfigureForm")]
    public class UniteAppTests : IDisposable
    {
        private MainConfigureForm form;

        public UniteAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsUnite.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
        }

        public void Dispose()
        {
            if (form != null && form.bUniteActive)
            {
                form.uniteApp.OnUniteUserSignedOut();
            }
            form?.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsUnite.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        // Each light keeps its own settings (ConfigSettingsUnite, empty rows until chosen): the shared settings
        // (configurationSettingsUnite) are filled by nothing, their rows would be null.
        private MainConfigureForm Start()
        {
            form = new MainConfigureForm();
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.Show();
            return form;
        }

        private UniteApp ChooseUnite()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.UNITE_APP];
            Assert.True(form.bUniteActive, "choosing Unite did not start it");
            return form.uniteApp;
        }

        // The plug-in's message, as the pipe hands it to TalveVo.
        private static void PlugIn(string message)
        {
            new UniteStatusPipeInterface().OnUniteStatusUpdate(message);
        }

        // Enables a status row of Unite's settings for a light, with its colour.
        private static void EnableRow(string[][] table, int light, string colour)
        {
            table[light][0] = a.eg.뼯();
            table[light][1] = colour;
        }

        // Choosing the page starts Unite, opens the plug-in's pipe and tags both lights with Unite; its light step tells
        // them Unite's status, offline at first, which switches them off. A status from the plug-in goes through the
        // message mapping: the plug-in's own word ("Available") is none of the hidden names the mapping knows, so the
        // status stays offline; a status the mapping knows (here its token, as a test can hand it) shows its row on the
        // lights. Another page signs Unite out: the pipe closes and its lights go off.
        [Fact]
        public void ChoosingUniteStartsItAndEachStatusFromThePlugInReachesTheMappingAndTheLightStepUntilAnotherPageIsChosen()
        {
            Start();
            LorrenexDevices light = form.aoLorrenexDevices[0], other = form.aoLorrenexDevices[1];
            UniteApp unite = ChooseUnite();
            Assert.True(unite.isEnabled);
            Assert.Equal(a.eg.뻽뽝(), light.activeClients);
            Assert.Equal(a.eg.뻽뽝(), other.activeClients);
            Assert.Same(unite, UniteStatusPipeInterface.uniteApp);
            Assert.True(light.StatusChanged && other.StatusChanged, "the light step did not run");
            Assert.Equal(a.eg.뼆뼆(), unite.currentStatus);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
            EnableRow(unite.availableSettings, 0, a.eg.뼆뼋());
            EnableRow(unite.availableSettings, 1, a.eg.뼆뼋());

            PlugIn("{\"connectionID\":\"1\",\"status\":\"Available\"}");
            Assert.Equal(a.eg.뼆뻿(), unite.uniteStatus);
            Assert.Equal(a.eg.뼆뼆(), unite.currentStatus);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            PlugIn("{\"status\":\"" + a.eg.뼆뻭() + "\"}");
            Assert.Equal(a.eg.뼆뼍(), unite.currentStatus);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(form.bUniteActive);
            Assert.False(unite.isEnabled);
            Assert.Null(UniteStatusPipeInterface.uniteApp);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // The message mapping takes the plug-in's four states to Unite's statuses (presenting wins over the other apps,
        // the others do not); a malformed message or "null" changes nothing; the status mapping runs the light step only
        // when the status changes.
        [Fact]
        public void UnitesMessagesAreMappedToItsStatusesWithTheirPriority()
        {
            Start();
            UniteApp unite = form.uniteApp;
            unite.뼆();
            unite.isEnabled = true;
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뽝();

            unite.OnUniteStatusMessage("{\"status\":\"" + a.eg.뽁뼴() + "\"}");
            Assert.Equal(a.eg.뻶뽛(), unite.currentStatus);
            Assert.True(unite.hasPriority);

            unite.OnUniteStatusMessage("{\"status\":");
            unite.OnUniteStatusMessage("null");
            Assert.Equal(a.eg.뻶뽛(), unite.currentStatus);

            unite.OnUniteStatusMessage("{\"status\":\"" + a.eg.뽁뽇() + "\"}");
            Assert.Equal(a.eg.뻰뼅(), unite.currentStatus);
            Assert.Equal(a.eg.뻶뽛(), unite.previousStatus);
            Assert.False(unite.hasPriority);

            form.aoLorrenexDevices[0].StatusChanged = false;
            unite.OnUniteStatusMessage("{\"status\":\"" + a.eg.뽁뽇() + "\"}");
            Assert.False(form.aoLorrenexDevices[0].StatusChanged, "an unchanged status ran the light step");

            unite.OnUniteStatusMessage("{\"status\":\"" + a.eg.뼆뻿() + "\"}");
            Assert.Equal(a.eg.뼆뼆(), unite.currentStatus);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
        }

        // A light Unite shares with Teams shows Teams while Teams is on a call, unless Unite's status has priority
        // (presenting); a light that follows Unite alone always shows Unite's status.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessUniteHasPriority()
        {
            Start();
            LorrenexDevices shared = form.aoLorrenexDevices[1];
            shared.activeClients = a.eg.뻽뻷() + a.eg.뻽뽝();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뽝();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            UniteApp unite = form.uniteApp;
            unite.뼆();
            EnableRow(unite.availableSettings, 0, a.eg.뼆뼋());
            EnableRow(unite.availableSettings, 1, a.eg.뼆뼋());
            EnableRow(unite.userPresentingSettings, 1, a.eg.뼆뽄());
            unite.isEnabled = true;

            unite.uniteStatus = a.eg.뼆뼍();
            unite.ApplyUniteStatus();
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            unite.uniteStatus = a.eg.뻶뽛();
            unite.ApplyUniteStatus();
            Assert.NotEqual("Off", BlynclightStandIn.Light(1).Colour);
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // On the page, the light chosen in the lights list takes the choices made for the status Unite shows: the row
        // switched off silences the light and locks the row's other choices, switched on it shows its light, a colour
        // chosen shows at once; the choices are kept in the light's row of that status. A choice for another status is
        // only kept. (The pairing switched the rows on already; the grid's own row check compares with another token of
        // that hidden string, Strings.TIP_BACKUP, so entering a status row locks the choices until row 0 is chosen.)
        [Fact]
        public void ChoicesOnThePageForUnitesStatusReachTheChosenLight()
        {
            Start();
            UniteApp unite = ChooseUnite();
            unite.uniteStatus = a.eg.뼆뼍();
            unite.ApplyUniteStatus();
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            Assert.Equal(0, unite.selectedProfileIndex);
            DataGridView statuses = form.dataGridViewLeft, settings = form.dataGridViewRight;
            statuses.CurrentCell = statuses.Rows[0].Cells[0];

            Choose(settings, 0, a.eg.뻽뼂());
            Assert.Equal(a.eg.뻽뼂(), unite.availableSettings[0][0]);
            Assert.True(BlynclightStandIn.Light(0).Muted);
            Assert.True(settings.Rows[1].Cells[1].ReadOnly);
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal(a.eg.뼯(), unite.availableSettings[0][0]);
            Assert.Equal(a.eg.뼆뼋(), unite.availableSettings[0][1]);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);

            statuses.CurrentCell = statuses.Rows[2].Cells[0];
            Choose(settings, 0, a.eg.뻽뼂());
            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뽄());
            Assert.Equal(a.eg.뼆뽄(), unite.userPresentingSettings[0][1]);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
        }
    }
}
