using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Blynclight;
using BroadViewClient;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 22 and 55: the BroadView platform as the main window runs it. The main window makes BroadViewApp and runs
    // its Initialize; choosing its page loads its light settings, fills the page (InitializeGrids) and connects it to
    // the softphone through its client library, here the stand-in (stubs/BroadViewClient), whose softphone follows a
    // state file. Each presence goes through BroadView's mapping (SetBroadViewStatus), which knows BroadView's statuses
    // by the names the lights' BroadView handler takes (tokens), into its light step (UpdateDeviceStatus) and the
    // lights' SetRequestBlue.
    [Collection("MainConfigureForm")]
    public class BroadViewAppTests : IDisposable
    {
        private readonly string softphoneFile = Path.Combine(Path.GetTempPath(), "BroadViewSoftphone-" + Guid.NewGuid().ToString("N") + ".txt");
        private MainConfigureForm form;

        public BroadViewAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsBroadView.Default.Reset();
            BroadViewHotkeys.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            BroadViewAPI.StateFile = softphoneFile;
        }

        public void Dispose()
        {
            // A reconnect still pending (the softphone not running) is dropped.
            form?.broadviewApp.Disconnect();
            form?.Dispose();
            File.Delete(softphoneFile);
            TalveVo.Properties.Settings.Default.Reset();
            ConfigSettingsBroadView.Default.Reset();
            BroadViewHotkeys.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        private MainConfigureForm Start()
        {
            form = new MainConfigureForm();
            form.Show();
            return form;
        }

        private BroadViewApp ChooseBroadView()
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.BROADVIEW_APP];
            Assert.True(form.bBVActive, "choosing BroadView did not start it");
            return form.broadviewApp;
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

        // The softphone's presence: the stand-in reads it from its state file.
        private void Softphone(string presence)
        {
            File.WriteAllText(softphoneFile, "presence=" + presence + "\n");
        }

        // Enables a status row of BroadView's settings for a light, with its colour.
        private static void EnableRow(string[][] table, int light, string colour)
        {
            table[light][0] = a.eg.뼯();
            table[light][1] = colour;
        }

        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            using (var first = new MainConfigureForm())
            {
                first.broadviewApp.LoadLightSettings();
                first.broadviewApp.dndSettings[1][1] = "Red";
                first.broadviewApp.dndSettings[1][2] = "Fast";
                first.broadviewApp.BroadViewApp_FormClosed();
            }
            ConfigSettingsBroadView.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.broadviewApp.LoadLightSettings();
                Assert.Equal("Red", next.broadviewApp.dndSettings[1][1]);
                Assert.Equal("Fast", next.broadviewApp.flashSpeedSettings[1][5]);
                Assert.Equal("", next.broadviewApp.dndSettings[0][1]);
            }
        }

        // Choosing the page puts BroadView's tag on the lights (the pairing) and connects once the softphone runs (a
        // connect that fails is tried again after 5 s); each presence it reports goes through the mapping into the
        // light step, which takes the lights that follow BroadView. A presence text is none of BroadView's statuses,
        // so the status stays offline and the lights are told that, which they show nothing for. Another page
        // disconnects.
        [Fact]
        public void ChoosingBroadViewConnectsAndEachPresenceReachesTheMappingAndTheLightStepUntilAnotherPageIsChosen()
        {
            Start();
            LorrenexDevices light = form.aoLorrenexDevices[0], other = form.aoLorrenexDevices[1];
            BroadViewApp broadView = ChooseBroadView();
            Assert.Equal(a.eg.뻽뼢(), light.activeClients);
            Assert.Equal(a.eg.뻽뼢(), other.activeClients);
            Assert.False(broadView.bIsConnectedToBroadView);

            Softphone("Available");
            WaitFor(() => broadView.bIsConnectedToBroadView && light.StatusChanged && other.StatusChanged, "no reconnect, or Available not taken to the light step");
            Assert.Equal(a.eg.뼆뼆(), broadView.뻽뻣);

            light.StatusChanged = false;
            other.StatusChanged = false;
            Softphone("Busy");
            WaitFor(() => light.StatusChanged && other.StatusChanged, "Busy not taken to the light step");
            Assert.Equal(a.eg.뼆뼆(), broadView.뻽뻣);
            Assert.False(broadView.뻽뻼);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.ZOOM_APP];
            Assert.False(form.bBVActive);
            Assert.False(broadView.bIsConnectedToBroadView);
        }

        // The mapping takes BroadView's own statuses: incoming call, on call, busy and do not disturb win over the
        // other apps, available does not; what is none of them leaves the status. A light that follows BroadView alone
        // shows the status's row.
        [Fact]
        public void BroadViewsStatusesAreMappedWithTheirPriorityAndShownOnItsLight()
        {
            Start();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼢();
            form.bManageDeviceIndependentlyInPhonesForm = true;
            BroadViewApp broadView = form.broadviewApp;
            broadView.LoadLightSettings();
            EnableRow(broadView.busySettings, 0, a.eg.뼆뼋());
            broadView.bIsConnectedToBroadView = true;

            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsWebex);
            Assert.Equal(AppModernLangCodeHolderClass.appIsWebex, broadView.뻽뻣);
            Assert.True(broadView.뻽뻼);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);

            broadView.SetBroadViewStatus("Available");
            Assert.Equal(AppModernLangCodeHolderClass.appIsWebex, broadView.뻽뻣);

            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsSkype);
            Assert.False(broadView.뻽뻼);
            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsWeb);
            Assert.True(broadView.뻽뻼);
        }

        // A light BroadView shares with Teams shows Teams while Teams is on a call, unless BroadView's status has
        // priority.
        [Fact]
        public void LightSharedWithTeamsOnACallShowsTeamsUnlessBroadViewHasPriority()
        {
            Start();
            LorrenexDevices light = form.aoLorrenexDevices[1];
            light.activeClients = a.eg.뻽뻷() + a.eg.뻽뼢();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뼆();
            form.bManageDeviceIndependentlyInPhonesForm = true;
            BroadViewApp broadView = form.broadviewApp;
            broadView.LoadLightSettings();
            EnableRow(broadView.availableSettings, 1, a.eg.뼆뼋());
            EnableRow(broadView.busySettings, 1, a.eg.뼆뼋());
            broadView.bIsConnectedToBroadView = true;

            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsSkype);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsWebex);
            Assert.Equal("Green", BlynclightStandIn.Light(1).Colour);
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // On the page, the light chosen in the lights list takes the choices made for the status BroadView shows: the
        // row switched on shows its light, a colour chosen shows at once, the row switched off silences it. The choices
        // are kept in the light's row of that status.
        [Fact]
        public void ChoicesOnThePageForBroadViewsStatusReachTheChosenLight()
        {
            Start();
            form.aoLorrenexDevices[0].activeClients = a.eg.뻽뼢();
            BroadViewApp broadView = ChooseBroadView();
            broadView.SetBroadViewStatus(AppModernLangCodeHolderClass.appIsSkype);
            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            Assert.Equal(0, broadView.selectedDeviceIndex);
            DataGridView statuses = form.broadViewStatusGridView, settings = form.broadViewSettingsGridView;
            statuses.CurrentCell = statuses.Rows[2].Cells[0];

            Choose(settings, 0, a.eg.뼯());
            Choose(settings, 1, a.eg.뼆뼋());
            Assert.Equal(a.eg.뼆뼋(), broadView.availableSettings[0][1]);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);

            Assert.False(BlynclightStandIn.Light(0).Muted);

            Choose(settings, 0, a.eg.뻽뼂());
            Assert.Equal(a.eg.뻽뼂(), broadView.availableSettings[0][0]);
            Assert.True(BlynclightStandIn.Light(0).Muted);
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

        // The hot keys window, opened from the BroadView page's link (its controls are named by hidden strings, tokens),
        // refuses a hot key switched on with no key with its own message and stores nothing; with a key and a modifier
        // it stores them.
        [Fact]
        public void HotKeyWithoutAKeyIsRefusedWithItsOwnMessage()
        {
            Start();
            LinkLabel link = form.linkLabelBroadViewHotKeys;
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            BroadViewHotKeysForm hotKeys = form.broadViewHotKeysForm;
            Assert.True(hotKeys.Visible, "the link did not open the hot keys window");
            CheckBox answer = (CheckBox)hotKeys.Controls.Find(a.eg.뼙뼓(), true)[0];
            TextBox key = (TextBox)hotKeys.Controls.Find(a.eg.뼙뼍(), true)[0];
            answer.Checked = true;
            key.Text = "";

            Assert.Equal(1, MessagesWhile(() => hotKeys.buttonEx_savechanges.PerformClick()));
            Assert.False(BroadViewHotkeys.Default.AnswerCallHotKeyEnabled);

            key.Text = "A";
            ((CheckBox)hotKeys.Controls.Find(a.eg.뼙뼤(), true)[0]).Checked = true;
            Assert.Equal(0, MessagesWhile(() => hotKeys.buttonEx_savechanges.PerformClick()));
            Assert.True(BroadViewHotkeys.Default.AnswerCallHotKeyEnabled);
            Assert.Equal("A", BroadViewHotkeys.Default.AnswerCallLetterKey);
            hotKeys.Dispose();
        }
    }
}
