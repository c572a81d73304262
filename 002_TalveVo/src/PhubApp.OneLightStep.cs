/*
 * Chooses what one light in mainConfigureForm.aoLorrenexDevices shows, from this object's fields
 * isEnabled, isOnCall, hasPriority and lightColor, the light's activeClients, and the readiness
 * flags of 20 app integrations held on mainConfigureForm. LorrenexPhubSetting makes at most one
 * setter call per invocation. It tries an exact match of activeClients first, then an on-call
 * chain, then an off-call chain. The off-call chain tests the 20 apps twice: once with the same
 * flags as the on-call chain, then again with a different second flag per app. Only StatusChanged
 * and the setter calls write anything; every other value is read, so callers must update those
 * fields before calling.
 */
using System;
using System.Linq;

namespace TalveVo
{
    public partial class PhubApp
    {
        // 전달 받은 App idx정보로 상태 전달하도록 한다~
        internal void LorrenexPhubSetting(int idx)
        {
            // A negative index means no light is selected, so the method returns before touching
            // aoLorrenexDevices. A non-negative index is not range-checked here, so it must
            // already be valid for aoLorrenexDevices.
            if (idx < 0) return;

            // The exact Equals test comes first on purpose. A light whose activeClients is exactly a.eg.뻽뼠()
            // would also pass the Contains tests below, but it always gets the raw status and
            // never an app's state. If this check moved below them, that light would be handled by
            // the app chains instead. If isEnabled is false, none of the three outer branches match, so
            // nothing is sent and StatusChanged keeps its old value.
            if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Equals(a.eg.뻽뼠()) && isEnabled)
            {
                // Every path that sends something sets StatusChanged to true first, before the call on the
                // light. A change to this method should keep that order on every path.
                mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                // The raw status lightColor is passed through unchanged.
                mainConfigureForm.aoLorrenexDevices[idx].SetPhubStatus(lightColor);
            }
            else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼠()) && isEnabled && isOnCall)
            {
                // This branch requires isOnCall. When hasPriority is also set, it overrides every app below and
                // the raw status is sent, the same as for an exact match.
                if (hasPriority)
                {
                    // Here activeClients only contains a.eg.뻽뼠(), so it may also list app tokens. hasPriority still
                    // takes precedence over all of them.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Example: isEnabled, isOnCall and hasPriority are all true, and activeClients
                    // contains a.eg.뻽뼠() and a.eg.뻽뽖(), with zoomApp.isMonitoring and
                    // zoomApp.IsPriority both true. The light still gets lightColor here, and
                    // zoomApp.currentStatus is not read at all.
                    mainConfigureForm.aoLorrenexDevices[idx].SetPhubStatus(lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Each test in this chain needs three things: activeClients must contain that app's
                    // token, and both of that app's flags on mainConfigureForm must be true. Only
                    // the first match in this fixed order is used. So when a light lists several
                    // apps that are all ready, the one tested earlier wins. Reordering these
                    // blocks changes which app a light shows.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Unlike the raw path, each app branch passes that app's own status field to a
                    // setter chosen for that app, not lightColor. So the light shows jabberStatus
                    // here, whatever lightColor holds.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // The first test in each pair (here zoomApp.isMonitoring) is the one the
                    // off-call chain also uses in both of its passes. Only the second flag varies
                    // between those passes.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Worked order example: a light lists a.eg.뻽뼅() and a.eg.뻽뽖(), and both apps
                    // have both flags true. The Jabber test above matches first, so SetZoomStatus
                    // is not reached. If ciscoJabberCommApp.뼥뽒 turns false, the next call falls
                    // through to this branch instead.
                    mainConfigureForm.aoLorrenexDevices[idx].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // While on call, cxcloudApp is only accepted with inMeeting. The off-call
                    // chain also accepts confluenceSetup, but that flag plays no part in this
                    // chain.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // The on-call chain holds only the first set of flag pairs. None of the
                    // second-pass flags tested further down (zoomActive, confluenceSetup, isBusy
                    // and the rest) can select an app while isOnCall is true.
                    mainConfigureForm.aoLorrenexDevices[idx].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    // flowApp uses isEnabled and hasPriority here. These are flowApp's own fields,
                    // separate from this object's isEnabled and hasPriority tested at the top of
                    // the branch.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Only Contains is used for app tokens, so the order of tokens inside
                    // activeClients plays no part. Which app wins depends only on the order of the
                    // tests in this chain.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // If a light lists no app tokens at all besides a.eg.뻽뼠(), every test in this
                    // chain fails and the final else sends lightColor.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Both this branch and the Jabber branch drive the light through a
                    // FeatherLight setter, but from different inputs: currentAgentState here,
                    // jabberStatus there.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // For skypeApp, the on-call test needs sfbActive and AlarmOn. The off-call
                    // second pass swaps AlarmOn for platformStatusState.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // ringCentralApp needs 뼞뼔 and 뼬뽂 here. Off call, the second pass accepts 뼞뼔
                    // with 뼬뼦 instead. Either way the light is sent 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // skypeApphome is a separate integration from skypeApp, with its own token
                    // a.eg.뻽뻮() and its own setter. A light can list both, and skypeApp wins when
                    // both are ready because it is tested first.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // exchangeApp's pair here is 뼥뼑 and 뼤뽗. Off call, the second pass uses 뼥뼑 with
                    // 뼤뽠. Both passes send 뼤뼦.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // broadsoftApp is accepted here only with broadsoftPBX. The off-call second
                    // pass accepts broadsoftConnected with cloudConnet instead. The value sent is
                    // lastStatus in every case.
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // ivesApp's status value 뽓뼉 goes to SetRequestGreen. Bria and BroadView
                    // further down use SetRequestRed and SetRequestBlue with their own values.
                    // Each app keeps the same setter in all three chain positions where it
                    // appears.
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // teamsApp is tested with Enabled and OnCall. Off call, OnCall is tried in the
                    // first pass and 뼀뽇 in the second, so the same light can still show Teams
                    // status then.
                    mainConfigureForm.aoLorrenexDevices[idx].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // teamsServerApp needs teamsConnected and teamsOverride here. In the off-call
                    // second pass, teamsPrimary replaces teamsOverride.
                    mainConfigureForm.aoLorrenexDevices[idx].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // pureConnectApp's second flag is 뻡뽏 in this chain and in the first off-call
                    // pass, and 뻡뼸 in the second off-call pass.
                    mainConfigureForm.aoLorrenexDevices[idx].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // slackApp is accepted with isLoggedIn and hasPriority. Off call, the second
                    // pass accepts isPrimary instead of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[idx].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // webexteamsApp sends onCallStateText. Its readiness pair is 뽕뼢 with 뽂뽕 here,
                    // and 뽕뼢 with 뽂뻻 in the off-call second pass.
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // briaApp needs bIsConnectedToBria and IsBusy in this chain. The off-call
                    // second pass replaces IsBusy with 뽇.
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // broadviewApp needs bIsConnectedToBroadView and 뻽뻼. The off-call second pass
                    // replaces 뻽뻼 with 뻽뽟. Either way, 뻽뻣 is passed on.
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // genesysApp needs bGenesysLoggedIn and bAutomatedPresence here. The off-call
                    // second pass uses bGenesysSettingsChanged instead of bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // genesysPremiumApp is the last app tested, so it is shown only when none of
                    // the 19 apps above qualifies for this light.
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // The final else makes this on-call branch exhaustive: once its outer
                    // condition holds, the light always receives some status. Unlike the off-call
                    // branch, this one has no lightColor test. Example: isOnCall true, lightColor
                    // equal to a.eg.뼆뼆(), and no app ready: lightColor is still sent here.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetPhubStatus(lightColor);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼠()) && isEnabled && !isOnCall && !lightColor.Equals(a.eg.뼆뼆()))
            {
                // This branch is the case where isOnCall is false. It is skipped entirely when lightColor equals
                // a.eg.뼆뼆(). In that case no branch applies, nothing is sent and StatusChanged is not
                // changed.
                if (hasPriority)
                {
                    // hasPriority overrides the apps here in the same way as in the branch above.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Same precedence as on call: with hasPriority true, lightColor is sent even
                    // if every listed app is ready.
                    mainConfigureForm.aoLorrenexDevices[idx].SetPhubStatus(lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // This first pass repeats the on-call chain exactly, in app order and in flag
                    // pairs. So an app that would be chosen on call is chosen the same way off
                    // call, unless an earlier app qualifies.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Because the whole first pass runs before the second, an app matching on its
                    // first-pass pair beats any app that matches only on its second-pass pair.
                    // This holds even when the second-pass app comes earlier in the order.
                    mainConfigureForm.aoLorrenexDevices[idx].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Example: a light lists a.eg.뻽뼅() and a.eg.뻽뼎(). flowApp has isEnabled and
                    // hasPriority true. ciscoJabberCommApp has 뼙뽈 and 뼥뼻 true but 뼥뽒 false. Flow
                    // is chosen here, and the Jabber test further down is never reached.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // An app that fails its first-pass pair is not ruled out. It is tested again
                    // in the second pass, with the same first flag and a different second flag.
                    mainConfigureForm.aoLorrenexDevices[idx].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Changing the order in this pass changes the winner only among apps that pass
                    // their first-pass pair. The second pass below has its own order and is only
                    // reached if this whole pass fails.
                    mainConfigureForm.aoLorrenexDevices[idx].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // If genesysPremiumApp fails here, control moves into the second pass. The
                    // Jabber branch that follows is the first second-pass test, even though
                    // genesysPremiumApp was the last first-pass test.
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    // The second pass starts here and walks the same 20 apps in the same order.
                    // Each test keeps the app's first flag and swaps the second: Jabber is now
                    // accepted with 뼥뼻 instead of 뼥뽒.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // zoomApp is accepted here with isMonitoring and zoomActive. So off call, Zoom
                    // can drive the light even when zoomApp.IsPriority is false.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    // Example: cxcloudApp has bsPresenceIntegration and confluenceSetup true but
                    // inMeeting false. If no first-pass test matched and Jabber and Zoom fail
                    // here, SetPresenceStatus gets currentStatus.
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // flowApp is accepted here with isBusy in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // ciscoFinesseApp's second-pass flag is isFinesseActive.
                    mainConfigureForm.aoLorrenexDevices[idx].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // Off call, skypeApp can match with platformStatusState even though AlarmOn is
                    // false.
                    mainConfigureForm.aoLorrenexDevices[idx].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // broadsoftApp is accepted here with cloudConnet when broadsoftPBX, tested in
                    // the first pass, is false.
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // teamsApp.뼀뽇 is only tested in this pass, so it matters only when isOnCall is
                    // false.
                    mainConfigureForm.aoLorrenexDevices[idx].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // slackApp's second-pass flag is isPrimary.
                    mainConfigureForm.aoLorrenexDevices[idx].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[idx].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // genesysApp's second-pass flag is bGenesysSettingsChanged.
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[idx].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // This is the last app test. If it fails, the light falls back to the raw
                    // status below.
                    mainConfigureForm.aoLorrenexDevices[idx].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[idx].StatusChanged = true;
                    // This is reached when isOnCall is false, lightColor differs from a.eg.뼆뼆(),
                    // hasPriority is false, and no listed app passes either of its two flag pairs.
                    // lightColor is then sent just as in the exact-match and priority paths.
                    mainConfigureForm.aoLorrenexDevices[idx].SetPhubStatus(lightColor);
                }
            }
        }
    }
}
