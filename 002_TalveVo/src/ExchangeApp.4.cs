namespace TalveVo
{
    using a;
    using System;
    using 뽏뽡;

    public partial class ExchangeApp
    {
        /// <summary>
        /// Fills the per-state setting tables for every device slot. Each state table has one row
        /// per device, and each row uses the same seven columns: 0 enabled, 1 light, 2 flash speed,
        /// 3 brightness, 4 sound, 5 volume, 6 ring mode. The readers of these tables rely on that
        /// column order.
        /// </summary>
        internal void LoadSettings()
        {
            // When this flag is set, each device gets its own saved settings from the _DeviceN
            // entries. Otherwise every device gets the same shared values from 뼓뻼.
            if (mainConfigureForm.뼓뽀)
            {
                // Only device rows 0, 1 and 2 are written in this branch. Any row from 3 upward
                // keeps whatever it already held.
                this.뼤뼤[0][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device0);
                this.뼤뼤[0][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device0);
                this.뼤뼤[0][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device0);
                this.뼤뼤[0][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device0);
                this.뼤뼤[0][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device0);
                this.뼤뼤[0][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device0);
                this.뼤뼤[0][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device0);
                // 뼤뼙 and 뼤뼥 are indexed [device][state], with states 0 on call, 1 available, 2
                // away, 3 busy and 4 do not disturb. 뼤뼙 receives a copy of column 3 (brightness)
                // and 뼤뼥 a copy of column 2 (flash speed). These copies must follow the
                // assignments they read, or they pick up the previous load's value.
                this.뼤뼙[0][0] = this.뼤뼤[0][3];
                this.뼤뼥[0][0] = this.뼤뼤[0][2];

                // Available state. It fills column 1 of 뼤뼙 and 뼤뼥.
                this.뼤뽐[0][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device0);
                this.뼤뽐[0][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device0);
                this.뼤뽐[0][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device0);
                this.뼤뽐[0][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device0);
                this.뼤뽐[0][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device0);
                this.뼤뽐[0][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device0);
                this.뼤뽐[0][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device0);
                this.뼤뼙[0][1] = this.뼤뽐[0][3];
                this.뼤뼥[0][1] = this.뼤뽐[0][2];

                // Away state. It fills column 2 of 뼤뼙 and 뼤뼥.
                this.뼤뼓[0][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device0);
                this.뼤뼓[0][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device0);
                this.뼤뼓[0][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device0);
                this.뼤뼓[0][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device0);
                this.뼤뼓[0][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device0);
                this.뼤뼓[0][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device0);
                this.뼤뼓[0][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device0);
                this.뼤뼙[0][2] = this.뼤뼓[0][3];
                this.뼤뼥[0][2] = this.뼤뼓[0][2];

                // Busy state. It fills column 3 of 뼤뼙 and 뼤뼥.
                this.뼤뼳[0][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device0);
                this.뼤뼳[0][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device0);
                this.뼤뼳[0][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device0);
                this.뼤뼳[0][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device0);
                this.뼤뼳[0][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device0);
                this.뼤뼳[0][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device0);
                this.뼤뼳[0][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device0);
                this.뼤뼙[0][3] = this.뼤뼳[0][3];
                this.뼤뼥[0][3] = this.뼤뼳[0][2];

                // Do not disturb state. It fills column 4 of 뼤뼙 and 뼤뼥.
                this.뼤뻰[0][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device0);
                this.뼤뻰[0][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device0);
                this.뼤뻰[0][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device0);
                this.뼤뻰[0][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device0);
                this.뼤뻰[0][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default.DNDSound_Device0);
                this.뼤뻰[0][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device0);
                this.뼤뻰[0][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device0);
                this.뼤뼙[0][4] = this.뼤뻰[0][3];
                this.뼤뼥[0][4] = this.뼤뻰[0][2];

                // Device 1 uses the same layout as device 0, read from the _Device1 settings.
                this.뼤뼤[1][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device1);
                this.뼤뼤[1][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device1);
                this.뼤뼤[1][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device1);
                this.뼤뼤[1][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device1);
                this.뼤뼤[1][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device1);
                this.뼤뼤[1][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device1);
                this.뼤뼤[1][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device1);
                this.뼤뼙[1][0] = this.뼤뼤[1][3];
                this.뼤뼥[1][0] = this.뼤뼤[1][2];

                this.뼤뽐[1][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device1);
                this.뼤뽐[1][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device1);
                this.뼤뽐[1][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device1);
                this.뼤뽐[1][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device1);
                this.뼤뽐[1][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device1);
                this.뼤뽐[1][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device1);
                this.뼤뽐[1][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device1);
                this.뼤뼙[1][1] = this.뼤뽐[1][3];
                this.뼤뼥[1][1] = this.뼤뽐[1][2];

                this.뼤뼓[1][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device1);
                this.뼤뼓[1][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device1);
                this.뼤뼓[1][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device1);
                this.뼤뼓[1][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device1);
                this.뼤뼓[1][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device1);
                this.뼤뼓[1][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device1);
                this.뼤뼓[1][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device1);
                this.뼤뼙[1][2] = this.뼤뼓[1][3];
                this.뼤뼥[1][2] = this.뼤뼓[1][2];

                this.뼤뼳[1][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device1);
                this.뼤뼳[1][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device1);
                this.뼤뼳[1][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device1);
                this.뼤뼳[1][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device1);
                this.뼤뼳[1][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device1);
                this.뼤뼳[1][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device1);
                this.뼤뼳[1][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device1);
                this.뼤뼙[1][3] = this.뼤뼳[1][3];
                this.뼤뼥[1][3] = this.뼤뼳[1][2];

                this.뼤뻰[1][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device1);
                this.뼤뻰[1][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device1);
                this.뼤뻰[1][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device1);
                this.뼤뻰[1][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device1);
                this.뼤뻰[1][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDSound_Device1);
                this.뼤뻰[1][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device1);
                this.뼤뻰[1][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device1);
                this.뼤뼙[1][4] = this.뼤뻰[1][3];
                this.뼤뼥[1][4] = this.뼤뻰[1][2];

                // Device 2 uses the same layout, read from the _Device2 settings.
                this.뼤뼤[2][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device2);
                this.뼤뼤[2][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device2);
                this.뼤뼤[2][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device2);
                this.뼤뼤[2][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device2);
                this.뼤뼤[2][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device2);
                this.뼤뼤[2][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device2);
                this.뼤뼤[2][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device2);
                this.뼤뼙[2][0] = this.뼤뼤[2][3];
                this.뼤뼥[2][0] = this.뼤뼤[2][2];

                this.뼤뽐[2][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device2);
                this.뼤뽐[2][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device2);
                this.뼤뽐[2][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device2);
                this.뼤뽐[2][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device2);
                this.뼤뽐[2][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device2);
                this.뼤뽐[2][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device2);
                this.뼤뽐[2][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device2);
                this.뼤뼙[2][1] = this.뼤뽐[2][3];
                this.뼤뼥[2][1] = this.뼤뽐[2][2];

                this.뼤뼓[2][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device2);
                this.뼤뼓[2][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device2);
                this.뼤뼓[2][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device2);
                this.뼤뼓[2][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device2);
                this.뼤뼓[2][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device2);
                this.뼤뼓[2][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device2);
                this.뼤뼓[2][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device2);
                this.뼤뼙[2][2] = this.뼤뼓[2][3];
                this.뼤뼥[2][2] = this.뼤뼓[2][2];

                this.뼤뼳[2][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device2);
                this.뼤뼳[2][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device2);
                this.뼤뼳[2][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device2);
                this.뼤뼳[2][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device2);
                this.뼤뼳[2][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device2);
                this.뼤뼳[2][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device2);
                this.뼤뼳[2][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device2);
                this.뼤뼙[2][3] = this.뼤뼳[2][3];
                this.뼤뼥[2][3] = this.뼤뼳[2][2];

                this.뼤뻰[2][0] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device2);
                this.뼤뻰[2][1] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device2);
                this.뼤뻰[2][2] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device2);
                this.뼤뻰[2][3] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device2);
                this.뼤뻰[2][4] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDSound_Device2);
                this.뼤뻰[2][5] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device2);
                this.뼤뻰[2][6] = 뽏뽡.Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device2);
                this.뼤뼙[2][4] = this.뼤뻰[2][3];
                this.뼤뼥[2][4] = this.뼤뻰[2][2];
            }
            else
            {
                // Every slot up to 뼳뽃 receives identical values here. Each state block still
                // refreshes its 뼙 and 뼥 copies after its own columns, in the same order as the
                // per-device branch.
                for (int device = 0; device < MainConfigureForm.뼳뽃; device++)
                {
                    this.뼤뼤[device][0] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallEnabled);
                    this.뼤뼤[device][1] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallLight);
                    this.뼤뼤[device][2] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallFlashSpeed);
                    this.뼤뼤[device][3] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallBrightness);
                    this.뼤뼤[device][4] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallSound);
                    this.뼤뼤[device][5] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallVolume);
                    this.뼤뼤[device][6] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.OnCallRingMode);
                    // Column 0 in 뼤뼙 and 뼤뼥 stands for on call. This is their column, not the
                    // seven-column layout of the state tables.
                    this.뼤뼙[device][0] = this.뼤뼤[device][3];
                    this.뼤뼥[device][0] = this.뼤뼤[device][2];

                    this.뼤뽐[device][0] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableEnabled);
                    this.뼤뽐[device][1] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableLight);
                    this.뼤뽐[device][2] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableFlashSpeed);
                    this.뼤뽐[device][3] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableBrightness);
                    this.뼤뽐[device][4] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableSound);
                    this.뼤뽐[device][5] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableVolume);
                    this.뼤뽐[device][6] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AvailableRingMode);
                    this.뼤뼙[device][1] = this.뼤뽐[device][3];
                    this.뼤뼥[device][1] = this.뼤뽐[device][2];

                    this.뼤뼓[device][0] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayEnabled);
                    this.뼤뼓[device][1] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayLight);
                    this.뼤뼓[device][2] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayFlashSpeed);
                    this.뼤뼓[device][3] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayBrightness);
                    this.뼤뼓[device][4] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwaySound);
                    this.뼤뼓[device][5] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayVolume);
                    this.뼤뼓[device][6] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.AwayRingMode);
                    this.뼤뼙[device][2] = this.뼤뼓[device][3];
                    this.뼤뼥[device][2] = this.뼤뼓[device][2];

                    this.뼤뼳[device][0] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyEnabled);
                    this.뼤뼳[device][1] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyLight);
                    this.뼤뼳[device][2] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyFlashSpeed);
                    this.뼤뼳[device][3] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyBrightness);
                    this.뼤뼳[device][4] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusySound);
                    this.뼤뼳[device][5] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyVolume);
                    this.뼤뼳[device][6] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.BusyRingMode);
                    this.뼤뼙[device][3] = this.뼤뼳[device][3];
                    this.뼤뼥[device][3] = this.뼤뼳[device][2];

                    this.뼤뻰[device][0] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDEnabled);
                    this.뼤뻰[device][1] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDLight);
                    this.뼤뻰[device][2] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDFlashSpeed);
                    this.뼤뻰[device][3] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDBrightness);
                    this.뼤뻰[device][4] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDSound);
                    this.뼤뻰[device][5] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDVolume);
                    this.뼤뻰[device][6] = 뽏뽡.Localization.GetLocalizedString(mainConfigureForm.뼓뻼.DNDRingMode);
                    this.뼤뼙[device][4] = this.뼤뻰[device][3];
                    this.뼤뼥[device][4] = this.뼤뻰[device][2];
                }
            }
        }

        /// <summary>
        /// Maps a sound name to the 1-based code sent to a device. Device types 6 and 14 use their
        /// own list of names, and all other types use a second list. Both lists yield codes from 1
        /// to 14.
        /// </summary>
        internal byte GetSoundIndex(byte deviceType, string soundName)
        {
            // This is the result when no name matches. An unknown or empty name therefore plays
            // sound 1 instead of failing.
            byte soundIndex = 1;
            // For types 6 and 14, only the names in this block are checked. A name that belongs
            // only to the other list falls back to 1.
            if (deviceType == 6 || deviceType == 14)
            {
                // string.Equals(string) is ordinal and case-sensitive, so the name must match
                // exactly. soundName must not be null, because Equals is called on it.
                if (soundName.Equals(eg.뼃()))
                {
                    soundIndex = 1;
                }
                else if (soundName.Equals(eg.뻽뻩()))
                {
                    soundIndex = 2;
                }
                else if (soundName.Equals(eg.뻽뼺()))
                {
                    soundIndex = 3;
                }
                else if (soundName.Equals(eg.뻽뼐()))
                {
                    soundIndex = 4;
                }
                else if (soundName.Equals(eg.뻽뽋()))
                {
                    soundIndex = 5;
                }
                else if (soundName.Equals(eg.뻽뽀()))
                {
                    soundIndex = 6;
                }
                else if (soundName.Equals(eg.뻽뼿()))
                {
                    soundIndex = 7;
                }
                else if (soundName.Equals(eg.뻽뼲()))
                {
                    soundIndex = 8;
                }
                else if (soundName.Equals(eg.뻽뼵()))
                {
                    soundIndex = 9;
                }
                else if (soundName.Equals(eg.뻽뼟()))
                {
                    soundIndex = 10;
                }
                else if (soundName.Equals(eg.뻽뻦()))
                {
                    soundIndex = 11;
                }
                else if (soundName.Equals(eg.뻽뻤()))
                {
                    soundIndex = 12;
                }
                else if (soundName.Equals(eg.뻽뼛()))
                {
                    soundIndex = 13;
                }
                else if (soundName.Equals(eg.뻽뼣()))
                {
                    soundIndex = 14;
                }
            }
            else if (soundName.Equals(eg.뻽뼗()))
            {
                soundIndex = 1;
            }
            else if (soundName.Equals(eg.뻽뼊()))
            {
                soundIndex = 2;
            }
            else if (soundName.Equals(eg.뻽뽆()))
            {
                soundIndex = 3;
            }
            else if (soundName.Equals(eg.뻽뽎()))
            {
                soundIndex = 4;
            }
            else if (soundName.Equals(eg.뻽뻬()))
            {
                soundIndex = 5;
            }
            else if (soundName.Equals(eg.뻽뻴()))
            {
                soundIndex = 6;
            }
            else if (soundName.Equals(eg.뻽뼹()))
            {
                soundIndex = 7;
            }
            else if (soundName.Equals(eg.뻽뼮()))
            {
                soundIndex = 8;
            }
            else if (soundName.Equals(eg.뻽뼰()))
            {
                soundIndex = 9;
            }
            else if (soundName.Equals(eg.뻽뼧()))
            {
                soundIndex = 10;
            }
            else if (soundName.Equals(eg.뻽뻪()))
            {
                soundIndex = 11;
            }
            else if (soundName.Equals(eg.뻽뽑()))
            {
                soundIndex = 12;
            }
            else if (soundName.Equals(eg.뻽뻨()))
            {
                soundIndex = 13;
            }
            else if (soundName.Equals(eg.뻽뻫()))
            {
                soundIndex = 14;
            }

            return soundIndex;
        }

        /// <summary>
        /// Maps a level name to a device level. The only results are 1, 2, 5, 7 and 10.
        /// </summary>
        internal byte GetLevel(string levelName)
        {
            // Any name that is not recognised gets level 2, the same as the second listed name.
            // levelName must not be null.
            byte level = 2;
            if (levelName.Equals(eg.뻽뻯()))
            {
                level = 1;
            }
            else if (levelName.Equals(eg.뻽뻣()))
            {
                level = 2;
            }
            else if (levelName.Equals(eg.뻽뼫()))
            {
                level = 5;
            }
            else if (levelName.Equals(eg.뻽뻼()))
            {
                level = 7;
            }
            else if (levelName.Equals(eg.뻽뼝()))
            {
                level = 10;
            }

            return level;
        }

        /// <summary>
        /// Re-enables matching devices before pushing new output, so a device that was switched off
        /// is ready when Refresh sends to it.
        /// </summary>
        internal void OnPresenceChanged()
        {
            this.EnableDevices();
            this.Refresh();
        }

        /// <summary>
        /// Does the same work as a presence change: enable first, then refresh.
        /// </summary>
        internal void OnCallStateChanged()
        {
            this.EnableDevices();
            this.Refresh();
        }

        /// <summary>
        /// Clears the two tracked values and the 뼤뽗 flag before enabling and updating. This makes
        /// the first update after connecting start from the 뼆뼆 value instead of a stale state.
        /// </summary>
        internal void OnConnected()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            this.EnableDevices();
            this.UpdateDevices();
        }

        /// <summary>
        /// Resets the same state as OnConnected, but finishes with 뼆 instead of enabling and
        /// updating devices.
        /// </summary>
        internal void OnDisconnected()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            this.뼆();
        }

        /// <summary>
        /// Performs the same reset and update sequence as OnConnected.
        /// </summary>
        internal void OnStarted()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            this.EnableDevices();
            this.UpdateDevices();
        }

        /// <summary>
        /// Performs the same reset sequence as OnDisconnected.
        /// </summary>
        internal void OnStopped()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            this.뼆();
        }

        /// <summary>
        /// Currently only forwards to UpdateDevices. It exists so the event handlers share one
        /// entry point.
        /// </summary>
        internal void Refresh()
        {
            this.UpdateDevices();
        }

        /// <summary>
        /// Only devices whose 뼓뻡 contains the 뻽뽇 marker are touched. All other slots are left as
        /// they are.
        /// </summary>
        internal void EnableDevices()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                // The IsNullOrEmpty check must come first. Calling Contains on a null 뼓뻡 would
                // throw.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡)
                    && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽇()))
                {
                    // Each flag is set before the call that follows it, so 뻽 and 뽓 run with their
                    // flag already true.
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼍 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뻽();
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼙 = true;
                    mainConfigureForm.aoLorrenexDevices[i].뽓();
                }
            }
        }

        /// <summary>
        /// Calls Set on 뼓뭭 for each matching device. It uses the same 뻽뽇 filter and null guard as
        /// EnableDevices.
        /// </summary>
        internal void SignalDevices()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].뼓뻡)
                    && mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽇()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뼓뼭.Set();
                }
            }
        }

        /// <summary>
        /// Calls 뼾 once, then 뻶 on each matching device.
        /// </summary>
        private void UpdateDevices()
        {
            this.뼾(eg.뼓뽟());
            // This loop is bounded by 뼳뼳, not by 뼳뽃 as the other loops are. 뼓뻡 is used without a
            // null check here.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(eg.뻽뽇()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }
    }
}
