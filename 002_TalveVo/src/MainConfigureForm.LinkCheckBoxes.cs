/*
 * Handles the main configuration form's checkbox, menu, link and button events. Each use-checkbox
 * handler starts or stops one connection client, keeps the matching entry in connectionsForm in
 * step, saves the setting and refreshes the connections list. Turning on any of these clients ends
 * manual mode. Turning manual mode on records every client's enabled state, stops all of them and
 * writes the recorded states back when manual mode is turned off. The suppress… flags are a shared
 * handshake: a handler sets a flag just before it changes another checkbox in code, and the
 * handler that change fires clears the flag and returns without acting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when useBriaCheckBox changes. Checking it ends manual mode if that is on and then
        /// starts briaClient. Unchecking it stops briaClient and redraws the lights of the other
        /// clients. In both cases the choice is saved and the list is rebuilt.
        /// </summary>
        void UseBriaCheckedChanged(object e, EventArgs f)
        {
            // suppressBriaChange is set by UpdateSettings just before it unchecks this box in
            // code. The flag is cleared here so it is used only once. The early return also skips
            // the saving and list refresh below, because UpdateSettings has already disabled and
            // stopped briaClient itself.
            if(suppressBriaChange) { suppressBriaChange = false; return; }
            if(useBriaCheckBox.Checked)
            {
                // A client and manual mode cannot be active together, so enabling this client
                // first tears manual mode down.
                if(connectionsForm.IsManualModeEnabled())
                { 
                    // A WinForms CheckBox raises CheckedChanged only when the value actually
                    // changes, so the flag is set only if the box is currently checked. Setting it
                    // for an unchecked box would leave the flag on, and UpdateSettings would then
                    // swallow the user's next real click.
                    if(manualModeCheckBox.Checked) { suppressManualModeChange = true; }
                    manualModeCheckBox.Checked = false; 
                    // Manual mode is disabled in connectionsForm and manualClient is stopped here
                    // because the suppressed UpdateSettings call returns before it reaches its own
                    // teardown.
                    connectionsForm.DisableManualMode();
                    manualClient.Stop();
                }
                // The entry is enabled in connectionsForm before briaClient starts, so the entry
                // is already on when the client begins running.
                connectionsForm.EnableBria();
                briaClient.Start();
            }
            else
            {
                // The order mirrors the checked branch: disable the entry, then stop the client.
                connectionsForm.DisableBria();
                briaClient.Stop();
                // After briaClient stops, each other client whose Status differs from
                // StringTable.NoStatus() gets RefreshLight. Clients still reporting no status are
                // skipped. briaClient itself is not in this list.
                if (!app1Client.Status.Equals(StringTable.NoStatus())) { app1Client.RefreshLight(); }
                if (!app9Client.Status.Equals(StringTable.NoStatus())) { app9Client.RefreshLight(); }
                if (!app2Client.Status.Equals(StringTable.NoStatus())) { app2Client.RefreshLight(); }
                if (!app3Client.Status.Equals(StringTable.NoStatus())) { app3Client.RefreshLight(); }
                if (!genesysClient.Status.Equals(StringTable.NoStatus())) { genesysClient.RefreshLight(); }
                if (!app16Client.Status.Equals(StringTable.NoStatus())) { app16Client.RefreshLight(); }
                if (!app17Client.Status.Equals(StringTable.NoStatus())) { app17Client.RefreshLight(); }
                if (!app4Client.Status.Equals(StringTable.NoStatus())) { app4Client.RefreshLight(); }
                if (!app5Client.Status.Equals(StringTable.NoStatus())) { app5Client.RefreshLight(); }
                if (!app12Client.Status.Equals(StringTable.NoStatus())) { app12Client.RefreshLight(); }
                if (!app6Client.Status.Equals(StringTable.NoStatus())) { app6Client.RefreshLight(); }
                if (!app7Client.Status.Equals(StringTable.NoStatus())) { app7Client.RefreshLight(); }
                if (!app8Client.Status.Equals(StringTable.NoStatus())) { app8Client.RefreshLight(); }
                if (!app15Client.Status.Equals(StringTable.NoStatus())) { app15Client.RefreshLight(); }
                if (!app13Client.Status.Equals(StringTable.NoStatus())) { app13Client.RefreshLight(); }
                if (!app14Client.Status.Equals(StringTable.NoStatus())) { app14Client.RefreshLight(); }
                if (!briaTeamsClient.Status.Equals(StringTable.NoStatus())) { briaTeamsClient.RefreshLight(); }
                if (!app10Client.Status.Equals(StringTable.NoStatus())) { app10Client.RefreshLight(); }
                if (!app11Client.Status.Equals(StringTable.NoStatus())) { app11Client.RefreshLight(); }
                if (!universalClient.Status.Equals(StringTable.NoStatus())) { universalClient.RefreshLight(); }
                if (!briaUCClient.Status.Equals(StringTable.NoStatus())) { briaUCClient.RefreshLight(); }
            }
            // This runs for both the checked and unchecked cases, so the stored setting always
            // matches the box after a non-suppressed change.
            SaveBriaSetting();
            connectionsForm.RefreshList();
        }
        /// <summary>
        /// Runs when useGenesysCheckBox changes and follows the same steps as
        /// UseBriaCheckedChanged, applied to genesysClient.
        /// </summary>
        void UseGenesysCheckedChanged(object e, EventArgs f)
        {
            // The flag is consumed once. UpdateSettings sets it when it unchecks this box while
            // entering manual mode.
            if(suppressGenesysChange) { suppressGenesysChange = false; return; }
            if(useGenesysCheckBox.Checked)
            {
                if(connectionsForm.IsManualModeEnabled())
                { 
                    // The flag is set only when the box really changes, so UpdateSettings later
                    // returns early exactly once.
                    if(manualModeCheckBox.Checked) { suppressManualModeChange = true; }
                    manualModeCheckBox.Checked = false; 
                    connectionsForm.DisableManualMode();
                    manualClient.Stop();
                }
                connectionsForm.EnableGenesys();
                genesysClient.Start();
            }
            else
            {
                // genesysClient is stopped before the lights of the other clients are refreshed.
                connectionsForm.DisableGenesys();
                genesysClient.Stop();
                // This refresh list includes briaClient and leaves out genesysClient, the client
                // just stopped.
                if (!app1Client.Status.Equals(StringTable.NoStatus())) { app1Client.RefreshLight(); }
                if (!app9Client.Status.Equals(StringTable.NoStatus())) { app9Client.RefreshLight(); }
                if (!app2Client.Status.Equals(StringTable.NoStatus())) { app2Client.RefreshLight(); }
                if (!app3Client.Status.Equals(StringTable.NoStatus())) { app3Client.RefreshLight(); }
                if (!briaClient.Status.Equals(StringTable.NoStatus())) { briaClient.RefreshLight(); }
                if (!app16Client.Status.Equals(StringTable.NoStatus())) { app16Client.RefreshLight(); }
                if (!app17Client.Status.Equals(StringTable.NoStatus())) { app17Client.RefreshLight(); }
                if (!app4Client.Status.Equals(StringTable.NoStatus())) { app4Client.RefreshLight(); }
                if (!app5Client.Status.Equals(StringTable.NoStatus())) { app5Client.RefreshLight(); }
                if (!app12Client.Status.Equals(StringTable.NoStatus())) { app12Client.RefreshLight(); }
                if (!app6Client.Status.Equals(StringTable.NoStatus())) { app6Client.RefreshLight(); }
                if (!app7Client.Status.Equals(StringTable.NoStatus())) { app7Client.RefreshLight(); }
                if (!app8Client.Status.Equals(StringTable.NoStatus())) { app8Client.RefreshLight(); }
                if (!app15Client.Status.Equals(StringTable.NoStatus())) { app15Client.RefreshLight(); }
                if (!app13Client.Status.Equals(StringTable.NoStatus())) { app13Client.RefreshLight(); }
                if (!app14Client.Status.Equals(StringTable.NoStatus())) { app14Client.RefreshLight(); }
                if (!briaTeamsClient.Status.Equals(StringTable.NoStatus())) { briaTeamsClient.RefreshLight(); }
                if (!app10Client.Status.Equals(StringTable.NoStatus())) { app10Client.RefreshLight(); }
                if (!app11Client.Status.Equals(StringTable.NoStatus())) { app11Client.RefreshLight(); }
                if (!universalClient.Status.Equals(StringTable.NoStatus())) { universalClient.RefreshLight(); }
                if (!briaUCClient.Status.Equals(StringTable.NoStatus())) { briaUCClient.RefreshLight(); }
            }
            // Saved whether the box was checked or unchecked; the list refresh then reflects the
            // new state.
            SaveGenesysSetting();
            connectionsForm.RefreshList();
        }
        /// <summary>
        /// Runs when useBriaTeamsCheckBox changes and uses the same enable/disable pattern for
        /// briaTeamsClient.
        /// </summary>
        void UseBriaTeamsCheckedChanged(object e, EventArgs f)
        {
            // The one-shot flag comes from UpdateSettings' programmatic uncheck, so manual-mode
            // entry does not stop and save twice.
            if(suppressBriaTeamsChange) { suppressBriaTeamsChange = false; return; }
            if(useBriaTeamsCheckBox.Checked)
            {
                if(connectionsForm.IsManualModeEnabled())
                { 
                    // This handshake keeps UpdateSettings from restoring its saved states over the
                    // client being turned on here.
                    if(manualModeCheckBox.Checked) { suppressManualModeChange = true; }
                    manualModeCheckBox.Checked = false; 
                    connectionsForm.DisableManualMode();
                    manualClient.Stop();
                }
                connectionsForm.EnableBriaTeams();
                briaTeamsClient.Start();
            }
            else
            {
                connectionsForm.DisableBriaTeams();
                briaTeamsClient.Stop();
                // Every other client that has reported a status has its light redrawn;
                // briaTeamsClient is left out because it has just stopped.
                if (!app1Client.Status.Equals(StringTable.NoStatus())) { app1Client.RefreshLight(); }
                if (!app9Client.Status.Equals(StringTable.NoStatus())) { app9Client.RefreshLight(); }
                if (!app2Client.Status.Equals(StringTable.NoStatus())) { app2Client.RefreshLight(); }
                if (!app3Client.Status.Equals(StringTable.NoStatus())) { app3Client.RefreshLight(); }
                if (!app4Client.Status.Equals(StringTable.NoStatus())) { app4Client.RefreshLight(); }
                if (!app5Client.Status.Equals(StringTable.NoStatus())) { app5Client.RefreshLight(); }
                if (!app12Client.Status.Equals(StringTable.NoStatus())) { app12Client.RefreshLight(); }
                if (!app6Client.Status.Equals(StringTable.NoStatus())) { app6Client.RefreshLight(); }
                if (!app7Client.Status.Equals(StringTable.NoStatus())) { app7Client.RefreshLight(); }
                if (!app8Client.Status.Equals(StringTable.NoStatus())) { app8Client.RefreshLight(); }
                if (!app15Client.Status.Equals(StringTable.NoStatus())) { app15Client.RefreshLight(); }
                if (!app13Client.Status.Equals(StringTable.NoStatus())) { app13Client.RefreshLight(); }
                if (!app14Client.Status.Equals(StringTable.NoStatus())) { app14Client.RefreshLight(); }
                if (!app16Client.Status.Equals(StringTable.NoStatus())) { app16Client.RefreshLight(); }
                if (!app17Client.Status.Equals(StringTable.NoStatus())) { app17Client.RefreshLight(); }
                if (!briaClient.Status.Equals(StringTable.NoStatus())) { briaClient.RefreshLight(); }
                if (!genesysClient.Status.Equals(StringTable.NoStatus())) { genesysClient.RefreshLight(); }
                if (!app10Client.Status.Equals(StringTable.NoStatus())) { app10Client.RefreshLight(); }
                if (!app11Client.Status.Equals(StringTable.NoStatus())) { app11Client.RefreshLight(); }
                if (!universalClient.Status.Equals(StringTable.NoStatus())) { universalClient.RefreshLight(); }
                if (!briaUCClient.Status.Equals(StringTable.NoStatus())) { briaUCClient.RefreshLight(); }
            }
            // The setting is saved after the client has been started or stopped.
            SaveBriaTeamsSetting();
            connectionsForm.RefreshList();
        }
        /// <summary>
        /// Runs when useUniversalCheckBox changes and applies the same pattern to universalClient.
        /// </summary>
        void UseUniversalCheckedChanged(object e, EventArgs f)
        {
            // Cleared on first use; set by UpdateSettings only when it really unchecks this box.
            if(suppressUniversalChange) { suppressUniversalChange = false; return; }
            if(useUniversalCheckBox.Checked)
            {
                if(connectionsForm.IsManualModeEnabled())
                { 
                    // Only a real change of manualModeCheckBox raises its event, so the flag is
                    // set only when the box is checked.
                    if(manualModeCheckBox.Checked) { suppressManualModeChange = true; }
                    manualModeCheckBox.Checked = false; 
                    connectionsForm.DisableManualMode();
                    manualClient.Stop();
                }
                connectionsForm.EnableUniversal();
                universalClient.Start();
            }
            else
            {
                connectionsForm.DisableUniversal();
                universalClient.Stop();
                // The refresh list covers all the other clients, including briaUCClient, and
                // leaves out universalClient.
                if (!app1Client.Status.Equals(StringTable.NoStatus())) { app1Client.RefreshLight(); }
                if (!app9Client.Status.Equals(StringTable.NoStatus())) { app9Client.RefreshLight(); }
                if (!app11Client.Status.Equals(StringTable.NoStatus())) { app11Client.RefreshLight(); }
                if (!app12Client.Status.Equals(StringTable.NoStatus())) { app12Client.RefreshLight(); }
                if (!app2Client.Status.Equals(StringTable.NoStatus())) { app2Client.RefreshLight(); }
                if (!app3Client.Status.Equals(StringTable.NoStatus())) { app3Client.RefreshLight(); }
                if (!app4Client.Status.Equals(StringTable.NoStatus())) { app4Client.RefreshLight(); }
                if (!app5Client.Status.Equals(StringTable.NoStatus())) { app5Client.RefreshLight(); }
                if (!app6Client.Status.Equals(StringTable.NoStatus())) { app6Client.RefreshLight(); }
                if (!app7Client.Status.Equals(StringTable.NoStatus())) { app7Client.RefreshLight(); }
                if (!app8Client.Status.Equals(StringTable.NoStatus())) { app8Client.RefreshLight(); }
                if (!app10Client.Status.Equals(StringTable.NoStatus())) { app10Client.RefreshLight(); }
                if (!app15Client.Status.Equals(StringTable.NoStatus())) { app15Client.RefreshLight(); }
                if (!app13Client.Status.Equals(StringTable.NoStatus())) { app13Client.RefreshLight(); }
                if (!app14Client.Status.Equals(StringTable.NoStatus())) { app14Client.RefreshLight(); }
                if (!app16Client.Status.Equals(StringTable.NoStatus())) { app16Client.RefreshLight(); }
                if (!app17Client.Status.Equals(StringTable.NoStatus())) { app17Client.RefreshLight(); }
                if (!briaClient.Status.Equals(StringTable.NoStatus())) { briaClient.RefreshLight(); }
                if (!genesysClient.Status.Equals(StringTable.NoStatus())) { genesysClient.RefreshLight(); }
                if (!briaTeamsClient.Status.Equals(StringTable.NoStatus())) { briaTeamsClient.RefreshLight(); }
                if (!briaUCClient.Status.Equals(StringTable.NoStatus())) { briaUCClient.RefreshLight(); }
            }
            // This runs after either branch, so the stored setting follows every non-suppressed
            // change.
            SaveUniversalSetting();
            connectionsForm.RefreshList();
        }
        /// <summary>
        /// Runs when useBriaUCCheckBox changes and applies the same pattern to briaUCClient.
        /// </summary>
        void UseBriaUCCheckedChanged(object e, EventArgs f)
        {
            // This one-shot flag is set by UpdateSettings when it unchecks this box while entering
            // manual mode.
            if(suppressBriaUCChange) { suppressBriaUCChange = false; return; }
            if(useBriaUCCheckBox.Checked)
            {
                if(connectionsForm.IsManualModeEnabled())
                { 
                    // Setting the flag only for a checked box prevents a flag that never gets
                    // cleared.
                    if(manualModeCheckBox.Checked) { suppressManualModeChange = true; }
                    manualModeCheckBox.Checked = false; 
                    connectionsForm.DisableManualMode();
                    manualClient.Stop();
                }
                connectionsForm.EnableBriaUC();
                briaUCClient.Start();
            }
            else
            {
                connectionsForm.DisableBriaUC();
                briaUCClient.Stop();
                // Redraws the lights of the other clients that have a status; briaUCClient itself
                // is not in the list.
                if (!app1Client.Status.Equals(StringTable.NoStatus())) { app1Client.RefreshLight(); }
                if (!app9Client.Status.Equals(StringTable.NoStatus())) { app9Client.RefreshLight(); }
                if (!app12Client.Status.Equals(StringTable.NoStatus())) { app12Client.RefreshLight(); }
                if (!app2Client.Status.Equals(StringTable.NoStatus())) { app2Client.RefreshLight(); }
                if (!app3Client.Status.Equals(StringTable.NoStatus())) { app3Client.RefreshLight(); }
                if (!app4Client.Status.Equals(StringTable.NoStatus())) { app4Client.RefreshLight(); }
                if (!app5Client.Status.Equals(StringTable.NoStatus())) { app5Client.RefreshLight(); }
                if (!app6Client.Status.Equals(StringTable.NoStatus())) { app6Client.RefreshLight(); }
                if (!app7Client.Status.Equals(StringTable.NoStatus())) { app7Client.RefreshLight(); }
                if (!app8Client.Status.Equals(StringTable.NoStatus())) { app8Client.RefreshLight(); }
                if (!app15Client.Status.Equals(StringTable.NoStatus())) { app15Client.RefreshLight(); }
                if (!app13Client.Status.Equals(StringTable.NoStatus())) { app13Client.RefreshLight(); }
                if (!app14Client.Status.Equals(StringTable.NoStatus())) { app14Client.RefreshLight(); }
                if (!app16Client.Status.Equals(StringTable.NoStatus())) { app16Client.RefreshLight(); }
                if (!app17Client.Status.Equals(StringTable.NoStatus())) { app17Client.RefreshLight(); }
                if (!briaClient.Status.Equals(StringTable.NoStatus())) { briaClient.RefreshLight(); }
                if (!genesysClient.Status.Equals(StringTable.NoStatus())) { genesysClient.RefreshLight(); }
                if (!briaTeamsClient.Status.Equals(StringTable.NoStatus())) { briaTeamsClient.RefreshLight(); }
                if (!app10Client.Status.Equals(StringTable.NoStatus())) { app10Client.RefreshLight(); }
                if (!app11Client.Status.Equals(StringTable.NoStatus())) { app11Client.RefreshLight(); }
                if (!universalClient.Status.Equals(StringTable.NoStatus())) { universalClient.RefreshLight(); }
            }
            // The save happens after either branch, then the list is rebuilt.
            SaveBriaUCSetting();
            connectionsForm.RefreshList();
        }
        /// <summary>
        /// Runs when manual mode is switched. Turning it on records and stops every client; turning
        /// it off writes the recorded states back to connectionsForm and calls RestoreConnections.
        /// Both paths then save the setting, refresh the list and clear the displayed texts.
        /// </summary>
        void UpdateSettings(System.Object e, EventArgs f)
        {
            // manualModeActive is updated before the suppress check, so it tracks the box even
            // when a client handler has unchecked manual mode and this run returns early.
            if (manualModeCheckBox.Checked) { manualModeActive = true; }
            else { manualModeActive = false; }
            // A client handler set this flag and has already stopped manual mode itself. Returning
            // here keeps the saved states from being restored over the client the user just turned
            // on.
            if (suppressManualModeChange) { suppressManualModeChange = false; return; }
            if (manualModeCheckBox.Checked)
            {
                // The state is read from connectionsForm before anything changes, so the off
                // branch can restore what was enabled. For example, if only app1 and Bria were
                // enabled, just savedApp1State and savedBriaState are true.
                savedApp1State = connectionsForm.IsApp1Enabled();
                // The flag makes the UseApp1 handler return early on the event fired by the next
                // line. It is set only if the box is checked, because an unchanged box raises no
                // event.
                if (useApp1CheckBox.Checked) { suppressApp1Change = true; }
                useApp1CheckBox.Checked = false;
                // The entry is disabled and the client stopped here directly, since the suppressed
                // checkbox handler will not do it.
                connectionsForm.DisableApp1();
                app1Client.Stop();
                savedApp2State = connectionsForm.IsApp2Enabled();
                if (useApp2CheckBox.Checked) { suppressApp2Change = true; }
                useApp2CheckBox.Checked = false;
                connectionsForm.DisableApp2();
                app2Client.Stop();
                savedApp3State = connectionsForm.IsApp3Enabled();
                if (useApp3CheckBox.Checked) { suppressApp3Change = true; }
                useApp3CheckBox.Checked = false;
                connectionsForm.DisableApp3();
                app3Client.Stop();
                savedApp4State = connectionsForm.IsApp4Enabled();
                if (useApp4CheckBox.Checked) { suppressApp4Change = true; }
                useApp4CheckBox.Checked = false;
                connectionsForm.DisableApp4();
                app4Client.Stop();
                savedApp5State = connectionsForm.IsApp5Enabled();
                if (useApp5CheckBox.Checked) { suppressApp5Change = true; }
                useApp5CheckBox.Checked = false;
                connectionsForm.DisableApp5();
                app5Client.Stop();
                savedApp6State = connectionsForm.IsApp6Enabled();
                if (useApp6CheckBox.Checked) { suppressApp6Change = true; }
                useApp6CheckBox.Checked = false;
                connectionsForm.DisableApp6();
                app6Client.Stop();
                savedApp7State = connectionsForm.IsApp7Enabled();
                if (useApp7CheckBox.Checked) { suppressApp7Change = true; }
                useApp7CheckBox.Checked = false;
                connectionsForm.DisableApp7();
                app7Client.Stop();
                savedApp8State = connectionsForm.IsApp8Enabled();
                if (useApp8CheckBox.Checked) { suppressApp8Change = true; }
                useApp8CheckBox.Checked = false;
                connectionsForm.DisableApp8();
                app8Client.Stop();
                savedApp9State = connectionsForm.IsApp9Enabled();
                if (useApp9CheckBox.Checked) { suppressApp9Change = true; }
                useApp9CheckBox.Checked = false;
                connectionsForm.DisableApp9();
                app9Client.Stop();
                savedApp10State = connectionsForm.IsApp10Enabled();
                if (useApp10CheckBox.Checked) { suppressApp10Change = true; }
                useApp10CheckBox.Checked = false;
                connectionsForm.DisableApp10();
                app10Client.Stop();
                savedApp11State = connectionsForm.IsApp11Enabled();
                if (useApp11CheckBox.Checked) { suppressApp11Change = true; }
                useApp11CheckBox.Checked = false;
                connectionsForm.DisableApp11();
                app11Client.Stop();
                // The same record / suppress / uncheck / disable / stop sequence repeats for each
                // client. Each client's saved value must be read before its own disable call, or
                // the recorded value would be false.
                savedUniversalState = connectionsForm.IsUniversalEnabled();
                if (useUniversalCheckBox.Checked) { suppressUniversalChange = true; }
                useUniversalCheckBox.Checked = false;
                connectionsForm.DisableUniversal();
                universalClient.Stop();
                savedBriaUCState = connectionsForm.IsBriaUCEnabled();
                if (useBriaUCCheckBox.Checked) { suppressBriaUCChange = true; }
                useBriaUCCheckBox.Checked = false;
                connectionsForm.DisableBriaUC();
                briaUCClient.Stop();
                savedApp12State = connectionsForm.IsApp12Enabled();
                if (useApp12CheckBox.Checked) { suppressApp12Change = true; }
                useApp12CheckBox.Checked = false;
                connectionsForm.DisableApp12();
                app12Client.Stop();
                savedApp13State = connectionsForm.IsApp13Enabled();
                if (useApp13CheckBox.Checked) { suppressApp13Change = true; }
                useApp13CheckBox.Checked = false;
                connectionsForm.DisableApp13();
                app13Client.Stop();
                savedApp14State = connectionsForm.IsApp14Enabled();
                if (useApp14CheckBox.Checked) { suppressApp14Change = true; }
                useApp14CheckBox.Checked = false;
                connectionsForm.DisableApp14();
                app14Client.Stop();
                savedApp15State = connectionsForm.IsApp15Enabled();
                if (useApp15CheckBox.Checked) { suppressApp15Change = true; }
                useApp15CheckBox.Checked = false;
                connectionsForm.DisableApp15();
                app15Client.Stop();
                savedApp16State = connectionsForm.IsApp16Enabled();
                if (useApp16CheckBox.Checked) { suppressApp16Change = true; }
                useApp16CheckBox.Checked = false;
                connectionsForm.DisableApp16();
                app16Client.Stop();
                savedApp17State = connectionsForm.IsApp17Enabled();
                if (useApp17CheckBox.Checked) { suppressApp17Change = true; }
                useApp17CheckBox.Checked = false;
                connectionsForm.DisableApp17();
                app17Client.Stop();
                savedBriaState = connectionsForm.IsBriaEnabled();
                if (useBriaCheckBox.Checked) { suppressBriaChange = true; }
                useBriaCheckBox.Checked = false;
                connectionsForm.DisableBria();
                briaClient.Stop();
                savedGenesysState = connectionsForm.IsGenesysEnabled();
                if (useGenesysCheckBox.Checked) { suppressGenesysChange = true; }
                useGenesysCheckBox.Checked = false;
                connectionsForm.DisableGenesys();
                genesysClient.Stop();
                savedBriaTeamsState = connectionsForm.IsBriaTeamsEnabled();
                if (useBriaTeamsCheckBox.Checked) { suppressBriaTeamsChange = true; }
                useBriaTeamsCheckBox.Checked = false;
                connectionsForm.DisableBriaTeams();
                briaTeamsClient.Stop();
                // Manual mode is enabled and manualClient started only after every other client
                // has been stopped, so no other client is running at the same time.
                connectionsForm.EnableManualMode();
                manualClient.Start();
            }
            else
            {
                // manualClient is stopped before the enabled flags are written back.
                connectionsForm.DisableManualMode();
                manualClient.Stop();
                // These are direct property assignments, so no checkbox events fire and no
                // suppress flags are involved. The flags are restored before RestoreConnections is
                // called.
                connectionsForm.App1Enabled = savedApp1State;
                connectionsForm.App9Enabled = savedApp9State;
                connectionsForm.App12Enabled = savedApp12State;
                connectionsForm.App2Enabled = savedApp2State;
                connectionsForm.App3Enabled = savedApp3State;
                connectionsForm.App4Enabled = savedApp4State;
                connectionsForm.App5Enabled = savedApp5State;
                connectionsForm.App6Enabled = savedApp6State;
                connectionsForm.App7Enabled = savedApp7State;
                connectionsForm.App8Enabled = savedApp8State;
                connectionsForm.App13Enabled = savedApp13State;
                connectionsForm.App14Enabled = savedApp14State;
                connectionsForm.App16Enabled = savedApp16State;
                connectionsForm.App17Enabled = savedApp17State;
                connectionsForm.BriaEnabled = savedBriaState;
                connectionsForm.GenesysEnabled = savedGenesysState;
                connectionsForm.BriaTeamsEnabled = savedBriaTeamsState;
                connectionsForm.App15Enabled = savedApp15State;
                connectionsForm.App11Enabled = savedApp11State;
                connectionsForm.App10Enabled = savedApp10State;
                connectionsForm.UniversalEnabled = savedUniversalState;
                connectionsForm.BriaUCEnabled = savedBriaUCState;
                // Called once, after all the saved enabled states have been written back.
                RestoreConnections();
            }
            // Saved in both branches but not on a suppressed run, which returned above.
            SaveManualModeSetting();
            connectionsForm.RefreshList();
            // The name display and manualClient texts are cleared on every non-suppressed switch,
            // so text from the previous mode is not left showing.
            nameDisplay.PrimaryText = StringTable.EmptyText();
            nameDisplay.SecondaryText = StringTable.EmptyText();
            manualClient.PrimaryText = StringTable.EmptyText();
            manualClient.SecondaryText = StringTable.EmptyText();
            // Called after both PrimaryText and SecondaryText are set, so the display updates once
            // with the cleared texts.
            nameDisplay.UpdateNameDisplayText();
        }
        /// <summary>
        /// Toggles the offline state and its menu check mark, asks every connected client,
        /// manualClient included, to redraw its light, and saves the setting.
        /// </summary>
        void UpdateOfflineClickHandler(object e, EventArgs f)
        {
            // isOffline is changed before any RefreshLight call, so each client redraws after the
            // new value is set.
            if (!isOffline)
            {
                isOffline = true;
                offlineMenuItem.Checked = true;
                // Only clients with IsConnected true are refreshed. Both branches use the same
                // list of clients and differ only in the flag value.
                if (app1Client.IsConnected) { app1Client.RefreshLight(); }
                if (app9Client.IsConnected) { app9Client.RefreshLight(); }
                if (app12Client.IsConnected) { app12Client.RefreshLight(); }
                if (app2Client.IsConnected) { app2Client.RefreshLight(); }
                if (app3Client.IsConnected) { app3Client.RefreshLight(); }
                if (app4Client.IsConnected) { app4Client.RefreshLight(); }
                if (app5Client.IsConnected) { app5Client.RefreshLight(); }
                if (app6Client.IsConnected) { app6Client.RefreshLight(); }
                if (app7Client.IsConnected) { app7Client.RefreshLight(); }
                if (app8Client.IsConnected) { app8Client.RefreshLight(); }
                if (app13Client.IsConnected) { app13Client.RefreshLight(); }
                if (app14Client.IsConnected) { app14Client.RefreshLight(); }
                if (app15Client.IsConnected) { app15Client.RefreshLight(); }
                if (app16Client.IsConnected) { app16Client.RefreshLight(); }
                if (app17Client.IsConnected) { app17Client.RefreshLight(); }
                if (briaClient.IsConnected) { briaClient.RefreshLight(); }
                if (genesysClient.IsConnected) { genesysClient.RefreshLight(); }
                if (briaTeamsClient.IsConnected) { briaTeamsClient.RefreshLight(); }
                if (manualClient.IsConnected) { manualClient.RefreshLight(); }
                if (app11Client.IsConnected) { app11Client.RefreshLight(); }
                if (universalClient.IsConnected) { universalClient.RefreshLight(); }
                if (app10Client.IsConnected) { app10Client.RefreshLight(); }
                if (briaUCClient.IsConnected) { briaUCClient.RefreshLight(); }
            }
            else
            {
                // Going back online clears the flag and the menu check before the same refresh
                // pass runs.
                isOffline = false;
                offlineMenuItem.Checked = false;
                if (app1Client.IsConnected) { app1Client.RefreshLight(); }
                if (app9Client.IsConnected) { app9Client.RefreshLight(); }
                if (app12Client.IsConnected) { app12Client.RefreshLight(); }
                if (app2Client.IsConnected) { app2Client.RefreshLight(); }
                if (app3Client.IsConnected) { app3Client.RefreshLight(); }
                if (app4Client.IsConnected) { app4Client.RefreshLight(); }
                if (app5Client.IsConnected) { app5Client.RefreshLight(); }
                if (app6Client.IsConnected) { app6Client.RefreshLight(); }
                if (app7Client.IsConnected) { app7Client.RefreshLight(); }
                if (app8Client.IsConnected) { app8Client.RefreshLight(); }
                if (app13Client.IsConnected) { app13Client.RefreshLight(); }
                if (app14Client.IsConnected) { app14Client.RefreshLight(); }
                if (app15Client.IsConnected) { app15Client.RefreshLight(); }
                if (app16Client.IsConnected) { app16Client.RefreshLight(); }
                if (app17Client.IsConnected) { app17Client.RefreshLight(); }
                if (briaClient.IsConnected) { briaClient.RefreshLight(); }
                if (genesysClient.IsConnected) { genesysClient.RefreshLight(); }
                if (briaTeamsClient.IsConnected) { briaTeamsClient.RefreshLight(); }
                if (manualClient.IsConnected) { manualClient.RefreshLight(); }
                if (app11Client.IsConnected) { app11Client.RefreshLight(); }
                if (universalClient.IsConnected) { universalClient.RefreshLight(); }
                if (app10Client.IsConnected) { app10Client.RefreshLight(); }
                if (briaUCClient.IsConnected) { briaUCClient.RefreshLight(); }
            }
            // The setting is saved after either branch, so the saved value matches isOffline.
            SaveOfflineSetting();
        }
        /// <summary>
        /// Shows the connections window centred over this form. It builds a new ConnectionsForm if
        /// the old one has been disposed; otherwise it reuses the open one, brings it forward and
        /// re-selects the first list row when ActiveIndex is 0.
        /// </summary>
        internal void ShowConnectionsForm(object e, EventArgs f)
        {
            // A closed form is disposed and cannot be shown again, so a new instance is created
            // with this form passed in.
            if (connectionsForm.IsDisposed)
            {
                connectionsForm = new ConnectionsForm(this);
                connectionsForm.Show();
                // StartPosition is set after Show, so it does not position the window; the
                // Location assignment below does that.
                connectionsForm.StartPosition = FormStartPosition.Manual;
                // Centres the child over this form. For example, with this form at (100,100) and
                // 800×600 and the child 400×300, the child goes to (100+200, 100+150) = (300,250).
                connectionsForm.Location = new System.Drawing.Point(Location.X + (this.Width - connectionsForm.Width) / 2, Location.Y + (this.Height - connectionsForm.Height) / 2);
            }
            else
            {
                if(connectionsForm == null) { connectionsForm = new ConnectionsForm(this); }
                connectionsForm.Show();
                connectionsForm.StartPosition = FormStartPosition.Manual;
                connectionsForm.Location = new System.Drawing.Point(Location.X + (this.Width - connectionsForm.Width) / 2, Location.Y + (this.Height - connectionsForm.Height) / 2);
                // BringToFront raises a window that is already open but hidden behind others.
                connectionsForm.BringToFront();
                if (connectionsForm.ActiveIndex == 0)
                {
                    try
                    {
                        // Setting -1 first makes the assignment of 0 an actual change, so
                        // selection-change handling runs again even when row 0 was already
                        // selected.
                        connectionsForm.ConnectionsList.SelectedIndex = -1;
                        connectionsForm.ConnectionsList.SelectedIndex = 0;
                    }
                    catch {}
                }
            }
        }
        /// <summary>
        /// Opens the devices dialog centred over this form. With no devices it shows a warning
        /// unless running silently, and opens nothing.
        /// </summary>
        void UpdatePanes(System.Object e, EventArgs f)
        {
            // A deviceCount of zero or less ends the method before any dialog is created.
            if (deviceCount <= 0)
            {
                // In silent startup mode the warning is skipped, but the method still returns
                // without showing the dialog.
                if (!startupOptions.Silent)
                {
                    // Both the message and the title are looked up through Localization using keys
                    // from StringTable.
                    System.Windows.Forms.MessageBox.Show(Localization.GetLocalizedString(StringTable.NoDeviceMessageKey()), Localization.GetLocalizedString(StringTable.WarningTitleKey()), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                return;
            }
            if (devicesForm.IsDisposed)
            {
                // A disposed DevicesForm cannot be shown again, so a new one is built and given
                // this form as MainForm.
                devicesForm = new DevicesForm();
                devicesForm.MainForm = this;
                // The position is set before ShowDialog, so the dialog opens at the computed
                // location, using the same centring formula as the connections window.
                devicesForm.StartPosition = FormStartPosition.Manual;
                devicesForm.Location = new System.Drawing.Point(Location.X + (this.Width - devicesForm.Width) / 2, Location.Y + (this.Height - devicesForm.Height) / 2);
                // ShowDialog is modal: this method does not return until the dialog is closed.
                devicesForm.ShowDialog();
            }
            else
            {
                if(devicesForm == null) { devicesForm = new DevicesForm(); devicesForm.MainForm = this; }
                devicesForm.StartPosition = FormStartPosition.Manual;
                devicesForm.Location = new System.Drawing.Point(Location.X + (this.Width - devicesForm.Width) / 2, Location.Y + (this.Height - devicesForm.Height) / 2);
                devicesForm.BringToFront();
                // The existing dialog is reused, repositioned and again shown modally.
                devicesForm.ShowDialog();
            }
        }
        /// <summary>
        /// Closes the form with saveOnClose false.
        /// </summary>
        void CancelButton_Click(System.Object e, EventArgs f)
        {
            // The flag is set before Close(), so it already holds the choice while this form's
            // closing events run.
            saveOnClose = false;
            Close();
        }
        /// <summary>
        /// Closes the form with saveOnClose true, set before Close() for the same reason.
        /// </summary>
        void SaveButton_Click(System.Object e, EventArgs f)
        {
            saveOnClose = true;
            Close();
        }
        /// <summary>
        /// Opens a fixed help address through Process.Start. On .NET Framework this uses the shell,
        /// which passes the address to the default browser.
        /// </summary>
        void HelpLabelClicked(System.Object e, EventArgs f)
        {
            System.Diagnostics.Process.Start("https://www.lorrenex.com/appconnect");
        }
        /// <summary>
        /// Opens the fixed release-notes address the same way as the help link.
        /// </summary>
        void ReleaseLabelClicked(System.Object e, EventArgs f)
        {
            System.Diagnostics.Process.Start("https://www.lorrenex.com/appconnect/release_notes/index.html");
        }
        /// <summary>
        /// Opens the fixed contact address through Process.Start.
        /// </summary>
        void ContactUsLabelClicked(System.Object e, EventArgs f)
        {
            System.Diagnostics.Process.Start("http://www.lorrenex.com/support");
        }
        /// <summary>
        /// Shows the About dialog modally, creating a new one with this form passed in if the
        /// previous instance has been disposed.
        /// </summary>
        void LearnMoreLabelClicked(System.Object e, EventArgs f)
        {
            if (aboutForm.IsDisposed)
            {
                aboutForm = new About(this);
                // ShowDialog blocks until the About window closes.
                aboutForm.ShowDialog();
            }
            else
            {
                if(aboutForm == null) { aboutForm = new About(this); }
                aboutForm.ShowDialog();
            }
        }
    }
}
