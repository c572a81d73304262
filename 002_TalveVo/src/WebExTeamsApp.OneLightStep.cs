/*
 * Chooses a status for one configured light device and applies it, and handles a connection event.
 * ApplyStatusToDevice reads this class's shared fields (뽕뼢, 뽂뻻, 뽂뽕, onCallStateText) and the
 * client app objects held by mainConfigureForm. It walks ordered if/else chains and passes exactly
 * one status value to one device method, setting StatusChanged first. OnConnected sets 뽕뼢 to true,
 * starts phoneMonitorTimer and, when at least one device is configured, enables the device
 * controls and calls syncPresenceStateUpdate. Every apply path in ApplyStatusToDevice needs 뽕뼢, so
 * a status update that runs before OnConnected leaves the devices unchanged.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WebExTeamsClientLib;

namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Applies the current state to the device at index e of
        /// mainConfigureForm.aoLorrenexDevices. The index is not range-checked beyond the negative
        /// test, so a caller must pass an index that exists in that collection.
        /// </summary>
        internal void ApplyStatusToDevice(int e = -1)
        {
            // Negative indexes, including the default of -1, end the call here before
            // aoLorrenexDevices is read, so no device and no StatusChanged flag is touched.
            if (e < 0)
            {
                return;
            }
            // An exact match on activeClients is tested before the Contains test below. A device whose activeClients
            // equals a.eg.뻽뽉() therefore always takes this short path and never reaches the
            // per-entry chains.
            if (mainConfigureForm.aoLorrenexDevices[e].activeClients == a.eg.뻽뽉())
            {
                // OnConnected sets 뽕뼢 to true. While it is false, this exact-match path also
                // leaves the device and its StatusChanged flag as they are.
                if (뽕뼢)
                {
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                    // On the exact-match path onCallStateText is the only source. None of the
                    // client apps in mainConfigureForm are consulted, whatever their flags say.
                    mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(onCallStateText);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()))
            {
                // The same guard applies on the Contains path: without 뽕뼢 no branch below runs and
                // StatusChanged is left unchanged.
                if (뽕뼢)
                {
                    // 뽂뻻 chooses between two chains. When it is true, only the first-pass client
                    // tests run, and the final else always applies onCallStateText. When it is
                    // false, the second chain runs only if onCallStateText differs from the value
                    // a.eg.뼆뼆() returns. That chain retries each client with a second flag after
                    // the first-pass list. If 뽂뻻 is false and onCallStateText equals that value,
                    // neither chain runs and the device keeps its state.
                    if (뽂뻻)
                    {
                        // 뽂뽕 takes priority over every per-entry branch below and applies onCallStateText
                        // directly, the same call as the final fallback.
                        if (뽂뽕)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(onCallStateText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                        {
                            // StatusChanged is set to true before each apply call in every branch, so it is
                            // already true while the call runs.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // This is the first client test, so when several clients qualify at
                            // once, the one listed first wins. For example, suppose the values
                            // from a.eg.뻽뼔() and a.eg.뻽뽖() are both in activeClients and
                            // sfbActive, AlarmOn, isMonitoring and IsPriority are all true. The
                            // device then gets skypeApp.currentText, and SetZoomStatus is not
                            // called.
                            mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                        {
                            // Each branch needs three things: activeClients must contain that
                            // client's value, and two flags on the matching app in
                            // mainConfigureForm must both be true. Because && stops at the first
                            // false test, the app flags are not read when the Contains test fails.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // A client whose first flag is true but whose second is false does not
                            // end the search. For example, with cxcloudApp.bsPresenceIntegration
                            // true and inMeeting false, evaluation moves on to the slackApp test
                            // below.
                            mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // Slack's status goes through HandlePrimaryClientStatus, while the
                            // skypeApp branch uses HandleSecondaryClientStatus. Each branch has
                            // its own fixed device method, and the second chain repeats the same
                            // pairings.
                            mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // teamsServerApp and teamsApp are keyed by different values (a.eg.뻽뻱()
                            // and a.eg.뻽뻷()) and feed different methods. A device listing both is
                            // driven by whichever qualifies first, and teamsServerApp is tested
                            // first.
                            mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // teamsApp qualifies here through OnCall. In the second chain it
                            // qualifies through 뼀뽇 instead, and either way sCurrentActivityStatus
                            // is passed.
                            mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // The pureConnectApp test reads 뻡뽏 here and 뻡뼸 in the second chain.
                            // While 뽂뻻 is true, only 뻡뽏 is consulted.
                            mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // phubApp.lightColor is passed to SetPhubStatus as it is. This method
                            // does no conversion, and each apply call receives the app's field
                            // directly.
                            mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // ciscoJabberCommApp is tested before ciscoFinesseApp. When both
                            // qualify, SetFeatherLightFromPresence gets jabberStatus and
                            // SetFeatherLightFromStatus is not called.
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // flowApp is tested with hasPriority here. It is reached only when
                            // none of the eleven tests above matched.
                            mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // skypeApphome has its own key, a.eg.뻽뻮(), separate from skypeApp's
                            // a.eg.뻽뼔(). The two are chosen independently and call different
                            // device methods.
                            mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // The ringCentralApp test requires both 뼞뼔 and 뼬뽂 to be true, and the
                            // device then gets 뼬뼭 through SetRingCentralStatus.
                            mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // For exchangeApp, 뼥뼑 and 뼤뽗 are the gating flags here, and 뼤뼦 is the
                            // value applied. In the second chain, 뼤뽠 replaces 뼤뽗.
                            mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // broadsoftApp needs broadsoftPBX in this chain and cloudConnet in the
                            // second. lastStatus is the value applied in both.
                            mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // briaApp qualifies here only while IsBusy is true. In the second
                            // chain 뽇 takes that place, and PresenceStatusAndString is passed
                            // either way.
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // genesysApp and genesysPremiumApp are separate entries keyed by
                            // a.eg.뼆뼾() and a.eg.뼆뻽(). genesysApp needs bAutomatedPresence here.
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // genesysPremiumApp with hasActiveCall is the last client test in this
                            // chain. If it fails, the else below runs.
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        }
                        else
                        {
                            // This fallback runs whenever no client test above matched. So with 뽕뼢
                            // and 뽂뻻 both true on the Contains path, the device always receives
                            // some status and StatusChanged always ends up true.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(onCallStateText);
                        }
                    }
                    else if (!뽂뻻 && onCallStateText != a.eg.뼆뼆())
                    {
                        // This point is reached only when 뽂뻻 is false and onCallStateText differs
                        // from the value a.eg.뼆뼆() returns. Here too 뽂뽕 overrides every client
                        // test.
                        if (뽂뽕)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(onCallStateText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                        {
                            // The tests from here through the genesysPremiumApp hasActiveCall
                            // branch repeat the first chain with the same order, flags and calls.
                            // A client that qualifies by those flags is therefore chosen just as
                            // it would be when 뽂뻻 is true.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                        {
                            // From here each client is tried a second time, in the same order,
                            // with a different second flag. These tests are reached only when no
                            // first-pass test matched. For example, say zoomApp.isMonitoring is
                            // true and IsPriority is false, zoomActive is true, and
                            // slackApp.isLoggedIn and isPrimary are true. Then zoom wins here,
                            // because it is tested before slack's isPrimary branch.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // zoomActive is the second-pass flag for zoomApp. SetZoomStatus gets
                            // currentStatus just as in the first pass.
                            mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // cxcloudApp qualifies here through confluenceSetup instead of
                            // inMeeting, and currentStatus is still the value applied.
                            mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // slackApp is tested with isPrimary here and with hasPriority earlier.
                            // Both lead to the same HandlePrimaryClientStatus call with
                            // presenceStatus, so only the precedence differs.
                            mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // teamsServerApp qualifies here through teamsPrimary, after every
                            // client has failed its teamsOverride-style first-pass test.
                            mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // phubApp qualifies here through isOnCall, and lightColor is passed as
                            // in the first pass.
                            mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // ciscoJabberCommApp swaps 뼥뽒 for 뼥뼻 in this pass, while 뼙뽈 is
                            // required in both.
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // ciscoFinesseApp qualifies here through isFinesseActive, and
                            // currentAgentState is still the value applied.
                            mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // flowApp qualifies here through isBusy, and currentText is still
                            // passed to SetFlowStatus.
                            mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // skypeApphome qualifies here through inConference instead of
                            // hasPriority.
                            mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // ringCentralApp swaps 뼬뽂 for 뼬뼦 in this pass, while 뼞뼔 is required in
                            // both.
                            mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // broadsoftApp qualifies here through cloudConnet after failing
                            // broadsoftPBX in the first pass.
                            mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // ivesApp swaps 뽓뻢 for 뽓뻥 here, and 뽓뼉 is passed to SetRequestGreen in
                            // both passes.
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // broadviewApp swaps 뻽뻼 for 뻽뽟 here, and 뻽뻣 is passed to
                            // SetRequestBlue in both passes.
                            mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // genesysApp needs bGenesysSettingsChanged here rather than
                            // bAutomatedPresence, and the value passed is still
                            // sGenesysMainStatus.
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        }
                        else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                        {
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            // genesysPremiumApp qualifies here through callOnlyMode. This is the
                            // last client test of either pass.
                            mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        }
                        else
                        {
                            // This is the fallback for the second chain. When no client matched in
                            // either pass, onCallStateText itself goes to UpdateSecondaryPresence,
                            // the same call the 뽂뽕 branch and the exact-match path use.
                            mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(onCallStateText);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a completed connection. It sets 뽕뼢 so that ApplyStatusToDevice can change
        /// devices, starts monitoring and, when at least one device is configured, enables the
        /// device controls.
        /// </summary>
        internal void OnConnected()
        {
            // This is set first because every apply path in ApplyStatusToDevice requires 뽕뼢 to be
            // true. Nothing in this method sets it back to false.
            뽕뼢 = true;
            // OnConnected reads bIsInitialized but never sets it. When it is already true, the
            // ApplyStatusToDevice call is skipped.
            if (!bIsInitialized)
            {
                // No argument is passed, so e takes its default of -1 and the e < 0 guard at the
                // top of ApplyStatusToDevice applies.
                ApplyStatusToDevice();
            }
            // The timer phoneMonitorTimer starts on every connection, independent of the iNumberOfLorrenexDevices check below.
            mainConfigureForm.phoneMonitorTimer.Start();
            // The controls stay in their existing state unless iNumberOfLorrenexDevices is greater than zero. With zero
            // or a negative count, none of them is enabled and syncPresenceStateUpdate is not called.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // These enables run each time OnConnected fires with a positive device count.
                // Nothing in this method disables the controls again.
                mainConfigureForm.statusControl1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.statusControl3.Enabled = true;
                // dataGridViewGeneric and dataGridViewSettings are reached through this class
                // itself, unlike the other controls in this block, which are reached through
                // mainConfigureForm.
                dataGridViewGeneric.Enabled = true;
                // dataGridViewSettings is enabled only when ShowSecondGrid is set, unlike the controls around it, which depend
                // on iNumberOfLorrenexDevices alone.
                if (mainConfigureForm.ShowSecondGrid)
                {
                    dataGridViewSettings.Enabled = true;
                }
                mainConfigureForm.statusControl4.Enabled = true;
                mainConfigureForm.statusControl5.Enabled = true;
                // syncPresenceStateUpdate runs after all the controls in this block are enabled, and only when
                // iNumberOfLorrenexDevices is positive.
                syncPresenceStateUpdate();
            }
        }
    }
}
