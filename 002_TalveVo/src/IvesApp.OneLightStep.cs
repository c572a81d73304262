/*
 * Decides which client status one entry of mainConfigureForm.aoLorrenexDevices displays, and
 * switches monitoring on when a connection is reported. UpdateDeviceState reads the class fields
 * isEnabled, 뽓뻥, 뽓뻢 and 뽓뼉 together with two flags per client object on mainConfigureForm. It
 * walks a fixed-order chain of client entries, sets the device's StatusChanged and calls one
 * display method with the chosen client's value. OnConnected sets isEnabled, which
 * UpdateDeviceState needs before it changes anything. It then builds the interface form if
 * isLoaded is false, starts talveVoIvesInterface and enables the controls when at least one device
 * is counted, ending with DeviceStatusChanged.
 */
using Clifton.Core.Pipes;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class IvesApp
    {
        /// <summary>
        /// Chooses what the device at deviceIndex shows. Nothing is changed unless isEnabled is set, and OnConnected
        /// sets it before doing anything else. Only a negative index is rejected here. An index at
        /// or beyond the end of aoLorrenexDevices reaches the indexer as it is.
        /// </summary>
        internal void UpdateDeviceState(int deviceIndex)
        {
            // A negative index returns before aoLorrenexDevices is touched. It leaves the device's
            // StatusChanged flag and its current display unchanged.
            if (deviceIndex < 0) {
                return;
            }
            // index is a copy of deviceIndex and nothing below reassigns it, so every
            // aoLorrenexDevices lookup in the method addresses the same device.
            int index = deviceIndex;
            // Equals checks for a activeClients that is exactly a.eg.뻽뽛(). Such a device only ever shows 뽓뼉,
            // and the client flags are never read for it. Contains, below, covers a activeClients that holds
            // 뻽뽛() among other entries.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뽛())) {
                // When isEnabled is false, this device keeps its last state and its StatusChanged flag is not set.
                if (isEnabled) {
                    // Every branch that shows something sets StatusChanged just before the display call. A
                    // branch that shows nothing leaves the flag as it was.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This branch does not apply the test that 뽓뼉 differs from a.eg.뼆뼆(), and it
                    // reads neither 뽓뻥 nor 뽓뻢. The device is therefore given 뽓뼉 even when 뽓뼉
                    // equals a.eg.뼆뼆(), which the Contains path below would refuse to show.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(뽓뼉);
                }
            } else
            {
                // A device whose activeClients lacks a.eg.뻽뽛() is skipped completely. It is not even given
                // the 뽓뼉 fallback.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛())) {
                    // This block runs only when isEnabled and 뽓뻥 are both true. Any other combination
                    // falls to the stricter else path, which also needs 뽓뻥 to be false.
                    if (isEnabled && 뽓뻥) {
                        // 뽓뻢 only adds a SetRequestGreen(뽓뼉) call ahead of the chain. The
                        // ciscoJabberCommApp test that follows is not inside this if, so it runs
                        // whether or not 뽓뻢 holds. Because the chain always ends in some display
                        // call, a pass with 뽓뻢 true makes two display calls on the device, one
                        // after the other.
                        if (뽓뻢) {
                            mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                            mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(뽓뼉);
                        }
                            // Each test in this chain needs two things: the device's activeClients holds that
                            // entry's a.eg token, and both flags on the matching mainConfigureForm
                            // object are true. The first entry that passes decides the display, so
                            // the order of the entries is their priority. For example, a device
                            // linked to both 뻽뼅() and 뻽뽖() takes 뼙 from ciscoJabberCommApp whenever ciscoJabberCommApp's two flags
                            // hold. It reaches zoomApp only when they do not.
                            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅())
                                && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                // Each entry passes its own object's value to a display method of
                                // its own, here ciscoJabberCommApp.뼥뼬 to 뼙. When an entry is added or moved, its
                                // token, its two flags, its method and its value must stay
                                // together.
                                mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                            }
                        else {
                            // Each test in this chain needs two things: the device's activeClients holds that
                            // entry's a.eg token, and both flags on the matching mainConfigureForm
                            // object are true. The first entry that passes decides the display, so
                            // the order of the entries is their priority. For example, a device
                            // linked to both 뻽뼅() and 뻽뽖() takes 뼙 from ciscoJabberCommApp whenever ciscoJabberCommApp's two flags
                            // hold. It reaches zoomApp only when they do not.
                            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖())
                                && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                            {
                                // zoomApp heads the inner chain, so control reaches it only after
                                // the ciscoJabberCommApp test failed. That happens when the device
                                // lacks a.eg.뻽뼅(), or when 뼙뽈 or 뼥뽒 is false. Its two flags are
                                // isMonitoring and IsPriority, and zoomActive is not read in this
                                // branch.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅())
                                && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                            {
                                // cxcloudApp needs both bsPresenceIntegration and inMeeting. Take
                                // a device holding only a.eg.뻽뽛() and a.eg.뻽뽅(), with both
                                // cxcloudApp flags true. It fails the ciscoJabberCommApp and
                                // zoomApp tests because it lacks their tokens, and it is given
                                // cxcloudApp.currentStatus here.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠())
                                && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                            {
                                // phubApp needs isEnabled and hasPriority. This branch has no
                                // second phubApp entry. If hasPriority is false, a device linked
                                // only to phubApp runs past every later test and ends at the final
                                // else with 뽓뼉.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷())
                                && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                            {
                                // The teamsApp entry is gated on Enabled and OnCall, not on a
                                // priority-style flag. A teamsApp that is enabled but not on a
                                // call does not take the device here.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱())
                                && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                            {
                                // teamsServerApp needs teamsConnected and teamsOverride.
                                // teamsPrimary is not read in this branch, so teamsPrimary alone
                                // never selects teamsServerApp here.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃())
                                && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                            {
                                // pureConnectApp needs bPureConnectConnected and 뻡뽏. The value
                                // passed is PureConnectUserStatus, taken at the moment of this
                                // call.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯())
                                && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                            {
                                // slackApp needs isLoggedIn and hasPriority. isPrimary is not read
                                // in this branch. The device receives slackApp.presenceStatus
                                // through HandlePrimaryClientStatus.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉())
                                && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                            {
                                // webexteamsApp is tested on 뽕뼢 and 뽂뽕, and onCallStateText goes
                                // to UpdateSecondaryPresence. A device that also matches any
                                // earlier entry never gets here.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄())
                                && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                            {
                                // ciscoFinesseApp needs isFinesseEnabled and hasPriority. When it
                                // wins, currentAgentState goes to SetFeatherLightFromStatus, which
                                // is a different display method from the
                                // SetFeatherLightFromPresence used by ciscoJabberCommApp.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔())
                                && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                            {
                                // skypeApp needs sfbActive and AlarmOn. currentText goes to
                                // HandleSecondaryClientStatus.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑())
                                && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                            {
                                // ringCentralApp is gated on 뼞뼔 and 뼬뽂, and the value passed is
                                // 뼬뼭.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮())
                                && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                            {
                                // skypeApphome needs m_bEnabled and hasPriority. inConference is
                                // not read in this branch.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇())
                                && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                            {
                                // exchangeApp is gated on 뼥뼑 and 뼤뽗, and passes 뼤뼦 to
                                // SetExchangeStatus.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴())
                                && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                            {
                                // broadsoftApp needs broadsoftConnected and broadsoftPBX.
                                // cloudConnet is not read in this branch, so a cloud-only
                                // broadsoftApp state falls through.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎())
                                && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                            {
                                // flowApp needs isEnabled and hasPriority. isBusy is not read in
                                // this branch.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲())
                                && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                            {
                                // Unlike most entries, briaApp passes its value to SetRequestRed
                                // rather than to a method named for that client. It needs
                                // bIsConnectedToBria and IsBusy.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢())
                                && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                            {
                                // broadviewApp likewise uses a colour-named call, SetRequestBlue,
                                // with 뻽뻣. It needs bIsConnectedToBroadView and 뻽뻼.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾())
                                && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                            {
                                // genesysApp's token comes from a.eg.뼆뼾(), and it needs
                                // bGenesysLoggedIn and bAutomatedPresence. bGenesysSettingsChanged
                                // is not read in this branch.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                            }
                            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽())
                                && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                            {
                                // genesysPremiumApp is the last client entry and so has the lowest
                                // priority in this branch. It needs isEnabled and hasActiveCall.
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                            }
                            else {
                                // This fallback is reached when no entry matched, for example a
                                // device holding only a.eg.뻽뽛(), or a device holding a.eg.뻽뽖()
                                // while zoomApp.isMonitoring is false. Every route through this
                                // branch therefore ends in a display call with StatusChanged set.
                                // Unlike the other path, this one shows 뽓뼉 even if it equals
                                // a.eg.뼆뼆().
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(뽓뼉);
                            }
                        }
                    }
                    else
                    {
                        // The Contains test on a.eg.뻽뽛() repeats the check from the enclosing if,
                        // so it always holds here. This path also needs isEnabled, needs 뽓뻥 to be false,
                        // and needs 뽓뼉 to differ from a.eg.뼆뼆(). If any of these fails, nothing is
                        // shown and StatusChanged is left as it was.
                        if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && isEnabled && !뽓뻥 && !뽓뼉.Equals(a.eg.뼆뼆()))
                        {
                            // This is the same leading step as in the branch above. With 뽓뻢 true,
                            // 뽓뼉 is shown first, and the ciscoJabberCommApp test still runs
                            // afterwards because it lies outside this if.
                            if (뽓뻢)
                            {
                                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(뽓뼉);
                            }
                                // When this first ciscoJabberCommApp test passes, the whole else
                                // chain below is skipped, including every second-tier entry. 뼥뼻 is
                                // then never consulted for this pass.
                                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅())
                                    && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                                }
                            else {
                                // The else chain has two tiers. The first tier repeats, in the
                                // same order and with the same flags, every entry of the branch
                                // above. The second tier starts again at ciscoJabberCommApp and
                                // keeps each client's first flag but swaps the second, for example
                                // 뼥뼻 for 뼥뽒 or zoomActive for IsPriority. Every first-tier entry
                                // outranks every second-tier entry.
                                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖())
                                    && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                                {
                                    // This entry matches the zoomApp entry of the other path in
                                    // token, flags and call. If either copy of the first tier is
                                    // edited and the other is not, the two paths will choose
                                    // differently for the same device.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅())
                                    && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠())
                                    && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                                {
                                    // phubApp with hasPriority is tested here. phubApp with
                                    // isOnCall comes only in the second tier, after every
                                    // first-tier entry of every other client.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷())
                                    && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                                {
                                    // The teamsApp first-tier test uses OnCall. Its second-tier
                                    // twin uses 뼀뽇, so a teamsApp that is not on a call can still
                                    // win later if 뼀뽇 holds.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱())
                                    && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃())
                                    && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯())
                                    && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                                {
                                    // slackApp with hasPriority wins here. slackApp with only
                                    // isPrimary must wait until every first-tier client and the
                                    // second-tier entries before it have failed.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉())
                                    && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄())
                                    && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔())
                                    && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑())
                                    && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮())
                                    && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇())
                                    && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴())
                                    && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎())
                                    && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲())
                                    && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢())
                                    && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾())
                                    && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽())
                                    && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                                {
                                    // genesysPremiumApp closes the first tier. If it fails too,
                                    // control moves to the second tier, which begins by testing
                                    // ciscoJabberCommApp a second time.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅())
                                    && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                                {
                                    // The second-tier ciscoJabberCommApp entry uses the same token
                                    // and 뼙뽈 but tests 뼥뼻 in place of 뼥뽒. Suppose 뼙뽈 is true, 뼥뽒
                                    // false and 뼥뼻 true, and the device also holds a.eg.뻽뼠() with
                                    // phubApp.isEnabled and hasPriority both true. phubApp then
                                    // wins in the first tier, and this entry is never reached.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖())
                                    && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                                {
                                    // The second-tier zoomApp entry tests zoomActive in place of
                                    // IsPriority. Take a device holding only a.eg.뻽뽛() and
                                    // a.eg.뻽뽖(), with isMonitoring true, IsPriority false and
                                    // zoomActive true. It fails every first-tier test and the
                                    // second-tier ciscoJabberCommApp test, and gets
                                    // zoomApp.currentStatus here.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅())
                                    && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                                {
                                    // cxcloudApp is reached a second time here, now needing
                                    // confluenceSetup instead of inMeeting. bsPresenceIntegration
                                    // is still required in both tiers.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠())
                                    && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                                {
                                    // phubApp's second chance needs isOnCall. A phubApp that is
                                    // enabled but has neither hasPriority nor isOnCall set shows
                                    // nothing of its own on this path.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷())
                                    && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱())
                                    && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                                {
                                    // teamsServerApp now needs teamsPrimary in place of
                                    // teamsOverride. Both tiers still require teamsConnected.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃())
                                    && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯())
                                    && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                                {
                                    // slackApp's second-tier test uses isPrimary. A slackApp that
                                    // is not logged in fails both tiers whatever isPrimary holds.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉())
                                    && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄())
                                    && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                                {
                                    // The second-tier ciscoFinesseApp test needs isFinesseActive
                                    // in place of hasPriority. It passes the same
                                    // currentAgentState to the same method as the first-tier
                                    // entry.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔())
                                    && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                                {
                                    // skypeApp's second-tier flag is platformStatusState, read
                                    // only on this path and only after AlarmOn failed or an
                                    // earlier entry did not match.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑())
                                    && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮())
                                    && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                                {
                                    // skypeApphome's second-tier flag is inConference. Both tiers
                                    // pass currentStatus to SetSkypeForHomeStatus.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇())
                                    && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴())
                                    && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                                {
                                    // broadsoftApp's second-tier flag is cloudConnet. This is the
                                    // only place on either path where that field is read.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎())
                                    && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                                {
                                    // flowApp's second-tier flag is isBusy in place of
                                    // hasPriority.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲())
                                    && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                                {
                                    // briaApp's second-tier flag is 뽇 in place of IsBusy. Both
                                    // tiers call SetRequestRed with PresenceStatusAndString.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢())
                                    && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                                {
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾())
                                    && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                                {
                                    // genesysApp's second-tier flag is bGenesysSettingsChanged in
                                    // place of bAutomatedPresence.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                                }
                                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽())
                                    && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                                {
                                    // genesysPremiumApp with callOnlyMode is the last entry of all
                                    // and has the lowest priority on this path.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                                }
                                else
                                {
                                    // This is reached only when all thirty-nine tests in this
                                    // branch failed. The enclosing condition guarantees that the
                                    // 뽓뼉 shown here differs from a.eg.뼆뼆(), unlike the matching
                                    // fallback in the branch above.
                                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(뽓뼉);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns monitoring on. isEnabled is set first because UpdateDeviceState(int) does nothing while isEnabled is false. Any
        /// device update that runs during the steps below therefore already sees monitoring as on.
        /// </summary>
        internal void OnConnected()
        {
            // isEnabled is set before anything that can throw. If MainTalveVoInterfaceForm throws,
            // isEnabled is already true, and it stays true after Initialize fails, because that
            // exception is swallowed below.
            isEnabled = true;
            // MainTalveVoInterfaceForm runs only while isLoaded is false.
            if (!isLoaded) this.MainTalveVoInterfaceForm();
            // Exceptions from Initialize are caught and dropped. The steps below still run when
            // talveVoIvesInterface fails to start, and no error reaches the caller.
            try {
                mainConfigureForm.talveVoIvesInterface.Initialize();
            }
            catch (Exception) {
            }

            // The controls below are enabled only when iNumberOfLorrenexDevices is above zero. At zero or below, isEnabled
            // stays true but none of these Enabled flags or the DeviceStatusChanged call are touched.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // OnConnected sets these Enabled flags only to true and never turns any of them
                // off. With no devices counted, the controls keep whatever state they had before
                // this call.
                mainConfigureForm.ivesButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.ivesButton2.Enabled = true;
                // stationsGrid belongs to this class, not to mainConfigureForm, yet it is enabled
                // under the same device-count test as the mainConfigureForm controls.
                stationsGrid.Enabled = true;

                // settingsGrid alone depends on mainConfigureForm.bManageDeviceIndependentlyInPhonesForm. The other Enabled flags are set
                // whatever bManageDeviceIndependentlyInPhonesForm holds.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // When bManageDeviceIndependentlyInPhonesForm is false, settingsGrid is not
                    // set to false. It keeps its earlier Enabled value.
                    settingsGrid.Enabled = true;
                }
                // ivesButton3 and ivesButton4 follow the settingsGrid check but do not depend on
                // it, so they are enabled even when settingsGrid is left untouched.
                mainConfigureForm.ivesButton3.Enabled = true;
                mainConfigureForm.ivesButton4.Enabled = true;
                // DeviceStatusChanged runs last, after every Enabled flag above has been set.
                DeviceStatusChanged();
            }
        }
    }
}
