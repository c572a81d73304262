using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using Xunit;

namespace TalveVo.Tests
{
    // The manual status as the main window runs it. Choosing the Manual page loads its stored settings and
    // starts ManualApp (뼜: its grids, its controls, its light step 뻰); a status chosen in the page's status grid goes
    // through its mapping (뽄) to the lights that carry the manual tag (a.eg.뼓뼉()) and the lights' manual handler
    // (SetManualStatus). The first commit has no tagging routine for Manual, so the tests tag the lights themselves.
    [Collection("MainConfigureForm")]
    public class ManualAppTests : IDisposable
    {
        private readonly MainConfigureForm form;

        public ManualAppTests()
        {
            TalveVo.Properties.Settings.Default.Reset();
            TalveVo.Properties.ConfigSettingsManual.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            TalveVo.Properties.ConfigSettingsManual.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        // The lights' rows are loaded per light (bManageDeviceIndependentlyInPhonesForm): in the shared mode they come
        // from mainConfigureForm.configurationSettingsManual, whose fields nothing sets (ManualApp.LoadSettings.cs), so a tagged
        // light gets null rows there.
        private ManualApp ChooseManual()
        {
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.MANUAL_APP];
            Assert.True(form.manualApp.bManualActive, "choosing Manual did not start it");
            return form.manualApp;
        }

        // A status's stored row as LoadStatusSettings leaves it: switched on, a colour, the other columns.
        private static string[] Row(string colour)
        {
            return new[] { a.eg.뼯(), colour, a.eg.뻽뼏(), a.eg.뻽뽞(), a.eg.뻽뽠(), a.eg.뻽뻯(), a.eg.뻽뻳(), "", "", "", "" };
        }

        private static void SetStatus(ManualApp app, string status)
        {
            typeof(ManualApp).GetField("manualUserStatus", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, status);
        }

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

        // Choosing the page starts ManualApp on its grids; two statuses chosen on the page (busy, then available)
        // each reach both manual lights with their colour; a light chosen in the lights list shows the status shown;
        // another page stops it and switches its lights off.
        [Fact]
        public void ChoosingItsPageStartsManualAndEachStatusChosenReachesItsLights()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뼓뼉();
            form.aoLorrenexDevices[1].activeClients = a.eg.뼓뼉();
            ManualApp app = ChooseManual();
            DataGridView statuses = form.dbManualCurrentSettings;
            Assert.Equal(7, statuses.RowCount);
            Assert.True(form.dbManualBodyLitSettings.Enabled);
            for (int i = 0; i < 2; i++)
            {
                app.busySettings[i] = Row(a.eg.뼆뼋());
                app.availableSettings[i] = Row(a.eg.뼆뽄());
            }

            statuses.CurrentCell = statuses.Rows[3].Cells[0];
            Assert.Equal(a.eg.뻽뽈(), app.뼥뼕);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);

            statuses.CurrentCell = statuses.Rows[1].Cells[0];
            Assert.Equal(a.eg.뼆뼍(), app.뼥뼕);
            Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            // Another light chosen in the lights list becomes ManualApp's light, and the status grid goes back to the
            // status shown.
            statuses.CurrentCell = statuses.Rows[6].Cells[0];
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, app.selectedDeviceIndex);
            Assert.Equal(1, statuses.CurrentCell.RowIndex);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(app.bManualActive);
            Assert.False(form.dbManualBodyLitSettings.Enabled);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // Its mapping: each of the six manual statuses becomes the status shown and is sent to the lights when it
        // changes; the same status again is not sent again; a value that is none of them (an outside text) changes
        // nothing.
        [Theory]
        [InlineData(0, true)]
        [InlineData(1, false)]
        [InlineData(2, true)]
        [InlineData(3, true)]
        [InlineData(4, true)]
        [InlineData(5, true)]
        [InlineData(6, false)]
        public void EachManualStatusMapsToTheStatusShownAndIsSentOnlyWhenItChanges(int which, bool sent)
        {
            string[] statuses = { a.eg.뼆뽐(), a.eg.뼆뼍(), a.eg.뻽뼕(), a.eg.뻽뽈(), a.eg.뼆뻵(), a.eg.뼆뼆(), "Available" };
            form.aoLorrenexDevices[0].activeClients = a.eg.뼓뼉();
            ManualApp app = ChooseManual();
            form.aoLorrenexDevices[0].StatusChanged = false;
            app.뼥뼕 = a.eg.뼆뼍();

            SetStatus(app, statuses[which]);
            app.뽄();

            Assert.Equal(which == 6 ? a.eg.뼆뼍() : statuses[which], app.뼥뼕);
            Assert.Equal(sent, form.aoLorrenexDevices[0].StatusChanged);
        }

        // Its light step: only the lights that carry the manual tag, and only while ManualApp runs (the devices
        // window's reset hands a light back through 뼾); a light held by the user's override is left alone, and the
        // offline status switches the light off.
        [Fact]
        public void TheLightStepTakesOnlyManualLightsWhileManualRuns()
        {
            form.aoLorrenexDevices[0].activeClients = a.eg.뼓뼉();
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻱();
            ManualApp app = ChooseManual();
            app.busySettings[0] = Row(a.eg.뼆뼋());
            app.busySettings[1] = Row(a.eg.뼆뼋());
            app.뼥뼕 = a.eg.뻽뽈();

            app.뻰();
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            app.awaySettings[0] = Row(a.eg.뼆뽄());
            app.뼥뼕 = a.eg.뻽뼕();
            form.overrideActive = true;
            app.뼾(0);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            form.overrideActive = false;
            app.bManualActive = false;
            app.뼾(0);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            app.bManualActive = true;
            app.뼾(0);
            Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);

            app.뼥뼕 = a.eg.뼆뼆();
            app.뼾(0);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // The page's hot keys: one switched on with no name is refused with its own message and nothing is stored;
        // with a name, a light and a letter it is stored.
        [Fact]
        public void HotKeyWithAnEmptyFieldIsRefusedWithItsOwnMessage()
        {
            ChooseManual();
            form.hotkey1EnabledCheckBox.Checked = true;
            form.hotkey1NameTextBox.Text = "";
            form.hotkey1LightComboBox.Text = a.eg.뼆뼋();
            form.textBoxHotKey1.Text = "A";

            Assert.Equal(1, MessagesWhile(() => form.saveHotkeysButton.PerformClick()));
            Assert.False(TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Enabled);

            form.hotkey1NameTextBox.Text = "Busy";
            Assert.Equal(0, MessagesWhile(() => form.saveHotkeysButton.PerformClick()));
            Assert.True(TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Enabled);
            Assert.Equal("Busy", TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Name);
            Assert.Equal("A", TalveVo.Properties.ConfigSettingsManual.Default.Hotkey1_Char);
        }
    }
}
