/*
 * Pushes the ticks of the form's application checklist out to the main form's menu items and
 * client objects. ApplyConnectionSettings finds each entry in applicationsList by its localized
 * display name and turns each found tick into a Strings.True() or Strings.False() value held in a
 * per-application state field. It then works in fixed phases: it stops and unchecks applications
 * whose state is not true, and refreshes the main form's clients and connections. Next it starts
 * and checks those whose state is true and decides the standalone entry from the resulting menu
 * checks. Finally it refreshes status and each running client and saves the configuration.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Media;
using System.Net.WebSockets;
using System.Text.Json;
using System.Net.Http;
using System.Web;
using StringTable;

namespace TalveVo
{
    public partial class ConnectionsForm : Form
    {
        /// <summary>
        /// Applies the checklist in phases, and the order of the phases matters. Stopping comes
        /// before starting, so the main form's refresh calls in between see only the applications
        /// that stay on. The standalone decision comes after the enable phase, so it reads the new
        /// menu checks. Most applications follow the same pattern: the state field drives both the
        /// uncheck/Disable/Stop block and the check/Enable/Start block. A maintainer adding an
        /// application has to touch the index lookup, the state step, both phases, the standalone
        /// test and the final refresh list.
        /// </summary>
        internal void ApplyConnectionSettings()
        {
            // Raised at entry and raised again just before the closing save.
            settingsApplied = true;
            // IndexOf matches the item text against the localized string, so the list must have
            // been filled with the same localized names. An entry that is absent, for example one
            // hidden for this installation, yields -1, and the guards below then skip it.
            app01Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App01()));
            app02Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App02()));
            app03Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App03()));
            app04Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App04()));
            app05Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App05()));
            app06Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App06()));
            app07Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App07()));
            app08Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App08()));
            // The lookups are independent of one another, so their order here has no effect. Only
            // the later phases depend on order.
            exchangeIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.Exchange()));
            app09Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App09()));
            app10Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App10()));
            app11Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App11()));
            pureConnectIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.PureConnect()));
            app12Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App12()));
            app13Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App13()));
            app14Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App14()));
            standaloneIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.Standalone()));
            slackIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.Slack()));
            teamsServerIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.TeamsServer()));
            pureConnectIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.PureConnect()));
            app15Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App15()));
            app16Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App16()));
            genesysIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.Genesys()));
            genesysPremiumIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.GenesysPremium()));
            app17Index = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.App17()));
            platformApiIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.PlatformApi()));
            // The desksign entry is looked up like the others, but it is handled below without a
            // main-form menu item or client.
            desksignIndex = applicationsList.Items.IndexOf(Localization.GetLocalizedString(Strings.Desksign()));
            
            // Each state field gets Strings.True() when its item is ticked and Strings.False()
            // when it is not. For example, if the localized app01 text sits at index 3 and is
            // ticked, app01Index is 3 and app01State becomes Strings.True(). When the index is -1,
            // the field keeps whatever it held before. Because the later code calls Equals on
            // these fields, each one must already hold a string in that case.
            if (app01Index >= 0) { if (applicationsList.GetItemChecked(app01Index)) { app01State = Strings.True(); } else { app01State = Strings.False(); } }
            if (app08Index >= 0) { if (applicationsList.GetItemChecked(app08Index)) { app08State = Strings.True(); } else { app08State = Strings.False(); } }
            if (app07Index >= 0) { if (applicationsList.GetItemChecked(app07Index)) { app07State = Strings.True(); } else { app07State = Strings.False(); } }
            if (app02Index >= 0) { if (applicationsList.GetItemChecked(app02Index)) { app02State = Strings.True(); } else { app02State = Strings.False(); } }
            if (app03Index >= 0) { if (applicationsList.GetItemChecked(app03Index)) { app03State = Strings.True(); } else { app03State = Strings.False(); } }
            if (app04Index >= 0) { if (applicationsList.GetItemChecked(app04Index)) { app04State = Strings.True(); } else { app04State = Strings.False(); } }
            if (app05Index >= 0) { if (applicationsList.GetItemChecked(app05Index)) { app05State = Strings.True(); } else { app05State = Strings.False(); } }
            if (app06Index >= 0) { if (applicationsList.GetItemChecked(app06Index)) { app06State = Strings.True(); } else { app06State = Strings.False(); } }
            // The exchange state feeds both the disable branch and the status-label branch below,
            // so it has to be set here before either one runs.
            if (exchangeIndex >= 0) { if (applicationsList.GetItemChecked(exchangeIndex)) { exchangeState = Strings.True(); } else { exchangeState = Strings.False(); } }
            if (app09Index >= 0) { if (applicationsList.GetItemChecked(app09Index)) { app09State = Strings.True(); } else { app09State = Strings.False(); } }
            if (app10Index >= 0) { if (applicationsList.GetItemChecked(app10Index)) { app10State = Strings.True(); } else { app10State = Strings.False(); } }
            if (app11Index >= 0) { if (applicationsList.GetItemChecked(app11Index)) { app11State = Strings.True(); } else { app11State = Strings.False(); } }
            if (pureConnectIndex >= 0) { if (applicationsList.GetItemChecked(pureConnectIndex)) { pureConnectState = Strings.True(); } else { pureConnectState = Strings.False(); } }
            if (app12Index >= 0) { if (applicationsList.GetItemChecked(app12Index)) { app12State = Strings.True(); } else { app12State = Strings.False(); } }
            if (app13Index >= 0) { if (applicationsList.GetItemChecked(app13Index)) { app13State = Strings.True(); } else { app13State = Strings.False(); } }
            if (app14Index >= 0) { if (applicationsList.GetItemChecked(app14Index)) { app14State = Strings.True(); } else { app14State = Strings.False(); } }
            if (standaloneIndex >= 0) { if (applicationsList.GetItemChecked(standaloneIndex)) { standaloneState = Strings.True(); } else { standaloneState = Strings.False(); } }
            if (slackIndex >= 0) { if (applicationsList.GetItemChecked(slackIndex)) { slackState = Strings.True(); } else { slackState = Strings.False(); } }
            if (teamsServerIndex >= 0) { if (applicationsList.GetItemChecked(teamsServerIndex)) { teamsServerState = Strings.True(); } else { teamsServerState = Strings.False(); } }
            if (pureConnectIndex >= 0) { if (applicationsList.GetItemChecked(pureConnectIndex)) { pureConnectState = Strings.True(); } else { pureConnectState = Strings.False(); } }
            if (app15Index >= 0) { if (applicationsList.GetItemChecked(app15Index)) { app15State = Strings.True(); } else { app15State = Strings.False(); } }
            if (app16Index >= 0) { if (applicationsList.GetItemChecked(app16Index)) { app16State = Strings.True(); } else { app16State = Strings.False(); } }
            if (platformApiIndex >= 0) { if (applicationsList.GetItemChecked(platformApiIndex)) { platformApiState = Strings.True(); } else { platformApiState = Strings.False(); } }
            if (genesysIndex >= 0) { if (applicationsList.GetItemChecked(genesysIndex)) { genesysState = Strings.True(); } else { genesysState = Strings.False(); } }
            if (app17Index >= 0) { if (applicationsList.GetItemChecked(app17Index)) { app17State = Strings.True(); } else { app17State = Strings.False(); } }
            if (genesysPremiumIndex >= 0) { if (applicationsList.GetItemChecked(genesysPremiumIndex)) { genesysPremiumState = Strings.True(); } else { genesysPremiumState = Strings.False(); } }
            // From here on only the string state fields are read; the checklist itself is not
            // consulted again in this method.
            if (desksignIndex >= 0) { if (applicationsList.GetItemChecked(desksignIndex)) { desksignState = Strings.True(); } else { desksignState = Strings.False(); } }
            

            // Disable phase. An application whose state is anything other than Strings.True() is
            // switched off. That covers Strings.False() and any leftover value from an entry
            // missing in the list.
            if (!app01State.Equals(Strings.True()))
            {
                // Changed is raised only when the menu check actually flips from on to off.
                // Turning off an item that was already unchecked leaves the flag as it was. The
                // flag is never cleared here, so a true value from an earlier flip is kept.
                if (mainForm.App01MenuItem.Checked) { mainForm.App01Changed = true; }
                // The menu item is unchecked before DisableApp01 and Stop run. Code that reads the
                // menu checks during those calls therefore already sees the application as off.
                mainForm.App01MenuItem.Checked = false;
                DisableApp01();
                mainForm.App01Client.Stop();


            }
            if (!app02State.Equals(Strings.True()))
            {
                if (mainForm.App02MenuItem.Checked) { mainForm.App02Changed = true; }
                mainForm.App02MenuItem.Checked = false;
                DisableApp02();
                mainForm.App02Client.Stop();
            }
            if (!app03State.Equals(Strings.True()))
            {
                if (mainForm.App03MenuItem.Checked) { mainForm.App03Changed = true; }
                mainForm.App03MenuItem.Checked = false;
                DisableApp03();
                mainForm.App03Client.Stop();
            }
            if (!app04State.Equals(Strings.True()))
            {
                if (mainForm.App04MenuItem.Checked) { mainForm.App04Changed = true; }
                mainForm.App04MenuItem.Checked = false;
                DisableApp04();
                mainForm.App04Client.Stop();
            }
            if (!app05State.Equals(Strings.True()))
            {
                if (mainForm.App05MenuItem.Checked) { mainForm.App05Changed = true; }
                mainForm.App05MenuItem.Checked = false;
                DisableApp05();
                mainForm.App05Client.Stop();

            }
            if (!app12State.Equals(Strings.True()))
            {
                if (mainForm.App12MenuItem.Checked) { mainForm.App12Changed = true; }
                mainForm.App12MenuItem.Checked = false;
                DisableApp12();
                mainForm.App12Client.Stop();
            }

            if (!app13State.Equals(Strings.True()))
            {
                if (mainForm.App13MenuItem.Checked) { mainForm.App13Changed = true; }
                mainForm.App13MenuItem.Checked = false;
                DisableApp13();
                mainForm.App13Client.Stop();
            }

            if (!app06State.Equals(Strings.True()))
            {
                if (mainForm.App06MenuItem.Checked) { mainForm.App06Changed = true; }
                mainForm.App06MenuItem.Checked = false;
                DisableApp06();
                mainForm.App06Client.Stop();
            }

            if (!app08State.Equals(Strings.True()))
            {
                if (mainForm.App08MenuItem.Checked) { mainForm.App08Changed = true; }
                mainForm.App08MenuItem.Checked = false;
                DisableApp08();
                mainForm.App08Client.Stop();
            }
            if (!app07State.Equals(Strings.True()))
            {
                if (mainForm.App07MenuItem.Checked) { mainForm.App07Changed = true; }
                mainForm.App07MenuItem.Checked = false;
                DisableApp07();
                mainForm.App07Client.Stop();
            }

            // Unlike the other applications, exchange also has a positive branch in the disable
            // phase. It marks the exchange settings as applied and resets the status label, and
            // its actual start happens later in the enable phase.
            if (exchangeState.Equals(Strings.True()))
            {       
                bExchgSettingsApplied = true;
                // This label text is also set in the else branch, so after this block the label
                // holds the same text whichever branch runs.
                exchangeStatusLabel.Text = Strings.ExchangeStatusText();
                
            }
            else
            {
                // A live connection is torn down before the menu item, the Disable call and client
                // Stop, so the client is stopped with no open connection behind it.
                if (bConnectedNow)
                {
                    DisconnectFromExchange();
                }
                if (mainForm.ExchangeMenuItem.Checked) { mainForm.ExchangeChanged = true; }
                mainForm.ExchangeMenuItem.Checked = false;
                DisableExchange();
                mainForm.ExchangeClient.Stop();

                // Set after the client has stopped, so the label is written once the disconnect
                // and Disable have finished.
                exchangeStatusLabel.Text = Strings.ExchangeStatusText();


            }
            if (!app09State.Equals(Strings.True()))
            {

                if (mainForm.App09MenuItem.Checked) { mainForm.App09Changed = true; }
                mainForm.App09MenuItem.Checked = false;
                DisableApp09();
                mainForm.App09Client.Stop();

            }
            if (!app10State.Equals(Strings.True()))
            {
                if (mainForm.App10MenuItem.Checked) { mainForm.App10Changed = true; }
                mainForm.App10MenuItem.Checked = false;
                DisableApp10();
                mainForm.App10Client.Stop();
            }
            if (!app11State.Equals(Strings.True()))
            {
                if (mainForm.App11MenuItem.Checked) { mainForm.App11Changed = true; }
                mainForm.App11MenuItem.Checked = false;
                DisableApp11();
                mainForm.App11Client.Stop();
            }
            if (!pureConnectState.Equals(Strings.True()))
            {
                if (mainForm.PureConnectMenuItem.Checked) { mainForm.PureConnectChanged = true; }
                mainForm.PureConnectMenuItem.Checked = false;
                DisablePureConnect();
                mainForm.PureConnectClient.Stop();

            }
            if (!app14State.Equals(Strings.True()))
            {
                if (mainForm.App14MenuItem.Checked) { mainForm.App14Changed = true; }
                mainForm.App14MenuItem.Checked = false;
                DisableApp14();
                mainForm.App14Client.Stop();
            }
            if (!standaloneState.Equals(Strings.True()))
            {
                // The standalone entry is switched off here when it is unticked. When it is ticked
                // it can still be switched off later by the test that runs after the enable phase.
                if (mainForm.StandaloneMenuItem.Checked) { mainForm.StandaloneChanged = true; }
                mainForm.StandaloneMenuItem.Checked = false;
                DisableStandalone();
                mainForm.StandaloneClient.Stop();
            }
            if (!slackState.Equals(Strings.True()))
            {
                // Slack, TeamsServer, PureConnect, Genesys and Desksign each check a connected
                // flag before disconnecting, so the disconnect call is made only while a
                // connection is open.
                if (bSlackConnectedNow)
                {
                    DisconnectFromSlack();
                }
                if (mainForm.SlackMenuItem.Checked) { mainForm.SlackChanged = true; }
                mainForm.SlackMenuItem.Checked = false;
                DisableSlack();
                mainForm.SlackClient.Stop();
            }

            if (!teamsServerState.Equals(Strings.True()))
            {
                if (bTeamsServerConnectedNow)
                {
                    DisconnectFromTeamsServer();
                }
                if (mainForm.TeamsServerMenuItem.Checked) { mainForm.TeamsServerChanged = true; }
                mainForm.TeamsServerMenuItem.Checked = false;
                DisableTeamsServer();
                mainForm.TeamsServerClient.Stop();
            }
            if (!pureConnectState.Equals(Strings.True()))
            {
                if (bPureConnectConnectedNow)
                {
                    DisconnectFromPureConnect();
                }
                if (mainForm.PureConnectMenuItem.Checked) { mainForm.PureConnectChanged = true; }
                mainForm.PureConnectMenuItem.Checked = false;
                DisablePureConnect();
                mainForm.PureConnectClient.Stop();
            }
            if (!app15State.Equals(Strings.True()))
            {
                if (mainForm.App15MenuItem.Checked) { mainForm.App15Changed = true; }
                mainForm.App15MenuItem.Checked = false;
                DisableApp15();
                mainForm.App15Client.Stop();
            }
            // The platform API entry has no disable branch and no menu item in this method. When
            // it is true, its setting is read, saved and pushed to its client. When it is false,
            // nothing here changes that client.
            if (platformApiState == Strings.True())
            {
                // Column 1 of row 10 of settingsGrid is taken as the value. Convert.ToString turns
                // a null cell value into an empty string, so a blank cell and a missing value both
                // reach the empty check below.
                platformApiSetting = Convert.ToString(settingsGrid.Rows[10].Cells[1].Value);
                // An empty setting raises platformApiSettingMissing and shows a warning box. The
                // method does not return here, so saving and the client Apply below still run,
                // with the empty value.
                if (string.IsNullOrEmpty(platformApiSetting)) { platformApiSettingMissing = true; MessageBox.Show( Localization.GetLocalizedString(Strings.PlatformApiSettingMissing()),  Localization.GetLocalizedString(Strings.WarningTitle()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }

                // The configuration is saved before the client receives the setting, so what is
                // persisted matches what is applied next.
                SaveConfiguration();
                // The setting is assigned before Apply, which then works with the value read from
                // the grid.
                mainForm.PlatformApiClient.Setting = platformApiSetting;
                mainForm.PlatformApiClient.Apply();
            }
            if (!genesysState.Equals(Strings.True()))
            {
                if (bGenConnectedNow)
                {
                    DisconnectFromGenesys();
                }
                if (mainForm.GenesysMenuItem.Checked) { mainForm.GenesysChanged = true; }
                mainForm.GenesysMenuItem.Checked = false;
                DisableGenesys();
                mainForm.GenesysClient.Stop();
            }
            if (!app17State.Equals(Strings.True()))
            {
                if (mainForm.App17MenuItem.Checked) { mainForm.App17Changed = true; }
                mainForm.App17MenuItem.Checked = false;
                DisableApp17();
                mainForm.App17Client.Stop();
            }
            // The disconnect here is called before the menu item, Disable and Stop steps, the same
            // order as the other connected applications.
            if (!genesysPremiumState.Equals(Strings.True()))
            {
                DisconnectFromGenesysPremium();

                if (mainForm.GenesysPremiumMenuItem.Checked) { mainForm.GenesysPremiumChanged = true; }
                mainForm.GenesysPremiumMenuItem.Checked = false;
                DisableGenesysPremium();
                mainForm.GenesysPremiumClient.Stop();
            }
            // Desksign has no menu item or client in this method. Switching it off is only the
            // disconnect, when connected, followed by DisableDesksign.
            if (!desksignState.Equals(Strings.True()))
            {
                if (bDesksignConnectedNow)
                {
                    DisconnectFromDesksign();

                }
                DisableDesksign();
            }

            // Runs between the two phases, so the main form refreshes its clients and connections
            // after all stops and before any starts.
            mainForm.RefreshClients();
            RefreshConnections();
            // Enable phase. It mirrors the disable phase: Changed is raised only if the menu item
            // was unchecked, then the item is checked, Enable runs and the client starts.
            if (app01State.Equals(Strings.True()))
            {
                if (!mainForm.App01MenuItem.Checked) { mainForm.App01Changed = true; }
                mainForm.App01MenuItem.Checked = true;
                EnableApp01();
                mainForm.App01Client.Start();
                // Status is shown only when at least one device is connected. With
                // ConnectedDeviceCount equal to 0, the client is started but no status is shown.
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp01Status(); }
            }
            if (app02State.Equals(Strings.True()))
            {
                if (!mainForm.App02MenuItem.Checked) { mainForm.App02Changed = true; }
                mainForm.App02MenuItem.Checked = true;
                EnableApp02();
                mainForm.App02Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp02Status(); }

            }
            if (app03State.Equals(Strings.True()))
            {
                // The extra parentheses around the negation do not change the test. Changed is
                // raised only on an off-to-on flip, as in the other blocks.
                if ((!mainForm.App03MenuItem.Checked)) { mainForm.App03Changed = true; }
                mainForm.App03MenuItem.Checked = true;
                
                EnableApp03();

                 mainForm.App03Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp03Status(); }
            }

            if (app04State.Equals(Strings.True()))
            {
                if ((!mainForm.App04MenuItem.Checked)) { mainForm.App04Changed = true; }
                mainForm.App04MenuItem.Checked = true;           
                EnableApp04();
                mainForm.App04Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp04Status(); }
            }
            if (app05State.Equals(Strings.True()))
            {
                if (!mainForm.App05MenuItem.Checked) { mainForm.App05Changed = true; }
                mainForm.App05MenuItem.Checked = true;
                
                EnableApp05();
                mainForm.App05Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp05Status(); }
            }
            if (app12State.Equals(Strings.True()))
            {
                if (!mainForm.App12MenuItem.Checked)
                {
                    mainForm.App12Changed = true;
                }
                mainForm.App12MenuItem.Checked = true;
                EnableApp12();
                mainForm.App12Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp12Status(); }
            }

            if (app13State.Equals(Strings.True()))
            {
                if (!mainForm.App13MenuItem.Checked) { mainForm.App13Changed = true; }
                mainForm.App13MenuItem.Checked = true;
                EnableApp13();
                mainForm.App13Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp13Status(); }
            }
            if (app06State.Equals(Strings.True()))
            {
                if (!mainForm.App06MenuItem.Checked) { mainForm.App06Changed = true; }

                mainForm.App06MenuItem.Checked = true;
                
                EnableApp06();
                mainForm.App06Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp06Status(); }
            }
            if (app08State.Equals(Strings.True()))
            {
                if (!mainForm.App08MenuItem.Checked) { mainForm.App08Changed = true; }
                mainForm.App08MenuItem.Checked = true;
                EnableApp08();
                mainForm.App08Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp08Status(); }
            }
            if (app07State.Equals(Strings.True()))
            {
                if (!mainForm.App07MenuItem.Checked) { mainForm.App07Changed = true; }
                mainForm.App07MenuItem.Checked = true;
                
                
                
                EnableApp07();
                mainForm.App07Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp07Status(); }
            }
            // Exchange is started here even though its status label was set in the disable phase;
            // the label is not touched again in this block.
            if (exchangeState.Equals(Strings.True()))
            {
                if (!mainForm.ExchangeMenuItem.Checked) { mainForm.ExchangeChanged = true; }
                mainForm.ExchangeMenuItem.Checked = true;
                EnableExchange();
                mainForm.ExchangeClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowExchangeStatus(); }
            }
            if (app09State.Equals(Strings.True()))
            {
                if (!mainForm.App09MenuItem.Checked) { mainForm.App09Changed = true; }
                mainForm.App09MenuItem.Checked = true;
                
                EnableApp09();
                mainForm.App09Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp09Status(); }
            }
            if (app10State.Equals(Strings.True()))
            {
                if (!mainForm.App10MenuItem.Checked) { mainForm.App10Changed = true; }
                mainForm.App10MenuItem.Checked = true;
                EnableApp10();
                mainForm.App10Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp10Status(); }
            }
            if (app11State.Equals(Strings.True()))
            {
                if (!mainForm.App11MenuItem.Checked) { mainForm.App11Changed = true; }
                mainForm.App11MenuItem.Checked = true;

                EnableApp11();
                mainForm.App11Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp11Status(); }
            }

            if (app14State.Equals(Strings.True()))
            {
                if (!mainForm.App14MenuItem.Checked) { mainForm.App14Changed = true; }
                mainForm.App14MenuItem.Checked = true;
                
                EnableApp14();
                mainForm.App14Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp14Status(); }
            }
            if (slackState.Equals(Strings.True()))
            {
                if (!mainForm.SlackMenuItem.Checked) { mainForm.SlackChanged = true; }
                mainForm.SlackMenuItem.Checked = true;
                
                
                
                EnableSlack();
                mainForm.SlackClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowSlackStatus(); }
            }
            if (teamsServerState.Equals(Strings.True()))
            {
                if (!mainForm.TeamsServerMenuItem.Checked) { mainForm.TeamsServerChanged = true; }
                mainForm.TeamsServerMenuItem.Checked = true;
                EnableTeamsServer();
                mainForm.TeamsServerClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowTeamsServerStatus(); }
            }
            if (pureConnectState.Equals(Strings.True()))
            {
                if (!mainForm.PureConnectMenuItem.Checked) { mainForm.PureConnectChanged = true; }
                mainForm.PureConnectMenuItem.Checked = true;
                
                
                EnablePureConnect();
                mainForm.PureConnectClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowPureConnectStatus(); }
            }
            if (app15State.Equals(Strings.True()))
            {
                if (!mainForm.App15MenuItem.Checked) { mainForm.App15Changed = true; }
                mainForm.App15MenuItem.Checked = true;
                
                EnableApp15();
                mainForm.App15Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp15Status(); }
            }
            if (genesysState.Equals(Strings.True()))
            {
                if (!mainForm.GenesysMenuItem.Checked) { mainForm.GenesysChanged = true; }
                mainForm.GenesysMenuItem.Checked = true;
                EnableGenesys();
                mainForm.GenesysClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowGenesysStatus(); }
            }
            if (app17State.Equals(Strings.True()))
            {
                if (!mainForm.App17MenuItem.Checked) { mainForm.App17Changed = true; }
                mainForm.App17MenuItem.Checked = true;
                EnableApp17();
                mainForm.App17Client.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowApp17Status(); }
            }
            if (genesysPremiumState.Equals(Strings.True()))
            {
                if (!mainForm.GenesysPremiumMenuItem.Checked) { mainForm.GenesysPremiumChanged = true; }
                mainForm.GenesysPremiumMenuItem.Checked = true;
                EnableGenesysPremium();
                mainForm.GenesysPremiumClient.Start();
                if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowGenesysPremiumStatus(); }
            }
            // Desksign is only re-enabled here; it has no menu item, client start or status call
            // in this method.
            if (desksignState.Equals(Strings.True()))
            {
                EnableDesksign();

            }
            // The standalone entry is decided last among the menu checks because its test reads
            // the menu items that the enable phase has just set.
            if (standaloneState.Equals(Strings.True()))
            {
                // Standalone is allowed only when none of the listed menu items is checked. For
                // example, with standalone and app01 both ticked, App01MenuItem is already checked
                // at this point. The test then fails and the else branch turns standalone off.
                // Desksign and the platform API have no menu item and take no part in this test.
                if ((!mainForm.App01MenuItem.Checked) && (!mainForm.App02MenuItem.Checked) && (!mainForm.App03MenuItem.Checked) && (!mainForm.App08MenuItem.Checked) && (!mainForm.ExchangeMenuItem.Checked) && (!mainForm.App10MenuItem.Checked) && (!mainForm.App15MenuItem.Checked) && (!mainForm.App14MenuItem.Checked) && (!mainForm.App07MenuItem.Checked) && (!mainForm.GenesysMenuItem.Checked) && (!mainForm.App04MenuItem.Checked) && (!mainForm.App05MenuItem.Checked) && (!mainForm.App06MenuItem.Checked)  && (!mainForm.App17MenuItem.Checked) && (!mainForm.GenesysPremiumMenuItem.Checked) && (!mainForm.App09MenuItem.Checked) && (!mainForm.App11MenuItem.Checked) && (!mainForm.App12MenuItem.Checked) && (!mainForm.App13MenuItem.Checked) && (!mainForm.SlackMenuItem.Checked) && (!mainForm.TeamsServerMenuItem.Checked) && (!mainForm.PureConnectMenuItem.Checked))
                {
                    if (!mainForm.StandaloneMenuItem.Checked) { mainForm.StandaloneChanged = true; }
                    mainForm.StandaloneMenuItem.Checked = true;
                    EnableStandalone();
                    // Standalone is started only after its Enable call, matching the order used
                    // for the other applications.
                    mainForm.StandaloneClient.Start();

                    if (mainForm.ConnectedDeviceCount > 0) { mainForm.ShowStandaloneStatus(); }
                }
                else
                {
                    // When another application is on, standalone is switched off with the same
                    // uncheck/Disable/Stop steps as the disable phase. Changed is raised only if
                    // it had been checked. When standalone is unticked, this test is skipped,
                    // because the disable phase has already handled it.
                    if (mainForm.StandaloneMenuItem.Checked) { mainForm.StandaloneChanged = true; }
                    mainForm.StandaloneMenuItem.Checked = false;
                    DisableStandalone();
                    mainForm.StandaloneClient.Stop();
                }

            }

            // Status is refreshed once all starts and stops are done, so it reflects the final set
            // of running clients.
            mainForm.RefreshStatus();
            // Each client whose state is true is refreshed after RefreshStatus, so client
            // refreshes run against the updated main-form status.
            if (app01State.Equals(Strings.True()))
            {

                mainForm.App01Client.Refresh();
                
            }
            if (app02State.Equals(Strings.True()))
            {

                mainForm.App02Client.Refresh();
            }
            if (app03State.Equals(Strings.True()))
            {

                mainForm.App03Client.Refresh();
            }

            if (app04State.Equals(Strings.True()))
            {

                mainForm.App04Client.Refresh();
            }
            if (app05State.Equals(Strings.True()))
            {
                mainForm.App05Client.Refresh();
            }

            if (app12State.Equals(Strings.True()))
            {
                mainForm.App12Client.Refresh();
            }
            if (app13State.Equals(Strings.True()))
            {
                mainForm.App13Client.Refresh();

            }
            if (app06State.Equals(Strings.True()))
            {

                mainForm.App06Client.Refresh();
            }
            if (app10State.Equals(Strings.True()))
            {
                mainForm.App10Client.Refresh();
            }
            if (app11State.Equals(Strings.True()))
            {

                mainForm.App11Client.Refresh();
            }
            if (app14State.Equals(Strings.True()))
            {

                mainForm.App14Client.Refresh();
            }
            if (app08State.Equals(Strings.True()))
            {

                mainForm.App08Client.Refresh();

            }
            if (app07State.Equals(Strings.True()))
            {
                mainForm.App07Client.Refresh();
            }
            if (exchangeState.Equals(Strings.True()))
            {

                mainForm.ExchangeClient.Refresh();

            }
            if (app09State.Equals(Strings.True()))
            {

                mainForm.App09Client.Refresh();
            }
            // Standalone's client is refreshed whenever standaloneState is true, even if the test
            // above has just stopped it because another application is on.
            if (standaloneState.Equals(Strings.True()))
            {

                mainForm.StandaloneClient.Refresh();
            }
            if (slackState.Equals(Strings.True()))
            {
                mainForm.SlackClient.Refresh();
            }

            if (teamsServerState.Equals(Strings.True()))
            {
                mainForm.TeamsServerClient.Refresh();
            }
            if (pureConnectState.Equals(Strings.True()))
            {
                mainForm.PureConnectClient.Refresh();
            }
            if (app15State.Equals(Strings.True()))
            {
                mainForm.App15Client.Refresh();

            }
            if (genesysState.Equals(Strings.True()))
            {
                mainForm.GenesysClient.Refresh();
            }
            // These refreshes run in their own fixed order, which differs from the order of the
            // enable phase; no block here depends on another.
            if (genesysPremiumState.Equals(Strings.True()))
            {

                mainForm.GenesysPremiumClient.Refresh();
            }
            if (app17State.Equals(Strings.True()))
            {
                mainForm.App17Client.Refresh();
            }




            // The flag is raised again just before the closing save, so it is true when
            // SaveConfiguration runs.
            settingsApplied = true;
            // The final save runs after every phase, so it captures the state fields and menu
            // changes made in this call. When the platform API is on, this is the second save of
            // the call.
            SaveConfiguration();
        }
    }
}
