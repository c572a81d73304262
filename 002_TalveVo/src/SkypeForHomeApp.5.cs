using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Timers;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using MetroFramework;
using MetroFramework.Forms;

using System.Drawing.Imaging;


namespace TalveVo
{
	public partial class SkypeForHomeApp 
	{
        /// <summary>
        /// Fills the per-device settings tables for six presence states. Each state table is
        /// indexed [device][field], with fields 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
        /// sound, 5 volume and 6 ring mode. 뽒뼀 and 뽒뼭 are indexed [device][state], with states 0
        /// incoming call, 1 message, 2 on call, 3 available, 4 away and 5 do not disturb. Every
        /// value goes through Localization.GetLocalizedString before it is stored.
        /// </summary>
        internal void UpdateSettingsArrays()
        {
            // When 뼓뼐 is set, each device slot is loaded from its own saved _Device0, _Device1 or
            // _Device2 settings. Only slots 0 to 2 are filled here, whatever 뼳뽃 is. When it is not
            // set, the else branch copies one shared set of values from 뼓뻣 into every slot up to
            // 뼳뽃.
            if (mainConfigureForm.뼓뼐)
            {
                뽒뽕[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device0);
                뽒뽕[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device0);
                뽒뽕[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device0);
                뽒뽕[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device0);
                뽒뽕[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device0);
                뽒뽕[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device0);
                뽒뽕[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device0);
                // 뽒뼀 keeps the brightness (field 3) and 뽒뼭 keeps the flash speed (field 2) for
                // this device and state. These copies read values written just above, so they must
                // stay after the loads. They are copied once, so a later change to the state table
                // does not reach them unless this method runs again.
                뽒뼀[0][0] = 뽒뽕[0][3];
                뽒뼭[0][0] = 뽒뽕[0][2];

                // Same field order as the incoming call block. Here the state column in 뽒뼀 and 뽒뼭
                // is 1.
                뽒뽂[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device0);
                뽒뽂[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device0);
                뽒뽂[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device0);
                뽒뽂[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device0);
                뽒뽂[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device0);
                뽒뽂[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device0);
                뽒뽂[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device0);
                뽒뼀[0][1] = 뽒뽂[0][3];
                뽒뼭[0][1] = 뽒뽂[0][2];

                // On call block. It uses state column 2 in 뽒뼀 and 뽒뼭.
                뽒뼦[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device0);
                뽒뼦[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device0);
                뽒뼦[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device0);
                뽒뼦[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device0);
                뽒뼦[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device0);
                뽒뼦[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device0);
                뽒뼦[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device0);
                뽒뼀[0][2] = 뽒뼦[0][3];
                뽒뼭[0][2] = 뽒뼦[0][2];

                // Available block. It uses state column 3 in 뽒뼀 and 뽒뼭.
                뽒뼻[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device0);
                뽒뼻[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device0);
                뽒뼻[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device0);
                뽒뼻[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device0);
                뽒뼻[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device0);
                뽒뼻[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device0);
                뽒뼻[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device0);
                뽒뼀[0][3] = 뽒뼻[0][3];
                뽒뼭[0][3] = 뽒뼻[0][2];

                // Away block. It uses state column 4 in 뽒뼀 and 뽒뼭.
                뽒뽗[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device0);
                뽒뽗[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device0);
                뽒뽗[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device0);
                뽒뽗[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device0);
                뽒뽗[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device0);
                뽒뽗[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device0);
                뽒뽗[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device0);
                뽒뼀[0][4] = 뽒뽗[0][3];
                뽒뼭[0][4] = 뽒뽗[0][2];

                // Do not disturb block. It uses state column 5 in 뽒뼀 and 뽒뼭.
                뽒뽁[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device0);
                뽒뽁[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device0);
                뽒뽁[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device0);
                뽒뽁[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device0);
                뽒뽁[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device0);
                뽒뽁[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device0);
                뽒뽁[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device0);
                뽒뼀[0][5] = 뽒뽁[0][3];
                뽒뼭[0][5] = 뽒뽁[0][2];

                // Device slot 1 repeats the slot 0 layout, reading the _Device1 settings. Each
                // state keeps the same field order and the same column in 뽒뼀 and 뽒뼭, so code that
                // indexes by state works the same for every slot.
                뽒뽕[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device1);
                뽒뽕[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device1);
                뽒뽕[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device1);
                뽒뽕[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device1);
                뽒뽕[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device1);
                뽒뽕[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device1);
                뽒뽕[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device1);
                뽒뼀[1][0] = 뽒뽕[1][3];
                뽒뼭[1][0] = 뽒뽕[1][2];

                뽒뽂[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device1);
                뽒뽂[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device1);
                뽒뽂[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device1);
                뽒뽂[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device1);
                뽒뽂[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device1);
                뽒뽂[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device1);
                뽒뽂[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device1);
                뽒뼀[1][1] = 뽒뽂[1][3];
                뽒뼭[1][1] = 뽒뽂[1][2];

                뽒뼦[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device1);
                뽒뼦[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device1);
                뽒뼦[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device1);
                뽒뼦[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device1);
                뽒뼦[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device1);
                뽒뼦[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device1);
                뽒뼦[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device1);
                뽒뼀[1][2] = 뽒뼦[1][3];
                뽒뼭[1][2] = 뽒뼦[1][2];

                뽒뼻[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device1);
                뽒뼻[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device1);
                뽒뼻[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device1);
                뽒뼻[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device1);
                뽒뼻[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device1);
                뽒뼻[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device1);
                뽒뼻[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device1);
                뽒뼀[1][3] = 뽒뼻[1][3];
                뽒뼭[1][3] = 뽒뼻[1][2];

                뽒뽗[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device1);
                뽒뽗[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device1);
                뽒뽗[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device1);
                뽒뽗[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device1);
                뽒뽗[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device1);
                뽒뽗[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device1);
                뽒뽗[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device1);
                뽒뼀[1][4] = 뽒뽗[1][3];
                뽒뼭[1][4] = 뽒뽗[1][2];

                뽒뽁[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device1);
                뽒뽁[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device1);
                뽒뽁[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device1);
                뽒뽁[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device1);
                뽒뽁[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device1);
                뽒뽁[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device1);
                뽒뽁[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device1);
                뽒뼀[1][5] = 뽒뽁[1][3];
                뽒뼭[1][5] = 뽒뽁[1][2];

                // Device slot 2 repeats the same layout, reading the _Device2 settings.
                뽒뽕[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallEnabled_Device2);
                뽒뽕[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallLight_Device2);
                뽒뽕[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallFlashSpeed_Device2);
                뽒뽕[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallBrightness_Device2);
                뽒뽕[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallSound_Device2);
                뽒뽕[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingCallVolume_Device2);
                뽒뽕[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.IncomingCallRingMode_Device2);
                뽒뼀[2][0] = 뽒뽕[2][3];
                뽒뼭[2][0] = 뽒뽕[2][2];

                뽒뽂[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMEnabled_Device2);
                뽒뽂[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMLight_Device2);
                뽒뽂[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMFlashSpeed_Device2);
                뽒뽂[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMBrightness_Device2);
                뽒뽂[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMSound_Device2);
                뽒뽂[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMVolume_Device2);
                뽒뽂[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.InComingIMRingMode_Device2);
                뽒뼀[2][1] = 뽒뽂[2][3];
                뽒뼭[2][1] = 뽒뽂[2][2];

                뽒뼦[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallEnabled_Device2);
                뽒뼦[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallLight_Device2);
                뽒뼦[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallFlashSpeed_Device2);
                뽒뼦[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallBrightness_Device2);
                뽒뼦[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallSound_Device2);
                뽒뼦[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallVolume_Device2);
                뽒뼦[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.OnCallRingMode_Device2);
                뽒뼀[2][2] = 뽒뼦[2][3];
                뽒뼭[2][2] = 뽒뼦[2][2];

                뽒뼻[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableEnabled_Device2);
                뽒뼻[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableLight_Device2);
                뽒뼻[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableFlashSpeed_Device2);
                뽒뼻[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableBrightness_Device2);
                뽒뼻[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableSound_Device2);
                뽒뼻[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableVolume_Device2);
                뽒뼻[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AvailableRingMode_Device2);
                뽒뼀[2][3] = 뽒뼻[2][3];
                뽒뼭[2][3] = 뽒뼻[2][2];

                뽒뽗[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayEnabled_Device2);
                뽒뽗[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayLight_Device2);
                뽒뽗[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayFlashSpeed_Device2);
                뽒뽗[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayBrightness_Device2);
                뽒뽗[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwaySound_Device2);
                뽒뽗[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayVolume_Device2);
                뽒뽗[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.AwayRingMode_Device2);
                뽒뼀[2][4] = 뽒뽗[2][3];
                뽒뼭[2][4] = 뽒뽗[2][2];

                뽒뽁[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDEnabled_Device2);
                뽒뽁[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDLight_Device2);
                뽒뽁[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDFlashSpeed_Device2);
                뽒뽁[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDBrightness_Device2);
                뽒뽁[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDSound_Device2);
                뽒뽁[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDVolume_Device2);
                뽒뽁[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsSfh.Default.DNDRingMode_Device2);
                뽒뼀[2][5] = 뽒뽁[2][3];
                뽒뼭[2][5] = 뽒뽁[2][2];
            }
            else
            {
                // Every slot from 0 to 뼳뽃 - 1 gets identical values from 뼓뻣, so the devices cannot
                // differ in this mode. Each table must already have at least 뼳뽃 rows, each seven
                // fields wide, or the indexing throws.
                for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                {
                    뽒뽕[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallEnabled);
                    뽒뽕[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallLight);
                    뽒뽕[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallFlashSpeed);
                    뽒뽕[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallBrightness);
                    뽒뽕[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallSound);
                    뽒뽕[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallVolume);
                    뽒뽕[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingCallRingMode);
                    // These are mirrored for each slot in the same way as in the per-device
                    // branch. The mirrors must come after the loads they copy.
                    뽒뼀[i][0] = 뽒뽕[i][3];
                    뽒뼭[i][0] = 뽒뽕[i][2];

                    뽒뽂[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMEnabled);
                    뽒뽂[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMLight);
                    뽒뽂[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMFlashSpeed);
                    뽒뽂[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMBrightness);
                    뽒뽂[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMSound);
                    뽒뽂[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMVolume);
                    뽒뽂[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.InComingIMRingMode);
                    뽒뼀[i][1] = 뽒뽂[i][3];
                    뽒뼭[i][1] = 뽒뽂[i][2];

                    뽒뼦[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallEnabled);
                    뽒뼦[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallLight);
                    뽒뼦[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallFlashSpeed);
                    뽒뼦[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallBrightness);
                    뽒뼦[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallSound);
                    뽒뼦[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallVolume);
                    뽒뼦[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.OnCallRingMode);
                    뽒뼀[i][2] = 뽒뼦[i][3];
                    뽒뼭[i][2] = 뽒뼦[i][2];

                    뽒뼻[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableEnabled);
                    뽒뼻[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableLight);
                    뽒뼻[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableFlashSpeed);
                    뽒뼻[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableBrightness);
                    뽒뼻[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableSound);
                    뽒뼻[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableVolume);
                    뽒뼻[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AvailableRingMode);
                    뽒뼀[i][3] = 뽒뼻[i][3];
                    뽒뼭[i][3] = 뽒뼻[i][2];

                    뽒뽗[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayEnabled);
                    뽒뽗[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayLight);
                    뽒뽗[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayFlashSpeed);
                    뽒뽗[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayBrightness);
                    뽒뽗[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwaySound);
                    뽒뽗[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayVolume);
                    뽒뽗[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.AwayRingMode);
                    뽒뼀[i][4] = 뽒뽗[i][3];
                    뽒뼭[i][4] = 뽒뽗[i][2];

                    뽒뽁[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDEnabled);
                    뽒뽁[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDLight);
                    뽒뽁[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDFlashSpeed);
                    뽒뽁[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDBrightness);
                    뽒뽁[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDSound);
                    뽒뽁[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDVolume);
                    뽒뽁[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻣.DNDRingMode);
                    뽒뼀[i][5] = 뽒뽁[i][3];
                    뽒뼭[i][5] = 뽒뽁[i][2];
                }
            }
        }



        /// <summary>
        /// Re-selects cells in 뽒뼪 so the grid redraws with the current data, then sets whether 뽒뼼
        /// is enabled. Any exception in this method is caught and ignored. If that happens, the
        /// grid selection and 뽒뼼.Enabled keep whatever state they reached before the throw.
        /// </summary>
        internal void RefreshDataGridView()
        {
            try
            {
                // The user's selected cell is saved before the selection is moved, so it can be
                // put back afterwards.
                DataGridViewCell dataGridViewCell = this.뽒뼪.CurrentCell; 
                if(dataGridViewCell == null)
                {
                    // Moving the current cell to row 1 and then row 0 makes the grid change
                    // selection twice. This needs at least two rows. With fewer, Rows[1] throws,
                    // the exception is swallowed below, and the rest of the method is skipped,
                    // including the 뽒뼼 update.
                    this.뽒뼪.CurrentCell = this.뽒뼪.Rows[1].Cells[0];
                    this.뽒뼪.CurrentCell = this.뽒뼪.Rows[0].Cells[0];
                }
                else
                {
                    // Same two-step move as above, then the saved cell becomes current again. If
                    // the saved cell no longer belongs to the grid, assigning it throws, and the
                    // 뽒뼼 update is skipped.
                    this.뽒뼪.CurrentCell = this.뽒뼪.Rows[1].Cells[0];
                    this.뽒뼪.CurrentCell = this.뽒뼪.Rows[0].Cells[0];
                    this.뽒뼪.CurrentCell = dataGridViewCell;
                }

                // 뽒뼼 is enabled only when three things hold: 뼓뼐 is set, 뽒뼾 is true, and the 뼓뻡
                // list of device 뽒뻰 contains the value from a.eg.뻽뻮(). The && operators
                // short-circuit, so aoLorrenexDevices[뽒뻰] is only read when the first two
                // conditions hold. If 뽒뻰 is out of range there, the catch leaves 뽒뼼.Enabled
                // unchanged.
                if (mainConfigureForm.뼓뼐 && (this.뽒뼾 && mainConfigureForm.aoLorrenexDevices[뽒뻰].뼓뻡.Contains(a.eg.뻽뻮())))
                {
                    this.뽒뼼.Enabled = true;
                }
                else
                {
                    // In every other case the control is disabled, including whenever 뼓뼐 is false.
                    this.뽒뼼.Enabled = false;
                }
            }
            catch(Exception)
            {
            }

        }


	}

}
