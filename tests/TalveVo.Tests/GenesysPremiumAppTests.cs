using System;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 17 and 50: the Genesys premium platform as the main window runs it. The window makes
    // GenesysPremiumApp and Initialize takes the page's controls; choosing its page fills the page and connects
    // (ConnectToService). The service's address and requests are hidden strings, so the connect fails with the
    // code's own error handling and no presence comes from outside: the tests hand a presence to the app's own
    // entry (ProcessPresenceStatus, which the notification handler calls), as the service's hidden names
    // (tokens). The mapping (AnalyzeGenesysPremiumPresenceStatus) and ApplyCurrentStatus make it the shown
    // status with its priority, and the light step (UpdateDeviceStatus) hands it to the lights that carry
    // the premium's tag (the lights' SetGenesysPremiumStatus).
    [Collection("MainConfigureForm")]
    public class GenesysPremiumAppTests : IDisposable
    {
        private MainConfigureForm form;

        public GenesysPremiumAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesysPremium.Default.Reset();
            ConfigSettingsGenesysPremiumCco.Default.Reset();
            form = new MainConfigureForm();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsGenesysPremium.Default.Reset();
            ConfigSettingsGenesysPremiumCco.Default.Reset();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        private static void Process(GenesysPremiumApp premium, string presence)
        {
            typeof(GenesysPremiumApp).GetMethod("ProcessPresenceStatus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(premium, new object[] { presence });
        }

        private void Unmark()
        {
            form.aoLorrenexDevices[0].StatusChanged = false;
            form.aoLorrenexDevices[1].StatusChanged = false;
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
        public void ChoosingGenesysPremiumStartsItAndEachStatusReachesItsLightStep()
        {
            GenesysPremiumApp premium = form.genesysPremiumApp;
            // Initialize took the page's lists: the hot key's light list holds its six colours.
            Assert.Equal(6, form.comboBoxGenPremium2.Items.Count);
            Choose(MainConfigureForm.GenesysPremium);
            Assert.True(premium.isEnabled);
            Assert.Equal(11, form.dataGridGenPremiumStatuses.RowCount);
            Assert.Equal(7, form.StatusAssignDgvGenPremium.RowCount);
            // The connect fails (the connected-state call is Windows', the service's address hidden).
            Assert.True(premium.IsConnectionBroken());

            form.aoLorrenexDevices[0].activeClients = a.eg.뼆뻽();
            Unmark();
            Process(premium, a.eg.뼆뽘());
            Assert.Equal(a.eg.뻽뽈(), premium.currentLightStatus);
            Assert.True(premium.hasActiveCall);
            Assert.True(form.aoLorrenexDevices[0].StatusChanged);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);
            // The lights' handler names its states by other hidden strings (Constants): nothing matches and
            // the light keeps what it showed.
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            Process(premium, a.eg.뼆뼽());
            Assert.Equal(a.eg.뻽뻸(), premium.currentLightStatus);
            Assert.False(premium.hasActiveCall);

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(premium.isEnabled);
        }

        // The mapping: each of the service's presences (hidden names) becomes its shown status, and the
        // statuses of a call, the queue, busy and meeting take priority over the other apps; an outside
        // presence text, or none, keeps the status shown.
        [Fact]
        public void PresencesMapToTheirStatusAndPriority()
        {
            GenesysPremiumApp premium = form.genesysPremiumApp;
            string[,] table =
            {
                { "뼆뼥", "뼆뻧", "True" }, { "뼆뼝", "뼆뽐", "True" }, { "뻧뻤", "뻶뽇", "True" }, { "뻧뼛", "뻶뽇", "True" },
                { "뻧뻦", "뻧뻳", "True" }, { "뼆뼽", "뻽뻸", "False" }, { "뼆뽘", "뻽뽈", "True" }, { "뼆뼙", "뻽뼕", "False" },
                { "뻧뼣", "뻶뽈", "False" }, { "뻧뼗", "뻶뼁", "False" }, { "뻧뼊", "뻶뼴", "True" }, { "뻧뽆", "뻶뼷", "False" },
                { "뼆뻿", "뼆뼆", "False" },
            };
            for (int i = 0; i < table.GetLength(0); i++)
            {
                Process(premium, table[i, 0]);
                Assert.Equal(table[i, 1], premium.currentLightStatus);
                Assert.Equal(bool.Parse(table[i, 2]), premium.hasActiveCall);
            }
            Process(premium, a.eg.뼆뽘());
            Process(premium, "available");
            Process(premium, "");
            Assert.Equal(a.eg.뻽뽈(), premium.currentLightStatus);
        }

        // The light step: a light that carries only the premium's tag always gets its status; a light that
        // shares the tag with other apps does not while the status is offline, unless only calls count
        // (callOnlyMode); a light without the tag, or a disconnected premium, gets nothing. The lights'
        // handler reads the premium's table of each state.
        [Fact]
        public void LightStepTakesTheLightsThatCarryItsTag()
        {
            GenesysPremiumApp premium = form.genesysPremiumApp;
            LorrenexDevices alone = form.aoLorrenexDevices[0];
            LorrenexDevices shared = form.aoLorrenexDevices[1];
            Choose(MainConfigureForm.GenesysPremium);
            alone.activeClients = a.eg.뼆뻽();
            shared.activeClients = a.eg.뻰뼯() + a.eg.뼆뻽();

            Process(premium, a.eg.뼆뽘());
            Unmark();
            Process(premium, a.eg.뼆뻿());
            Assert.True(alone.StatusChanged);
            Assert.False(shared.StatusChanged);

            premium.callOnlyMode = true;
            Unmark();
            premium.UpdateDeviceStatus();
            Assert.True(shared.StatusChanged);

            premium.isEnabled = false;
            Unmark();
            premium.UpdateDeviceStatus();
            Assert.False(alone.StatusChanged);
            Assert.False(shared.StatusChanged);

            premium.awaySettings[0] = new[] { Constants.STR사용여부값(), a.eg.뼆뼜(), a.eg.뻽뼏(), a.eg.뻽뽞(), a.eg.뻽뽠(), a.eg.뻽뻯(), a.eg.뻽뻳() };
            alone.SetGenesysPremiumStatus(Constants.STR시황스위치셋());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
        }

        // Choices on the page: the ring mode chosen for the status shown now, on the light chosen, is put on
        // that light at once (silent mutes it, repeat repeats its sound), kept in its table and saved; the next
        // start puts it back for that light only.
        [Fact]
        public void RingModeChosenForTheStatusShownReachesTheLightAndIsKept()
        {
            GenesysPremiumApp premium = form.genesysPremiumApp;
            Choose(MainConfigureForm.GenesysPremium);
            form.aoLorrenexDevices[0].activeClients = a.eg.뼆뻽();
            premium.selectedRowIndex = 0;
            premium.EnableDeviceFunctionsForActivities();
            Process(premium, a.eg.뼆뽘());

            DataGridView settings = form.StatusAssignDgvGenPremium;
            form.dataGridGenPremiumStatuses.CurrentCell = form.dataGridGenPremiumStatuses.Rows[5].Cells[0];
            settings.CurrentCell = settings.Rows[6].Cells[1];
            Assert.True(settings.BeginEdit(true));
            ((ComboBox)settings.EditingControl).SelectedItem = a.eg.뻽뻺();
            Assert.True(BlynclightStandIn.Light(0).Muted);
            ((ComboBox)settings.EditingControl).SelectedItem = a.eg.뻽뽜();
            Assert.True(BlynclightStandIn.Light(0).MusicRepeat);
            Assert.Equal(a.eg.뻽뽜(), premium.busySettings[0][6]);

            form.Dispose();
            ConfigSettingsGenesysPremium.Default.Reload();
            form = new MainConfigureForm();
            Assert.Equal(a.eg.뻽뽜(), form.genesysPremiumApp.busySettings[0][6]);
            Assert.Equal("", form.genesysPremiumApp.busySettings[1][6]);
        }

        // The page's own checks: a hot key that starts with neither a capital letter nor a digit is refused with
        // its message (an empty box is left alone), and so is a call duration that is no number.
        [Fact]
        public void HotKeyAndCallDurationRefuseWhatTheyCheckWithTheirOwnMessage()
        {
            Choose(MainConfigureForm.GenesysPremium);
            Assert.Equal(1, MessagesWhile(() => form.textBoxGenPremium1.Text = "abc"));
            Assert.Equal(Strings.NullString, form.textBoxGenPremium1.Text);
            Assert.Equal(0, MessagesWhile(() => form.textBoxGenPremium1.Text = ""));

            Assert.True(MessagesWhile(() => form.textBoxGenPremium2.Text = "abc") > 0);
            Assert.Equal(0, MessagesWhile(() => form.textBoxGenPremium2.Text = "7"));
            Assert.Equal(7, typeof(GenesysPremiumApp).GetField("callDuration1Remaining", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form.genesysPremiumApp));
        }
    }
}
