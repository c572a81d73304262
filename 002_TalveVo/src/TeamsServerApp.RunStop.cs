/*
 * Picks the presence source that drives one light, and turns status tracking on or off for the
 * configuration screen. UpdateLorrenexDevices reads the light's activeClients text from
 * mainConfigureForm.aoLorrenexDevices, tests it against a fixed order of substring rules, and
 * passes one client's current status to that light's matching setter. The rule chosen depends on
 * state shared across this partial class: teamsConnected, teamsPrimary, teamsOverride and
 * teamsStatus, plus the flags held by each client object on mainConfigureForm. Run sets
 * teamsConnected to true and Stop clears it, so lights change here only between a Run and the next
 * Stop.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO.Compression;
using Newtonsoft.Json;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Chooses a colour for one light and applies it. The light's identifying text decides
        /// which rule applies, and only the first rule that matches runs. The index must lie within
        /// aoLorrenexDevices. A negative value returns early, and any value at or past the end
        /// throws from the array indexer.
        /// </summary>
        internal void UpdateLorrenexDevices(int deviceIndex)
        {
            // The entry log is written before the index check. A negative index, an out-of-range
            // index, or a null activeClients therefore leaves an entry log with no matching exit
            // log, because each of these leaves the method before the final LogDebugInfo call.
            LogDebugInfo(a.eg.뽗뽏());
            if (deviceIndex < 0)
            {
                // A negative index returns before any light is read, so no light's colour or
                // StatusChanged flag is touched.
                return;
            }
            // Every outer branch below tests teamsConnected. If it is false, or if activeClients
            // does not contain the a.eg.뻽뻱() text at all, no branch runs. The light keeps its
            // colour and StatusChanged is not set, so only the two log calls happen. Each
            // condition calls activeClients before it reads teamsConnected, and && evaluates left
            // to right. A null activeClients therefore throws even while tracking is off.
            int i = deviceIndex;
            // An exact Equals match wins before any Contains test. An identifier equal to that
            // text therefore always takes the plain UpdatePresence(teamsStatus) path, even when it would also match one
            // of the more specific rules below.
            if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뻱()) && teamsConnected)
            {
                // Every branch sets StatusChanged before applying a colour, so a light touched by this method
                // is always left with StatusChanged true. Keep that assignment ahead of the colour call in
                // any new branch.
                mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                // This exact-match path reads neither teamsPrimary nor teamsOverride nor any other
                // client's flags. With tracking on, the light always shows teamsStatus here.
                mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(teamsStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && teamsConnected && teamsPrimary)
            {
                // When teamsOverride is set it overrides every per-group rule below, and the light shows teamsStatus
                // directly.
                if (teamsOverride)
                {
                    // Reaching this branch means activeClients contains the a.eg.뻽뻱() text but is
                    // not equal to it, so the text also carries other substrings. Each rule below
                    // pairs one such substring with two flags on that client's object on
                    // mainConfigureForm. The rule fires only when the substring is present and
                    // both flags are true.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Contains matches substrings, so one activeClients text can meet several
                    // rules at once, and the first rule in this chain wins. For example, say the
                    // text holds both the a.eg.뻽뼔() and a.eg.뻽뽖() substrings. If
                    // skypeApp.sfbActive and AlarmOn are true along with zoomApp.isMonitoring and
                    // IsPriority, this rule fires and the zoom rule below is never reached. Moving
                    // a rule changes which client wins.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // This runs only when the skypeApp rule above failed, either because its
                    // substring was missing or because one of its two flags was false.
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // Each rule passes its own client's status field to a setter chosen for that
                    // client. The device method called must match the client object the value
                    // comes from.
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For webexteamsApp, 뽕뼢 and 뽂뽕 are the two required flags, and onCallStateText
                    // is the value shown.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // mainConfigureForm.teamsApp is a client object separate from this class's own
                    // teamsStatus. It is tested here like any other client, needing Enabled and
                    // OnCall, and it sends sCurrentActivityStatus.
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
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
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For ringCentralApp, the required flags are 뼞뼔 and 뼬뽂, and the value passed
                    // is 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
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
                    // For genesysApp, the light follows sGenesysMainStatus only while
                    // bGenesysLoggedIn and bAutomatedPresence are both true.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // This is the twentieth and last client rule of the primary branch. A
                    // genesysPremiumApp match here loses to any earlier client whose rule also
                    // holds.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // This is the fallback when none of the twenty client rules matched. For
                    // example, the text holds a.eg.뻽뻱() and a.eg.뻽뽖(), but zoomApp.IsPriority is
                    // false and no other substring is present. Every rule fails, and the light
                    // shows teamsStatus.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(teamsStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && teamsConnected && !teamsPrimary && !teamsStatus.Equals(a.eg.뼆뼆()))
            {
                // This branch runs only when teamsPrimary is false and teamsStatus differs from
                // a.eg.뼆뼆(). If teamsStatus equals that value, with teamsPrimary false and the
                // text not exactly equal, none of the three outer branches runs, and the light and
                // its StatusChanged flag stay as they were.
                if (teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // The first twenty client rules here repeat the primary branch, with the same
                    // substrings, the same two flags and the same order. A change to one list
                    // usually needs the same change in the other.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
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
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // The first tier keeps the primary branch's order. Here the phubApp rule needs
                    // isEnabled with hasPriority, while its second-tier rule below needs isOnCall.
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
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
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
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
                    // This ends the first tier. The second tier below checks the same twenty
                    // clients in the same order. Each rule keeps its first flag but swaps the
                    // second one, for example platformStatusState in place of AlarmOn for
                    // skypeApp.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Any first-tier match beats every second-tier match, whatever the client
                    // order. For example, with genesysPremiumApp.isEnabled and hasActiveCall both
                    // true, and skypeApp.sfbActive and platformStatusState also true, the
                    // genesysPremiumApp rule above fires. This rule is never reached, although
                    // skypeApp comes first in this tier.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For each client, both tiers call the same setter with the same field, so the
                    // tiers only decide which client wins. Here zoomActive stands in for
                    // IsPriority.
                    mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For slackApp, the second tier tests isPrimary where the first tier tested
                    // hasPriority. presenceStatus is still the value passed on.
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For teamsApp, the second tier needs Enabled and 뼀뽇 in place of OnCall. The
                    // setter and the sCurrentActivityStatus value are unchanged.
                    mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For broadsoftApp, the second tier accepts cloudConnet in place of
                    // broadsoftPBX. Both tiers need broadsoftConnected.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // For genesysApp, the second tier pairs bGenesysLoggedIn with
                    // bGenesysSettingsChanged, whereas the first tier paired it with
                    // bAutomatedPresence.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // This fallback is reached only when all forty tiered rules failed. The light
                    // then shows teamsStatus, which in this branch is known to differ from
                    // a.eg.뼆뼆().
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(teamsStatus);
                }
            }
            // The exit log is written only when the method reaches its end. That includes calls
            // where no outer branch matched.
            LogDebugInfo(a.eg.뽗뼸());
        }

        /// <summary>
        /// Starts tracking. teamsConnected is set first so that any UpdateLorrenexDevices call made from here
        /// on can reach its colour branches.
        /// </summary>
        internal void Run()
        {
            LogDebugInfo(a.eg.뽗뼚());
            // teamsConnected stays true even when the device-count test below fails.
            // UpdateLorrenexDevices can therefore still change lights while the controls remain
            // disabled.
            teamsConnected = true;
            // InitializeActivityGrids() is called only when 뼭뽑 is false. Running this method again while 뼭뽑 is true does
            // not repeat that step.
            if (!(뼭뽑))
            {
                // This runs before the device-count check, so it runs even when there are no
                // devices.
                InitializeActivityGrids();
            }
            // The controls are enabled only when iNumberOfLorrenexDevices is positive. With zero or a negative count, teamsConnected
            // is still set but every control keeps its current Enabled state.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // Stop does not disable 뼞뼋. Once enabled here, it keeps that state after Stop.
                mainConfigureForm.뼞뼋.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.뼞뼨.Enabled = true;
                dataGridViewDevices.Enabled = true;
                // dataGridViewAuxDevices depends on the extra createTempXML flag, while Stop disables it without checking that
                // flag.
                if (mainConfigureForm.createTempXML)
                {
                    // With createTempXML false, this grid keeps whatever Enabled state it had
                    // before.
                    dataGridViewAuxDevices.Enabled = true;
                }
                mainConfigureForm.뼞뼭.Enabled = true;
                mainConfigureForm.뼞뼦.Enabled = true;
                // RefreshActivityGrid and UpdateDeviceStatuses run after the controls are enabled, so whatever they do sees those
                // controls as already enabled.
                RefreshActivityGrid();
                // UpdateDeviceStatuses runs after RefreshActivityGrid. Neither runs when
                // iNumberOfLorrenexDevices is zero or negative.
                UpdateDeviceStatuses();
            }

            // The exit log is written whether or not the device-count branch ran.
            LogDebugInfo(a.eg.뽗뼉());
        }

        /// <summary>
        /// Stops tracking. It disables the controls first, then clears teamsConnected, and only then calls RefreshActivityGrid.
        /// This order means RefreshActivityGrid runs with tracking already marked as off.
        /// </summary>
        internal void Stop()
        {
            // Stop does not test iNumberOfLorrenexDevices or createTempXML, so its steps run on
            // every call.
            LogDebugInfo(a.eg.뽗뻹());
            // These controls are disabled no matter what iNumberOfLorrenexDevices is, so calling Stop without a prior
            // Run still leaves them disabled.
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.뼞뼨.Enabled = false;
            dataGridViewDevices.Enabled = false;
            // This grid is disabled here even if Run never enabled it because createTempXML was
            // false.
            dataGridViewAuxDevices.Enabled = false;
            mainConfigureForm.뼞뼭.Enabled = false;
            mainConfigureForm.뼞뼦.Enabled = false;
            // Clearing this flag blocks the first two outer branches of UpdateLorrenexDevices from
            // this point on.
            teamsConnected = false;
            // Unlike Run, this call does not depend on the device count, so the grid is refreshed
            // even with no devices.
            RefreshActivityGrid();
            // The exit log follows the refresh, so it is written only if RefreshActivityGrid
            // returns normally.
            LogDebugInfo(a.eg.뽗뻢());
        }
    }
}
