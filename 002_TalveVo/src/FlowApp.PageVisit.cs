/*
 * Picks which status one device in mainConfigureForm.aoLorrenexDevices should show, and prepares
 * the flow page when it is visited. RestoreDeviceStandbyLight first reads FlowApp's own isEnabled,
 * isBusy, hasPriority and currentText. It then reads the chosen device's activeClients, and
 * finally pairs of flags on many members of mainConfigureForm, to pick one device method and the
 * value to pass it. OnFlowPageVisited sets isEnabled to true, runs the grid and flow-interface
 * setup, and, when the device count is positive, enables the page controls and calls
 * UpdateDeviceStatus. isEnabled is the state the two methods share: once a page visit has set it,
 * RestoreDeviceStandbyLight can act on devices.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using BriaClientConnect;
using Microsoft.Lync.Model;
using System.Timers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using System.Diagnostics.Eventing.Reader;
using System.Management;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Web;

using Blynclight;
using EmsPlatformServicesApi;

namespace TalveVo
{
    public partial class FlowApp
    {
        /// <summary>
        /// Picks one call to make on the device at index e in mainConfigureForm.aoLorrenexDevices.
        /// The choice depends on what its activeClients holds and on flags in this class and in
        /// mainConfigureForm. At most one device method runs per call, and StatusChanged is set to true just
        /// before it. Every path that acts needs isEnabled to be true, so a call made while it is false
        /// leaves the device as it was. Only the negative case is checked here, so callers must
        /// pass an index below the array length.
        /// </summary>
        internal void RestoreDeviceStandbyLight(int e) {

            // A negative index returns at once, before aoLorrenexDevices is indexed. For example,
            // e = -1 touches no device and leaves every StatusChanged as it was, while e = 0 goes
            // on to the tests below.
            if (e < 0) {

                // No value or error goes back to the caller, so a rejected index looks to it the
                // same as a call where no branch matched.
                return;
            }
            // Every later access goes through indexDevice, and e is not read again. The device is
            // looked up in the array again at each use rather than held in a local.
            var indexDevice = e;
            // The exact match with a.eg.뻽뼎() is tested before any Contains test. Such a device
            // never reaches the per-key checks below, so it ends either in SetFlowStatus(currentText) or in no call at
            // all.
            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Equals(a.eg.뻽뼎())) {
                // With isEnabled false this branch does nothing. The Contains branches are not tried
                // either, because they sit in the else of the exact-match test.
                if (isEnabled) {
                    // On every path in this method, StatusChanged is set before the device call, so it is
                    // already true when that method runs. A path that makes no call leaves StatusChanged
                    // unchanged.
                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                    // currentText goes to the device unchecked. Unlike the non-busy branch, this
                    // path never compares it with a.eg.뼆뼆(), and isBusy and hasPriority play no
                    // part here.
                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetFlowStatus(currentText);
                }
            } else {
                // Reached only when activeClients is not an exact match. This branch needs isBusy to be true and
                // the branch below needs it to be false, so at most one of them runs. If activeClients does
                // not contain a.eg.뻽뼎(), or isEnabled is false, neither runs and no call is made.
                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼎()) && isEnabled && isBusy) {
                    // When hasPriority is true, every per-key check is skipped. The result is the same
                    // SetFlowStatus(currentText) call as for an exact match.
                    if (hasPriority) {
                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                        // While busy with hasPriority true, FlowApp's own currentText is shown
                        // even when a member below would otherwise have won. An example is zoomApp
                        // with both isMonitoring and IsPriority true.
                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetFlowStatus(currentText);
                    } else {
                        // Each check below has the same shape. activeClients must contain one key from a.eg,
                        // and two flags on the same member of mainConfigureForm must both be true.
                        // The value passed to the device comes from that same member. The first
                        // check that passes wins, so the order of the checks is the priority. For
                        // example, if activeClients holds both a.eg.뻽뼅() and a.eg.뻽뽖() and both flag pairs
                        // are true, only 뼙 runs and 뼜 is never called.
                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                            // First check of the busy chain. It pairs
                            // ciscoJabberCommApp.jabberStatus with SetFeatherLightFromPresence,
                            // and the same pairing is used again in both rounds of the non-busy
                            // branch.
                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        } else {
                            // Second in the busy order, tried only once the ciscoJabberCommApp
                            // test has failed. This branch has a single round, so
                            // zoomApp.zoomActive is never read here. With isMonitoring true,
                            // IsPriority false and zoomActive true, zoom is skipped, and if
                            // nothing later passes the device gets SetFlowStatus(currentText).
                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                // zoomApp.currentStatus is the value. cxcloudApp and skypeApphome
                                // also have a currentStatus member, but each check reads only its
                                // own member's.
                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                            } else {
                                // Third check. While busy, cxcloudApp.inMeeting is the second
                                // flag. confluenceSetup, which the non-busy second round tests
                                // instead, has no effect on this path.
                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                    // No other key in this chain leads to SetPresenceStatus, so a
                                    // device only gets this call through the cxcloudApp flags.
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                                } else {
                                    // Fourth check. phubApp.hasPriority gates it here, and
                                    // phubApp.isOnCall is read only in the non-busy second round.
                                    // phubApp.isEnabled is a separate flag from FlowApp's own
                                    // isEnabled tested on entry.
                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                        // The value sent is phubApp.lightColor, whichever branch
                                        // reaches this key.
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                                    } else {
                                        // Fifth check, on teamsApp.Enabled and teamsApp.OnCall.
                                        // Example: activeClients holds both a.eg.뻽뻷() and
                                        // a.eg.뻽뻱(), and both members have both flags true.
                                        // SetTeamsStatus runs, and the teamsServerApp check below
                                        // is never evaluated.
                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                            // teamsApp.sCurrentActivityStatus is passed as it is,
                                            // with no mapping done in this method.
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                                        } else {
                                            // Sixth check. teamsServerApp needs teamsConnected
                                            // together with teamsOverride; teamsPrimary is left
                                            // for the non-busy second round.
                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                // teamsServerApp.teamsStatus goes through
                                                // UpdatePresence, so this key never reaches
                                                // SetTeamsStatus even though both Teams-named
                                                // members appear in the chain.
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                                            } else {
                                                // Seventh check, on
                                                // pureConnectApp.bPureConnectConnected and
                                                // pureConnectApp.뻡뽏.
                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                    // pureConnectApp.PureConnectUserStatus is forwarded
                                                    // to SetPureConnectStatus.
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                                                } else {
                                                    // Eighth check. slackApp.isLoggedIn is the first
                                                    // flag in every round. hasPriority is the second
                                                    // flag while busy, and isPrimary is the one read in
                                                    // the non-busy second round.
                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                        // slackApp.presenceStatus goes through
                                                        // HandlePrimaryClientStatus, a method no other key
                                                        // in this chain uses.
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                                                    } else {
                                                        // Ninth check, on webexteamsApp.뽕뼢 and
                                                        // webexteamsApp.뽂뽕.
                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                            // The value is webexteamsApp.onCallStateText.
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                                                        } else {
                                                            // Tenth check, halfway down the chain, on
                                                            // ciscoFinesseApp.isFinesseEnabled and hasPriority.
                                                            // If any of the nine checks above passes, this one
                                                            // is never evaluated.
                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                // ciscoFinesseApp.currentAgentState goes to
                                                                // SetFeatherLightFromStatus. This is a different
                                                                // device method from the SetFeatherLightFromPresence
                                                                // used for ciscoJabberCommApp.
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                                                            } else {
                                                                // Eleventh check, on skypeApp.sfbActive and
                                                                // skypeApp.AlarmOn. skypeApphome has its own later
                                                                // check with a different key, a.eg.뻽뻮().
                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                    // skypeApp.currentText is the skypeApp member's own
                                                                    // field, not the FlowApp currentText that the
                                                                    // SetFlowStatus calls pass.
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                                                                } else {
                                                                    // Twelfth check, on ringCentralApp.뼞뼔 and
                                                                    // ringCentralApp.뼬뽂.
                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                        // ringCentralApp.뼬뼭 is the value for this key in
                                                                        // both branches and both rounds.
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                    } else {
                                                                        // Thirteenth check, on skypeApphome.m_bEnabled and
                                                                        // skypeApphome.hasPriority.
                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                            // skypeApphome.currentStatus is passed to
                                                                            // SetSkypeForHomeStatus.
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                                                                        } else {
                                                                            // Fourteenth check, on exchangeApp.뼥뼑 and
                                                                            // exchangeApp.뼤뽗.
                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                // exchangeApp.뼤뼦 is the value for this key,
                                                                                // whichever second flag let the check through.
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                                                                            } else {
                                                                                // Fifteenth check, on
                                                                                // broadsoftApp.broadsoftConnected with broadsoftPBX.
                                                                                // When not busy, a broadsoftApp with broadsoftPBX
                                                                                // false but cloudConnet true can still win in the
                                                                                // second round. While busy it cannot.
                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                    // UpdateStatusLight receives
                                                                                    // broadsoftApp.lastStatus.
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                                                                                } else {
                                                                                    // Sixteenth check, on ivesApp.isEnabled and
                                                                                    // ivesApp.뽓뻢.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                        // ivesApp.뽓뼉 is handed to SetRequestGreen.
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                                                                                    } else {
                                                                                        // Seventeenth check. briaApp.IsBusy is the briaApp
                                                                                        // member's own flag. FlowApp's isBusy had to be true
                                                                                        // to enter this branch, but it does not stand in for
                                                                                        // briaApp.IsBusy.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy) {
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                            // briaApp.PresenceStatusAndString is passed to
                                                                                            // SetRequestRed.
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                                                                                        } else {
                                                                                            // Eighteenth check, on
                                                                                            // broadviewApp.bIsConnectedToBroadView and
                                                                                            // broadviewApp.뻽뻼.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                // broadviewApp.뻽뻣 goes to SetRequestBlue.
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                            } else {
                                                                                                // Nineteenth check, on genesysApp.bGenesysLoggedIn
                                                                                                // and genesysApp.bAutomatedPresence.
                                                                                                // genesysPremiumApp has its own key, a.eg.뼆뻽(),
                                                                                                // tested next.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                    // genesysApp.sGenesysMainStatus is the value passed.
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                                                                                                } else {
                                                                                                    // Twentieth and last check of the busy chain.
                                                                                                    // Example: the only listed key in activeClients
                                                                                                    // besides a.eg.뻽뼎() is a.eg.뼆뻽(), and
                                                                                                    // genesysPremiumApp.hasActiveCall is false. All
                                                                                                    // twenty checks then fail and the SetFlowStatus
                                                                                                    // fallback runs.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                        // genesysPremiumApp.currentLightStatus goes to
                                                                                                        // SetGenesysPremiumStatus.
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                                                                                                    } else {
                                                                                                        // Reached when no check above passes, including when
                                                                                                        // activeClients contains none of the listed keys. The device
                                                                                                        // still gets the same SetFlowStatus(currentText) call as in the
                                                                                                        // exact-match branch. Once this branch is entered,
                                                                                                        // it always ends in exactly one call.
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                        // This currentText may equal a.eg.뼆뼆(), because only
                                                                                                        // the non-busy entry test excludes that value and
                                                                                                        // the busy branch does not.
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetFlowStatus(currentText);
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } else {
                    // Same entry test as the branch above, but with isBusy false and one more
                    // condition. When currentText equals a.eg.뼆뼆(), this branch is skipped and the method
                    // returns with no call and StatusChanged unchanged. Even the fallback at the end is not
                    // reached.
                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼎()) && isEnabled && !isBusy && !currentText.Equals(a.eg.뼆뼆())) {
                        // As in the branch above, hasPriority being true bypasses both rounds of per-key
                        // checks.
                        if (hasPriority) {
                            // Reaching this line needs currentText to be non-null, since the entry
                            // test just called currentText.Equals on it after every other
                            // condition had passed.
                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                            // Here currentText is known not to equal a.eg.뼆뼆(), because the entry
                            // test above has just ruled that out.
                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetFlowStatus(currentText);
                        } else {
                            // First check of the non-busy first round. Its conditions match the
                            // busy-branch ciscoJabberCommApp check exactly: 뼙뽈 together with 뼥뽒.
                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                // Same value and method as in the busy branch. The branch taken
                                // changes only which checks are tried, not what a passing check
                                // sends.
                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                            } else {
                                // zoomApp again needs isMonitoring and IsPriority. If IsPriority
                                // is false, zoom gets a second chance in round two through
                                // zoomActive, but only after all twenty first-round checks have
                                // failed.
                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                    // This is the same SetZoomStatus call with
                                    // zoomApp.currentStatus that the round-two zoom check makes.
                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                                } else {
                                    // cxcloudApp needs bsPresenceIntegration with inMeeting in
                                    // this round.
                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                        // cxcloudApp.currentStatus goes to SetPresenceStatus, as
                                        // on the busy path.
                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                                    } else {
                                        // Example: phubApp.isEnabled true, hasPriority false,
                                        // isOnCall true. The check is skipped here, and phubApp
                                        // can still be chosen in round two at the same fourth
                                        // position.
                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                            // phubApp.lightColor is the value again.
                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                                        } else {
                                            // teamsApp needs Enabled and OnCall in the first
                                            // round, as on the busy path.
                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                // teamsApp.sCurrentActivityStatus goes to
                                                // SetTeamsStatus.
                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                                            } else {
                                                // teamsServerApp needs teamsConnected with
                                                // teamsOverride in this round.
                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                    // teamsServerApp.teamsStatus goes to UpdatePresence.
                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                                                } else {
                                                    // pureConnectApp needs bPureConnectConnected with 뻡뽏
                                                    // in this round.
                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                        // pureConnectApp.PureConnectUserStatus goes to
                                                        // SetPureConnectStatus.
                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                                                    } else {
                                                        // slackApp needs isLoggedIn with hasPriority in this
                                                        // round.
                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                            // slackApp.presenceStatus goes through
                                                            // HandlePrimaryClientStatus.
                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                                                        } else {
                                                            // webexteamsApp needs 뽕뼢 with 뽂뽕 in this round.
                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                // webexteamsApp.onCallStateText goes to
                                                                // UpdateSecondaryPresence.
                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                                                            } else {
                                                                // ciscoFinesseApp needs isFinesseEnabled with
                                                                // hasPriority in this round.
                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                    // ciscoFinesseApp.currentAgentState goes to
                                                                    // SetFeatherLightFromStatus.
                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                                                                } else {
                                                                    // skypeApp needs sfbActive with AlarmOn in this
                                                                    // round.
                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                        // skypeApp.currentText, the skypeApp member's field,
                                                                        // goes to HandleSecondaryClientStatus.
                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                                                                    } else {
                                                                        // ringCentralApp needs 뼞뼔 with 뼬뽂 in this round.
                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                            // ringCentralApp.뼬뼭 goes to SetRingCentralStatus.
                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                        } else {
                                                                            // skypeApphome needs m_bEnabled with hasPriority in
                                                                            // this round.
                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                // skypeApphome.currentStatus goes to
                                                                                // SetSkypeForHomeStatus.
                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                                                                            } else {
                                                                                // exchangeApp needs 뼥뼑 with 뼤뽗 in this round.
                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                    // exchangeApp.뼤뼦 goes to SetExchangeStatus.
                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                                                                                } else {
                                                                                    // broadsoftApp needs broadsoftConnected with
                                                                                    // broadsoftPBX in this round.
                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                        // broadsoftApp.lastStatus goes to UpdateStatusLight.
                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                                                                                    } else {
                                                                                        // ivesApp needs isEnabled with 뽓뻢 in this round.
                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                            // ivesApp.뽓뼉 goes to SetRequestGreen.
                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                                                                                        } else {
                                                                                            // briaApp needs bIsConnectedToBria with its own
                                                                                            // IsBusy in this round.
                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy) {
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                // briaApp.PresenceStatusAndString goes to
                                                                                                // SetRequestRed.
                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                                                                                            } else {
                                                                                                // broadviewApp needs bIsConnectedToBroadView with 뻽뻼
                                                                                                // in this round.
                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                    // broadviewApp.뻽뻣 goes to SetRequestBlue.
                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                                } else {
                                                                                                    // genesysApp needs bGenesysLoggedIn with
                                                                                                    // bAutomatedPresence in this round.
                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                        // genesysApp.sGenesysMainStatus goes to
                                                                                                        // SetGenesysStatus.
                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                                                                                                    } else {
                                                                                                        // Last first-round check. Unlike the busy branch,
                                                                                                        // failing it does not go straight to SetFlowStatus.
                                                                                                        // Control moves into the second round below.
                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                            // genesysPremiumApp.currentLightStatus goes to
                                                                                                            // SetGenesysPremiumStatus.
                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                                                                                                        } else {
                                                                                                            // Second round, run only when every first-round
                                                                                                            // check failed. Each check reuses the member's first
                                                                                                            // flag and the same value, but tests a different
                                                                                                            // second flag, here ciscoJabberCommApp.뼥뼻 instead of ciscoJabberCommApp.뼥뽒. Example:
                                                                                                            // 뼙뽈 is true, 뼥뽒 is false and 뼥뼻 is true. The first
                                                                                                            // round skips this key and 뼙(ciscoJabberCommApp.뼥뼬) runs here, but
                                                                                                            // only if none of the other twenty first-round
                                                                                                            // checks passed. Any passing first-round check
                                                                                                            // outranks every second-round check.
                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) {
                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                // Same call and value as the first-round
                                                                                                                // ciscoJabberCommApp check; only the flag that let
                                                                                                                // it through differs.
                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                                                                                                            } else {
                                                                                                                // zoomActive replaces IsPriority. Example:
                                                                                                                // isMonitoring true, IsPriority false, zoomActive
                                                                                                                // true, and activeClients holds a.eg.뻽뽖() but no
                                                                                                                // other listed key whose flags pass. Round one fails
                                                                                                                // at zoom, round two fails at the ciscoJabberCommApp
                                                                                                                // check, and this check sends zoomApp.currentStatus.
                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive) {
                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                                                                                                                } else {
                                                                                                                    // cxcloudApp.confluenceSetup replaces inMeeting;
                                                                                                                    // bsPresenceIntegration is still required.
                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup) {
                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                        // cxcloudApp.currentStatus is sent just as in the
                                                                                                                        // first round.
                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                                                                                                                    } else {
                                                                                                                        // phubApp.isOnCall replaces hasPriority;
                                                                                                                        // phubApp.isEnabled is still required.
                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) {
                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                                                                                                                        } else {
                                                                                                                            // teamsApp.뼀뽇 replaces OnCall; teamsApp.Enabled is
                                                                                                                            // still required.
                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) {
                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                                                                                                                            } else {
                                                                                                                                // teamsServerApp.teamsPrimary replaces
                                                                                                                                // teamsOverride; teamsConnected is still required.
                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary) {
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                                                                                                                                } else {
                                                                                                                                    // pureConnectApp.뻡뼸 replaces 뻡뽏;
                                                                                                                                    // bPureConnectConnected is still required.
                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸) {
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                                                                                                                                    } else {
                                                                                                                                        // slackApp.isPrimary replaces hasPriority;
                                                                                                                                        // isLoggedIn is still required.
                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary) {
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                                                                                                                                        } else {
                                                                                                                                            // webexteamsApp.뽂뻻 replaces 뽂뽕; 뽕뼢 is still
                                                                                                                                            // required.
                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻) {
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                                                                                                                                            } else {
                                                                                                                                                // ciscoFinesseApp.isFinesseActive replaces
                                                                                                                                                // hasPriority; isFinesseEnabled is still required.
                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) {
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                                                                                                                                                } else {
                                                                                                                                                    // skypeApp.platformStatusState replaces AlarmOn;
                                                                                                                                                    // sfbActive is still required.
                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState) {
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                        // skypeApp.currentText is sent again, not FlowApp's
                                                                                                                                                        // currentText.
                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                                                                                                                                                    } else {
                                                                                                                                                        // ringCentralApp.뼬뼦 replaces 뼬뽂; 뼞뼔 is still
                                                                                                                                                        // required.
                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) {
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                                                                                                                                                        } else {
                                                                                                                                                            // skypeApphome.inConference replaces hasPriority;
                                                                                                                                                            // m_bEnabled is still required.
                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) {
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                                                                                                                                                            } else {
                                                                                                                                                                // exchangeApp.뼤뽠 replaces 뼤뽗; 뼥뼑 is still required.
                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) {
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                                                                                                                                                                } else {
                                                                                                                                                                    // broadsoftApp.cloudConnet replaces broadsoftPBX;
                                                                                                                                                                    // broadsoftConnected is still required.
                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet) {
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                                                                                                                                                                    } else {
                                                                                                                                                                        // ivesApp.뽓뻥 replaces 뽓뻢; ivesApp.isEnabled is still
                                                                                                                                                                        // required.
                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) {
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                                                                                                                                                                        } else {
                                                                                                                                                                            // briaApp.뽇 replaces briaApp.IsBusy;
                                                                                                                                                                            // bIsConnectedToBria is still required.
                                                                                                                                                                            if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇) {
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                                // briaApp.PresenceStatusAndString is sent just as on
                                                                                                                                                                                // the busy path.
                                                                                                                                                                                mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                                                                                                                                                                            } else {
                                                                                                                                                                                // broadviewApp.뻽뽟 replaces 뻽뻼;
                                                                                                                                                                                // bIsConnectedToBroadView is still required.
                                                                                                                                                                                if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) {
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                                    mainConfigureForm.aoLorrenexDevices[indexDevice].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                                                                                                                                                                                } else {
                                                                                                                                                                                    // genesysApp.bGenesysSettingsChanged replaces
                                                                                                                                                                                    // bAutomatedPresence; bGenesysLoggedIn is still
                                                                                                                                                                                    // required.
                                                                                                                                                                                    if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) {
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                                        mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                                                                                                                                                                                    } else {
                                                                                                                                                                                        // genesysPremiumApp.callOnlyMode replaces
                                                                                                                                                                                        // hasActiveCall. This is the fortieth and last check
                                                                                                                                                                                        // on the non-busy path.
                                                                                                                                                                                        if (mainConfigureForm.aoLorrenexDevices[indexDevice].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) {
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                                                                                                                                                                                        } else {
                                                                                                                                                                                            // Both rounds failed. This is the same call as for
                                                                                                                                                                                            // an exact match or for hasPriority being true, so this
                                                                                                                                                                                            // branch also always ends in exactly one call.
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].StatusChanged = true;
                                                                                                                                                                                            // Example: not busy, hasPriority false, currentText
                                                                                                                                                                                            // not equal to a.eg.뼆뼆(), and activeClients holding
                                                                                                                                                                                            // a.eg.뻽뼎() alongside a.eg.뻽뽖() while
                                                                                                                                                                                            // zoomApp.isMonitoring is false. All forty checks
                                                                                                                                                                                            // fail and currentText reaches the device here.
                                                                                                                                                                                            mainConfigureForm.aoLorrenexDevices[indexDevice].SetFlowStatus(currentText);
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets isEnabled, runs the setup calls, then enables the page's controls when
        /// mainConfigureForm.iNumberOfLorrenexDevices is positive. This method never disables a control. With iNumberOfLorrenexDevices at 0 or
        /// below, every control keeps whatever state it already had.
        /// </summary>
        internal void OnFlowPageVisited() {
            // Set before every other step and never cleared here. RestoreDeviceStandbyLight makes
            // no device call while isEnabled is false, so only calls made after this point can change a
            // device.
            isEnabled = true;

            // InitializeGrids() runs only while isInitialized is false. This method does not change isInitialized itself.
            if (!isInitialized) {
                // Runs before InitializeFlowInterface and before flowGrid or settingsGrid is
                // enabled below. Nothing in this method sets isInitialized, so this call repeats
                // on each visit for as long as that flag stays false.
                InitializeGrids();
            }
            // An exception from InitializeFlowInterface is caught and dropped. The steps below
            // still run, and OnFlowPageVisited does not throw from this call.
            try
            {
                // Reached through mainConfigureForm.flowAppWrapper and run on every visit, unlike
                // InitializeGrids, which depends on isInitialized.
                mainConfigureForm.flowAppWrapper.InitializeFlowInterface();
            }
            catch (Exception ex)
            {

            }
            // Only a value above zero enables the controls. At 0 nothing below runs, including the
            // call to UpdateDeviceStatus().
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // Example: with iNumberOfLorrenexDevices = 3 and
                // bManageDeviceIndependentlyInPhonesForm false, eight controls are enabled:
                // flowButton1 to flowButton6, cbxLorrenexDevicesList and flowGrid. settingsGrid
                // keeps its state, and UpdateDeviceStatus then runs.
                mainConfigureForm.flowButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.flowButton2.Enabled = true;
                // flowGrid is reached without mainConfigureForm, unlike the buttons and the list
                // around it, but it depends on the same device-count test.
                flowGrid.Enabled = true;
                // settingsGrid is enabled only when mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is true. Otherwise it keeps its
                // earlier state, while the other controls are still enabled.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                    settingsGrid.Enabled = true;
                }
                // flowButton3 to flowButton6 are enabled whatever
                // bManageDeviceIndependentlyInPhonesForm holds; that flag affects settingsGrid
                // alone.
                mainConfigureForm.flowButton3.Enabled = true;
                mainConfigureForm.flowButton4.Enabled = true;
                mainConfigureForm.flowButton5.Enabled = true;
                mainConfigureForm.flowButton6.Enabled = true;
                // Runs last, after every control in this block has been enabled, and only when iNumberOfLorrenexDevices
                // is positive.
                UpdateDeviceStatus();
            }
        }
    }
}
