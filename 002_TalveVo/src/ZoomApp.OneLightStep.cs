/*
 * Picks the light source for one device in mainConfigureForm.aoLorrenexDevices and starts the
 * monitoring that lets that choice take effect. UpdateDeviceLight reads this class's shared
 * isMonitoring, zoomActive, IsPriority and currentStatus fields, plus paired flags and status
 * fields on twenty service objects held by mainConfigureForm. It calls one device method, or none
 * when nothing matches. StartZoomMonitoring sets isMonitoring, which every light branch requires.
 * It then registers notifications and starts mainConfigureForm.zoomStatusTimer, and only when
 * iNumberOfLorrenexDevices is above zero does it enable controls and call UpdateDevices and
 * Resume. Until isMonitoring is true, UpdateDeviceLight changes nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Picks one light action for device index from an ordered if/else chain, and only the
        /// first branch that matches runs. Every branch needs isMonitoring to be true and the device's activeClients to
        /// hold a.eg.뻽뽖(). The chain splits into a half for zoomActive true and a half for zoomActive false. When
        /// no branch matches, neither StatusChanged nor the light is touched, so the device keeps whatever it
        /// showed before. This happens when isMonitoring is false or activeClients lacks 뻽뽖().
        /// </summary>
        internal void UpdateDeviceLight(int index)
        {
            // Only negative values are turned away here. Callers must keep index below the count
            // of aoLorrenexDevices.
            if (index < 0)
            { return; }
            // deviceIndex is a plain copy of index. Every condition below indexes
            // mainConfigureForm.aoLorrenexDevices again with it instead of holding the device in a
            // local, so each else-if reads the device's activeClients afresh. An index at or past
            // the end reaches that indexer on the very first condition with no check here.
            int deviceIndex = index;
            // The exact Equals match is tested before any Contains check. It needs only isMonitoring, not
            // zoomActive, IsPriority or the 뼆뼆() test used further down. A device whose activeClients equals 뻽뽖() therefore
            // always gets SetZoomStatus(currentStatus) while monitoring is on, even with zoomActive false and currentStatus equal to
            // a.eg.뼆뼆(), and even if a service would otherwise match.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Equals(a.eg.뻽뽖()) &&
                    isMonitoring)
            {
                // Every branch sets StatusChanged to true before the device call, and nothing in this method
                // ever sets it back to false.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // isMonitoring is tested after activeClients.Equals, so that comparison and the
                // call to a.eg.뻽뽖() run on every call, whether monitoring is on or not.
                // currentStatus is passed here unchanged, with no comparison against a.eg.뼆뼆().
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && zoomActive &&
                (IsPriority))
            {
                // This branch needs no second value in activeClients. While IsPriority is set, it shadows every
                // service branch below in the zoomActive half. It gives the same SetZoomStatus(currentStatus) call as the
                // fallback at the end of that half, so its only effect is to stop a service value
                // from being shown. The zoomActive half never tests currentStatus against 뼆뼆().
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // IsPriority is the last operand of this condition, so activeClients.Contains,
                // isMonitoring and zoomActive are all checked first. When IsPriority is false, the
                // chain moves on to the service branches, and each of them repeats those same
                // three checks before its own service test.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn))
            {
                // From here on, each service branch needs the device's activeClients to also contain that
                // service's a.eg value, plus two flags on the matching mainConfigureForm object.
                // Its call then passes that object's own value instead of currentStatus, and each service has
                // its own device method. Branch order is the priority. If a device lists both 뻽뼔()
                // and 뻽뼅() and skypeApp (sfbActive, AlarmOn) and ciscoJabberCommApp (뼙뽈, 뼥뽒) are all set, it gets 뻧(뼬뽛), and 뼙(뼥뼬)
                // is never reached. Inserting a service changes which one wins for such devices.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // The argument is skypeApp.currentText, not this class's currentStatus. Because &&
                // stops at the first false operand, mainConfigureForm.skypeApp is read only after
                // activeClients is found to hold both 뻽뽖() and 뻽뼔(). A device that does not list
                // 뻽뼔() never touches skypeApp at all.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒))
            {
                // StatusChanged is assigned before the device method runs. If
                // SetFeatherLightFromPresence, or any other device call in this chain, throws, the
                // flag has already been set to true although the light update did not finish.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Example: zoomActive true, IsPriority false, and a device listing 뻽뽖(), 뻽뼔() and
                // 뻽뼅(). skypeApp has sfbActive true but AlarmOn false, and ciscoJabberCommApp has
                // 뼙뽈 and 뼥뽒 both true. The Skype branch fails on AlarmOn, so this call runs with
                // jabberStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority))
            {
                // Finesse qualifies in this half only through isFinesseEnabled together with
                // hasPriority. With hasPriority false, a Finesse-only device falls through the
                // remaining services to the zoomActive fallback, whatever isFinesseActive holds.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Finesse and Jabber reach the device through two different methods:
                // SetFeatherLightFromStatus here with currentAgentState, and
                // SetFeatherLightFromPresence above with jabberStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority))
            {
                // Worked case: zoomActive true, IsPriority false, and a device listing 뻽뽖(), 뻽뼠()
                // and 뻽뻷(). phubApp has isEnabled and hasPriority true, and teamsApp has Enabled
                // and OnCall true. Phub is tested first, so this branch wins and SetTeamsStatus is
                // skipped.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // phubApp hands its lightColor field to SetPhubStatus. How that value maps to the
                // light is decided inside the device class, not in this method.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
            {
                // With teamsApp.Enabled true but OnCall false, a device listing only 뻽뽖() and 뻽뻷()
                // fails here and falls through every later service to the zoomActive fallback. It
                // then shows currentStatus instead of sCurrentActivityStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // sCurrentActivityStatus is read at the moment of the call, after both flags have
                // been checked in the condition.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride))
            {
                // teamsServerApp is tested after teamsApp. A device listing both 뻽뻷() and 뻽뻱(),
                // with both services' flag pairs true, gets SetTeamsStatus and never this
                // UpdatePresence call.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // This branch needs teamsConnected and teamsOverride. teamsPrimary is read only by
                // the matching second-pass branch of the zoomActive-false half.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏))
            {
                // pureConnectApp must have bPureConnectConnected and 뻡뽏 both true. Its other flag,
                // 뻡뼸, is tested only in the zoomActive-false half's second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // PureConnectUserStatus is passed as it stands to SetPureConnectStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority))
            {
                // Finesse, phub, slack, flow and skypeApphome each use a second flag named
                // hasPriority. Those are fields of the service objects and are separate from this
                // class's IsPriority, which is tested before any service branch and shadows them
                // all.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // slackApp's presenceStatus goes to HandlePrimaryClientStatus. Skype above uses a
                // different method, HandleSecondaryClientStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕))
            {
                // webexteamsApp is gated by 뽕뼢 and 뽂뽕. 뽂뻻 takes the place of 뽂뽕 only in the
                // zoomActive-false second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // onCallStateText is the value handed to UpdateSecondaryPresence. The branch order
                // above decides whether this call is reached, not anything in that value.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting))
            {
                // cxcloudApp needs bsPresenceIntegration and inMeeting. Its confluenceSetup flag
                // is read only in the zoomActive-false second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // cxcloudApp.currentStatus is a field of the service object and is not this
                // class's currentStatus, which the Zoom branches pass to SetZoomStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority))
            {
                // flowApp needs isEnabled and hasPriority here. With hasPriority false, flow is
                // never chosen while zoomActive is true, even if isBusy is set.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // flowApp.currentText and skypeApp.currentText belong to different objects. Each
                // service branch reads only its own object's field.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority))
            {
                // skypeApphome uses m_bEnabled and hasPriority. It is a separate object from
                // skypeApp, and it is tested under its own activeClients value, 뻽뻮(), not under
                // 뻽뼔().
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Like cxcloudApp, skypeApphome passes its own currentStatus field, which is
                // distinct from the currentStatus of this class.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂))
            {
                // ringCentralApp needs 뼞뼔 and 뼬뽂 both true. Its value 뼬뼭 is then passed unchanged
                // to SetRingCentralStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗))
            {
                // exchangeApp needs 뼥뼑 and 뼤뽗 both true. 뼤뼦 is then passed unchanged to
                // SetExchangeStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX))
            {
                // broadsoftApp needs broadsoftConnected and broadsoftPBX. Its cloudConnet flag is
                // tested only by the zoomActive-false second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // lastStatus is whatever broadsoftApp last stored. It is not compared with
                // anything here before UpdateStatusLight receives it.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢))
            {
                // ivesApp, briaApp and broadviewApp each drive a different device method:
                // SetRequestGreen, SetRequestRed and SetRequestBlue. Which one runs depends on
                // which branch matched first, not on the value passed.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy))
            {
                // briaApp needs bIsConnectedToBria and IsBusy. 뽇 replaces IsBusy only in the
                // zoomActive-false second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼))
            {
                // broadviewApp needs bIsConnectedToBroadView and 뻽뻼. 뻽뻣 is the value passed on.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence))
            {
                // Genesys is listed under a.eg.뼆뼾() and needs bGenesysLoggedIn with
                // bAutomatedPresence. sGenesysMainStatus goes to SetGenesysStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall))
            {
                // genesysPremiumApp is the last of the twenty services. If its hasActiveCall is
                // false, a device reaching this point goes on to the zoomActive fallback.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring && zoomActive)
            {
                // Fallback of the zoomActive half. It is reached when IsPriority is false and no listed service
                // has both flags set. The device then gets SetZoomStatus(currentStatus) even though other service values
                // are in activeClients.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Example: zoomActive true, IsPriority false, and a device listing 뻽뽖() and 뻽뼔().
                // skypeApp has sfbActive true but AlarmOn false. Every service test fails, so this
                // call shows currentStatus on that device.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (IsPriority))
            {
                // In the zoomActive-false half, every branch also needs currentStatus not to equal a.eg.뼆뼆(). When it
                // is equal, nothing in this half runs and the device is left as it was, even if a
                // service is active. For example, with zoomActive false, currentStatus equal to 뼆뼆(), and skypeApp's sfbActive and
                // AlarmOn both set, a device listing 뻽뼔() does not get 뼬뽛. The one exception is a
                // device whose activeClients equals 뻽뽖() exactly, which the first branch already handled. As
                // in the other half, IsPriority here shadows all service branches.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Every branch below tests !zoomActive, and every branch above except the first
                // needs zoomActive, so the two halves never both match. Flipping zoomActive
                // between calls moves a device from one half's rules to the other's on the next
                // call.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn))
            {
                // The first pass of this half repeats the zoomActive service list in the same order with
                // the same flag pairs.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Example: zoomActive false, IsPriority false, currentStatus different from 뼆뼆(),
                // and a device listing 뻽뽖() and 뻽뼔(). skypeApp has sfbActive and AlarmOn true.
                // This branch runs and the device gets skypeApp.currentText.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒))
            {
                // The first-pass Jabber branch keeps the zoomActive half's pair, 뼙뽈 with 뼥뽒. With
                // 뼥뽒 false and 뼥뼻 true, the device can still reach the same
                // SetFeatherLightFromPresence call later in the second pass, provided no other
                // service qualifies first.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority))
            {
                // With hasPriority false but isFinesseActive true, Finesse is skipped here and can
                // be chosen in the second pass. With zoomActive true, the same flags lead to the
                // fallback instead.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority))
            {
                // In this half, phubApp can be chosen through hasPriority here, or through
                // isOnCall in the second pass. Both routes end in the same
                // SetPhubStatus(lightColor) call.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall))
            {
                // teamsApp qualifies through OnCall here, or through 뼀뽇 in the second pass. The
                // device receives sCurrentActivityStatus either way.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride))
            {
                // teamsServerApp qualifies through teamsOverride here, or through teamsPrimary in
                // the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏))
            {
                // The 뻡뽏 flag is tested here. 뻡뼸 stands in its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority))
            {
                // slackApp qualifies through hasPriority here, or through isPrimary in the second
                // pass, and presenceStatus is passed in both cases.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕))
            {
                // The 뽂뽕 flag is tested here. 뽂뻻 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting))
            {
                // inMeeting is tested here. confluenceSetup takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority))
            {
                // hasPriority is tested here. isBusy takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority))
            {
                // hasPriority is tested here. inConference takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂))
            {
                // 뼬뽂 is tested here. 뼬뼦 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗))
            {
                // 뼤뽗 is tested here. 뼤뽠 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX))
            {
                // broadsoftPBX is tested here. cloudConnet takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢))
            {
                // 뽓뻢 is tested here. 뽓뻥 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.IsBusy))
            {
                // IsBusy is tested here. 뽇 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뻼))
            {
                // 뻽뻼 is tested here. 뻽뽟 takes its place in the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence))
            {
                // bAutomatedPresence is tested here. bGenesysSettingsChanged takes its place in
                // the second pass.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall))
            {
                // This is the last first-pass branch. When it fails, the chain begins the second
                // pass over all twenty services before falling back.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState))
            {
                // A second pass starts here over the same services in the same order. It keeps the
                // first flag of each pair but tests a different second flag, for example platformStatusState
                // instead of AlarmOn. It is reached only when no first-pass branch matched, so ordering
                // across the two passes matters. Take a device listing 뻽뼔() and 뻽뼅(), with skypeApp
                // having sfbActive and platformStatusState set but not AlarmOn, and ciscoJabberCommApp having 뼙뽈 and 뼥뽒 set. It gets 뼙(뼥뼬) from
                // the first pass, although 뻽뼔() is listed earlier. The zoomActive half has no such pass,
                // so there the second flags checked here never select a service.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Each second-pass branch passes the same field to the same device method as its
                // first-pass counterpart. The light a device ends up with depends only on which
                // service wins, not on which pass chose it.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻))
            {
                // Example: zoomActive false, currentStatus not 뼆뼆(), IsPriority false, and a
                // device listing 뻽뽖() and 뻽뼅(). ciscoJabberCommApp has 뼙뽈 and 뼥뼻 true but 뼥뽒
                // false. The first pass misses, and this call runs.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive))
            {
                // This branch is reached only when the first pass failed for every service,
                // including Finesse's own isFinesseEnabled with hasPriority test.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall))
            {
                // isOnCall, not hasPriority, selects phubApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇))
            {
                // 뼀뽇 selects teamsApp here. The device still receives sCurrentActivityStatus.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary))
            {
                // teamsPrimary selects teamsServerApp here, and teamsStatus goes to
                // UpdatePresence.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸))
            {
                // 뻡뼸 selects pureConnectApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary))
            {
                // isPrimary selects slackApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻))
            {
                // 뽂뻻 selects webexteamsApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup))
            {
                // confluenceSetup selects cxcloudApp here, and its own currentStatus field is
                // passed.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy))
            {
                // isBusy selects flowApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetFlowStatus(mainConfigureForm.flowApp.currentText);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference))
            {
                // inConference selects skypeApphome here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦))
            {
                // 뼬뼦 selects ringCentralApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠))
            {
                // 뼤뽠 selects exchangeApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet))
            {
                // cloudConnet selects broadsoftApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥))
            {
                // 뽓뻥 selects ivesApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇))
            {
                // 뽇 selects briaApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟))
            {
                // 뻽뽟 selects broadviewApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged))
            {
                // bGenesysSettingsChanged selects genesysApp here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())) &&
                (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode))
            {
                // callOnlyMode selects genesysPremiumApp here. This is the final service test
                // before the fallback.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
            }
            else if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뻽뽖()) && isMonitoring
                && !zoomActive &&
                (!currentStatus.Equals(a.eg.뼆뼆())))
            {
                // Fallback of the zoomActive-false half. It still needs currentStatus to differ from 뼆뼆(), and when
                // it does not, the method ends without any change to the device.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].StatusChanged = true;
                // Example: zoomActive false, IsPriority false, currentStatus not 뼆뼆(), and a
                // device listing only 뻽뽖(). No service value is present, so the chain runs through
                // all forty service tests of this half and ends here.
                mainConfigureForm.aoLorrenexDevices[deviceIndex].SetZoomStatus(currentStatus);
            }
        }

        /// <summary>
        /// Turns monitoring on and then, only when mainConfigureForm.iNumberOfLorrenexDevices is above zero, enables the
        /// related controls and runs UpdateDevices and Resume. Nothing here is undone or checked for a repeat call.
        /// Calling it twice runs RegisterNotifications and starts zoomStatusTimer again, and isMonitoring simply stays true.
        /// </summary>
        internal void StartZoomMonitoring()
        {
            // Every branch of UpdateDeviceLight needs isMonitoring, so no device light changes until this
            // line has run. It is set before InitializeDeviceTables, RegisterNotifications and the start of zoomStatusTimer, so any device update made
            // after those calls sees monitoring on.
            isMonitoring = true;
            // 뽂뻨 is only read in this method, never written. Whether a repeat call runs
            // InitializeDeviceTables again depends on whatever else sets 뽂뻨.
            if (!뽂뻨)
            {
                // Runs only while 뽂뻨 is false. RegisterNotifications below runs either way.
                InitializeDeviceTables();
            }
            // RegisterNotifications completes before zoomStatusTimer.Start is called, so
            // registration is already done by the time the timer is running.
            RegisterNotifications();
            // Started whatever iNumberOfLorrenexDevices holds. The timer runs even when the block below is skipped.
            mainConfigureForm.zoomStatusTimer.Start();
            // With iNumberOfLorrenexDevices at zero or below, monitoring is still on and zoomStatusTimer still runs. However, no
            // control is enabled and UpdateDevices and Resume are not called. Nothing in this method sets Enabled
            // to false, so controls enabled by an earlier call stay enabled.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // Each of these controls is enabled separately. settingsGrid is the only one
                // behind an extra condition.
                mainConfigureForm.zoomButton1.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.zoomAppliedCaption.Enabled = true;
                statusGrid.Enabled = true;
                if (mainConfigureForm.bZoomConfigurationEnabled)
                {
                    // settingsGrid also needs mainConfigureForm.bZoomConfigurationEnabled. When that is false, its Enabled is left
                    // as it was rather than being cleared.
                    settingsGrid.Enabled = true;
                }
                // zoomButton2 and zoomButton3 are enabled after the settingsGrid check, whatever
                // bZoomConfigurationEnabled holds.
                mainConfigureForm.zoomButton2.Enabled = true;
                mainConfigureForm.zoomButton3.Enabled = true;
                // UpdateDevices and Resume are called only on the iNumberOfLorrenexDevices > 0 path, after every Enabled change above has
                // been made.
                UpdateDevices();
                // Resume runs last, after UpdateDevices has returned. It is called again on every
                // call that passes the device-count test.
                Resume();
            }
        }
    }
}
