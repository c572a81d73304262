using System;
using System.ServiceModel;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // The Skype (home) platform as the main window runs it. Choosing its page starts SkypeForHomeApp (its
    // grids, the Skype add-in's pipe and program, the page's controls) and tags the lights with it (the pairing).
    // The pipe's address is a hidden string (Defs.PipeBaseAddress), so the pipe never opens and no add-in calls in;
    // the tests call the pipe's service object as the add-in would, and choose on the page's grids as the user does.
    // Statuses are a.eg tokens, named by their accessors.
    [Collection("MainConfigureForm")]
    public class SkypeForHomeAppTests : IDisposable
    {
        private readonly MainConfigureForm form;

        public SkypeForHomeAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            Settings.Default.Reset();
            ConfigSettingsSfh.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            form = new MainConfigureForm();
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reset();
            ConfigSettingsSfh.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private SkypeForHomeApp ChooseSkypeForHome()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.SKYPE_FOR_HOME];
            Assert.True(form.skypeApphome.m_bEnabled, "choosing Skype home did not start it");
            return form.skypeApphome;
        }

        private void Choose(int row, string option)
        {
            DataGridView grid = form.dataGridViewOpt;
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // Choosing the page starts Skype home and tags the lights; the add-in's pipe does not open. With Skype home's
        // status available (the token the add-in's event would name), the page's choices for the available row
        // (switched off, then on with a flash) reach the light chosen in the lights list at once and are stored
        // for it. The add-in's message carries its presence as an empty text: its light step turns Skype home's
        // lights off, and the mapping matches nothing, so the status stays. Another page shuts Skype home down.
        [Fact]
        public void ChoosingSkypeHomeStartsItAndItsPageAndAddInReachItsLights()
        {
            SkypeForHomeApp skype = ChooseSkypeForHome();
            Assert.Equal(6, form.grid_main_config.RowCount);
            Assert.Equal(7, form.dataGridViewOpt.RowCount);
            Assert.Equal(a.eg.뻽뻮(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뻮(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal(CommunicationState.Faulted, form.skypeAddIn.GetPipeHostState());

            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            skype.pendingStatus = a.eg.뼆뼍();
            skype.ApplyPendingStatus();
            Assert.Equal(a.eg.뼆뼍(), skype.currentStatus);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged, "available not told to the chosen light");

            form.grid_main_config.CurrentCell = form.grid_main_config.Rows[3].Cells[0];
            Choose(0, a.eg.뻽뼂());
            Assert.True(BlynclightStandIn.Light(0).Muted, "switching the available row off did not silence the light");
            Choose(0, a.eg.뼯());
            Choose(2, a.eg.뻽뽍());
            Assert.True(BlynclightStandIn.Light(0).Flashing, "the flash chosen not shown");
            Assert.Equal(2, BlynclightStandIn.Light(0).FlashSpeed);
            Assert.False(BlynclightStandIn.Light(1).Flashing || BlynclightStandIn.Light(1).Muted, "the light not chosen was told");
            Assert.Equal(a.eg.뻽뽍(), ConfigSettingsSfh.Default.AvailableFlashSpeed_Device0);
            Assert.Equal(a.eg.뼯(), ConfigSettingsSfh.Default.AvailableEnabled_Device0);

            SkypeStatusPipeInterface addIn = new SkypeStatusPipeInterface();
            addIn.OnSkypeInterfaceInitialized("pat", "Pat Example");
            Assert.Equal("Pat Example", skype.GetUserDisplayName());
            addIn.OnSkypeStatusAway();
            Assert.False(BlynclightStandIn.Light(0).Flashing, "the add-in's message did not turn Skype home's light off");
            skype.ApplyPendingStatus();
            Assert.Equal(a.eg.뼆뼍(), skype.currentStatus);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(skype.m_bEnabled);
            Assert.False(form.dataGridViewOpt.Enabled);
        }

        // The mapping (ApplyPendingStatus): each status Skype home knows becomes its status, the calls, messages and
        // do not disturb winning over the other apps of a shared light; a message is shown once, then the status
        // before it (the presence) is pending again. The light step runs only when the status changes. A status it
        // does not know, such as the add-in's empty text, changes nothing.
        [Fact]
        public void PendingStatusesMapToTheStatusAndItsPriority()
        {
            SkypeForHomeApp skype = ChooseSkypeForHome();
            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            LorrenexDevices light = form.aoLorrenexDevices[0];
            var cases = new[]
            {
                Tuple.Create(a.eg.뼆뻧(), true), Tuple.Create(a.eg.뼆뽐(), true), Tuple.Create(a.eg.뼆뻵(), true),
                Tuple.Create(a.eg.뼆뼍(), false), Tuple.Create(a.eg.뻽뼕(), false), Tuple.Create(a.eg.뼆뼆(), false),
            };
            foreach (var c in cases)
            {
                light.StatusChanged = false;
                skype.pendingStatus = c.Item1;
                skype.ApplyPendingStatus();
                Assert.Equal(c.Item1, skype.currentStatus);
                Assert.Equal(c.Item2, skype.hasPriority);
                Assert.True(light.StatusChanged || c.Item1 == a.eg.뼆뼆(), c.Item1 + " not told to the light");
            }

            skype.pendingStatus = a.eg.뼆뼍();
            skype.ApplyPendingStatus();
            skype.fallbackStatus = a.eg.뼆뼍();
            skype.pendingStatus = a.eg.뻽뼱();
            skype.ApplyPendingStatus();
            Assert.Equal(a.eg.뻽뼱(), skype.currentStatus);
            Assert.True(skype.hasPriority);
            Assert.Equal(a.eg.뼆뼍(), skype.pendingStatus);

            light.StatusChanged = false;
            skype.pendingStatus = a.eg.뻽뼱();
            skype.ApplyPendingStatus();
            Assert.False(light.StatusChanged, "the same status told twice");

            skype.pendingStatus = "";
            skype.ApplyPendingStatus();
            Assert.Equal(a.eg.뻽뼱(), skype.currentStatus);
        }

        // The light step (UpdateDeviceStatus(int)): a light that carries only Skype home's tag takes Skype home's
        // status; on a light shared with Teams, Teams' status wins while Teams is on a call, unless Skype home has
        // priority; a light without the tag, or any light while Skype home is stopped, is told nothing; a shared
        // light is not told Skype home's offline.
        [Fact]
        public void TheLightStepPicksTheAppThatWinsOnASharedLight()
        {
            SkypeForHomeApp skype = ChooseSkypeForHome();
            LorrenexDevices shared = form.aoLorrenexDevices[1];
            BlynclightLightState sharedLight = BlynclightStandIn.Light(1);
            shared.activeClients = a.eg.뻽뻮() + a.eg.뻽뻷();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            skype.currentStatus = a.eg.뼆뼍();

            int told = sharedLight.History.Count;
            skype.UpdateDeviceStatus(1);
            Assert.True(sharedLight.History.Count > told, "Teams on a call did not win the shared light");

            skype.hasPriority = true;
            told = sharedLight.History.Count;
            shared.StatusChanged = false;
            skype.UpdateDeviceStatus(1);
            Assert.True(shared.StatusChanged);
            Assert.Equal(told, sharedLight.History.Count);

            skype.hasPriority = false;
            form.teamsApp.OnCall = false;
            told = sharedLight.History.Count;
            shared.StatusChanged = false;
            skype.UpdateDeviceStatus(1);
            Assert.True(shared.StatusChanged, "Skype home's status not told when Teams is off a call");
            Assert.Equal(told, sharedLight.History.Count);

            skype.currentStatus = a.eg.뼆뼆();
            shared.StatusChanged = false;
            skype.UpdateDeviceStatus(1);
            Assert.False(shared.StatusChanged, "offline told to the shared light");
            form.aoLorrenexDevices[0].StatusChanged = false;
            skype.UpdateDeviceStatus(0);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged, "offline not told to the light that carries only Skype home");

            shared.activeClients = a.eg.뻽뻷();
            skype.currentStatus = a.eg.뼆뼍();
            shared.StatusChanged = false;
            skype.UpdateDeviceStatus(1);
            Assert.False(shared.StatusChanged, "a light without Skype home's tag told");

            skype.m_bEnabled = false;
            form.aoLorrenexDevices[0].StatusChanged = false;
            skype.UpdateDeviceStatus(0);
            Assert.False(form.aoLorrenexDevices[0].StatusChanged, "a light told while Skype home is stopped");
        }
    }
}
