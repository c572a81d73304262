/*
 * Chooses what one light device shows and marks it changed, and prepares the form when the
 * softphone connects. ApplyDeviceStatus reads state shared across this partial class
 * (broadsoftConnected, cloudConnet, broadsoftPBX, lastStatus) and each app's settings group on
 * mainConfigureForm. It walks fixed lists of tests, and the first test that passes sets
 * StatusChanged, calls one apply method on the device and returns. OnConnected sets
 * broadsoftConnected, sets up the grids once, enables the device controls when at least one device
 * exists, and calls trayIcon.Start() last. Every branch of ApplyDeviceStatus requires
 * broadsoftConnected, and OnConnected is what sets it, so no device is lit before that handler has
 * run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BriaClientConnect;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Sets the light at position e in aoLorrenexDevices from the softphone status or from
        /// another app's configured colour. Every branch that touches the device sets StatusChanged to true
        /// just before the apply call. If none of the three outer conditions hold, the method
        /// returns without setting StatusChanged and leaves the device as it was. Returning at the first match
        /// makes order the precedence: a device listing several apps in activeClients gets the earliest one
        /// that passes.
        /// </summary>
        internal void ApplyDeviceStatus(int e)
        {
            // A negative index means no device was found, so nothing is updated. The method does
            // not check the upper bound, so callers must pass an index that exists in
            // aoLorrenexDevices.
            if (e < 0) return;
            // i is only a copy of e; each step below indexes
            // mainConfigureForm.aoLorrenexDevices[i] anew rather than keeping the device in a
            // local variable.
            int i = e;
            // The exact-match case goes first: when the device's activeClients equals a.eg.뻽뼴() outright, it
            // always shows the softphone's own status lastStatus, whatever the other apps are doing. Both
            // later blocks only test Contains, so a device that lists more than this one token
            // skips this block.
            if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Equals(a.eg.뻽뼴())) && (broadsoftConnected))
            {
                // StatusChanged is set before the colour is applied, on every path that updates the device.
                mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                // Here lastStatus is applied whatever its value. Unlike the cloudConnet-false
                // block, this path has no test against a.eg.뼆뼆() and reads neither cloudConnet nor
                // broadsoftPBX, so those settings cannot move an exact-match device onto another
                // app's colour.
                mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(lastStatus);
                // Without this return, the call would go on to the Contains tests below, which may
                // pass for the same activeClients value and apply a second colour in the same
                // call.
                return;
            }
            // This second block handles the case where cloudConnet is true. Like every block, it needs broadsoftConnected,
            // which is only set by OnConnected, so nothing is lit before the softphone has
            // connected.
            if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴())) && (broadsoftConnected) && (cloudConnet))
            {
                // When broadsoftPBX holds, the softphone status wins over every other app's colour, so the
                // list below is never consulted.
                if (broadsoftPBX)
                {
                    // Example: a device listing the softphone and teamsApp tokens, with
                    // teamsApp.Enabled and OnCall both true, still gets
                    // UpdateStatusLight(lastStatus) here, because broadsoftPBX is tested before
                    // any app.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(lastStatus);
                    // This return is what keeps the app tests from running. Despite their
                    // indentation, the if statements that follow are not in an else of the
                    // broadsoftPBX test.
                    return;
                }
                    // Each test needs three things: the device's activeClients contains that app's token, and
                    // both flags on that app's settings group are set. The group's own value is
                    // then passed to the matching apply method. Moving a test up or down changes
                    // which colour wins when a device lists several apps.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅())) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈) && (mainConfigureForm.ciscoJabberCommApp.뼥뽒))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // The two flags only decide whether ciscoJabberCommApp takes the light.
                        // The value handed over is its jabberStatus, and this method does no
                        // mapping of it, leaving that to SetFeatherLightFromPresence.
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        return;
                    }
                    // The else below pairs with this ivesApp test, not with the broadsoftPBX test,
                    // because C# binds an else to the nearest unmatched if. Since this branch
                    // returns, the else body runs exactly when this test fails, so the tests still
                    // act as one ordered chain. If this return were removed, a passing ivesApp
                    // test would skip every later app and the fallback.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛())) && (mainConfigureForm.ivesApp.isEnabled) && (mainConfigureForm.ivesApp.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        // ivesApp is gated by isEnabled and 뽓뻢 but hands over 뽓뼉, a third member,
                        // so flipping the gate flags does not change the value shown.
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        return;
                    }
                else
                {
                    // Each test needs three things: the device's activeClients contains that app's token, and
                    // both flags on that app's settings group are set. The group's own value is
                    // then passed to the matching apply method. Moving a test up or down changes
                    // which colour wins when a device lists several apps.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖())) && (mainConfigureForm.zoomApp.isMonitoring) && (mainConfigureForm.zoomApp.IsPriority))
                    {
                        // Example: a device lists the softphone, zoomApp and teamsApp tokens,
                        // zoomApp.isMonitoring and IsPriority are true, and teamsApp.Enabled and
                        // OnCall are also true. The call ends here with
                        // SetZoomStatus(zoomApp.currentStatus), and the teamsApp test further down
                        // is never evaluated.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        return;
                    }
                    // If cxcloudApp.inMeeting is false, cxcloudApp.currentStatus cannot reach the
                    // light in this block. There is no second pass when cloudConnet is true, so
                    // the call moves on and may end at the lastStatus fallback.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅())) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration) && (mainConfigureForm.cxcloudApp.inMeeting))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        return;
                    }
                    // flowApp hands over currentText as it stands. As in every branch, the apply
                    // method receives the app's own status field, and any translation into a
                    // colour happens inside that device method.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎())) && (mainConfigureForm.flowApp.isEnabled) && (mainConfigureForm.flowApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        return;
                    }
                    // Only hasPriority admits ciscoFinesseApp in this block. Its isFinesseActive
                    // flag is read solely in the second pass of the cloudConnet-false block, so an
                    // active agent state without priority falls through here.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄())) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled) && (mainConfigureForm.ciscoFinesseApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        return;
                    }
                    // skypeApp needs sfbActive and AlarmOn here; its alternative flag
                    // platformStatusState is consulted only when cloudConnet is false.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) && (mainConfigureForm.skypeApp.sfbActive) && (mainConfigureForm.skypeApp.AlarmOn))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        return;
                    }
                    // ringCentralApp is gated by 뼞뼔 and 뼬뽂 and hands over 뼬뼭. The
                    // cloudConnet-false block also accepts 뼬뼦 in place of 뼬뽂.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑())) && (mainConfigureForm.ringCentralApp.뼞뼔) && (mainConfigureForm.ringCentralApp.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        return;
                    }
                    // skypeApphome requires m_bEnabled together with hasPriority; inConference
                    // admits it only in the other block's second pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮())) && (mainConfigureForm.skypeApphome.m_bEnabled) && (mainConfigureForm.skypeApphome.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        return;
                    }
                    // exchangeApp uses 뼥뼑 and 뼤뽗 as its gate and 뼤뼦 as the value. The
                    // cloudConnet-false block adds 뼤뽠 as an alternative to 뼤뽗.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇())) && (mainConfigureForm.exchangeApp.뼥뼑) && (mainConfigureForm.exchangeApp.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        return;
                    }
                    // phubApp passes lightColor. A phubApp that is enabled and on call but lacks
                    // hasPriority is not shown in this block, since isOnCall appears only in the
                    // other block's second pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠())) && (mainConfigureForm.phubApp.isEnabled) && (mainConfigureForm.phubApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        return;
                    }
                    // teamsApp is admitted by Enabled with OnCall, and its sCurrentActivityStatus
                    // is what the device receives.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷())) && (mainConfigureForm.teamsApp.Enabled) && (mainConfigureForm.teamsApp.OnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        return;
                    }
                    // teamsServerApp needs teamsConnected and teamsOverride here; teamsPrimary
                    // counts only when cloudConnet is false.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱())) && (mainConfigureForm.teamsServerApp.teamsConnected) && (mainConfigureForm.teamsServerApp.teamsOverride))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        return;
                    }
                    // pureConnectApp needs bPureConnectConnected and 뻡뽏, and its
                    // PureConnectUserStatus is the value applied.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃())) && (mainConfigureForm.pureConnectApp.bPureConnectConnected) && (mainConfigureForm.pureConnectApp.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        return;
                    }
                    // slackApp must be logged in and have hasPriority; isPrimary alone is not
                    // enough in this block.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) && (mainConfigureForm.slackApp.isLoggedIn) && (mainConfigureForm.slackApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        return;
                    }
                    // webexteamsApp is gated by 뽕뼢 and 뽂뽕 and passes onCallStateText.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉())) && (mainConfigureForm.webexteamsApp.뽕뼢) && (mainConfigureForm.webexteamsApp.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                        return;
                    }
                    // briaApp needs bIsConnectedToBria and IsBusy, and the apply call receives
                    // PresenceStatusAndString.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲())) && (mainConfigureForm.briaApp.bIsConnectedToBria) && (mainConfigureForm.briaApp.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        return;
                    }
                    // broadviewApp is gated by bIsConnectedToBroadView and 뻽뻼 and passes 뻽뻣.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢())) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView) && (mainConfigureForm.broadviewApp.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        return;
                    }
                    // genesysApp and genesysPremiumApp come last, so any earlier app that passes
                    // its test takes the light ahead of them.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾())) && (mainConfigureForm.genesysApp.bGenesysLoggedIn) && (mainConfigureForm.genesysApp.bAutomatedPresence))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        return;
                    }
                    // genesysPremiumApp needs isEnabled and hasActiveCall. This is the final app
                    // test before the fallback.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽())) && (mainConfigureForm.genesysPremiumApp.isEnabled) && (mainConfigureForm.genesysPremiumApp.hasActiveCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        return;
                    }
                    // Reached when the device lists the softphone token but no app test above
                    // passed. This block has no lastStatus guard, so lastStatus is applied here
                    // even when it equals a.eg.뼆뼆(), a value the cloudConnet-false block refuses.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(lastStatus);
                    // With this return, every path through the cloudConnet-true block ends the
                    // call once its outer test passes, so the block below is never entered from
                    // here. The two blocks are also kept apart by cloudConnet itself.
                    return;
                }
            }
            // This third block handles the case where cloudConnet is false. It also requires lastStatus to differ
            // from a.eg.뼆뼆(). When lastStatus equals that value, the method falls through and returns
            // without changing the light or StatusChanged.
            if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴())) && (broadsoftConnected) && !(cloudConnet) && !(lastStatus.Equals(a.eg.뼆뼆())))
            {
                // The same rule holds as in the block above: broadsoftPBX keeps the light on the softphone
                // status.
                if (broadsoftPBX)
                {
                    // The outer test already rejected a lastStatus equal to a.eg.뼆뼆(), so the
                    // value applied here is always a different one.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(lastStatus);
                    return;
                }
                    // This list runs the same app order twice. This first pass tests each group's
                    // first flag together with one second flag, for example 뼥뽒 for ciscoJabberCommApp.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅())) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈) && (mainConfigureForm.ciscoJabberCommApp.뼥뽒))
                    {
                        // First-pass matches always win over second-pass ones: an app admitted
                        // here stops the call before any alternative flag further down is read.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        return;
                    }
                    // The same else pairing holds here. The else belongs to this ivesApp test, and
                    // because this branch returns, both passes below run only when the test fails.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛())) && (mainConfigureForm.ivesApp.isEnabled) && (mainConfigureForm.ivesApp.뽓뻢))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        return;
                    }
                else
                {
                    // This list runs the same app order twice. This first pass tests each group's
                    // first flag together with one second flag, for example 뼥뽒 for ciscoJabberCommApp.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖())) && (mainConfigureForm.zoomApp.isMonitoring) && (mainConfigureForm.zoomApp.IsPriority))
                    {
                        // In this block the zoomApp first-pass test uses IsPriority; zoomActive is
                        // tried only after every app has failed its first-pass test.
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        return;
                    }
                    // This first pass mirrors the cloudConnet-true block test for test. An app
                    // that would win there also wins here when cloudConnet is false and lastStatus
                    // passes the guard.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅())) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration) && (mainConfigureForm.cxcloudApp.inMeeting))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎())) && (mainConfigureForm.flowApp.isEnabled) && (mainConfigureForm.flowApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄())) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled) && (mainConfigureForm.ciscoFinesseApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) && (mainConfigureForm.skypeApp.sfbActive) && (mainConfigureForm.skypeApp.AlarmOn))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑())) && (mainConfigureForm.ringCentralApp.뼞뼔) && (mainConfigureForm.ringCentralApp.뼬뽂))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮())) && (mainConfigureForm.skypeApphome.m_bEnabled) && (mainConfigureForm.skypeApphome.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇())) && (mainConfigureForm.exchangeApp.뼥뼑) && (mainConfigureForm.exchangeApp.뼤뽗))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        return;
                    }
                    // phubApp passes lightColor in both passes; only the gate changes, from
                    // hasPriority here to isOnCall in the second pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠())) && (mainConfigureForm.phubApp.isEnabled) && (mainConfigureForm.phubApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷())) && (mainConfigureForm.teamsApp.Enabled) && (mainConfigureForm.teamsApp.OnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱())) && (mainConfigureForm.teamsServerApp.teamsConnected) && (mainConfigureForm.teamsServerApp.teamsOverride))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃())) && (mainConfigureForm.pureConnectApp.bPureConnectConnected) && (mainConfigureForm.pureConnectApp.뻡뽏))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) && (mainConfigureForm.slackApp.isLoggedIn) && (mainConfigureForm.slackApp.hasPriority))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉())) && (mainConfigureForm.webexteamsApp.뽕뼢) && (mainConfigureForm.webexteamsApp.뽂뽕))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲())) && (mainConfigureForm.briaApp.bIsConnectedToBria) && (mainConfigureForm.briaApp.IsBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢())) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView) && (mainConfigureForm.broadviewApp.뻽뻼))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        return;
                    }
                    // genesysApp is admitted in this pass by bAutomatedPresence;
                    // bGenesysSettingsChanged is its second-pass alternative.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾())) && (mainConfigureForm.genesysApp.bGenesysLoggedIn) && (mainConfigureForm.genesysApp.bAutomatedPresence))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽())) && (mainConfigureForm.genesysPremiumApp.isEnabled) && (mainConfigureForm.genesysPremiumApp.hasActiveCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        return;
                    }
                    // The second pass begins here and tests the same twenty apps in the same
                    // order. Each app keeps its first flag but is paired with another second flag,
                    // 뼥뼻 in this case. An app can match only if it is listed, its first flag is
                    // set, its first-pass second flag is false and this flag is true. It then gets
                    // the same apply method and value as in the first pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼅())) && (mainConfigureForm.ciscoJabberCommApp.뼙뽈) && (mainConfigureForm.ciscoJabberCommApp.뼥뼻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                        return;
                    }
                    // ivesApp swaps 뽓뻢 for 뽓뻥 but still passes 뽓뼉.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽛())) && (mainConfigureForm.ivesApp.isEnabled) && (mainConfigureForm.ivesApp.뽓뻥))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                        return;
                    }
                    // Example: zoomApp.isMonitoring is true, IsPriority is false and zoomActive is
                    // true, while teamsApp.Enabled and OnCall are both true. The first pass skips
                    // zoomApp and stops at teamsApp with SetTeamsStatus, so this test is never
                    // reached, even though zoomApp sits earlier in the list than teamsApp.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽖())) && (mainConfigureForm.zoomApp.isMonitoring) && (mainConfigureForm.zoomApp.zoomActive))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                        return;
                    }
                    // cxcloudApp is admitted here by confluenceSetup in place of inMeeting.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅())) && (mainConfigureForm.cxcloudApp.bsPresenceIntegration) && (mainConfigureForm.cxcloudApp.confluenceSetup))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                        return;
                    }
                    // flowApp swaps hasPriority for isBusy, and ciscoFinesseApp below swaps it for
                    // isFinesseActive.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼎())) && (mainConfigureForm.flowApp.isEnabled) && (mainConfigureForm.flowApp.isBusy))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄())) && (mainConfigureForm.ciscoFinesseApp.isFinesseEnabled) && (mainConfigureForm.ciscoFinesseApp.isFinesseActive))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                        return;
                    }
                    // skypeApp falls back to platformStatusState, and ringCentralApp below falls
                    // back to 뼬뼦.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼔())) && (mainConfigureForm.skypeApp.sfbActive) && (mainConfigureForm.skypeApp.platformStatusState))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼑())) && (mainConfigureForm.ringCentralApp.뼞뼔) && (mainConfigureForm.ringCentralApp.뼬뼦))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                        return;
                    }
                    // skypeApphome with inConference, exchangeApp with 뼤뽠 and phubApp with
                    // isOnCall follow in the same order as in the first pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻮())) && (mainConfigureForm.skypeApphome.m_bEnabled) && (mainConfigureForm.skypeApphome.inConference))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽇())) && (mainConfigureForm.exchangeApp.뼥뼑) && (mainConfigureForm.exchangeApp.뼤뽠))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼠())) && (mainConfigureForm.phubApp.isEnabled) && (mainConfigureForm.phubApp.isOnCall))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                        return;
                    }
                    // teamsApp is admitted by 뼀뽇 in this pass, and teamsServerApp by teamsPrimary.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻷())) && (mainConfigureForm.teamsApp.Enabled) && (mainConfigureForm.teamsApp.뼀뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻱())) && (mainConfigureForm.teamsServerApp.teamsConnected) && (mainConfigureForm.teamsServerApp.teamsPrimary))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                        return;
                    }
                    // pureConnectApp uses 뻡뼸 and slackApp below uses isPrimary as their
                    // second-pass flags.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼃())) && (mainConfigureForm.pureConnectApp.bPureConnectConnected) && (mainConfigureForm.pureConnectApp.뻡뼸))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼯())) && (mainConfigureForm.slackApp.isLoggedIn) && (mainConfigureForm.slackApp.isPrimary))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                        return;
                    }
                    // webexteamsApp, briaApp and broadviewApp use 뽂뻻, 뽇 and 뻽뽟 respectively in
                    // this pass.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽉())) && (mainConfigureForm.webexteamsApp.뽕뼢) && (mainConfigureForm.webexteamsApp.뽂뻻))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뻲())) && (mainConfigureForm.briaApp.bIsConnectedToBria) && (mainConfigureForm.briaApp.뽇))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼢())) && (mainConfigureForm.broadviewApp.bIsConnectedToBroadView) && (mainConfigureForm.broadviewApp.뻽뽟))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                        return;
                    }
                    // genesysApp is admitted here by bGenesysSettingsChanged rather than
                    // bAutomatedPresence, and genesysPremiumApp below by callOnlyMode rather than
                    // hasActiveCall.
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾())) && (mainConfigureForm.genesysApp.bGenesysLoggedIn) && (mainConfigureForm.genesysApp.bGenesysSettingsChanged))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                        return;
                    }
                    if ((mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽())) && (mainConfigureForm.genesysPremiumApp.isEnabled) && (mainConfigureForm.genesysPremiumApp.callOnlyMode))
                    {
                        mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                        mainConfigureForm.aoLorrenexDevices[i].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                        return;
                    }
                    // Nothing in either pass matched, so the light falls back to the softphone
                    // status lastStatus.
                    mainConfigureForm.aoLorrenexDevices[i].StatusChanged = true;
                    // Unlike the fallback in the cloudConnet-true block, lastStatus here is known
                    // to differ from a.eg.뼆뼆(), because the outer test required it.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatusLight(lastStatus);
                    // Example of the silent case: a device lists the softphone and zoomApp tokens,
                    // cloudConnet is false and lastStatus equals a.eg.뼆뼆(). Neither Contains block
                    // is entered, so even a zoomApp with isMonitoring and IsPriority true is not
                    // shown, and StatusChanged keeps its earlier value.
                    return;
                }
            }
        }
        /// <summary>
        /// Runs when the softphone connects. Order matters here: broadsoftConnected must be true before polling
        /// starts, or ApplyDeviceStatus would skip every device.
        /// </summary>
        internal void OnConnected()
        {
            // Calling OnConnected again repeats every step except the guarded grid setup. The
            // controls are enabled once more, ResetRow2Option() runs again when devices exist, and
            // trayIcon.Start() is called again.
            broadsoftConnected = true;
            // InitializeFunctionGrids() runs only while 뻽뼩 is false, so repeated connects do not repeat it unless
            // something clears 뻽뼩.
            if (!뻽뼩) InitializeFunctionGrids();
            // The settings controls are enabled only when iNumberOfLorrenexDevices is above zero. With zero, they stay
            // as they were, but the start below still runs.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // These lines only switch controls on, and nothing in this method switches them
                // off, so a later connect cannot disable a control that an earlier one enabled.
                mainConfigureForm.IPAddressString.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.bsoftButton2.Enabled = true;
                // stateGrid and settingsGrid belong to this class, while the other controls live
                // on mainConfigureForm. All of them are enabled before ResetRow2Option() runs.
                stateGrid.Enabled = true;
                // This control depends on a second setting. With ShowSecondGrid false it is left untouched,
                // not disabled.
                if (mainConfigureForm.ShowSecondGrid) settingsGrid.Enabled = true;
                // stopLorrenex and restartLorrenex are enabled whenever a device exists,
                // regardless of ShowSecondGrid.
                mainConfigureForm.stopLorrenex.Enabled = true;
                mainConfigureForm.restartLorrenex.Enabled = true;
                // ResetRow2Option() runs after the controls are enabled and only in the above-zero case.
                ResetRow2Option();
            }
            // Polling starts last, after broadsoftConnected and the controls are already set. Any status update
            // triggered by polling therefore sees the connected state.
            mainConfigureForm.trayIcon.Start();
        }
    }
}
