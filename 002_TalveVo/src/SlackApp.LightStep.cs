/*
 * Chooses, for every configured device in mainConfigureForm.aoLorrenexDevices, which presence
 * value that device is given, and hands that value to the device method that belongs to its
 * source. Each device is matched by its activeClients against values from a.eg. An exact match
 * takes presenceStatus at once, while a device whose activeClients only contains a.eg.뻽뼯() enters
 * a priority cascade over the app objects held by mainConfigureForm. The primary cascade tries
 * each app once, and the non-primary cascade tries them twice, the second time with a different
 * second flag for most apps. The method assigns nothing itself but StatusChanged; every chosen
 * value goes out through the device's own methods.
 */
using System;
using System.Drawing.Drawing2D;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Sets each device in aoLorrenexDevices, then 뼳뼉.뼆뼰, from isLoggedIn, isPrimary,
        /// hasPriority and presenceStatus, then calls 뼳뼉.뼆() if 뼆뼧 is set. A device changes only
        /// when it takes one of the three branches in the loop. Otherwise it keeps its earlier StatusChanged
        /// and whatever it was last given. With isLoggedIn false, nothing in the loop and no 뼆뼰 is
        /// changed.
        /// </summary>
        internal void UpdateDevices()
		{
            // Runs iNumberOfLorrenexDevices times and indexes aoLorrenexDevices directly, so iNumberOfLorrenexDevices must not exceed its
            // number of entries, or indexing past the end throws. With iNumberOfLorrenexDevices at zero or below, the
            // loop is skipped and only the 뼆뼰 part runs.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // The exact match is tested before the Contains branches, so a device whose activeClients
                // equals a.eg.뻽뼯() gets presenceStatus whenever isLoggedIn is true. isPrimary,
                // hasPriority, the a.eg.뼆뼆() check and every other app's flags play no part for
                // such a device. If this branch moved below the Contains branches, such a device
                // would go through the app cascade instead.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼯()) && isLoggedIn)
				{
                    // Every path that gives a device a value sets StatusChanged to true just before the call.
                    // Devices that match no branch keep their previous StatusChanged.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // This branch is also taken when isPrimary is false and when presenceStatus
                    // equals a.eg.뼆뼆(). The non-primary branch below skips a device in that case,
                    // so on a non-primary call this is the only branch that can pass such a
                    // presenceStatus on.
                    mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && isLoggedIn && isPrimary)
				{
                    // hasPriority puts presenceStatus ahead of every other app for devices whose
                    // activeClients contains a.eg.뻽뼯(). Without it, the branches below are tried top to
                    // bottom and the first match wins. Their order therefore decides which app a
                    // device shows when several qualify.
                    if (hasPriority)
                    {
                        // hasPriority belongs to this class, not to any app object, and nothing in
                        // the loop changes it. Within one call it therefore settles the same way
                        // for every device that reaches this point.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This is the same call and argument as the exact-match branch; a device
                        // taken here never looks at any app's flags.
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // Each step needs two things: the device's activeClients must contain that app's a.eg
                        // value, and both flags on that app's object must be true. An app that a
                        // device's activeClients does not contain is never shown on that device, however its
                        // flags are set.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Each app has its own device method and passes its own value rather than
                        // presenceStatus; here that is 뼙 with ciscoJabberCommApp.뼥뼬. The pairing of a.eg value,
                        // flags, method and value is the same in all three device cascades and
                        // must stay aligned when one of them is edited.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // The zoomApp step needs isMonitoring and IsPriority here. It is reached
                        // only when the ciscoJabberCommApp step failed, either because
                        // activeClients lacks a.eg.뻽뼅() or because one of its two flags is false.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: activeClients contains a.eg.뻽뼯() and a.eg.뻽뽖() but not
                        // a.eg.뻽뼅(); isLoggedIn and isPrimary are true, hasPriority is false, and
                        // zoomApp.isMonitoring and IsPriority are true. The jabber step fails on
                        // Contains, this step matches, and the device gets zoomApp.currentStatus
                        // instead of presenceStatus. With IsPriority false and no later app
                        // qualifying, the same device drops to the final else and gets
                        // presenceStatus.
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                    {
                        // cxcloudApp qualifies on bsPresenceIntegration with inMeeting. The
                        // non-primary second pass uses confluenceSetup in place of inMeeting, so a
                        // primary call never picks cxcloudApp on confluenceSetup alone.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // SetPresenceStatus receives cxcloudApp.currentStatus; the same value is
                        // passed in every cascade.
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                    {
                        // phubApp needs isEnabled and its own hasPriority flag, which is separate
                        // from the hasPriority of this class tested above. The second non-primary
                        // pass uses isOnCall instead, and the device receives phubApp.lightColor
                        // either way.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        // skypeApp needs sfbActive and AlarmOn here and in the first non-primary
                        // pass; the second pass uses platformStatusState in place of AlarmOn.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // skypeApp feeds HandleSecondaryClientStatus with currentText, while
                        // presenceStatus goes through HandlePrimaryClientStatus, so the two
                        // sources reach the device through different entry points.
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        // teamsApp is chosen on Enabled and OnCall; the second non-primary pass
                        // uses 뼀뽇 in place of OnCall.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        // teamsServerApp needs teamsConnected and teamsOverride here, and
                        // teamsPrimary in the second non-primary pass. It comes after teamsApp, so
                        // when both qualify for a device, the device gets
                        // teamsApp.sCurrentActivityStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        // pureConnectApp needs bPureConnectConnected and 뻡뽏; the second
                        // non-primary pass uses 뻡뼸 instead of 뻡뽏.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                    {
                        // ciscoFinesseApp needs isFinesseEnabled and hasPriority here, and
                        // isFinesseActive in the second pass. Its currentAgentState goes to
                        // SetFeatherLightFromStatus, a different method from the
                        // SetFeatherLightFromPresence used for ciscoJabberCommApp.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                    {
                        // flowApp needs isEnabled and hasPriority; the second non-primary pass
                        // uses isBusy in place of hasPriority.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        // ringCentralApp needs 뼞뼔 and 뼬뽂 here, and 뼬뼦 in the second pass; either
                        // way the device is given 뼬뼭.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        // skypeApphome is a separate object from skypeApp, with its own a.eg value
                        // and its own device method. It needs m_bEnabled and hasPriority here, and
                        // inConference in the second pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                    {
                        // exchangeApp needs 뼥뼑 and 뼤뽗 here, and 뼤뽠 in the second pass; both steps
                        // pass 뼤뼦 to SetExchangeStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                    {
                        // broadsoftApp needs broadsoftConnected and broadsoftPBX; the second
                        // non-primary pass uses cloudConnet in place of broadsoftPBX.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                    {
                        // ivesApp needs isEnabled and 뽓뻢 here, and 뽓뻥 in the second pass; the
                        // device always gets 뽓뼉 through SetRequestGreen.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                    {
                        // briaApp needs bIsConnectedToBria and IsBusy here, and 뽇 in the second
                        // pass; PresenceStatusAndString goes to SetRequestRed in both.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        // webexteamsApp needs 뽕뼢 and 뽂뽕 here, and 뽂뻻 in the second pass;
                        // onCallStateText goes to UpdateSecondaryPresence in both.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                    {
                        // broadviewApp needs bIsConnectedToBroadView and 뻽뼼 here, and 뻽뽟 in the
                        // second pass; the device gets 뻽뻣 through SetRequestBlue.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                    {
                        // genesysApp needs bGenesysLoggedIn and bAutomatedPresence here; the
                        // second non-primary pass uses bGenesysSettingsChanged in place of
                        // bAutomatedPresence.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        // genesysPremiumApp is the last app step, so a device shows its
                        // currentLightStatus only when no earlier app in this cascade qualified.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Because the first qualifying step wins, moving a step changes which app
                        // a device shows. An app added to one cascade but not to the others would
                        // be picked for primary and non-primary calls under different conditions.
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // Reached when no app both appears in this device's activeClients and has its flags
                        // set. The device then falls back to presenceStatus, so a primary,
                        // logged-in device with a.eg.뻽뼯() in its activeClients always receives a value.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Example: isPrimary true, hasPriority false, and each app either absent
                        // from activeClients or missing one of its flags. Every step fails and
                        // this call passes presenceStatus, the same outcome as the hasPriority
                        // path, so in the primary cascade the apps only ever replace
                        // presenceStatus and never leave a device unset.
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(presenceStatus);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯()) && isLoggedIn && !isPrimary && !presenceStatus.Equals(a.eg.뼆뼆()))
                {
                    // On non-primary calls this branch is entered only when presenceStatus differs
                    // from a.eg.뼆뼆(). When they are equal, a device whose activeClients contains
                    // a.eg.뻽뼯() without equalling it matches no branch at all and keeps its
                    // previous StatusChanged and value.
                    if (hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // As in the primary branch, a device sent here skips both passes over the
                        // apps.
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(presenceStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                    {
                        // The non-primary cascade runs twice over the same apps in the same order.
                        // This first pass uses the same flag pairs as the primary branch. The
                        // second pass, starting at the next ciscoJabberCommApp step, swaps in a different second
                        // flag. An app that qualifies in the first pass beats every app that
                        // qualifies only in the second.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // Each step of this first pass up to genesysPremiumApp copies the primary
                        // cascade's step, so it gives the result the primary cascade would have
                        // given. Only when all of them fail does a non-primary device go on to the
                        // second pass instead of the fallback.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                    {
                        // A device reaches this step only when the ciscoJabberCommApp step above
                        // failed, just as in the primary cascade.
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
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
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
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                    {
                        // The second pass starts here, with ciscoJabberCommApp checked on 뼙뽈 and
                        // 뼥뼻 instead of 뼥뽒. Every first-pass step has failed by now, so where an
                        // app is in activeClients and its first flag is true, its second-pass step
                        // can change the outcome only when its first-pass second flag was false.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                    {
                        // Example: non-primary call, presenceStatus not equal to a.eg.뼆뼆(),
                        // hasPriority false, activeClients contains a.eg.뻽뽖(), and
                        // zoomApp.isMonitoring true, IsPriority false, zoomActive true. If no
                        // other step has matched so far, the first-pass zoom step fails on
                        // IsPriority, and this step sends zoomApp.currentStatus.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                    {
                        // With bsPresenceIntegration true and inMeeting false, cxcloudApp can
                        // still win here through confluenceSetup, but only after every first-pass
                        // app and both earlier second-pass apps have failed.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                    {
                        // A device reaches this skypeApp step only when the first-pass skypeApp
                        // step failed, so with sfbActive true and a.eg.뻽뼔() present, this step
                        // matters only where AlarmOn was false.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                    {
                        // Here teamsServerApp uses teamsPrimary. A teamsServerApp that failed the
                        // first pass on teamsOverride can still be picked here, but a teamsApp
                        // that is Enabled with 뼀뽇 set comes first.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                    {
                        // ciscoFinesseApp's second-pass value and method are the same as in its
                        // first-pass step; only the flag tested changes.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                    {
                        // broadsoftApp passes the same lastStatus to UpdateStatusLight whichever
                        // of broadsoftPBX or cloudConnet let it through.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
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
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                    {
                        // genesysApp is picked here when bGenesysSettingsChanged is true, even if
                        // bAutomatedPresence was false in the first pass.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    }
                    else
                    {
                        // A non-primary device ends here when no app qualified in either pass.
                        // Because the branch already excluded a presenceStatus equal to a.eg.뼆뼆(),
                        // the value given is never that one.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // This fallback matches the primary cascade's, so every device that enters
                        // the non-primary branch receives some value and has StatusChanged set.
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(presenceStatus);
                    }
                }
            }
        }
    }
}
