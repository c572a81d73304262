/*
 * Works out what lighting value to send to each device in the main form's device list, then picks
 * one value for the HID status indicator. fetchLighting walks aoLorrenexDevices up to
 * aoLorrenexDevicesCount. While lineActive is set, every device whose type matches or contains the
 * pod type string is marked Connected and sent either the general BLE_PODstatus or a value read
 * from one of the form's product panel objects. Each panel needs its own active flag plus online,
 * or standby when deviceConnected is false. Afterwards the same flags choose a single
 * nLorrenexHID.userActive in a fixed priority order, and the HID is refreshed when deviceFound is
 * set. The fields lineActive, deviceConnected, isConnectedStatus and BLE_PODstatus must hold
 * current values before the call, because this method only reads them.
 */
namespace TalveVo
{
    public partial class WebExTeamsApp
    {
        /// <summary>
        /// Get BLE (USB) device lighting color
        /// </summary>
        internal void fetchLighting()
        {

            //Lighting
            for (int i = 0; i < mainConfigureForm.aoLorrenexDevicesCount; i++)
            {
                // The first test is an exact Equals match on the pod type string. A value equal to
                // that string also contains it, so a device of exactly that type always stops here
                // and gets BLE_PODstatus whenever lineActive holds, whatever deviceConnected or
                // isConnectedStatus say. Devices whose type only contains the pod string go on to
                // the two branches below. A device whose type has no pod string, or any device
                // while lineActive is false, matches no branch and gets no write this call.
                if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Equals(Constants.STR_BT_POD()) && lineActive)
                {
                    // Connected is raised on the device before its value is written. This pairing
                    // appears in every write path of the method, so any device that reaches a
                    // branch ends up flagged as connected, even when all it receives is the
                    // general status.
                    mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                    // writeHas receives BLE_PODstatus unchanged. The same field is the first
                    // choice and the final fallback for nLorrenexHID.userActive below, so the
                    // exact-type pod and the HID indicator usually show the same general status.
                    mainConfigureForm.aoLorrenexDevices[i].writeHas(BLE_PODstatus);

                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_POD()) && lineActive && deviceConnected)
                {
                    // This branch needs a live line and a connected device. Inside it,
                    // isConnectedStatus outranks every product rule: while it is set, every device
                    // here gets the general status and the product panels' flags and values are
                    // not read at all.
                    if (isConnectedStatus)
                    {
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same general-status write as the exact-type case. Product-specific
                        // values can reach a device only when isConnectedStatus is false.
                        mainConfigureForm.aoLorrenexDevices[i].writeHas(BLE_PODstatus);
                    }
                    else
                    {

                        /*****************************
                         * PodPanel Lighting
                         ***************************/
                        if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S10()) && mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.online)
                        {
                            // The product checks form a single else-if chain, so a device gets at
                            // most one write per call, from the first branch whose type substring
                            // and panel flags all hold. Each test is a Contains on the type
                            // string. If a type contains more than one of the product constants,
                            // the earlier branch wins, so moving branches can change what such a
                            // device receives. Here PodPanel needs camera_active and online, and
                            // its camera_value is forwarded.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_CameraPower gets the panel's camera_value as it stands. No
                            // conversion happens here, so the panel object decides the value's
                            // meaning and range.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_CameraPower(mainConfigureForm.PodPanel.camera_value);
                        }
                        /*****************************
                         * PodLight Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S20()) && mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.online)
                        {
                            // PodLight is gated on its audio flags rather than camera flags, so it
                            // forwards audio_value through the pod mute writer. A camera-only
                            // change on another panel never affects this device.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_PodMute(mainConfigureForm.PodLight.audio_value);
                        }
                        /*****************************
                         * PodPanelMidi Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI()) && mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.online)
                        {
                            // The first-generation Midi panel follows the PodPanel pattern:
                            // camera_active and online admit it, and camera_value is what gets
                            // written.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_MidiCamera is the Midi counterpart of the camera power
                            // write above. It reads a separate panel object, PodPanelMidi, so its
                            // state is independent of PodPanel.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiCamera(mainConfigureForm.PodPanelMidi.camera_value);
                        }
                        /*****************************
                         * PodPanelMini Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI()) && mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.online)
                        {
                            // The first-generation Mini panel is also camera-gated and reads its
                            // own PodPanelMini object.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_MiniCamera receives PodPanelMini.camera_value, which is
                            // kept apart from the Midi and PodPanel camera values.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniCamera(mainConfigureForm.PodPanelMini.camera_value);
                        }
                        /*****************************
                         * PodPanelMidi2 Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI2()) && mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.online)
                        {
                            // The second-generation Midi panel is gated on audio_active, unlike
                            // the first-generation Midi above. Its audio_value, not a camera
                            // field, drives this writer.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_MidiMute takes the audio value, so both generations of
                            // Midi devices can be handled in the same call with different inputs.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiMute(mainConfigureForm.PodPanelMidi2.audio_value);
                        }
                        /*****************************
                         * PodPanelMini2 Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI2()) && mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.online)
                        {
                            // The second-generation Mini panel mirrors Midi2: audio_active plus
                            // online admit it, and audio_value goes to the mute writer.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // Each generation has its own writer method, so a Mini2 device never
                            // receives a Mini camera value from this chain.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniMute(mainConfigureForm.PodPanelMini2.audio_value);
                        }
                        /*****************************
                         * SPhoneS Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneS()) && mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.online)
                        {
                            // The SPhone products use a third flag pair, mute_active and
                            // mute_value. A device of this type is written only while its own
                            // panel reports both mute_active and online.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_SPhoneS gets SPhoneS.mute_value directly. The M variant
                            // below reads a separate panel object, so the two can differ in the
                            // same call.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneS(mainConfigureForm.SPhoneS.mute_value);
                        }
                        /*****************************
                         * SPhoneM Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneM()) && mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.online)
                        {
                            // SPhoneM follows the same mute-based rule as SPhoneS, with its own
                            // constant and panel object.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // When SPhoneM is inactive or offline, the device drops through the
                            // rest of the chain and, with no other match, lands on the general
                            // status at the end.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneM(mainConfigureForm.SPhoneM.mute_value);
                        }
                        /*****************************
                         * BeaconS Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS()) && mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.online)
                        {
                            // The six Beacon products (S, M, XL and their second versions) use
                            // light_active and light_value. Each checks only its own panel object,
                            // so one beacon being offline does not affect the others.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_BeaconS receives BeaconS.light_value as stored on the
                            // panel. This method does not validate or map it.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS(mainConfigureForm.BeaconS.light_value);
                        }
                        /*****************************
                         * BeaconM Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM()) && mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.online)
                        {
                            // BeaconM matches on its own type constant and panel. If its type
                            // string also contains the BeaconS constant, the BeaconS branch above
                            // takes the device first.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // Only BeaconM's panel flags and value matter for this write.
                            // BeaconM2's state is used solely by its own branch further down.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM(mainConfigureForm.BeaconM.light_value);
                        }
                        /*****************************
                         * BeaconXL Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL()) && mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.online)
                        {
                            // BeaconXL is tested after BeaconS and BeaconM, so the earlier
                            // branches get the first chance at any type string that contains more
                            // than one constant.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_BeaconXL gets BeaconXL.light_value when that panel is both
                            // light_active and online.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL(mainConfigureForm.BeaconXL.light_value);
                        }
                        /*****************************
                         * BeaconS2 Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS2()) && mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.online)
                        {
                            // The second Beacon generation repeats the light_active and online
                            // rule with its own constants and panels. BeaconS2 is the first of the
                            // three.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // BeaconS2.light_value also ranks second for the HID indicator below,
                            // right after PodPanel.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS2(mainConfigureForm.BeaconS2.light_value);
                        }
                        /*****************************
                         * BeaconM2 Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM2()) && mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.online)
                        {
                            // BeaconM2 has the same gating as the other beacons, read from the
                            // BeaconM2 panel object.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_BeaconM2 is separate from write_POD_BeaconM, so each
                            // generation gets its own writer.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM2(mainConfigureForm.BeaconM2.light_value);
                        }
                        /*****************************
                         * BeaconXL2 Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL2()) && mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.online)
                        {
                            // BeaconXL2 is the last beacon check. After it come the handheld,
                            // light and connect products.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_BeaconXL2 receives BeaconXL2.light_value.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL2(mainConfigureForm.BeaconXL2.light_value);
                        }
                        /*****************************
                         * HandheldS Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldS()) && mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.online)
                        {
                            // The Handheld products return to the mute flag pair used by the
                            // SPhone panels: mute_active and online admit the branch, and
                            // mute_value is written.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_HandheldS gets HandheldS.mute_value. The M and XL variants
                            // below each read their own panel.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldS(mainConfigureForm.HandheldS.mute_value);
                        }
                        /*****************************
                         * HandheldM Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldM()) && mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.online)
                        {
                            // HandheldM has the same mute-based gating, checked only after
                            // HandheldS fails.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_HandheldM receives HandheldM.mute_value.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldM(mainConfigureForm.HandheldM.mute_value);
                        }
                        /*****************************
                         * HandheldXL Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldXL()) && mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.online)
                        {
                            // HandheldXL is the last handheld check in this chain.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_HandheldXL gets HandheldXL.mute_value while that panel is
                            // mute_active and online.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldXL(mainConfigureForm.HandheldXL.mute_value);
                        }
                        /*****************************
                         * HardLight Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HardLight()) && mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.online)
                        {
                            // HardLight and SoftLight are gated on overridelight instead of an
                            // active flag, and each sends a different field: HardLight sends
                            // meet_state and SoftLight sends busy. A change to either field
                            // reaches the device only while overridelight and online are both set.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_HardLight receives meet_state rather than a
                            // light_value-style field.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_HardLight(mainConfigureForm.HardLight.meet_state);
                        }
                        /*****************************
                         * SoftLight Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SoftLight()) && mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.online)
                        {
                            // SoftLight uses the same overridelight gate but forwards busy. Its
                            // only link to HardLight is the order of these branches.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_SoftLight gets SoftLight.busy as stored on the panel.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_SoftLight(mainConfigureForm.SoftLight.busy);
                        }
                        /*****************************
                         * ConnectXX Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectXX()) && mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.online)
                        {
                            // The two Connect products use lightActive as their gate and
                            // meetingLight as their value, a naming that differs from the other
                            // panels. Each matches on its own type constant.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_ConnectXX receives ConnectXX.meetingLight.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectXX(mainConfigureForm.ConnectXX.meetingLight);
                        }
                        /*****************************
                         * ConnectS Lighting
                         ***************************/
                        else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectS()) && mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.online)
                        {
                            // ConnectS is the last product check in this branch; if it fails, the
                            // device falls to the default below.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // write_POD_ConnectS gets ConnectS.meetingLight while lightActive and
                            // online both hold.
                            mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectS(mainConfigureForm.ConnectS.meetingLight);
                        }
                        /*****************************
                         * Default Lighting
                         ***************************/
                        else
                        {
                            // Reached when the type contains the pod string but no product branch
                            // matched. Either the type contains none of the product constants, or
                            // that product's panel is inactive or offline. The device then falls
                            // back to the general status, so every device entering this branch
                            // receives exactly one write.
                            mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                            // Example: a BeaconS device whose panel has light_active true but
                            // online false skips the BeaconS branch, matches nothing else, and
                            // gets BLE_PODstatus here.
                            mainConfigureForm.aoLorrenexDevices[i].writeHas(BLE_PODstatus);
                        }


                    }

                }
                else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_POD()) && lineActive && !deviceConnected && !BLE_PODstatus.Equals(Constants.STR_OFFLINE()))
                {
                    // This branch covers a live line with no connected device, and only while
                    // BLE_PODstatus differs from the offline constant. Once the status equals that
                    // constant, devices whose type merely contains the pod string get no write
                    // this call. The exact-type pod above still gets written. isConnectedStatus
                    // again overrides every product rule.
                    if (isConnectedStatus)
                    {
                        // Same override as in the connected branch: the general status wins over
                        // all product values while isConnectedStatus is set.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // writeHas here sends a status already known not to be the offline value,
                        // because of the branch condition.
                        mainConfigureForm.aoLorrenexDevices[i].writeHas(BLE_PODstatus);
                    }
                    /*****************************
                     * PodPanel Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S10()) && mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.online)
                    {
                        // From here one else-if chain runs in two passes: first every product with
                        // its online flag, then the same products in the same order with standby.
                        // For a given product, an online match is always found before its standby
                        // match. A device whose panel is neither online nor standby, or not
                        // active, ends at the default.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // PodPanel's online case writes camera_value exactly as in the connected
                        // branch.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_CameraPower(mainConfigureForm.PodPanel.camera_value);
                    }
                    /*****************************
                     * PodLight Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S20()) && mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.online)
                    {
                        // PodLight online: audio_active and online admit it, and audio_value is
                        // written, the same as with a connected device.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // PodLight's write does not depend on deviceConnected; only the
                        // availability of standby below is new in this branch.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_PodMute(mainConfigureForm.PodLight.audio_value);
                    }
                    /*****************************
                     * PodPanelMidi Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI()) && mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.online)
                    {
                        // PodPanelMidi online case, camera-gated as before.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_MidiCamera receives PodPanelMidi.camera_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiCamera(mainConfigureForm.PodPanelMidi.camera_value);
                    }
                    /*****************************
                     * PodPanelMini Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI()) && mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.online)
                    {
                        // PodPanelMini online case, camera-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_MiniCamera receives PodPanelMini.camera_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniCamera(mainConfigureForm.PodPanelMini.camera_value);
                    }
                    /*****************************
                     * PodPanelMidi2 Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI2()) && mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.online)
                    {
                        // PodPanelMidi2 online case uses the audio flags.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_MidiMute gets PodPanelMidi2.audio_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiMute(mainConfigureForm.PodPanelMidi2.audio_value);
                    }
                    /*****************************
                     * PodPanelMini2 Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI2()) && mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.online)
                    {
                        // PodPanelMini2 online case uses the audio flags.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_MiniMute gets PodPanelMini2.audio_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniMute(mainConfigureForm.PodPanelMini2.audio_value);
                    }
                    /*****************************
                     * SPhoneS Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneS()) && mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.online)
                    {
                        // SPhoneS online case, gated on mute_active.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_SPhoneS gets SPhoneS.mute_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneS(mainConfigureForm.SPhoneS.mute_value);
                    }
                    /*****************************
                     * SPhoneM Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneM()) && mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.online)
                    {
                        // SPhoneM online case, gated on mute_active.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_SPhoneM gets SPhoneM.mute_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneM(mainConfigureForm.SPhoneM.mute_value);
                    }
                    /*****************************
                     * BeaconS Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS()) && mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.online)
                    {
                        // BeaconS online case, gated on light_active.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconS gets BeaconS.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS(mainConfigureForm.BeaconS.light_value);
                    }
                    /*****************************
                     * BeaconM Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM()) && mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.online)
                    {
                        // BeaconM online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconM gets BeaconM.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM(mainConfigureForm.BeaconM.light_value);
                    }
                    /*****************************
                     * BeaconXL Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL()) && mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.online)
                    {
                        // BeaconXL online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconXL gets BeaconXL.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL(mainConfigureForm.BeaconXL.light_value);
                    }
                    /*****************************
                     * BeaconS2 Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS2()) && mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.online)
                    {
                        // BeaconS2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconS2 gets BeaconS2.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS2(mainConfigureForm.BeaconS2.light_value);
                    }
                    /*****************************
                     * BeaconM2 Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM2()) && mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.online)
                    {
                        // BeaconM2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconM2 gets BeaconM2.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM2(mainConfigureForm.BeaconM2.light_value);
                    }
                    /*****************************
                     * BeaconXL2 Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL2()) && mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.online)
                    {
                        // BeaconXL2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_BeaconXL2 gets BeaconXL2.light_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL2(mainConfigureForm.BeaconXL2.light_value);
                    }
                    /*****************************
                     * HandheldS Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldS()) && mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.online)
                    {
                        // HandheldS online case, gated on mute_active.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_HandheldS gets HandheldS.mute_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldS(mainConfigureForm.HandheldS.mute_value);
                    }
                    /*****************************
                     * HandheldM Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldM()) && mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.online)
                    {
                        // HandheldM online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_HandheldM gets HandheldM.mute_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldM(mainConfigureForm.HandheldM.mute_value);
                    }
                    /*****************************
                     * HandheldXL Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldXL()) && mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.online)
                    {
                        // HandheldXL online case.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_HandheldXL gets HandheldXL.mute_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldXL(mainConfigureForm.HandheldXL.mute_value);
                    }
                    /*****************************
                     * HardLight Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HardLight()) && mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.online)
                    {
                        // HardLight online case, gated on overridelight.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_HardLight gets meet_state.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HardLight(mainConfigureForm.HardLight.meet_state);
                    }
                    /*****************************
                     * SoftLight Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SoftLight()) && mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.online)
                    {
                        // SoftLight online case, gated on overridelight.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_SoftLight gets busy.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SoftLight(mainConfigureForm.SoftLight.busy);
                    }
                    /*****************************
                     * ConnectXX Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectXX()) && mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.online)
                    {
                        // ConnectXX online case, gated on lightActive.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_ConnectXX gets meetingLight.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectXX(mainConfigureForm.ConnectXX.meetingLight);
                    }
                    /*****************************
                     * ConnectS Lighting
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectS()) && mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.online)
                    {
                        // ConnectS online case, the last one before the standby pass begins.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // write_POD_ConnectS gets meetingLight.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectS(mainConfigureForm.ConnectS.meetingLight);
                    }
                    /*****************************
                     * PodPanel Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S10()) && mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.standby)
                    {
                        // Start of the standby pass. Each standby branch writes the same field
                        // through the same writer as that product's online branch, so the only
                        // difference is which readiness flag let it in. A panel that is both
                        // online and standby is always served by the online branch above.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Example: PodPanel with camera_active true, online false and standby true
                        // fails at the online PodPanel branch and reaches here, still sending
                        // camera_value.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_CameraPower(mainConfigureForm.PodPanel.camera_value);
                    }
                    /*****************************
                     * PodLight Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_S20()) && mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.standby)
                    {
                        // PodLight standby: audio_active plus standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same audio_value write as PodLight's online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_PodMute(mainConfigureForm.PodLight.audio_value);
                    }
                    /*****************************
                     * PodPanelMidi Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI()) && mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.standby)
                    {
                        // PodPanelMidi standby: camera_active plus standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same camera_value write as the Midi online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiCamera(mainConfigureForm.PodPanelMidi.camera_value);
                    }
                    /*****************************
                     * PodPanelMini Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI()) && mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.standby)
                    {
                        // PodPanelMini standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same camera_value write as the Mini online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniCamera(mainConfigureForm.PodPanelMini.camera_value);
                    }
                    /*****************************
                     * PodPanelMidi2 Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MIDI2()) && mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.standby)
                    {
                        // PodPanelMidi2 standby, audio-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same audio_value write as the Midi2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MidiMute(mainConfigureForm.PodPanelMidi2.audio_value);
                    }
                    /*****************************
                     * PodPanelMini2 Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_MINI2()) && mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.standby)
                    {
                        // PodPanelMini2 standby, audio-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same audio_value write as the Mini2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_MiniMute(mainConfigureForm.PodPanelMini2.audio_value);
                    }
                    /*****************************
                     * SPhoneS Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneS()) && mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.standby)
                    {
                        // SPhoneS standby, mute-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same mute_value write as the SPhoneS online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneS(mainConfigureForm.SPhoneS.mute_value);
                    }
                    /*****************************
                     * SPhoneM Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SPhoneM()) && mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.standby)
                    {
                        // SPhoneM standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same mute_value write as the SPhoneM online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SPhoneM(mainConfigureForm.SPhoneM.mute_value);
                    }
                    /*****************************
                     * BeaconS Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS()) && mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.standby)
                    {
                        // BeaconS standby, light-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconS online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS(mainConfigureForm.BeaconS.light_value);
                    }
                    /*****************************
                     * BeaconM Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM()) && mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.standby)
                    {
                        // BeaconM standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconM online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM(mainConfigureForm.BeaconM.light_value);
                    }
                    /*****************************
                     * BeaconXL Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL()) && mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.standby)
                    {
                        // BeaconXL standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconXL online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL(mainConfigureForm.BeaconXL.light_value);
                    }
                    /*****************************
                     * BeaconS2 Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconS2()) && mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.standby)
                    {
                        // BeaconS2 standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconS2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconS2(mainConfigureForm.BeaconS2.light_value);
                    }
                    /*****************************
                     * BeaconM2 Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconM2()) && mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.standby)
                    {
                        // BeaconM2 standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconM2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconM2(mainConfigureForm.BeaconM2.light_value);
                    }
                    /*****************************
                     * BeaconXL2 Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_BeaconXL2()) && mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.standby)
                    {
                        // BeaconXL2 standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same light_value write as the BeaconXL2 online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_BeaconXL2(mainConfigureForm.BeaconXL2.light_value);
                    }
                    /*****************************
                     * HandheldS Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldS()) && mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.standby)
                    {
                        // HandheldS standby, mute-gated.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same mute_value write as the HandheldS online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldS(mainConfigureForm.HandheldS.mute_value);
                    }
                    /*****************************
                     * HandheldM Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldM()) && mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.standby)
                    {
                        // HandheldM standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same mute_value write as the HandheldM online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldM(mainConfigureForm.HandheldM.mute_value);
                    }
                    /*****************************
                     * HandheldXL Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HandheldXL()) && mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.standby)
                    {
                        // HandheldXL standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same mute_value write as the HandheldXL online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HandheldXL(mainConfigureForm.HandheldXL.mute_value);
                    }
                    /*****************************
                     * HardLight Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_HardLight()) && mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.standby)
                    {
                        // HardLight standby: overridelight plus standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same meet_state write as the HardLight online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_HardLight(mainConfigureForm.HardLight.meet_state);
                    }
                    /*****************************
                     * SoftLight Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_SoftLight()) && mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.standby)
                    {
                        // SoftLight standby.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same busy write as the SoftLight online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_SoftLight(mainConfigureForm.SoftLight.busy);
                    }
                    /*****************************
                     * ConnectXX Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectXX()) && mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.standby)
                    {
                        // ConnectXX standby, gated on lightActive.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same meetingLight write as the ConnectXX online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectXX(mainConfigureForm.ConnectXX.meetingLight);
                    }
                    /*****************************
                     * ConnectS Lighting (standby)
                     ***************************/
                    else if (mainConfigureForm.aoLorrenexDevices[i].deviceType.Contains(Constants.STR_BT_ConnectS()) && mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.standby)
                    {
                        // ConnectS standby, the last product check in the method's device loop.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // Same meetingLight write as the ConnectS online case.
                        mainConfigureForm.aoLorrenexDevices[i].write_POD_ConnectS(mainConfigureForm.ConnectS.meetingLight);
                    }
                    /*****************************
                     * Default Lighting
                     ***************************/
                    else
                    {
                        // Fallback when no product matched in either pass. The branch condition
                        // guarantees BLE_PODstatus is not the offline value here.
                        mainConfigureForm.aoLorrenexDevices[i].Connected = true;
                        // As in the connected branch, every device entering this branch gets
                        // exactly one write.
                        mainConfigureForm.aoLorrenexDevices[i].writeHas(BLE_PODstatus);
                    }

                }
            }

            // After the device writes, one value is chosen for the HID indicator. The two blocks
            // use the same line, device and offline conditions as the device branches, but the
            // product priority differs from the loop order: PodPanel first, then BeaconS2,
            // SoftLight, BeaconM2, BeaconXL2, the handhelds, and so on, ending with the Connect
            // products. When lineActive is false neither block runs, and userActive keeps whatever
            // value it already had.
            if (lineActive && deviceConnected)
            {
                // isConnectedStatus again outranks every product, so the HID shows the general
                // status while it is set.
                if (isConnectedStatus)
                {
                    // userActive takes BLE_PODstatus directly, the same value writeHas sent to the
                    // devices.
                    mainConfigureForm.nLorrenexHID.userActive = BLE_PODstatus;
                }
                else if (mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.online)
                {
                    // Only one product's value reaches the HID, the first in this list that is
                    // active and online. Example: with isConnectedStatus false, PodPanel active
                    // but offline, and BeaconS2 light_active and online, the chain skips PodPanel
                    // and picks BeaconS2.light_value, even if BeaconS is also active and online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanel.camera_value;
                }
                else if (mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.online)
                {
                    // BeaconS2 ranks second here although it comes after BeaconS, BeaconM and
                    // BeaconXL in the device loop.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS2.light_value;
                }
                else if (mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.online)
                {
                    // SoftLight uses its busy field and the overridelight gate here too, and it
                    // ranks above HardLight, which comes near the end of this list.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SoftLight.busy;
                }
                else if (mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.online)
                {
                    // BeaconM2 comes next, ahead of BeaconXL2 and every first-generation beacon
                    // except through BeaconS2's earlier slot.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM2.light_value;
                }
                else if (mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.online)
                {
                    // BeaconXL2 follows BeaconM2, keeping the second-generation beacons near the
                    // top of the list.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL2.light_value;
                }
                else if (mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.online)
                {
                    // The S and M handhelds come before BeaconS, while HandheldXL sits much lower.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldS.mute_value;
                }
                else if (mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.online)
                {
                    // HandheldM's mute_value is chosen only when every product above is inactive
                    // or offline.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldM.mute_value;
                }
                else if (mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.online)
                {
                    // BeaconS, first among beacons in the device loop, is only eighth here.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS.light_value;
                }
                else if (mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.online)
                {
                    // PodLight's audio_value is tried after BeaconS.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodLight.audio_value;
                }
                else if (mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.online)
                {
                    // The first-generation Midi camera value ranks above SPhoneM and HandheldXL.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi.camera_value;
                }
                else if (mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.online)
                {
                    // SPhoneM ranks above SPhoneS in this list.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneM.mute_value;
                }
                else if (mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.online)
                {
                    // HandheldXL is separated from the other handhelds by several products.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldXL.mute_value;
                }
                else if (mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.online)
                {
                    // The first-generation Mini camera value follows HandheldXL.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini.camera_value;
                }
                else if (mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.online)
                {
                    // The second-generation Midi audio value follows the Mini camera value.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi2.audio_value;
                }
                else if (mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.online)
                {
                    // The second-generation Mini audio value is tried next.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini2.audio_value;
                }
                else if (mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.online)
                {
                    // SPhoneS comes after its M variant, the reverse of the device loop.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneS.mute_value;
                }
                else if (mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.online)
                {
                    // HardLight's meet_state is one of the last choices, behind SoftLight's busy
                    // near the top.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HardLight.meet_state;
                }
                else if (mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.online)
                {
                    // BeaconM and BeaconXL rank below every other beacon.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM.light_value;
                }
                else if (mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.online)
                {
                    // BeaconXL is the last beacon tried.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL.light_value;
                }
                else if (mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.online)
                {
                    // The Connect products close the list, ConnectXX before ConnectS.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectXX.meetingLight;
                }
                else if (mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.online)
                {
                    // ConnectS is the final product check before the fallback.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectS.meetingLight;
                }
                else
                {
                    // With no product active and online, the HID falls back to the general status.
                    mainConfigureForm.nLorrenexHID.userActive = BLE_PODstatus;
                }
            }
            else if (lineActive && !deviceConnected && !BLE_PODstatus.Equals(Constants.STR_OFFLINE()))
            {
                // Same online priority list as the connected block, followed by a standby pass in
                // the same order. Any product that is online outranks every standby product.
                // Example: an active, online BeaconXL wins over an active, standby PodPanel, even
                // though PodPanel is first in each pass. This block is skipped while BLE_PODstatus
                // equals the offline constant.
                if (isConnectedStatus)
                {
                    // isConnectedStatus overrides everything here as well.
                    mainConfigureForm.nLorrenexHID.userActive = BLE_PODstatus;
                }
                else if (mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.online)
                {
                    // PodPanel online is the first product choice in this block.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanel.camera_value;
                }
                else if (mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.online)
                {
                    // BeaconS2 online, second as in the connected block.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS2.light_value;
                }
                else if (mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.online)
                {
                    // SoftLight online, gated on overridelight.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SoftLight.busy;
                }
                else if (mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.online)
                {
                    // BeaconM2 online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM2.light_value;
                }
                else if (mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.online)
                {
                    // BeaconXL2 online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL2.light_value;
                }
                else if (mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.online)
                {
                    // HandheldS online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldS.mute_value;
                }
                else if (mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.online)
                {
                    // HandheldM online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldM.mute_value;
                }
                else if (mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.online)
                {
                    // BeaconS online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS.light_value;
                }
                else if (mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.online)
                {
                    // PodLight online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodLight.audio_value;
                }
                else if (mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.online)
                {
                    // PodPanelMidi online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi.camera_value;
                }
                else if (mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.online)
                {
                    // SPhoneM online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneM.mute_value;
                }
                else if (mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.online)
                {
                    // HandheldXL online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldXL.mute_value;
                }
                else if (mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.online)
                {
                    // PodPanelMini online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini.camera_value;
                }
                else if (mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.online)
                {
                    // PodPanelMidi2 online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi2.audio_value;
                }
                else if (mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.online)
                {
                    // PodPanelMini2 online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini2.audio_value;
                }
                else if (mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.online)
                {
                    // SPhoneS online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneS.mute_value;
                }
                else if (mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.online)
                {
                    // HardLight online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HardLight.meet_state;
                }
                else if (mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.online)
                {
                    // BeaconM online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM.light_value;
                }
                else if (mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.online)
                {
                    // BeaconXL online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL.light_value;
                }
                else if (mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.online)
                {
                    // ConnectXX online.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectXX.meetingLight;
                }
                else if (mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.online)
                {
                    // ConnectS online, the last online choice before the standby pass.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectS.meetingLight;
                }
                else if (mainConfigureForm.PodPanel.camera_active && mainConfigureForm.PodPanel.standby)
                {
                    // Start of the standby pass, reached only when no product is both active and
                    // online. It repeats the online ranking, with standby as the readiness flag.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanel.camera_value;
                }
                else if (mainConfigureForm.BeaconS2.light_active && mainConfigureForm.BeaconS2.standby)
                {
                    // BeaconS2 standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS2.light_value;
                }
                else if (mainConfigureForm.SoftLight.overridelight && mainConfigureForm.SoftLight.standby)
                {
                    // SoftLight standby still needs overridelight and still forwards busy.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SoftLight.busy;
                }
                else if (mainConfigureForm.BeaconM2.light_active && mainConfigureForm.BeaconM2.standby)
                {
                    // BeaconM2 standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM2.light_value;
                }
                else if (mainConfigureForm.BeaconXL2.light_active && mainConfigureForm.BeaconXL2.standby)
                {
                    // BeaconXL2 standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL2.light_value;
                }
                else if (mainConfigureForm.HandheldS.mute_active && mainConfigureForm.HandheldS.standby)
                {
                    // HandheldS standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldS.mute_value;
                }
                else if (mainConfigureForm.HandheldM.mute_active && mainConfigureForm.HandheldM.standby)
                {
                    // HandheldM standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldM.mute_value;
                }
                else if (mainConfigureForm.BeaconS.light_active && mainConfigureForm.BeaconS.standby)
                {
                    // BeaconS standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconS.light_value;
                }
                else if (mainConfigureForm.PodLight.audio_active && mainConfigureForm.PodLight.standby)
                {
                    // PodLight standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodLight.audio_value;
                }
                else if (mainConfigureForm.PodPanelMidi.camera_active && mainConfigureForm.PodPanelMidi.standby)
                {
                    // PodPanelMidi standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi.camera_value;
                }
                else if (mainConfigureForm.SPhoneM.mute_active && mainConfigureForm.SPhoneM.standby)
                {
                    // SPhoneM standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneM.mute_value;
                }
                else if (mainConfigureForm.HandheldXL.mute_active && mainConfigureForm.HandheldXL.standby)
                {
                    // HandheldXL standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HandheldXL.mute_value;
                }
                else if (mainConfigureForm.PodPanelMini.camera_active && mainConfigureForm.PodPanelMini.standby)
                {
                    // PodPanelMini standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini.camera_value;
                }
                else if (mainConfigureForm.PodPanelMidi2.audio_active && mainConfigureForm.PodPanelMidi2.standby)
                {
                    // PodPanelMidi2 standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMidi2.audio_value;
                }
                else if (mainConfigureForm.PodPanelMini2.audio_active && mainConfigureForm.PodPanelMini2.standby)
                {
                    // PodPanelMini2 standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.PodPanelMini2.audio_value;
                }
                else if (mainConfigureForm.SPhoneS.mute_active && mainConfigureForm.SPhoneS.standby)
                {
                    // SPhoneS standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.SPhoneS.mute_value;
                }
                else if (mainConfigureForm.HardLight.overridelight && mainConfigureForm.HardLight.standby)
                {
                    // HardLight standby, forwarding meet_state.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.HardLight.meet_state;
                }
                else if (mainConfigureForm.BeaconM.light_active && mainConfigureForm.BeaconM.standby)
                {
                    // BeaconM standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconM.light_value;
                }
                else if (mainConfigureForm.BeaconXL.light_active && mainConfigureForm.BeaconXL.standby)
                {
                    // BeaconXL standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.BeaconXL.light_value;
                }
                else if (mainConfigureForm.ConnectXX.lightActive && mainConfigureForm.ConnectXX.standby)
                {
                    // ConnectXX standby.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectXX.meetingLight;
                }
                else if (mainConfigureForm.ConnectS.lightActive && mainConfigureForm.ConnectS.standby)
                {
                    // ConnectS standby, the last choice before the fallback.
                    mainConfigureForm.nLorrenexHID.userActive = mainConfigureForm.ConnectS.meetingLight;
                }
                else
                {
                    // Fallback to the general status, which the branch condition guarantees is not
                    // the offline value.
                    mainConfigureForm.nLorrenexHID.userActive = BLE_PODstatus;
                }
            }

            // The refresh runs whether or not a block above assigned userActive, so when
            // lineActive is false the HID is refreshed with its earlier value. When deviceFound is
            // false the refresh is skipped, and the value just chosen stays stored on
            // nLorrenexHID.
            if (mainConfigureForm.nLorrenexHID.deviceFound)
            {
                // refresh is called once per fetchLighting call, after userActive is final, so the
                // HID sees one settled value rather than the intermediate choices made by the
                // device loop.
                mainConfigureForm.nLorrenexHID.refresh();
            }

        }
    }
}
