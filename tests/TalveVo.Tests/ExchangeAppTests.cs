using System;
using System.Reflection;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;
using Xunit;

namespace TalveVo.Tests
{
    // Issues 13 and 46: Exchange as the main window runs it. The window makes ExchangeApp and Initialize takes the
    // Exchange page's grids; choosing the page loads the lights' stored Exchange settings, starts ExchangeApp
    // (OnSignedIn) and puts Exchange's tag on the lights. The service's address and requests are hidden strings and
    // the sign-in's own first step cannot split any user name (the separator is hidden), so no presence comes from
    // outside: the tests hand the presence reply to the app's own parser (뼀, which the reader 뼆(url, token)
    // calls), with the service's hidden names as tokens. The mapping (뼆) makes it Exchange's status with its
    // priority, and the light step (ApplyStatusToDevice over the lights) hands it to the lights' SetExchangeStatus.
    [Collection("MainConfigureForm")]
    public class ExchangeAppTests : IDisposable
    {
        private MainConfigureForm form;

        public ExchangeAppTests()
        {
            Environment.SetEnvironmentVariable("LORRENEX_STUB_LIGHTS", "2");
            Environment.SetEnvironmentVariable("LORRENEX_STUB_TYPE", "4");
            BlynclightStandIn.Reset();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsExchg.Default.Reset();
            form = new MainConfigureForm();
            form.Show();
            form.bManageDeviceIndependentlyInPhonesForm = true;
        }

        public void Dispose()
        {
            form.Dispose();
            TalveVo.Properties.Settings.Default.Reset();
            DeviceAppConfiguration.Default.Reset();
            ConfigSettingsExchg.Default.Reset();
        }

        private void Choose(string platform)
        {
            form.tabControlGeneral.SelectedTab = form.tabControlGeneral.TabPages[platform];
        }

        // The presence reply as the service would send it, handed to ExchangeApp's own parser.
        private void Present(string availability, string activity = null)
        {
            string reply = "{\"availability\":\"" + availability + "\"" + (activity == null ? "" : ",\"activity\":\"" + activity + "\"") + "}";
            typeof(ExchangeApp).GetField("뼤뼒", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form.exchangeApp, reply);
            typeof(ExchangeApp).GetMethod("뼀", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.exchangeApp, null);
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

        // The stored settings of light 0: green for available, red for on call (switched on, no flash); light 1
        // has none.
        private static void StoreLightZeroSettings()
        {
            ConfigSettingsExchg.Default.AvailableEnabled_Device0 = a.eg.뼯();
            ConfigSettingsExchg.Default.AvailableLight_Device0 = a.eg.뼆뼋();
            ConfigSettingsExchg.Default.AvailableFlashSpeed_Device0 = a.eg.뻽뼏();
            ConfigSettingsExchg.Default.OnCallEnabled_Device0 = a.eg.뼯();
            ConfigSettingsExchg.Default.OnCallLight_Device0 = a.eg.뼆뼜();
            ConfigSettingsExchg.Default.OnCallFlashSpeed_Device0 = a.eg.뻽뼏();
        }

        [Fact]
        public void ChoosingExchangeStartsItAndEachPresenceReachesItsLights()
        {
            ExchangeApp exchange = form.exchangeApp;
            StoreLightZeroSettings();
            Choose(MainConfigureForm.EXCHG);
            Assert.True(exchange.뼥뼑);
            Assert.Equal(5, form.devInfo_dataGridView.RowCount);
            Assert.Equal(7, form.location_dataGridView.RowCount);
            Assert.True(form.devInfo_dataGridView.Enabled);
            // The page's choice put Exchange's tag on both lights; its status is offline, so they are off.
            Assert.Equal(a.eg.뻽뽇(), form.aoLorrenexDevices[0].activeClients);
            Assert.Equal(a.eg.뻽뽇(), form.aoLorrenexDevices[1].activeClients);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            Present(a.eg.뼆뼍());
            Assert.Equal(a.eg.뼆뼍(), exchange.뼤뼦);
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);

            // Busy with the one activity the parser knows (hidden) is a call.
            Present(a.eg.뻽뽈(), a.eg.뼳뽙());
            Assert.Equal(a.eg.뼆뽐(), exchange.뼤뼦);
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);

            // The service's own words match no hidden name: the status and the light stay.
            Present("Busy", "InACall");
            Assert.Equal(a.eg.뼆뽐(), exchange.뼤뼦);
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);

            Choose(MainConfigureForm.ZOOM_APP);
            Assert.False(exchange.뼥뼑);
            Assert.False(form.devInfo_dataGridView.Enabled);
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);
        }

        // The mapping: each presence (the service's hidden names) becomes its status, and a call, busy and do not
        // disturb win over the other apps; busy with another activity stays busy; what is none of them keeps the
        // status shown.
        [Fact]
        public void PresencesMapToTheirStatusAndPriority()
        {
            ExchangeApp exchange = form.exchangeApp;
            Choose(MainConfigureForm.EXCHG);
            string[,] table =
            {
                { "뼆뼍", null, "뼆뼍", "False" }, { "뻽뼕", null, "뻽뼕", "False" }, { "뻽뽈", null, "뻽뽈", "True" },
                { "뻽뽈", "뼳뽙", "뼆뽐", "True" }, { "뻽뽈", "뼆뼍", "뻽뽈", "True" }, { "뼆뻵", null, "뼆뻵", "True" },
                { "뼆뼆", null, "뼆뼆", "False" }, { "뼆뽐", null, "뼆뽐", "True" }, { "Away", null, "뼆뽐", "True" },
            };
            for (int i = 0; i < table.GetLength(0); i++)
            {
                Present(table[i, 0], table[i, 1]);
                Assert.Equal(table[i, 2], exchange.뼤뼦);
                Assert.Equal(bool.Parse(table[i, 3]), exchange.뼤뽗);
            }
        }

        // The priority among the apps on a light Exchange shares with Teams on a call: Teams shows unless Exchange's
        // status wins; a light that follows Exchange alone always shows Exchange; a light without its tag, or
        // Exchange not running, gets nothing from Exchange.
        [Fact]
        public void SharedLightShowsTeamsOnACallUnlessExchangeWins()
        {
            ExchangeApp exchange = form.exchangeApp;
            StoreLightZeroSettings();
            ConfigSettingsExchg.Default.AvailableEnabled_Device1 = a.eg.뼯();
            ConfigSettingsExchg.Default.AvailableLight_Device1 = a.eg.뼆뼋();
            ConfigSettingsExchg.Default.AvailableFlashSpeed_Device1 = a.eg.뻽뼏();
            ConfigSettingsExchg.Default.OnCallEnabled_Device1 = a.eg.뼯();
            ConfigSettingsExchg.Default.OnCallLight_Device1 = a.eg.뼆뼜();
            ConfigSettingsExchg.Default.OnCallFlashSpeed_Device1 = a.eg.뻽뼏();
            Choose(MainConfigureForm.EXCHG);
            exchange.뼤뽠 = true;
            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뽇() + a.eg.뻽뻷();
            form.teamsApp.Enabled = true;
            form.teamsApp.OnCall = true;
            form.teamsApp.sCurrentActivityStatus = a.eg.뼆뽐();
            form.teamsApp.onCallSettings[1] = new[] { a.eg.뼯(), a.eg.뼆뽄(), a.eg.뻽뼏(), "", "", "", "" };

            Present(a.eg.뼆뼍());
            Assert.Equal("Green", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Blue", BlynclightStandIn.Light(1).Colour);

            Present(a.eg.뻽뽈(), a.eg.뼳뽙());
            Assert.Equal("Red", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Red", BlynclightStandIn.Light(1).Colour);

            form.aoLorrenexDevices[1].activeClients = a.eg.뻽뻷();
            form.aoLorrenexDevices[1].StatusChanged = false;
            exchange.ApplyStatusToDevice(1);
            Assert.False(form.aoLorrenexDevices[1].StatusChanged);

            exchange.DisableExchange();
            form.aoLorrenexDevices[0].StatusChanged = false;
            exchange.ApplyStatusToDevice(0);
            Assert.False(form.aoLorrenexDevices[0].StatusChanged);
        }

        // Choices on the page: with the status now shown chosen in the status grid, switching its row on (row 0)
        // and choosing a colour (row 1) puts the colour on the chosen light at once; the choices are kept in the
        // light's table and stored, and the next start loads them for that light only.
        [Fact]
        public void ChoicesOnThePageForTheStatusShownReachTheChosenLightAndAreKept()
        {
            ExchangeApp exchange = form.exchangeApp;
            Choose(MainConfigureForm.EXCHG);
            Present(a.eg.뼆뼍());
            Assert.Equal("Off", BlynclightStandIn.Light(0).Colour);

            form.cbxLorrenexDevicesList.SelectedIndex = 0;
            DataGridView statuses = form.devInfo_dataGridView;
            DataGridView settings = form.location_dataGridView;
            statuses.CurrentCell = statuses.Rows[1].Cells[0];
            settings.CurrentCell = settings.Rows[0].Cells[1];
            Assert.True(settings.BeginEdit(true));
            ((ComboBox)settings.EditingControl).SelectedItem = a.eg.뼯();
            settings.EndEdit();
            settings.CurrentCell = settings.Rows[1].Cells[1];
            Assert.True(settings.BeginEdit(true));
            ((ComboBox)settings.EditingControl).SelectedItem = a.eg.뼆뽄();
            settings.EndEdit();
            Assert.Equal("Blue", BlynclightStandIn.Light(0).Colour);
            Assert.Equal("Off", BlynclightStandIn.Light(1).Colour);
            Assert.Equal(a.eg.뼆뽄(), exchange.availableSettings[0][1]);

            form.Dispose();
            ConfigSettingsExchg.Default.Reload();
            form = new MainConfigureForm();
            form.bManageDeviceIndependentlyInPhonesForm = true;
            form.exchangeApp.LoadSettings();
            Assert.Equal(a.eg.뼆뽄(), form.exchangeApp.availableSettings[0][1]);
            Assert.Equal("", form.exchangeApp.availableSettings[1][1]);
        }

        // The sign-in's first step, as the connections window starts it: an empty user name is refused with the
        // code's own message and nothing connects; so is a real address, whose domain part the hidden separator
        // cannot split off (ExchangeApp.Connection.cs:45).
        [Fact]
        public void ConnectRefusesAUserNameItCannotSplitWithItsOwnMessage()
        {
            ExchangeApp exchange = form.exchangeApp;
            exchange.뼤뼫 = false;
            form.connectionsForm.exchangeUserName = "";
            Assert.Equal(1, MessagesWhile(() => exchange.ConnectToExchange()));
            Assert.False(form.writeEnrty_backgroundWorker.IsBusy);

            form.connectionsForm.exchangeUserName = "pat@example.com";
            Assert.Equal(1, MessagesWhile(() => exchange.ConnectToExchange()));
            Assert.False(form.writeEnrty_backgroundWorker.IsBusy);

            // Started by the window itself (뼤뼫 set), the same refusal is silent.
            exchange.뼤뼫 = true;
            Assert.Equal(0, MessagesWhile(() => exchange.ConnectToExchange()));
        }
    }
}
