using System;
using Blynclight;
using BroadViewClient;
using TalveVo.Properties;
using System.Linq;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Loads the seven per-state values (slot 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4
        /// Sound, 5 Volume, 6 RingMode) for every device row, then mirrors brightness and flash
        /// speed into 뻽뽐 and 뻽뼓. The multiple-device branch reads separate saved settings for
        /// devices 0, 1 and 2. The shared branch copies one set of settings into every row up to
        /// maxDeviceCnt.
        /// </summary>
        internal void UpdatePresenceSettings()
        {
            // There's got to be a better way someday
            if (mainConfigureForm.multipleDevices)
            {
                // Every state block keeps the same slot order, so code that reads 뻽뼳, 뻽뻰, 뻽뻿, 뻽뼜,
                // 뻽뼋 or 뻽뻵 can use the same index for the same field.
                뻽뼳[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device0);
                뻽뼳[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device0);
                뻽뼳[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device0);
                뻽뼳[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device0);
                뻽뼳[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device0);
                뻽뼳[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device0);
                뻽뼳[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device0);
                // Column layout for 뻽뽐 and 뻽뼓 is 0 incoming, 1 on call, 2 busy in call, 3
                // available, 4 away, 5 busy. It does not follow the order the blocks are loaded
                // in, so keep these column numbers when adding or moving a state.
                뻽뽐[0][0] = 뻽뼳[0][3];
                // Copied from slot 2 after that slot has been filled above. Moving this line
                // before the load would copy the previous value.
                뻽뼓[0][0] = 뻽뼳[0][2];
                뻽뻰[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device0);
                뻽뻰[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device0);
                뻽뻰[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device0);
                뻽뻰[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device0);
                뻽뻰[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device0);
                뻽뻰[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device0);
                뻽뻰[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device0);
                뻽뽐[0][1] = 뻽뻰[0][3];
                뻽뼓[0][1] = 뻽뻰[0][2];
                뻽뻿[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device0);
                뻽뻿[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device0);
                뻽뻿[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device0);
                뻽뻿[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device0);
                뻽뻿[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device0);
                뻽뻿[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device0);
                뻽뻿[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device0);
                뻽뽐[0][3] = 뻽뻿[0][3];
                뻽뼓[0][3] = 뻽뻿[0][2];
                뻽뼜[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device0);
                뻽뼜[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device0);
                뻽뼜[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device0);
                뻽뼜[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device0);
                뻽뼜[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device0);
                뻽뼜[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device0);
                뻽뼜[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device0);
                뻽뽐[0][4] = 뻽뼜[0][3];
                뻽뼓[0][4] = 뻽뼜[0][2];
                뻽뼋[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device0);
                뻽뼋[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device0);
                뻽뼋[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device0);
                뻽뼋[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device0);
                뻽뼋[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device0);
                뻽뼋[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device0);
                뻽뼋[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device0);
                뻽뽐[0][5] = 뻽뼋[0][3];
                뻽뼓[0][5] = 뻽뼋[0][2];
                // Busy in call is loaded last but writes column 2 of 뻽뽐 and 뻽뼓, between on call
                // and available.
                뻽뻵[0][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device0);
                뻽뻵[0][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device0);
                뻽뻵[0][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device0);
                뻽뻵[0][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device0);
                뻽뻵[0][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device0);
                뻽뻵[0][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device0);
                뻽뻵[0][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device0);
                // Column 2 here, not 6: 뻽뽐 and 뻽뼓 have six state columns, and slot 3 is
                // brightness.
                뻽뽐[0][2] = 뻽뻵[0][3];
                // Slot 2 is flash speed, so column 2 of 뻽뼓 gets busy-in-call flash speed, matching
                // the layout above.
                뻽뼓[0][2] = 뻽뻵[0][2];
                // Device 1 repeats the device 0 pattern with the _Device1 settings. Each row takes
                // only its own device's keys.
                뻽뼳[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device1);
                뻽뼳[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device1);
                뻽뼳[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device1);
                뻽뼳[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device1);
                뻽뼳[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device1);
                뻽뼳[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device1);
                // The ring mode key is spelled IncomingCall, unlike the other InComingCall keys,
                // and it must stay that way to match the settings name.
                뻽뼳[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device1);
                뻽뽐[1][0] = 뻽뼳[1][3];
                뻽뼓[1][0] = 뻽뼳[1][2];
                뻽뻰[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device1);
                뻽뻰[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device1);
                뻽뻰[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device1);
                뻽뻰[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device1);
                뻽뻰[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device1);
                뻽뻰[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device1);
                뻽뻰[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device1);
                뻽뽐[1][1] = 뻽뻰[1][3];
                뻽뼓[1][1] = 뻽뻰[1][2];
                뻽뻿[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device1);
                뻽뻿[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device1);
                뻽뻿[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device1);
                뻽뻿[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device1);
                뻽뻿[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device1);
                뻽뻿[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device1);
                뻽뻿[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device1);
                뻽뽐[1][3] = 뻽뻿[1][3];
                뻽뼓[1][3] = 뻽뻿[1][2];
                뻽뼜[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device1);
                뻽뼜[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device1);
                뻽뼜[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device1);
                뻽뼜[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device1);
                뻽뼜[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device1);
                뻽뼜[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device1);
                뻽뼜[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device1);
                뻽뽐[1][4] = 뻽뼜[1][3];
                뻽뼓[1][4] = 뻽뼜[1][2];
                뻽뼋[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device1);
                뻽뼋[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device1);
                뻽뼋[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device1);
                뻽뼋[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device1);
                뻽뼋[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device1);
                뻽뼋[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device1);
                뻽뼋[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device1);
                뻽뽐[1][5] = 뻽뼋[1][3];
                뻽뼓[1][5] = 뻽뼋[1][2];
                뻽뻵[1][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device1);
                뻽뻵[1][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device1);
                뻽뻵[1][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device1);
                뻽뻵[1][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device1);
                뻽뻵[1][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device1);
                뻽뻵[1][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device1);
                뻽뻵[1][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device1);
                뻽뽐[1][2] = 뻽뻵[1][3];
                뻽뼓[1][2] = 뻽뻵[1][2];
                // Device 2 is the last row filled in this branch. Rows above 2, if the arrays have
                // them, keep whatever values they held before.
                뻽뼳[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallEnabled_Device2);
                뻽뼳[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallLight_Device2);
                뻽뼳[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallFlashSpeed_Device2);
                뻽뼳[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallBrightness_Device2);
                뻽뼳[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallSound_Device2);
                뻽뼳[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.InComingCallVolume_Device2);
                뻽뼳[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.IncomingCallRingMode_Device2);
                뻽뽐[2][0] = 뻽뼳[2][3];
                뻽뼓[2][0] = 뻽뼳[2][2];
                뻽뻰[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallEnabled_Device2);
                뻽뻰[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallLight_Device2);
                뻽뻰[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallFlashSpeed_Device2);
                뻽뻰[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallBrightness_Device2);
                뻽뻰[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallSound_Device2);
                뻽뻰[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallVolume_Device2);
                뻽뻰[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.OnCallRingMode_Device2);
                뻽뽐[2][1] = 뻽뻰[2][3];
                뻽뼓[2][1] = 뻽뻰[2][2];
                뻽뻿[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableEnabled_Device2);
                뻽뻿[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableLight_Device2);
                뻽뻿[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableFlashSpeed_Device2);
                뻽뻿[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableBrightness_Device2);
                뻽뻿[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableSound_Device2);
                뻽뻿[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableVolume_Device2);
                뻽뻿[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AvailableRingMode_Device2);
                뻽뽐[2][3] = 뻽뻿[2][3];
                뻽뼓[2][3] = 뻽뻿[2][2];
                뻽뼜[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayEnabled_Device2);
                뻽뼜[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayLight_Device2);
                뻽뼜[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayFlashSpeed_Device2);
                뻽뼜[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayBrightness_Device2);
                뻽뼜[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwaySound_Device2);
                뻽뼜[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayVolume_Device2);
                뻽뼜[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.AwayRingMode_Device2);
                뻽뽐[2][4] = 뻽뼜[2][3];
                뻽뼓[2][4] = 뻽뼜[2][2];
                뻽뼋[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyEnabled_Device2);
                뻽뼋[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyLight_Device2);
                뻽뼋[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyFlashSpeed_Device2);
                뻽뼋[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyBrightness_Device2);
                뻽뼋[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusySound_Device2);
                뻽뼋[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyVolume_Device2);
                뻽뼋[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyRingMode_Device2);
                뻽뽐[2][5] = 뻽뼋[2][3];
                뻽뼓[2][5] = 뻽뼋[2][2];
                뻽뻵[2][0] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallEnabled_Device2);
                뻽뻵[2][1] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallLight_Device2);
                뻽뻵[2][2] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallFlashSpeed_Device2);
                뻽뻵[2][3] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallBrightness_Device2);
                뻽뻵[2][4] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallSound_Device2);
                뻽뻵[2][5] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallVolume_Device2);
                뻽뻵[2][6] = Localization.GetLocalizedString(ConfigSettingsBsoft.Default.BusyInCallRingMode_Device2);
                뻽뽐[2][2] = 뻽뻵[2][3];
                뻽뼓[2][2] = 뻽뻵[2][2];
            }
            else
            {
                // In shared mode every row, up to maxDeviceCnt, gets identical values, so any
                // device index can be read without checking which device it is.
                for (int i = 0; i < MainConfigureForm.maxDeviceCnt; i++)
                {
                    // The shared settings come from the form's configSettings object, while the
                    // per-device branch reads ConfigSettingsBsoft.Default. Changes made in one
                    // place do not show up in the other branch.
                    뻽뼳[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallEnabled);
                    뻽뼳[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallLight);
                    뻽뼳[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallFlashSpeed);
                    뻽뼳[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallBrightness);
                    뻽뼳[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallSound);
                    뻽뼳[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallVolume);
                    뻽뼳[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.InComingCallRingMode);
                    // Same column mapping as the per-device branch: brightness from slot 3 and
                    // flash speed from slot 2.
                    뻽뽐[i][0] = 뻽뼳[i][3];
                    뻽뼓[i][0] = 뻽뼳[i][2];
                    뻽뻰[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallEnabled);
                    뻽뻰[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallLight);
                    뻽뻰[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallFlashSpeed);
                    뻽뻰[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallBrightness);
                    뻽뻰[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallSound);
                    뻽뻰[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallVolume);
                    뻽뻰[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.OnCallRingMode);
                    뻽뽐[i][1] = 뻽뻰[i][3];
                    뻽뼓[i][1] = 뻽뻰[i][2];
                    뻽뻿[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableEnabled);
                    뻽뻿[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableLight);
                    뻽뻿[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableFlashSpeed);
                    뻽뻿[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableBrightness);
                    뻽뻿[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableSound);
                    뻽뻿[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableVolume);
                    뻽뻿[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AvailableRingMode);
                    뻽뽐[i][3] = 뻽뻿[i][3];
                    뻽뼓[i][3] = 뻽뻿[i][2];
                    뻽뼜[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayEnabled);
                    뻽뼜[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayLight);
                    뻽뼜[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayFlashSpeed);
                    뻽뼜[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayBrightness);
                    뻽뼜[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwaySound);
                    뻽뼜[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayVolume);
                    뻽뼜[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.AwayRingMode);
                    뻽뽐[i][4] = 뻽뼜[i][3];
                    뻽뼓[i][4] = 뻽뼜[i][2];
                    뻽뼋[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyEnabled);
                    뻽뼋[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyLight);
                    뻽뼋[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyFlashSpeed);
                    뻽뼋[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyBrightness);
                    뻽뼋[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusySound);
                    뻽뼋[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyVolume);
                    뻽뼋[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyRingMode);
                    뻽뽐[i][5] = 뻽뼋[i][3];
                    뻽뼓[i][5] = 뻽뼋[i][2];
                    뻽뻵[i][0] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallEnabled);
                    뻽뻵[i][1] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallLight);
                    뻽뻵[i][2] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallFlashSpeed);
                    뻽뻵[i][3] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallBrightness);
                    뻽뻵[i][4] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallSound);
                    뻽뻵[i][5] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallVolume);
                    뻽뻵[i][6] = Localization.GetLocalizedString(mainConfigureForm.configSettings.BusyInCallRingMode);
                    // Column 2 is busy in call here too, so both branches leave 뻽뽐 and 뻽뼓 in the
                    // same layout.
                    뻽뽐[i][2] = 뻽뻵[i][3];
                    뻽뼓[i][2] = 뻽뻵[i][2];
                }
            }

            // Any exception from setting Enabled is swallowed, so a control that is not ready yet
            // never stops the settings load above from finishing.
            try
            {
                // 뻽뼘 is enabled only in multiple-device mode. In shared mode it stays disabled.
                if (mainConfigureForm.multipleDevices)
                    뻽뼘.Enabled = true;
                else
                    뻽뼘.Enabled = false;
            }
            catch { }
        }

        internal void UpdateBLAfterRegistryChanges()
        {

        }

        // difficult to look at. There's got to be a better way.
        private void UpdateAllDevices()
        {
            // Runs over deviceCnt, not maxDeviceCnt, so only the devices that are counted are
            // visited. aoLorrenexDevices must hold at least deviceCnt entries.
            for (int j = 0; j < mainConfigureForm.deviceCnt; j++)
            {
                // Equals needs an exact match, so a group id that only contains the registry group
                // does not trigger a refresh on this path.
                if (mainConfigureForm.aoLorrenexDevices[j].deviceGroupId.Equals(Globals.broadViewGroup.GetRegistryDeviceGroup()))
                {
                    // Each device reloads its own settings. Nothing in this loop passes values to
                    // it.
                    mainConfigureForm.aoLorrenexDevices[j].UpdatePresenceSettings();
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[j].deviceGroupId.Contains(Globals.broadViewGroup.GetRegistryDeviceGroup());
                }
            }
        }

        /// <summary>
        /// Forces the grid to re-run its selection handling by moving the current cell away and
        /// back, then sets 뻽뼘 for the selected device.
        /// </summary>
        internal void UpdateSelection()
        {
            // I'm unsure why I had to do this the 1000th time.
            try
            {
                // Keep the current cell so it can be restored after the forced moves.
                DataGridViewCell currentCell = 뻽뼈.CurrentCell;

                // With no current cell, the selection ends on row 0, column 0.
                if (currentCell == null)
                {
                    // Moving to row 1 and then row 0 makes sure the current cell changes at least
                    // once, even if row 0 was already current. This needs at least two rows. With
                    // fewer, the index throws and the catch below ends the method quietly.
                    뻽뼈.CurrentCell = 뻽뼈.Rows[1].Cells[0];
                    뻽뼈.CurrentCell = 뻽뼈.Rows[0].Cells[0];
                }
                else
                {
                    // The same two moves run before restoring the saved cell, so selecting it
                    // again still counts as a change.
                    뻽뼈.CurrentCell = 뻽뼈.Rows[1].Cells[0];
                    뻽뼈.CurrentCell = 뻽뼈.Rows[0].Cells[0];
                    // Restores the cell the user had. If that cell is row 0, column 0, the move
                    // from row 1 is what makes the change register.
                    뻽뼈.CurrentCell = currentCell;
                }

                // A negative index means no device is selected. 뻽뼘 is then left in its current
                // state instead of being switched.
                if (뻽뻾 >= 0)
                {
                    // All three conditions must hold to enable 뻽뼘. The group test uses Contains,
                    // so a device group id that includes the registry group also passes. It is
                    // broader than the Equals test in UpdateAllDevices.
                    if (mainConfigureForm.multipleDevices && 뼅 && mainConfigureForm.aoLorrenexDevices[뻽뻾].deviceGroupId.Contains(Globals.broadViewGroup.GetRegistryDeviceGroup()))
                        뻽뼘.Enabled = true;
                    else
                        뻽뼘.Enabled = false;
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing row or a device index out of range, leaves the
                // grid and 뻽뼘 as they were at that point.
                ;
            }
        }

    }
}
