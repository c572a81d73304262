/*
 * Lights every device in mainConfigureForm.aoLorrenexDevices from presence state, giving each one
 * at most one status value per call. Each device first sets StatusChanged and then gets exactly
 * one of its setter methods. Which device is touched depends on 뼞뼔 and on how its activeClients
 * compares with a.eg.뻽뼑(): equal, containing while 뼬뼦 holds, or containing while 뼬뼦 is clear and
 * 뼬뼭 differs from a.eg.뼆뼆(). On the two containing paths, 뼬뽂 comes first. After it, the first
 * qualifying app among the many app objects on mainConfigureForm decides the value, and 뼬뼭 is the
 * fallback. The method itself assigns only StatusChanged on devices and reads the app fields and
 * this class's fields without changing them.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using RingCentral;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Pushes the current state to every device in aoLorrenexDevices. Each device goes through
        /// three paths, tested in order, and the first one that matches wins. A device that matches
        /// none of them is left as it was: its StatusChanged is not set and no method is called on it,
        /// so it keeps whatever it was last given.
        /// </summary>
        internal void sendStatusColorCommands()
        {
            // The bound is mainConfigureForm.iNumberOfLorrenexDevices, not the length of aoLorrenexDevices, so it must
            // not exceed the number of entries. Indexing past the end throws, which skips the
            // remaining devices. With zero, the loop body never runs.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // The exact match is tested before the Contains paths. When 뼞뼔 holds, a device
                // whose activeClients equals a.eg.뻽뼑() always gets SetRingCentralStatus(뼬뼭), whatever 뼬뼦 or 뼬뽂 are, and never
                // reaches the per-pair checks. All three paths require 뼞뼔, so when it is false
                // every device is left untouched.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼑()) && 뼞뼔)
                {
                    // StatusChanged is set before the call on every path. The device therefore already
                    // carries it while the call runs, and keeps it if the call throws.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // The exact-match path evaluates no app object's flags, so no app on
                    // mainConfigureForm can change what this device receives. The argument is 뼬뼭
                    // itself, the same field the 뼬뽂 branches and the fallback branches pass.
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && 뼞뼔 && 뼬뼦)
                {
                    // Reached only when activeClients contains a.eg.뻽뼑() without equalling it, and both 뼞뼔
                    // and 뼬뼦 hold. 뼬뽂 outranks every check below: when it is set, the device gets
                    // 뼬뼭 even if some pair is enabled.
                    if (뼬뽂)
                    {
                        // 뼬뽂 is tested before any other activeClients lookup. With it set, no app
                        // flag is read for this device, and the result is the same call the
                        // exact-match path makes.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // Each check on this path needs three things at once: activeClients contains the a.eg
                        // value that check tests, and both flags of the matching object on
                        // mainConfigureForm are true. The order of the checks is the priority
                        // order. Example: activeClients contains a.eg.뻽뼑() and a.eg.뻽뼅() but not a.eg.뻽뼔() or
                        // a.eg.뻽뻮(), and both ciscoJabberCommApp flags are true. The third check then wins and the
                        // device gets 뼙(ciscoJabberCommApp.뼥뼬). Moving a check up or down changes which value a
                        // device receives when several pairs are enabled.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Because && evaluates left to right, an app object's fields are read only
                        // for devices whose activeClients contains that app's a.eg value. Example:
                        // a device lists a.eg.뻽뼑(), a.eg.뻽뼔() and a.eg.뻽뽖(), skypeApp.sfbActive
                        // and AlarmOn are true, and zoomApp.isMonitoring and IsPriority are true.
                        // It gets HandleSecondaryClientStatus(skypeApp.currentText), and the
                        // zoomApp check is never evaluated.
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        // skypeApphome is consulted only after the skypeApp check failed, either
                        // because the device does not list a.eg.뻽뼔() or because sfbActive or
                        // AlarmOn is false.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // ciscoJabberCommApp qualifies only when both its 뼙뽈 and 뼥뽒 fields are
                        // true. The value handed on is its jabberStatus, a separate field from
                        // either flag.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // SetFeatherLightFromPresence is called only for ciscoJabberCommApp.
                        // ciscoFinesseApp, further down, goes through the differently named
                        // SetFeatherLightFromStatus.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // zoomApp needs both isMonitoring and IsPriority here. This path has no
                        // second pass, so while 뼬뼦 holds, a zoomApp that has zoomActive set but
                        // not IsPriority never reaches the device.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        // For cxcloudApp the second condition is inMeeting. This check therefore
                        // wins only while bsPresenceIntegration and inMeeting are both true.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        // phubApp sits before teamsApp. A device that lists both a.eg.뻽뼠() and
                        // a.eg.뻽뻷(), with both apps qualified, gets
                        // SetPhubStatus(phubApp.lightColor) and never its Teams status.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        // teamsApp's pair here is Enabled and OnCall. In the third path's second
                        // pass, OnCall is replaced by 뼀뽇.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        // teamsServerApp is tested after teamsApp. When a device lists both
                        // a.eg.뻽뻷() and a.eg.뻽뻱() and both apps qualify, SetTeamsStatus runs and
                        // UpdatePresence does not.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        // pureConnectApp passes PureConnectUserStatus. Its second flag, 뻡뽏, is
                        // replaced by 뻡뼸 in the third path's second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                    {
                        // slackApp's presenceStatus goes to HandlePrimaryClientStatus, while
                        // skypeApp's currentText goes to HandleSecondaryClientStatus. Each app
                        // keeps the same device method on every path where it appears.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        // webexteamsApp must have both 뽕뼢 and 뽂뽕 set. The device receives
                        // onCallStateText, which is neither of those flags.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        // ciscoFinesseApp qualifies on isFinesseEnabled together with hasPriority,
                        // and the value passed is currentAgentState.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        // flowApp passes its own currentText. It is a field with the same name as
                        // the one skypeApp passes, but it is read from flowApp.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        // exchangeApp is gated by its 뼥뼑 and 뼤뽗 fields and passes its 뼤뼦 field.
                        // All three are read at the moment this check is reached.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        // broadsoftApp needs both broadsoftConnected and broadsoftPBX, and the
                        // value passed is lastStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                    {
                        // ivesApp, briaApp and broadviewApp go to SetRequestGreen, SetRequestRed
                        // and SetRequestBlue respectively. Which of these runs is fixed by the app
                        // that matched, not by the value passed.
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
                        // genesysApp requires bGenesysLoggedIn and bAutomatedPresence, and passes
                        // sGenesysMainStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        // genesysPremiumApp is last in this chain. It affects a device only when
                        // no earlier app on the path qualified, and here its second flag is
                        // hasActiveCall.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Reached when no pair matched, including when activeClients contains none of the
                        // other a.eg values. The result is the same as on the 뼬뽂 path: the device
                        // gets 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This branch is also taken when the device lists other a.eg values whose
                        // apps would qualify only through their alternative flags. An example is
                        // zoomApp with isMonitoring and zoomActive set but IsPriority clear. This
                        // path has no second pass, so while 뼬뼦 holds those alternative flags are
                        // never read.
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(뼬뼭);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && 뼞뼔 && !뼬뼦 && !뼬뼭.Equals(a.eg.뼆뼆()))
                {
                    // The second path already takes every device that contains a.eg.뻽뼑() while 뼞뼔
                    // and 뼬뼦 hold, so 뼬뼦 is always false here. The condition that actually narrows
                    // this path is that 뼬뼭 differs from a.eg.뼆뼆(). When 뼬뼭 equals it, a containing
                    // device with 뼬뼦 clear matches no path and is left untouched, while an
                    // exact-match device is still updated through the first path.
                    if (뼬뽂)
                    {
                        // As on the second path, 뼬뽂 outranks every app check, and here that
                        // includes both passes.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // The first pass on this path repeats the second path's checks in the same
                        // order, with the same flag pairs and arguments. A device therefore gets
                        // the same call from a first-pass match whether 뼬뼦 is set or not.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        // The two first-pass chains give a device the same result only while they
                        // stay identical. A check added, removed or reordered in one chain alone
                        // makes a device's value depend on 뼬뼦.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // Same ciscoJabberCommApp pair as in the second path: 뼙뽈 with 뼥뽒. The
                        // alternative flag 뼥뼻 is tested only in the second pass below.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // zoomApp still needs IsPriority in this first pass. zoomActive is tried
                        // only after every first-pass check has failed.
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
                        // phubApp needs hasPriority here. Its isOnCall flag is considered only in
                        // the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        // teamsServerApp needs teamsOverride in this pass. teamsPrimary is its
                        // second-pass alternative.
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
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        // ciscoFinesseApp needs hasPriority here. isFinesseActive is its
                        // second-pass alternative.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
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
                        // ivesApp requires its 뽓뻢 field in this pass. The second pass tests 뽓뻥
                        // instead and passes the same 뽓뼉.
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
                        // genesysApp requires bAutomatedPresence in this pass.
                        // bGenesysSettingsChanged replaces it in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        // This is the last first-pass check. If it fails, the chain moves on to
                        // the second pass rather than to the fallback.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                    {
                        // Second pass: the same a.eg values and first flags again, each now paired
                        // with a different second flag (here platformStatusState in place of AlarmOn). It is reached
                        // only after every first-pass check failed, so any first-pass match
                        // outranks any second-pass match. Example: skypeApp.sfbActive and platformStatusState are true but AlarmOn is
                        // false, and teamsApp.Enabled and OnCall are true. A device containing a.eg.뻽뼑(),
                        // a.eg.뻽뼔() and a.eg.뻽뻷() then gets 뻽(teamsApp.뼀뼷), not 뻧(skypeApp.뼬뽛). The value
                        // passed is the same one the first pass would pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                    {
                        // skypeApphome's second flag here is inConference where the first pass
                        // used hasPriority. The argument, currentStatus, is the same in both
                        // passes.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                    {
                        // ciscoJabberCommApp's second pass swaps 뼥뽒 for its 뼥뼻 field, and the
                        // argument stays jabberStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                    {
                        // Example: 뼞뼔 is true, 뼬뼦 and 뼬뽂 are false, and 뼬뼭 differs from a.eg.뼆뼆().
                        // A device lists a.eg.뻽뼑() and a.eg.뻽뽖(), and zoomApp has isMonitoring and
                        // zoomActive true but IsPriority false. The first pass fails, the
                        // second-pass Skype checks fail on Contains, and this check calls
                        // SetZoomStatus(zoomApp.currentStatus). With 뼬뼦 true, the same device
                        // would get SetRingCentralStatus(뼬뼭) instead.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                    {
                        // cxcloudApp qualifies here through confluenceSetup in place of inMeeting,
                        // still alongside bsPresenceIntegration.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                    {
                        // phubApp's second-pass flag is isOnCall, and it still passes lightColor.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                    {
                        // teamsApp's second-pass flag is its 뼀뽇 field in place of OnCall.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                    {
                        // teamsServerApp qualifies here through teamsPrimary in place of
                        // teamsOverride, and still passes teamsStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                    {
                        // pureConnectApp's second-pass flag is 뻡뼸 in place of 뻡뽏.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                    {
                        // slackApp qualifies here through isPrimary in place of hasPriority, still
                        // with isLoggedIn.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                    {
                        // webexteamsApp's second-pass flag is 뽂뻻 in place of 뽂뽕, and 뽕뼢 is still
                        // required.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                    {
                        // ciscoFinesseApp qualifies here through isFinesseActive in place of
                        // hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                    {
                        // flowApp's second-pass flag is isBusy in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                    {
                        // exchangeApp's second-pass flag is 뼤뽠 in place of 뼤뽗, and it still passes
                        // 뼤뼦.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                    {
                        // broadsoftApp qualifies here through cloudConnet in place of
                        // broadsoftPBX, still alongside broadsoftConnected.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                    {
                        // ivesApp's second-pass flag is 뽓뻥 in place of 뽓뻢.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                    {
                        // briaApp's second pass swaps IsBusy for its 뽇 field.
                        // PresenceStatusAndString is passed, as in the first pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                    {
                        // broadviewApp's second-pass flag is 뻽뽟 in place of 뻽뻼, and the argument
                        // stays 뻽뻣.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                    {
                        // genesysApp's second-pass flag is bGenesysSettingsChanged in place of
                        // bAutomatedPresence.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                    {
                        // genesysPremiumApp's second-pass flag is callOnlyMode in place of
                        // hasActiveCall. This is the last app check before the fallback.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // This branch is reached when 뼬뽂 is clear and neither pass matched. Every
                        // branch of this path updates the device, so any device admitted to the
                        // third path always ends up with StatusChanged set.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This is the same call and argument as the exact-match path, so a device
                        // whose listed apps are all idle ends up driven by 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(뼬뼭);
                    }
                }
            }
        }
    }
}
