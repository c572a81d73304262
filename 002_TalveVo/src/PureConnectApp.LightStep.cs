/*
 * Copies availability values from many status sources into the lights held by mainConfigureForm
 * and into its shared aoLorrenexDeviceValue. updateFormStatus first walks the first totalCount
 * entries of aoLorrenexDevices. For every entry a branch accepts, it raises bUpdate and passes
 * either currentDevice or one client object's status string to a method on that entry. The branch
 * depends on the entry's deviceStr and on the bCiscoWebexEnable, bCiscoWebexEnableDQ and
 * bCiscoWebexEnablePD fields. A second flag-driven choice, with no deviceStr test, then sets
 * aoLorrenexDeviceValue.currentAvail, and checkIduties runs last when bIDutiesEnable is set.
 */
using System;
using System.Windows.Forms;
using TalveVo.ConfigureForms;
using TalveVo.DeviceHandler;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        /// <summary>
        /// Returns nothing. Its results are side effects, made in a fixed order: first the bUpdate
        /// flags and per-entry method calls, then the value written to currentAvail, then the
        /// optional checkIduties call. The loop and the currentAvail stage read the same flags but
        /// walk their sources in different orders, so they can pick different sources in the same
        /// call. The method reads currentDevice, the three bCiscoWebex fields and the client
        /// objects at call time and keeps no state of its own between calls. Running it twice with
        /// unchanged inputs repeats the same calls.
        /// </summary>
        internal void updateFormStatus()
        {
            // Precondition: aoLorrenexDevices holds at least totalCount entries. A light that
            // matches none of the three outer tests is left untouched on this pass. That includes
            // every light when bCiscoWebexEnable is false.
            for (int i = 0; i < mainConfigureForm.totalCount; i++)
            {
                // Equals, not Contains. An entry whose deviceStr is exactly
                // DeviceType.DeviceCiscoWebex() is caught here whatever bCiscoWebexEnableDQ,
                // bCiscoWebexEnablePD and currentDevice hold, even when currentDevice equals
                // DeviceVoid(). Such an entry would also pass the Contains tests below, but this
                // branch comes first, so it never reaches the source ladders. Only entries whose
                // deviceStr holds that string plus further text reach them. deviceStr.Equals is
                // evaluated before the flag test, so every entry's deviceStr is dereferenced even
                // when bCiscoWebexEnable is false, and it must not be null.
                if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Equals(DeviceType.DeviceCiscoWebex()) && bCiscoWebexEnable)
                {
                    // bUpdate is raised just before the method call, here and in every other
                    // dispatch in this loop, so the called method always runs with the flag
                    // already set; nothing in this method ever sets it back to false.
                    mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                    // The exactly matching entry always receives currentDevice, this class's own
                    // field, and never a client object's status string.
                    mainConfigureForm.aoLorrenexDevices[i].updateStatus(currentDevice);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceCiscoWebex()) && bCiscoWebexEnable && bCiscoWebexEnableDQ)
                {
                    // When bCiscoWebexEnableDQ and bCiscoWebexEnablePD are both true,
                    // currentDevice takes precedence over every client source below, and the
                    // ladder is consulted only when bCiscoWebexEnablePD is false. On this DQ path
                    // currentDevice is not compared with DeviceVoid(), unlike the branch further
                    // down, so an entry can be handed that value here.
                    if (bCiscoWebexEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].updateStatus(currentDevice);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceAvaya()) && mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresenceDQ)
                    {
                        // This is the first source in the ladder. It is reached only when
                        // bCiscoWebexEnablePD is false and deviceStr contains both the
                        // DeviceCiscoWebex() and DeviceAvaya() strings, while cAvayaClient has
                        // both bUpdateStatus and bEnablePresenceDQ set. This source passes
                        // sDevice, where most others pass sStatus. Because this is an else-if
                        // ladder, an entry whose deviceStr contains several source strings is
                        // driven only by the first source whose string and flags both pass.
                        // Reordering these tests changes which status such an entry shows.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Avaya_Avail(mainConfigureForm.cAvayaClient.sDevice);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceGenesys()) && mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bUpdateStatus)
                    {
                        // Reached whenever the cAvayaClient test failed, whether on the substring
                        // or on a flag. Example: deviceStr holds the DeviceCiscoWebex(),
                        // DeviceAvaya() and DeviceGenesys() strings, cAvayaClient.bUpdateStatus is
                        // false, and cGenesysClient.bGenEnableDQ and bUpdateStatus are both true.
                        // The Avaya test fails on its flag, this test passes, and the entry gets
                        // check_Gen_Avail(sGenStatus). No later test is evaluated for it.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Gen_Avail(mainConfigureForm.cGenesysClient.sGenStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordPresence()) && mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.MCUpdateStatus)
                    {
                        // cDiscordPresence uses its own field names: bMcPresenceDQ and
                        // MCUpdateStatus as the two gates and sMCStatus as the value. Both gates
                        // must be true together with the DeviceDiscordPresence() substring.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_MC_Avail(mainConfigureForm.cDiscordPresence.sMCStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordStatus()) && mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.UpdateStatus)
                    {
                        // cDiscordClient is a separate object from cDiscordPresence, told apart
                        // here only by the DeviceDiscordStatus() substring; its gates are
                        // bMcStatusDQ and UpdateStatus. Take a deviceStr containing both the
                        // DeviceDiscordPresence() and DeviceDiscordStatus() strings, with both
                        // objects passing their flags. The presence test above wins, and this one
                        // is never reached for that entry.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Discord_Avail(mainConfigureForm.cDiscordClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLiveSystem()) && mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bUpdateStatus)
                    {
                        // cLiveSystemsClient passes sEmpState rather than an sStatus field; its
                        // gates are bLSEnableDQ and bUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_LS_Avail(mainConfigureForm.cLiveSystemsClient.sEmpState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLyncSipPresence()) && mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bUpdateStatus)
                    {
                        // cLyncPresence and cMicrosoftPresence below share the flag names
                        // bEnableDQ and bUpdateStatus and the value field sStatus. They are still
                        // distinct objects, each chosen by its own DeviceType substring and handed
                        // to its own check method. With both qualifying and both strings present,
                        // cLyncPresence is tested first and wins.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkLyncAvail(mainConfigureForm.cLyncPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceMicrosoftPresence()) && mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bUpdateStatus)
                    {
                        // Same shape as the test above, for the DeviceMicrosoftPresence()
                        // substring, handing cMicrosoftPresence.sStatus to checkMSPresenceAvail.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkMSPresenceAvail(mainConfigureForm.cMicrosoftPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceNEEO()) && mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bUpdateStatus)
                    {
                        // cNEEOStatus is gated by bNDStatusDQ and bUpdateStatus and reports
                        // through checkNeeoAvail with its sStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkNeeoAvail(mainConfigureForm.cNEEOStatus.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePurecloud()) && mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bUpdateStatus)
                    {
                        // cPureCloudClient and cPureConnectClient both name their DQ gate
                        // bPCEnableDQ. Only the DevicePurecloud() and DevicePureConnect()
                        // substring tests and the separate objects keep them apart. The
                        // cPureCloudClient test runs first, so it wins when both strings are
                        // present and both objects qualify.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PC_Avail(mainConfigureForm.cPureCloudClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePureConnect()) && mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bUpdateStatus)
                    {
                        // check_PureConnect_Avail receives cPureConnectClient.sStatus when that
                        // object's own bPCEnableDQ and bUpdateStatus are both set, independently
                        // of cPureCloudClient's flags of the same names.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PureConnect_Avail(mainConfigureForm.cPureConnectClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceRingCentral()) && mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bUpdateStatus)
                    {
                        // cRingCentralClient passes sDevState instead of sStatus, gated by
                        // bRCEnableDQ and bUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkRCAvail(mainConfigureForm.cRingCentralClient.sDevState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSFB()) && mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bUpdateStatus)
                    {
                        // cSFBclient is gated by bSfbStatusDQ and bUpdateStatus and reports
                        // through checkSfbAvail.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkSfbAvail(mainConfigureForm.cSFBclient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceTeams()) && mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bUpdateStatus)
                    {
                        // cTeamsClient uses bTeamsEnableDQ as its DQ gate alongside bUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Teams_Avail(mainConfigureForm.cTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceWebex()) && mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bUpdateStatus)
                    {
                        // DeviceType.DeviceWebex() is a different type string from
                        // DeviceCiscoWebex(). The outer branch already required the latter, so
                        // this test needs deviceStr to contain both. cWebexTeamsClient names its
                        // DQ gate bDQEnable.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Webex_Avail(mainConfigureForm.cWebexTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceZoom()) && mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnableDQ)
                    {
                        // From this test onward the update flag is written before the DQ flag. The
                        // value of the && is the same either way; only the order in which the two
                        // flags are read changes.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Zoom_Avail(mainConfigureForm.cZoomClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceJabber()) && mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnableDQ)
                    {
                        // cJabberClient follows the bUpdateStatus and bEnableDQ pattern and passes
                        // its sStatus to check_Jabber_Avail.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Jabber_Avail(mainConfigureForm.cJabberClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceCommunicator()) && mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnableDQ)
                    {
                        // cCommunicatorClient uses the same bUpdateStatus and bEnableDQ pair as
                        // the tests around it.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Communicator_Avail(mainConfigureForm.cCommunicatorClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceFinesse()) && mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnableDQ)
                    {
                        // cFinesseClient uses the same pair and reports through
                        // check_Finesse_Avail.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Finesse_Avail(mainConfigureForm.cFinesseClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSlack()) && mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnableDQ)
                    {
                        // cSlackClient comes after cFinesseClient here. In the currentAvail ladder
                        // further down, it is the last DQ source tested.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Slack_Avail(mainConfigureForm.cSlackClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceBria()) && mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnableDQ)
                    {
                        // cBriaClient sits near the end of this ladder but third in the
                        // currentAvail ladder below. If cBriaClient and a source listed before it
                        // here both qualify, an entry naming both is driven by the earlier source,
                        // while currentAvail takes cBriaClient.sStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Bria_Avail(mainConfigureForm.cBriaClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceBroadView()) && mainConfigureForm.cBroadViewClient.bUpdateStatus && mainConfigureForm.cBroadViewClient.bEnableDQ)
                    {
                        // cBroadViewClient is the last source tested in this ladder; an entry that
                        // fails it falls to the fallback below.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_BroadView_Avail(mainConfigureForm.cBroadViewClient.sStatus);
                    }
                    else
                    {
                        // Fallback when bCiscoWebexEnablePD is false and no source test passes.
                        // This includes an entry whose deviceStr contains no other source string
                        // at all. The entry gets currentDevice, just as in the bCiscoWebexEnablePD
                        // case, so every entry entering this outer branch is updated on each pass.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].updateStatus(currentDevice);
                    }
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceCiscoWebex()) && bCiscoWebexEnable && !bCiscoWebexEnableDQ && !currentDevice.Equals(DeviceType.DeviceVoid()))
                {
                    // Entered only when bCiscoWebexEnableDQ is false and currentDevice differs
                    // from DeviceType.DeviceVoid(). currentDevice.Equals is evaluated only after
                    // both flags pass, so currentDevice must be non-null once that point is
                    // reached. When currentDevice equals DeviceVoid(), an entry with a longer
                    // deviceStr is skipped entirely, while one that equals DeviceCiscoWebex()
                    // exactly is still updated by the first branch. As in the DQ branch, a true
                    // bCiscoWebexEnablePD hands currentDevice to the entry before any source is
                    // tested.
                    if (bCiscoWebexEnablePD)
                    {
                        // The value passed here is already known to differ from DeviceVoid(),
                        // because of the outer condition.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].updateStatus(currentDevice);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceAvaya()) && mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresenceDQ)
                    {
                        // This ladder opens with the same DQ tests, in the same order and with the
                        // same flag pairs, as the branch above. A source whose DQ and update flags
                        // are set therefore still wins over every PD-based test further down.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Avaya_Avail(mainConfigureForm.cAvayaClient.sDevice);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceGenesys()) && mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        // Same cGenesysClient test as in the DQ branch: bGenEnableDQ and
                        // bUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].check_Gen_Avail(mainConfigureForm.cGenesysClient.sGenStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordPresence()) && mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.MCUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        // Same cDiscordPresence gates as above, bMcPresenceDQ and MCUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].check_MC_Avail(mainConfigureForm.cDiscordPresence.sMCStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordStatus()) && mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.UpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Discord_Avail(mainConfigureForm.cDiscordClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLiveSystem()) && mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_LS_Avail(mainConfigureForm.cLiveSystemsClient.sEmpState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLyncSipPresence()) && mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkLyncAvail(mainConfigureForm.cLyncPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceMicrosoftPresence()) && mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkMSPresenceAvail(mainConfigureForm.cMicrosoftPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceNEEO()) && mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkNeeoAvail(mainConfigureForm.cNEEOStatus.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePurecloud()) && mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PC_Avail(mainConfigureForm.cPureCloudClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePureConnect()) && mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PureConnect_Avail(mainConfigureForm.cPureConnectClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceRingCentral()) && mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        // cRingCentralClient again passes sDevState, gated by bRCEnableDQ and
                        // bUpdateStatus.
                        mainConfigureForm.aoLorrenexDevices[i].checkRCAvail(mainConfigureForm.cRingCentralClient.sDevState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSFB()) && mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkSfbAvail(mainConfigureForm.cSFBclient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceTeams()) && mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Teams_Avail(mainConfigureForm.cTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceWebex()) && mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bUpdateStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Webex_Avail(mainConfigureForm.cWebexTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceZoom()) && mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Zoom_Avail(mainConfigureForm.cZoomClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceJabber()) && mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Jabber_Avail(mainConfigureForm.cJabberClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceCommunicator()) && mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Communicator_Avail(mainConfigureForm.cCommunicatorClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceFinesse()) && mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Finesse_Avail(mainConfigureForm.cFinesseClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSlack()) && mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Slack_Avail(mainConfigureForm.cSlackClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceBria()) && mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Bria_Avail(mainConfigureForm.cBriaClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceBroadView()) && mainConfigureForm.cBroadViewClient.bUpdateStatus && mainConfigureForm.cBroadViewClient.bEnableDQ)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        // cBroadViewClient closes the DQ half; the tests after it switch to PD
                        // flags.
                        mainConfigureForm.aoLorrenexDevices[i].check_BroadView_Avail(mainConfigureForm.cBroadViewClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceAvaya()) && mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresencePD)
                    {
                        // The PD half of the ladder starts here and is reached only when no DQ
                        // test above passed for this entry. The flag pairs are not uniform across
                        // sources, so each test has to be read on its own. cAvayaClient here needs
                        // bUpdateStatus together with bEnablePresencePD, still passing sDevice.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Avaya_Avail(mainConfigureForm.cAvayaClient.sDevice);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceGenesys()) && mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bGenEnablePD)
                    {
                        // cGenesysClient needs bGenEnableDQ and bGenEnablePD but not
                        // bUpdateStatus. Example: bGenEnableDQ true, bUpdateStatus false and
                        // bGenEnablePD true fails the DQ test above, which requires bUpdateStatus,
                        // and passes this one. check_Gen_Avail is then called with sGenStatus.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Gen_Avail(mainConfigureForm.cGenesysClient.sGenStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordPresence()) && mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.bMcPresencePD)
                    {
                        // cDiscordPresence is gated here by bMcPresenceDQ and bMcPresencePD;
                        // MCUpdateStatus is not tested in the PD half.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_MC_Avail(mainConfigureForm.cDiscordPresence.sMCStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceDiscordStatus()) && mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.bMcStatusPD)
                    {
                        // cDiscordClient is gated by bMcStatusDQ and bMcStatusPD; its UpdateStatus
                        // flag is not tested here.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Discord_Avail(mainConfigureForm.cDiscordClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLiveSystem()) && mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bLSEnablePD)
                    {
                        // cLiveSystemsClient needs bLSEnableDQ and bLSEnablePD and still passes
                        // sEmpState.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_LS_Avail(mainConfigureForm.cLiveSystemsClient.sEmpState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceLyncSipPresence()) && mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bEnablePD)
                    {
                        // cLyncPresence pairs bEnableDQ with bEnablePD; bUpdateStatus is not
                        // consulted in this half.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkLyncAvail(mainConfigureForm.cLyncPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceMicrosoftPresence()) && mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bEnablePD)
                    {
                        // cMicrosoftPresence uses the same bEnableDQ and bEnablePD pair as
                        // cLyncPresence.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkMSPresenceAvail(mainConfigureForm.cMicrosoftPresence.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceNEEO()) && mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bNDStatusPD)
                    {
                        // cNEEOStatus needs bNDStatusDQ and bNDStatusPD.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkNeeoAvail(mainConfigureForm.cNEEOStatus.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePurecloud()) && mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bPCEnablePD)
                    {
                        // cPureCloudClient needs bPCEnableDQ and bPCEnablePD and is again tested
                        // before cPureConnectClient.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PC_Avail(mainConfigureForm.cPureCloudClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DevicePureConnect()) && mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bPCEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_PureConnect_Avail(mainConfigureForm.cPureConnectClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceRingCentral()) && mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bRCEnablePD)
                    {
                        // cRingCentralClient needs bRCEnableDQ and bRCEnablePD and still passes
                        // sDevState.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkRCAvail(mainConfigureForm.cRingCentralClient.sDevState);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSFB()) && mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bSfbStatusPD)
                    {
                        // cSFBclient needs bSfbStatusDQ and bSfbStatusPD.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].checkSfbAvail(mainConfigureForm.cSFBclient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceTeams()) && mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bTeamsEnablePD)
                    {
                        // cTeamsClient needs bTeamsEnableDQ and bTeamsEnablePD.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Teams_Avail(mainConfigureForm.cTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceWebex()) && mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bPDEnable)
                    {
                        // cWebexTeamsClient needs bDQEnable and bPDEnable, and deviceStr must
                        // contain the DeviceWebex() string as well as DeviceCiscoWebex().
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Webex_Avail(mainConfigureForm.cWebexTeamsClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceZoom()) && mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnablePD)
                    {
                        // From cZoomClient on, each pair is bUpdateStatus and bEnablePD with no DQ
                        // flag. Before it in this half, cAvayaClient aside, the DQ flag was paired
                        // with the PD flag. A cZoomClient with bEnableDQ false can therefore still
                        // pass here.
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Zoom_Avail(mainConfigureForm.cZoomClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceJabber()) && mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Jabber_Avail(mainConfigureForm.cJabberClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceCommunicator()) && mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Communicator_Avail(mainConfigureForm.cCommunicatorClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceFinesse()) && mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Finesse_Avail(mainConfigureForm.cFinesseClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceSlack()) && mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].check_Slack_Avail(mainConfigureForm.cSlackClient.sStatus);
                    }
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceStr.Contains(DeviceType.DeviceBria()) && mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnablePD)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        // cBriaClient is the last PD test in this ladder.
                        mainConfigureForm.aoLorrenexDevices[i].check_Bria_Avail(mainConfigureForm.cBriaClient.sStatus);
                    }
                    else
                    {
                        // Fallback when no DQ or PD test passed. The entry receives currentDevice,
                        // which at this point is known to differ from DeviceVoid().
                        mainConfigureForm.aoLorrenexDevices[i].bUpdate = true;
                        mainConfigureForm.aoLorrenexDevices[i].updateStatus(currentDevice);
                    }
                }
            }
            // This stage is independent of the loop. It runs even when totalCount is zero and
            // looks at no deviceStr, so the first source whose flags pass sets one shared value.
            // Its entry conditions mirror the loop's second and third outer branches; there is no
            // counterpart to the exact-match branch. When bCiscoWebexEnable is false, neither
            // condition holds and currentAvail keeps whatever value it already had.
            if (bCiscoWebexEnable && bCiscoWebexEnableDQ)
            {
                if (bCiscoWebexEnablePD)
                {
                    // A true bCiscoWebexEnablePD again gives currentDevice priority over all
                    // client sources.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = currentDevice;
                }
                else if (mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresenceDQ)
                {
                    // The source order from here differs from the loop's. After cAvayaClient and
                    // cGenesysClient come cBriaClient, cBroadViewClient, cJabberClient,
                    // cCommunicatorClient and cFinesseClient. cDiscordPresence, cDiscordClient and
                    // cSlackClient come last. The flag pair for each source matches the loop's DQ
                    // test for that source.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cAvayaClient.sDevice;
                }
                else if (mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bUpdateStatus)
                {
                    // Same cGenesysClient gates as the loop's DQ test: bGenEnableDQ and
                    // bUpdateStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cGenesysClient.sGenStatus;
                }
                else if (mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnableDQ)
                {
                    // Example of the order difference: cBriaClient and cZoomClient both have
                    // bUpdateStatus and bEnableDQ set, and every source before cBriaClient here
                    // fails. currentAvail becomes cBriaClient.sStatus. An entry whose deviceStr
                    // contains both type strings got cZoomClient.sStatus in the loop, because
                    // there cZoomClient is tested first.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBriaClient.sStatus;
                }
                else if (mainConfigureForm.cBroadViewClient.bUpdateStatus && mainConfigureForm.cBroadViewClient.bEnableDQ)
                {
                    // cBroadViewClient is tested fourth here but last in the loop's DQ ladder.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBroadViewClient.sStatus;
                }
                else if (mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cJabberClient.sStatus;
                }
                else if (mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cCommunicatorClient.sStatus;
                }
                else if (mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cFinesseClient.sStatus;
                }
                else if (mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bUpdateStatus)
                {
                    // cLiveSystemsClient contributes sEmpState, gated by bLSEnableDQ and
                    // bUpdateStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLiveSystemsClient.sEmpState;
                }
                else if (mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLyncPresence.sStatus;
                }
                else if (mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cMicrosoftPresence.sStatus;
                }
                else if (mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cNEEOStatus.sStatus;
                }
                else if (mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureCloudClient.sStatus;
                }
                else if (mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureConnectClient.sStatus;
                }
                else if (mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bUpdateStatus)
                {
                    // cRingCentralClient contributes sDevState rather than sStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cRingCentralClient.sDevState;
                }
                else if (mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSFBclient.sStatus;
                }
                else if (mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cWebexTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cZoomClient.sStatus;
                }
                else if (mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.MCUpdateStatus)
                {
                    // cDiscordPresence contributes sMCStatus, gated by bMcPresenceDQ and
                    // MCUpdateStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordPresence.sMCStatus;
                }
                else if (mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.UpdateStatus)
                {
                    // cDiscordClient is gated by bMcStatusDQ and UpdateStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordClient.sStatus;
                }
                else if (mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnableDQ)
                {
                    // cSlackClient is the last DQ source in this stage.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSlackClient.sStatus;
                }
                else
                {
                    // No source qualified, so currentAvail falls back to currentDevice. This DQ
                    // stage does not compare currentDevice with DeviceVoid(), so DeviceVoid()
                    // itself can be stored here.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = currentDevice;
                }
            }
            else if (bCiscoWebexEnable && !bCiscoWebexEnableDQ && !currentDevice.Equals(DeviceType.DeviceVoid()))
            {
                // Reached only when bCiscoWebexEnableDQ is false and currentDevice is not
                // DeviceVoid(); when it is DeviceVoid(), currentAvail is left unchanged. A true
                // bCiscoWebexEnablePD still takes precedence over every client source.
                if (bCiscoWebexEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = currentDevice;
                }
                else if (mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresenceDQ)
                {
                    // The DQ tests come first, in the same order as the stage above, then the PD
                    // tests starting at cAvayaClient.bEnablePresencePD. A source passing its DQ
                    // test therefore wins over one passing only a PD test.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cAvayaClient.sDevice;
                }
                else if (mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cGenesysClient.sGenStatus;
                }
                else if (mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBriaClient.sStatus;
                }
                else if (mainConfigureForm.cBroadViewClient.bUpdateStatus && mainConfigureForm.cBroadViewClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBroadViewClient.sStatus;
                }
                else if (mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cJabberClient.sStatus;
                }
                else if (mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cCommunicatorClient.sStatus;
                }
                else if (mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cFinesseClient.sStatus;
                }
                else if (mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLiveSystemsClient.sEmpState;
                }
                else if (mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLyncPresence.sStatus;
                }
                else if (mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cMicrosoftPresence.sStatus;
                }
                else if (mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cNEEOStatus.sStatus;
                }
                else if (mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureCloudClient.sStatus;
                }
                else if (mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureConnectClient.sStatus;
                }
                else if (mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cRingCentralClient.sDevState;
                }
                else if (mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSFBclient.sStatus;
                }
                else if (mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cWebexTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnableDQ)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cZoomClient.sStatus;
                }
                else if (mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.MCUpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordPresence.sMCStatus;
                }
                else if (mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.UpdateStatus)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordClient.sStatus;
                }
                else if (mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnableDQ)
                {
                    // cSlackClient ends the DQ half of this stage.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSlackClient.sStatus;
                }
                else if (mainConfigureForm.cAvayaClient.bUpdateStatus && mainConfigureForm.cAvayaClient.bEnablePresencePD)
                {
                    // The PD half is reached only when no DQ test above passed. The sources come
                    // in the same order as this stage's DQ half. Avaya pairs bUpdateStatus with
                    // bEnablePresencePD, while cGenesysClient pairs bGenEnableDQ with
                    // bGenEnablePD.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cAvayaClient.sDevice;
                }
                else if (mainConfigureForm.cGenesysClient.bGenEnableDQ && mainConfigureForm.cGenesysClient.bGenEnablePD)
                {
                    // As in the loop, cGenesysClient is accepted here without bUpdateStatus, using
                    // bGenEnableDQ and bGenEnablePD.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cGenesysClient.sGenStatus;
                }
                else if (mainConfigureForm.cBriaClient.bUpdateStatus && mainConfigureForm.cBriaClient.bEnablePD)
                {
                    // cBriaClient through cFinesseClient pair bUpdateStatus with bEnablePD.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBriaClient.sStatus;
                }
                else if (mainConfigureForm.cBroadViewClient.bUpdateStatus && mainConfigureForm.cBroadViewClient.bEnablePD)
                {
                    // cBroadViewClient is gated by bUpdateStatus and bEnablePD and contributes its
                    // sStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cBroadViewClient.sStatus;
                }
                else if (mainConfigureForm.cJabberClient.bUpdateStatus && mainConfigureForm.cJabberClient.bEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cJabberClient.sStatus;
                }
                else if (mainConfigureForm.cCommunicatorClient.bUpdateStatus && mainConfigureForm.cCommunicatorClient.bEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cCommunicatorClient.sStatus;
                }
                else if (mainConfigureForm.cFinesseClient.bUpdateStatus && mainConfigureForm.cFinesseClient.bEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cFinesseClient.sStatus;
                }
                else if (mainConfigureForm.cLiveSystemsClient.bLSEnableDQ && mainConfigureForm.cLiveSystemsClient.bLSEnablePD)
                {
                    // From cLiveSystemsClient to cWebexTeamsClient, each source pairs its DQ flag
                    // with its PD flag.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLiveSystemsClient.sEmpState;
                }
                else if (mainConfigureForm.cLyncPresence.bEnableDQ && mainConfigureForm.cLyncPresence.bEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cLyncPresence.sStatus;
                }
                else if (mainConfigureForm.cMicrosoftPresence.bEnableDQ && mainConfigureForm.cMicrosoftPresence.bEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cMicrosoftPresence.sStatus;
                }
                else if (mainConfigureForm.cNEEOStatus.bNDStatusDQ && mainConfigureForm.cNEEOStatus.bNDStatusPD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cNEEOStatus.sStatus;
                }
                else if (mainConfigureForm.cPureCloudClient.bPCEnableDQ && mainConfigureForm.cPureCloudClient.bPCEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureCloudClient.sStatus;
                }
                else if (mainConfigureForm.cPureConnectClient.bPCEnableDQ && mainConfigureForm.cPureConnectClient.bPCEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cPureConnectClient.sStatus;
                }
                else if (mainConfigureForm.cRingCentralClient.bRCEnableDQ && mainConfigureForm.cRingCentralClient.bRCEnablePD)
                {
                    // cRingCentralClient contributes sDevState under bRCEnableDQ and bRCEnablePD.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cRingCentralClient.sDevState;
                }
                else if (mainConfigureForm.cSFBclient.bSfbStatusDQ && mainConfigureForm.cSFBclient.bSfbStatusPD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSFBclient.sStatus;
                }
                else if (mainConfigureForm.cTeamsClient.bTeamsEnableDQ && mainConfigureForm.cTeamsClient.bTeamsEnablePD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cWebexTeamsClient.bDQEnable && mainConfigureForm.cWebexTeamsClient.bPDEnable)
                {
                    // cWebexTeamsClient needs bDQEnable and bPDEnable.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cWebexTeamsClient.sStatus;
                }
                else if (mainConfigureForm.cZoomClient.bUpdateStatus && mainConfigureForm.cZoomClient.bEnablePD)
                {
                    // cZoomClient pairs bUpdateStatus with bEnablePD, as in the loop's PD half.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cZoomClient.sStatus;
                }
                else if (mainConfigureForm.cDiscordPresence.bMcPresenceDQ && mainConfigureForm.cDiscordPresence.bMcPresencePD)
                {
                    // The cDiscordPresence and cDiscordClient PD tests do not read MCUpdateStatus
                    // or UpdateStatus.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordPresence.sMCStatus;
                }
                else if (mainConfigureForm.cDiscordClient.bMcStatusDQ && mainConfigureForm.cDiscordClient.bMcStatusPD)
                {
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cDiscordClient.sStatus;
                }
                else if (mainConfigureForm.cSlackClient.bUpdateStatus && mainConfigureForm.cSlackClient.bEnablePD)
                {
                    // cSlackClient is the last source tested; it pairs bUpdateStatus with
                    // bEnablePD.
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = mainConfigureForm.cSlackClient.sStatus;
                }
                else
                {
                    // Fallback: currentAvail takes currentDevice, which the outer condition has
                    // already shown to differ from DeviceVoid().
                    mainConfigureForm.aoLorrenexDeviceValue.currentAvail = currentDevice;
                }
            }
            // This test runs on every call, whatever bCiscoWebexEnable holds. It comes after both
            // the per-entry updates and the currentAvail assignment, so currentAvail already holds
            // this pass's value when checkIduties is called.
            if (mainConfigureForm.aoLorrenexDeviceValue.bIDutiesEnable)
            {
                mainConfigureForm.aoLorrenexDeviceValue.checkIduties();
            }
        }
    }
}
