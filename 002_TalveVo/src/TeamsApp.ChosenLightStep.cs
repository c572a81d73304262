/*
 * Picks which source's state one light should show and pushes it to the entry of
 * mainConfigureForm.aoLorrenexDevices chosen by selectedIndex. SetStatus first tests the device's
 * activeClients for an exact match with a.eg.뻽뻷(). Failing that, it tests for a contains match and
 * walks a fixed else-if priority chain over the app objects held by mainConfigureForm, handing the
 * winning app's status field to the matching device setter. The class flag 뼀뽇 selects the chain:
 * when it is set, each app is tried with one pair of flags; when it is clear, the same pairs are
 * tried and then a second pass with each app's other flag. Enabled, OnCall,
 * sCurrentActivityStatus, 뼀뽇 and selectedIndex are read, not written, so they must be set before
 * the call, and the work is bracketed by two WriteLog calls.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class TeamsApp
    {
        // set status
        internal void SetStatus()
        {
           
            // The opening log entry is written before the selectedIndex check. A call with no
            // selected light therefore still leaves this entry, but never the closing one.
            this.WriteLog(a.eg.뼻뼿());
            // A negative selectedIndex means no light is selected, and it is also used as an array index
            // below. Returning here skips every device update and the closing call with a.eg.뼻뼲().
            if (selectedIndex < 0)
            {
                // Only the lower bound is tested here. selectedIndex must also be below the number
                // of entries in aoLorrenexDevices, and activeClients on that entry must be
                // non-null, because Equals and Contains are called on it as instance members.
                return;
            }
            // The index is read once, so every branch below updates the same entry of
            // aoLorrenexDevices.
            int index = selectedIndex;
            // Exact-match case. When activeClients equals a.eg.뻽뻷() and Enabled is set, the light takes sCurrentActivityStatus
            // directly and no per-app settings are looked at. This check must stay ahead of the
            // Contains checks below, because any string that equals the value also contains it and
            // would otherwise fall into them.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뻷()) && Enabled)
            {
                // This branch and every branch below set StatusChanged before calling the setter,
                // so the flag is already true while the setter runs.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // Neither OnCall nor 뼀뽇 is consulted here. An exact match with Enabled set always
                // ends in SetTeamsStatus(sCurrentActivityStatus), whatever the other apps report.
                mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                // This early return writes the closing log entry itself, because it leaves before
                // the shared WriteLog at the end of the method.
                this.WriteLog(a.eg.뼻뼲());
                return;
            }
            // Contains case with 뼀뽇 set. From here on, the first branch whose condition holds
            // wins, so the order of the else-if chain sets the priority between apps when activeClients
            // contains several of the a.eg values.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && Enabled && 뼀뽇)
            {
                // When OnCall is set, sCurrentActivityStatus takes priority over every per-app setting below.
                if (OnCall)
                {
                    // OnCall only counts once a contains block has been entered. With Enabled
                    // false, neither block runs, whatever OnCall holds.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Each app branch needs three things: activeClients contains that app's a.eg
                    // value, and both of the app's flags are true. If the value is present but
                    // either flag is false, the chain goes on to the next app instead of stopping.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The device method gets the app's own status field, here
                    // skypeApp.currentText, not sCurrentActivityStatus. How that value becomes a
                    // light state is decided inside HandleSecondaryClientStatus.
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // Example: activeClients holds a.eg.뻽뻷(), a.eg.뻽뽖() and a.eg.뻽뼯(); OnCall is
                    // false; a.eg.뻽뼔() is absent; zoomApp.isMonitoring is true but IsPriority is
                    // false; slackApp.isLoggedIn and hasPriority are both true. The skype test
                    // fails on Contains, this Zoom test fails on IsPriority, and cxcloud fails on
                    // Contains. The Slack branch then wins and calls
                    // HandlePrimaryClientStatus(slackApp.presenceStatus).
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // In this block cxcloudApp needs inMeeting. The block for 뼀뽇 clear gives a
                    // later chance through confluenceSetup, but this block has no such second try,
                    // so a false inMeeting simply passes control on.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // presenceStatus is read at the moment this branch runs. A later change in
                    // slackApp reaches the device only through another SetStatus call.
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // webexteamsApp is tested through its fields 뽕뼢 and 뽂뽕 as they stand. Only
                    // their truth values matter here, and the value sent on is onCallStateText.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsServerApp needs teamsOverride in this block. teamsPrimary is only
                    // tested in the second pass of the block for 뼀뽇 clear, so here a connected
                    // teamsServerApp without teamsOverride falls through to later apps.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // A branch placed higher wins whenever its tests pass. Moving this branch
                    // above the Slack one would let PureConnectUserStatus replace
                    // slackApp.presenceStatus for any device that lists both apps with both flag
                    // pairs true.
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // lightColor goes to SetPhubStatus as it is; nothing in this method converts
                    // or checks it.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ciscoJabberCommApp is tested through 뼙뽈 and 뼥뽒. The second pass of the other
                    // block keeps 뼙뽈 and swaps 뼥뽒 for 뼥뼻.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The Jabber branch and this one use two different device methods,
                    // SetFeatherLightFromPresence and SetFeatherLightFromStatus. A branch that is
                    // moved or copied must keep its own setter and status field together.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // flowApp passes currentText, which is read at the time of the call like every
                    // other status field in this chain.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // skypeApphome's first flag is m_bEnabled, while flowApp and phubApp use
                    // isEnabled. Each app object is read through its own field names, so no shared
                    // interface is assumed here.
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ringCentralApp is tested through 뼞뼔 and 뼬뽂 and sends 뼬뼭. Its second-pass
                    // test in the other block replaces 뼬뽂 with 뼬뼦.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // exchangeApp is tested through 뼥뼑 and 뼤뽗 and sends 뼤뼦. The second pass in the
                    // other block replaces 뼤뽗 with 뼤뽠.
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // In this block, broadsoftPBX decides whether lastStatus is used. In the block
                    // for 뼀뽇 clear, cloudConnet gives broadsoftApp a second chance.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // SetRequestGreen, SetRequestRed and SetRequestBlue are chosen by app, not by
                    // the status value. ivesApp, briaApp and broadviewApp each always use their
                    // own one of the three.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // briaApp needs IsBusy in this block. Its second-pass test in the other block
                    // uses the field 뽇 instead, which is a member of briaApp, not the class flag
                    // 뼀뽇.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadviewApp is tested through bIsConnectedToBroadView and 뻽뻼 and sends 뻽뻣
                    // to SetRequestBlue.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The last two apps are matched by a.eg.뼆뼾() and a.eg.뼆뻽(). They are found by
                    // Contains in the same way as the values above.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // genesysPremiumApp is last in the chain, so it drives the light only when no
                    // earlier listed app passes its tests.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // When no per-app branch matches, the light still gets sCurrentActivityStatus and is marked
                    // updated, so in this block StatusChanged always ends up true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The fallback uses the same call as the OnCall and exact-match branches. A
                    // device whose listed apps all fail their tests therefore shows
                    // sCurrentActivityStatus.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && Enabled && !뼀뽇 && !sCurrentActivityStatus.Equals(a.eg.뼆뼆()))
            {
                // As in the block above, OnCall lets sCurrentActivityStatus override every per-app setting.
                if (OnCall)
                {
                    // This block is entered only when 뼀뽇 is false and sCurrentActivityStatus
                    // differs from a.eg.뼆뼆(). If it equals that value, no setter runs,
                    // StatusChanged is left as it was, and only the closing log entry is written.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Up to the Genesys Premium branch, this chain tests the same apps with the
                    // same flags and calls as the chain in the 뼀뽇 block. Keeping the two modes
                    // alike therefore means editing both places.
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // As in the other block, teamsOverride must be true at this point. A connected
                    // teamsServerApp with only teamsPrimary set waits for the second pass below.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This first-pass exchange test matches its twin in the 뼀뽇 block exactly; only
                    // the second pass below differs between the two modes.
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
					mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This is the last first-pass branch. Every branch after it belongs to the
                    // second pass, which exists only when 뼀뽇 is clear.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Second pass: each app is tried again with a different second flag, here
                    // platformStatusState instead of AlarmOn. It is reached only after every
                    // first-pass branch has failed. For a listed skypeApp with sfbActive true,
                    // that means it fires when AlarmOn is false and platformStatusState is true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // Example: 뼀뽇 and OnCall are false; activeClients holds only a.eg.뻽뻷() and
                    // a.eg.뻽뽖(); zoomApp.isMonitoring is true, IsPriority false and zoomActive
                    // true. Every first-pass branch fails, so the chain reaches this one and calls
                    // SetZoomStatus(zoomApp.currentStatus). If zoomActive were false as well,
                    // control would fall to the final else and
                    // SetTeamsStatus(sCurrentActivityStatus) would run.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Any app that passes a first-pass test outranks every second-pass app. A
                    // slackApp with hasPriority therefore beats a zoomApp that only has
                    // zoomActive, even though Zoom comes before Slack within each pass.
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsPrimary is tested only here. In the 뼀뽇 block, teamsServerApp can drive
                    // the light through teamsOverride alone.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // phubApp's second chance depends on isOnCall, and the value sent is the same
                    // lightColor as in its first-pass branch.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // flowApp is tried again with isBusy. The status text passed is still
                    // currentText, so the two passes differ only in which flag admits the app.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadsoftApp is tried again through cloudConnet, with broadsoftConnected
                    // still required and lastStatus still the value sent.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // briaApp.뽇 replaces IsBusy for the second try; PresenceStatusAndString is
                    // sent in both passes.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // genesysApp is tried again through bGenesysSettingsChanged in place of
                    // bAutomatedPresence. It still needs bGenesysLoggedIn and still sends
                    // sGenesysMainStatus.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // callOnlyMode replaces hasActiveCall as genesysPremiumApp's second flag. This
                    // is the last branch before the fallback.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }

                else
                {
                    // This fallback mirrors the one in the 뼀뽇 block. When no branch passes in
                    // either pass, the light gets sCurrentActivityStatus and StatusChanged ends up
                    // true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(sCurrentActivityStatus);
                }
            }
            // Every path past the selectedIndex check writes this entry, either here or in the
            // exact-match return. That includes the case where neither contains block was entered
            // and no device was touched.
            this.WriteLog(a.eg.뼻뼲());
        }

    }
}
