/*
 * Hands presence values to each lamp device and then to the lamp querier's user state. Each value
 * comes either from this class's broadsoftPresence or from one of the integration objects held on
 * mainConfigureForm. BroadsoftUpdate reads broadsoftConnected, cloudConnet, broadsoftPBX and
 * broadsoftPresence and walks the device array with first-match if/else chains. It then runs a
 * second chain of the same shape that ignores device types and writes lampQuerier.userState. The
 * closing UpdateLamps call comes after both passes, so it sees everything they wrote.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        #region Broadsoft
        /// <summary>
        /// Runs three steps in a fixed order: the device loop, the user-state choice, and
        /// UpdateLamps when lampQuerier.buddylist_updated is set. Nothing here sets connected to
        /// false, clears buddylist_updated or uses a return value. When broadsoftConnected is
        /// false, both passes are skipped and devices and userState keep their previous values.
        /// Only the UpdateLamps step can still run in that case.
        /// </summary>
        internal void BroadsoftUpdate()
        {
            // Only the first deviceCount entries are visited, so deviceCount must not exceed the
            // length of aoLorrenexDevices. Every visited entry needs a non-null deviceType, since
            // Equals and Contains are called on it. With deviceCount at zero no light changes, but
            // the user-state step below still runs.
            for (int i = 0; i < mainConfigureForm.deviceCount; i++)
            {
                // Exact-match branch for a plain Standard lamp. It is tested before the Contains
                // branches and needs neither cloudConnet nor a presence other than Presence_None.
                // For example, with cloudConnet false and broadsoftPresence equal to
                // Presence_None, such a lamp still receives that value. The later branches also
                // require broadsoftConnected, so they are reached only for type strings that
                // contain the Standard constant without being equal to it.
                if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Equals(Constants.Buddy_Lamp_Standard) && broadsoftConnected)
                {
                    // connected is only ever raised to true in this method. A device that matches
                    // no branch keeps whatever connected value it already had.
                    mainConfigureForm.aoLorrenexDevices[i].connected = true;
                    // The Broadsoft presence goes straight to UpdateStatus. No integration's cloud
                    // presence is consulted for an exact Standard type, even when broadsoftPBX is
                    // false and an integration is running.
                    mainConfigureForm.aoLorrenexDevices[i].UpdateStatus(broadsoftPresence);
                }

                else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Standard) && broadsoftConnected && cloudConnet)
                {
                    // Reached when the type contains the Standard constant without equalling it
                    // and both broadsoftConnected and cloudConnet are true. Unlike the no-cloud
                    // branch further down, Presence_None is not excluded here. A type that does
                    // not contain the Standard constant at all matches none of the three branches
                    // and is left untouched.
                    if (broadsoftPBX)
                    {
                        // With broadsoftPBX set, the integration part of the type string is
                        // ignored. A type containing both the Standard and Teams constants still
                        // follows broadsoftPresence, even while the Teams object is configured and
                        // running.
                        mainConfigureForm.aoLorrenexDevices[i].connected = true;
                        // This is the same call the exact-match branch makes, so under a PBX setup
                        // composite and plain Standard lamps receive identical input.
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatus(broadsoftPresence);
                    }
                    else
                    {
                        // First-match chain over integrations. Each test needs the type to contain
                        // that integration's constant and two readiness flags on the matching
                        // object to be true. Because every test is a Contains match, a type
                        // holding two integration constants goes to whichever comes first in this
                        // order. A contained integration whose flags are false does not end the
                        // chain: testing continues, and if nothing else matches, the final else
                        // passes broadsoftPresence.
                        if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_AWS) && mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.bRunning)
                        {
                            // Each block sets connected before its query call, like the branches
                            // above, so every device this loop handles ends the pass marked
                            // connected.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // The AWS object keeps its presence in tyme_presence rather than
                            // cloudpresence. Each integration has its own Query method on the
                            // device, matching the constant that selected the block.
                            mainConfigureForm.aoLorrenexDevices[i].QueryAwsState(mainConfigureForm.mainConfigureAwsForm.tyme_presence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Cisco) && mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.bRunning)
                        {
                            // Runs only when mainConfigureCisco has both bool_ciscoconfigured and
                            // bRunning set. If bRunning is false, a type with the Standard and
                            // Cisco constants skips this block. Unless it also contains a later
                            // constant whose flags are set, it ends in the final else with
                            // broadsoftPresence.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // Passes whatever mainConfigureCisco.cloudpresence holds at this
                            // moment; this method does not refresh it.
                            mainConfigureForm.aoLorrenexDevices[i].QueryCiscoState(mainConfigureForm.mainConfigureCisco.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Genesys) && mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.bRunning)
                        {
                            // Genesys readiness is bool_genesysconfigured together with bRunning,
                            // the same shape as AWS and Cisco above.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGenesysState(mainConfigureForm.mainConfigureGenesys.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Jive) && mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.bRunning)
                        {
                            // Jive uses bool_jiveconfigured with bRunning. A configured but
                            // stopped Jive object lets the chain continue to later tests.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryJiveState(mainConfigureForm.mainConfigureJive.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Lync) && mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.license_determined)
                        {
                            // Lync readiness uses license_determined instead of a running flag,
                            // and its presence field is lyncpresence. A configured Lync whose
                            // license is not yet determined is passed over here.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryLyncState(mainConfigureForm.mainConfigureLync.lyncpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_RC) && mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.init_complete)
                        {
                            // RingCentral-style gating is not assumed; the RC object is ready when
                            // bool_configured and init_complete are both true. It is passed over
                            // while initialisation is still incomplete.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryRCState(mainConfigureForm.mainConfigureRC.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Skype) && mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.skype_determined)
                        {
                            // The Skype test has no configured flag: running together with
                            // skype_determined is enough to take the lamp.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySkypeState(mainConfigureForm.mainConfigureSkype.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Broadsoft) && mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.bool_configured)
                        {
                            // The device constant is Buddy_Lamp_Broadsoft but the object is
                            // mainConfigureBroadworks. The value passed is that object's
                            // cloudpresence, a separate field from this class's broadsoftPresence.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadsoftState(mainConfigureForm.mainConfigureBroadworks.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_CPaaS) && mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.bool_configured)
                        {
                            // CPaaS checks running before bool_configured. Both must be true, so
                            // the order only changes which flag is read first.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryCPaaSState(mainConfigureForm.mainConfigureCPaaS.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Bria) && mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.registered)
                        {
                            // Bria readiness is running plus registered, and its presence field is
                            // spelled CloudPresence with a capital C.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBriaState(mainConfigureForm.mainConfigureBria.CloudPresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_3CX) && mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.init_complete)
                        {
                            // The constant is Buddy_Lamp_3CX while the object is
                            // mainConfigureThreeCX, gated on running and init_complete.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].Query3CXState(mainConfigureForm.mainConfigureThreeCX.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_OM) && mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.running)
                        {
                            // From OM onward, most tests pair bool_configured with running. A
                            // configured object that is not running falls through to later tests.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryOMState(mainConfigureForm.mainConfigureOM.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Switchboard) && mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.running)
                        {
                            // Switchboard follows the same bool_configured and running pair. Its
                            // cloudpresence is handed to QuerySwitchboardState.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySwitchboardState(mainConfigureForm.mainConfigureSwitchboard.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Teams) && mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.running)
                        {
                            // Teams is tested before Webex, Zoom and Web. A type containing the
                            // Teams constant and one of those is served here when Teams is ready.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryTeamsState(mainConfigureForm.mainConfigureTeams.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Webex) && mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.running)
                        {
                            // Webex is tested before Web. A type string containing both constants
                            // is served by this block whenever Webex is ready.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebexState(mainConfigureForm.mainConfigureWebex.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Zoom) && mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.running)
                        {
                            // Zoom uses the bool_configured and running pair like its neighbours.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryZoomState(mainConfigureForm.mainConfigureZoom.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Web) && mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.bool_configured)
                        {
                            // Tested after Webex and checks running before bool_configured. A type
                            // that also holds the Webex constant reaches this block only when
                            // Webex is not ready.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebState(mainConfigureForm.mainConfigureWeb.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_BroadView) && mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.running)
                        {
                            // BroadView sits near the end of this chain but near the top of the
                            // user-state chain below. The two orders are independent.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadViewState(mainConfigureForm.mainConfigureBroadView.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Slack) && mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.running)
                        {
                            // Slack is ready when bool_configured and running are both true. Its
                            // cloudpresence goes to QuerySlackState.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySlackState(mainConfigureForm.mainConfigureSlack.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Google) && mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.running)
                        {
                            // Google follows the same flag pair, with QueryGoogleState receiving
                            // its cloudpresence.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGoogleState(mainConfigureForm.mainConfigureGoogle.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_DeskSign) && mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.running)
                        {
                            // DeskSign is the last integration tested. Anything still unmatched
                            // after this goes to the else below.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryDeskSignState(mainConfigureForm.mainConfigureDeskSign.cloudpresence);
                        }

                        else
                        {
                            // Fallback for composite types whose integration is not ready or not
                            // recognised. Example: the type contains Standard and Zoom,
                            // cloudConnet is true, broadsoftPBX is false and
                            // mainConfigureZoom.running is false. No other constant matches, so
                            // the lamp gets broadsoftPresence through UpdateStatus.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].UpdateStatus(broadsoftPresence);
                        }
                    }
                }

                else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Standard) && broadsoftConnected && !cloudConnet && !broadsoftPresence.Equals(Constants.Presence_None))
                {
                    // No-cloud branch: broadsoftConnected is true, cloudConnet is false, and
                    // broadsoftPresence must differ from Presence_None. With Presence_None and no
                    // cloud connection, composite lamps match no branch: connected is not set and
                    // no status or query call is made for them in this pass.
                    if (broadsoftPBX)
                    {
                        // As in the cloud branch, a PBX setup bypasses every integration for
                        // composite types.
                        mainConfigureForm.aoLorrenexDevices[i].connected = true;
                        mainConfigureForm.aoLorrenexDevices[i].UpdateStatus(broadsoftPresence);
                    }
                    else
                    {
                        // First round: the same tests in the same order and with the same flags as
                        // the cloud branch. The second round below, which swaps one flag for
                        // presence_determined, is reached only when none of these match.
                        if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_AWS) && mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.bRunning)
                        {
                            // Same AWS handling as in the cloud branch: configured and bRunning,
                            // with tyme_presence passed to QueryAwsState.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryAwsState(mainConfigureForm.mainConfigureAwsForm.tyme_presence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Cisco) && mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.bRunning)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryCiscoState(mainConfigureForm.mainConfigureCisco.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Genesys) && mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.bRunning)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGenesysState(mainConfigureForm.mainConfigureGenesys.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Jive) && mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.bRunning)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryJiveState(mainConfigureForm.mainConfigureJive.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Lync) && mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.license_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // Lync here still needs license_determined. A configured Lync without
                            // it is retried in the second round with presence_determined.
                            mainConfigureForm.aoLorrenexDevices[i].QueryLyncState(mainConfigureForm.mainConfigureLync.lyncpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_RC) && mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.init_complete)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryRCState(mainConfigureForm.mainConfigureRC.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Skype) && mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.skype_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySkypeState(mainConfigureForm.mainConfigureSkype.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Broadsoft) && mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.bool_configured)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // As above, the Broadworks object's cloudpresence is passed, not
                            // broadsoftPresence.
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadsoftState(mainConfigureForm.mainConfigureBroadworks.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_CPaaS) && mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.bool_configured)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryCPaaSState(mainConfigureForm.mainConfigureCPaaS.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Bria) && mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.registered)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBriaState(mainConfigureForm.mainConfigureBria.CloudPresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_3CX) && mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.init_complete)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].Query3CXState(mainConfigureForm.mainConfigureThreeCX.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_OM) && mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryOMState(mainConfigureForm.mainConfigureOM.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Switchboard) && mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySwitchboardState(mainConfigureForm.mainConfigureSwitchboard.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Teams) && mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryTeamsState(mainConfigureForm.mainConfigureTeams.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Webex) && mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // Webex precedes Web in this round too, so the Contains-ordering rule
                            // from the cloud branch holds here as well.
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebexState(mainConfigureForm.mainConfigureWebex.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Zoom) && mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryZoomState(mainConfigureForm.mainConfigureZoom.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Web) && mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.bool_configured)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebState(mainConfigureForm.mainConfigureWeb.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_BroadView) && mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadViewState(mainConfigureForm.mainConfigureBroadView.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Slack) && mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySlackState(mainConfigureForm.mainConfigureSlack.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Google) && mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGoogleState(mainConfigureForm.mainConfigureGoogle.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_DeskSign) && mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.running)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // End of the first round. Below, each integration is tried again with
                            // presence_determined, in the same order starting from AWS.
                            mainConfigureForm.aoLorrenexDevices[i].QueryDeskSignState(mainConfigureForm.mainConfigureDeskSign.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_AWS) && mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.presence_determined)
                        {
                            // Second round. For AWS it matches a configured object whose bRunning
                            // is false but whose presence_determined is true. The first round
                            // rejected this case. With bRunning true, the first-round AWS block
                            // would already have taken the lamp.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryAwsState(mainConfigureForm.mainConfigureAwsForm.tyme_presence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Cisco) && mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.presence_determined)
                        {
                            // Cisco reaches this block when bool_ciscoconfigured is true, bRunning
                            // is false and presence_determined is true.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryCiscoState(mainConfigureForm.mainConfigureCisco.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Genesys) && mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.presence_determined)
                        {
                            // Genesys likewise needs bool_genesysconfigured and
                            // presence_determined, whatever bRunning is.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGenesysState(mainConfigureForm.mainConfigureGenesys.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Jive) && mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.presence_determined)
                        {
                            // Jive's second-round test swaps bRunning for presence_determined and
                            // keeps bool_jiveconfigured.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryJiveState(mainConfigureForm.mainConfigureJive.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Lync) && mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.presence_determined)
                        {
                            // Serves a configured Lync whose license_determined is still false but
                            // whose presence_determined is true. lyncpresence is passed as in the
                            // first round.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryLyncState(mainConfigureForm.mainConfigureLync.lyncpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_RC) && mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.presence_determined)
                        {
                            // Serves a configured RC object whose init_complete is false but whose
                            // presence_determined is true.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryRCState(mainConfigureForm.mainConfigureRC.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Skype) && mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.presence_determined)
                        {
                            // Skype needs running in both rounds. This block therefore catches a
                            // running object with skype_determined false and presence_determined
                            // true.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySkypeState(mainConfigureForm.mainConfigureSkype.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Broadsoft) && mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.presence_determined)
                        {
                            // The first round required bool_configured, but this one does not. A
                            // running Broadworks object with presence_determined true matches here
                            // even when bool_configured is false.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadsoftState(mainConfigureForm.mainConfigureBroadworks.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_CPaaS) && mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.presence_determined)
                        {
                            // CPaaS likewise drops bool_configured here and needs running with
                            // presence_determined.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryCPaaSState(mainConfigureForm.mainConfigureCPaaS.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Bria) && mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.presence_determined)
                        {
                            // Catches a running Bria that is not registered but has
                            // presence_determined set.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBriaState(mainConfigureForm.mainConfigureBria.CloudPresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_3CX) && mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.presence_determined)
                        {
                            // Catches a running 3CX object whose init_complete is false but whose
                            // presence_determined is true.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].Query3CXState(mainConfigureForm.mainConfigureThreeCX.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_OM) && mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.presence_determined)
                        {
                            // OM, and the integrations after it except Web, keep bool_configured
                            // and drop running, so a configured but stopped object with
                            // presence_determined qualifies.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryOMState(mainConfigureForm.mainConfigureOM.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Switchboard) && mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySwitchboardState(mainConfigureForm.mainConfigureSwitchboard.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Teams) && mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryTeamsState(mainConfigureForm.mainConfigureTeams.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Webex) && mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebexState(mainConfigureForm.mainConfigureWebex.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Zoom) && mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryZoomState(mainConfigureForm.mainConfigureZoom.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Web) && mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.presence_determined)
                        {
                            // Web is the exception among the later tests: it keeps running and
                            // drops bool_configured, like CPaaS and Broadworks above.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryWebState(mainConfigureForm.mainConfigureWeb.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_BroadView) && mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryBroadViewState(mainConfigureForm.mainConfigureBroadView.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Slack) && mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QuerySlackState(mainConfigureForm.mainConfigureSlack.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_Google) && mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].QueryGoogleState(mainConfigureForm.mainConfigureGoogle.cloudpresence);
                        }

                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.Buddy_Lamp_DeskSign) && mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.presence_determined)
                        {
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            // Last integration test of the second round. Types still unmatched
                            // fall through to broadsoftPresence below.
                            mainConfigureForm.aoLorrenexDevices[i].QueryDeskSignState(mainConfigureForm.mainConfigureDeskSign.cloudpresence);
                        }

                        else
                        {
                            // Reached when neither round matched. Example: the type contains
                            // Standard and Teams, Teams is configured but both running and
                            // presence_determined are false. The lamp then gets broadsoftPresence.
                            mainConfigureForm.aoLorrenexDevices[i].connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].UpdateStatus(broadsoftPresence);
                        }
                    }
                }
            }

            // Picks one value for lampQuerier.userState, independent of any device type. The
            // priority order differs from the device chain: Skype, CPaaS, Slack, Broadworks, Bria
            // and BroadView come before Cisco and AWS. So with Skype and Cisco both ready,
            // userState takes Skype's presence while a lamp whose type contains only the Cisco
            // integration constant follows Cisco.
            if (broadsoftConnected && cloudConnet)
            {
                // A PBX setup sets userState from broadsoftPresence, matching what composite lamps
                // received in the device loop.
                if (broadsoftPBX)
                {
                    mainConfigureForm.lampQuerier.userState = broadsoftPresence;
                }

                else if (mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.skype_determined)
                {
                    // Skype has top priority and uses the same running and skype_determined pair
                    // as the device chain.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSkype.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.bool_configured)
                {
                    // CPaaS is second. Like the device chain, it needs running and
                    // bool_configured.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCPaaS.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSlack.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.bool_configured)
                {
                    // userState here takes the Broadworks object's cloudpresence, not this class's
                    // broadsoftPresence.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadworks.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.registered)
                {
                    // Bria counts only when running and registered, and its value is read from
                    // CloudPresence.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBria.CloudPresence;
                }

                else if (mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadView.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.bRunning)
                {
                    // Cisco and AWS come after BroadView in this order, although they lead the
                    // device chain.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCisco.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.bRunning)
                {
                    // AWS supplies tyme_presence, the same field the device chain passes to
                    // QueryAwsState.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureAwsForm.tyme_presence;
                }

                else if (mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGenesys.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureJive.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.init_complete)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureThreeCX.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureOM.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSwitchboard.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureTeams.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWebex.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureZoom.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.bool_configured)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWeb.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.init_complete)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureRC.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.license_determined)
                {
                    // Lync still needs license_determined in this branch, and its value comes from
                    // lyncpresence.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureLync.lyncpresence;
                }

                else if (mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGoogle.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureDeskSign.cloudpresence;
                }

                else 
                {
                    // Fallback when cloud is connected, broadsoftPBX is false and no integration
                    // is ready. userState then equals broadsoftPresence, which may be
                    // Presence_None since this branch does not exclude it.
                    mainConfigureForm.lampQuerier.userState = broadsoftPresence;
                }
            }

            else if (broadsoftConnected && !cloudConnet && !broadsoftPresence.Equals(Constants.Presence_None))
            {
                // No-cloud branch, guarded like the device loop's third branch. If
                // broadsoftConnected is false, or there is no cloud and broadsoftPresence equals
                // Presence_None, neither branch runs and userState keeps its previous value.
                if (broadsoftPBX)
                {
                    // PBX again takes precedence over every integration.
                    mainConfigureForm.lampQuerier.userState = broadsoftPresence;
                }

                else if (mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.skype_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSkype.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.bool_configured)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCPaaS.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSlack.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.bool_configured)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadworks.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.registered)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBria.CloudPresence;
                }

                else if (mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadView.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCisco.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureAwsForm.tyme_presence;
                }

                else if (mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGenesys.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.bRunning)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureJive.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.init_complete)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureThreeCX.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureOM.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSwitchboard.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureTeams.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWebex.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureZoom.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.bool_configured)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWeb.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.init_complete)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureRC.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.license_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureLync.lyncpresence;
                }

                else if (mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.running)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGoogle.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.running)
                {
                    // End of the first round, which uses the same order and flags as the cloud
                    // branch. The presence_determined round starts below, again from Skype.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureDeskSign.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSkype.running && mainConfigureForm.mainConfigureSkype.presence_determined)
                {
                    // Skype qualifies here when running and presence_determined are true but
                    // skype_determined is false. Otherwise the block above would have matched.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSkype.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCPaaS.running && mainConfigureForm.mainConfigureCPaaS.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCPaaS.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSlack.bool_configured && mainConfigureForm.mainConfigureSlack.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSlack.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBroadworks.running && mainConfigureForm.mainConfigureBroadworks.presence_determined)
                {
                    // Broadworks needs only running and presence_determined here; bool_configured
                    // is not checked.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadworks.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureBria.running && mainConfigureForm.mainConfigureBria.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBria.CloudPresence;
                }

                else if (mainConfigureForm.mainConfigureBroadView.bool_configured && mainConfigureForm.mainConfigureBroadView.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureBroadView.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureCisco.bool_ciscoconfigured && mainConfigureForm.mainConfigureCisco.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureCisco.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureAwsForm.bool_awsconfigured && mainConfigureForm.mainConfigureAwsForm.presence_determined)
                {
                    // An AWS object that is configured but not bRunning can still supply
                    // tyme_presence once presence_determined is true.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureAwsForm.tyme_presence;
                }

                else if (mainConfigureForm.mainConfigureGenesys.bool_genesysconfigured && mainConfigureForm.mainConfigureGenesys.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGenesys.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureJive.bool_jiveconfigured && mainConfigureForm.mainConfigureJive.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureJive.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureThreeCX.running && mainConfigureForm.mainConfigureThreeCX.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureThreeCX.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureOM.bool_configured && mainConfigureForm.mainConfigureOM.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureOM.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureSwitchboard.bool_configured && mainConfigureForm.mainConfigureSwitchboard.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureSwitchboard.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureTeams.bool_configured && mainConfigureForm.mainConfigureTeams.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureTeams.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWebex.bool_configured && mainConfigureForm.mainConfigureWebex.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWebex.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureZoom.bool_configured && mainConfigureForm.mainConfigureZoom.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureZoom.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureWeb.running && mainConfigureForm.mainConfigureWeb.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureWeb.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureRC.bool_configured && mainConfigureForm.mainConfigureRC.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureRC.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureLync.bool_lyncconfigured && mainConfigureForm.mainConfigureLync.presence_determined)
                {
                    // A configured Lync with presence_determined set counts here even without
                    // license_determined.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureLync.lyncpresence;
                }

                else if (mainConfigureForm.mainConfigureGoogle.bool_configured && mainConfigureForm.mainConfigureGoogle.presence_determined)
                {
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureGoogle.cloudpresence;
                }

                else if (mainConfigureForm.mainConfigureDeskSign.bool_configured && mainConfigureForm.mainConfigureDeskSign.presence_determined)
                {
                    // DeskSign is the last candidate. If it is not ready either, the else below
                    // applies.
                    mainConfigureForm.lampQuerier.userState = mainConfigureForm.mainConfigureDeskSign.cloudpresence;
                }

                else
                {
                    // Reached only when no integration passed either round. broadsoftPresence is
                    // known not to be Presence_None here because of the branch guard.
                    mainConfigureForm.lampQuerier.userState = broadsoftPresence;
                }
            }

            // This check runs on every call, including when broadsoftConnected is false and both
            // passes were skipped. The flag is read but not cleared here.
            if (mainConfigureForm.lampQuerier.buddylist_updated)
            {
                // Called after both passes so that it works from the device states and userState
                // set above. Swapping this call ahead of them would make it use the previous
                // values.
                mainConfigureForm.lampQuerier.UpdateLamps();
            }
        }
        #endregion
    }
}
