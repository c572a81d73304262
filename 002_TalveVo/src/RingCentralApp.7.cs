using System;
using System.Windows.Forms;
using RingCentral;
using System.Net.Sockets;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class RingCentralApp
    {
        #region private classMethods
        /// <summary>
        /// loads the light, flash speed, brightness, sound, volume and ring mode settings
        /// of every presence state for each device
        /// </summary>
        internal void setConfigurationSettings()
        {
            // When true, each device gets its own saved settings (the _Device0.._Device2 keys).
            // Otherwise every device gets the same shared default profile.
            if (mainConfigureForm.oneLightDevice)
            {
                //Device0
                뼬뼍[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device0);
                뼬뼍[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device0);
                뼬뼍[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device0);
                뼬뼍[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device0);
                뼬뼍[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device0);
                뼬뼍[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device0);
                뼬뼍[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device0);
                // 뼬뻧 gathers each device's brightness and 뼬뻡 its flash speed, one column per
                // state: 0 incoming call, 1 on call, 2 available, 3 busy, 4 DND. These copies read
                // values just loaded above, so they must stay after the row they copy from.
                뼬뻧[0][1] = 뼬뼍[0][3];
                뼬뻡[0][1] = 뼬뼍[0][2];
                뼬뽘[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device0);
                뼬뽘[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device0);
                뼬뽘[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device0);
                뼬뽘[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device0);
                뼬뽘[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device0);
                뼬뽘[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device0);
                뼬뽘[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device0);
                // Column 2 is the available state. For example, 뼬뻧[0][2] ends up equal to
                // 뼬뽘[0][3], device 0's available brightness.
                뼬뻧[0][2] = 뼬뽘[0][3];
                뼬뻡[0][2] = 뼬뽘[0][2];
                뼬뼽[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device0);
                뼬뼽[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device0);
                뼬뼽[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device0);
                뼬뼽[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device0);
                뼬뼽[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device0);
                뼬뼽[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device0);
                뼬뼽[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device0);
                // Incoming call takes column 0 of 뼬뻧 and 뼬뻡, even though its settings are loaded
                // after on call and available.
                뼬뻧[0][0] = 뼬뼽[0][3];
                뼬뻡[0][0] = 뼬뼽[0][2];
                뼬뼙[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device0);
                뼬뼙[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device0);
                뼬뼙[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device0);
                뼬뼙[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device0);
                뼬뼙[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device0);
                뼬뼙[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device0);
                뼬뼙[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device0);
                // Busy takes column 3.
                뼬뻧[0][3] = 뼬뼙[0][3];
                뼬뻡[0][3] = 뼬뼙[0][2];
                뼬뼥[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device0);
                뼬뼥[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device0);
                뼬뼥[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device0);
                뼬뼥[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device0);
                뼬뼥[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device0);
                뼬뼥[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device0);
                뼬뼥[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device0);
                // DND takes column 4, the last column filled.
                뼬뻧[0][4] = 뼬뼥[0][3];
                뼬뻡[0][4] = 뼬뼥[0][2];
                //next Device1
                뼬뼍[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device1);
                뼬뼍[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device1);
                뼬뼍[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device1);
                뼬뼍[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device1);
                뼬뼍[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device1);
                뼬뼍[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device1);
                뼬뼍[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device1);
                뼬뻧[1][1] = 뼬뼍[1][3];
                뼬뻡[1][1] = 뼬뼍[1][2];
                뼬뽘[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device1);
                뼬뽘[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device1);
                뼬뽘[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device1);
                뼬뽘[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device1);
                뼬뽘[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device1);
                뼬뽘[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device1);
                뼬뽘[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device1);
                뼬뻧[1][2] = 뼬뽘[1][3];
                뼬뻡[1][2] = 뼬뽘[1][2];
                뼬뼽[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device1);
                뼬뼽[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device1);
                뼬뼽[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device1);
                뼬뼽[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device1);
                뼬뼽[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device1);
                뼬뼽[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device1);
                뼬뼽[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device1);
                뼬뻧[1][0] = 뼬뼽[1][3];
                뼬뻡[1][0] = 뼬뼽[1][2];
                뼬뼙[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device1);
                뼬뼙[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device1);
                뼬뼙[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device1);
                뼬뼙[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device1);
                뼬뼙[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device1);
                뼬뼙[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device1);
                뼬뼙[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device1);
                뼬뻧[1][3] = 뼬뼙[1][3];
                뼬뻡[1][3] = 뼬뼙[1][2];
                뼬뼥[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device1);
                뼬뼥[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device1);
                뼬뼥[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device1);
                뼬뼥[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device1);
                뼬뼥[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device1);
                뼬뼥[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device1);
                뼬뼥[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device1);
                뼬뻧[1][4] = 뼬뼥[1][3];
                뼬뻡[1][4] = 뼬뼥[1][2];
                //next Device2
                뼬뼍[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device2);
                뼬뼍[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device2);
                뼬뼍[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device2);
                뼬뼍[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device2);
                뼬뼍[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device2);
                뼬뼍[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device2);
                뼬뼍[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device2);
                뼬뻧[2][1] = 뼬뼍[2][3];
                뼬뻡[2][1] = 뼬뼍[2][2];
                뼬뽘[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device2);
                뼬뽘[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device2);
                뼬뽘[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device2);
                뼬뽘[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device2);
                뼬뽘[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device2);
                뼬뽘[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device2);
                뼬뽘[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device2);
                뼬뻧[2][2] = 뼬뽘[2][3];
                뼬뻡[2][2] = 뼬뽘[2][2];
                뼬뼽[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device2);
                뼬뼽[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device2);
                뼬뼽[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device2);
                뼬뼽[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device2);
                뼬뼽[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device2);
                뼬뼽[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device2);
                뼬뼽[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device2);
                뼬뻧[2][0] = 뼬뼽[2][3];
                뼬뻡[2][0] = 뼬뼽[2][2];
                뼬뼙[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device2);
                뼬뼙[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device2);
                뼬뼙[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device2);
                뼬뼙[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device2);
                뼬뼙[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device2);
                뼬뼙[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device2);
                뼬뼙[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device2);
                뼬뻧[2][3] = 뼬뼙[2][3];
                뼬뻡[2][3] = 뼬뼙[2][2];
                뼬뼥[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device2);
                뼬뼥[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device2);
                뼬뼥[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device2);
                뼬뼥[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device2);
                뼬뼥[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device2);
                뼬뼥[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device2);
                뼬뼥[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device2);
                뼬뻧[2][4] = 뼬뼥[2][3];
                뼬뻡[2][4] = 뼬뼥[2][2];
            }   //end if oneLightDevice is true
            else
            {
                // Every device row from 0 up to Device_Count - 1 receives identical values from
                // the shared profile. The same slot and column mapping as the per-device branch
                // applies.
                for (int x = 0; x < MainConfigureForm.Device_Count; x++)
                {
                    뼬뼍[x][0] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallEnabled);
                    뼬뼍[x][1] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallLight);
                    뼬뼍[x][2] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallFlashSpeed);
                    뼬뼍[x][3] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallBrightness);
                    뼬뼍[x][4] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallSound);
                    뼬뼍[x][5] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallVolume);
                    뼬뼍[x][6] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.OnCallRingMode);
                    // Same column rule as the per-device branch: on call brightness and flash
                    // speed go to column 1.
                    뼬뻧[x][1] = 뼬뼍[x][3];
                    뼬뻡[x][1] = 뼬뼍[x][2];
                    뼬뽘[x][0] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableEnabled);
                    뼬뽘[x][1] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableLight);
                    뼬뽘[x][2] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableFlashSpeed);
                    뼬뽘[x][3] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableBrightness);
                    뼬뽘[x][4] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableSound);
                    뼬뽘[x][5] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableVolume);
                    뼬뽘[x][6] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.AvailableRingMode);
                    뼬뻧[x][2] = 뼬뽘[x][3];
                    뼬뻡[x][2] = 뼬뽘[x][2];
                    뼬뼽[x][0] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallEnabled);
                    뼬뼽[x][1] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallLight);
                    뼬뼽[x][2] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallFlashSpeed);
                    뼬뼽[x][3] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallBrightness);
                    뼬뼽[x][4] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallSound);
                    뼬뼽[x][5] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallVolume);
                    뼬뼽[x][6] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.InComingCallRingMode);
                    // Incoming call goes to column 0, busy to column 3 and DND to column 4,
                    // matching the per-device branch.
                    뼬뻧[x][0] = 뼬뼽[x][3];
                    뼬뻡[x][0] = 뼬뼽[x][2];
                    뼬뼙[x][0] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyEnabled);
                    뼬뼙[x][1] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyLight);
                    뼬뼙[x][2] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyFlashSpeed);
                    뼬뼙[x][3] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyBrightness);
                    뼬뼙[x][4] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusySound);
                    뼬뼙[x][5] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyVolume);
                    뼬뼙[x][6] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.BusyRingMode);
                    뼬뻧[x][3] = 뼬뼙[x][3];
                    뼬뻡[x][3] = 뼬뼙[x][2];
                    뼬뼥[x][0] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDEnabled);
                    뼬뼥[x][1] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDLight);
                    뼬뼥[x][2] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDFlashSpeed);
                    뼬뼥[x][3] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDBrightness);
                    뼬뼥[x][4] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDSound);
                    뼬뼥[x][5] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDVolume);
                    뼬뼥[x][6] = Localization.GetLocalizedString(mainConfigureForm.deviceStatusColorFreeze.DNDRingMode);
                    뼬뻧[x][4] = 뼬뼥[x][3];
                    뼬뻡[x][4] = 뼬뼥[x][2];
                }//end for
            } //end else oneLightDevice is false
            // 뼬뽒 is enabled only when per-device settings are in use. The empty catch swallows any
            // exception here, which leaves Enabled as it was and lets the method return normally.
            try
            {
                if (mainConfigureForm.oneLightDevice)
                {
                    뼬뽒.Enabled = true;
                }
                else
                {
                    뼬뽒.Enabled = false;
                }
            }
            catch
            { }
        }//end setConfigurationSettings method
        #endregion
        
        #region public classMethod signingInAndOut
        //platform-specific method
        internal void signIntoVoipClient()
        {
            // Reports progress to the form on entry and on exit.
            this.sendDataToForm(Localization.GetLocalizedString("Entering signIntoVoipClient method."));
            // Set before anything else, so it is already true even if the code below throws.
            뼬뼖 = true;
            try
            {
                // Picks the client id, client secret and server for the RestClient built below.
                if ("<environment>".Equals("<environment>"))
                {
                    뼬뽗 = "<client id>";
                    뼬뽁 = "<client secret>";
                    ringCentralServer = "<server url>";
                }
                else
                {
                    뼬뽗 = "<production client id>";
                    뼬뽁 = "<production client secret>";
                    ringCentralServer = "<production server url>";
                }
            }
            catch (Exception e)
            {
                // The exception is only reported to the form and is not rethrown, so execution
                // continues to the RestClient construction.
                this.sendDataToForm(Localization.GetLocalizedString("Exception instantiating RCSDK object: " + e.Message));
            }
            // Always runs after the try block, using whatever id, secret and server were assigned
            // above.
            뼬뽔 = new RestClient(뼬뽗, 뼬뽁, ringCentralServer, "<app name>", "<app version>");
            this.sendDataToForm(Localization.GetLocalizedString("Exiting signIntoVoipClient method."));
        } //end method "signIntoVoipClient"
        
        /// <summary>
        /// Maps the current presence held in 뼬뽕 to a status state. Light commands are sent only
        /// when that state differs from the previous one.
        /// </summary>
        internal void islandLogic()
        {
            this.sendDataToForm("Entering islandLogic method.");
            // This logs the raw presence about to be applied, not the previous state.
            this.sendDataToForm("UC State changed from:  " + 뼬뽕);
            string presenceStatus = 뼬뽕;
            // A presence matching none of the six strings below changes nothing: 뼬뼀, 뼬뼭 and 뼬뽂
            // keep their values and no commands are sent.
            if (presenceStatus == "available")
            {
                // The previous state must be saved before 뼬뼭 is overwritten, because the change
                // check below compares the two.
                뼬뼀 = 뼬뼭;
                뼬뼭 = "available";
                뼬뽂 = true;
                // Repeated reports of the same presence send nothing. For example, available
                // followed by available sends no commands, while available followed by busy sends
                // once.
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "dnd")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "dnd";
                // 뼬뽂 is true for available, dnd, inbound ring and outbound ring, and false only
                // for busy and offline.
                뼬뽂 = true;
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "busy")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "busy";
                // Busy is one of the two states that clear 뼬뽂.
                뼬뽂 = false;
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "inbound ring")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "inbound ring";
                뼬뽂 = true;
                // Same rule applies for ringing: commands go out only on the transition into this
                // state.
                if (!뼬뼀.Equals(뼬뼭))
                { sendStatusColorCommands(); }
            }
            else if (presenceStatus == "outbound ring")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "outbound ring";
                뼬뽂 = true;
                if (!뼬뼀.Equals(뼬뼭))
                { sendStatusColorCommands(); }
            }
            else if (presenceStatus == "offline")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "offline";
                // Offline also clears 뼬뽂, like busy.
                뼬뽂 = false;
                if (!뼬뼀.Equals(뼬뼭))
                { sendStatusColorCommands(); }
            }
            // Logged on every call, whether or not a state change was sent.
            this.sendDataToForm("Exiting islandLogic method.");
        }//end islandLogic method
        #endregion
    } // class ends here
}// namespace ends here
