/*
 * Pushes one status to each configured light by walking mainConfigureForm.aoLorrenexDevices and,
 * for each light, picking a single value for one of that device's setter methods. The pick reads
 * this class's bGenesysLoggedIn, bGenesysSettingsChanged, bAutomatedPresence and
 * sGenesysMainStatus, the light's activeClients, the values returned by a.eg, and two flags on
 * each source object held by mainConfigureForm. A light whose activeClients only contains the
 * value from a.eg.뼆뼾() gets one of three things. It gets sGenesysMainStatus under
 * bAutomatedPresence, or else the first source in a fixed order that it lists and whose flags are
 * both set, or else sGenesysMainStatus as the fallback. With bGenesysSettingsChanged clear, a
 * second ordered list with different second flags runs before that fallback. No light is written
 * while bGenesysLoggedIn is clear.
 */
namespace TalveVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Management;
    using CommunicatorLib;
    using System.Net.Http;
    using System.Windows.Forms;
    using System.Net.NetworkInformation;

    public partial class GenesysApp
    {
        /// <summary>
        /// Sends state to each attached light. Whenever bGenesysLoggedIn is set and bGenesysSettingsChanged is clear, sGenesysMainStatus must not be
        /// null, because Equals is called on it.
        /// </summary>
        internal void 뻾()
        {
            // Indices 0 to iNumberOfLorrenexDevices - 1 of aoLorrenexDevices must exist. With iNumberOfLorrenexDevices = 3, entries 0, 1 and 2
            // are visited, and anything from index 3 on is not touched by this method. With iNumberOfLorrenexDevices = 0
            // no light is written.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i) // Find the correct device to send state to
            {
                // Equals is tested before Contains, so a light whose activeClients equals a.eg.뼆뼾() always
                // gets sGenesysMainStatus while bGenesysLoggedIn is set. That holds whatever bGenesysSettingsChanged, bAutomatedPresence and the other sources' flags
                // are, and even when sGenesysMainStatus equals a.eg.뼆뼆(). The two branches below therefore only
                // see lights that are matched through Contains alone.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뼆뼾()) && bGenesysLoggedIn)
                {
                    // Every path that sends sets StatusChanged first. A light that matches none of the three
                    // outer tests is sent nothing and keeps its previous StatusChanged.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // StatusChanged is assigned before the setter runs, so it is already true
                    // while SetGenesysStatus executes and stays true if that call throws; every
                    // branch below keeps the same order of the two steps.
                    mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(sGenesysMainStatus);
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn) && bGenesysSettingsChanged)
                {
                    // bAutomatedPresence overrides every source. While it is set the light gets sGenesysMainStatus even if sources
                    // qualify, and their flags are not read.
                    if (bAutomatedPresence)
                    {
                        // Example: with bAutomatedPresence set, take a light whose activeClients
                        // contains the values from a.eg.뼆뼾() and a.eg.뻽뽖(), with
                        // zoomApp.isMonitoring and zoomApp.IsPriority both set. That light still
                        // receives sGenesysMainStatus, and zoomApp.currentStatus is never read.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Unlike the branch taken with bGenesysSettingsChanged clear, this branch
                        // does not test sGenesysMainStatus against a.eg.뼆뼆(), so whatever
                        // sGenesysMainStatus holds, that value included, is sent here.
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && (mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn))
                    {
                        // From here on, the first entry wins if its key is in this light's activeClients and
                        // both of its flags on mainConfigureForm are set. The order of the else-if
                        // entries is the precedence. Each source's value goes out through its own
                        // device method, not 뻰. Example: a light whose activeClients holds the keys of both
                        // skypeApp and skypeApphome, with all four flags set, receives only 뻧(skypeApp.뼬뽛).
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // skypeApp.currentText is passed as read, with no null or empty check
                        // here, and HandleSecondaryClientStatus alone decides what the light does
                        // with it.
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && (mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority))
                    {
                        // Sources are judged per light. This entry is tried when skypeApp failed for
                        // this light, either because 뻽뼔() is not in its activeClients or because a skypeApp flag is
                        // clear. Two lights with different keys can therefore show different
                        // sources on the same pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // With m_bEnabled and hasPriority both set, skypeApphome outranks
                        // genesysPremiumApp and every later entry for this light, so a light that
                        // also lists a.eg.뼆뻽() does not show genesysPremiumApp.currentLightStatus
                        // on this pass.
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && (mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall))
                    {
                        // The second flag for genesysPremiumApp here is hasActiveCall;
                        // callOnlyMode is read only in the second pass, so it has no effect while
                        // bGenesysSettingsChanged is set.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // currentLightStatus goes to SetGenesysPremiumStatus, a different device
                        // method from the SetGenesysStatus that carries sGenesysMainStatus.
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒))
                    {
                        // ciscoJabberCommApp qualifies here through 뼙뽈 and 뼥뽒 only; 뼥뼻 is read
                        // only in the second pass and has no effect in this branch.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // jabberStatus goes to SetFeatherLightFromPresence, while ciscoFinesseApp
                        // further down uses SetFeatherLightFromStatus, a separate method.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && (mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority))
                    {
                        // zoomApp needs isMonitoring and IsPriority here. zoomActive is never read
                        // while bGenesysSettingsChanged is set, so zoomActive alone cannot make
                        // zoomApp win in this branch.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // zoomApp sits fifth in the order, so it wins only after skypeApp,
                        // skypeApphome, genesysPremiumApp and ciscoJabberCommApp have all failed
                        // for this light.
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting))
                    {
                        // cxcloudApp is gated by bsPresenceIntegration and inMeeting; with
                        // inMeeting clear it is skipped here even if confluenceSetup is set,
                        // because confluenceSetup is read only in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && (mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority))
                    {
                        // phubApp needs isEnabled and hasPriority here, and lightColor is passed
                        // to SetPhubStatus as read.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && (mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
                    {
                        // teamsApp qualifies here only with Enabled and OnCall both set; 뼀뽇 is
                        // read only in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && (mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride))
                    {
                        // teamsServerApp is a separate entry from teamsApp, keyed by a.eg.뻽뻱(). A
                        // light listing both values shows teamsApp.sCurrentActivityStatus whenever
                        // teamsApp qualifies, because that entry comes first.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && (mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏))
                    {
                        // pureConnectApp needs bPureConnectConnected and 뻡뽏 here; 뻡뼸 is read only
                        // in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && (mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority))
                    {
                        // slackApp is the only source that reaches the device through
                        // HandlePrimaryClientStatus, and skypeApp is the only one that uses
                        // HandleSecondaryClientStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && (mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕))
                    {
                        // webexteamsApp pairs 뽕뼢 with 뽂뽕 here and with 뽂뻻 in the second pass;
                        // onCallStateText is the value sent in either case.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority))
                    {
                        // ciscoFinesseApp needs isFinesseEnabled and hasPriority; isFinesseActive
                        // counts only in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && (mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority))
                    {
                        // flowApp needs isEnabled and hasPriority here; isBusy is read only in the
                        // second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && (mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗))
                    {
                        // Both passes test the same first flag 뼥뼑 for exchangeApp. 뼤뽗 here and 뼤뽠
                        // in the second pass decide the match, and 뼤뼦 is sent either way.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && (mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX))
                    {
                        // broadsoftApp needs broadsoftConnected together with broadsoftPBX;
                        // cloudConnet takes the place of broadsoftPBX in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && (mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢))
                    {
                        // ivesApp needs isEnabled and 뽓뻢 here; 뽓뻥 replaces 뽓뻢 in the second pass,
                        // and 뽓뼉 is sent in both.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && (mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy))
                    {
                        // briaApp qualifies with bIsConnectedToBria and IsBusy; 뽇 replaces IsBusy
                        // in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼))
                    {
                        // broadviewApp qualifies with bIsConnectedToBroadView and 뻽뼼; 뻽뽟 replaces
                        // 뻽뼼 in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && (mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂))
                    {
                        // ringCentralApp is the last of the twenty entries in this list. It is the
                        // only source with no second-pass counterpart, so in both branches it can
                        // win only through 뼞뼔 and 뼬뽂.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else
                    {
                        // No source qualified, so the agent's own status goes out. Once a source's
                        // flags drop, the next pass puts this light back on sGenesysMainStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: a light lists the values from a.eg.뼆뼾() and a.eg.뻽뽖(),
                        // bAutomatedPresence is clear, and zoomApp.isMonitoring and zoomActive are
                        // set but IsPriority is clear. That light lands here while
                        // bGenesysSettingsChanged is set, because zoomActive is not read in this
                        // branch.
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(sGenesysMainStatus);
                    }
                }
                else if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn) && (!bGenesysSettingsChanged && !sGenesysMainStatus.Equals(a.eg.뼆뼆())))
                {
                    // This branch is entered only with bGenesysSettingsChanged clear and sGenesysMainStatus different from a.eg.뼆뼆().
                    // Suppose sGenesysMainStatus equals a.eg.뼆뼆() and bGenesysSettingsChanged is clear. Then a light matched through
                    // Contains alone is neither written nor marked in StatusChanged, and it keeps whatever it
                    // showed before.
                    if (bAutomatedPresence)
                    {
                        // With bAutomatedPresence set, both branches send sGenesysMainStatus. The
                        // difference is that this branch is never entered when sGenesysMainStatus
                        // equals a.eg.뼆뼆().
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && (mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn))
                    {
                        // The first pass here is identical to the one used when bGenesysSettingsChanged is set.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && (mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // If skypeApphome.hasPriority is clear, skypeApphome can still win through
                        // inConference in the second pass, but only after every first-pass entry,
                        // ringCentralApp included, has failed.
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && (mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && (mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority))
                    {
                        // Example: a light lists both the zoomApp and teamsApp values, with
                        // zoomApp.isMonitoring and IsPriority set and teamsApp.Enabled and OnCall
                        // set. zoomApp is fifth and teamsApp eighth, so SetZoomStatus is called
                        // and the teamsApp condition is never evaluated.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && (mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && (mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // With OnCall set, sCurrentActivityStatus goes out from this first pass.
                        // With OnCall clear and 뼀뽇 set, the same value goes out from the second
                        // pass, and only if no first-pass entry matched.
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && (mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && (mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && (mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && (mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && (mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && (mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && (mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Only lastStatus is passed, in both passes, so UpdateStatusLight receives
                        // nothing about whether broadsoftPBX or cloudConnet qualified the source.
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && (mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && (mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && (mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // If ringCentralApp also fails, control moves on to the second-pass
                        // entries below instead of straight to sGenesysMainStatus, which is where
                        // the settings-changed branch goes at this point.
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && (mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState))
                    {
                        // This is a second pass over the sources, reached only when every entry
                        // above failed. Each source keeps the same first flag, but the second flag
                        // is an alternative one, for example platformStatusState in place of AlarmOn for skypeApp. So with bGenesysSettingsChanged
                        // clear a source qualifies through either second flag. A source passing
                        // with its first second flag beats one passing only with the alternative,
                        // wherever they stand in the order. Example: skypeApp with sfbActive and platformStatusState set but AlarmOn
                        // clear is skipped while bGenesysSettingsChanged is set. With bGenesysSettingsChanged clear, it is sent only if no
                        // entry of the first pass matched.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Both passes send skypeApp.currentText through
                        // HandleSecondaryClientStatus, so the second flag decides only whether
                        // skypeApp wins, not what value the light receives.
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && (mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Each source's first flag, such as m_bEnabled here, is the same in both
                        // passes. With that flag clear, the source never qualifies in either pass,
                        // whatever its other flags hold.
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && (mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode))
                    {
                        // A match here implies hasActiveCall was clear. Had isEnabled and
                        // hasActiveCall been set for a light listing a.eg.뼆뻽(), the first-pass
                        // entry, or an entry above it, would already have been taken.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // ciscoJabberCommApp passes here on 뼙뽈 with 뼥뼻, and jabberStatus is sent
                        // exactly as in the first pass.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && (mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: bGenesysSettingsChanged is clear, sGenesysMainStatus differs
                        // from a.eg.뼆뼆(), bAutomatedPresence is clear, and the light lists the
                        // values from a.eg.뼆뼾() and a.eg.뻽뽖(). If only zoomApp.isMonitoring and
                        // zoomActive are set, the first pass fails at its zoomApp entry on
                        // IsPriority and this entry calls SetZoomStatus. With
                        // bGenesysSettingsChanged set, the same light would get sGenesysMainStatus
                        // instead.
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // cxcloudApp.confluenceSetup is read here in place of inMeeting;
                        // currentStatus is sent in both passes.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && (mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // phubApp.isOnCall is read here in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && (mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // teamsApp.뼀뽇 is read here in place of OnCall.
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && (mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // teamsServerApp.teamsPrimary is read here in place of teamsOverride.
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && (mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // pureConnectApp.뻡뼸 is read here in place of 뻡뽏.
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && (mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // slackApp.isPrimary is read here in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && (mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // webexteamsApp.뽂뻻 is read here in place of 뽂뽕.
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // ciscoFinesseApp.isFinesseActive is read here in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && (mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // flowApp.isBusy is read here in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && (mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // exchangeApp.뼤뽠 is read here in place of 뼤뽗.
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && (mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // broadsoftApp.cloudConnet is read here in place of broadsoftPBX.
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && (mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // ivesApp.뽓뻥 is read here in place of 뽓뻢.
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && (mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // briaApp.뽇 is read here in place of IsBusy.
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // broadviewApp closes the second pass, which has nineteen entries against
                        // the first pass's twenty, because ringCentralApp has no entry here.
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else
                    {
                        // Same fallback for the case where bGenesysSettingsChanged is clear, reached only when both
                        // passes above found nothing.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: a light lists only the values from a.eg.뼆뼾() and a.eg.뻽뼑(),
                        // with ringCentralApp.뼞뼔 set and 뼬뽂 clear. That light arrives here,
                        // because ringCentralApp has no second-pass entry that could match it.
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(sGenesysMainStatus);
                    }
                }
            }
        }

    }

}
