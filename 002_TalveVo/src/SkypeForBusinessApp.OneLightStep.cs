/*
 * Sends presence state to the configured lights and brings the feature online when its client
 * connects. UpdateDeviceStatus works on one entry of mainConfigureForm.aoLorrenexDevices and makes
 * exactly one output call for it, or none. The call either sends this class's currentText through
 * HandleSecondaryClientStatus or sends the stored status of one other group held on
 * mainConfigureForm. The first match in a fixed if/else order decides which. The choice reads
 * shared state of this class (sfbActive, platformStatusState, AlarmOn, currentText) and flags on
 * each group object, and it writes StatusChanged on the device. OnClientConnected sets sfbActive,
 * enables the settings controls when devices exist, runs the setup calls and starts timer4 last.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Applies the current state to the device at index e of aoLorrenexDevices. A device is
        /// touched only when sfbActive is set, which OnClientConnected does first. If none of the three
        /// outer branches match, the device is left as it was and StatusChanged is not changed. Every branch
        /// that acts sets StatusChanged to true before its output call, so keep that pairing when adding a
        /// case.
        /// </summary>
        internal void UpdateDeviceStatus(int e)
        {
            // Only negative indexes are rejected here. Any other e is used as it stands, so
            // callers must also keep it below the length of aoLorrenexDevices.
            if (e < 0)
            {
                // For a negative index nothing is written, so the device's StatusChanged keeps
                // whatever value it had before.
                return; //row not found.
            }

            // i is a plain copy of e. Every test below indexes
            // mainConfigureForm.aoLorrenexDevices[i] again, so each condition reads the entry's
            // activeClients as it is at that moment.
            int i = e;

            // An exact match on activeClients is tested before any Contains test. A device whose activeClients equals
            // a.eg.뻽뼔() therefore always takes HandleSecondaryClientStatus(currentText) directly, whatever platformStatusState or the per-group flags
            // hold. Moving this branch below the next two would let those chains override it.
            if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼔()) && sfbActive)
            {
                // StatusChanged is set before the output call in this case and in every other
                // case, so the flag is already true even if the output call throws.
                mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                // On an exact match, currentText is sent unchanged whatever platformStatusState or
                // AlarmOn hold. sfbActive being true is the only other requirement.
                mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && sfbActive && platformStatusState)
            {
                // When AlarmOn is set, currentText wins over every per-group entry below. The chain is not
                // consulted at all.
                if (AlarmOn)
                {
                    // This branch is reached only when activeClients contains the 뻽뼔 value without
                    // equalling it, sfbActive is true and platformStatusState is true. The
                    // exact-match case has already been taken above.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // With AlarmOn set, this device gets the same currentText output as the
                    // exact-match branch, even if one of the groups below would match.
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Jabber is the first group tested. If it matches, no later group is tried.
                    // Example: activeClients holds the 뻽뼔, 뻽뼅 and 뻽뽖 values, 뼙뽈, 뼥뽒, isMonitoring
                    // and IsPriority are all true, and AlarmOn is false.
                    // SetFeatherLightFromPresence is called and SetZoomStatus is not.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // Each case passes the value stored on its own group, not currentText. Each also calls
                    // its own device method.
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // Zoom is reached only when the Jabber test fails, either because
                    // activeClients lacks the 뻽뼅 value or because one of the two Jabber flags is
                    // false.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // zoomApp.currentStatus is read at the moment of this call, so the device gets
                    // whatever that field holds when the chain runs.
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // Like every group test, this one needs three things together: the group's
                    // value in activeClients and both of its flags. One false flag lets the chain
                    // fall through to the next group.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // cxcloudApp.currentStatus goes to SetPresenceStatus. Each group keeps its own
                    // device method, so moving a case means moving its call with it.
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    // The position of a group in this chain, not the order of values inside
                    // activeClients, decides which group wins when several match.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // phubApp passes lightColor rather than a text status. Whatever type that
                    // field has must suit SetPhubStatus.
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // teamsApp needs Enabled and OnCall both true. With OnCall false the chain
                    // moves on, even if Enabled is true.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // sCurrentActivityStatus is sent as it stands. Nothing here compares it with
                    // currentText.
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // teamsServerApp is tested after teamsApp. If both Teams groups match, the
                    // teamsApp status is sent and UpdatePresence is not called.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // The server-side Teams status goes to UpdatePresence, which is a different
                    // device method from the SetTeamsStatus used one case above.
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    // pureConnectApp needs bPureConnectConnected and 뻡뽏. The same two-flag pattern
                    // applies to every later group.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // PureConnectUserStatus is handed straight to SetPureConnectStatus.
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    // slackApp is tested with isLoggedIn and hasPriority in this chain. Its other
                    // flag, isPrimary, is used only in the second tier of the branch below.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // slackApp.presenceStatus goes through HandlePrimaryClientStatus, while
                    // currentText uses HandleSecondaryClientStatus. The two are separate device
                    // methods.
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // The webexteamsApp test uses 뽕뼢 and 뽂뽕 as they stand.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // onCallStateText is sent through UpdateSecondaryPresence.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // ciscoFinesseApp.currentAgentState goes to SetFeatherLightFromStatus. Jabber,
                    // higher up, uses the separate SetFeatherLightFromPresence.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // If Jabber has already matched, this call is never made for the same device
                    // in the same pass.
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    // flowApp.currentText is the flow group's own field, not the currentText of
                    // this class that the fallback sends.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // SetFlowStatus receives the flow group's text unchanged.
                    mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // The ringCentralApp test uses its flags 뼞뼔 and 뼬뽂 as they stand.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // The value sent is ringCentralApp.뼬뼭, passed on without change.
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // skypeApphome needs m_bEnabled and hasPriority, and it is checked only after
                    // all the groups listed above it.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // skypeApphome.currentStatus goes to SetSkypeForHomeStatus.
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // The exchangeApp test uses 뼥뼑 and 뼤뽗, and it sends 뼤뼦.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // broadsoftApp needs broadsoftConnected and broadsoftPBX in this chain. Its
                    // cloudConnet flag is consulted only in the second tier below.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // broadsoftApp.lastStatus is passed to UpdateStatusLight.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    // SetRequestGreen, SetRequestRed and SetRequestBlue each belong to one group:
                    // ivesApp here, then briaApp, then broadviewApp.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    // briaApp needs bIsConnectedToBria and IsBusy. With IsBusy false the chain
                    // moves on to broadviewApp.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // The broadviewApp test uses bIsConnectedToBroadView and 뻽뻼, and it sends 뻽뻣
                    // through SetRequestBlue.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // The Genesys groups come last and use values from a.eg in the 뼆 range rather
                    // than the 뻽 range.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // genesysPremiumApp is the final group test. It needs isEnabled and
                    // hasActiveCall.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // This is the fallback. With AlarmOn false and no group matching, currentText
                    // is sent. A device that reaches this branch therefore always gets an output
                    // call and always has StatusChanged set.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(currentText);
                }

            }
            else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && sfbActive && !platformStatusState && !currentText.Equals(a.eg.뼆뼆()))
            {
                // As in the branch above, a set AlarmOn sends currentText straight to the device. None of the
                // group checks are made.
                if (AlarmOn)
                {
                    // This branch is reached when activeClients contains but does not equal the 뻽뼔
                    // value, sfbActive is true, platformStatusState is false and currentText
                    // differs from the 뼆뼆 value. If currentText equals that value, no outer branch
                    // matches and the device is left unchanged.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // The first tier repeats the tests of the branch above exactly, in the same
                    // group order. With the same flags, both branches choose the same group.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // As in the branch above, zoom wins only if the Jabber test has failed first.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // The first-tier Teams tests keep the order teamsApp, then teamsServerApp, so
                    // teamsApp takes precedence here too.
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // Slack still goes through HandlePrimaryClientStatus in this branch. Only the
                    // fallbacks use HandleSecondaryClientStatus.
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // This is the end of the first tier. From here on, each group is tested again
                    // with a different second flag.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    // The second tier starts here and is reached only after every first-tier test
                    // has failed. Example: Jabber has 뼥뽒 false and 뼥뼻 true, while zoom has
                    // isMonitoring and IsPriority true. Zoom wins in the first tier, and this
                    // Jabber case is never reached.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // Here zoomActive takes the place of IsPriority. A zoom group that is
                    // monitoring and zoomActive but not IsPriority is picked only when no group
                    // passes its first-tier test.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    // cxcloudApp uses confluenceSetup here in place of inMeeting. The output call
                    // is the same as in its first-tier case.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    // phubApp uses isOnCall here in place of hasPriority, and it still sends
                    // lightColor.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    // teamsApp uses 뼀뽇 here in place of OnCall.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    // teamsServerApp uses teamsPrimary here in place of teamsOverride. In every
                    // second-tier case, only the flag changes and the call stays the same.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    // pureConnectApp uses 뻡뼸 here in place of 뻡뽏.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    // slackApp uses isPrimary here in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    // webexteamsApp uses 뽂뻻 here in place of 뽂뽕.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    // ciscoFinesseApp uses isFinesseActive here in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    // flowApp uses isBusy here in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    // ringCentralApp uses 뼬뼦 here in place of 뼬뽂.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    // skypeApphome uses inConference here in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    // exchangeApp uses 뼤뽠 here in place of 뼤뽗.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    // broadsoftApp uses cloudConnet here in place of broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    // ivesApp uses 뽓뻥 here in place of 뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    // briaApp uses 뽇 here in place of IsBusy.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    // broadviewApp uses 뻽뽟 here in place of 뻽뻼.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    // genesysApp uses bGenesysSettingsChanged here in place of bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    // genesysPremiumApp uses callOnlyMode here in place of hasActiveCall. This is
                    // the last group test of the whole method.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // Once both tiers fail with AlarmOn false, currentText is sent, as in the
                    // fallback of the branch above.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(currentText);
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing. Its effects are on sfbActive, the form's
        /// controls and timer4, plus whatever the setup methods it calls do.
        /// </summary>
        internal void OnClientConnected()
        {
            // Set before anything else. UpdateDeviceStatus ignores every device while sfbActive is false,
            // so any update triggered by the calls below depends on this being true already.
            sfbActive = true;

            // InitializeGrids runs only while papi_init is false. Whether it runs again on a later connect depends on
            // what sets papi_init.
            if (!papi_init) { 
                // This runs ahead of the device-count check, so the grids are set up even when
                // there are no devices and the controls below stay as they were.
                InitializeGrids(); 
            }

            // The settings controls are enabled only when iNumberOfLorrenexDevices is above zero. With zero, they keep
            // their previous Enabled state. LoadSettings and UpdateDeviceStatus are skipped too, but ResetMatchingDevices and the timer below
            // still run.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // This method only ever sets these controls to true and never disables them. A
                // later connect with zero devices leaves any control that an earlier connect
                // enabled still enabled.
                mainConfigureForm.sfbButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.sfbButton2.Enabled = true;
                // contactGridView and commandGridView are members of this class, unlike the
                // buttons and list, which are reached through mainConfigureForm.
                contactGridView.Enabled = true;

                // commandGridView is enabled only when bManageDeviceIndependentlyInPhonesForm is set. Otherwise it is left as it was.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // The other controls in this block are enabled with no condition. Only
                    // commandGridView depends on bManageDeviceIndependentlyInPhonesForm.
                    commandGridView.Enabled = true;
                }

                // sfbButton3 and sfbButton4 are enabled after the grids, but only Enabled flags
                // are set here, so their order among these lines has no effect.
                mainConfigureForm.sfbButton3.Enabled = true;
                mainConfigureForm.sfbButton4.Enabled = true;

                // LoadSettings and UpdateDeviceStatus run after the controls are enabled, so anything they do to those
                // controls sees them enabled.
                LoadSettings();
                // This is the parameterless UpdateDeviceStatus, not the int overload above.
                // Because it comes after LoadSettings, it runs with the settings already loaded.
                UpdateDeviceStatus();
            }

            // Runs on every connect, whether or not iNumberOfLorrenexDevices is above zero.
            ResetMatchingDevices();

            // Polling starts last, after the flags and controls above are set. The first tick
            // therefore sees sfbActive as true.
            mainConfigureForm.timer4.Start();
        }
    }
}
