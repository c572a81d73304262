/*
 * Picks the one value to send to a single device in mainConfigureForm.aoLorrenexDevices, and turns
 * on the device setup controls once sign-in completes. ApplyStatusToDevice reads the device's
 * activeClients, this class's 뼥뼑, 뼤뽠, 뼤뽗 and 뼤뼦, and flag pairs on the per-source objects held by
 * mainConfigureForm. It then makes at most one device call. Source checks run in a fixed order,
 * and the first one whose token and flags hold picks the setter and the value to pass; 뼤뼦 is sent
 * when no source matches. OnSignedIn sets 뼥뼑 to true, which every sending branch of
 * ApplyStatusToDevice requires.
 */
namespace TalveVo
{
    public partial class ExchangeApp
    {
        /// <summary>
        /// Chooses the value shown on one device and sends it there. An exact match on the device's
        /// activeClients takes the plain 뼤뼦 path. Otherwise the first enabled override whose token activeClients contains
        /// wins, and 뼤뼦 is the fallback. Nothing is sent, and StatusChanged stays as it was, when 뼥뼑 is false,
        /// when activeClients lacks the a.eg.뻽뽇() token, or when 뼤뽠 is false and 뼤뼦 equals a.eg.뼆뼆().
        /// </summary>
        internal void ApplyStatusToDevice(int deviceIndex)
        {
            // A negative index returns at once: nothing is sent and StatusChanged is left alone.
            // No upper bound is checked here, so the caller must pass an index below the length of
            // aoLorrenexDevices.
            if (deviceIndex < 0)
            {
                return;
            }
            // Every later step indexes aoLorrenexDevices[index] again instead of keeping one
            // device reference. Each check and the final call act on whatever that slot holds at
            // that moment.
            int index = deviceIndex;
            // This uses Equals, not Contains. When activeClients holds exactly this one token, no override is
            // looked at and 뼤뼦 goes straight to the device. The Contains branches below only see
            // values that hold this token plus something more. 뼥뼑 is set only by OnSignedIn, so
            // before sign-in this and every other branch is skipped.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Equals(a.eg.뻽뽇()) && 뼥뼑)
            {
                // Each path that sends a value sets StatusChanged to true before the device call, and then
                // returns at once. Only one value is ever sent per call.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                // Neither 뼤뽠 nor 뼤뼦 is tested on this path. An exact-token device therefore still
                // gets 뼤뼦 in the one case the else-if below skips: 뼤뽠 false and 뼤뼦 equal to
                // a.eg.뼆뼆().
                mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(뼤뼦);
                // Without this return, control would go on to the Contains test below, and the
                // device could be sent a second value during the same call.
                return;
            }
            // Reached when the exact match failed or 뼥뼑 is false, and taken only with 뼤뽠 true.
            // This branch has one pass over each source's first flag and no second pass, so flags
            // such as zoomApp.zoomActive are never read here. Example: a device with the zoom
            // token where isMonitoring is true, IsPriority is false and zoomActive is true. Here
            // it gets 뼤뼦 from the fallback. With 뼤뽠 false and 뼤뼦 not equal to a.eg.뼆뼆(), the same
            // device would get SetZoomStatus(zoomApp.currentStatus) in the else-if's second pass.
            if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && 뼥뼑 && 뼤뽠)
            {
                // When 뼤뽗 is true, 뼤뼦 is sent and no source is checked, whatever its flags hold.
                // Because this test comes before every source block, no source can outrank it.
                if (뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(뼤뼦);
                    return;
                }
                // Each override needs three things: its token inside activeClients, plus both flags on its
                // own settings object. The checks run in a fixed order and the first match wins.
                // For example, if both the skypeApp check and the ciscoJabberCommApp check hold, 뻧 is called with 뼬뽛 and
                // ciscoJabberCommApp is never reached. Reordering these blocks changes which source a device
                // shows.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    // All three terms must hold: the token, sfbActive and AlarmOn. Because &&
                    // stops early, the flags are never read for a device whose activeClients lacks
                    // the a.eg.뻽뼔() token.
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ciscoJabberCommApp goes through SetFeatherLightFromPresence, while
                    // ciscoFinesseApp further down goes through SetFeatherLightFromStatus. These
                    // are separate device methods, and each source block must keep its own setter
                    // when blocks are edited or moved.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.broadsoftPBX)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Whatever broadsoftApp.lastStatus holds is passed as is. This method does not
                    // check it for empty or null values before the device call.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻢)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ivesApp, briaApp and broadviewApp use SetRequestGreen, SetRequestRed and
                    // SetRequestBlue respectively. Each source stays tied to its setter, so a
                    // block has to move as a whole.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Example: activeClients holds the a.eg.뻽뽇() and a.eg.뻽뽖() tokens, 뼥뼑 and 뼤뽠
                    // are true, 뼤뽗 is false, zoomApp.isMonitoring and IsPriority are true, and no
                    // earlier source matched. The device gets
                    // SetZoomStatus(zoomApp.currentStatus), and 뼤뼦 is not sent.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.inMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // cxcloudApp is gated in this pass by bsPresenceIntegration and inMeeting. The
                    // else-if branch's second pass swaps inMeeting for confluenceSetup.
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.OnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsApp and teamsServerApp are matched by different tokens, a.eg.뻽뻷() and
                    // a.eg.뻽뻱(). If a device holds both and both sources qualify, teamsApp wins
                    // because it is checked first.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsOverride)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsServerApp needs teamsOverride in this pass. teamsPrimary is read only
                    // in the else-if branch's second pass.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뽏)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // pureConnectApp's value is PureConnectUserStatus. It is sent only when
                    // bPureConnectConnected and 뻡뽏 are both true.
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // slackApp uses HandlePrimaryClientStatus, while skypeApp at the top uses
                    // HandleSecondaryClientStatus. These are two different device entry points.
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
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // flowApp and skypeApp both pass a field named currentText, but each reads it
                    // from its own settings object.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뽂)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ringCentralApp's value is 뼬뼭, gated by 뼞뼔 and 뼬뽂. Those names are used here
                    // exactly as they are declared.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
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
                    // genesysApp and genesysPremiumApp have separate tokens, flags and setters. A
                    // device holding both tokens gets genesysApp's value when both qualify, since
                    // it comes first.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This is the last source block in this branch. If it fails, control drops to
                    // the fallback below instead of to a second pass.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // Fallback when no source matched. With 뼤뽠 true, every call that gets past the
                // opening checks ends in exactly one device call. StatusChanged is set even if 뼤뼦
                // matches what was sent last time, because no earlier value is compared here.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(뼤뼦);
            }
            else if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽇()) && 뼥뼑 && !뼤뽠 && !뼤뼦.Equals(a.eg.뼆뼆()))
            {
                // Entered only with 뼤뽠 false and 뼤뼦 different from a.eg.뼆뼆(). When they are equal,
                // the source checks are skipped as well. A qualifying source such as zoomApp with
                // IsPriority true then reaches no device, and the call ends with nothing sent. As
                // in the branch above, 뼤뽗 true sends 뼤뼦 before any source is checked.
                if (뼤뽗)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(뼤뼦);
                    return;
                }
                // The twenty first-pass blocks here use the same tokens, flags, order and setters
                // as the 뼤뽠-true branch. A change to one block must be made in both copies, or the
                // two branches will route the same device differently.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.AlarmOn)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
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
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.IsPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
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
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.hasPriority)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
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
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.hasActiveCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // This second pass uses the same tokens and first flags, but a different second
                // flag on each settings object. It is reached only when nothing in the first pass
                // matched. So for every source, the first-pass flag outranks this one. For
                // example, a device whose activeClients contains the a.eg.뻽뼅() token, with ciscoJabberCommApp.뼙뽈 and ciscoJabberCommApp.뼥뼻
                // true but ciscoJabberCommApp.뼥뽒 false, gets 뼙 with 뼥뼬 at the ciscoJabberCommApp check below. That holds only if
                // no first-pass entry and no earlier second-pass entry matched first.
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼔()) && mainConfigureForm.skypeApp.sfbActive && mainConfigureForm.skypeApp.platformStatusState)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // Each source sends the same setter and value in both passes, so the split
                    // only changes which source wins. Example: a device holds the skype and zoom
                    // tokens; skypeApp has sfbActive true, AlarmOn false and platformStatusState
                    // true; zoomApp has isMonitoring and IsPriority true. Zoom wins in the first
                    // pass even though skypeApp comes earlier in the list. With AlarmOn true,
                    // skypeApp would win instead.
                    mainConfigureForm.aoLorrenexDevices[index].HandleSecondaryClientStatus(mainConfigureForm.skypeApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼅()) && mainConfigureForm.ciscoJabberCommApp.뼙뽈 && mainConfigureForm.ciscoJabberCommApp.뼥뼻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ciscoJabberCommApp's second flag is 뼥뼻. The call and the value,
                    // jabberStatus, are the same as in its first-pass block.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromPresence(mainConfigureForm.ciscoJabberCommApp.jabberStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼴()) && mainConfigureForm.broadsoftApp.broadsoftConnected && mainConfigureForm.broadsoftApp.cloudConnet)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadsoftApp qualifies here with cloudConnet instead of broadsoftPBX. Both
                    // flags lead to the same UpdateStatusLight(lastStatus) call.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateStatusLight(mainConfigureForm.broadsoftApp.lastStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽛()) && mainConfigureForm.ivesApp.isEnabled && mainConfigureForm.ivesApp.뽓뻥)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ivesApp's second flag is 뽓뻥. The value sent is still 뽓뼉, the same as in the
                    // first pass.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestGreen(mainConfigureForm.ivesApp.뽓뼉);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽖()) && mainConfigureForm.zoomApp.isMonitoring && mainConfigureForm.zoomApp.zoomActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // zoomActive stands in for IsPriority here. This is the only place in the
                    // method where zoomActive is read.
                    mainConfigureForm.aoLorrenexDevices[index].SetZoomStatus(mainConfigureForm.zoomApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽅()) && mainConfigureForm.cxcloudApp.bsPresenceIntegration && mainConfigureForm.cxcloudApp.confluenceSetup)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // confluenceSetup replaces inMeeting. bsPresenceIntegration must still be true
                    // for either pass to match.
                    mainConfigureForm.aoLorrenexDevices[index].SetPresenceStatus(mainConfigureForm.cxcloudApp.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼠()) && mainConfigureForm.phubApp.isEnabled && mainConfigureForm.phubApp.isOnCall)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // phubApp qualifies here with isOnCall instead of hasPriority. lightColor is
                    // sent either way.
                    mainConfigureForm.aoLorrenexDevices[index].SetPhubStatus(mainConfigureForm.phubApp.lightColor);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻷()) && mainConfigureForm.teamsApp.Enabled && mainConfigureForm.teamsApp.뼀뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsApp's second flag is 뼀뽇, which is read only in this branch. Enabled
                    // must also be true.
                    mainConfigureForm.aoLorrenexDevices[index].SetTeamsStatus(mainConfigureForm.teamsApp.sCurrentActivityStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻱()) && mainConfigureForm.teamsServerApp.teamsConnected && mainConfigureForm.teamsServerApp.teamsPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // teamsPrimary replaces teamsOverride. teamsConnected must hold in both
                    // passes.
                    mainConfigureForm.aoLorrenexDevices[index].UpdatePresence(mainConfigureForm.teamsServerApp.teamsStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼃()) && mainConfigureForm.pureConnectApp.bPureConnectConnected && mainConfigureForm.pureConnectApp.뻡뼸)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // pureConnectApp's second flag is 뻡뼸, which replaces 뻡뽏. The status sent is
                    // unchanged.
                    mainConfigureForm.aoLorrenexDevices[index].SetPureConnectStatus(mainConfigureForm.pureConnectApp.PureConnectUserStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼯()) && mainConfigureForm.slackApp.isLoggedIn && mainConfigureForm.slackApp.isPrimary)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // slackApp qualifies here through isPrimary. isLoggedIn is still required.
                    mainConfigureForm.aoLorrenexDevices[index].HandlePrimaryClientStatus(mainConfigureForm.slackApp.presenceStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뽉()) && mainConfigureForm.webexteamsApp.뽕뼢 && mainConfigureForm.webexteamsApp.뽂뻻)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // webexteamsApp's second flag is 뽂뻻. onCallStateText is sent in both passes.
                    mainConfigureForm.aoLorrenexDevices[index].UpdateSecondaryPresence(mainConfigureForm.webexteamsApp.onCallStateText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼄()) && mainConfigureForm.ciscoFinesseApp.isFinesseEnabled && mainConfigureForm.ciscoFinesseApp.isFinesseActive)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // isFinesseActive replaces hasPriority. isFinesseEnabled is still required,
                    // and currentAgentState is sent.
                    mainConfigureForm.aoLorrenexDevices[index].SetFeatherLightFromStatus(mainConfigureForm.ciscoFinesseApp.currentAgentState);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼎()) && mainConfigureForm.flowApp.isEnabled && mainConfigureForm.flowApp.isBusy)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // flowApp qualifies here through isBusy after failing hasPriority in the first
                    // pass.
                    mainConfigureForm.aoLorrenexDevices[index].SetFlowStatus(mainConfigureForm.flowApp.currentText);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼑()) && mainConfigureForm.ringCentralApp.뼞뼔 && mainConfigureForm.ringCentralApp.뼬뼦)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // ringCentralApp's second flag is 뼬뼦, while 뼞뼔 gates both passes.
                    mainConfigureForm.aoLorrenexDevices[index].SetRingCentralStatus(mainConfigureForm.ringCentralApp.뼬뼭);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻮()) && mainConfigureForm.skypeApphome.m_bEnabled && mainConfigureForm.skypeApphome.inConference)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // skypeApphome qualifies here through inConference. m_bEnabled gates both
                    // passes.
                    mainConfigureForm.aoLorrenexDevices[index].SetSkypeForHomeStatus(mainConfigureForm.skypeApphome.currentStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뻲()) && mainConfigureForm.briaApp.bIsConnectedToBria && mainConfigureForm.briaApp.뽇)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // briaApp's second flag is 뽇. bIsConnectedToBria is still required, and
                    // PresenceStatusAndString is sent.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestRed(mainConfigureForm.briaApp.PresenceStatusAndString);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뻽뼢()) && mainConfigureForm.broadviewApp.bIsConnectedToBroadView && mainConfigureForm.broadviewApp.뻽뽟)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // broadviewApp's second flag is 뻽뽟, which replaces 뻽뻼. The value 뻽뻣 is the
                    // same in both passes.
                    mainConfigureForm.aoLorrenexDevices[index].SetRequestBlue(mainConfigureForm.broadviewApp.뻽뻣);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뼾()) && mainConfigureForm.genesysApp.bGenesysLoggedIn && mainConfigureForm.genesysApp.bGenesysSettingsChanged)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // genesysApp qualifies here through bGenesysSettingsChanged instead of
                    // bAutomatedPresence. sGenesysMainStatus is sent either way.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysStatus(mainConfigureForm.genesysApp.sGenesysMainStatus);
                    return;
                }
                if (mainConfigureForm.aoLorrenexDevices[index].activeClients.Contains(a.eg.뼆뻽()) && mainConfigureForm.genesysPremiumApp.isEnabled && mainConfigureForm.genesysPremiumApp.callOnlyMode)
                {
                    mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                    // This is the last block of the second pass. callOnlyMode replaces
                    // hasActiveCall, and if it fails, control drops to the fallback.
                    mainConfigureForm.aoLorrenexDevices[index].SetGenesysPremiumStatus(mainConfigureForm.genesysPremiumApp.currentLightStatus);
                    return;
                }
                // Fallback for the 뼤뽠-false branch. It is reached only after all forty source
                // checks fail, and like the other fallback it sets StatusChanged without comparing
                // values.
                mainConfigureForm.aoLorrenexDevices[index].StatusChanged = true;
                mainConfigureForm.aoLorrenexDevices[index].SetExchangeStatus(뼤뼦);
            }
        }

        /// <summary>
        /// Sets 뼥뼑 to true before anything else. Any ApplyStatusToDevice call reached from 뼾,
        /// UpdateDevices or 뽐 therefore already passes that test. When devices exist, it then
        /// enables the setup controls and refreshes the device views.
        /// </summary>
        internal void OnSignedIn()
        {
            뼥뼑 = true;
            // 뼾 runs only when 뼤뼿 is false. This method does not set 뼤뼿 itself, so a second
            // OnSignedIn call made while it is still false runs 뼾 again.
            if (!뼤뼿)
            {
                this.뼾();
            }
            // The controls are enabled, and 뼤 and 뽐 run, only when iNumberOfLorrenexDevices is above zero. At zero or
            // below, all of them stay as they were.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                // This method only ever sets these seven controls to true. Calling it again leaves
                // them enabled and does not toggle them.
                mainConfigureForm.exchangeLabel.Enabled = true;
                mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
                mainConfigureForm.exchangeButton1.Enabled = true;
                devDataView.Enabled = true;
                locDataView.Enabled = true;
                mainConfigureForm.exchangeButton2.Enabled = true;
                mainConfigureForm.exchangeButton3.Enabled = true;
                // UpdateDevices runs after the controls are enabled and before 뽐. Both run only
                // inside this device-count check.
                UpdateDevices();
                뽐();
            }
            // This is outside the iNumberOfLorrenexDevices check, so 뻵뻽 starts even when the setup controls stay
            // disabled.
            mainConfigureForm.뻵뻽.Start();
        }
    }
}
