/*
 * Loads per-device alert settings and turns presence, call and connection events into device
 * actions. LoadSettings fills five state tables (on call, available, away, busy, DND), each with a
 * row per device slot and seven localized columns. Each row's columns 3 and 2 are also copied into
 * 뼤뼙 and 뼤뼥, indexed by device and by state 0 to 4. GetSoundIndex and GetLevel turn a name into a
 * small byte code by comparing it in order against values from eg. The On* handlers reset three
 * shared fields and then go through EnableDevices and UpdateDevices, or call 뼆, and each of those
 * device loops acts only on devices whose activeClients contains the 뻽뽇 marker.
 */
namespace TalveVo
{
    using a;
    using System;

    public partial class ExchangeApp
    {
        /// <summary>
        /// Rebuilds every state table from stored settings and has no return value. Callers must
        /// have allocated onCallSettings, availableSettings, awaySettings, busySettings and
        /// dndSettings with rows of at least seven cells, and 뼤뼙 and 뼤뼥 with rows of at least five
        /// cells; a shorter row throws IndexOutOfRangeException partway through and leaves the
        /// tables half refreshed. Each cell holds whatever Localization.GetLocalizedString returns
        /// for the stored value, so later code reads localized text rather than the raw stored
        /// setting.
        /// </summary>
        internal void LoadSettings()
        {
            // When true, each of device slots 0, 1 and 2 reads its own _Device0, _Device1 or
            // _Device2 properties from ConfigSettingsExchg.Default. When false, one shared set of
            // values from mainConfigureForm.configurationSettingsExchg goes to every slot.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Row 0 of each state table belongs to device 0. The column layout is the same in
                // every table and both branches: 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4
                // Sound, 5 Volume, 6 RingMode.
                this.onCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device0);
                this.onCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device0);
                this.onCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device0);
                this.onCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device0);
                this.onCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device0);
                this.onCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device0);
                this.onCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device0);
                // The second index of 뼤뼙 and 뼤뼥 is the state: 0 on call, 1 available, 2 away, 3
                // busy, 4 DND. Both lines read cells written just above, so they must stay after
                // those cells; moved earlier, they would copy the previous load's values.
                this.뼤뼙[0][0] = this.onCallSettings[0][3];
                this.뼤뼥[0][0] = this.onCallSettings[0][2];

                // The available state uses state index 1 in the copies below it.
                this.availableSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device0);
                this.availableSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device0);
                this.availableSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device0);
                this.availableSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device0);
                this.availableSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device0);
                this.availableSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device0);
                this.availableSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device0);
                // Same pattern as the on-call block: brightness column 3 goes to 뼤뼙 and flash
                // speed column 2 goes to 뼤뼥, here at state index 1.
                this.뼤뼙[0][1] = this.availableSettings[0][3];
                this.뼤뼥[0][1] = this.availableSettings[0][2];

                // The away state uses state index 2 in the copies below it.
                this.awaySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device0);
                this.awaySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device0);
                this.awaySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device0);
                this.awaySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device0);
                this.awaySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device0);
                this.awaySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device0);
                this.awaySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device0);
                this.뼤뼙[0][2] = this.awaySettings[0][3];
                this.뼤뼥[0][2] = this.awaySettings[0][2];

                // The busy state uses state index 3 in the copies below it.
                this.busySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device0);
                this.busySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device0);
                this.busySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device0);
                this.busySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device0);
                this.busySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device0);
                this.busySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device0);
                this.busySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device0);
                this.뼤뼙[0][3] = this.busySettings[0][3];
                this.뼤뼥[0][3] = this.busySettings[0][2];

                // The DND state is the last one and uses state index 4.
                this.dndSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device0);
                this.dndSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device0);
                this.dndSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device0);
                this.dndSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device0);
                this.dndSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default.DNDSound_Device0);
                this.dndSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device0);
                this.dndSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device0);
                this.뼤뼙[0][4] = this.dndSettings[0][3];
                this.뼤뼥[0][4] = this.dndSettings[0][2];

                // Device 1 repeats the device 0 sequence with the _Device1 properties and writes
                // row 1 of every table.
                this.onCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device1);
                this.onCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device1);
                this.onCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device1);
                this.onCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device1);
                this.onCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device1);
                this.onCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device1);
                this.onCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device1);
                // For device 1, 뼤뼙[1][0] gets on-call brightness and 뼤뼥[1][0] gets on-call flash
                // speed.
                this.뼤뼙[1][0] = this.onCallSettings[1][3];
                this.뼤뼥[1][0] = this.onCallSettings[1][2];

                this.availableSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device1);
                this.availableSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device1);
                this.availableSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device1);
                this.availableSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device1);
                this.availableSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device1);
                this.availableSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device1);
                this.availableSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device1);
                this.뼤뼙[1][1] = this.availableSettings[1][3];
                this.뼤뼥[1][1] = this.availableSettings[1][2];

                this.awaySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device1);
                this.awaySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device1);
                this.awaySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device1);
                this.awaySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device1);
                this.awaySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device1);
                this.awaySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device1);
                this.awaySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device1);
                this.뼤뼙[1][2] = this.awaySettings[1][3];
                this.뼤뼥[1][2] = this.awaySettings[1][2];

                this.busySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device1);
                this.busySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device1);
                this.busySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device1);
                this.busySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device1);
                this.busySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device1);
                this.busySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device1);
                this.busySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device1);
                this.뼤뼙[1][3] = this.busySettings[1][3];
                this.뼤뼥[1][3] = this.busySettings[1][2];

                this.dndSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device1);
                this.dndSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device1);
                this.dndSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device1);
                this.dndSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device1);
                this.dndSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDSound_Device1);
                this.dndSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device1);
                this.dndSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device1);
                this.뼤뼙[1][4] = this.dndSettings[1][3];
                this.뼤뼥[1][4] = this.dndSettings[1][2];

                // Device 2 is the last slot this branch writes. Rows above 2, if the tables have
                // any, are not touched here and keep whatever they held before the call.
                this.onCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallEnabled_Device2);
                this.onCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallLight_Device2);
                this.onCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallFlashSpeed_Device2);
                this.onCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallBrightness_Device2);
                this.onCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallSound_Device2);
                this.onCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallVolume_Device2);
                this.onCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .OnCallRingMode_Device2);
                // The copies for device 2 follow the same column-to-state mapping as devices 0 and
                // 1.
                this.뼤뼙[2][0] = this.onCallSettings[2][3];
                this.뼤뼥[2][0] = this.onCallSettings[2][2];

                this.availableSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableEnabled_Device2);
                this.availableSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableLight_Device2);
                this.availableSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableFlashSpeed_Device2);
                this.availableSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableBrightness_Device2);
                this.availableSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableSound_Device2);
                this.availableSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableVolume_Device2);
                this.availableSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AvailableRingMode_Device2);
                this.뼤뼙[2][1] = this.availableSettings[2][3];
                this.뼤뼥[2][1] = this.availableSettings[2][2];

                this.awaySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayEnabled_Device2);
                this.awaySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayLight_Device2);
                this.awaySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayFlashSpeed_Device2);
                this.awaySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayBrightness_Device2);
                this.awaySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwaySound_Device2);
                this.awaySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayVolume_Device2);
                this.awaySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .AwayRingMode_Device2);
                this.뼤뼙[2][2] = this.awaySettings[2][3];
                this.뼤뼥[2][2] = this.awaySettings[2][2];

                this.busySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyEnabled_Device2);
                this.busySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyLight_Device2);
                this.busySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyFlashSpeed_Device2);
                this.busySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyBrightness_Device2);
                this.busySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusySound_Device2);
                this.busySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyVolume_Device2);
                this.busySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .BusyRingMode_Device2);
                this.뼤뼙[2][3] = this.busySettings[2][3];
                this.뼤뼥[2][3] = this.busySettings[2][2];

                this.dndSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDEnabled_Device2);
                this.dndSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDLight_Device2);
                this.dndSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDFlashSpeed_Device2);
                this.dndSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDBrightness_Device2);
                this.dndSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDSound_Device2);
                this.dndSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDVolume_Device2);
                this.dndSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsExchg.Default
                    .DNDRingMode_Device2);
                // After this line all fifteen state rows for slots 0 to 2 and their thirty copies
                // are written. Nothing in this branch writes slots 3 and above.
                this.뼤뼙[2][4] = this.dndSettings[2][3];
                this.뼤뼥[2][4] = this.dndSettings[2][2];
            }
            else
            {
                // Every slot up to MAX_NUM_RADIO_BUTTONS receives identical values here. Each state block still
                // refreshes its 뼙 and 뼥 copies after its own columns, in the same order as the
                // per-device branch.
                for (int device = 0; device < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; device++)
                {
                    // Every value in this branch comes from
                    // mainConfigureForm.configurationSettingsExchg rather than
                    // ConfigSettingsExchg.Default, and the same property is localized once per
                    // slot.
                    this.onCallSettings[device][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallEnabled);
                    this.onCallSettings[device][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallLight);
                    this.onCallSettings[device][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallFlashSpeed);
                    this.onCallSettings[device][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallBrightness);
                    this.onCallSettings[device][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallSound);
                    this.onCallSettings[device][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallVolume);
                    this.onCallSettings[device][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.OnCallRingMode);
                    // The same state indices as the per-device branch apply: 0 for on call, with
                    // brightness going to 뼤뼙 and flash speed going to 뼤뼥.
                    this.뼤뼙[device][0] = this.onCallSettings[device][3];
                    this.뼤뼥[device][0] = this.onCallSettings[device][2];

                    this.availableSettings[device][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableEnabled);
                    this.availableSettings[device][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableLight);
                    this.availableSettings[device][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableFlashSpeed);
                    this.availableSettings[device][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableBrightness);
                    this.availableSettings[device][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableSound);
                    this.availableSettings[device][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableVolume);
                    this.availableSettings[device][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AvailableRingMode);
                    // Available uses state index 1 in the copies.
                    this.뼤뼙[device][1] = this.availableSettings[device][3];
                    this.뼤뼥[device][1] = this.availableSettings[device][2];

                    this.awaySettings[device][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayEnabled);
                    this.awaySettings[device][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayLight);
                    this.awaySettings[device][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayFlashSpeed);
                    this.awaySettings[device][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayBrightness);
                    this.awaySettings[device][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwaySound);
                    this.awaySettings[device][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayVolume);
                    this.awaySettings[device][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.AwayRingMode);
                    // Away uses state index 2 in the copies.
                    this.뼤뼙[device][2] = this.awaySettings[device][3];
                    this.뼤뼥[device][2] = this.awaySettings[device][2];

                    this.busySettings[device][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyEnabled);
                    this.busySettings[device][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyLight);
                    this.busySettings[device][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyFlashSpeed);
                    this.busySettings[device][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyBrightness);
                    this.busySettings[device][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusySound);
                    this.busySettings[device][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyVolume);
                    this.busySettings[device][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.BusyRingMode);
                    // Busy uses state index 3 in the copies.
                    this.뼤뼙[device][3] = this.busySettings[device][3];
                    this.뼤뼥[device][3] = this.busySettings[device][2];

                    this.dndSettings[device][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDEnabled);
                    this.dndSettings[device][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDLight);
                    this.dndSettings[device][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDFlashSpeed);
                    this.dndSettings[device][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDBrightness);
                    this.dndSettings[device][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDSound);
                    this.dndSettings[device][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDVolume);
                    this.dndSettings[device][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsExchg.DNDRingMode);
                    // DND uses state index 4. After the last pass every slot below
                    // MAX_NUM_RADIO_BUTTONS holds the same five rows and copies.
                    this.뼤뼙[device][4] = this.dndSettings[device][3];
                    this.뼤뼥[device][4] = this.dndSettings[device][2];
                }
            }
        }

        /// <summary>
        /// Maps a sound name to a byte code from 1 to 14, using one of two name lists chosen by
        /// deviceType. The result is the position of the first list entry that equals soundName
        /// under string.Equals, which is ordinal and case-sensitive. A null soundName throws
        /// NullReferenceException at the first comparison.
        /// </summary>
        internal byte GetSoundIndex(byte deviceType, string soundName)
        {
            // The default of 1 is what any unmatched name returns, so a name that is not in the
            // chosen list gives the same result as the first entry.
            byte soundIndex = 1;
            // Types 6 and 14 use only the first list. The second list is the else branch of this
            // if, so for these types it is never checked. For example, deviceType 14 with a name
            // that equals eg.뻽뼐() returns 4. The same name with deviceType 3 is compared only
            // against the second list and returns 1 unless it matches an entry there.
            if (deviceType == 6 || deviceType == 14)
            {
                // Comparison stops at the first match, so if two entries happen to be equal the
                // lower code wins.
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
                    // Entry 14 is the last one in this list. A name that matches none of the
                    // entries leaves soundIndex at 1.
                    soundIndex = 14;
                }
            }
            else if (soundName.Equals(eg.뻽뼗()))
            {
                // Every deviceType other than 6 and 14 uses this second list, which has its own
                // fourteen entries and codes 1 to 14 in the same order.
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
                // After the last entry of the second list, an unmatched name also returns 1.
                soundIndex = 14;
            }

            // The result is always between 1 and 14, because each assignment in both lists falls
            // in that range and the default is 1.
            return soundIndex;
        }

        /// <summary>
        /// Converts a level name into one of the byte values 1, 2, 5, 7 or 10 by ordinal comparison
        /// against five eg values in order. A null levelName throws NullReferenceException at the
        /// first Equals call.
        /// </summary>
        internal byte GetLevel(string levelName)
        {
            // Unmatched names fall back to 2, which is the same value the second entry gives, so a
            // caller cannot tell an unknown name from that entry.
            byte level = 2;
            // The first entry maps to 1. The codes then rise unevenly, to 2, 5, 7 and 10.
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
                // The fifth and last entry gives the highest level, 10.
                level = 10;
            }

            // The returned value is always one of the five listed codes.
            return level;
        }

        /// <summary>
        /// Runs EnableDevices and then Refresh, which goes on to UpdateDevices. Because of this
        /// order, blink and pulse threads on marked devices have been waited for before
        /// TurnOffLight is called on them.
        /// </summary>
        internal void OnPresenceChanged()
        {
            this.EnableDevices();
            this.Refresh();
        }

        /// <summary>
        /// Does exactly what OnPresenceChanged does, in the same order. A change to one of these
        /// two handlers is not reflected in the other.
        /// </summary>
        internal void OnCallStateChanged()
        {
            this.EnableDevices();
            this.Refresh();
        }

        /// <summary>
        /// On connection, the three shared fields are reset and the marked devices are then
        /// processed by EnableDevices and UpdateDevices.
        /// </summary>
        internal void OnConnected()
        {
            // 뼤뼦 and 뼤뽂 both take the value eg.뼆뼆() returns, and 뼤뽗 is cleared. All four lifecycle
            // handlers do this same reset first.
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            // The reset happens before the device calls, so any code those calls reach sees the
            // cleared fields.
            this.EnableDevices();
            this.UpdateDevices();
        }

        /// <summary>
        /// On disconnection, the three shared fields are reset and 뼆 is called. Unlike OnConnected,
        /// this handler does not call EnableDevices or UpdateDevices.
        /// </summary>
        internal void OnDisconnected()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            // 뼆 is called only after the reset, so it runs with the cleared field values.
            this.뼆();
        }

        /// <summary>
        /// Same steps as OnConnected: reset the three fields, then call EnableDevices and
        /// UpdateDevices.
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
        /// Same steps as OnDisconnected: reset the three fields, then call 뼆.
        /// </summary>
        internal void OnStopped()
        {
            this.뼤뼦 = eg.뼆뼆();
            this.뼤뽂 = eg.뼆뼆();
            this.뼤뽗 = false;
            this.뼆();
        }

        /// <summary>
        /// Gives internal callers a way to reach the private UpdateDevices. Its only action is that
        /// call.
        /// </summary>
        internal void Refresh()
        {
            this.UpdateDevices();
        }

        /// <summary>
        /// Only devices whose activeClients contains the 뻽뽇 marker are touched. All other slots are left as
        /// they are.
        /// </summary>
        internal void EnableDevices()
        {
            // Slots 0 to MAX_NUM_RADIO_BUTTONS minus 1 are visited, so aoLorrenexDevices must have
            // at least that many non-null entries; otherwise the index or member access throws.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // The IsNullOrEmpty check must come first. Calling Contains on a null activeClients would
                // throw.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)
                    && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽇()))
                {
                    // lightOff is set before WaitForBlinkThread is called. If the two lines were
                    // swapped, the wait would begin while the flag still held its old value.
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    // The same order applies to pulsing: pulseStopped is raised first and
                    // WaitForPulsateThread is called after it. The blink wait finishes before the
                    // pulse steps begin.
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                }
            }
        }

        /// <summary>
        /// Uses the same marker filter as EnableDevices but only calls Set on each matching
        /// device's statusUpdateHandle. No light or pulse field is changed, and no handler in this
        /// class calls it.
        /// </summary>
        internal void SignalDevices()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // Here too IsNullOrEmpty is checked before Contains, so a slot with a null or
                // empty activeClients is skipped instead of throwing.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)
                    && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽇()))
                {
                    // Set is called once per marked device in slot order. Unmarked slots get no
                    // signal.
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }

        /// <summary>
        /// Writes a log entry and then calls TurnOffLight on every marked device among the first
        /// iNumberOfLorrenexDevices slots. It runs after EnableDevices in OnPresenceChanged,
        /// OnCallStateChanged, OnConnected and OnStarted.
        /// </summary>
        private void UpdateDevices()
        {
            // The log line is written once per call, before any device is touched, and is written
            // even when no device is marked.
            this.delogWrite(eg.뼓뽟());
            // This loop is bounded by iNumberOfLorrenexDevices, not by MAX_NUM_RADIO_BUTTONS as the other loops are. activeClients is used without a
            // null check here.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // The marker test is the same eg.뻽뽇() check used by EnableDevices and
                // SignalDevices, so the same devices are acted on across all three loops.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(eg.뻽뽇()))
                {
                    // TurnOffLight is called for each matching device in slot order. A device that
                    // fails the marker test is left unchanged.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }
    }
}
