/*
 * Routes the status light of the selected entry in mainConfigureForm.aoLorrenexDevices to one
 * state source, chosen by that device's deviceStatusType string and by the connection and state
 * flags of the app wrappers held on mainConfigureForm. An exact match on the agent-presence
 * description sends 뼙뼜 straight to the device. A partial match walks a fixed chain of app
 * wrappers, and the first one whose description is in the string and which is connected and in the
 * required state hands its own state member to the matching Change...State method on the device.
 * When bGenesysSettingsChanged is clear and 뼙뼜 differs from the DND description, the chain runs
 * twice: first looking for an available app, then for a busy one. Each path that updates the
 * device first sets its isGenesysActive flag, and a chain with no match falls back to
 * changeGDNDCameraState(뼙뼜).
 */
namespace TalveVo
{
    public partial class GenesysApp
    {
        /// <summary>
        /// Picks what drives the selected status light. An exact match on the agent-presence
        /// description makes the light follow 뼙뼜 directly. A partial match means other apps are
        /// tracked too, and the first connected, available one in the order below wins. If bGenesysLoggedIn is
        /// false, no branch runs and the light is left as it was.
        /// </summary>
        internal void changeGDNDCameraState()
        {
            // A negative 뽘뻱 means no device is selected. Only the lower bound is checked here, so
            // callers must keep 뽘뻱 below the length of aoLorrenexDevices or the lookups below
            // throw.
            if (뽘뻱 < 0)
                return;
            // The index is copied into a local int once, so all the lookups below use the same
            // slot even if 뽘뻱 is reassigned before this method returns. The array itself is
            // indexed again on every test. The selected entry's deviceStatusType must not be null,
            // because the Equals and Contains calls are made on it and would throw.
            int lorrenexIndex = 뽘뻱;
            // The exact test must stay first. A string equal to the presence description also
            // contains it, so if this test were moved below, such strings would fall into the app
            // chains. Because of this order, the two later branches only see strings that hold the
            // presence description plus other text, such as another app's description. Both
            // string.Equals(string) and string.Contains(string) compare ordinally and are
            // case-sensitive.
            if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Equals(Config.eGenesysPresence.Available.ToDescString()) && bGenesysLoggedIn)
            {
                // In every branch of this method, the flag is set before the state call, so the
                // device is already marked active when its state method runs. No path here sets it
                // back to false.
                mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                // This is the only branch that needs neither bGenesysSettingsChanged nor any app
                // wrapper flag. 뼙뼜 is handed to the device unchanged.
                mainConfigureForm.aoLorrenexDevices[lorrenexIndex].changeGDNDCameraState(뼙뼜);
            }
            else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesysPresence.Available.ToDescString()) && bGenesysLoggedIn && bGenesysSettingsChanged)
            {
                // When bAutomatedPresence is set, the agent's own state outranks every tracked app. The app chain
                // below is only consulted when it is clear.
                if (bAutomatedPresence)
                {
                    // These are the same two calls as the exact-match branch, so with
                    // bAutomatedPresence set, a partial match ends exactly as an exact match
                    // would.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].changeGDNDCameraState(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBriaPhone.Available.ToDescString()) && mainConfigureForm.BriaPhone.BriaAppConnectConnected && mainConfigureForm.BriaPhone.isBriaAvailable)
                {
                    // Bria is first in this chain, so when the string names several apps and Bria
                    // is connected and available, it wins over all of them. This chain has no busy
                    // pass. A connected but busy Bria is skipped here and can only lead to the
                    // fallback or to a later app.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBriaState(mainConfigureForm.BriaPhone.BriaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCommunicator.Available.ToDescString()) && mainConfigureForm.Communicator.CommunicatorConnectConnected && mainConfigureForm.Communicator.isCommunicatorAvailable)
                {
                    // In this chain Communicator comes second, ahead of Jabber. The chain used
                    // when settings are unchanged swaps these two in its available pass.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCommunicatorState(mainConfigureForm.Communicator.UserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eJabber.Available.ToDescString()) && mainConfigureForm.JabberConnect.isJabberAppConnected && mainConfigureForm.JabberConnect.IsJabberAvailable)
                {
                    // Jabber is reached only when the string lacks Bria and Communicator, or those
                    // apps failed their checks. Unlike the other entries, the value handed on is
                    // JabberConnect.isAvailable, not a member named for a user state.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeJabberState(mainConfigureForm.JabberConnect.isAvailable);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePureCloud.Available.ToDescString()) && mainConfigureForm.PureCloudConnect.isCloudConnected && mainConfigureForm.PureCloudConnect.isCloudAvailable)
                {
                    // For PureCloud, the value passed is savedStatus. The connection and
                    // availability gates are isCloudConnected and isCloudAvailable.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePureCloudState(mainConfigureForm.PureCloudConnect.savedStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eLync.Available.ToDescString()) && mainConfigureForm.Lync.isLyncConnected && mainConfigureForm.Lync.isLyncAvailable)
                {
                    // Lync is fifth in order. Its user state is forwarded only when
                    // isLyncConnected and isLyncAvailable are both true.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeLyncState(mainConfigureForm.Lync.LyncUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eRingCentral.Available.ToDescString()) && mainConfigureForm.RingCentralConnect.isRCAppConnected && mainConfigureForm.RingCentralConnect.isRCAvailable)
                {
                    // RingCentral follows Lync. With the Bria, Communicator, Jabber, PureCloud and
                    // Lync entries all failing, a connected and available RingCentral drives the
                    // light with RCUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeRCState(mainConfigureForm.RingCentralConnect.RCUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesys.Available.ToDescString()) && mainConfigureForm.GenesysConnect.isGenesysConnected && mainConfigureForm.GenesysConnect.isGenesysAvailable)
                {
                    // This entry tests the GenesysConnect wrapper, which is separate from the
                    // bGenesysLoggedIn and 뼙뼜 values used by the outer branches. It only wins if
                    // the six entries above did not.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysState(mainConfigureForm.GenesysConnect.GenesysUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePolycom.Available.ToDescString()) && mainConfigureForm.Polycom.PolycomConnected && mainConfigureForm.Polycom.isPolycomAvailable)
                {
                    // Polycom is gated on PolycomConnected together with isPolycomAvailable, and
                    // it forwards PolycomUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePolycomState(mainConfigureForm.Polycom.PolycomUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkypeL.Available.ToDescString()) && mainConfigureForm.SkypeL.SkypeConnected && mainConfigureForm.SkypeL.isSkypeAvailable)
                {
                    // SkypeL and Skype4B are separate entries, and SkypeL is tested first. If the
                    // string holds both descriptions and both apps are connected and available,
                    // SkypeSkypeL's SkypeUserState is used and Skype4B is never consulted.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkypeLState(mainConfigureForm.SkypeL.SkypeUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesysCloud.Available.ToDescString()) && mainConfigureForm.GenesysCloud.GenesysCloudConnected && mainConfigureForm.GenesysCloud.isGenesysCloudAvailable)
                {
                    // GenesysCloud sits between SkypeL and Skype4B in the order. Its own connected
                    // and available flags gate it.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysCloudState(mainConfigureForm.GenesysCloud.GenesysCloudUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkype4B.Available.ToDescString()) && mainConfigureForm.Skype4B.isSkypeConnected && mainConfigureForm.Skype4B.isSkypeAvailable)
                {
                    // Skype4B wins only when every earlier entry failed. Its wrapper's
                    // isSkypeConnected and isSkypeAvailable are members of Skype4B, not of the
                    // SkypeL wrapper tested above.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkype4BState(mainConfigureForm.Skype4B.Skype4BUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eTeams.Available.ToDescString()) && mainConfigureForm.Teams.isTeamsConnected && mainConfigureForm.Teams.isTeamsAvailable)
                {
                    // For Teams, a string that names Teams is not enough on its own. Both
                    // isTeamsConnected and isTeamsAvailable must hold, or the walk moves on to
                    // DeskSign.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeTeamsState(mainConfigureForm.Teams.TeamsUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eDeskSign.Available.ToDescString()) && mainConfigureForm.DeskSignConnect.DeskSignAppISConnected && mainConfigureForm.DeskSignConnect.isDeskSignAvailable)
                {
                    // DeskSign is gated on DeskSignAppISConnected and isDeskSignAvailable, and it
                    // forwards DeskSignUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeDeskSignState(mainConfigureForm.DeskSignConnect.DeskSignUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadSoft.Available.ToDescString()) && mainConfigureForm.BroadSoft.isBroadSoftConnected && mainConfigureForm.BroadSoft.isBroadSoftAvailable)
                {
                    // BroadSoft and BroadWorks are checked back to back, with BroadSoft first. If
                    // both qualify, BroadSoftUserState is used.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadSoftState(mainConfigureForm.BroadSoft.BroadSoftUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadWorks.Available.ToDescString()) && mainConfigureForm.BroadWorks.isBroadWorksConnected && mainConfigureForm.BroadWorks.isBroadWorksAvailable)
                {
                    // BroadWorks is reached only when the BroadSoft entry failed or its
                    // description is absent from the string.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadWorksState(mainConfigureForm.BroadWorks.BroadWorksUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eAvaya.Available.ToDescString()) && mainConfigureForm.Avaya.isAvayaClientDSK && mainConfigureForm.Avaya.isAvayaClientAvailable)
                {
                    // The Avaya entry uses isAvayaClientDSK as its connection gate, in the place
                    // where the other entries test a flag named for a connection.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeAvayaState(mainConfigureForm.Avaya.AvayaClientUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCisco.Available.ToDescString()) && mainConfigureForm.Cisco.CiscoConnectConnected && mainConfigureForm.Cisco.IsCiscoAvailable)
                {
                    // Cisco is gated on CiscoConnectConnected and IsCiscoAvailable, and it
                    // forwards CiscoUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCiscoState(mainConfigureForm.Cisco.CiscoUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaAgent.Available.ToDescString()) && mainConfigureForm.EmindaAgent.isEmindaAgentConnected && mainConfigureForm.EmindaAgent.isEmindaAgentAvailable)
                {
                    // EmindaAgent and EmindaADV use different wrappers, EmindaAgent and
                    // ADVConnect. They are tested in that order.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaAgentState(mainConfigureForm.EmindaAgent.EmindaAgentUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaADV.Available.ToDescString()) && mainConfigureForm.ADVConnect.isADVConnected && mainConfigureForm.ADVConnect.isADVAvailable)
                {
                    // For EmindaADV, the state handed on is ADVConnect.emindaUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaADVState(mainConfigureForm.ADVConnect.emindaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenericHid.Available.ToDescString()) && mainConfigureForm.GenericHid.isGenericHidConnected && mainConfigureForm.GenericHid.isGenericHidAvailable)
                {
                    // GenericHid is second to last. It forwards GenericHidUserState when the
                    // isGenericHidConnected and isGenericHidAvailable flags are both true.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenericHidState(mainConfigureForm.GenericHid.GenericHidUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eZoom.Available.ToDescString()) && mainConfigureForm.Zoom.isZoomConnected && mainConfigureForm.Zoom.isZoomAvailable)
                {
                    // Zoom is the last app tested in this chain. It wins only when its description
                    // is in the string and none of the twenty entries above it qualified.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeZoomState(mainConfigureForm.Zoom.ZoomUserState);
                }
                else
                {
                    // This is the fallback when no app qualified. For example, the string names
                    // Teams but isTeamsConnected is false, or every named app is busy, since this
                    // chain has no busy pass. The light then follows 뼙뼜, just as for an exact
                    // match.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].changeGDNDCameraState(뼙뼜);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesysPresence.Available.ToDescString()) && bGenesysLoggedIn && !bGenesysSettingsChanged && !뼙뼜.Equals(Config.eLorrenex.DND.ToDescString()))
            {
                // As above, bAutomatedPresence makes the agent's own state win over every tracked app.
                if (bAutomatedPresence)
                {
                    // This block is reached only with bGenesysSettingsChanged clear and 뼙뼜 not
                    // equal to the DND description. With a partial match, unchanged settings and
                    // 뼙뼜 equal to that description, none of the three outer branches run. The
                    // device then keeps its previous state, and isGenesysActive is not touched.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].changeGDNDCameraState(뼙뼜);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBriaPhone.Available.ToDescString()) && mainConfigureForm.BriaPhone.BriaAppConnectConnected && mainConfigureForm.BriaPhone.isBriaAvailable)
                {
                    // The available pass starts here and covers the same twenty-one apps as the
                    // chain above. A busy app is looked at only after this whole pass finds no
                    // available one.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBriaState(mainConfigureForm.BriaPhone.BriaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eJabber.Available.ToDescString()) && mainConfigureForm.JabberConnect.isJabberAppConnected && mainConfigureForm.JabberConnect.IsJabberAvailable)
                {
                    // Here Jabber is tested second, before Communicator, which is the reverse of
                    // the chain used when settings changed. If both are connected and available,
                    // Jabber wins here and Communicator wins there. Jabber again hands on
                    // isAvailable.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeJabberState(mainConfigureForm.JabberConnect.isAvailable);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCommunicator.Available.ToDescString()) && mainConfigureForm.Communicator.CommunicatorConnectConnected && mainConfigureForm.Communicator.isCommunicatorAvailable)
                {
                    // Communicator is third in this pass. From PureCloud onward, the order matches
                    // the other chain entry for entry.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCommunicatorState(mainConfigureForm.Communicator.UserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePureCloud.Available.ToDescString()) && mainConfigureForm.PureCloudConnect.isCloudConnected && mainConfigureForm.PureCloudConnect.isCloudAvailable)
                {
                    // PureCloud is the first entry after the swapped pair. It forwards savedStatus
                    // just as in the other chain.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePureCloudState(mainConfigureForm.PureCloudConnect.savedStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eLync.Available.ToDescString()) && mainConfigureForm.Lync.isLyncConnected && mainConfigureForm.Lync.isLyncAvailable)
                {
                    // Lync forwards LyncUserState when it is connected and available and no
                    // earlier entry qualified.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeLyncState(mainConfigureForm.Lync.LyncUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eRingCentral.Available.ToDescString()) && mainConfigureForm.RingCentralConnect.isRCAppConnected && mainConfigureForm.RingCentralConnect.isRCAvailable)
                {
                    // RingCentral is gated on isRCAppConnected and isRCAvailable.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeRCState(mainConfigureForm.RingCentralConnect.RCUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesys.Available.ToDescString()) && mainConfigureForm.GenesysConnect.isGenesysConnected && mainConfigureForm.GenesysConnect.isGenesysAvailable)
                {
                    // GenesysConnect is tested here only for availability. Its busy case is
                    // handled in the second pass below.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysState(mainConfigureForm.GenesysConnect.GenesysUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePolycom.Available.ToDescString()) && mainConfigureForm.Polycom.PolycomConnected && mainConfigureForm.Polycom.isPolycomAvailable)
                {
                    // Polycom follows the Genesys entry, with the same gates as in the first
                    // chain.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePolycomState(mainConfigureForm.Polycom.PolycomUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkypeL.Available.ToDescString()) && mainConfigureForm.SkypeL.SkypeConnected && mainConfigureForm.SkypeL.isSkypeAvailable)
                {
                    // As in the first chain, SkypeL comes before both GenesysCloud and Skype4B.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkypeLState(mainConfigureForm.SkypeL.SkypeUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesysCloud.Available.ToDescString()) && mainConfigureForm.GenesysCloud.GenesysCloudConnected && mainConfigureForm.GenesysCloud.isGenesysCloudAvailable)
                {
                    // GenesysCloud needs GenesysCloudConnected and isGenesysCloudAvailable to both
                    // be true.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysCloudState(mainConfigureForm.GenesysCloud.GenesysCloudUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkype4B.Available.ToDescString()) && mainConfigureForm.Skype4B.isSkypeConnected && mainConfigureForm.Skype4B.isSkypeAvailable)
                {
                    // Skype4B uses its own wrapper's flags, not SkypeL's.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkype4BState(mainConfigureForm.Skype4B.Skype4BUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eTeams.Available.ToDescString()) && mainConfigureForm.Teams.isTeamsConnected && mainConfigureForm.Teams.isTeamsAvailable)
                {
                    // Teams is tested after Skype4B and before DeskSign.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeTeamsState(mainConfigureForm.Teams.TeamsUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eDeskSign.Available.ToDescString()) && mainConfigureForm.DeskSignConnect.DeskSignAppISConnected && mainConfigureForm.DeskSignConnect.isDeskSignAvailable)
                {
                    // DeskSign forwards DeskSignUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeDeskSignState(mainConfigureForm.DeskSignConnect.DeskSignUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadSoft.Available.ToDescString()) && mainConfigureForm.BroadSoft.isBroadSoftConnected && mainConfigureForm.BroadSoft.isBroadSoftAvailable)
                {
                    // BroadSoft is again tested ahead of BroadWorks.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadSoftState(mainConfigureForm.BroadSoft.BroadSoftUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadWorks.Available.ToDescString()) && mainConfigureForm.BroadWorks.isBroadWorksConnected && mainConfigureForm.BroadWorks.isBroadWorksAvailable)
                {
                    // BroadWorks is reached only when BroadSoft failed.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadWorksState(mainConfigureForm.BroadWorks.BroadWorksUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eAvaya.Available.ToDescString()) && mainConfigureForm.Avaya.isAvayaClientDSK && mainConfigureForm.Avaya.isAvayaClientAvailable)
                {
                    // For Avaya, isAvayaClientDSK is again the connection gate, here paired with
                    // isAvayaClientAvailable.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeAvayaState(mainConfigureForm.Avaya.AvayaClientUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCisco.Available.ToDescString()) && mainConfigureForm.Cisco.CiscoConnectConnected && mainConfigureForm.Cisco.IsCiscoAvailable)
                {
                    // Cisco is gated on CiscoConnectConnected and IsCiscoAvailable.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCiscoState(mainConfigureForm.Cisco.CiscoUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaAgent.Available.ToDescString()) && mainConfigureForm.EmindaAgent.isEmindaAgentConnected && mainConfigureForm.EmindaAgent.isEmindaAgentAvailable)
                {
                    // EmindaAgent is tested before the ADVConnect entry.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaAgentState(mainConfigureForm.EmindaAgent.EmindaAgentUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaADV.Available.ToDescString()) && mainConfigureForm.ADVConnect.isADVConnected && mainConfigureForm.ADVConnect.isADVAvailable)
                {
                    // For EmindaADV, emindaUserState is forwarded.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaADVState(mainConfigureForm.ADVConnect.emindaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenericHid.Available.ToDescString()) && mainConfigureForm.GenericHid.isGenericHidConnected && mainConfigureForm.GenericHid.isGenericHidAvailable)
                {
                    // GenericHid is the second to last entry of the available pass.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenericHidState(mainConfigureForm.GenericHid.GenericHidUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eZoom.Available.ToDescString()) && mainConfigureForm.Zoom.isZoomConnected && mainConfigureForm.Zoom.isZoomAvailable)
                {
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    // This is the end of the available pass. If no named app is available, the
                    // walk drops into the busy pass below rather than to the fallback.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeZoomState(mainConfigureForm.Zoom.ZoomUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBriaPhone.Available.ToDescString()) && mainConfigureForm.BriaPhone.BriaAppConnectConnected && mainConfigureForm.BriaPhone.isBriaBusy)
                {
                    // The busy pass starts here and is reached only when no named app is
                    // available. Because the whole available pass runs first, an available app
                    // late in the list beats a busy app early in it. For example, if Bria is busy
                    // and Zoom is available, Zoom's state is used. The busy pass orders Bria,
                    // Communicator, Jabber as the first chain does, not as the available pass
                    // above.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBriaState(mainConfigureForm.BriaPhone.BriaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCommunicator.Available.ToDescString()) && mainConfigureForm.Communicator.CommunicatorConnectConnected && mainConfigureForm.Communicator.isCommunicatorBusy)
                {
                    // Communicator is second in the busy pass, gated on isCommunicatorBusy. The
                    // same UserState member as in the available case is forwarded.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCommunicatorState(mainConfigureForm.Communicator.UserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eJabber.Available.ToDescString()) && mainConfigureForm.JabberConnect.isJabberAppConnected && mainConfigureForm.JabberConnect.IsJabberBusy)
                {
                    // For a busy Jabber, the value handed on is still JabberConnect.isAvailable,
                    // the same member passed in the available cases.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeJabberState(mainConfigureForm.JabberConnect.isAvailable);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePureCloud.Available.ToDescString()) && mainConfigureForm.PureCloudConnect.isCloudConnected && mainConfigureForm.PureCloudConnect.isCloudBusy)
                {
                    // A busy PureCloud forwards savedStatus, the same member as when it is
                    // available.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePureCloudState(mainConfigureForm.PureCloudConnect.savedStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eLync.Available.ToDescString()) && mainConfigureForm.Lync.isLyncConnected && mainConfigureForm.Lync.isLyncBusy)
                {
                    // A busy Lync forwards LyncUserState. Only the gate changes from
                    // isLyncAvailable to isLyncBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeLyncState(mainConfigureForm.Lync.LyncUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eRingCentral.Available.ToDescString()) && mainConfigureForm.RingCentralConnect.isRCAppConnected && mainConfigureForm.RingCentralConnect.isRCBusy)
                {
                    // RingCentral is gated on isRCBusy in this pass.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeRCState(mainConfigureForm.RingCentralConnect.RCUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesys.Available.ToDescString()) && mainConfigureForm.GenesysConnect.isGenesysConnected && mainConfigureForm.GenesysConnect.isGenesysBusy)
                {
                    // In this pass, the GenesysConnect entry needs isGenesysBusy together with
                    // isGenesysConnected.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysState(mainConfigureForm.GenesysConnect.GenesysUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.ePolycom.Available.ToDescString()) && mainConfigureForm.Polycom.PolycomConnected && mainConfigureForm.Polycom.isPolycomBusy)
                {
                    // Polycom is checked for isPolycomBusy here.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangePolycomState(mainConfigureForm.Polycom.PolycomUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkypeL.Available.ToDescString()) && mainConfigureForm.SkypeL.SkypeConnected && mainConfigureForm.SkypeL.isSkypeBusy)
                {
                    // SkypeL busy is again tested ahead of Skype4B busy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkypeLState(mainConfigureForm.SkypeL.SkypeUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenesysCloud.Available.ToDescString()) && mainConfigureForm.GenesysCloud.GenesysCloudConnected && mainConfigureForm.GenesysCloud.isGenesysCloudBusy)
                {
                    // GenesysCloud is gated on isGenesysCloudBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenesysCloudState(mainConfigureForm.GenesysCloud.GenesysCloudUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eSkype4B.Available.ToDescString()) && mainConfigureForm.Skype4B.isSkypeConnected && mainConfigureForm.Skype4B.isSkypeBusy)
                {
                    // Skype4B busy is read from the Skype4B wrapper's own isSkypeBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeSkype4BState(mainConfigureForm.Skype4B.Skype4BUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eTeams.Available.ToDescString()) && mainConfigureForm.Teams.isTeamsConnected && mainConfigureForm.Teams.isTeamsBusy)
                {
                    // Teams is gated on isTeamsBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeTeamsState(mainConfigureForm.Teams.TeamsUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eDeskSign.Available.ToDescString()) && mainConfigureForm.DeskSignConnect.DeskSignAppISConnected && mainConfigureForm.DeskSignConnect.isDeskSignBusy)
                {
                    // DeskSign is gated on isDeskSignBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeDeskSignState(mainConfigureForm.DeskSignConnect.DeskSignUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadSoft.Available.ToDescString()) && mainConfigureForm.BroadSoft.isBroadSoftConnected && mainConfigureForm.BroadSoft.isBroadSoftBusy)
                {
                    // BroadSoft busy wins over BroadWorks busy when both qualify.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadSoftState(mainConfigureForm.BroadSoft.BroadSoftUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eBroadWorks.Available.ToDescString()) && mainConfigureForm.BroadWorks.isBroadWorksConnected && mainConfigureForm.BroadWorks.isBroadWorksBusy)
                {
                    // BroadWorks busy is reached only when the BroadSoft entry failed.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeBroadWorksState(mainConfigureForm.BroadWorks.BroadWorksUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eAvaya.Available.ToDescString()) && mainConfigureForm.Avaya.isAvayaClientDSK && mainConfigureForm.Avaya.isAvayaClientBusy)
                {
                    // The Avaya busy case keeps isAvayaClientDSK as its connection gate.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeAvayaState(mainConfigureForm.Avaya.AvayaClientUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eCisco.Available.ToDescString()) && mainConfigureForm.Cisco.CiscoConnectConnected && mainConfigureForm.Cisco.IsCiscoBusy)
                {
                    // Cisco is gated on IsCiscoBusy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeCiscoState(mainConfigureForm.Cisco.CiscoUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaAgent.Available.ToDescString()) && mainConfigureForm.EmindaAgent.isEmindaAgentConnected && mainConfigureForm.EmindaAgent.isEmindaAgentBusy)
                {
                    // EmindaAgent busy comes before EmindaADV busy.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaAgentState(mainConfigureForm.EmindaAgent.EmindaAgentUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eEmindaADV.Available.ToDescString()) && mainConfigureForm.ADVConnect.isADVConnected && mainConfigureForm.ADVConnect.isADVBusy)
                {
                    // EmindaADV busy forwards emindaUserState.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeEmindaADVState(mainConfigureForm.ADVConnect.emindaUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eGenericHid.Available.ToDescString()) && mainConfigureForm.GenericHid.isGenericHidConnected && mainConfigureForm.GenericHid.isGenericHidBusy)
                {
                    // GenericHid busy is second to last in the busy pass.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeGenericHidState(mainConfigureForm.GenericHid.GenericHidUserState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[lorrenexIndex].deviceStatusType.Contains(Config.eZoom.Available.ToDescString()) && mainConfigureForm.Zoom.isZoomConnected && mainConfigureForm.Zoom.isZoomBusy)
                {
                    // Zoom busy is the last app test in the method.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].ChangeZoomState(mainConfigureForm.Zoom.ZoomUserState);
                }
                else
                {
                    // This fallback is reached when no app named in the string is connected and
                    // either available or busy. The light then follows 뼙뼜, as in the exact-match
                    // branch.
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].isGenesysActive = true;
                    mainConfigureForm.aoLorrenexDevices[lorrenexIndex].changeGDNDCameraState(뼙뼜);
                }
            }
        }
    }
}
