/*
 * Sets the state of each configured light from flags held in this class and on mainConfigureForm.
 * DeviceStatusChanged walks aoLorrenexDevices in index order. For each light it runs a fixed chain
 * of tests on the light's activeClients and on flag pairs of the app objects on mainConfigureForm.
 * The first test that passes decides the single write method called, fed either from the same app
 * object or with 뽓뼉. The code in this file only reads isEnabled, 뽓뻥, 뽓뻢, 뽓뼉 and the app fields, so
 * they must be set before the call for the lights to reflect them.
 */
using System;
using System.Linq;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its input is isEnabled, 뽓뻥, 뽓뻢, 뽓뼉 and the state
        /// on mainConfigureForm; its effect is the StatusChanged flag and one write call per
        /// handled light. Every outer test requires isEnabled, so when isEnabled is false no light
        /// is touched during the call. A light that passes an outer test gets exactly one write
        /// call, because the first branch holds a single if and the other two inner chains each end
        /// in a plain else.
        /// </summary>
        internal void DeviceStatusChanged()
        {
            // The loop runs to iNumberOfLorrenexDevices, not to the array length. iNumberOfLorrenexDevices must never exceed the length of
            // aoLorrenexDevices, or indexing throws IndexOutOfRangeException. A light that matches
            // none of the three outer tests is skipped: StatusChanged stays as it was and no write method is
            // called.
            for (var deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)

            {

                // The exact match is tested before the Contains tests below. A light whose activeClients
                // equals a.eg.뻽뽛() therefore always gets 뽓뼉 when isEnabled is set, whatever 뽓뻥, 뽓뻢 or any
                // app entry says.
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뽛())
                    && isEnabled)
                {
                    // Every branch in this loop sets StatusChanged to true before calling the write method.
                    // Keep that order when adding an app entry.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Equals is tried before the third branch's !뽓뼉.Equals(a.eg.뼆뼆()) guard. A
                    // light whose activeClients passes it is therefore written even when 뽓뻥 is
                    // false and 뽓뼉 equals a.eg.뼆뼆(), a case in which a light that only Contains
                    // a.eg.뻽뽛() gets no write at all.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(뽓뼉);
                }

                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛())
                    && isEnabled && 뽓뻥)
                {
                    // The second branch is taken only when 뽓뻥 is true. With 뽓뻢 true the light is
                    // sent 뽓뼉 at once and none of the app entries below are evaluated.
                    if (뽓뻢)
                    {
                        // Example: 뽓뻥 and 뽓뻢 are true, activeClients holds a.eg.뻽뽛() and
                        // a.eg.뻽뽖(), and zoomApp.isMonitoring and zoomApp.IsPriority are true.
                        // This block still wins, so the light gets SetRequestGreen(뽓뼉) and
                        // SetZoomStatus is not called.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // Each app entry needs three things: activeClients holds that app's key from a.eg,
                        // and both flags on the matching 뼳 object are true. The light then gets
                        // that object's own value through its own write method. If a flag is
                        // false, the entry is passed over and the next one is tried.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // Entries are tried top to bottom and the first one that passes ends the
                        // chain. A light holding keys for two passing apps gets only the earlier
                        // one. Here, with both passing, the ciscoJabberCommApp entry wins over the
                        // zoomApp entry below.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // zoomApp needs IsPriority in this chain. zoomActive is never read in the
                        // second branch.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // Worked case: isEnabled and 뽓뻥 are true and 뽓뻢 is false. activeClients holds a.eg.뻽뽛() and
                        // a.eg.뻽뽖() but not a.eg.뻽뼅(). zoomApp.isMonitoring and zoomApp.IsPriority are both true. The ciscoJabberCommApp entry
                        // fails on the key, so this light gets 뼜(zoomApp.currentStatus).
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        // Each condition is evaluated left to right and stops at its first false
                        // part. An app object's flags are therefore read only for lights whose
                        // activeClients holds that app's key. In this branch the cxcloudApp entry
                        // requires inMeeting, and bsPresenceIntegration alone does not pass it.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // The same write call with cxcloudApp.currentStatus is reached from three
                        // places: here, the third branch's first pass and its confluenceSetup
                        // entry.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        // No value taken from an app object is converted here. Each write method
                        // receives the field exactly as the app object holds it at the moment of
                        // the call.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        // teamsApp and teamsServerApp have separate keys, a.eg.뻽뻷() and a.eg.뻽뻱().
                        // A light holding both keys with both apps passing gets the teamsApp
                        // entry, because it comes first in every chain.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        // In this branch the teamsServerApp entry needs teamsOverride.
                        // teamsPrimary is read only in the third branch.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        // bPureConnectConnected is tested before 뻡뽏. With the key present and the
                        // connection flag false, the entry fails without reading 뻡뽏.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                    {
                        // Every slackApp entry, in either branch, calls HandlePrimaryClientStatus
                        // with slackApp.presenceStatus. Only the second flag differs between them.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        // This entry passes onCallStateText rather than a presence value.
                        // UpdateSecondaryPresence is reached only from the webexteamsApp entries.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        // ciscoFinesseApp needs hasPriority here. isFinesseActive is read only in
                        // the third branch's second pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // skypeApp and skypeApphome use different keys, a.eg.뻽뼔() and a.eg.뻽뻮().
                        // skypeApp comes first in every chain, so it wins when both pass for the
                        // same light.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        // Both flags and the value passed come from ringCentralApp itself. No
                        // other object is consulted for this entry.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        // skypeApphome's enable flag is m_bEnabled, and in this branch it is
                        // paired with hasPriority.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        // The exchangeApp entry passes 뼤뼦 to SetExchangeStatus, the same field
                        // used by both third-branch entries for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        // In this branch the broadsoftApp entry is followed by briaApp and then
                        // flowApp. The third branch orders flowApp before briaApp. A light holding
                        // both keys with both apps passing therefore gets SetRequestRed here but
                        // SetFlowStatus there.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                    {
                        // SetRequestRed is reached only through the briaApp entries, and
                        // SetRequestBlue only through the broadviewApp entries. Each is fed from
                        // its own app object, not from 뽓뼉.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        // flowApp needs hasPriority in this branch. isBusy is read only in the
                        // third branch's second pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                    {
                        // The broadviewApp entry sends 뻽뻣 to SetRequestBlue after both
                        // bIsConnectedToBroadView and 뻽뻼 are true.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                    {
                        // genesysApp and genesysPremiumApp have separate keys, a.eg.뼆뼾() and
                        // a.eg.뼆뻽(), and separate flag pairs and write methods.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        // genesysPremiumApp is the last entry of this chain. If its test fails,
                        // the light drops to the else below.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Fallback: the light holds a.eg.뻽뽛() but no entry passed. For example,
                        // its only other key is a.eg.뻽뽖() and zoomApp.IsPriority is false. It
                        // still gets a write with 뽓뼉, so any light that enters this branch is
                        // written.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(뽓뼉);
                    }

                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛())
                         && isEnabled && !뽓뻥
                         && !뽓뼉.Equals(a.eg.뼆뼆()))
                {
                    // The third branch needs 뽓뻥 false and 뽓뼉 different from a.eg.뼆뼆(). As in the
                    // second branch, 뽓뻢 true sends 뽓뼉 before any app entry is tried.
                    if (뽓뻢)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // This is the same call as in the second branch. The two branches differ
                        // only in which app entries follow when 뽓뻢 is false.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // This chain makes two passes over the same twenty app keys. The first
                        // pass runs down to the genesysPremiumApp entry that tests hasActiveCall
                        // and uses the same flag pairs as the second branch. The second pass
                        // repeats every app with a different second flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // In the first pass zoomApp needs IsPriority. zoomActive is tried only
                        // after every app's first-pass entry has failed.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        // This entry needs inMeeting. The second-pass entry for the same key
                        // accepts confluenceSetup instead.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        // The phubApp entry here uses hasPriority. isOnCall is its second-pass
                        // flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // The teamsApp entry passes sCurrentActivityStatus in both passes. Only
                        // OnCall versus 뼀뽇 differs between them.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // This entry needs teamsOverride. teamsPrimary is its second-pass
                        // alternative.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // 뻡뽏 is this pass's flag for pureConnectApp. 뻡뼸 is tried later.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // Same call as in the second branch. slackApp.isPrimary is tried only in
                        // the second pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // Here webexteamsApp needs 뽂뽕. 뽂뻻 is its second-pass flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // This entry needs ciscoFinesseApp.hasPriority. isFinesseActive is its
                        // later alternative.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // This entry needs skypeApp.AlarmOn. platformStatusState is tried in the
                        // second pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // The ringCentralApp entry uses 뼬뽂 here and 뼬뼦 in the second pass. Both
                        // send 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // skypeApphome needs hasPriority here. inConference is its second-pass
                        // flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // exchangeApp needs 뼤뽗 here. 뼤뽠 is tried only after the whole first pass
                        // fails.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // broadsoftApp needs broadsoftPBX here. cloudConnet is its second-pass
                        // flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // flowApp comes before briaApp in this branch's passes, unlike the second
                        // branch.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // briaApp needs IsBusy in this pass. 뽇 is its second-pass flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // broadviewApp needs 뻽뻼 here. 뻽뽟 is tried in the second pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // genesysApp needs bAutomatedPresence here. bGenesysSettingsChanged is its
                        // second-pass flag.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        // This entry ends the first pass. It needs hasActiveCall, while
                        // callOnlyMode is tried at the very end of the chain.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) &&
                             mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                    {
                        // The second pass starts here and is reached only when every first-pass
                        // entry failed. Example: activeClients holds a.eg.뻽뽛() and a.eg.뻽뼅(),
                        // ciscoJabberCommApp.뼙뽈 and 뼥뼻 are true, 뼥뽒 is false, and no first-pass
                        // entry passes. The first jabber entry fails on 뼥뽒, and this one sends
                        // jabberStatus.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) &&
                             mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                    {
                        // Because the second pass follows the whole first pass, an app passing its
                        // first-pass pair outranks an earlier app that passes only its second-pass
                        // flag. Example: activeClients holds a.eg.뻽뼅() and a.eg.뻽뽖(), 뼙뽈 and 뼥뼻
                        // are true but 뼥뽒 is false, and zoomApp.isMonitoring and IsPriority are
                        // true. The first-pass zoomApp entry wins, and the jabber entry above is
                        // never reached.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) &&
                             mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                    {
                        // This entry passes when bsPresenceIntegration and confluenceSetup are
                        // true even though inMeeting is false. It sends the same currentStatus as
                        // the first-pass entry.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) &&
                             mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                    {
                        // phubApp passes here on isOnCall when hasPriority was false. It sends the
                        // same lightColor as before.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) &&
                             mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                    {
                        // teamsApp passes here on 뼀뽇 when OnCall was false in the first pass.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) &&
                             mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                    {
                        // teamsServerApp passes here on teamsPrimary. teamsConnected is still
                        // required, as in every entry for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) &&
                             mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                    {
                        // pureConnectApp passes here on 뻡뼸. bPureConnectConnected is still
                        // required, as in its first-pass entry.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) &&
                             mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                    {
                        // slackApp passes here on isPrimary when hasPriority was false. isLoggedIn
                        // is required in both passes.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) &&
                             mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                    {
                        // webexteamsApp passes here on 뽂뻻. 뽕뼢 is the shared first flag in every
                        // entry for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) &&
                             mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                    {
                        // ciscoFinesseApp passes here on isFinesseActive. isFinesseEnabled is
                        // required in every entry for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) &&
                             mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                    {
                        // skypeApp passes here on platformStatusState. sfbActive is required
                        // throughout, and the value sent is still currentText.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) &&
                             mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                    {
                        // ringCentralApp passes here on 뼬뼦 with 뼞뼔 true, and still sends 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) &&
                             mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                    {
                        // skypeApphome passes here on inConference. m_bEnabled is required in
                        // every entry for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) &&
                             mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                    {
                        // exchangeApp passes here on 뼤뽠. 뼥뼑 is required in every entry for this
                        // key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) &&
                             mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                    {
                        // broadsoftApp passes here on cloudConnet with broadsoftConnected true.
                        // lastStatus is sent as before.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) &&
                             mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                    {
                        // flowApp passes here on isBusy when hasPriority was false. It still comes
                        // before briaApp.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) &&
                             mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                    {
                        // briaApp passes here on 뽇 when IsBusy was false, and still goes through
                        // SetRequestRed.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) &&
                             mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                    {
                        // broadviewApp passes here on 뻽뽟. bIsConnectedToBroadView is required in
                        // every entry for this key.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) &&
                             mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                    {
                        // genesysApp passes here on bGenesysSettingsChanged while bGenesysLoggedIn
                        // is true.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) &&
                             mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                    {
                        // This is the last app entry of the chain. genesysPremiumApp passes on
                        // callOnlyMode when hasActiveCall was false.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Fallback for this branch: the light holds a.eg.뻽뽛() but no entry in
                        // either pass passed. Example: activeClients holds only a.eg.뻽뽛(). The
                        // light gets 뽓뼉, the same value it would get if 뽓뻢 were true.
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(뽓뼉);
                    }

                }
            }
        }
    }
}
