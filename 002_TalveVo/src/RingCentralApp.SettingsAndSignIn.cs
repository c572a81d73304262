/*
 * Loads the light, sound and ring settings for each device and presence state into
 * RingCentralApp's tables, creates the RingCentral RestClient, and turns a reported presence
 * status into a state change that can trigger sendStatusColorCommands. setConfigurationSettings
 * checks mainConfigureForm.bManageDeviceIndependentlyInPhonesForm. When it is true, the method
 * reads separate values for devices 0, 1 and 2. Otherwise it copies one shared set into every row
 * up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS. signIntoVoipClient assigns 뼬뽗, 뼬뽁 and
 * ringCentralServer before handing them to the RestClient constructor, so rcClient depends on that
 * order. islandLogic reads 뼬뽕, keeps the prior value of 뼬뼭 in 뼬뼀, stores the new state and calls
 * sendStatusColorCommands only when the two differ.
 */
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
            // The flag picks the data source. When it is true, each device row is filled from its
            // own _Device0, _Device1 or _Device2 properties on ConfigSettingsRng.Default. When it
            // is false, the else branch reads one unsuffixed set from
            // mainConfigureForm.configurationSettingsRng and copies it into every row. Both paths
            // write the same five state tables plus brightnessSettings and flashSpeedSettings, and
            // in both the first index is the device number.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                //Device0
                OnCallComboBox[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device0);
                // In each state table the second index follows the order of these reads: 0
                // enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
                // Each row must already exist and hold at least seven slots. Otherwise these
                // assignments throw NullReferenceException or IndexOutOfRangeException and leave
                // the tables partly filled.
                OnCallComboBox[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device0);
                // Every stored value passes through Localization.GetLocalizedString first, so the
                // tables hold the localized text of each setting. The brightnessSettings and
                // flashSpeedSettings copies below carry that same localized text rather than doing
                // a separate lookup.
                OnCallComboBox[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device0);
                OnCallComboBox[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device0);
                OnCallComboBox[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device0);
                OnCallComboBox[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device0);
                OnCallComboBox[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device0);
                // brightnessSettings gathers each device's brightness and flashSpeedSettings its flash speed, one column per
                // state: 0 incoming call, 1 on call, 2 available, 3 busy, 4 DND. These copies read
                // values just loaded above, so they must stay after the row they copy from.
                brightnessSettings[0][1] = OnCallComboBox[0][3];
                flashSpeedSettings[0][1] = OnCallComboBox[0][2];
                // The available state uses the same seven-slot layout as on call. Only the
                // property names and the target table change, so slot 2 is again flash speed and
                // slot 3 brightness.
                AvailableComboBox[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device0);
                AvailableComboBox[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device0);
                AvailableComboBox[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device0);
                AvailableComboBox[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device0);
                AvailableComboBox[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device0);
                AvailableComboBox[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device0);
                AvailableComboBox[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device0);
                // Column 2 is the available state. For example, brightnessSettings[0][2] ends up equal to
                // AvailableComboBox[0][3], device 0's available brightness.
                brightnessSettings[0][2] = AvailableComboBox[0][3];
                flashSpeedSettings[0][2] = AvailableComboBox[0][2];
                // Device_ComboBoxString holds the incoming-call state, loaded from the
                // InComingCall properties. Its slots 2 and 3 feed column 0 of the two summary
                // tables just below.
                Device_ComboBoxString[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device0);
                Device_ComboBoxString[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device0);
                Device_ComboBoxString[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device0);
                Device_ComboBoxString[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device0);
                Device_ComboBoxString[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device0);
                Device_ComboBoxString[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device0);
                Device_ComboBoxString[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device0);
                // Incoming call takes column 0 of brightnessSettings and flashSpeedSettings, even though its settings are loaded
                // after on call and available.
                brightnessSettings[0][0] = Device_ComboBoxString[0][3];
                flashSpeedSettings[0][0] = Device_ComboBoxString[0][2];
                // Busy fills column 3 and DND fills column 4 of the summary tables. Once both are
                // written, all five columns for device 0 are set before the device 1 block begins.
                BusyComboBox[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device0);
                BusyComboBox[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device0);
                BusyComboBox[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device0);
                BusyComboBox[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device0);
                BusyComboBox[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device0);
                BusyComboBox[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device0);
                BusyComboBox[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device0);
                brightnessSettings[0][3] = BusyComboBox[0][3];
                flashSpeedSettings[0][3] = BusyComboBox[0][2];
                DNDComboBox[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device0);
                DNDComboBox[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device0);
                DNDComboBox[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device0);
                DNDComboBox[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device0);
                DNDComboBox[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device0);
                DNDComboBox[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device0);
                DNDComboBox[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device0);
                brightnessSettings[0][4] = DNDComboBox[0][3];
                flashSpeedSettings[0][4] = DNDComboBox[0][2];
                //next Device1
                OnCallComboBox[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device1);
                OnCallComboBox[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device1);
                OnCallComboBox[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device1);
                OnCallComboBox[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device1);
                OnCallComboBox[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device1);
                OnCallComboBox[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device1);
                OnCallComboBox[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device1);
                brightnessSettings[1][1] = OnCallComboBox[1][3];
                flashSpeedSettings[1][1] = OnCallComboBox[1][2];
                AvailableComboBox[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device1);
                AvailableComboBox[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device1);
                AvailableComboBox[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device1);
                AvailableComboBox[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device1);
                AvailableComboBox[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device1);
                AvailableComboBox[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device1);
                AvailableComboBox[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device1);
                brightnessSettings[1][2] = AvailableComboBox[1][3];
                flashSpeedSettings[1][2] = AvailableComboBox[1][2];
                Device_ComboBoxString[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device1);
                Device_ComboBoxString[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device1);
                Device_ComboBoxString[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device1);
                Device_ComboBoxString[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device1);
                Device_ComboBoxString[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device1);
                Device_ComboBoxString[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device1);
                Device_ComboBoxString[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device1);
                // For example, brightnessSettings[1][0] receives Device_ComboBoxString[1][3],
                // which is device 1's incoming-call brightness read a few lines above.
                // flashSpeedSettings[1][0] likewise receives slot 2, device 1's incoming-call
                // flash speed.
                brightnessSettings[1][0] = Device_ComboBoxString[1][3];
                flashSpeedSettings[1][0] = Device_ComboBoxString[1][2];
                BusyComboBox[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device1);
                BusyComboBox[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device1);
                BusyComboBox[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device1);
                BusyComboBox[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device1);
                BusyComboBox[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device1);
                BusyComboBox[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device1);
                BusyComboBox[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device1);
                brightnessSettings[1][3] = BusyComboBox[1][3];
                flashSpeedSettings[1][3] = BusyComboBox[1][2];
                DNDComboBox[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device1);
                DNDComboBox[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device1);
                DNDComboBox[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device1);
                DNDComboBox[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device1);
                DNDComboBox[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device1);
                DNDComboBox[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device1);
                DNDComboBox[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device1);
                brightnessSettings[1][4] = DNDComboBox[1][3];
                flashSpeedSettings[1][4] = DNDComboBox[1][2];
                //next Device2
                OnCallComboBox[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallEnabled_Device2);
                OnCallComboBox[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallLight_Device2);
                OnCallComboBox[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallFlashSpeed_Device2);
                OnCallComboBox[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallBrightness_Device2);
                OnCallComboBox[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallSound_Device2);
                OnCallComboBox[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallVolume_Device2);
                OnCallComboBox[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.OnCallRingMode_Device2);
                brightnessSettings[2][1] = OnCallComboBox[2][3];
                flashSpeedSettings[2][1] = OnCallComboBox[2][2];
                AvailableComboBox[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableEnabled_Device2);
                AvailableComboBox[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableLight_Device2);
                AvailableComboBox[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableFlashSpeed_Device2);
                AvailableComboBox[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableBrightness_Device2);
                AvailableComboBox[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableSound_Device2);
                AvailableComboBox[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableVolume_Device2);
                AvailableComboBox[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.AvailableRingMode_Device2);
                brightnessSettings[2][2] = AvailableComboBox[2][3];
                flashSpeedSettings[2][2] = AvailableComboBox[2][2];
                Device_ComboBoxString[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallEnabled_Device2);
                Device_ComboBoxString[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallLight_Device2);
                Device_ComboBoxString[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallFlashSpeed_Device2);
                Device_ComboBoxString[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallBrightness_Device2);
                Device_ComboBoxString[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallSound_Device2);
                Device_ComboBoxString[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.InComingCallVolume_Device2);
                Device_ComboBoxString[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.IncomingCallRingMode_Device2);
                brightnessSettings[2][0] = Device_ComboBoxString[2][3];
                flashSpeedSettings[2][0] = Device_ComboBoxString[2][2];
                BusyComboBox[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyEnabled_Device2);
                BusyComboBox[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyLight_Device2);
                BusyComboBox[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyFlashSpeed_Device2);
                BusyComboBox[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyBrightness_Device2);
                BusyComboBox[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusySound_Device2);
                BusyComboBox[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyVolume_Device2);
                BusyComboBox[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.BusyRingMode_Device2);
                brightnessSettings[2][3] = BusyComboBox[2][3];
                flashSpeedSettings[2][3] = BusyComboBox[2][2];
                DNDComboBox[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDEnabled_Device2);
                DNDComboBox[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDLight_Device2);
                DNDComboBox[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDFlashSpeed_Device2);
                DNDComboBox[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDBrightness_Device2);
                DNDComboBox[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDSound_Device2);
                DNDComboBox[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDVolume_Device2);
                DNDComboBox[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsRng.Default.DNDRingMode_Device2);
                // After this DND pair, rows 0 to 2 of all seven tables are fully populated for the
                // per-device case.
                brightnessSettings[2][4] = DNDComboBox[2][3];
                flashSpeedSettings[2][4] = DNDComboBox[2][2];
            }   //end if oneLightDevice is true
            else
            {
                // Shared mode runs x from 0 to MainConfigureForm.MAX_NUM_RADIO_BUTTONS - 1 and
                // writes identical values into each row, so every device shows the same settings.
                // Each table needs at least that many rows. If the constant were zero, the loop
                // would not run and the tables would keep their earlier contents.
                for (int x = 0; x < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; x++)
                {
                    // These values come from the configurationSettingsRng instance on
                    // mainConfigureForm, not from ConfigSettingsRng.Default, and the property
                    // names have no device suffix. Each one is read and localized again on every
                    // pass of the loop.
                    OnCallComboBox[x][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallEnabled);
                    OnCallComboBox[x][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallLight);
                    OnCallComboBox[x][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallFlashSpeed);
                    OnCallComboBox[x][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallBrightness);
                    OnCallComboBox[x][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallSound);
                    OnCallComboBox[x][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallVolume);
                    OnCallComboBox[x][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.OnCallRingMode);
                    // The summary copies follow the same order rule as in the per-device branch.
                    // Each pair comes right after the state row it reads from, inside the same
                    // iteration.
                    brightnessSettings[x][1] = OnCallComboBox[x][3];
                    flashSpeedSettings[x][1] = OnCallComboBox[x][2];
                    AvailableComboBox[x][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableEnabled);
                    AvailableComboBox[x][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableLight);
                    AvailableComboBox[x][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableFlashSpeed);
                    AvailableComboBox[x][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableBrightness);
                    AvailableComboBox[x][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableSound);
                    AvailableComboBox[x][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableVolume);
                    AvailableComboBox[x][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.AvailableRingMode);
                    brightnessSettings[x][2] = AvailableComboBox[x][3];
                    flashSpeedSettings[x][2] = AvailableComboBox[x][2];
                    Device_ComboBoxString[x][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallEnabled);
                    Device_ComboBoxString[x][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallLight);
                    Device_ComboBoxString[x][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallFlashSpeed);
                    Device_ComboBoxString[x][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallBrightness);
                    Device_ComboBoxString[x][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallSound);
                    Device_ComboBoxString[x][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallVolume);
                    Device_ComboBoxString[x][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.InComingCallRingMode);
                    // For example, if MAX_NUM_RADIO_BUTTONS were 3, brightnessSettings[0][0],
                    // [1][0] and [2][0] would all end up as the same localized
                    // InComingCallBrightness text.
                    brightnessSettings[x][0] = Device_ComboBoxString[x][3];
                    flashSpeedSettings[x][0] = Device_ComboBoxString[x][2];
                    BusyComboBox[x][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyEnabled);
                    BusyComboBox[x][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyLight);
                    BusyComboBox[x][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyFlashSpeed);
                    BusyComboBox[x][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyBrightness);
                    BusyComboBox[x][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusySound);
                    BusyComboBox[x][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyVolume);
                    BusyComboBox[x][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.BusyRingMode);
                    brightnessSettings[x][3] = BusyComboBox[x][3];
                    flashSpeedSettings[x][3] = BusyComboBox[x][2];
                    DNDComboBox[x][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDEnabled);
                    DNDComboBox[x][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDLight);
                    DNDComboBox[x][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDFlashSpeed);
                    DNDComboBox[x][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDBrightness);
                    DNDComboBox[x][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDSound);
                    DNDComboBox[x][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDVolume);
                    DNDComboBox[x][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsRng.DNDRingMode);
                    // With the DND copies done, row x is complete, and the next iteration writes
                    // row x + 1 from the same shared values.
                    brightnessSettings[x][4] = DNDComboBox[x][3];
                    flashSpeedSettings[x][4] = DNDComboBox[x][2];
                }//end for
            } //end else oneLightDevice is false
            // RingCentralSettingsGrid is enabled only when per-device settings are in use. The empty catch swallows any
            // exception here, which leaves Enabled as it was and lets the method return normally.
            try
            {
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    RingCentralSettingsGrid.Enabled = true;
                }
                else
                {
                    RingCentralSettingsGrid.Enabled = false;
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
            this.Log(Localization.GetLocalizedString("Entering signIntoVoipClient method."));
            // 뼬뼖 is set to true before any credentials are assigned or any client is created. It
            // therefore stays true even if the setup below logs an exception.
            뼬뼖 = true;
            try
            {
                // This branch decides which of the two sets of credentials and server URL goes
                // into 뼬뽗, 뼬뽁 and ringCentralServer. All three are assigned together because the
                // RestClient constructor below takes them as one group.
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
                // A failure here is only logged, and execution goes on to the RestClient
                // constructor with whatever values the three fields already held.
                this.Log(Localization.GetLocalizedString("Exception instantiating RCSDK object: " + e.Message));
            }
            // rcClient is replaced on each call with a new RestClient built from 뼬뽗, 뼬뽁,
            // ringCentralServer and a fixed app name and version. The constructor sits outside the
            // try, so an exception it throws reaches the caller and the exit message is not
            // logged.
            rcClient = new RestClient(뼬뽗, 뼬뽁, ringCentralServer, "<app name>", "<app version>");
            this.Log(Localization.GetLocalizedString("Exiting signIntoVoipClient method."));
        } //end method "signIntoVoipClient"
        
        /// <summary>
        /// Maps the status text in 뼬뽕 onto 뼬뼭, keeps the prior value in 뼬뼀 and sets 뼬뽂.
        /// sendStatusColorCommands is called only when the stored state actually changed, so
        /// repeated reports of the same status send nothing.
        /// </summary>
        internal void islandLogic()
        {
            this.Log("Entering islandLogic method.");
            // Only 뼬뽕 is written here, before any field changes; at this point 뼬뼭 still holds the
            // state from the previous call.
            this.Log("UC State changed from:  " + 뼬뽕);
            // Matching uses == and is exact and case-sensitive. A value such as "Available", one
            // with extra spaces, or null falls through every branch, which leaves 뼬뼀, 뼬뼭 and 뼬뽂
            // unchanged and sends nothing.
            string presenceStatus = 뼬뽕;
            if (presenceStatus == "available")
            {
                // 뼬뼀 must take 뼬뼭 before 뼬뼭 is overwritten. If these two lines were swapped, the
                // comparison would always see equal values and no command would ever be sent.
                // Trace: 뼬뼭 "busy" with status "available" leaves 뼬뼀 "busy" and 뼬뼭 "available", so
                // the call runs. A second "available" compares equal and does nothing.
                뼬뼀 = 뼬뼭;
                뼬뼭 = "available";
                // 뼬뽂 is set true for available, dnd, inbound ring and outbound ring, and false for
                // busy and offline. It is assigned before sendStatusColorCommands runs, so it
                // already holds the new value during that call.
                뼬뽂 = true;
                // If 뼬뼭 held null on entry, 뼬뼀 is null here and the Equals call throws
                // NullReferenceException. By then 뼬뼭 and 뼬뽂 have already been updated.
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "dnd")
            {
                // The dnd branch follows the available branch step for step. Only the stored text
                // differs, so moving between available and dnd counts as a change.
                뼬뼀 = 뼬뼭;
                뼬뼭 = "dnd";
                뼬뽂 = true;
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "busy")
            {
                뼬뼀 = 뼬뼭;
                뼬뼭 = "busy";
                // Busy is one of the two states that set 뼬뽂 to false, the other being offline.
                뼬뽂 = false;
                if (!뼬뼀.Equals(뼬뼭)) sendStatusColorCommands();
            }else if (presenceStatus == "inbound ring")
            {
                // Inbound ring and outbound ring are stored as distinct values. Switching from one
                // to the other counts as a change and sends the commands again.
                뼬뼀 = 뼬뼭;
                뼬뼭 = "inbound ring";
                뼬뽂 = true;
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
                // Offline also sets 뼬뽂 to false. As in every branch, 뼬뽂 is assigned even when the
                // state did not change and no command is sent.
                뼬뼀 = 뼬뼭;
                뼬뼭 = "offline";
                뼬뽂 = false;
                if (!뼬뼀.Equals(뼬뼭))
                { sendStatusColorCommands(); }
            }
            // The exit line is logged for every input, including an unmatched status that changed
            // nothing.
            this.Log("Exiting islandLogic method.");
        }//end islandLogic method
        #endregion
    } // class ends here
}// namespace ends here
