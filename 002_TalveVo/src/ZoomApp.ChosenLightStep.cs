/*
 * Chooses which integration's value one device in mainConfigureForm.aoLorrenexDevices shows, using
 * the device's activeClients, this class's flags (isMonitoring, zoomActive, IsPriority) and the
 * flags of the integration objects that mainConfigureForm holds. 뼽 reads the shared index 뽂뽃 and
 * walks a fixed if/else-if chain that stops at the first match, so position in the chain sets the
 * priority. Each match sets StatusChanged to true and then calls that integration's own apply
 * method on the device with that integration's current value. The fallback is this class's 뽂뻬,
 * applied through 뼜. Nothing is returned, so 뽂뽃, all the flags and the integration values must be
 * current before the call.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web.UI;
using System.Windows.Forms;
using Clifton.Core.Pipes;
using CommunicatorLib;
using genesyslib;
using Microsoft.Lync.Model.Conversation;
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Client;
using PureCloudPlatform.Client.V2.Model;
using TalveVo.Properties;
using Websocket.Client;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Picks the state shown on the device whose index is 뽂뽃. The order of the checks is the
        /// priority order. An exact match on a.eg.뻽뽖() with isMonitoring set always shows 뽂뻬 directly.
        /// Otherwise, when activeClients contains a.eg.뻽뽖(), the first enabled entry in the fixed list below
        /// wins over 뽂뻬. If none of the three top-level conditions hold, the method returns without
        /// touching the device, so StatusChanged keeps whatever value it had.
        /// </summary>
        internal void 뼽()
        {
            // A negative 뽂뽃 means there is nothing to index, so the method leaves before any array
            // access. Without this guard, a value such as -1 would throw on aoLorrenexDevices.
            if (뽂뽃 < 0)
                return;

            // Copying 뽂뽃 into a local fixes the element for the rest of the call. Every branch
            // below indexes through deviceIndex and never reads the field again.
            var deviceIndex = 뽂뽃;
            // First top-level case. activeClients must equal the a.eg.뻽뽖() value exactly, not just
            // contain it, and isMonitoring must be true. zoomActive and IsPriority are not read
            // here. Because this case is tested first, a device whose activeClients is exactly
            // that value never reaches the ordered entries below. If isMonitoring is false, none
            // of the three top-level cases can match, so the device is left untouched.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뽖()) && isMonitoring) {
                // Every branch that writes to the device sets StatusChanged to true first, then calls the
                // apply method. Keep that pairing when adding a branch.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // 뼜 is the apply method paired with this class's own value 뽂뻬. The same pairing is
                // the fallback at the end of each entry list further down.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
            } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive) {
                // With IsPriority set, 뽂뻬 is applied and none of the entries below are consulted.
                if (IsPriority)
                {
                    // IsPriority is read only after the top-level condition has passed. It
                    // therefore cannot make a device without a.eg.뻽뽖() in activeClients show 뽂뻬.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                    // Start of the ordered entry list for the zoomActive case. An entry matches
                    // only when activeClients contains its a.eg key and two flags on its
                    // integration object are both true; here those are skypeApp.sfbActive and
                    // AlarmOn. Entries are tried from top to bottom, and the first full match ends
                    // the method. Moving an entry therefore changes which integration a device
                    // shows when several match at once.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // Each entry writes through its own apply method on the device (here 뻧),
                    // passing the value read from the same integration object (skypeApp.뼬뽛). Keep
                    // the method and the value matched when editing an entry.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                    // Example: activeClients contains a.eg.뻽뽖() and a.eg.뻽뼅(). isMonitoring and
                    // zoomActive are true, IsPriority is false, and skypeApp.AlarmOn is false.
                    // ciscoJabberCommApp.뼙뽈 and 뼥뽒 are both true. The skypeApp entry fails on its
                    // flag, and this entry matches, so 뼙 is called with 뼥뼬. Every later entry is
                    // skipped, even one that would also match.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                    // ciscoFinesseApp is matched here on isFinesseEnabled and hasPriority. In the
                    // second pass of the next top-level case, the same entry is tried again with
                    // isFinesseActive in place of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                    // A missing key is enough to skip an entry. If activeClients lacks a.eg.뻽뼠(),
                    // phubApp's flags are never read, because && stops at the first false operand.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    // teamsApp needs Enabled and OnCall here. The later second pass uses 뼀뽇
                    // instead of OnCall, but only when zoomActive is false.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                    // teamsServerApp needs teamsConnected and teamsOverride. Its value 뼭뻲 goes to
                    // the device through 뼆.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
                    // pureConnectApp is matched on bPureConnectConnected and 뻡뽏, and it passes 뻡뽔
                    // to 뻿.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                    // slackApp is matched on isLoggedIn and hasPriority. In the second pass,
                    // isPrimary replaces hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                    // webexteamsApp is matched on 뽕뼢 and 뽂뽕. In the second pass, 뽂뻻 takes the
                    // place of 뽂뽕.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                    // cxcloudApp is matched on bsPresenceIntegration and inMeeting. In the second
                    // pass, inMeeting becomes confluenceSetup.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                    // mainConfigureForm.뼳뼡 follows the same pattern as the named integrations. 뽕뼻
                    // and 뽕뼲 must both be true, and 뽕뽋 is the value passed to 뻶.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
                    // flowApp is matched on isEnabled and hasPriority. In the second pass, isBusy
                    // replaces hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                    // skypeApphome is matched on m_bEnabled and hasPriority, and it is kept
                    // separate from the skypeApp entry at the top. Each has its own key, apply
                    // method and value.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                    // ringCentralApp is matched on 뼞뼔 and 뼬뽂. In the second pass, 뼬뼦 replaces 뼬뽂.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                    // exchangeApp is matched on 뼥뼑 and 뼤뽗, and it passes 뼤뼦 to 뽘.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                    // broadsoftApp is matched on 뼅 and broadsoftPBX. In the second pass,
                    // cloudConnet replaces broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                    // ivesApp is matched on isEnabled and 뽓뻢. In the second pass, 뽓뻥 replaces 뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) {
                    // briaApp is matched on 뼶 and 뻮. In the second pass, 뽇 replaces 뻮.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                    // broadviewApp is matched on bIsConnectedToBroadView and 뻽뼼. In the second
                    // pass, 뻽뽟 replaces 뻽뼼.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                    // genesysApp uses the key a.eg.뼆뼾() and is matched on bGenesysLoggedIn and
                    // bAutomatedPresence. In the second pass, bGenesysSettingsChanged replaces
                    // bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                    // genesysPremiumApp is the last entry in this list. It is matched on isEnabled
                    // and hasActiveCall, so it shows only when every earlier entry failed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                } else {
                    // This fallback runs when no entry matched in the zoomActive case, and it
                    // applies 뽂뻬. This case has no second pass. The second-pass flags
                    // (platformStatusState, isFinesseActive and the rest) therefore never move the
                    // device away from 뽂뻬 while zoomActive is true.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                }
            } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && !zoomActive && !뽂뻬.Equals(a.eg.뼆뼆())) {
                // Same override as above: IsPriority shows 뽂뻬 and skips all entries.
                if (IsPriority)
                {
                    // Third top-level case. activeClients contains a.eg.뻽뽖(), isMonitoring is
                    // true, zoomActive is false, and 뽂뻬 differs from a.eg.뼆뼆(). If 뽂뻬 equals
                    // a.eg.뼆뼆() while zoomActive is false, no case matches and the device is not
                    // written at all.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                    // The first pass of this case repeats the zoomActive list entry for entry,
                    // with the same keys, flags, apply methods and values. The two lists are
                    // separate code, so an edit to one does not reach the other.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                    // Like the other first-pass entries here, this matches under the same
                    // conditions as its copy in the zoomActive case. Only the top-level condition
                    // differs.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The apply method and value are the same as in the zoomActive list: 뻿 with
                    // pureConnectApp.뻡뽔.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뼲) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // ringCentralApp's first-pass check in this case still uses 뼬뽂. 뼬뼦 is tried
                    // only after the whole first pass has failed.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뻮) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // genesysApp's first-pass entry still requires bAutomatedPresence. A device
                    // whose only true genesysApp flag is bGenesysSettingsChanged falls through to
                    // the second pass.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The first pass ends with genesysPremiumApp on hasActiveCall. A failure here
                    // does not fall back to 뽂뻬 as in the zoomActive case. The chain goes on into
                    // the second pass.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                } else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState) {
                    // As in the first pass, StatusChanged is set before the entry's apply method is called.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The second pass begins with the entry above. It runs only when nothing in
                    // the first pass matched. It checks the same keys in the same order with the
                    // same first flag and apply call, but every entry's second flag differs: here
                    // platformStatusState replaces AlarmOn. Because the whole first pass comes
                    // first, a first-pass match of a late entry such as genesysPremiumApp beats a
                    // second-pass match of an early one such as skypeApp.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻧(mainConfigureForm.skypeApp.뼬뽛);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // The second pass uses 뼥뼻 instead of 뼥뽒. Both passes still require 뼙뽈 and
                    // still pass 뼥뼬 to 뼙.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼙(mainConfigureForm.ciscoJabberCommApp.뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    // ciscoFinesseApp now needs isFinesseActive instead of hasPriority. The apply
                    // call 뼥 with 뼽뼟 is unchanged.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼥(mainConfigureForm.ciscoFinesseApp.뼽뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) {
                    // Example: zoomActive is false, 뽂뻬 is not a.eg.뼆뼆(), activeClients contains
                    // a.eg.뻽뽖() and a.eg.뻽뼠(), and IsPriority is false. phubApp.isEnabled is true,
                    // hasPriority is false, isOnCall is true, and no other entry's conditions
                    // hold. The first-pass phubApp entry fails on hasPriority, the rest of the
                    // first pass fails, and so do the earlier second-pass entries. This entry then
                    // calls 뽄 with 뻾뼆.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽄(mainConfigureForm.phubApp.뻾뼆);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) {
                    // teamsApp is matched here on Enabled and 뼀뽇 rather than OnCall.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻽(mainConfigureForm.teamsApp.뼀뼷);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary) {
                    // teamsServerApp needs teamsPrimary here instead of teamsOverride.
                    // teamsConnected is still required.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼆(mainConfigureForm.teamsServerApp.뼭뻲);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸) {
                    // pureConnectApp is matched on 뻡뼸 in this pass in place of 뻡뽏.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻿(mainConfigureForm.pureConnectApp.뻡뽔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary) {
                    // slackApp needs isPrimary in this pass. isLoggedIn is still the first
                    // condition.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻾(mainConfigureForm.slackApp.뽒뽅);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽓(mainConfigureForm.webexteamsApp.뽂뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup) {
                    // cxcloudApp is matched on confluenceSetup instead of inMeeting.
                    // bsPresenceIntegration is still required.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼋(mainConfigureForm.cxcloudApp.뼆뼞);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽝()) && mainConfigureForm.뼳뼡.뽕뼻 && mainConfigureForm.뼳뼡.뽕뻤) {
                    // mainConfigureForm.뼳뼡 is matched on 뽕뻤 instead of 뽕뼲, still together with 뽕뼻.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻶(mainConfigureForm.뼳뼡.뽕뽋);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy) {
                    // flowApp is matched on isBusy here. isEnabled is still required.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻡(mainConfigureForm.flowApp.뻾뼟);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) {
                    // skypeApphome is matched on inConference instead of hasPriority.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼽(mainConfigureForm.skypeApphome.뽒뼚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼍(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽘(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.뼅 && mainConfigureForm.broadsoftApp.cloudConnet) {
                    // broadsoftApp is matched on cloudConnet in this pass, still together with 뼅.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼞(mainConfigureForm.broadsoftApp.뻽뽚);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뽐(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.뼶 && mainConfigureForm.briaApp.뽇) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼤(mainConfigureForm.briaApp.뼔);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) {
                    // genesysApp is matched here on bGenesysSettingsChanged, still together with
                    // bGenesysLoggedIn.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻰(mainConfigureForm.genesysApp.뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) {
                    // genesysPremiumApp is the last entry of the second pass. It is matched on
                    // callOnlyMode instead of hasActiveCall.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뻵(mainConfigureForm.genesysPremiumApp.뻶뽁);
                } else {
                    // This fallback is reached only when every entry in both passes has failed,
                    // and it applies 뽂뻬 through 뼜. Like every other branch, it sets StatusChanged
                    // first, so any device that reaches this case is always written.
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].뼜(뽂뻬);
                }
            }
        }
    }
}
