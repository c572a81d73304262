/*
 * Chooses which presence source drives each connected light device, and starts the integration.
 * UpdateDeviceStatus(int) reads state shared on this class (m_bEnabled, inConference, hasPriority,
 * currentStatus) and the flags and values of the app objects on mainConfigureForm. It then makes
 * at most one setter call on the device at the given index, or leaves the device alone. 뻧 sets
 * m_bEnabled first, so later calls to UpdateDeviceStatus(int) can reach their branches. It then
 * starts the add-in and, when devices exist, enables the form's controls and refreshes the
 * devices. Every device update marks StatusChanged before its setter runs.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        /// <summary>
        /// Picks one output for the device at deviceIndex and applies it. The first matching rule
        /// wins and the method returns at once, so the order of the checks below sets priority.
        /// Every rule that fires sets StatusChanged to true before it calls the output method. A negative
        /// index is ignored. An index at or past the end of aoLorrenexDevices is not checked here
        /// and throws IndexOutOfRangeException.
        /// </summary>
        internal void UpdateDeviceStatus(int deviceIndex)
        {
            // Only negative values are rejected here, and zero is a valid first device. With -1,
            // for example, the method returns before any device, flag or status is read.
            if (deviceIndex < 0)
            {
                return;
            }
            // If activeClients neither equals nor contains the value from a.eg.뻽뻮(), or m_bEnabled
            // is clear, no branch below applies and the method returns without touching the
            // device. Each test and each setter call reads aoLorrenexDevices[index] again at the
            // moment it runs, rather than holding one element.
            int index = deviceIndex;
            // An exact match on activeClients comes before the Contains checks below. A device whose value is
            // exactly a.eg.뻽뻮() always follows currentStatus directly while m_bEnabled is set, and the per-app rules
            // are never tried for it.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뻮()) && m_bEnabled)
            {
                // StatusChanged is written before the setter is called, so the flag is already
                // true if SetSkypeForHomeStatus throws.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(currentStatus);
                // Ending here means a device matched by Equals never reaches the in-conference or
                // out-of-conference branches below, so hasPriority and the per-app flags play no
                // part for it.
                return;
            }
            // This branch runs only when inConference is set. The branch at 163 covers the case where inConference is
            // clear. If none of the three outer conditions hold, the device is left as it is and
            // StatusChanged is not touched.
            if ((mainConfigureForm.aoLorrenexDevices[index]).activeClients.Contains(a.eg.뻽뻮()) && m_bEnabled && inConference)
            {
                // When hasPriority is set it overrides every per-app rule, and the device follows currentStatus.
                if (hasPriority)
                {
                    // Example: inConference and hasPriority are both set, and zoomApp's key is
                    // present with isMonitoring and IsPriority set. The device still gets
                    // currentStatus, because this check runs before any per-app rule.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(currentStatus);
                    return;
                }
                // Each per-app rule needs three things: activeClients contains that app's key, and both of
                // that app's flags on mainConfigureForm are set. It then calls the device method
                // that belongs to that app with the app's stored value. If activeClients contains several
                // keys, only the first rule listed is used, so moving a block changes which app
                // wins.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // This is the first of twenty per-app rules in this branch. The value passed
                    // is skypeApp.currentText as it stands at the moment of the call.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                // This rule is reached only when the skypeApp rule did not fire, because its key
                // was absent or one of its two flags was clear. From here on, each rule is tried
                // only if every rule above it failed.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                // Example in a conference with hasPriority clear: activeClients holds the values
                // from a.eg.뻽뻮() and a.eg.뻽뽖(), isMonitoring is set and IsPriority is clear. This
                // rule fails, the later rules fail for lack of their keys, and the device gets
                // currentStatus from the fallback below. This branch has no second pass that tests
                // zoomActive.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                // With bsPresenceIntegration set but inMeeting clear, cxcloudApp is skipped in a
                // conference. Outside a conference it can still be picked in the second pass
                // through confluenceSetup.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                // In a conference teamsApp is used only while OnCall is set. Its other flag 뼀뽇 is
                // tested only in the second pass of the out-of-conference branch.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                // teamsServerApp needs teamsOverride here. teamsPrimary counts only outside a
                // conference, in the second pass.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                // slackApp is chosen here only through hasPriority. Its isPrimary flag has no
                // effect while inConference is set.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                // For ciscoFinesseApp the in-conference test is hasPriority. isFinesseActive alone
                // does not select it here.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                // broadsoftApp matches here only with broadsoftPBX set. A device relying on
                // cloudConnet falls through to the fallback while in a conference.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                // briaApp needs IsBusy in this branch. Its second-pass flag 뽇 is never read while
                // inConference is set.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                // genesysApp needs bAutomatedPresence here. bGenesysSettingsChanged is tested only
                // outside a conference.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                // This is the last per-app rule. If genesysPremiumApp is enabled but hasActiveCall
                // is clear, control drops to the fallback below. callOnlyMode is tested only in
                // the out-of-conference second pass.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // No per-app rule matched, so the device falls back to currentStatus. This keeps every device
                // in this branch assigned and marked with StatusChanged.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // Unlike the out-of-conference branch, this fallback runs whatever currentStatus
                // holds, including the value from a.eg.뼆뼆().
                mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(currentStatus);
                // The next branch requires inConference to be clear, so it could not match after
                // this one. The return only ends the method early.
                return;
            }
            // This branch applies when inConference is clear and currentStatus is anything other than a.eg.뼆뼆(). When
            // currentStatus equals a.eg.뼆뼆(), nothing is changed here.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && m_bEnabled && !inConference && !currentStatus.Equals(a.eg.뼆뼆()))
            {
                // As in the branch above, hasPriority wins over every per-app rule.
                if (hasPriority)
                {
                    // This line is reached only when currentStatus differs from a.eg.뼆뼆(), so the
                    // value sent here with hasPriority set never equals it.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(currentStatus);
                    return;
                }
                // The first pass starts here. It uses the same twenty rules, flags, setters and
                // values as the in-conference branch, in the same order. Given the same app state,
                // a device outside a conference gets the same result as in one whenever a
                // first-pass rule matches.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                // Example: the values from a.eg.뻽뼔() and a.eg.뻽뼅() are both present. skypeApp has
                // sfbActive and platformStatusState set but AlarmOn clear, and ciscoJabberCommApp
                // has 뼙뽈 and 뼥뽒 set. This rule fires, so the skypeApp rule in the second pass is
                // never reached, even though it would match and is listed first there.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                // cxcloudApp is chosen in this pass only while inMeeting is set, the same test as
                // in a conference.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                // teamsApp with OnCall set wins here before any second-pass rule for any app,
                // including apps listed above it.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    return;
                }
                // flowApp needs hasPriority in this pass. With only isBusy set it can still be
                // chosen in the second pass, if no other first-pass rule has fired.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                // If this last first-pass rule fails, control moves to the second pass rather than
                // to the fallback. This differs from the in-conference branch.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // The second pass repeats the same app keys in the same order, but it tests a
                // different second flag for each app, such as platformStatusState in place of AlarmOn. An app is picked
                // here only when no app matched in the first pass. For example, if activeClients holds the
                // keys from a.eg.뻽뼔() and a.eg.뻽뼅(), and only ciscoJabberCommApp's first-pass flags are set, 뼙 is
                // called in the first pass, even if skypeApp would match in this pass.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // Each second-pass rule keeps the first flag and the setter of its first-pass
                    // rule, and only the second flag changes. An app therefore sends the same
                    // value whichever pass selects it. The pass only decides which app wins.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                // Example outside a conference with hasPriority clear: activeClients holds the
                // values from a.eg.뻽뻮() and a.eg.뻽뽖(), isMonitoring and zoomActive are set, and
                // IsPriority is clear. The first-pass zoom rule fails, no other key is present,
                // and this rule calls SetZoomStatus with zoomApp.currentStatus. In a conference
                // the same state ends at the fallback.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                // phubApp can be picked here through isOnCall even when hasPriority is clear, but
                // only after every first-pass rule has failed.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                // teamsServerApp needs teamsPrimary in this pass, where the first pass and the
                // in-conference branch needed teamsOverride.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                // ciscoFinesseApp is matched here through isFinesseActive, the only place this
                // flag is read in the method.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                    return;
                }
                // broadsoftApp can be selected through cloudConnet only outside a conference and
                // only here.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                // genesysApp is matched in this pass through bGenesysSettingsChanged instead of
                // bAutomatedPresence. Both rules send sGenesysMainStatus.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    // This is the last rule of the second pass. With isEnabled and callOnlyMode
                    // set, the device gets currentLightStatus. Otherwise the fallback below runs.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // Neither pass matched, so the device falls back to currentStatus, the same as at 159.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // This line is reached only when all forty rules of both passes failed.
                // currentStatus is known to differ from the value from a.eg.뼆뼆() here. No return
                // follows because the method ends.
                mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(currentStatus);
            }
        }

        /// <summary>
        /// Runs when the calling app comes up. It hooks up the add-in and, when iNumberOfLorrenexDevices is positive,
        /// switches on the related controls.
        /// </summary>
        internal void 뻧()
        {
            // This is set before anything else. UpdateDeviceStatus(int) tests m_bEnabled in each of its branches, so device
            // updates made from this point on can use the app rules.
            m_bEnabled = true;
            // InitializeActivityGrids() is called only while m_bLoaded is clear.
            if (!m_bLoaded)
            {
                // m_bLoaded is only read here, not written, so whether the grids are built again
                // on a later call depends on its value at that time.
                InitializeActivityGrids();
            }
            // Any exception from the calls in this block is caught and dropped. If StartPipeHost
            // throws, the wait, StartAddin and 뻿뻬.Start are all skipped. The method still goes on
            // to the device check with m_bEnabled already set.
            try
            {
                mainConfigureForm.skypeAddIn.StartPipeHost();
                // Waits 2000 ms between the two add-in calls. This blocks the calling thread for
                // the whole wait, and if that is the UI thread, the form does not respond during
                // it. The order matters: StartPipeHost on the add-in, then the wait, then StartAddin, then 뻿뻬.Start.
                System.Threading.Thread.Sleep(2000);
                // This call runs only after StartPipeHost has returned and the wait has elapsed.
                // If it throws, 뻿뻬.Start is skipped.
                mainConfigureForm.skypeAddIn.StartAddin();
                // This call comes last in the block, so it runs only when both add-in calls
                // returned without throwing.
                mainConfigureForm.뻿뻬.Start();
            }
            catch (Exception)
            {
            }
            // The controls are switched on only when iNumberOfLorrenexDevices is above zero. At zero or below, they keep
            // their current Enabled state and RefreshActivityDevices() and UpdateDeviceStatus() are not called.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // This block is reached even when the add-in calls above failed, because the catch
                // lets execution continue. A positive device count alone decides whether the
                // controls are enabled.
                mainConfigureForm.sfhButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.sfhButton2.Enabled = true;
                // The two grid views are fields of this class, while the other five controls
                // belong to mainConfigureForm.
                m_GridViewMainConfig.Enabled = true;
                m_GridViewDevInfo.Enabled = true;
                mainConfigureForm.sfhButton3.Enabled = true;
                mainConfigureForm.sfhButton4.Enabled = true;
                // RefreshActivityDevices() and UpdateDeviceStatus() run only after all seven controls have been enabled.
                RefreshActivityDevices();
                // This call takes no argument, so it is a different overload from
                // UpdateDeviceStatus(int) above. It runs after RefreshActivityDevices and after
                // m_bEnabled was set at the top, so any UpdateDeviceStatus(int) call made during
                // it sees m_bEnabled set.
                UpdateDeviceStatus();
            }
        }
    }
}
