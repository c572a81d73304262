/*
 * Picks one status setter to call on one entry of mainConfigureForm.aoLorrenexDevices. The choice
 * depends on this class's fields isFinesseEnabled, isFinesseActive, hasPriority and
 * currentAgentState, and on flags of the client objects held by mainConfigureForm.
 * UpdateDeviceIndicator matches the entry's activeClients against keys returned by a.eg methods
 * and walks a fixed priority chain of per-app checks, ending in a fallback that passes
 * currentAgentState. The ClearStatus methods reset currentAgentState, previousAgentState and
 * hasPriority, which the chooser reads, then run ClearAlert or the ReleaseDevices and
 * StopAlertFlash pair. Every method here that calls ReleaseDevices calls it before StopAlertFlash.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Picks one call for the entry at Index and makes it, or makes none. The first branch that
        /// matches wins, and each matching path returns right after its one call. If isFinesseEnabled is false,
        /// or activeClients neither equals nor contains a.eg.뻽뼄(), nothing is called and StatusChanged keeps its previous
        /// value.
        /// </summary>
        internal void UpdateDeviceIndicator(int deviceIndex)
        {
            
            // Only negative indexes are screened here. Callers must still pass an index inside
            // aoLorrenexDevices, because every later line reads that entry directly.
            if (deviceIndex < 0) 
            {
                // A negative deviceIndex leaves at once, before any entry is read, so no
                // StatusChanged is written. For example, -1 ends here, while 0 passes and selects
                // the first entry.
                return;
            }
            // Index is a local copy that is never reassigned, so every lookup in one call
            // addresses the same entry of aoLorrenexDevices.
            int Index = deviceIndex;
            // An exact match is tested before the Contains branches below. When activeClients equals
            // a.eg.뻽뼄() and isFinesseEnabled is true, SetFeatherLightFromStatus(currentAgentState) is always used, whatever isFinesseActive, hasPriority or the per-app
            // settings hold. So the Contains branches only see values that contain a.eg.뻽뼄()
            // without being equal to it.
            if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Equals(a.eg.뻽뼄()) && isFinesseEnabled == true)
            {
                // On every path that makes a call, StatusChanged is set to true just before it. Paths that
                // make no call leave StatusChanged unchanged.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                // The exact-match path has no override test, per-app chain or fallback, so this
                // one call is all it does. The method then ends, since nothing follows the outer
                // if-else chain.
                mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromStatus(currentAgentState);
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled == true && isFinesseActive == true)
            {
                // When hasPriority is true it overrides every per-app setting below, and SetFeatherLightFromStatus(currentAgentState) is used at
                // once.
                if (hasPriority == true)
                {
                    // hasPriority here is this class's own field, separate from the hasPriority
                    // fields of skypeApphome, phubApp, slackApp and flowApp tested below.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromStatus(currentAgentState);
                    // This return, and the one in each per-app case below, keeps the fallback at
                    // the end of this branch from running. Without it, control would drop past the
                    // chain to the fallback, which would set StatusChanged again and call
                    // SetFeatherLightFromStatus(currentAgentState) right after the call just made,
                    // overriding it.
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.AlarmOn == true)
                {
                    // Cases are tried top to bottom, and the first whose key is in activeClients
                    // and whose two flags are both true wins. For example, if activeClients holds
                    // both a.eg.뻽뼔() and a.eg.뻽뻷() and skypeApp and teamsApp each have both flags
                    // set, only HandleSecondaryClientStatus runs and SetTeamsStatus is never
                    // reached.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    // The argument is read from skypeApp at the moment of the call; this method
                    // keeps no copy of it.
                    mainConfigureForm.aoLorrenexDevices[Index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.hasPriority == true)
                {
                    // skypeApphome.hasPriority belongs to skypeApphome. It is a different field
                    // from the class-level hasPriority already found false to reach this test.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && mainConfigureForm.ciscoJabberCommApp.뼥뽒 == true)
                {
                    // This case calls SetFeatherLightFromPresence with
                    // ciscoJabberCommApp.jabberStatus. That is a different method from the
                    // SetFeatherLightFromStatus used by the override and the fallback, and it does
                    // not take currentAgentState.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && mainConfigureForm.zoomApp.IsPriority == true)
                {
                    // In this branch zoomApp is only tested with isMonitoring and IsPriority. Its
                    // zoomActive flag is read only in the second round of the
                    // isFinesseActive-false branch, so here a zoomApp with only zoomActive set
                    // gets no call and the chain moves on.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && mainConfigureForm.cxcloudApp.inMeeting == true)
                {
                    // When inMeeting is false, cxcloudApp gets no call in this branch even if its
                    // key is present and bsPresenceIntegration is true. The chain then continues
                    // to the phubApp test.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && mainConfigureForm.phubApp.hasPriority == true)
                {
                    // The value passed is phubApp.lightColor, while the other cases mostly pass a
                    // status or text field of their own app.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && mainConfigureForm.teamsApp.OnCall == true)
                {
                    // teamsApp and teamsServerApp use separate keys, a.eg.뻽뻷() and a.eg.뻽뻱(), and
                    // separate flags. If both keys are present and both pairs of flags hold,
                    // teamsApp wins because its test comes first.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && mainConfigureForm.teamsServerApp.teamsOverride == true)
                {
                    // teamsServerApp is only reached when teamsApp's test failed, either because
                    // its key is absent or because Enabled or OnCall is false.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && mainConfigureForm.pureConnectApp.뻡뽏 == true)
                {
                    // Both pureConnectApp flags must be true. bPureConnectConnected alone is not
                    // enough for a call.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && mainConfigureForm.slackApp.hasPriority == true)
                {
                    // slackApp's case calls HandlePrimaryClientStatus, while skypeApp's case calls
                    // HandleSecondaryClientStatus. Each case has its own setter, and at most one
                    // setter runs per pass.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 == true && mainConfigureForm.webexteamsApp.뽂뽕 == true)
                {
                    // The argument here is webexteamsApp.onCallStateText, read as it is when this
                    // line runs.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.hasPriority == true)
                {
                    // flowApp's hasPriority is its own field, like those of skypeApphome, phubApp
                    // and slackApp above.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뽂 == true)
                {
                    // ringCentralApp is tested with its fields 뼞뼔 and 뼬뽂 and passes 뼬뼭. The names
                    // are used as they stand.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽗 == true)
                {
                    // exchangeApp follows the same pattern, with 뼥뼑 and 뼤뽗 as flags and 뼤뼦 as the
                    // value passed.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.broadsoftPBX == true)
                {
                    // broadsoftApp needs broadsoftConnected and broadsoftPBX here. The second
                    // round of the next branch keeps broadsoftConnected but tests cloudConnet in
                    // place of broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻢 == true)
                {
                    // The next three cases, for ivesApp, briaApp and broadviewApp, use the
                    // SetRequestGreen, SetRequestRed and SetRequestBlue setters.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.IsBusy == true)
                {
                    // For briaApp the second flag in this round is IsBusy. The second round uses a
                    // different flag, 뽇.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView == true && mainConfigureForm.broadviewApp.뻽뻼 == true)
                {
                    // broadviewApp needs bIsConnectedToBroadView together with 뻽뻼 in this round.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bAutomatedPresence == true)
                {
                    // genesysApp and genesysPremiumApp are keyed by a.eg.뼆뼾() and a.eg.뼆뻽(), and
                    // they are the last two tests before the fallback. Any earlier match therefore
                    // outranks them.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.hasActiveCall == true)
                {
                    // genesysPremiumApp needs isEnabled and hasActiveCall here. The second round
                    // tests callOnlyMode instead of hasActiveCall.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }

                // Reached when activeClients contains none of the app keys, or when no matching app has both
                // of its flags set. The entry then falls back to SetFeatherLightFromStatus(currentAgentState), the same call the hasPriority
                // override uses.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                // Example: with hasPriority false and activeClients holding a.eg.뻽뼄() and
                // a.eg.뻽뽖(), but zoomApp.IsPriority false, the zoomApp test fails, no other key is
                // present, and this line runs with currentAgentState.
                mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromStatus(currentAgentState);
            }
            else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼄()) && isFinesseEnabled == true && isFinesseActive == false && currentAgentState.Equals(a.eg.뼆뼆()) == false)
            {
                // The steps repeat those of the isFinesseActive branch above: the hasPriority override first, then the
                // per-app checks in the same order.
                if (hasPriority == true)
                {
                    // On this branch currentAgentState is known to differ from a.eg.뼆뼆(), so the
                    // override never passes that value to SetFeatherLightFromStatus.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromStatus(currentAgentState);
                    // As in the branch above, returning here skips both per-app rounds and the
                    // fallback below.
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.AlarmOn == true)
                {
                    // This first round matches the isFinesseActive-true branch test for test, with
                    // the same keys, flags, setters and arguments.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && mainConfigureForm.ciscoJabberCommApp.뼥뽒 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && mainConfigureForm.zoomApp.IsPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && mainConfigureForm.cxcloudApp.inMeeting == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && mainConfigureForm.phubApp.hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && mainConfigureForm.teamsApp.OnCall == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && mainConfigureForm.teamsServerApp.teamsOverride == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && mainConfigureForm.pureConnectApp.뻡뽏 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && mainConfigureForm.slackApp.hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 == true && mainConfigureForm.webexteamsApp.뽂뽕 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.hasPriority == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뽂 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽗 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.broadsoftPBX == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻢 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.IsBusy == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView == true && mainConfigureForm.broadviewApp.뻽뻼 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bAutomatedPresence == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.hasActiveCall == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive == true && mainConfigureForm.skypeApp.platformStatusState == true)
                {
                    // Second round: the same apps in the same order, with the same setter and
                    // argument as in the first round. It is reached only after every first-round
                    // test failed, so any first-round match outranks every second-round match.
                    // Example: activeClients holds a.eg.뻽뼔() and a.eg.뻽뻷(), skypeApp has sfbActive
                    // and platformStatusState true but AlarmOn false, and teamsApp has Enabled and
                    // OnCall true. SetTeamsStatus runs from round one.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled == true && mainConfigureForm.skypeApphome.inConference == true)
                {
                    // skypeApphome needs m_bEnabled and inConference here, in place of its own
                    // hasPriority from round one.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 == true && mainConfigureForm.ciscoJabberCommApp.뼥뼻 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring == true && mainConfigureForm.zoomApp.zoomActive == true)
                {
                    // zoomActive takes the place of IsPriority. In the isFinesseActive-true branch
                    // there is no second round, so a zoomApp with only zoomActive set falls to
                    // that branch's fallback instead.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration == true && mainConfigureForm.cxcloudApp.confluenceSetup == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled == true && mainConfigureForm.phubApp.isOnCall == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled == true && mainConfigureForm.teamsApp.뼀뽇 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected == true && mainConfigureForm.teamsServerApp.teamsPrimary == true)
                {
                    // teamsServerApp is tested with teamsPrimary here, and with teamsOverride in
                    // round one. Both require teamsConnected.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected == true && mainConfigureForm.pureConnectApp.뻡뼸 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn == true && mainConfigureForm.slackApp.isPrimary == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽂뻻 == true && mainConfigureForm.webexteamsApp.뽂뽕 == true)
                {
                    // For webexteamsApp the second flag 뽂뽕 is the same as in round one, and the
                    // first flag is 뽂뻻 in place of 뽕뼢. For every other app in this round, it is
                    // the first flag that stays and the second that changes.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled == true && mainConfigureForm.flowApp.isBusy == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 == true && mainConfigureForm.ringCentralApp.뼬뼦 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 == true && mainConfigureForm.exchangeApp.뼤뽠 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected == true && mainConfigureForm.broadsoftApp.cloudConnet == true)
                {
                    // broadsoftApp matches here with broadsoftConnected and cloudConnet, and calls
                    // the same UpdateStatusLight with lastStatus as in round one.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled == true && mainConfigureForm.ivesApp.뽓뻥 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria == true && mainConfigureForm.briaApp.뽇 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView == true && mainConfigureForm.broadviewApp.뻽뽟 == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn == true && mainConfigureForm.genesysApp.bGenesysSettingsChanged == true)
                {
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                else if (mainConfigureForm.aoLorrenexDevices[Index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled == true && mainConfigureForm.genesysPremiumApp.callOnlyMode == true)
                {
                    // genesysPremiumApp with callOnlyMode is the last per-app test on this branch.
                    // If it fails, control reaches the fallback below.
                    mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[Index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }

                // This fallback is the same as the one in the isFinesseActive branch. If no app matched in
                // either round, SetFeatherLightFromStatus(currentAgentState) is used. Here currentAgentState is known not to be the cleared value.
                mainConfigureForm.aoLorrenexDevices[Index].StatusChanged = true;
                // Example: isFinesseActive false, hasPriority false, activeClients holding
                // a.eg.뻽뼄() and a.eg.뻽뽖(), and zoomApp.isMonitoring false. Both zoomApp tests fail
                // across the two rounds, so this line runs.
                mainConfigureForm.aoLorrenexDevices[Index].SetFeatherLightFromStatus(currentAgentState);
            }
        }

        /// <summary>
        /// A named entry point that forwards to StopAlertFlash. ClearStatusAndRefresh and
        /// ClearStatusOnDisconnect call StopAlertFlash directly, so changes made here do not reach them.
        /// </summary>
        internal void RefreshIndicators()
        {
            // No field is read or written here, so the effect of RefreshIndicators is entirely
            // that of StopAlertFlash.
            StopAlertFlash();
        }

        /// <summary>
        /// Runs ReleaseDevices before the refresh, in the same order as OnStateRefreshed. The only difference
        /// from OnStateRefreshed is the name text update when showAgentNameOnNameplate is set.
        /// </summary>
        internal void OnAgentStateChanged()
        {
            // ReleaseDevices runs first, so StopAlertFlash, reached through RefreshIndicators,
            // acts on whatever ReleaseDevices leaves.
            ReleaseDevices();
            RefreshIndicators();
        }

        /// <summary>
        /// The body is the same two calls as OnAgentStateChanged in the same order. As written,
        /// calling either method has the same effect.
        /// </summary>
        internal void OnStateRefreshed()
        {
            // This uses the same ReleaseDevices-then-RefreshIndicators order as
            // OnAgentStateChanged.
            ReleaseDevices();
            RefreshIndicators();
        }

        /// <summary>
        /// Resets currentAgentState and previousAgentState to a.eg.뼆뼆() and turns off the hasPriority override. It then calls only ClearAlert(),
        /// without ReleaseDevices or StopAlertFlash.
        /// </summary>
        internal void ClearStatus()
        {
            // Once currentAgentState holds a.eg.뼆뼆(), the isFinesseActive-false branch of UpdateDeviceIndicator is skipped, as
            // its condition requires a different value.
            currentAgentState = a.eg.뼆뼆();
            // previousAgentState is set to the same value as currentAgentState, not to the old
            // currentAgentState, so the state held before the reset is not kept.
            // UpdateDeviceIndicator reads currentAgentState and hasPriority but not
            // previousAgentState.
            previousAgentState = a.eg.뼆뼆();
            // Clearing hasPriority stops the override in UpdateDeviceIndicator. The per-app checks or the
            // fallback then decide again.
            hasPriority = false;
            // The three fields are reset before this call, so ClearAlert always sees the cleared values.
            ClearAlert();
        }

        /// <summary>
        /// Resets the same three fields as ClearStatus, then runs ReleaseDevices and StopAlertFlash in place of ClearAlert().
        /// </summary>
        internal void ClearStatusAndRefresh()
        {
            // The same reset as ClearStatus. After it, UpdateDeviceIndicator's
            // isFinesseActive-false branch is skipped until currentAgentState is set to another
            // value.
            currentAgentState = a.eg.뼆뼆();
            previousAgentState = a.eg.뼆뼆();
            // With hasPriority false, a later UpdateDeviceIndicator call on the
            // isFinesseActive-true branch goes through the per-app chain instead of the override.
            hasPriority = false;
            // The fields are reset before ReleaseDevices and StopAlertFlash run, so both work with the cleared currentAgentState, previousAgentState and
            // hasPriority. This matches the ReleaseDevices-then-refresh order used by OnAgentStateChanged and
            // OnStateRefreshed.
            ReleaseDevices();
            // StopAlertFlash is called directly here rather than through RefreshIndicators, so
            // code added to RefreshIndicators does not run on this path.
            StopAlertFlash();
        }

        /// <summary>
        /// The steps are the same as ClearStatusAndRefresh: reset the three fields, then ReleaseDevices, then StopAlertFlash.
        /// The body is kept separately, so a change to one of these methods does not carry over to
        /// the other.
        /// </summary>
        internal void ClearStatusOnDisconnect()
        {
            // The reset values and their order are the same as in ClearStatus and
            // ClearStatusAndRefresh, so all three leave currentAgentState, previousAgentState and
            // hasPriority in the same state.
            currentAgentState = a.eg.뼆뼆();
            previousAgentState = a.eg.뼆뼆();
            hasPriority = false;
            // As in ClearStatusAndRefresh, ReleaseDevices runs after the reset and before StopAlertFlash. Keep this order so
            // StopAlertFlash follows whatever ReleaseDevices leaves behind.
            ReleaseDevices();
            // As in ClearStatusAndRefresh, StopAlertFlash is called directly rather than through
            // RefreshIndicators.
            StopAlertFlash();
        }

    }
}
