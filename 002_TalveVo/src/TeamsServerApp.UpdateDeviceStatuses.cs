/*
 * Picks, for each configured device, which client's status to write to it, and writes it.
 * UpdateDeviceStatuses walks mainConfigureForm.aoLorrenexDevices from index zero up to
 * iNumberOfLorrenexDevices. For each device it reads the device's activeClients together with this
 * instance's teamsConnected, teamsPrimary, teamsOverride and teamsStatus fields. It also reads
 * pairs of flags on the client objects that mainConfigureForm holds, such as skypeApp, zoomApp and
 * genesysApp. When a device is updated, its StatusChanged flag is set first, then one
 * client-specific setter on the device receives that client's current status value. Two debug log
 * lines bracket the whole pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Timers;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using BriaClientConnect;
using System.Management;


namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Runs one full pass over the devices and returns nothing. No device is touched unless
        /// teamsConnected is true, because all three outer branches require it. With teamsConnected
        /// false, the loop still runs for every index, but each device keeps whatever status and
        /// StatusChanged value it already had. Within a device, the if/else-if chains stop at the
        /// first condition that holds, so the order of the clauses is the priority order among
        /// clients. Moving a clause changes which client wins when several are active on the same
        /// device.
        /// </summary>
        internal void UpdateDeviceStatuses()
        {
            // Marks the start of the pass in the debug log. It pairs with the finish message
            // written after the loop, so a start entry with no matching finish entry shows the
            // pass threw partway through, for example on an index the device array does not have.
            this.LogDebugInfo(TextResources.Default.UpdateStartedMessage());
            // deviceCount, not the array's length, bounds the loop, so it must not exceed the
            // number of entries in aoLorrenexDevices or the indexer throws. With a count of zero
            // no light is updated, but the proposal below is still computed.
            for (int index = 0; index < mainConfigureForm.iNumberOfLorrenexDevices; ++index)
            {
                // The first outer branch tests activeClients with Equals against the value from
                // a.eg.뻽뻱(). The next two outer branches test it with Contains against the same
                // value. Because this test comes first, a device that matches exactly always takes
                // this path. The teamsPrimary and teamsOverride settings are never consulted for
                // it, and no other client is checked.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뻱()) && this.teamsConnected)
                {
                    // Every branch that updates a device sets StatusChanged to true before calling
                    // its setter. A device that matches none of the three outer conditions is
                    // skipped entirely and keeps its previous StatusChanged value.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Writes this instance's teamsStatus straight to the device. This is the same
                    // call used by the override paths and the two fallback paths below.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(this.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && this.teamsConnected && this.teamsPrimary)
                {
                    // This branch is reached when activeClients contains the a.eg.뻽뻱() value,
                    // Teams is connected and teamsPrimary is true. teamsOverride is checked before
                    // any other client. When it is set, the other clients listed on the device are
                    // never examined.
                    if (this.teamsOverride)
                    {
                        // Override path. It produces the same result as the exact-match branch
                        // above: the device is flagged and then given teamsStatus.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(this.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // From here the clauses check, in a fixed order, each other client the
                        // device lists. A clause matches only when activeClients contains that
                        // client's a.eg value and both of that client's flags are true. Here those
                        // are skypeApp's sfbActive and AlarmOn, and the device then receives
                        // skypeApp.currentText. The first clause that matches wins and all later
                        // ones are skipped.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // Worked case: teamsPrimary is true and teamsOverride is false. The skype
                        // clause fails, and the device lists the a.eg.뻽뽖() value while
                        // zoomApp.isMonitoring and IsPriority are both true. The device then gets
                        // SetZoomStatus(zoomApp.currentStatus), and none of the clauses below are
                        // tested for it.
                        mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // cxcloudApp needs bsPresenceIntegration and inMeeting both true. Its
                        // currentStatus then goes to SetPresenceStatus, which is a different
                        // setter from the UpdatePresence used for teamsStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // The slackApp clause checks isLoggedIn and hasPriority, and passes
                        // presenceStatus to HandlePrimaryClientStatus. That is a different handler
                        // from the HandleSecondaryClientStatus used in the skype clause.
                        mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // The webexteamsApp clause gates on two members, 뽕뼢 and 뽂뽕, and passes
                        // onCallStateText to UpdateSecondaryPresence.
                        mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // pureConnectApp must have bPureConnectConnected true and 뻡뽏 true. The
                        // value written is PureConnectUserStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // teamsApp is a separate object held on mainConfigureForm, not this
                        // instance's teams fields. Its Enabled and OnCall flags are checked here
                        // only after the override test above has already failed. Its
                        // sCurrentActivityStatus then goes to SetTeamsStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // phubApp passes lightColor, not a status text, to SetPhubStatus. Its two
                        // gating flags are isEnabled and hasPriority.
                        mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // The ciscoJabberCommApp and ciscoFinesseApp clauses both end in
                        // FeatherLight setters. Jabber passes jabberStatus to the Presence
                        // variant, gated by 뼙뽈 and 뼥뽒. Finesse passes currentAgentState to the
                        // Status variant below.
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // flowApp needs isEnabled and hasPriority, and its currentText goes to
                        // SetFlowStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // skypeApphome is checked separately from skypeApp, with m_bEnabled and
                        // hasPriority. It is reached only when the skypeApp clause near the top of
                        // the chain did not match.
                        mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // The ringCentralApp and exchangeApp clauses use odd-named members as they
                        // stand. For ringCentralApp, 뼞뼔 and 뼬뽂 gate the call and 뼬뼭 is the value
                        // written. For exchangeApp, 뼥뼑 and 뼤뽗 gate it and 뼤뼦 is written.
                        mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // broadsoftApp must report both broadsoftConnected and broadsoftPBX. Its
                        // lastStatus then goes to UpdateStatusLight.
                        mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // The ivesApp, briaApp and broadviewApp clauses use the setters
                        // SetRequestGreen, SetRequestRed and SetRequestBlue. Each one passes that
                        // client's own value: 뽓뼉, PresenceStatusAndString and 뻽뻣 in that order.
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // genesysApp needs bGenesysLoggedIn and bAutomatedPresence. It comes
                        // before genesysPremiumApp in the chain, so a device listing both Genesys
                        // values with both clients active takes SetGenesysStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // genesysPremiumApp is the last client clause in this branch. It needs
                        // isEnabled and hasActiveCall, and passes currentLightStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Fallback for the primary branch. When no listed client qualifies, the
                        // device gets teamsStatus. As a result, every device that enters this
                        // branch is flagged and updated on every pass.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(this.teamsStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && this.teamsConnected && !this.teamsPrimary && !this.teamsStatus.Equals(a.eg.뼆뼆()))
                {
                    // Non-primary branch. It requires activeClients to contain the a.eg.뻽뻱()
                    // value, Teams to be connected, teamsPrimary to be false, and teamsStatus to
                    // differ from the a.eg.뼆뼆() value. When teamsStatus equals that value, this
                    // branch is skipped and the device is left unchanged for this pass.
                    if (this.teamsOverride)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // As in the primary branch, teamsOverride writes teamsStatus at once,
                        // ahead of every other client.
                        mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(this.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // The clauses from here down to the genesysPremiumApp hasActiveCall clause
                        // repeat the primary branch's chain, clause for clause and in the same
                        // order. An edit to one client's clause has to be made in both branches.
                        // Otherwise a device behaves differently depending only on teamsPrimary.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // Same zoomApp clause as in the primary branch, with isMonitoring and
                        // IsPriority both required.
                        mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // Same teamsApp clause as in the primary branch, with Enabled and OnCall
                        // required, and sCurrentActivityStatus written.
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // Last clause of the repeated chain. Only when every clause above has
                        // failed does control reach the second chain that follows.
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                    {
                        // The second chain goes through the same clients in the same order again.
                        // Each clause keeps the client's first flag but swaps the second one; here
                        // skypeApp's AlarmOn is replaced by platformStatusState. So a client whose
                        // first-chain pair failed can still win here on its other flag. A client
                        // that already matched in the first chain never reaches this point.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // Worked case: teamsPrimary is false and teamsStatus differs from the
                        // a.eg.뼆뼆() value. zoomApp.IsPriority is false, so the first-chain zoom
                        // clause fails. Suppose no other first-chain clause matches, skypeApp
                        // fails both of its checks, and zoomApp.isMonitoring and zoomActive are
                        // true. The device then gets zoomApp.currentStatus. The primary branch has
                        // no such second chain, so the same device with teamsPrimary true would
                        // fall through to teamsStatus instead.
                        mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // cxcloudApp's second flag here is confluenceSetup rather than inMeeting,
                        // and the value written is still currentStatus.
                        mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // slackApp here uses isPrimary in place of hasPriority. The same
                        // HandlePrimaryClientStatus call receives presenceStatus.
                        mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // webexteamsApp keeps 뽕뼢 as its first flag and swaps its second flag from
                        // 뽂뽕 to 뽂뻻.
                        mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // pureConnectApp keeps bPureConnectConnected and swaps its second flag
                        // from 뻡뽏 to 뻡뼸.
                        mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // teamsApp keeps Enabled and swaps OnCall for 뼀뽇.
                        mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // phubApp keeps isEnabled and swaps hasPriority for isOnCall.
                        mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // For ciscoJabberCommApp the second flag changes from 뼥뽒 to 뼥뼻. In the
                        // next clause, ciscoFinesseApp swaps hasPriority for isFinesseActive.
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // flowApp keeps isEnabled and swaps hasPriority for isBusy.
                        mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // skypeApphome keeps m_bEnabled and swaps hasPriority for inConference.
                        mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // ringCentralApp keeps 뼞뼔 and swaps 뼬뽂 for 뼬뼦. In the next clause,
                        // exchangeApp keeps 뼥뼑 and swaps 뼤뽗 for 뼤뽠.
                        mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // broadsoftApp keeps broadsoftConnected and swaps broadsoftPBX for
                        // cloudConnet.
                        mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // ivesApp keeps isEnabled and swaps 뽓뻢 for 뽓뻥. In the next clause, briaApp
                        // keeps bIsConnectedToBria and swaps IsBusy for 뽇.
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // broadviewApp keeps bIsConnectedToBroadView and swaps 뻽뻼 for 뻽뽟.
                        mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // genesysApp keeps bGenesysLoggedIn and swaps bAutomatedPresence for
                        // bGenesysSettingsChanged. Its value, sGenesysMainStatus, is unchanged.
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                    {
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        // genesysPremiumApp keeps isEnabled and swaps hasActiveCall for
                        // callOnlyMode. This is the last client clause in the method.
                        mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Fallback for the non-primary branch. Once this branch is entered, the
                        // device always gets teamsStatus when neither chain finds a qualifying
                        // client.
                        mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(this.teamsStatus);
                    }
                }
            }
            // Written only after every device index has been visited. An exception raised inside
            // the loop leaves the log with the start message alone.
            this.LogDebugInfo(TextResources.Default.UpdateFinishedMessage());
        }
    }
}
