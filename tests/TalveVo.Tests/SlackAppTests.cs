using System;
using System.Linq;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // SlackApp as the main window makes it (constructor: new SlackApp, Initialize). What the
    // built pieces do is keep Slack's light settings per light: UpdateSlackAppParams loads them,
    // SaveSettings stores them.
    [Collection("MainConfigureForm")]
    public class SlackAppTests
    {
        [Fact]
        public void LightSettingsSavedForALightAreLoadedForThatLightAtTheNextStart()
        {
            ConfigSettingsSlack.Default.Reset();
            using (var form = new MainConfigureForm())
            {
                form.slackApp.awaySettings[1][1] = "Red";
                form.slackApp.awaySettings[1][2] = "Fast";
                form.slackApp.SaveSettings();
            }
            ConfigSettingsSlack.Default.Reload();

            using (var next = new MainConfigureForm())
            {
                next.bManageDeviceIndependentlyInPhonesForm = true;
                next.slackApp.UpdateSlackAppParams();
                Assert.Equal("Red", next.slackApp.awaySettings[1][1]);
                Assert.Equal("Fast", next.slackApp.flashSpeedSettings[1][4]);
                Assert.Equal("", next.slackApp.awaySettings[0][1]);
            }
        }

        // Lights set one by one: each light reads its own stored row and the status timer runs;
        // otherwise every light gets the main window's shared Slack settings.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EachLightReadsItsOwnSettingsOnlyWhenLightsAreSetOneByOne(bool oneByOne)
        {
            using (var form = new MainConfigureForm())
            {
                ConfigSettingsSlack.Default.OnCallLight_Device0 = "Red";
                ConfigSettingsSlack.Default.OnCallLight_Device1 = "";
                ConfigSettingsSlack.Default.OnCallLight_Device2 = "Blue";
                ConfigSettingsSlack.Default.SlackDndMode = true;
                form.configurationSettingsSlack.OnCallLight = "Green";
                form.configurationSettingsSlack.bSlackDndMode = false;
                form.bManageDeviceIndependentlyInPhonesForm = oneByOne;

                form.slackApp.UpdateSlackAppParams();

                string[] expected = oneByOne ? new[] { "Red", "", "Blue" } : new[] { "Green", "Green", "Green" };
                Assert.Equal(expected, Enumerable.Range(0, 3).Select(i => form.slackApp.onCallSettings[i][1]));
                Assert.Equal(oneByOne, form.slackApp.slackDndMode);
                Assert.Equal(oneByOne, form.slackApp.statusTimer.Enabled);
            }
        }

        [Fact]
        public void SavingAnEmptyCellKeepsTheStoredValue()
        {
            using (var form = new MainConfigureForm())
            {
                ConfigSettingsSlack.Default.AwayBrightness_Device0 = "High";
                form.slackApp.awaySettings[0][3] = "";
                form.slackApp.awaySettings[0][1] = "Yellow";

                form.slackApp.SaveSettings();

                Assert.Equal("High", ConfigSettingsSlack.Default.AwayBrightness_Device0);
                Assert.Equal("Yellow", ConfigSettingsSlack.Default.AwayLight_Device0);
            }
        }

        // The Slack page as the program runs it. The window starts with two stand-in lights of the given
        // type, each set one by one (the stored per-light settings: light 1 shows away, in the given colour), and
        // Slack's page chosen.
        private static MainConfigureForm StartWithSlackChosen(string lightType, string awayLight = "")
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", lightType);
            BlynclightStandIn.Reset();
            Settings.Default.Reset();
            ConfigSettingsSlack.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            MainConfigureForm form = new MainConfigureForm();
            form.Show();
            // Stored after the window's start, which upgrades the stored settings.
            ConfigSettingsSlack.Default.AwayEnabled_Device1 = a.eg.뼯();
            ConfigSettingsSlack.Default.AwayLight_Device1 = awayLight;
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.slackApp.UpdateSlackAppParams();
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[MainConfigureForm.SLACK_APP];
            return form;
        }

        private static void Stop(MainConfigureForm form)
        {
            form.Dispose();
            Settings.Default.Reset();
            ConfigSettingsSlack.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", null);
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", null);
            BlynclightStandIn.Reset();
        }

        // Light 1 (which choosing the page tagged with Slack) chosen in the lights list; Slack signed in and its
        // status away, as the Slack web code (not in the commit) would set them.
        private static SlackApp ChooseLightOneWithSlackAway(MainConfigureForm form)
        {
            SlackApp slack = form.slackApp;
            Assert.Equal(a.eg.뻽뼯(), form.aoLorrenexDevices[1].activeClients);
            slack.isLoggedIn = true;
            slack.presenceStatus = a.eg.뻽뼕();
            form.cbxLorrenexDevicesList.SelectedIndex = 1;
            Assert.Equal(1, slack.selectedDeviceIndex);
            Assert.True(slack.settingsGrid.Enabled);
            return slack;
        }

        private static void Choose(DataGridView grid, int row, string option)
        {
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Assert.True(grid.BeginEdit(false), "row " + row + " can't be edited");
            ((ComboBox)grid.EditingControl).SelectedItem = Localization.GetLocalizedString(option);
            grid.EndEdit();
        }

        // Choosing the Slack page builds its grids; an alert, then a brightness, chosen for the status Slack shows
        // now reach the chosen light at once and are stored for that light; a choice for another status is stored
        // only.
        [Fact]
        public void ChoicesOnTheSlackPageForSlacksStatusReachTheChosenLight()
        {
            MainConfigureForm form = StartWithSlackChosen("4");
            try
            {
                Assert.Equal(6, form.slackApp.statusGrid.RowCount);
                Assert.Equal(8, form.slackApp.settingsGrid.RowCount);
                SlackApp slack = ChooseLightOneWithSlackAway(form);
                slack.statusGrid.CurrentCell = slack.statusGrid.Rows[4].Cells[0];

                Choose(slack.settingsGrid, 2, a.eg.뻽뽍());
                Assert.True(BlynclightStandIn.Light(1).Flashing);
                Assert.Equal(2, BlynclightStandIn.Light(1).FlashSpeed);
                Assert.Equal(a.eg.뻽뽍(), ConfigSettingsSlack.Default.AwayFlashSpeed_Device1);
                Choose(slack.settingsGrid, 3, a.eg.뻽뼡());
                Assert.True(BlynclightStandIn.Light(1).Dimmed);
                Assert.Equal(a.eg.뻽뼡(), ConfigSettingsSlack.Default.AwayBrightness_Device1);

                slack.statusGrid.CurrentCell = slack.statusGrid.Rows[3].Cells[0];
                Choose(slack.settingsGrid, 3, a.eg.뻽뽞());
                Assert.Equal(a.eg.뻽뽞(), slack.activeSettings[1][3]);
                Assert.True(BlynclightStandIn.Light(1).Dimmed);
                Assert.False(BlynclightStandIn.Light(0).Flashing);
            }
            finally
            {
                Stop(form);
            }
        }

        // The settings grid opens for the chosen light only while the lights are set one by one, Slack is signed
        // in and the light follows Slack (RefreshGrid).
        [Theory]
        [InlineData(true, true, true, true)]
        [InlineData(false, true, true, false)]
        [InlineData(true, false, true, false)]
        [InlineData(true, true, false, false)]
        public void SettingsOpenOnlyForASignedInSlackOnALightThatFollowsIt(bool oneByOne, bool signedIn, bool follows, bool open)
        {
            MainConfigureForm form = StartWithSlackChosen("4");
            try
            {
                form.bManageDeviceIndependentlyInPhonesForm = oneByOne;
                form.slackApp.isLoggedIn = signedIn;
                form.aoLorrenexDevices[1].activeClients = follows ? a.eg.뻰뼯() + a.eg.뻽뼯() : a.eg.뻰뼯();
                form.cbxLorrenexDevicesList.SelectedIndex = 1;
                Assert.Equal(open, form.slackApp.settingsGrid.Enabled);
            }
            finally
            {
                Stop(form);
            }
        }

        // An alert chosen for Slack's status sets the light's flash: its speed by the alert's place in the list, or
        // no flash for the alert that means none.
        [Theory]
        [InlineData(nameof(a.eg.뻽뽙), true, 1)]
        [InlineData(nameof(a.eg.뻽뼶), true, 3)]
        [InlineData(nameof(a.eg.뻽뼏), false, 0)]
        public void AnAlertSetsTheLightsFlash(string alert, bool flashing, int speed)
        {
            MainConfigureForm form = StartWithSlackChosen("4");
            try
            {
                SlackApp slack = ChooseLightOneWithSlackAway(form);
                slack.statusGrid.CurrentCell = slack.statusGrid.Rows[4].Cells[0];
                Choose(slack.settingsGrid, 2, (string)typeof(a.eg).GetMethod(alert).Invoke(null, null));
                Assert.Equal(flashing, BlynclightStandIn.Light(1).Flashing);
                Assert.Equal(speed, BlynclightStandIn.Light(1).FlashSpeed);
            }
            finally
            {
                Stop(form);
            }
        }

        // Clicking a status shows the chosen light's stored settings for it; rows 1 to 6 can be edited only when the
        // stored row 0 is the custom option (StringKeys.CustomOption).
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ClickingAStatusShowsTheLightsSettingsLockedUnlessCustom(bool custom)
        {
            MainConfigureForm form = StartWithSlackChosen("4", a.eg.뼆뼋());
            try
            {
                SlackApp slack = ChooseLightOneWithSlackAway(form);
                slack.awaySettings[1][0] = custom ? StringKeys.CustomOption() : a.eg.뼯();
                slack.statusGrid.CurrentCell = slack.statusGrid.Rows[4].Cells[0];
                typeof(SlackApp).GetMethod("statusGrid_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(slack, new object[] { slack.statusGrid, new DataGridViewCellEventArgs(0, 4) });
                Assert.Equal(a.eg.뼆뼋(), slack.settingsGrid.Rows[1].Cells[1].Value);
                Assert.Equal(StringKeys.StatusTitle4(), form.statusTitleLabel.Text);
                Assert.Equal(!custom, slack.settingsGrid.Rows[1].Cells[1].ReadOnly);
                Assert.Equal(!custom, slack.settingsGrid.Rows[6].Cells[1].ReadOnly);
            }
            finally
            {
                Stop(form);
            }
        }

        // The custom status list: the add window's status joins the stored list and the page's list; one already in
        // the list is refused with the code's own message and the list stays; the default status can't be deleted.
        [Fact]
        public void CustomStatusesAreAddedOnceAndTheDefaultOneStays()
        {
            MainConfigureForm form = StartWithSlackChosen("4");
            ConfigSettingsSlack.Default.CustomStatusList = StringTable.DefaultStatusName();
            form.slackApp.UpdateSlackAppParams();
            int messages = 0;
            string typed = "Focus time";
            using (Timer answer = new Timer { Interval = 100 })
            {
                // Types the status into the add window once each time it is opened, and closes a message.
                AddSlackCustomStatusForm typedInto = null;
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal && !(open is AddSlackCustomStatusForm) && !(open is SlackCustomStatusForm))
                        {
                            messages++;
                            open.Close();
                            return;
                        }
                    }
                    AddSlackCustomStatusForm add = form.addSlackCustomStatusForm;
                    if (add.Visible && add != typedInto)
                    {
                        typedInto = add;
                        add.txtCustomStatus.Text = typed;
                        // After this tick: a message the click opens needs the next ticks to close it.
                        add.BeginInvoke(new Action(add.btnAddCustomStatus.PerformClick));
                    }
                };
                try
                {
                    SlackCustomStatusForm statuses = form.slackCustomStatusForm;
                    statuses.Show();
                    Assert.Equal(1, statuses.listBoxStatus.Items.Count);
                    Assert.False(statuses.button_Save.Enabled);
                    answer.Start();

                    statuses.button_Add.PerformClick();
                    string added = StringTable.DefaultStatusName() + StringTable.StatusSeparator() + typed;
                    Assert.Equal(added, ConfigSettingsSlack.Default.CustomStatusList);
                    Assert.Equal(2, statuses.listBoxStatus.Items.Count);
                    Assert.Contains(typed, (string)form.customStatusComboBox.Items[form.customStatusComboBox.Items.Count - 1]);
                    Assert.Equal(0, messages);

                    typedInto = null;
                    statuses.button_Add.PerformClick();
                    Assert.Equal(1, messages);
                    Assert.Equal(added, ConfigSettingsSlack.Default.CustomStatusList);
                    Assert.Equal(2, statuses.listBoxStatus.Items.Count);
                }
                finally
                {
                    answer.Stop();
                    Stop(form);
                }
            }
        }

        // Deleting a status whose text begins another one removes only the status chosen in the list.
        [Fact]
        public void DeletingAStatusLeavesTheOthersWhole()
        {
            MainConfigureForm form = StartWithSlackChosen("4");
            string separator = StringTable.StatusSeparator();
            ConfigSettingsSlack.Default.CustomStatusList = StringTable.DefaultStatusName() + separator + "Focus" + separator + "Focus time";
            form.slackApp.UpdateSlackAppParams();
            bool answered = false;
            using (Timer answer = new Timer { Interval = 100 })
            {
                // Answers the first delete question with Yes, any later one with No.
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal && !(open is SlackCustomStatusForm))
                        {
                            open.DialogResult = answered ? DialogResult.No : DialogResult.Yes;
                            answered = true;
                            return;
                        }
                    }
                };
                try
                {
                    SlackCustomStatusForm statuses = form.slackCustomStatusForm;
                    statuses.Show();
                    statuses.listBoxStatus.SelectedIndex = 1;
                    answer.Start();
                    statuses.button_Save.PerformClick();
                    Assert.True(answered);
                    Assert.Equal(StringTable.DefaultStatusName() + separator + "Focus time", ConfigSettingsSlack.Default.CustomStatusList);
                }
                finally
                {
                    answer.Stop();
                    Stop(form);
                }
            }
        }
    }
}
