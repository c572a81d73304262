/*
 * Fills the per-light alert tables from stored configuration, then sets the presence-history timer
 * and the IM alert extra-duration values. Each of the nine categories named by the settings is a
 * jagged array: incoming call, incoming IM, missed call, missed IM, on call, available, away, busy
 * and DND. Each array is indexed first by light and then by a fixed field slot from 0 to 6, and
 * every value passes through Localization.GetLocalizedString before it is stored. After each
 * category is filled, its flash-speed and brightness slots are copied into flashSpeedSettings and
 * brightnessSettings, whose second index is a category column. When mainConfigureForm reports
 * independent management, lights 0, 1 and 2 each read their own _DeviceN settings; otherwise one
 * shared set from mainConfigureForm.configurationSettingsTeamsServer is copied to every light
 * below MainConfigureForm.MAX_NUM_RADIO_BUTTONS.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Policy;
using System.Web;
using System.Windows.Forms;
using WebExTeamsClientLib;
using Microsoft.Web.WebView2.Core;

namespace TalveVo
{
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Must run only after mainConfigureForm and all the settings arrays exist, because it
        /// dereferences mainConfigureForm at once and writes into existing rows without allocating
        /// any. Every category row needs at least 7 slots, and every brightness and flash-speed row
        /// at least 9. Only the timer step and the IM-duration step are wrapped in try/catch. An
        /// exception while filling the tables, such as an index past an array's length, reaches the
        /// caller and skips the closing log entry.
        /// </summary>
        internal void LoadSettings()
        {
            // The start entry and the done entry bracket the whole load. A log that shows the
            // start but not the done entry therefore points to a throw somewhere in the
            // table-filling part.
            LogDebugInfo(EncodedStrings.Log.SettingsLoadStart());

            // The same flag later decides whether the presence-history timer runs. After a run
            // that reaches that step, the timer is on exactly when per-light settings were loaded
            // here.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Slot layout used by every category array in both branches, read from the setting
                // names: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6
                // ring mode. Light 0 reads only the keys ending in _Device0.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device0);
                incomingCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device0);
                incomingCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device0);
                // Slot 6 is the last field of a category, so a row shorter than 7 slots fails at
                // this assignment.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device0);

                // Slot 3 (brightness) and slot 2 (flash speed) are copied into column 0, the
                // incoming-call column, of the two per-category tables for this light. Only the
                // string reference is copied, so reassigning either slot later leaves the other
                // unchanged.
                brightnessSettings[0][0] = incomingCallSettings[0][3];
                flashSpeedSettings[0][0] = incomingCallSettings[0][2];

                // Incoming IM is the second category loaded, but it does not take column 1 of the
                // mirror tables; see the two copies that follow it.
                incomingIMSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device0);
                incomingIMSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device0);
                incomingIMSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device0);
                incomingIMSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device0);
                incomingIMSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device0);
                incomingIMSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device0);
                incomingIMSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device0);

                // The mirror tables use this column order: incoming call 0, missed call 1,
                // incoming IM 2, missed IM 3, on call 4, available 5, away 6, busy 7, DND 8.
                // Incoming IM therefore lands in column 2, although it is loaded before missed
                // call.
                brightnessSettings[0][2] = incomingIMSettings[0][3];
                flashSpeedSettings[0][2] = incomingIMSettings[0][2];

                // Missed call is loaded third and fills column 1, the gap left by the incoming IM
                // copies above. Until its copies run, column 1 still holds whatever the table held
                // before this call.
                missedCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device0);
                missedCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device0);
                missedCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device0);
                missedCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device0);
                missedCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device0);
                missedCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device0);
                missedCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device0);

                // After these two copies, columns 0, 1 and 2 of light 0 are set in both mirror
                // tables.
                brightnessSettings[0][1] = missedCallSettings[0][3];
                flashSpeedSettings[0][1] = missedCallSettings[0][2];

                // From missed IM onward, the load order and the column order match again, so each
                // block's column is one more than the one before.
                missedIMSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device0);
                missedIMSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device0);
                missedIMSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device0);
                missedIMSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device0);
                missedIMSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device0);
                missedIMSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device0);
                missedIMSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device0);

                // Worked example: if MissedIMBrightness_Device0 localizes to a string s, both
                // missedIMSettings[0][3] and brightnessSettings[0][3] now hold s. Here the slot
                // number and the column number happen to coincide. flashSpeedSettings[0][3] holds
                // slot 2 of the same category.
                brightnessSettings[0][3] = missedIMSettings[0][3];
                flashSpeedSettings[0][3] = missedIMSettings[0][2];

                // On call is the first of the five remaining categories, which map in load order
                // onto columns 4 to 8.
                onCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device0);

                // Column 4 belongs to on call.
                brightnessSettings[0][4] = onCallSettings[0][3];
                flashSpeedSettings[0][4] = onCallSettings[0][2];

                // Available follows the same seven-slot layout as the call and message categories.
                // It also carries sound, volume and ring-mode slots, which are not mirrored
                // anywhere.
                availableSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device0);

                // Column 5 belongs to available.
                brightnessSettings[0][5] = availableSettings[0][3];
                flashSpeedSettings[0][5] = availableSettings[0][2];

                // Away reads the Away… keys for light 0.
                awaySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device0);

                // Column 6 belongs to away.
                brightnessSettings[0][6] = awaySettings[0][3];
                flashSpeedSettings[0][6] = awaySettings[0][2];

                // Busy reads the Busy… keys for light 0.
                busySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device0);
                busySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device0);
                busySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device0);
                busySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device0);
                busySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusySound_Device0);
                busySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device0);
                busySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device0);

                // Column 7 belongs to busy.
                brightnessSettings[0][7] = busySettings[0][3];
                flashSpeedSettings[0][7] = busySettings[0][2];

                // DND is the last of the nine categories for each light.
                dndSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device0);
                dndSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device0);
                dndSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device0);
                dndSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device0);
                dndSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device0);
                dndSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device0);
                dndSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device0);

                // Column 8, the last column, belongs to DND; writing it is what requires 9 slots
                // per mirror-table row. With this copy, row 0 of both mirror tables is complete.
                brightnessSettings[0][8] = dndSettings[0][3];
                flashSpeedSettings[0][8] = dndSettings[0][2];

                // Light 1 repeats the light-0 sequence with keys ending in _Device1 and writes row
                // 1 of every table. The key suffix and the row index must change together, or
                // light 1 would silently take another light's value.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device1);

                // Row 1, column 0: the incoming-call copies for light 1.
                brightnessSettings[1][0] = incomingCallSettings[1][3];
                flashSpeedSettings[1][0] = incomingCallSettings[1][2];

                // Incoming IM for light 1, from the _Device1 keys.
                incomingIMSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device1);
                incomingIMSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device1);
                incomingIMSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device1);
                incomingIMSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device1);
                incomingIMSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device1);
                incomingIMSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device1);
                incomingIMSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device1);

                // Row 1, column 2, the same incoming-IM column that light 0 uses.
                brightnessSettings[1][2] = incomingIMSettings[1][3];
                flashSpeedSettings[1][2] = incomingIMSettings[1][2];

                // Missed call for light 1.
                missedCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device1);
                missedCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device1);
                missedCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device1);
                missedCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device1);
                missedCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device1);
                missedCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device1);
                missedCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device1);

                // Row 1, column 1, the missed-call column.
                brightnessSettings[1][1] = missedCallSettings[1][3];
                flashSpeedSettings[1][1] = missedCallSettings[1][2];

                // Missed IM for light 1.
                missedIMSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device1);
                missedIMSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device1);
                missedIMSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device1);
                missedIMSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device1);
                missedIMSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device1);
                missedIMSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device1);
                missedIMSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device1);

                // Row 1, column 3.
                brightnessSettings[1][3] = missedIMSettings[1][3];
                flashSpeedSettings[1][3] = missedIMSettings[1][2];

                // On call for light 1.
                onCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device1);

                // Row 1, column 4.
                brightnessSettings[1][4] = onCallSettings[1][3];
                flashSpeedSettings[1][4] = onCallSettings[1][2];

                // Available for light 1.
                availableSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device1);

                // Row 1, column 5.
                brightnessSettings[1][5] = availableSettings[1][3];
                flashSpeedSettings[1][5] = availableSettings[1][2];

                // Away for light 1.
                awaySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device1);

                // Row 1, column 6.
                brightnessSettings[1][6] = awaySettings[1][3];
                flashSpeedSettings[1][6] = awaySettings[1][2];

                // Busy for light 1.
                busySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device1);
                busySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device1);
                busySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device1);
                busySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device1);
                busySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusySound_Device1);
                busySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device1);
                busySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device1);

                // Row 1, column 7.
                brightnessSettings[1][7] = busySettings[1][3];
                flashSpeedSettings[1][7] = busySettings[1][2];

                // DND for light 1.
                dndSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device1);
                dndSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device1);
                dndSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device1);
                dndSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device1);
                dndSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device1);
                dndSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device1);
                dndSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device1);

                // Row 1, column 8, which completes light 1.
                brightnessSettings[1][8] = dndSettings[1][3];
                flashSpeedSettings[1][8] = dndSettings[1][2];

                // Light 2 is the last light with its own keys. This branch fills rows 0 to 2 only,
                // so any further rows keep their earlier contents here, while the shared branch
                // writes every row below MAX_NUM_RADIO_BUTTONS.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device2);

                // Row 2, column 0: the incoming-call copies for light 2.
                brightnessSettings[2][0] = incomingCallSettings[2][3];
                flashSpeedSettings[2][0] = incomingCallSettings[2][2];

                // Incoming IM for light 2, from the _Device2 keys.
                incomingIMSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device2);
                incomingIMSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device2);
                incomingIMSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device2);
                incomingIMSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device2);
                incomingIMSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device2);
                incomingIMSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device2);
                incomingIMSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device2);

                // Row 2, column 2.
                brightnessSettings[2][2] = incomingIMSettings[2][3];
                flashSpeedSettings[2][2] = incomingIMSettings[2][2];

                // Missed call for light 2.
                missedCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device2);
                missedCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device2);
                missedCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device2);
                missedCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device2);
                missedCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device2);
                missedCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device2);
                missedCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device2);

                // Row 2, column 1.
                brightnessSettings[2][1] = missedCallSettings[2][3];
                flashSpeedSettings[2][1] = missedCallSettings[2][2];

                // Missed IM for light 2.
                missedIMSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device2);
                missedIMSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device2);
                missedIMSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device2);
                missedIMSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device2);
                missedIMSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device2);
                missedIMSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device2);
                missedIMSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device2);

                // Row 2, column 3.
                brightnessSettings[2][3] = missedIMSettings[2][3];
                flashSpeedSettings[2][3] = missedIMSettings[2][2];

                // On call for light 2.
                onCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device2);

                // Row 2, column 4.
                brightnessSettings[2][4] = onCallSettings[2][3];
                flashSpeedSettings[2][4] = onCallSettings[2][2];

                // Available for light 2.
                availableSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device2);

                // Row 2, column 5.
                brightnessSettings[2][5] = availableSettings[2][3];
                flashSpeedSettings[2][5] = availableSettings[2][2];

                // Away for light 2.
                awaySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device2);

                // Row 2, column 6.
                brightnessSettings[2][6] = awaySettings[2][3];
                flashSpeedSettings[2][6] = awaySettings[2][2];

                // Busy for light 2.
                busySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device2);
                busySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device2);
                busySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device2);
                busySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device2);
                busySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusySound_Device2);
                busySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device2);
                busySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device2);

                // Row 2, column 7.
                brightnessSettings[2][7] = busySettings[2][3];
                flashSpeedSettings[2][7] = busySettings[2][2];

                // DND for light 2.
                dndSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device2);
                dndSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device2);
                dndSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device2);
                dndSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device2);
                dndSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device2);
                dndSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device2);
                dndSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device2);

                // Last copy of the independent branch. Rows 0, 1 and 2 of both mirror tables now
                // have all nine columns set.
                brightnessSettings[2][8] = dndSettings[2][3];
                flashSpeedSettings[2][8] = dndSettings[2][2];
            }
            else
            {
                // Shared mode writes the same settings to every light from 0 up to, but not
                // including, MAX_NUM_RADIO_BUTTONS, so all those lights act alike. Values come
                // from mainConfigureForm.configurationSettingsTeamsServer, not from
                // Properties.ConfigSettingsTeamsServer.Default, and their keys carry no device
                // suffix. Every table needs at least that many rows. If the constant is 0 or less,
                // the loop body never runs and the tables keep their previous contents.
                for (int currentLight = 0; currentLight < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; currentLight++)
                {
                    // Each pass repeats the reads and the localization calls for its own light
                    // instead of reusing strings stored for an earlier light.
                    incomingCallSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallEnabled);
                    incomingCallSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallLight);
                    incomingCallSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallFlashSpeed);
                    incomingCallSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallBrightness);
                    incomingCallSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallSound);
                    incomingCallSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallVolume);
                    incomingCallSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingCallRingMode);

                    // Same column mapping as the independent branch, with the row taken from the
                    // loop variable.
                    brightnessSettings[currentLight][0] = incomingCallSettings[currentLight][3];
                    flashSpeedSettings[currentLight][0] = incomingCallSettings[currentLight][2];

                    // Incoming IM, loaded second as in the independent branch.
                    incomingIMSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMEnabled);
                    incomingIMSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMLight);
                    incomingIMSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMFlashSpeed);
                    incomingIMSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMBrightness);
                    incomingIMSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMSound);
                    incomingIMSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMVolume);
                    incomingIMSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.InComingIMRingMode);

                    // Column 2, not 1, keeps the shared layout identical to the per-light one.
                    brightnessSettings[currentLight][2] = incomingIMSettings[currentLight][3];
                    flashSpeedSettings[currentLight][2] = incomingIMSettings[currentLight][2];

                    // Missed call fills column 1 below.
                    missedCallSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallEnabled);
                    missedCallSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallLight);
                    missedCallSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallFlashSpeed);
                    missedCallSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallBrightness);
                    missedCallSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallSound);
                    missedCallSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallVolume);
                    missedCallSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedCallRingMode);

                    // After these copies, columns 0 to 2 of this light are set.
                    brightnessSettings[currentLight][1] = missedCallSettings[currentLight][3];
                    flashSpeedSettings[currentLight][1] = missedCallSettings[currentLight][2];

                    // Missed IM for the current light.
                    missedIMSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMEnabled);
                    missedIMSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMLight);
                    missedIMSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMFlashSpeed);
                    missedIMSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMBrightness);
                    missedIMSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMSound);
                    missedIMSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMVolume);
                    missedIMSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.MissedIMRingMode);

                    // Column 3 for missed IM.
                    brightnessSettings[currentLight][3] = missedIMSettings[currentLight][3];
                    flashSpeedSettings[currentLight][3] = missedIMSettings[currentLight][2];

                    // On call, the first category whose column follows its load position.
                    onCallSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallEnabled);
                    onCallSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallLight);
                    onCallSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallFlashSpeed);
                    onCallSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallBrightness);
                    onCallSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallSound);
                    onCallSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallVolume);
                    onCallSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.OnCallRingMode);

                    // Column 4 for on call.
                    brightnessSettings[currentLight][4] = onCallSettings[currentLight][3];
                    flashSpeedSettings[currentLight][4] = onCallSettings[currentLight][2];

                    // Available for the current light.
                    availableSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableEnabled);
                    availableSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableLight);
                    availableSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableFlashSpeed);
                    availableSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableBrightness);
                    availableSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableSound);
                    availableSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableVolume);
                    availableSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AvailableRingMode);

                    // Column 5 for available.
                    brightnessSettings[currentLight][5] = availableSettings[currentLight][3];
                    flashSpeedSettings[currentLight][5] = availableSettings[currentLight][2];

                    // Away for the current light.
                    awaySettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayEnabled);
                    awaySettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayLight);
                    awaySettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayFlashSpeed);
                    awaySettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayBrightness);
                    awaySettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwaySound);
                    awaySettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayVolume);
                    awaySettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.AwayRingMode);

                    // Column 6 for away.
                    brightnessSettings[currentLight][6] = awaySettings[currentLight][3];
                    flashSpeedSettings[currentLight][6] = awaySettings[currentLight][2];

                    // Busy for the current light.
                    busySettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyEnabled);
                    busySettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyLight);
                    busySettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyFlashSpeed);
                    busySettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyBrightness);
                    busySettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusySound);
                    busySettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyVolume);
                    busySettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.BusyRingMode);

                    // Column 7 for busy.
                    brightnessSettings[currentLight][7] = busySettings[currentLight][3];
                    flashSpeedSettings[currentLight][7] = busySettings[currentLight][2];

                    // DND, the last category of each pass.
                    dndSettings[currentLight][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDEnabled);
                    dndSettings[currentLight][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDLight);
                    dndSettings[currentLight][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDFlashSpeed);
                    dndSettings[currentLight][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDBrightness);
                    dndSettings[currentLight][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDSound);
                    dndSettings[currentLight][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDVolume);
                    dndSettings[currentLight][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeamsServer.DNDRingMode);

                    // Column 8 completes this light; the loop then moves to the next row.
                    brightnessSettings[currentLight][8] = dndSettings[currentLight][3];
                    flashSpeedSettings[currentLight][8] = dndSettings[currentLight][2];
                }
            }

            // The timer is switched on for independent per-light settings and off for shared ones.
            // Any exception thrown while setting it is caught and discarded, so the IM settings
            // below still load and the done entry is still written.
            try
            {
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) teamsPresenceHistoryTimer.Enabled = true;
                else teamsPresenceHistoryTimer.Enabled = false;
            }
            catch
            {

            }

            // The IM alert extra duration is read from
            // Properties.ConfigSettingsTeamsServer.Default in both modes, so it is a single value
            // for all lights rather than one per light.
            try
            {
                // Both values are stored as strings and parsed below. If either read throws, the
                // catch leaves imAlertExtraDurationEnabled and imAlertExtraDurationInSeconds at
                // what they held before this call, because the resets come after the reads.
                string imAlertExtraDurationEnabledStr = Properties.ConfigSettingsTeamsServer.Default.IMAlertExtraDurationEnabled;
                string imAlertExtraDurationInSecondsStr = Properties.ConfigSettingsTeamsServer.Default.IMAlertExtraDurationInSeconds;

                // The fields start from false and 0. TryParse also writes its type's default into
                // the out field when parsing fails, so an unparsable string ends in this same
                // state.
                imAlertExtraDurationEnabled = false;
                imAlertExtraDurationInSeconds = 0;

                // Boolean.TryParse accepts only "true" or "false" in any letter case, with
                // surrounding white space allowed. A value such as "1" or "yes", or a null string,
                // fails and leaves the extra duration disabled.
                Boolean.TryParse(imAlertExtraDurationEnabledStr, out imAlertExtraDurationEnabled);
                // An empty, null or non-numeric string, or one outside the Int32 range, fails here
                // and gives 0, which the range check on the next line then replaces.
                Int32.TryParse(imAlertExtraDurationInSecondsStr, out imAlertExtraDurationInSeconds);
                // The accepted range is 1 to 1800 seconds inclusive, and anything outside it
                // becomes 10. For example, "30" stays 30 and "1800" stays 1800, while "1801", "0",
                // "-5" and "abc" (parsed as 0) all become 10. The seconds value is clamped the
                // same way whether or not the feature is enabled.
                if (imAlertExtraDurationInSeconds < 1 || imAlertExtraDurationInSeconds > 1800) imAlertExtraDurationInSeconds = 10;
            }
            catch (Exception)
            {

            }

            // Reached only if the table-filling code did not throw. Exceptions in the two
            // try/catch steps above still end here, since both catches discard them.
            LogDebugInfo(EncodedStrings.Log.SettingsLoadDone());
        }
    }
}
