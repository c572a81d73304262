/*
 * Chooses which application's status drives the light of one device in
 * mainConfigureForm.aoLorrenexDevices, and separately turns monitoring on and enables the device
 * controls. ApplyStatusToDevice reads the shared fields of this partial class (isEnabled, isBusy,
 * hasPriority, currentStatus) together with two flags on each application object that
 * mainConfigureForm holds. It walks an ordered if/else chain, sets StatusChanged on the device and
 * passes the chosen application's value to a device setter. Order inside each chain is the
 * priority: the first rule whose conditions all hold wins, and later rules are not read. 뻧 sets
 * isEnabled, and every acting branch of ApplyStatusToDevice requires it, so ApplyStatusToDevice
 * does nothing while that flag is false.
 */
using System;
using eg = a.eg;

namespace TalveVo
{
    public partial class UniteApp
    {
        /// <summary>
        /// Chooses and applies the light state for the device at deviceIndex. A negative index
        /// returns without touching any device, and an index past the end of aoLorrenexDevices is
        /// not guarded, so callers must pass a valid position. Every branch that acts sets StatusChanged to
        /// true before the state call, and when none matches the device is left unchanged.
        /// </summary>
        internal void ApplyStatusToDevice(int deviceIndex)
        {
            // Only negative values stop here. For example, -1 returns at once, while 0 goes on and
            // reads the first slot of aoLorrenexDevices.
            if (deviceIndex < 0) { return; }

            // Every test below indexes aoLorrenexDevices again with this value instead of keeping
            // the device in a local, so each condition reads whatever the slot holds at the moment
            // of that test.
            int index = deviceIndex;

            // An exact match on eg.뻽뽝() comes before any per-application rule, so a device set to
            // only that value always shows currentStatus and never takes the per-application states below.
            // This test has to stay first because the Contains tests after it would also match the
            // same value.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(eg.뻽뽝()) && isEnabled)
            {
                // StatusChanged is raised before the state call in every acting branch, so it
                // stays true even if the call that follows throws.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // The exact-match path checks neither isBusy nor hasPriority, and unlike the idle
                // branch further down it does not compare currentStatus with eg.뼆뼆(), so that
                // value is applied here as well.
                mainConfigureForm.aoLorrenexDevices[index].UpdateTertiaryPresence(currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽝()) && isEnabled && isBusy)
            {
                // While hasPriority is true, the shared state currentStatus wins over every per-application rule in
                // this block, and the chain below is only reached when it is false.
                if (hasPriority)
                {
                    // This makes the same call as the exact-match path, so while hasPriority is
                    // true the other values in activeClients have no effect on this device.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateTertiaryPresence(currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Each rule needs three things: activeClients contains that client's value,
                    // and two flags on the matching application object are both true. The && stops
                    // at the first false. For example, a device containing eg.뻽뼔() whose
                    // skypeApp.sfbActive is false moves straight on to the ciscoJabberCommApp rule
                    // without reading AlarmOn.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    // Both ciscoJabberCommApp flags must be true for jabberStatus to reach
                    // SetFeatherLightFromPresence. The second list of the idle branch reuses this
                    // setter with 뼥뼻 in place of 뼥뽒.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    // zoomApp is the third rule. A device containing both eg.뻽뼔() and eg.뻽뽖()
                    // therefore shows the skypeApp text whenever both skypeApp flags are true,
                    // even if both zoomApp flags are also true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    // In this busy branch cxcloudApp needs inMeeting. The idle branch's second
                    // list also accepts confluenceSetup instead.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    // phubApp.hasPriority is a field of phubApp and is separate from this class's
                    // hasPriority, which was already false if this line is reached.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    // teamsApp (eg.뻽뻷(), OnCall) and teamsServerApp (eg.뻽뻱(), teamsOverride) are
                    // separate rules with separate client values. A device containing both takes
                    // teamsApp's status whenever both of its rules pass, because teamsApp comes
                    // first.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    // The teamsServerApp status goes through UpdatePresence, a different device
                    // method from the one the teamsApp rule uses.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    // pureConnectApp needs bPureConnectConnected and 뻡뽏. Its idle-branch
                    // counterpart in the second list swaps 뻡뽏 for 뻡뼸.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    // Both slackApp.isLoggedIn and slackApp.hasPriority must hold before
                    // presenceStatus is sent to HandlePrimaryClientStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    // webexteamsApp is gated on 뽕뼢 and 뽂뽕, and the value handed on is
                    // onCallStateText.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    // ciscoFinesseApp passes currentAgentState to SetFeatherLightFromStatus, a
                    // different setter from the SetFeatherLightFromPresence used by
                    // ciscoJabberCommApp above.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    // flowApp needs isEnabled and its own hasPriority before currentText is
                    // applied.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    // ringCentralApp is gated on 뼞뼔 and 뼬뽂, and its value 뼬뼭 is passed to
                    // SetRingCentralStatus.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    // exchangeApp is gated on 뼥뼑 and 뼤뽗. In the idle branch's second list 뼤뽗 is
                    // replaced by 뼤뽠, with the same value 뼤뼦 sent.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    // broadsoftApp needs broadsoftPBX here. cloudConnet is tested only in the idle
                    // branch's second list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    // briaApp needs bIsConnectedToBria and IsBusy, and PresenceStatusAndString is
                    // passed to SetRequestRed.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    // skypeApphome is gated on m_bEnabled and its own hasPriority. The idle
                    // branch's second list uses inConference instead.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    // broadviewApp needs bIsConnectedToBroadView and 뻽뻼, and 뻽뻣 is passed to
                    // SetRequestBlue.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    // genesysApp needs bGenesysLoggedIn and bAutomatedPresence in this list. The
                    // idle branch's second list swaps in bGenesysSettingsChanged.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    // genesysPremiumApp is the last rule in this list, so it applies only when no
                    // earlier rule matched, for example a device containing only eg.뻽뽝() and
                    // eg.뼆뻽() with both genesysPremiumApp flags true.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // No application rule matched, so the busy device falls back to currentStatus.
                    // Because this else always acts, a device that enters the busy branch is
                    // always marked StatusChanged and always updated.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateTertiaryPresence(currentStatus);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽝()) && isEnabled && !isBusy && !currentStatus.Equals(eg.뼆뼆()))
            {
                // This branch is entered only when isBusy is false and currentStatus is not
                // eg.뼆뼆(). If isBusy is false and currentStatus equals eg.뼆뼆(), a device whose
                // activeClients is not exactly eg.뻽뽝() matches none of the three outer branches
                // and keeps its light.
                if (hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateTertiaryPresence(currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // The idle branch first repeats the busy branch's list, in the same order with
                    // the same flags, so these rules win the same way whether isBusy is true or
                    // false.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy)
                {
                    // This briaApp rule appears only in this first list. The second list below has
                    // no eg.뻽뻲() entry, so a device containing it falls through to currentStatus
                    // when briaApp.IsBusy is false.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // A second list starts here and tries the clients again in the same order, but
                    // with another flag per application (here platformStatusState instead of
                    // AlarmOn). It is reached only when nothing in the first list matched. For
                    // example, a device containing eg.뻽뼔() and eg.뻽뽖() with AlarmOn false, and
                    // zoomApp.isMonitoring and IsPriority true, takes the zoomApp status in the
                    // first list before platformStatusState is looked at.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    // 뼥뼻 takes the place of 뼥뽒 here, with the same jabberStatus value and setter.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    // zoomApp.zoomActive replaces IsPriority, and isMonitoring is still required.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    // cxcloudApp matches here through confluenceSetup when inMeeting was false in
                    // the first list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    // phubApp.isOnCall replaces phubApp.hasPriority in this second list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    // teamsApp.뼀뽇 replaces OnCall, and Enabled is still required.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    // teamsServerApp.teamsPrimary replaces teamsOverride, and teamsConnected is
                    // still required.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    // pureConnectApp.뻡뼸 replaces 뻡뽏, and bPureConnectConnected is still required.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    // slackApp.isPrimary replaces slackApp.hasPriority in this list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    // ciscoFinesseApp.isFinesseActive replaces its hasPriority here.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    // flowApp.isBusy is a field of flowApp. This class's isBusy is false in every
                    // case that reaches this line, so the two are independent.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    // broadsoftApp.cloudConnet replaces broadsoftPBX, and broadsoftConnected is
                    // still required.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    // skypeApphome.inConference replaces its hasPriority in this list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    // genesysApp.bGenesysSettingsChanged replaces bAutomatedPresence in this list.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    // genesysPremiumApp.callOnlyMode replaces hasActiveCall and is the last
                    // application rule before the fallback.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else
                {
                    // As in the busy branch, this else always acts, so once the idle branch is
                    // entered the device always ends with StatusChanged true and some state
                    // applied.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateTertiaryPresence(currentStatus);
                }
            }

        }

        /// <summary>
        /// Turns monitoring on. isEnabled is set first because 뼾(int) checks it in its first three
        /// branches, so devices only start showing states once this flag is true.
        /// </summary>
        internal void 뻧()
        {
            // The assignment comes before the guarded block, so isEnabled stays true even if a
            // call inside the try throws or there are no devices.
            isEnabled = true;
            // 뼾() with no arguments runs only when bInit is false.
            if (!bInit) { 뼾(); }
            // The three calls run in order inside one try. If uniteAddIn.뼆() throws,
            // uniteAddIn.뼾() and 뽄뼶.Start() are skipped, the exception is discarded by the empty
            // catch, and execution continues at the device-count check.
            try
            {
                mainConfigureForm.uniteAddIn.뼆();
                mainConfigureForm.uniteAddIn.뼾();
                // 뽄뼶 is started only after both uniteAddIn calls have returned normally.
                mainConfigureForm.뽄뼶.Start();
            }
            catch (Exception) { }

            // Controls are only enabled, and 뻽() and UpdateDeviceStatus() only called, when iNumberOfLorrenexDevices is above zero. When
            // it is zero or negative, monitoring is still flagged on, but none of these is turned
            // on.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // Seven controls are switched on here: five on mainConfigureForm and the two data
                // grids of this class.
                mainConfigureForm.뽄뼸.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.뽄뽍.Enabled = true;
                this.DataGridLeft.Enabled = true;
                this.DataGridRight.Enabled = true;
                mainConfigureForm.뽄뼼.Enabled = true;
                mainConfigureForm.뽄뽞.Enabled = true;
                // 뻽() and UpdateDeviceStatus() run only after all seven controls have been
                // enabled, and 뻽() runs first.
                this.뻽();
                this.UpdateDeviceStatus();
            }
        }
    }
}
