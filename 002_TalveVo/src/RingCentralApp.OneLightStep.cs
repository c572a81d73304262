/*
 * Chooses what one device in mainConfigureForm.aoLorrenexDevices displays. The choice rests on
 * that device's activeClients, on the fields 뼞뼔, 뼬뼦, 뼬뽂 and 뼬뼭, and on the flags and status values
 * of the app objects held by mainConfigureForm. 뼾 tests three top-level rules in a fixed order.
 * Inside the second and third rules, 뼬뽂 and then a fixed chain of app checks pick one source, and
 * 뼬뼭 is the fallback. Every matching path sets the device's StatusChanged to true and then makes
 * exactly one display call; app objects are only read, never written. 뻵 refreshes 뼬뻻 and 뼬뼨 from
 * a.eg, and 뼾 reads neither of those fields.
 */
using System;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        /// <summary>
        /// Both fields are refreshed from separate calls to a.eg.뼾().
        /// </summary>
        internal void 뻵()
        {
            // Each field gets the result of its own call, made in this order, so 뼬뻻 is assigned
            // before the second call runs. The a.eg.뼾() called here belongs to a.eg and takes no
            // argument, so it is not the 뼾(int) method defined below.
            뼬뻻 = a.eg.뼾();
            // 뼬뼨 is filled from a fresh call rather than copied from 뼬뻻, so the two fields hold
            // different values whenever successive calls to a.eg.뼾() return different results.
            뼬뼨 = a.eg.뼾();
        }
        /// <summary>
        /// Decides what the device at deviceIndex in mainConfigureForm.aoLorrenexDevices shows. The
        /// first matching rule wins. Whenever a rule matches, StatusChanged is set to true before the display
        /// call. If none of the three top-level rules match, the device is left untouched,
        /// including its StatusChanged flag.
        /// </summary>
        internal void 뼾(int deviceIndex)
        {
            // A negative index leaves every device unchanged. Only the lower bound is checked
            // here, so the caller must pass an index that lies inside aoLorrenexDevices.
            if (deviceIndex < 0)
            {
                // Nothing is read or written on this path. For deviceIndex -1, for example, the
                // list is never indexed, because every access to aoLorrenexDevices comes after
                // this check.
                return;
            }
            // Each test and assignment below indexes aoLorrenexDevices[index] afresh instead of
            // keeping one element reference, so every access reads whatever element the list holds
            // at that position when the access runs.
            int index = deviceIndex;
            // An exact match of activeClients with a.eg.뻽뼑() is tested before the Contains checks below.
            // Because an exact match also satisfies Contains, such a device never reaches the
            // per-app chains. With 뼞뼔 set, it always shows this phone's own status 뼬뼭, whatever 뼬뼦
            // or the other apps report.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뼑()) && 뼞뼔)
            {
                // StatusChanged is set before the display call in every branch, so it is already true while
                // that call runs.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // This rule ignores 뼬뼦, 뼬뽂 and the a.eg.뼆뼆() comparison. Example: with 뼞뼔 true, 뼬뼦
                // false and 뼬뼭 equal to a.eg.뼆뼆(), a device whose activeClients exactly equals the
                // key still gets 뼬뼭 here. A device whose activeClients merely contains the key
                // would match no rule and keep its state.
                mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(뼬뼭);
                // Without this return, the Contains test below would also be true for the same
                // device. With 뼬뼦 true, the device would then get a second StatusChanged write and
                // a second display call, possibly with another app's value.
                return;
            }
            // This rule applies when activeClients contains a.eg.뻽뼑(), 뼞뼔 holds and 뼬뼦 holds. The block
            // always ends in a return. It picks either this phone's own status or the status of
            // the first enabled app listed in activeClients, falling back to 뼬뼭.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && 뼞뼔 && 뼬뼦)
            {
                // While 뼬뽂 is true, this phone's status outranks every other app listed in activeClients.
                if (뼬뽂)
                {
                    // Because this test comes first, no app object's flags are read while 뼬뽂 is
                    // true, and the device gets 뼬뼭 even if every other app named in activeClients
                    // would qualify.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // StatusChanged is set to true every time a branch is taken, whether or not
                    // the value passed now equals what the device showed before.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // Each app branch requires three things: the device's activeClients must name the app key
                    // from a.eg, and both flags on that app's object in mainConfigureForm must be
                    // true. The branch then passes that app's own status value to the device
                    // method for that app. Branches are tested in a fixed order, so when several
                    // apps qualify, the one earliest in this chain wins. Keep the key, the flags,
                    // the status value and the device method for one app matched together when
                    // adding or reordering branches.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Worked case: activeClients contains the keys from a.eg.뻽뼑() and a.eg.뻽뼅(),
                    // 뼬뽂 is false, and the first two app checks fail on their key tests. The third
                    // check then reads the 뼙뽈 and 뼥뽒 flags of its app object. If both are true, it
                    // passes jabberStatus to SetFeatherLightFromPresence, and none of the later
                    // conditions are evaluated.
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The key test comes first in each condition, and && short-circuits, so an app
                    // object's flags are read only when the device's activeClients names that app.
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The value passed is read from the app object at the moment of the call,
                    // after StatusChanged has already been set on the device.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Each display method receives the app's value exactly as stored. 뼾 neither
                    // inspects nor converts it, so what the device does with that value is decided
                    // entirely inside the called method.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // If a device lists several app keys but none has both flags true, the chain
                    // runs through every check before it reaches the fallback at the end.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // 뼞뼔 and 뼬뼦 are not read again inside this chain. Their values were used once,
                    // when the outer condition of this rule was evaluated.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // A device whose activeClients does not contain the key from a.eg.뻽뼑() never
                    // reaches any of these app checks, because all three top-level rules require
                    // that key.
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뽕)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // When an app is added, it needs a branch here and a matching branch in each
                    // pass of rule three. Otherwise rules two and three rank that app differently.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Moving a branch changes which app wins when two qualify at once. For
                    // example, if the apps keyed by a.eg.뻽뽖() and a.eg.뻽뻷() both qualify, the 뻽뽖
                    // check, which sits earlier in this chain, decides the display.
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
                else
                {
                    // Reached when no app named in activeClients has both of its first-pass flags
                    // true. Rule two has no second pass. So an app whose alternative flag is true
                    // but whose first-pass pair is not is ignored here, and the device gets 뼬뼭.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(뼬뼭);
                }
                // By this point every path through the chain above has set StatusChanged and made
                // exactly one display call, so the device never leaves rule two without a display
                // update.
                return;
            }
            // This rule applies when activeClients contains a.eg.뻽뼑(), 뼞뼔 holds, 뼬뼦 is false, and 뼬뼭 is not
            // equal to a.eg.뼆뼆(). When 뼬뼭 equals a.eg.뼆뼆() with 뼬뼦 false, no rule matches and the
            // device keeps its previous state.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && 뼞뼔 && !뼬뼦 && !뼬뼭.Equals(a.eg.뼆뼆()))
            {
                // The a.eg.뼆뼆() guard in the outer condition is tested before 뼬뽂. So with 뼬뼦 false
                // and 뼬뼭 equal to a.eg.뼆뼆(), the device keeps its state even when 뼬뽂 is true; rule
                // two has no such guard.
                if (뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This is the same display call as the final fallback. 뼬뽂 being true and no
                    // app qualifying give the same visible result, and they differ only in that
                    // this branch reads no app flags.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(뼬뼭);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // The first pass over the apps uses the same pair of flags as the 뼬뼦 block.
                    // For example, skypeApp needs sfbActive and AlarmOn here.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Example: a device lists the keys from a.eg.뻽뼔() and a.eg.뻽뽖(). The first of
                    // these apps has sfbActive true, AlarmOn false and platformStatusState true,
                    // while the 뻽뽖 app has isMonitoring and IsPriority true. The first pass picks
                    // the 뻽뽖 app here, and the earlier app's second-pass condition is never
                    // tested.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Apart from the outer a.eg.뼆뼆() guard, this first pass is the same as rule
                    // two's chain: same keys, same flags, same values, same display methods, same
                    // order.
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // The a.eg.뼆뼆() guard belongs to the outer condition, so it also blocks the
                    // app branches that show an app's own value. With 뼬뼦 false and 뼬뼭 equal to
                    // a.eg.뼆뼆(), even a fully qualifying app is not displayed.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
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
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bAutomatedPresence)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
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
                    // This is the last first-pass check. The next branch starts the second pass
                    // from the first app again.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    // A second pass over the same apps, in the same order, swaps the second flag
                    // of each pair. For skypeApp, platformStatusState replaces AlarmOn, and for skypeApphome, inConference replaces hasPriority. Every app
                    // that qualifies in the first pass therefore outranks any app that qualifies
                    // only in this pass, even if that app comes earlier in the list. If an app's
                    // first-pass pair is true, the app is taken in the first pass and never
                    // reaches this one.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Each second-pass check keeps the app's first flag, the one tested together
                    // with the key. An app whose first flag is false is therefore skipped in both
                    // passes, whatever its other flags are.
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // An app reaches its second-pass branch only when its key is present, its
                    // first flag is true and its first-pass second flag is false. In that case the
                    // alternative flag tested here decides whether its value is shown.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // An app that qualifies only here still outranks 뼬뼭. The fallback is used only
                    // after every check in both passes has failed.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && mainConfigureForm.exchangeApp.뼥뼑 && mainConfigureForm.exchangeApp.뼤뽠)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(mainConfigureForm.exchangeApp.뼤뼦);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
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
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                }
                else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                }
                else
                {
                    // Reached when neither pass finds a qualifying app. This includes a device
                    // whose activeClients names no app key besides the one from a.eg.뻽뼑(): every
                    // app check then fails on its key test.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // No return follows because rule three is the last rule. Any code added after
                    // this block would run after every outcome of rule three, this one included,
                    // and also after a device that matched no rule.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(뼬뼭);
                }
            }
        }
    }
}
