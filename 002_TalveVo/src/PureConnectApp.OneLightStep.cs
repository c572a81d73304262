/*
 * Picks which presence source drives one light device in mainConfigureForm.aoLorrenexDevices and
 * writes that source's status to it. ApplyStatusToDevice reads the device's activeClients, this
 * class's fields (bPureConnectConnected, PureConnectUserStatus, 뻡뼸, 뻡뽏) and the state flags of the
 * integration objects that mainConfigureForm holds. It then walks a fixed if/else-if chain in
 * which the first true condition wins. Inside the two Contains branches every path ends in one
 * StatusChanged assignment and one setter call, with PureConnectUserStatus as the fallback.
 * GetUserDisplayName returns a stored field.
 */
namespace TalveVo {
    public partial class PureConnectApp{
        /// <summary>
        /// Pushes the current phone-system status, or another source's status that takes priority,
        /// to the light at deviceIndex. deviceIndex must be a valid position in aoLorrenexDevices:
        /// negatives are ignored, but an index past the end makes the indexer throw. If none of the
        /// three outer branches matches (for example when bPureConnectConnected is false), the method returns without
        /// touching the device, and StatusChanged stays as it was.
        /// </summary>
        internal void ApplyStatusToDevice(int deviceIndex) {//PureConnect 상태 업데이트
            // Only negative values are screened here, and zero is a valid first device. A negative
            // index returns before any array access, so neither StatusChanged nor any device
            // setter is touched.
            if (deviceIndex < 0) {
                return;
            }
            // Every indexer access below uses this local, so all reads and writes in one call
            // address the same array position, even though the array expression is evaluated many
            // times along the chosen path.
            int index = deviceIndex;
            // This exact-match test must come before the Contains tests below. An activeClients equal to
            // a.eg.뻽뼃() also contains it, so if this branch came later such a device would go into
            // the priority chain instead of always showing PureConnectUserStatus.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뼃()) && bPureConnectConnected) {
                // Every path that writes to the device sets StatusChanged to true just before the call, so
                // the flag and the shown state change together.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // In this branch the method does not consult 뻡뼸, 뻡뽏 or the state of any other
                // integration object. When bPureConnectConnected is true, the device shows
                // PureConnectUserStatus even if another source has its priority condition set.
                mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && 뻡뼸) {
                // When 뻡뽏 is set, PureConnectUserStatus beats every other source. No other source is checked in that
                // case.
                if (뻡뽏) {
                    // The enclosing branch requires 뻡뼸 to be true, and the sibling branch further
                    // down covers the case where it is false. Within this branch the tests run
                    // from top to bottom and only the first one whose conditions all hold is
                    // applied. That makes the order of the else-if list the ranking among sources.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                    // Each source test has the same shape: activeClients must contain that
                    // source's a.eg value, the source object must be enabled or connected, and a
                    // second condition on it must hold. Example: 뻡뽏 is false, activeClients
                    // contains both the 뻽뻮 and 뻽뽖 values, and both skypeApphome and zoomApp meet
                    // their conditions. Only SetSkypeForHomeStatus runs, because this test comes
                    // first.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                    // genesysApp can reach the device here only when the skypeApphome test above
                    // is false for this device. sGenesysMainStatus is read at the moment the
                    // branch runs.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                    // genesysPremiumApp is gated on hasActiveCall. If it is enabled but that flag
                    // is false, control falls through to the later sources and, failing them, to
                    // the PureConnectUserStatus fallback at the end of this branch.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                    // skypeApp's currentText goes to HandleSecondaryClientStatus. Both sfbActive
                    // and AlarmOn must be true when this method runs, otherwise the test is
                    // skipped.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                    // Both ciscoJabberCommApp conditions must hold. The device then receives
                    // jabberStatus through SetFeatherLightFromPresence.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
                    // zoomApp needs isMonitoring and IsPriority together. If isMonitoring is true
                    // and IsPriority is false, the test fails in this branch. A zoomApp that is
                    // monitoring but lacks priority has no second chance here, unlike in the
                    // branch below.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                    // cxcloudApp is gated on bsPresenceIntegration plus inMeeting, and its
                    // currentStatus is passed to SetPresenceStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                    // phubApp passes lightColor rather than a status text. It qualifies only when
                    // isEnabled and hasPriority are both true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    // teamsApp is gated on Enabled and OnCall, and sCurrentActivityStatus is
                    // forwarded to SetTeamsStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                    // teamsServerApp needs teamsConnected and teamsOverride. teamsStatus then goes
                    // to UpdatePresence.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                    // slackApp needs isLoggedIn and hasPriority. presenceStatus is forwarded to
                    // HandlePrimaryClientStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                    // Both webexteamsApp conditions must hold. The device then receives
                    // onCallStateText through UpdateSecondaryPresence.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                    // ciscoFinesseApp needs isFinesseEnabled and hasPriority. currentAgentState
                    // goes to SetFeatherLightFromStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
                    // flowApp needs isEnabled and hasPriority, and currentText is passed to
                    // SetFlowStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                    // Both ringCentralApp conditions must hold, and its 뼬뼭 value is passed to
                    // SetRingCentralStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                    // Both exchangeApp conditions must hold, and its 뼤뼦 value is passed to
                    // SetExchangeStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                    // broadsoftApp is gated on broadsoftConnected and broadsoftPBX here. The
                    // branch below has a second test that uses cloudConnet instead.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                    // ivesApp needs isEnabled and its 뽓뻢 condition, and its 뽓뼉 value goes to
                    // SetRequestGreen.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy) {
                    // briaApp needs bIsConnectedToBria and IsBusy, and PresenceStatusAndString
                    // goes to SetRequestRed.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                    // broadviewApp is the last source tested in this branch, so it shows only when
                    // every source listed above fails its test for this device.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else {
                    // This fallback runs when 뻡뽏 is false and no source test matched, so a device
                    // that reaches this branch is always written. Example: activeClients contains
                    // the 뻽뼃 and 뻽뽖 values, and zoomApp.IsPriority is false. The zoomApp test
                    // fails, nothing else is listed, and PureConnectUserStatus is shown.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && bPureConnectConnected && !뻡뼸 && !PureConnectUserStatus.Equals(a.eg.뼆뼆())) {
                // When 뻡뽏 is set, PureConnectUserStatus again takes priority over all other sources.
                if (뻡뽏) {
                    // The enclosing branch is reached only when 뻡뼸 is false and
                    // PureConnectUserStatus differs from a.eg.뼆뼆(). When 뻡뼸 is false,
                    // activeClients is not an exact match and PureConnectUserStatus equals that
                    // value, no outer branch applies. The device then keeps whatever it showed
                    // before.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority) {
                    // From here to the broadviewApp test, the branch repeats the previous branch's
                    // chain with the same conditions in the same order. A source therefore ranks
                    // the same whichever way 뻡뼸 is set. Changing the order in only one of the two
                    // chains would make the ranking depend on 뻡뼸.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // As in the branch above, genesysApp needs bAutomatedPresence in this first
                    // pass. Its settings-changed condition is tested only in the second pass
                    // further down.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // zoomApp still needs IsPriority at this point. A zoomApp that is only active
                    // is tested later, after every source's first-pass test has failed.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadviewApp ends the first pass. Below, the second pass is reached only
                    // when no source passed its first-pass test.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference) {
                    // The second pass tests every source again in the same order, with the same
                    // enabled or connected condition but a different second flag. For skypeApphome
                    // that flag is inConference. A source that is enabled but has neither flag set
                    // is skipped in both passes.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // In the second pass genesysApp is gated on bGenesysSettingsChanged instead of
                    // bAutomatedPresence. It can therefore take the device here even when
                    // bAutomatedPresence is false.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // genesysPremiumApp qualifies here through callOnlyMode rather than
                    // hasActiveCall.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // skypeApp uses platformStatusState here in place of AlarmOn.
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ciscoJabberCommApp is tested on its 뼥뼻 condition here instead of the 뼥뽒
                    // condition used in the first pass.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Example: activeClients contains the 뻽뼃 and 뻽뽖 values, 뻡뼸 and 뻡뽏 are false,
                    // zoomApp.isMonitoring is true, IsPriority is false and zoomActive is true.
                    // The first-pass zoomApp test fails and every earlier second-pass test fails.
                    // SetZoomStatus then runs with currentStatus.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // cxcloudApp qualifies here through confluenceSetup rather than inMeeting.
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // phubApp qualifies here through isOnCall rather than hasPriority.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsApp is tested on its 뼀뽇 condition here instead of OnCall.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsServerApp qualifies here through teamsPrimary rather than
                    // teamsOverride.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // slackApp qualifies here through isPrimary rather than hasPriority.
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // webexteamsApp is tested on its 뽂뻻 condition here instead of the 뽂뽕 condition
                    // used in the first pass.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ciscoFinesseApp qualifies here through isFinesseActive rather than
                    // hasPriority.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // flowApp qualifies here through isBusy rather than hasPriority.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ringCentralApp is tested on its 뼬뼦 condition here. The value passed to the
                    // device is still 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // exchangeApp is tested on its 뼤뽠 condition here. The value passed to the
                    // device is still 뼤뼦.
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadsoftApp qualifies here through cloudConnet instead of broadsoftPBX.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ivesApp is tested on its 뽓뻥 condition here instead of 뽓뻢.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // briaApp is tested on its 뽇 condition here instead of IsBusy.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟) {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadviewApp is tested on its 뻽뽟 condition here and is the last source
                    // checked before the fallback.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else {
                    // Example: 뻡뼸 and 뻡뽏 are false, PureConnectUserStatus differs from a.eg.뼆뼆(),
                    // activeClients contains the 뻽뼃 and 뻽뼯 values, and slackApp.isLoggedIn is true
                    // but hasPriority and isPrimary are both false. Both slackApp tests fail, no
                    // other source is listed, and PureConnectUserStatus is written here.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(PureConnectUserStatus);
                }
            }
        }

        /// <summary>
        /// Returns the 뻡뼏 field as stored, with no formatting, fallback or null handling in this
        /// method.
        /// </summary>
        public string GetUserDisplayName() {
            return 뻡뼏;
        }
    }
}
