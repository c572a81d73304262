using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Drawing.Imaging;
namespace TalveVo
{
    public partial class BriaApp
    {
        /// <summary>
        /// Sets colours for every attached device whose activeClients holds a.eg.뻽뻲(), then
        /// sets 뼳뼉.뼆뼰, then calls 뼳뼉.뼆 when 뼆뼧 is set. While bIsConnectedToBria is false, no device and no 뼆뼰 is
        /// touched. Only the final 뼆뼧 check still runs in that case.
        /// </summary>
        internal void PresenceStatusChangedHandler()
        {
            // Indexes aoLorrenexDevices from 0 to iNumberOfLorrenexDevices - 1, so iNumberOfLorrenexDevices must not exceed the array length
            // or the loop throws IndexOutOfRangeException. A iNumberOfLorrenexDevices of zero or less skips the loop,
            // and the indicator step below still runs. A null element or a null activeClients throws in the
            // first test and stops the loop before later devices are visited.
            for (int e = 0; e < mainConfigureForm.iNumberOfLorrenexDevices; e++)
            {
                // The exact match is tested first and with Equals, so such a device always gets PresenceStatusAndString
                // through SetRequestRed, whatever 뽇, IsBusy or the DND comparison say. Only IDs that contain the
                // OneX ID without equalling it reach the model chains below. Contains is a
                // substring test. The inner model tests also use Contains, so a device gets a
                // model colour only when its ID contains both the OneX ID and that model's ID. A
                // device whose ID lacks the OneX ID is left unchanged.
                if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Equals(a.eg.뻽뻲()) && bIsConnectedToBria)
                {
                    // StatusChanged is set to true before the colour call in every branch. Any device that
                    // reaches a branch therefore ends with it true, even if the call after it
                    // throws.
                    mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && bIsConnectedToBria && 뽇)
                {
                    // IsBusy overrides every per-model setting. When it is set, the device gets PresenceStatusAndString
                    // exactly as in the exact-match branch.
                    if (IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) // QQR-1175 Add SAS LED to the Bria app selection
                    {
                        // Each model test needs both flags on that model's settings object to be
                        // true. If either is false, the chain falls through to the next model and
                        // finally to the default at the end. The first match wins, so an ID that
                        // contains several model IDs takes the earliest one in this list.
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        // Each branch pairs one setter, one settings object and one colour
                        // property. The same three appear again in the second chain below and in
                        // both indicator chains. Adding or reordering a model means changing all
                        // four places in step, or devices and the wired indicator will disagree.
                        mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑())  && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇())  && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴())  && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛())  && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅())  && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖())  && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅())  && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠())  && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷())  && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱())  && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃())  && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯())  && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) // QQR-1272 Add BCP
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) // QQR-1273 Add BCPc
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // No model matched with both flags on, so the device falls back to PresenceStatusAndString
                        // through SetRequestRed, the same call the exact-match branch makes.
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(PresenceStatusAndString);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻲()) && bIsConnectedToBria && !뽇 && !PresenceStatusAndString.Equals(DND_BLUE_COMMAND))
                {
                    // This chain runs only when 뽇 is false and PresenceStatusAndString is not
                    // DND_BLUE_COMMAND. If 뽇 is false and PresenceStatusAndString equals that constant, no
                    // branch runs and the device keeps what it had. PresenceStatusAndString.Equals is reached only after
                    // the ID, bIsConnectedToBria and 뽇 tests pass, so a null PresenceStatusAndString throws only in that case.
                    if (IsBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) // QQR-1175 Add SAS LED to the Bria app selection
                    {
                        // This first pass tests the same flag pairs as the chain above, for
                        // example sfbActive with AlarmOn. The alternate second flag (platformStatusState, inConference, 뻽뽟 and so on) is
                        // tried only in the second pass further down, after every first-pass test
                        // has failed. Both passes feed the same colour property for a model. For a
                        // given device, the pass that matches decides only whether it gets the
                        // model colour or the PresenceStatusAndString default, not which colour it gets.
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) // QQR-1272 Add BCP 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) // QQR-1273 Add BCPc
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState) // QQR-1176
                    {
                        // The second pass uses the same model IDs, the same first flag and the
                        // same colour, but the alternate second flag. A device of this model lands
                        // here only when its first-pass pair was not fully set. If neither pair is
                        // set, it goes to the default below.
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) // QQR-1239 Add Trio C 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) // QQR-1240 Add Linx B
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) // QQR-1241 Add Linx Y
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) // QQR-1242 Add Linx G
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet) // QQR-1243 Add Linx R
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) // QQR-1244 Add Linx W
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) // QQR-1245 Add Linx O
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive) // QQR-1246 Add Linx U
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup) // QQR-1247 Add Linx D
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) // QQR-1248 Add Linx P
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) // QQR-1249 Add Linx K
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary) // QQR-1250 Add Linx N
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸) // QQR-1251 Add Linx F
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary) // QQR-1252 Add Linx V
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻) // QQR-1253 Add Linx J
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) // QQR-1255 Add Linx A
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy) // QQR-1256 Add Linx L
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) // QQR-1272 Add BCP 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[e].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) // QQR-1273 Add BCPc 
                    {
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // This is the same default as in the chain above, so a device with neither
                        // flag pair set gets PresenceStatusAndString.
                        mainConfigureForm.aoLorrenexDevices[e].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[e].SetRequestRed(PresenceStatusAndString);
                    }
                }
            }
        }
    }
}
