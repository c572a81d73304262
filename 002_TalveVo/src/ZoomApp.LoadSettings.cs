/*
 * Loads the stored light and sound settings for every device and presence state into the jagged
 * "Old" arrays of this ZoomApp part, then sets whether DataGridView1 can be edited. Which source
 * is read depends on mainConfigureForm.bAdvancedSettings. When it is true, each of the devices 0,
 * 1 and 2 reads its own per-device properties from Properties.ConfigSettingsZoom.Default. When it
 * is false, one shared set from mainConfigureForm.ConfigSettingsZoom is copied to every device up
 * to MainConfigureForm.sDevicesCount. CheckID is separate: it calls GetDeviceID and then resets
 * the blinking of every device whose name contains OutputDevice.IncomingCall.
 */
using System;
using System.Linq;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Fills six state rows per device: sGreenCallerBlinkOld, sBlueAvailableBlinkOld,
        /// sOrangeAwayBlinkOld, sRedBusyBlinkOld, sParkBlinkOld and sRedDNDBlinkOld. It also fills
        /// the two summary tables sBrightnessOld and sFlashSpeedOld, indexed [device][state]. The
        /// state column order is incoming call 0, available 1, away 2, busy 3, in meeting 4 and DND
        /// 5. It returns nothing, and callers read the arrays afterwards. The arrays must already
        /// be allocated, because the method only writes into existing slots.
        /// </summary>
        internal void NewSetValuesZoom()
        {
            // The advanced branch hard-codes device indexes 0, 1 and 2. It ignores sDevicesCount,
            // so every "Old" array needs at least three device rows here, or an
            // IndexOutOfRangeException is thrown partway through. The other branch loops over
            // sDevicesCount instead.
            if (mainConfigureForm.bAdvancedSettings)
            {
                // Every state row uses the same seven-slot layout, following the property names: 0
                // enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
                // Code that reads these rows elsewhere depends on this slot order, so it must
                // match across all six states and both branches.
                sGreenCallerBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallEnabled_Device0);
                sGreenCallerBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallLight_Device0);
                sGreenCallerBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device0);
                sGreenCallerBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallBrightness_Device0);
                sGreenCallerBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallSound_Device0);
                sGreenCallerBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallVolume_Device0);
                // The ring mode slot 6 is the last slot written, so each state row needs at least
                // seven entries. The property name is spelled IncomingCall here, unlike the
                // InComingCall spelling used for the other six slots.
                sGreenCallerBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.IncomingCallRingMode_Device0);

                // This copies the brightness and flash speed just stored in slots 3 and 2 into
                // column 0 of the summary tables. It must run after the row is filled. If it ran
                // earlier, it would copy whatever the slot held before this call.
                sBrightnessOld[0][0] = sGreenCallerBlinkOld[0][3];
                // sFlashSpeedOld takes slot 2 and sBrightnessOld takes slot 3. Swapping these
                // indexes would silently exchange the two values, because both are strings.
                sFlashSpeedOld[0][0] = sGreenCallerBlinkOld[0][2];

                // The available state uses summary column 1 and the same seven-slot layout as the
                // incoming call row above.
                sBlueAvailableBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableEnabled_Device0);
                sBlueAvailableBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableLight_Device0);
                sBlueAvailableBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableFlashSpeed_Device0);
                sBlueAvailableBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableBrightness_Device0);
                sBlueAvailableBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableSound_Device0);
                sBlueAvailableBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableVolume_Device0);
                sBlueAvailableBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableRingMode_Device0);

                // These are the summary entries for available on device 0. As with every state,
                // they are copies taken from the row, not separate reads.
                sBrightnessOld[0][1] = sBlueAvailableBlinkOld[0][3];
                sFlashSpeedOld[0][1] = sBlueAvailableBlinkOld[0][2];

                // The away state fills summary column 2.
                sOrangeAwayBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayEnabled_Device0);
                sOrangeAwayBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayLight_Device0);
                sOrangeAwayBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayFlashSpeed_Device0);
                sOrangeAwayBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayBrightness_Device0);
                sOrangeAwayBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwaySound_Device0);
                sOrangeAwayBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayVolume_Device0);
                sOrangeAwayBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayRingMode_Device0);

                // The away brightness and flash speed for device 0 are mirrored into column 2.
                sBrightnessOld[0][2] = sOrangeAwayBlinkOld[0][3];
                sFlashSpeedOld[0][2] = sOrangeAwayBlinkOld[0][2];

                // The busy state fills summary column 3.
                sRedBusyBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyEnabled_Device0);
                sRedBusyBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyLight_Device0);
                sRedBusyBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyFlashSpeed_Device0);
                sRedBusyBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyBrightness_Device0);
                sRedBusyBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusySound_Device0);
                sRedBusyBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyVolume_Device0);
                sRedBusyBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyRingMode_Device0);

                // For example, sBrightnessOld[0][3] ends up equal to sRedBusyBlinkOld[0][3], the
                // busy brightness of device 0.
                sBrightnessOld[0][3] = sRedBusyBlinkOld[0][3];
                sFlashSpeedOld[0][3] = sRedBusyBlinkOld[0][2];

                // sParkBlinkOld holds the InMeeting properties and fills summary column 4.
                sParkBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingEnabled_Device0);
                sParkBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingLight_Device0);
                sParkBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device0);
                sParkBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingBrightness_Device0);
                sParkBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingSound_Device0);
                sParkBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingVolume_Device0);
                sParkBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingRingMode_Device0);

                // Column 4 of the summary tables therefore reflects the in-meeting settings, not a
                // separate park value.
                sBrightnessOld[0][4] = sParkBlinkOld[0][3];
                sFlashSpeedOld[0][4] = sParkBlinkOld[0][2];

                // The DND state fills summary column 5, the last one, so sBrightnessOld and
                // sFlashSpeedOld rows need at least six entries.
                sRedDNDBlinkOld[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDEnabled_Device0);
                sRedDNDBlinkOld[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDLight_Device0);
                sRedDNDBlinkOld[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDFlashSpeed_Device0);
                sRedDNDBlinkOld[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDBrightness_Device0);
                sRedDNDBlinkOld[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDSound_Device0);
                sRedDNDBlinkOld[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDVolume_Device0);
                sRedDNDBlinkOld[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDRingMode_Device0);

                // This completes device 0. Each device needs 42 row writes and 12 summary copies.
                sBrightnessOld[0][5] = sRedDNDBlinkOld[0][3];
                sFlashSpeedOld[0][5] = sRedDNDBlinkOld[0][2];

                //////////////////////Device 1//////////////////
                sGreenCallerBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallEnabled_Device1);
                // Device 1 repeats the device 0 sequence with the _Device1 properties and row
                // index 1. Any change to the slot or column layout has to be made in all three
                // device blocks and in the loop below.
                sGreenCallerBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallLight_Device1);
                sGreenCallerBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device1);
                sGreenCallerBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallBrightness_Device1);
                sGreenCallerBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallSound_Device1);
                sGreenCallerBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallVolume_Device1);
                sGreenCallerBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.IncomingCallRingMode_Device1);

                // The device 1 incoming call summary goes in column 0, the same position as for
                // device 0.
                sBrightnessOld[1][0] = sGreenCallerBlinkOld[1][3];
                sFlashSpeedOld[1][0] = sGreenCallerBlinkOld[1][2];


                // The available row for device 1 feeds summary column 1.
                sBlueAvailableBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableEnabled_Device1);
                sBlueAvailableBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableLight_Device1);
                sBlueAvailableBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableFlashSpeed_Device1);
                sBlueAvailableBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableBrightness_Device1);
                sBlueAvailableBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableSound_Device1);
                sBlueAvailableBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableVolume_Device1);
                sBlueAvailableBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableRingMode_Device1);

                sBrightnessOld[1][1] = sBlueAvailableBlinkOld[1][3];
                sFlashSpeedOld[1][1] = sBlueAvailableBlinkOld[1][2];

                sOrangeAwayBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayEnabled_Device1);
                sOrangeAwayBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayLight_Device1);
                sOrangeAwayBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayFlashSpeed_Device1);
                sOrangeAwayBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayBrightness_Device1);
                sOrangeAwayBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwaySound_Device1);
                sOrangeAwayBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayVolume_Device1);
                sOrangeAwayBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayRingMode_Device1);

                sBrightnessOld[1][2] = sOrangeAwayBlinkOld[1][3];
                sFlashSpeedOld[1][2] = sOrangeAwayBlinkOld[1][2];

                sRedBusyBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyEnabled_Device1);
                sRedBusyBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyLight_Device1);
                sRedBusyBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyFlashSpeed_Device1);
                sRedBusyBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyBrightness_Device1);
                sRedBusyBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusySound_Device1);
                sRedBusyBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyVolume_Device1);
                sRedBusyBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyRingMode_Device1);

                sBrightnessOld[1][3] = sRedBusyBlinkOld[1][3];
                sFlashSpeedOld[1][3] = sRedBusyBlinkOld[1][2];

                sParkBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingEnabled_Device1);
                sParkBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingLight_Device1);
                sParkBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device1);
                sParkBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingBrightness_Device1);
                sParkBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingSound_Device1);
                sParkBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingVolume_Device1);
                sParkBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingRingMode_Device1);

                sBrightnessOld[1][4] = sParkBlinkOld[1][3];
                sFlashSpeedOld[1][4] = sParkBlinkOld[1][2];


                // The DND row for device 1 feeds summary column 5.
                sRedDNDBlinkOld[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDEnabled_Device1);
                sRedDNDBlinkOld[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDLight_Device1);
                sRedDNDBlinkOld[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDFlashSpeed_Device1);
                sRedDNDBlinkOld[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDBrightness_Device1);
                sRedDNDBlinkOld[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDSound_Device1);
                sRedDNDBlinkOld[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDVolume_Device1);
                sRedDNDBlinkOld[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDRingMode_Device1);

                sBrightnessOld[1][5] = sRedDNDBlinkOld[1][3];
                sFlashSpeedOld[1][5] = sRedDNDBlinkOld[1][2];


                //////////////////Device 2
                sGreenCallerBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallEnabled_Device2);
                // Device 2 is the last device the advanced branch loads. Any device index above 2
                // keeps its earlier contents in this mode.
                sGreenCallerBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallLight_Device2);
                sGreenCallerBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device2);
                sGreenCallerBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallBrightness_Device2);
                sGreenCallerBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallSound_Device2);
                sGreenCallerBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InComingCallVolume_Device2);
                sGreenCallerBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.IncomingCallRingMode_Device2);

                // The device 2 incoming call summary is copied after its row is complete, matching
                // the ordering rule above.
                sBrightnessOld[2][0] = sGreenCallerBlinkOld[2][3];
                sFlashSpeedOld[2][0] = sGreenCallerBlinkOld[2][2];


                sBlueAvailableBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableEnabled_Device2);
                sBlueAvailableBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableLight_Device2);
                sBlueAvailableBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableFlashSpeed_Device2);
                sBlueAvailableBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableBrightness_Device2);
                sBlueAvailableBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableSound_Device2);
                sBlueAvailableBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableVolume_Device2);
                sBlueAvailableBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AvailableRingMode_Device2);

                sBrightnessOld[2][1] = sBlueAvailableBlinkOld[2][3];
                sFlashSpeedOld[2][1] = sBlueAvailableBlinkOld[2][2];

                sOrangeAwayBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayEnabled_Device2);
                sOrangeAwayBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayLight_Device2);
                sOrangeAwayBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayFlashSpeed_Device2);
                sOrangeAwayBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayBrightness_Device2);
                sOrangeAwayBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwaySound_Device2);
                sOrangeAwayBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayVolume_Device2);
                sOrangeAwayBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.AwayRingMode_Device2);

                sBrightnessOld[2][2] = sOrangeAwayBlinkOld[2][3];
                sFlashSpeedOld[2][2] = sOrangeAwayBlinkOld[2][2];

                sRedBusyBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyEnabled_Device2);
                sRedBusyBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyLight_Device2);
                sRedBusyBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyFlashSpeed_Device2);
                sRedBusyBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyBrightness_Device2);
                sRedBusyBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusySound_Device2);
                sRedBusyBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyVolume_Device2);
                sRedBusyBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.BusyRingMode_Device2);

                sBrightnessOld[2][3] = sRedBusyBlinkOld[2][3];
                sFlashSpeedOld[2][3] = sRedBusyBlinkOld[2][2];

                sParkBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingEnabled_Device2);
                sParkBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingLight_Device2);
                sParkBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device2);
                sParkBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingBrightness_Device2);
                sParkBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingSound_Device2);
                sParkBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingVolume_Device2);
                sParkBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.InMeetingRingMode_Device2);

                sBrightnessOld[2][4] = sParkBlinkOld[2][3];
                sFlashSpeedOld[2][4] = sParkBlinkOld[2][2];

                // The DND row for device 2 is the final row written in the advanced branch.
                sRedDNDBlinkOld[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDEnabled_Device2);
                sRedDNDBlinkOld[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDLight_Device2);
                sRedDNDBlinkOld[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDFlashSpeed_Device2);
                sRedDNDBlinkOld[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDBrightness_Device2);
                sRedDNDBlinkOld[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDSound_Device2);
                sRedDNDBlinkOld[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDVolume_Device2);
                sRedDNDBlinkOld[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsZoom.Default.DNDRingMode_Device2);

                // After this line, sBrightnessOld[2] holds the six brightness strings in state
                // order 0 through 5.
                sBrightnessOld[2][5] = sRedDNDBlinkOld[2][3];
                sFlashSpeedOld[2][5] = sRedDNDBlinkOld[2][2];
            }
            else
            {
                // In basic mode every device gets identical values. If sDevicesCount is 0, nothing
                // is written and the arrays keep their previous contents. If it is larger than the
                // allocated device rows, an IndexOutOfRangeException stops the load partway.
                for (int i = 0; i < MainConfigureForm.sDevicesCount; i++)
                {
                    // The shared ConfigSettingsZoom object on mainConfigureForm is read again on
                    // each iteration. Every device therefore gets the same property values in the
                    // same seven slots.
                    sGreenCallerBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallEnabled);
                    sGreenCallerBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallLight);
                    sGreenCallerBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallFlashSpeed);
                    sGreenCallerBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallBrightness);
                    sGreenCallerBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallSound);
                    sGreenCallerBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallVolume);
                    // Here the shared property is spelled InComingCallRingMode, unlike the
                    // IncomingCallRingMode_DeviceN names in the advanced branch.
                    sGreenCallerBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InComingCallRingMode);

                    // The summary copy for device i follows the same rule as in the advanced
                    // branch. With sDevicesCount of 3, sBrightnessOld[0][0], [1][0] and [2][0] all
                    // end up equal.
                    sBrightnessOld[i][0] = sGreenCallerBlinkOld[i][3];
                    sFlashSpeedOld[i][0] = sGreenCallerBlinkOld[i][2];


                    // The shared available values fill row i and summary column 1.
                    sBlueAvailableBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableEnabled);
                    sBlueAvailableBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableLight);
                    sBlueAvailableBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableFlashSpeed);
                    sBlueAvailableBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableBrightness);
                    sBlueAvailableBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableSound);
                    sBlueAvailableBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableVolume);
                    sBlueAvailableBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AvailableRingMode);

                    sBrightnessOld[i][1] = sBlueAvailableBlinkOld[i][3];
                    sFlashSpeedOld[i][1] = sBlueAvailableBlinkOld[i][2];

                    // The shared away values fill row i and summary column 2.
                    sOrangeAwayBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayEnabled);
                    sOrangeAwayBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayLight);
                    sOrangeAwayBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayFlashSpeed);
                    sOrangeAwayBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayBrightness);
                    sOrangeAwayBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwaySound);
                    sOrangeAwayBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayVolume);
                    sOrangeAwayBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.AwayRingMode);

                    sBrightnessOld[i][2] = sOrangeAwayBlinkOld[i][3];
                    sFlashSpeedOld[i][2] = sOrangeAwayBlinkOld[i][2];

                    // The shared busy values fill row i and summary column 3.
                    sRedBusyBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyEnabled);
                    sRedBusyBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyLight);
                    sRedBusyBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyFlashSpeed);
                    sRedBusyBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyBrightness);
                    sRedBusyBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusySound);
                    sRedBusyBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyVolume);
                    sRedBusyBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.BusyRingMode);

                    sBrightnessOld[i][3] = sRedBusyBlinkOld[i][3];
                    sFlashSpeedOld[i][3] = sRedBusyBlinkOld[i][2];

                    // The shared InMeeting values go into sParkBlinkOld and summary column 4.
                    sParkBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingEnabled);
                    sParkBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingLight);
                    sParkBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingFlashSpeed);
                    sParkBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingBrightness);
                    sParkBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingSound);
                    sParkBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingVolume);
                    sParkBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.InMeetingRingMode);

                    sBrightnessOld[i][4] = sParkBlinkOld[i][3];
                    sFlashSpeedOld[i][4] = sParkBlinkOld[i][2];

                    // The shared DND values fill row i and summary column 5.
                    sRedDNDBlinkOld[i][0] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDEnabled);
                    sRedDNDBlinkOld[i][1] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDLight);
                    sRedDNDBlinkOld[i][2] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDFlashSpeed);
                    sRedDNDBlinkOld[i][3] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDBrightness);
                    sRedDNDBlinkOld[i][4] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDSound);
                    sRedDNDBlinkOld[i][5] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDVolume);
                    sRedDNDBlinkOld[i][6] = Localization.GetLocalizedString(mainConfigureForm.ConfigSettingsZoom.DNDRingMode);

                    // These are the last writes for device i, before the loop moves to the next
                    // device.
                    sBrightnessOld[i][5] = sRedDNDBlinkOld[i][3];
                    sFlashSpeedOld[i][5] = sRedDNDBlinkOld[i][2];
                }
            }
            // This runs only after both loading branches have finished, so the arrays are already
            // filled even if the grid update fails. Any exception from setting Enabled is caught
            // and discarded, and the method then returns normally.
            try
            {
                // The grid is editable exactly when advanced settings are on, the same flag that
                // chose the loading branch above.
                if (mainConfigureForm.bAdvancedSettings)
                    DataGridView1.Enabled = true;
                else
                    DataGridView1.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Calls GetDeviceID with the incoming call output once, then restores the default blinking
        /// state on every matching entry in aoLorrenexDevices. It returns nothing, and any result
        /// of GetDeviceID is not used here.
        /// </summary>
        private void CheckID()
        {
            // This runs before the scan, so whatever it changes is in place by the time the device
            // names are checked.
            GetDeviceID(OutputDevice.IncomingCall);
            // This loop is bounded by iDevicesCount, not by the sDevicesCount used when loading
            // the settings. aoLorrenexDevices must have at least iDevicesCount entries.
            for (int i = 0; i < mainConfigureForm.iDevicesCount; i++)
            {
                // String.Contains is an ordinal, case-sensitive substring test. Every device whose
                // name includes OutputDevice.IncomingCall anywhere matches, so several devices can
                // be reset in one call. A null DeviceName would throw a NullReferenceException.
                if (mainConfigureForm.aoLorrenexDevices[i].DeviceName.Contains(OutputDevice.IncomingCall))
                {
                    // This is called once for each matching device. Devices that do not match are
                    // left unchanged.
                    mainConfigureForm.aoLorrenexDevices[i].DefaultBlinkingStatus();
                }
            }
        }
    }
}
