/*
 * Picks how to drive the mic-mute light of one entry in mainConfigureForm.aoLorrenexDevices, and
 * prepares the Jabber form's controls. Update_Mic_Light(int) matches the entry's sModel against GC
 * model strings. Unless defaultHeadsetState is set, it then walks a fixed list of clients on
 * mainConfigureForm and takes the first one whose substring is in the model and which is connected
 * and in a call, or in one path in a meeting. When nothing matches, the light follows the shared
 * inCallMode. Init_Jabber_Form sets defaultMicState before its light refresh and runs
 * Init_CiscoJabberForm only once per needToSetInCallState cycle.
 */
using System;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Sets the mic-mute light of the device at index e in mainConfigureForm.aoLorrenexDevices.
        /// Nothing happens unless defaultMicState is true. Every path that reaches a light update
        /// sets LightStatus to true just before the update call, so the update always runs with
        /// LightStatus set.
        /// </summary>
        internal void Update_Mic_Light(int e)
        {
            // A negative index leaves every device untouched. Past this check e is used directly
            // as an index into aoLorrenexDevices, so it must also be below that collection's
            // count.
            if (e < 0)
            {
                // Returning here means LightStatus is not changed either, so a rejected index
                // leaves the device exactly as it was.
                return;
            }

            int i = e;
            // This check uses an exact Equals on the model, not Contains. A model equal to
            // GC.lorrenex14h always gets the generic update from inCallMode and returns. It never
            // consults a client, needToInitDataGrid or defaultHeadsetState. Only models that
            // contain GC.lorrenex14h as part of a longer string go on to the chains below.
            if (mainConfigureForm.aoLorrenexDevices[i].sModel.Equals(GC.lorrenex14h) && defaultMicState)
            {
                // This block checks needToInitDataGrid, defaultHeadsetState and inCallMode not at
                // all. With defaultMicState true, an exact model match takes this path whatever
                // those flags hold.
                mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                // The argument is the shared inCallMode, not any client's MicStatus. This path
                // still runs when inCallMode equals GC.noCallMode, which the later block would
                // refuse.
                mainConfigureForm.aoLorrenexDevices[i].Update_MicLight(inCallMode);
                // Without this return, an exact match would also satisfy the Contains tests below,
                // and the light would be updated a second time through one of the chains.
                return;
            }

            // This path runs while needToInitDataGrid is true. Unlike the later block it has no
            // GC.noCallMode test and no InMeeting chain, so only clients that report InCall can
            // take over the light here.
            if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14h) && defaultMicState && needToInitDataGrid)
            {
                // With defaultHeadsetState true no client is consulted. The light follows
                // inCallMode even when a matching client is connected and in a call.
                if (defaultHeadsetState)
                {
                    // In the chain after this, the first branch whose model substring matches and
                    // whose client is both connected and in a call wins. Each branch also requires
                    // GC.lorrenex14h to be in the model, so a model reaching one of them contains
                    // both substrings. If a model contains several client substrings, the earlier
                    // branch takes priority, so reordering the branches changes which client
                    // drives the light.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_MicLight(inCallMode);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14b) && mainConfigureForm.cisco_client_14B.IsConnected && mainConfigureForm.cisco_client_14B.InCall)
                {
                    // Reached only when defaultHeadsetState is false, the model also contains
                    // GC.lorrenex14b, and cisco_client_14B is both connected and in a call. The
                    // light then follows that client's MicStatus instead of inCallMode.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Update_14HMicLight is the update paired with cisco_client_14B in this chain
                    // and in both chains of the later block. Changing which method serves this
                    // client means changing all three places alike.
                    mainConfigureForm.aoLorrenexDevices[i].Update_14HMicLight(mainConfigureForm.cisco_client_14B.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14a) && mainConfigureForm.lync_client_14A.IsConnected && mainConfigureForm.lync_client_14A.InCall)
                {
                    // Only reached when the GC.lorrenex14b test above failed. Either the model
                    // lacks that substring, or cisco_client_14B is not connected, or it is not in
                    // a call.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14AMicLight(mainConfigureForm.lync_client_14A.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex10i) && mainConfigureForm.sccp_client_10I.IsConnected && mainConfigureForm.sccp_client_10I.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Each branch reads MicStatus only after IsConnected and InCall are true,
                    // because && short-circuits. A disconnected client's MicStatus is never read.
                    mainConfigureForm.aoLorrenexDevices[i].Update_10IMicLight(mainConfigureForm.sccp_client_10I.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14g) && mainConfigureForm.genesys_client_14G.IsConnected && mainConfigureForm.genesys_client_14G.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Here genesys_client_14G is paired with Update_14IMicLight. The same pairing
                    // is repeated in both chains of the later block, so the three must stay in
                    // step.
                    mainConfigureForm.aoLorrenexDevices[i].Update_14IMicLight(mainConfigureForm.genesys_client_14G.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9e2) && mainConfigureForm.bria_client_9E2.IsConnected && mainConfigureForm.bria_client_9E2.InCall)
                {
                    // Worked case: a model containing GC.lorrenex14h, GC.lorrenex14a and
                    // GC.lorrenex9e2, with lync_client_14A connected but not in a call and
                    // bria_client_9E2 connected and in a call. The 14A branch fails on InCall, so
                    // control falls through to this branch, which drives the light from
                    // bria_client_9E2.MicStatus.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9E2MicLight(mainConfigureForm.bria_client_9E2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9l2) && mainConfigureForm.easycall_client_9L2.IsConnected && mainConfigureForm.easycall_client_9L2.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9L2MicLight(mainConfigureForm.easycall_client_9L2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9h2) && mainConfigureForm.webex_client_9H2.IsConnected && mainConfigureForm.webex_client_9H2.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9H2MicLight(mainConfigureForm.webex_client_9H2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel8) && mainConfigureForm.model8_client.IsConnected && mainConfigureForm.model8_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // From here the numbered model branches run in ascending order, Model8 through
                    // Model21. Each one pairs GC.lorrenexModelN with modelN_client and
                    // Update_ModelNMicLight.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model8MicLight(mainConfigureForm.model8_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel9) && mainConfigureForm.model9_client.IsConnected && mainConfigureForm.model9_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model9MicLight(mainConfigureForm.model9_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel10) && mainConfigureForm.model10_client.IsConnected && mainConfigureForm.model10_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model10MicLight(mainConfigureForm.model10_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel11) && mainConfigureForm.model11_client.IsConnected && mainConfigureForm.model11_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // If a model string happens to contain two of the numbered substrings, the
                    // lower-numbered branch is tested first. It wins whenever its client is
                    // connected and in a call.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model11MicLight(mainConfigureForm.model11_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel12) && mainConfigureForm.model12_client.IsConnected && mainConfigureForm.model12_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model12MicLight(mainConfigureForm.model12_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel13) && mainConfigureForm.model13_client.IsConnected && mainConfigureForm.model13_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model13MicLight(mainConfigureForm.model13_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel14) && mainConfigureForm.model14_client.IsConnected && mainConfigureForm.model14_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model14MicLight(mainConfigureForm.model14_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel15) && mainConfigureForm.model15_client.IsConnected && mainConfigureForm.model15_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model15MicLight(mainConfigureForm.model15_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel16) && mainConfigureForm.model16_client.IsConnected && mainConfigureForm.model16_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // The client's IsConnected and InCall are read fresh on every call of this
                    // method. A client that leaves a call hands the light back to the next match,
                    // or to the fallback, on the following update.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model16MicLight(mainConfigureForm.model16_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel17) && mainConfigureForm.model17_client.IsConnected && mainConfigureForm.model17_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model17MicLight(mainConfigureForm.model17_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel18) && mainConfigureForm.model18_client.IsConnected && mainConfigureForm.model18_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model18MicLight(mainConfigureForm.model18_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel19) && mainConfigureForm.model19_client.IsConnected && mainConfigureForm.model19_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model19MicLight(mainConfigureForm.model19_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel20) && mainConfigureForm.model20_client.IsConnected && mainConfigureForm.model20_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model20MicLight(mainConfigureForm.model20_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel21) && mainConfigureForm.model21_client.IsConnected && mainConfigureForm.model21_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Model21 is the last client tested in this chain. Any model that passed none
                    // of the branches above reaches the fallback below.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model21MicLight(mainConfigureForm.model21_client.MicStatus);
                }
                else
                {
                    // Catches models with no client substring as well as models whose matching
                    // clients are all disconnected or not in a call. Either way the light returns
                    // to following inCallMode, the same result as the headset-default branch.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_MicLight(inCallMode);
                }

                // The later block requires needToInitDataGrid to be false, so it could not run
                // here anyway. The return keeps the two blocks exclusive even if either condition
                // is changed.
                return;

            }

            // Reached only with needToInitDataGrid false. If inCallMode equals GC.noCallMode, the
            // method ends without setting LightStatus or updating anything, and the light keeps
            // its previous state.
            if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14h) && defaultMicState && !needToInitDataGrid && !inCallMode.Equals(GC.noCallMode))
            {
                // As in the earlier block, defaultHeadsetState true bypasses all clients and the
                // light follows inCallMode.
                if (defaultHeadsetState)
                {
                    // This is the only path in this block that passes inCallMode rather than a
                    // client's MicStatus, apart from the final fallback.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_MicLight(inCallMode);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14b) && mainConfigureForm.cisco_client_14B.IsConnected && mainConfigureForm.cisco_client_14B.InCall)
                {
                    // This first chain mirrors the earlier block's InCall list, with the same
                    // clients in the same order. A client in a call therefore takes the light
                    // before any client that is only in a meeting.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14HMicLight(mainConfigureForm.cisco_client_14B.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14a) && mainConfigureForm.lync_client_14A.IsConnected && mainConfigureForm.lync_client_14A.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14AMicLight(mainConfigureForm.lync_client_14A.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex10i) && mainConfigureForm.sccp_client_10I.IsConnected && mainConfigureForm.sccp_client_10I.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_10IMicLight(mainConfigureForm.sccp_client_10I.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14g) && mainConfigureForm.genesys_client_14G.IsConnected && mainConfigureForm.genesys_client_14G.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14IMicLight(mainConfigureForm.genesys_client_14G.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9e2) && mainConfigureForm.bria_client_9E2.IsConnected && mainConfigureForm.bria_client_9E2.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Worked case: a model containing GC.lorrenex14h, GC.lorrenex14b and
                    // GC.lorrenex9e2, with cisco_client_14B connected and in a meeting but not in
                    // a call, and bria_client_9E2 connected and in a call. The in-call chain runs
                    // first, so this branch wins, even though the 14B meeting branch sits earlier
                    // in its own list.
                    mainConfigureForm.aoLorrenexDevices[i].Update_9E2MicLight(mainConfigureForm.bria_client_9E2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9l2) && mainConfigureForm.easycall_client_9L2.IsConnected && mainConfigureForm.easycall_client_9L2.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9L2MicLight(mainConfigureForm.easycall_client_9L2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9h2) && mainConfigureForm.webex_client_9H2.IsConnected && mainConfigureForm.webex_client_9H2.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9H2MicLight(mainConfigureForm.webex_client_9H2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel8) && mainConfigureForm.model8_client.IsConnected && mainConfigureForm.model8_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model8MicLight(mainConfigureForm.model8_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel9) && mainConfigureForm.model9_client.IsConnected && mainConfigureForm.model9_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model9MicLight(mainConfigureForm.model9_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel10) && mainConfigureForm.model10_client.IsConnected && mainConfigureForm.model10_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model10MicLight(mainConfigureForm.model10_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel11) && mainConfigureForm.model11_client.IsConnected && mainConfigureForm.model11_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model11MicLight(mainConfigureForm.model11_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel12) && mainConfigureForm.model12_client.IsConnected && mainConfigureForm.model12_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model12MicLight(mainConfigureForm.model12_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel13) && mainConfigureForm.model13_client.IsConnected && mainConfigureForm.model13_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model13MicLight(mainConfigureForm.model13_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel14) && mainConfigureForm.model14_client.IsConnected && mainConfigureForm.model14_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model14MicLight(mainConfigureForm.model14_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel15) && mainConfigureForm.model15_client.IsConnected && mainConfigureForm.model15_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model15MicLight(mainConfigureForm.model15_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel16) && mainConfigureForm.model16_client.IsConnected && mainConfigureForm.model16_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model16MicLight(mainConfigureForm.model16_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel17) && mainConfigureForm.model17_client.IsConnected && mainConfigureForm.model17_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model17MicLight(mainConfigureForm.model17_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel18) && mainConfigureForm.model18_client.IsConnected && mainConfigureForm.model18_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model18MicLight(mainConfigureForm.model18_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel19) && mainConfigureForm.model19_client.IsConnected && mainConfigureForm.model19_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model19MicLight(mainConfigureForm.model19_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel20) && mainConfigureForm.model20_client.IsConnected && mainConfigureForm.model20_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model20MicLight(mainConfigureForm.model20_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel21) && mainConfigureForm.model21_client.IsConnected && mainConfigureForm.model21_client.InCall)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // If no client whose substring is in the model is connected and in a call, the
                    // following branches repeat the same order. They test InMeeting in place of
                    // InCall.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model21MicLight(mainConfigureForm.model21_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14b) && mainConfigureForm.cisco_client_14B.IsConnected && mainConfigureForm.cisco_client_14B.InMeeting)
                {
                    // Reached only after every InCall branch failed. cisco_client_14B must be
                    // connected and report InMeeting, and the light again goes through
                    // Update_14HMicLight with that client's MicStatus.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14HMicLight(mainConfigureForm.cisco_client_14B.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14a) && mainConfigureForm.lync_client_14A.IsConnected && mainConfigureForm.lync_client_14A.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_14AMicLight(mainConfigureForm.lync_client_14A.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex10i) && mainConfigureForm.sccp_client_10I.IsConnected && mainConfigureForm.sccp_client_10I.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_10IMicLight(mainConfigureForm.sccp_client_10I.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex14g) && mainConfigureForm.genesys_client_14G.IsConnected && mainConfigureForm.genesys_client_14G.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // The meeting chain keeps the same method pairings as the call chain,
                    // including genesys_client_14G with Update_14IMicLight.
                    mainConfigureForm.aoLorrenexDevices[i].Update_14IMicLight(mainConfigureForm.genesys_client_14G.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9e2) && mainConfigureForm.bria_client_9E2.IsConnected && mainConfigureForm.bria_client_9E2.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9E2MicLight(mainConfigureForm.bria_client_9E2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9l2) && mainConfigureForm.easycall_client_9L2.IsConnected && mainConfigureForm.easycall_client_9L2.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9L2MicLight(mainConfigureForm.easycall_client_9L2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenex9h2) && mainConfigureForm.webex_client_9H2.IsConnected && mainConfigureForm.webex_client_9H2.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_9H2MicLight(mainConfigureForm.webex_client_9H2.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel8) && mainConfigureForm.model8_client.IsConnected && mainConfigureForm.model8_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // A client that is both InCall and InMeeting is always caught by the call
                    // chain above. It never reaches its meeting branch.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model8MicLight(mainConfigureForm.model8_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel9) && mainConfigureForm.model9_client.IsConnected && mainConfigureForm.model9_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model9MicLight(mainConfigureForm.model9_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel10) && mainConfigureForm.model10_client.IsConnected && mainConfigureForm.model10_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model10MicLight(mainConfigureForm.model10_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel11) && mainConfigureForm.model11_client.IsConnected && mainConfigureForm.model11_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model11MicLight(mainConfigureForm.model11_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel12) && mainConfigureForm.model12_client.IsConnected && mainConfigureForm.model12_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model12MicLight(mainConfigureForm.model12_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel13) && mainConfigureForm.model13_client.IsConnected && mainConfigureForm.model13_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model13MicLight(mainConfigureForm.model13_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel14) && mainConfigureForm.model14_client.IsConnected && mainConfigureForm.model14_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model14MicLight(mainConfigureForm.model14_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel15) && mainConfigureForm.model15_client.IsConnected && mainConfigureForm.model15_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model15MicLight(mainConfigureForm.model15_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel16) && mainConfigureForm.model16_client.IsConnected && mainConfigureForm.model16_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model16MicLight(mainConfigureForm.model16_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel17) && mainConfigureForm.model17_client.IsConnected && mainConfigureForm.model17_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model17MicLight(mainConfigureForm.model17_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel18) && mainConfigureForm.model18_client.IsConnected && mainConfigureForm.model18_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model18MicLight(mainConfigureForm.model18_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel19) && mainConfigureForm.model19_client.IsConnected && mainConfigureForm.model19_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model19MicLight(mainConfigureForm.model19_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel20) && mainConfigureForm.model20_client.IsConnected && mainConfigureForm.model20_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model20MicLight(mainConfigureForm.model20_client.MicStatus);
                }
                else if (mainConfigureForm.aoLorrenexDevices[i].sModel.Contains(GC.lorrenexModel21) && mainConfigureForm.model21_client.IsConnected && mainConfigureForm.model21_client.InMeeting)
                {
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    // Model21 in a meeting is the last client check. After it only the fallback
                    // remains.
                    mainConfigureForm.aoLorrenexDevices[i].Update_Model21MicLight(mainConfigureForm.model21_client.MicStatus);
                }
                else
                {
                    // Reached when no matching client is connected and either in a call or in a
                    // meeting. Because the earlier GC.noCallMode test passed, inCallMode here is
                    // always some mode other than GC.noCallMode.
                    mainConfigureForm.aoLorrenexDevices[i].LightStatus = true;
                    mainConfigureForm.aoLorrenexDevices[i].Update_MicLight(inCallMode);
                }
            }
        }

        /// <summary>
        /// Call order inside this method matters. The mic flag is set before the light refresh, the
        /// buttons are set before the timer starts, the controls are enabled before the mic and
        /// headset checks, and the form initialisation is guarded by a flag.
        /// </summary>
        internal void Init_Jabber_Form()
        {
            // This runs before the refresh below because Update_Mic_Light(int) skips every update
            // while defaultMicState is false. Nothing in this method sets it back to false.
            defaultMicState = true;
            // The refresh is skipped when jabberFormDone is true. This method only reads that flag
            // and never changes it.
            if (!jabberFormDone)
            {
                // This is the parameterless overload, not Update_Mic_Light(int) from this file.
                Update_Mic_Light();
            }
            Set_14H_Buttons();
            // timer4 is started on every call of this method, after Set_14H_Buttons has run, and
            // whether or not the light refresh above ran.
            mainConfigureForm.timer4.Start();

            // With thirteenH zero or negative, none of these controls are touched and
            // Init_MicCheck and Init_HeadCheck do not run. The controls keep whatever Enabled
            // state they already had.
            if (mainConfigureForm.thirteenH > 0)
            {
                mainConfigureForm.thirteenHVolHead.Enabled = true;
                mainConfigureForm.thirteenHVolRing.Enabled = true;
                mainConfigureForm.thirteenHCheck.Enabled = true;
                // devicesView is enabled whenever this block runs, while devicesView2 also needs
                // isHybridDongle.
                devicesView.Enabled = true;
                if (mainConfigureForm.isHybridDongle)
                {
                    // Without isHybridDongle, devicesView2 is left as it was, not disabled.
                    devicesView2.Enabled = true;
                }
                mainConfigureForm.thirteenHFlash.Enabled = true;
                mainConfigureForm.thirteenHGitHub.Enabled = true;
                // These checks run only after the volume, check, flash and GitHub controls have
                // been enabled in this block.
                Init_MicCheck();
                Init_HeadCheck();
            }

            // needToSetInCallState works as a one-shot guard. The first call while it is false
            // runs Init_CiscoJabberForm, and later calls skip it until the flag is cleared again.
            if (!needToSetInCallState)
            {
                mainConfigureForm.Init_CiscoJabberForm();
                // The flag is set only after Init_CiscoJabberForm returns. If that call throws,
                // the flag stays false and the next call of this method tries the initialisation
                // again.
                needToSetInCallState = true;
            }
        }
    }
}
