/*
 * Fills twelve per-state settings arrays, one row per device, from stored configuration, and
 * copies each state's brightness and flash-speed entries into the shared deviceSettings and
 * deviceSettingsBackup tables. The flag bManageDeviceIndependentlyInPhonesForm on
 * mainConfigureForm picks the source. When it is set, three fixed device rows are read from
 * application settings whose names end in _Device0, _Device1 or _Device2. Otherwise one shared
 * configuration object is copied into every row below MainConfigureForm.MAX_NUM_RADIO_BUTTONS.
 * Both paths also load the reason-code list and six call-queue fields, and every array must
 * already be allocated with long enough rows before the call.
 */
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using System.Management;
using System.Timers;
using System.ServiceModel.Channels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using System.Media;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Loads the per-state settings into the arrays for every device, then enables or disables
        /// dataGridView_ingram and mainConfigureForm.뼜뽒. Each state has its own jagged array indexed [device][slot],
        /// and every state uses the same slot layout. Slot 0 takes the Enabled setting, 1 the
        /// Light, 2 the FlashSpeed, 3 the Brightness, 4 the Sound, 5 the Volume and 6 the RingMode.
        /// Slots 8 to 27 take the four duration alerts.
        /// </summary>
        internal void LoadStateSettings()
        {
            // When 뼓뼵 is true, each device is read from its own _Device0, _Device1 or _Device2
            // settings. The device count is fixed at three in this branch and MainConfigureForm.MAX_NUM_RADIO_BUTTONS
            // is not consulted, so arrays need at least three rows whatever that count is.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Incoming-call settings for device 0 go into statusGroup1Settings[0]. Slots 0 to 6 pass through
                // Localization.GetLocalizedString, so anything reading them sees the localized
                // text rather than the stored setting.
                statusGroup1Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device0);
                // Slots 1 to 6 each read a strongly typed property of the generated settings
                // class. Renaming a setting such as InComingCallLight_Device0 therefore turns this
                // line into a compile error rather than a silent empty value at run time.
                statusGroup1Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device0);
                // Slot 2 is device 0's incoming-call flash speed. It is mirrored into
                // deviceSettingsBackup[0][0] at the end of this block.
                statusGroup1Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device0);
                // Slot 3 is device 0's incoming-call brightness. It is the value later copied into
                // deviceSettings[0][0].
                statusGroup1Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device0);
                statusGroup1Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device0);
                statusGroup1Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device0);
                // The ring-mode property is spelled IncomingCallRingMode_Device0, while the five
                // lines above use InComingCall. A text search for one spelling misses the other.
                statusGroup1Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device0);
                // Slots 8 to 11 hold the Enabled flag of duration alerts 1 to 4. They are stored
                // as read, without the Localization.GetLocalizedString pass that slot 0 gets.
                statusGroup1Settings[0][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device0;
                statusGroup1Settings[0][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device0;
                statusGroup1Settings[0][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device0;
                statusGroup1Settings[0][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device0;
                // Slots 12 to 15 hold each alert's time in seconds. Nothing here parses or bounds
                // the value, so an empty, zero, negative or very large setting reaches the array
                // unchanged. Any check belongs to the code that reads these slots.
                statusGroup1Settings[0][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device0;
                statusGroup1Settings[0][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device0;
                statusGroup1Settings[0][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device0;
                statusGroup1Settings[0][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device0;
                // Alert fields are laid out with a stride of four: slot = 8 + 4 × field + (alert −
                // 1), where field is 0 Enabled, 1 TimeInSec, 2 FlashSpeed, 3 LightType and 4
                // Light. For alert 2's flash speed that gives 8 + 8 + 1 = 17, the slot written by
                // the line after this one.
                statusGroup1Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device0);
                statusGroup1Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device0);
                statusGroup1Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device0);
                statusGroup1Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device0);
                // Light type per alert fills slots 20 to 23, which is field 3 in the stride
                // formula (8 + 12 + alert − 1). These values are localized like the flash speeds
                // above.
                statusGroup1Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device0);
                statusGroup1Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device0);
                statusGroup1Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device0);
                statusGroup1Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device0);
                // Slots 24 to 27 take the per-alert Light value. Slot 27, alert 4's light, is the
                // highest index written in any row. Every row of all twelve state arrays therefore
                // needs a length of at least 28, or these lines throw IndexOutOfRangeException.
                statusGroup1Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device0);
                statusGroup1Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device0);
                statusGroup1Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device0);
                statusGroup1Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device0);
                // Column 0 of deviceSettings and deviceSettingsBackup takes the incoming-call brightness (slot 3) and flash
                // speed (slot 2). Both columns receive the already localized values.
                deviceSettings[0][0] = statusGroup1Settings[0][3];
                // Each copy stores the element value itself, so replacing
                // deviceSettingsBackup[0][0] later does not change statusGroup1Settings[0][2]. The
                // copies read slots 2 and 3 only after they are filled above. Placed earlier, they
                // would pick up whatever those slots held from a previous load.
                deviceSettingsBackup[0][0] = statusGroup1Settings[0][2];

                // Talking settings for device 0 go into statusGroup2Settings[0], with the same slot layout as the
                // incoming-call array.
                statusGroup2Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device0);
                // Every call to LoadStateSettings redoes these localization lookups and overwrites
                // the slots. The arrays therefore reflect the settings as they stand at the latest
                // call, not at start-up.
                statusGroup2Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device0);
                // Device 0's talking flash speed; it becomes deviceSettingsBackup[0][1] at the end
                // of the block.
                statusGroup2Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device0);
                // Device 0's talking brightness; it becomes deviceSettings[0][1] at the end of the
                // block.
                statusGroup2Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device0);
                statusGroup2Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device0);
                statusGroup2Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device0);
                statusGroup2Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device0);
                // The four talking alert flags occupy slots 8 to 11. Alert k sits at 7 + k, so
                // alert 4 is slot 11.
                statusGroup2Settings[0][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device0;
                statusGroup2Settings[0][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device0;
                statusGroup2Settings[0][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device0;
                statusGroup2Settings[0][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device0;
                // Talking alert durations fill slots 12 to 15. Alert 3's time is at 11 + 3 = 14
                // and is taken raw from Talking_TimeInSec_DurationAlert3_Device0.
                statusGroup2Settings[0][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device0;
                statusGroup2Settings[0][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device0;
                statusGroup2Settings[0][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device0;
                statusGroup2Settings[0][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device0;
                // Only slot 2, the state's own flash speed, is mirrored into deviceSettingsBackup.
                // The per-alert flash speeds in slots 16 to 19 stay in statusGroup2Settings alone.
                statusGroup2Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device0);
                statusGroup2Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device0);
                statusGroup2Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device0);
                statusGroup2Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device0);
                statusGroup2Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device0);
                statusGroup2Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device0);
                statusGroup2Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device0);
                statusGroup2Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device0);
                statusGroup2Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device0);
                statusGroup2Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device0);
                statusGroup2Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device0);
                statusGroup2Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device0);
                // Talking uses column 1 of deviceSettings (brightness) and deviceSettingsBackup (flash speed).
                deviceSettings[0][1] = statusGroup2Settings[0][3];
                // Until the last block of this branch runs, deviceSettings[0] holds new values in
                // columns 0 and 1 next to values left from any earlier load in its other columns.
                deviceSettingsBackup[0][1] = statusGroup2Settings[0][2];

                // Ready settings for device 0 go into statusGroup3Settings[0].
                statusGroup3Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device0);
                // Ready settings occupy row 0 of statusGroup3Settings. Row 0 across all twelve
                // state arrays together describes device 0 in this branch.
                statusGroup3Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device0);
                // Ready flash speed; copied to deviceSettingsBackup[0][2] when the block ends.
                statusGroup3Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device0);
                // Ready brightness; copied to deviceSettings[0][2] when the block ends.
                statusGroup3Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device0);
                statusGroup3Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device0);
                statusGroup3Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device0);
                statusGroup3Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device0);
                // Ready's alert flags go in unlocalized, the same raw handling the times in slots
                // 12 to 15 receive. Only slots 0 to 6 and 16 to 27 pass through
                // Localization.GetLocalizedString.
                statusGroup3Settings[0][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device0;
                statusGroup3Settings[0][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device0;
                statusGroup3Settings[0][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device0;
                statusGroup3Settings[0][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device0;
                // Ready alert 1's time lands in slot 12 and alert 4's in slot 15, one slot per
                // alert in alert order.
                statusGroup3Settings[0][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device0;
                statusGroup3Settings[0][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device0;
                statusGroup3Settings[0][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device0;
                statusGroup3Settings[0][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device0;
                statusGroup3Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device0);
                statusGroup3Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device0);
                statusGroup3Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device0);
                statusGroup3Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device0);
                statusGroup3Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device0);
                statusGroup3Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device0);
                statusGroup3Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device0);
                statusGroup3Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device0);
                statusGroup3Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device0);
                statusGroup3Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device0);
                statusGroup3Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device0);
                statusGroup3Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device0);
                // Ready uses column 2 of deviceSettings and deviceSettingsBackup.
                deviceSettings[0][2] = statusGroup3Settings[0][3];
                // Column 2 now carries ready's brightness in deviceSettings and its flash speed in
                // deviceSettingsBackup. The column names only the state, so a reader picks the
                // table by which of the two values it needs.
                deviceSettingsBackup[0][2] = statusGroup3Settings[0][2];

                // Plain not-ready settings for device 0 go into statusGroup4Settings[0]. These are separate from the
                // five reason-code arrays that follow.
                statusGroup4Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device0);
                // Base states use arrays 1 to 4 and 10 to 12, while arrays 5 to 9 belong to the
                // reason codes. The array number therefore does not follow the order in which base
                // states appear.
                statusGroup4Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device0);
                // Not-ready flash speed; mirrored into deviceSettingsBackup[0][3].
                statusGroup4Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device0);
                // Not-ready brightness; mirrored into deviceSettings[0][3].
                statusGroup4Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device0);
                statusGroup4Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device0);
                statusGroup4Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device0);
                statusGroup4Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device0);
                statusGroup4Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device0;
                statusGroup4Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device0;
                statusGroup4Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device0;
                statusGroup4Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device0;
                // For example, NotReady_TimeInSec_DurationAlert2_Device0 goes to slot 12 + (2 − 1)
                // = 13, two lines below.
                statusGroup4Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device0;
                statusGroup4Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device0;
                statusGroup4Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device0;
                statusGroup4Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device0;
                statusGroup4Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device0);
                statusGroup4Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device0);
                statusGroup4Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device0);
                statusGroup4Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device0);
                statusGroup4Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device0);
                statusGroup4Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device0);
                statusGroup4Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device0);
                statusGroup4Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device0);
                statusGroup4Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device0);
                statusGroup4Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device0);
                statusGroup4Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device0);
                statusGroup4Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device0);
                // Not-ready uses column 3 of deviceSettings and deviceSettingsBackup.
                deviceSettings[0][3] = statusGroup4Settings[0][3];
                // Column 3 is the last base-state column filled before the reason codes. The next
                // five blocks jump to columns 9 to 13, and working and on-hold return to columns 4
                // and 5 afterwards.
                deviceSettingsBackup[0][3] = statusGroup4Settings[0][2];

                // Not-ready reason code 1 for device 0 goes into statusGroup5Settings[0].
                statusGroup5Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device0);
                // Reason code n uses statusGroup(n + 4)Settings, so code 1 lands in
                // statusGroup5Settings. Its properties carry an RC1 marker, as in
                // NotReadyRC1Light_Device0 for slot 1 here.
                statusGroup5Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device0);
                // RC1 flash speed; the backup copy at the end of the block puts it in
                // deviceSettingsBackup[0][9].
                statusGroup5Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device0);
                // RC1 brightness; copied into deviceSettings[0][9] at the end of the block.
                statusGroup5Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device0);
                statusGroup5Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device0);
                statusGroup5Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device0);
                statusGroup5Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device0);
                // RC1's four alert flags fill slots 8 to 11 in alert order and are stored as read.
                statusGroup5Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device0;
                statusGroup5Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device0;
                statusGroup5Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device0;
                statusGroup5Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device0;
                statusGroup5Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device0;
                statusGroup5Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device0;
                statusGroup5Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device0;
                statusGroup5Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device0;
                // RC1's per-alert flash speeds use slots 16 to 19. For alert 3 the slot is 8 + 4 ×
                // 2 + 2 = 18.
                statusGroup5Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device0);
                statusGroup5Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device0);
                statusGroup5Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device0);
                statusGroup5Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device0);
                statusGroup5Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device0);
                statusGroup5Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device0);
                statusGroup5Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device0);
                statusGroup5Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device0);
                statusGroup5Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device0);
                statusGroup5Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device0);
                statusGroup5Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device0);
                statusGroup5Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device0);
                // Reason code n maps to column 8 + n, so code 1 lands in column 9. Columns 7 and 8
                // are written by no line of this method and keep whatever values they held before
                // the call.
                deviceSettings[0][9] = statusGroup5Settings[0][3];
                // deviceSettingsBackup uses the same column numbers as deviceSettings, so column 9
                // belongs to reason code 1 in both tables.
                deviceSettingsBackup[0][9] = statusGroup5Settings[0][2];

                // Not-ready reason code 2 for device 0 goes into statusGroup6Settings[0].
                statusGroup6Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device0);
                // For reason code 2, 2 + 4 gives statusGroup6Settings, filled here from the
                // NotReadyRC2 properties for device 0.
                statusGroup6Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device0);
                // RC2 flash speed; it goes to deviceSettingsBackup[0][10].
                statusGroup6Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device0);
                // RC2 brightness; it goes to deviceSettings[0][10].
                statusGroup6Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device0);
                statusGroup6Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device0);
                statusGroup6Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device0);
                statusGroup6Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device0);
                statusGroup6Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device0;
                statusGroup6Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device0;
                statusGroup6Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device0;
                statusGroup6Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device0;
                // RC2 alert 2's time uses slot 13, the same slot every state array uses for that
                // alert.
                statusGroup6Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device0;
                statusGroup6Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device0;
                statusGroup6Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device0;
                statusGroup6Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device0;
                statusGroup6Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device0);
                statusGroup6Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device0);
                statusGroup6Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device0);
                statusGroup6Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device0);
                statusGroup6Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device0);
                statusGroup6Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device0);
                statusGroup6Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device0);
                statusGroup6Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device0);
                statusGroup6Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device0);
                statusGroup6Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device0);
                statusGroup6Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device0);
                statusGroup6Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device0);
                // Code 2 gives column 8 + 2 = 10 in both tables.
                deviceSettings[0][10] = statusGroup6Settings[0][3];
                deviceSettingsBackup[0][10] = statusGroup6Settings[0][2];

                // Not-ready reason code 3 for device 0 goes into statusGroup7Settings[0].
                statusGroup7Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device0);
                // For reason code 3, 3 + 4 gives statusGroup7Settings, and at the end of the block
                // 8 + 3 gives column 11.
                statusGroup7Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device0);
                // RC3 flash speed; mirrored into deviceSettingsBackup[0][11].
                statusGroup7Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device0);
                // RC3 brightness; mirrored into deviceSettings[0][11].
                statusGroup7Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device0);
                statusGroup7Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device0);
                statusGroup7Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device0);
                statusGroup7Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device0);
                statusGroup7Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device0;
                statusGroup7Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device0;
                statusGroup7Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device0;
                statusGroup7Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device0;
                // Alert 4's time ends at slot 15, the last time slot. The four slots after it
                // switch to per-alert flash speed.
                statusGroup7Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device0;
                statusGroup7Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device0;
                statusGroup7Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device0;
                statusGroup7Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device0;
                statusGroup7Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device0);
                statusGroup7Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device0);
                statusGroup7Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device0);
                statusGroup7Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device0);
                statusGroup7Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device0);
                statusGroup7Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device0);
                statusGroup7Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device0);
                statusGroup7Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device0);
                statusGroup7Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device0);
                statusGroup7Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device0);
                statusGroup7Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device0);
                statusGroup7Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device0);
                // Column 11 (8 + 3) is the RC3 column in both tables.
                deviceSettings[0][11] = statusGroup7Settings[0][3];
                deviceSettingsBackup[0][11] = statusGroup7Settings[0][2];

                // Not-ready reason code 4 for device 0 goes into statusGroup8Settings[0].
                statusGroup8Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device0);
                // Reason code 4 fills statusGroup8Settings (4 + 4) here and column 12 (8 + 4) at
                // the end of the block.
                statusGroup8Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device0);
                // RC4 flash speed; mirrored into deviceSettingsBackup[0][12].
                statusGroup8Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device0);
                // RC4 brightness; mirrored into deviceSettings[0][12].
                statusGroup8Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device0);
                statusGroup8Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device0);
                statusGroup8Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device0);
                statusGroup8Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device0);
                statusGroup8Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device0;
                statusGroup8Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device0;
                statusGroup8Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device0;
                statusGroup8Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device0;
                statusGroup8Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device0;
                statusGroup8Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device0;
                statusGroup8Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device0;
                statusGroup8Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device0;
                // RC4's per-alert flash speeds fill slots 16 to 19. They are localized the same
                // way as the state's own flash speed in slot 2 but are not copied to either device
                // table.
                statusGroup8Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device0);
                statusGroup8Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device0);
                statusGroup8Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device0);
                statusGroup8Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device0);
                statusGroup8Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device0);
                statusGroup8Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device0);
                statusGroup8Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device0);
                statusGroup8Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device0);
                statusGroup8Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device0);
                statusGroup8Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device0);
                statusGroup8Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device0);
                statusGroup8Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device0);
                // Column 12 (8 + 4) takes RC4's brightness and, on the next line, its flash speed.
                deviceSettings[0][12] = statusGroup8Settings[0][3];
                deviceSettingsBackup[0][12] = statusGroup8Settings[0][2];

                // Not-ready reason code 5 for device 0 goes into statusGroup9Settings[0].
                statusGroup9Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device0);
                // Reason code 5 fills statusGroup9Settings, the last reason-code array. Only five
                // codes get their own array here, whatever allReasonCodes is later set to, because
                // this method only stores that list and does not size anything from it.
                statusGroup9Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device0);
                // RC5 flash speed; its copy goes to deviceSettingsBackup[0][13].
                statusGroup9Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device0);
                // RC5 brightness; its copy goes to deviceSettings[0][13].
                statusGroup9Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device0);
                statusGroup9Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device0);
                statusGroup9Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device0);
                statusGroup9Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device0);
                statusGroup9Settings[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device0;
                statusGroup9Settings[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device0;
                statusGroup9Settings[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device0;
                statusGroup9Settings[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device0;
                statusGroup9Settings[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device0;
                statusGroup9Settings[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device0;
                statusGroup9Settings[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device0;
                statusGroup9Settings[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device0;
                statusGroup9Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device0);
                statusGroup9Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device0);
                statusGroup9Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device0);
                statusGroup9Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device0);
                statusGroup9Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device0);
                statusGroup9Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device0);
                statusGroup9Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device0);
                statusGroup9Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device0);
                // RC5's light slots end at 27 like every other state's. A row shorter than 28
                // fails in this group with IndexOutOfRangeException before the column copies below
                // run.
                statusGroup9Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device0);
                statusGroup9Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device0);
                statusGroup9Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device0);
                statusGroup9Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device0);
                // RC5 uses column 13, the highest column written here. This is why rows of deviceSettings and
                // deviceSettingsBackup need at least 14 entries.
                deviceSettings[0][13] = statusGroup9Settings[0][3];
                deviceSettingsBackup[0][13] = statusGroup9Settings[0][2];

                // Working settings for device 0 go into statusGroup10Settings[0]. The working block is filled after
                // the reason codes, but its column is 4. Column numbers follow the state, not the
                // order of the blocks in this method.
                statusGroup10Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device0);
                // Working reads the WorkingXxx_Device0 properties into statusGroup10Settings[0].
                // Slot 7 is left unwritten, as in the other base states.
                statusGroup10Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device0);
                // Working flash speed; mirrored into deviceSettingsBackup[0][4].
                statusGroup10Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device0);
                // Working brightness; mirrored into deviceSettings[0][4].
                statusGroup10Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device0);
                statusGroup10Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device0);
                statusGroup10Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device0);
                statusGroup10Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device0);
                statusGroup10Settings[0][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device0;
                statusGroup10Settings[0][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device0;
                statusGroup10Settings[0][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device0;
                statusGroup10Settings[0][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device0;
                // Working alert times fill slots 12 to 15. The slot for alert k is 11 + k, so
                // alert 1 is slot 12.
                statusGroup10Settings[0][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device0;
                statusGroup10Settings[0][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device0;
                statusGroup10Settings[0][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device0;
                statusGroup10Settings[0][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device0;
                statusGroup10Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device0);
                statusGroup10Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device0);
                statusGroup10Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device0);
                statusGroup10Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device0);
                statusGroup10Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device0);
                statusGroup10Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device0);
                statusGroup10Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device0);
                statusGroup10Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device0);
                statusGroup10Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device0);
                statusGroup10Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device0);
                statusGroup10Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device0);
                statusGroup10Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device0);
                // Working uses column 4 of deviceSettings and deviceSettingsBackup.
                deviceSettings[0][4] = statusGroup10Settings[0][3];
                // After this line, device 0's columns 0 to 4 and 9 to 13 are set. Columns 5 and 6
                // follow in the on-hold and call-supervisor blocks.
                deviceSettingsBackup[0][4] = statusGroup10Settings[0][2];

                // On-hold settings for device 0 go into statusGroup11Settings[0].
                statusGroup11Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device0);
                // On-hold reads the OnHoldXxx_Device0 properties into statusGroup11Settings[0],
                // with the same slot order as every other state.
                statusGroup11Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device0);
                // On-hold flash speed; mirrored into deviceSettingsBackup[0][5].
                statusGroup11Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device0);
                // On-hold brightness; mirrored into deviceSettings[0][5].
                statusGroup11Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device0);
                statusGroup11Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device0);
                statusGroup11Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device0);
                statusGroup11Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device0);
                statusGroup11Settings[0][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device0;
                statusGroup11Settings[0][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device0;
                statusGroup11Settings[0][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device0;
                statusGroup11Settings[0][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device0;
                statusGroup11Settings[0][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device0;
                statusGroup11Settings[0][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device0;
                statusGroup11Settings[0][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device0;
                statusGroup11Settings[0][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device0;
                statusGroup11Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device0);
                statusGroup11Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device0);
                statusGroup11Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device0);
                statusGroup11Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device0);
                statusGroup11Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device0);
                statusGroup11Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device0);
                statusGroup11Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device0);
                statusGroup11Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device0);
                statusGroup11Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device0);
                statusGroup11Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device0);
                statusGroup11Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device0);
                statusGroup11Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device0);
                // On-hold takes column 5 in both tables: brightness here and flash speed on the
                // next line.
                deviceSettings[0][5] = statusGroup11Settings[0][3];
                deviceSettingsBackup[0][5] = statusGroup11Settings[0][2];

                // Call-supervisor settings for device 0 go into statusGroup12Settings[0]. This is the only state
                // array that also fills slot 7.
                statusGroup12Settings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device0);
                // Call-supervisor fills statusGroup12Settings[0] with the usual slots 0 to 6 and 8
                // to 27, plus the hotkey in slot 7.
                statusGroup12Settings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device0);
                // Call-supervisor flash speed; mirrored into deviceSettingsBackup[0][6].
                statusGroup12Settings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device0);
                // Call-supervisor brightness; mirrored into deviceSettings[0][6].
                statusGroup12Settings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device0);
                statusGroup12Settings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device0);
                statusGroup12Settings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device0);
                statusGroup12Settings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device0);
                // The hotkey is stored as read, without Localization.GetLocalizedString. In the
                // shared-settings branch the same slot comes from CallSupervisor_Hotkey_Text
                // rather than from a per-device property.
                statusGroup12Settings[0][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device0;
                statusGroup12Settings[0][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device0;
                statusGroup12Settings[0][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device0;
                statusGroup12Settings[0][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device0;
                statusGroup12Settings[0][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device0;
                statusGroup12Settings[0][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device0;
                statusGroup12Settings[0][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device0;
                statusGroup12Settings[0][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device0;
                statusGroup12Settings[0][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device0;
                statusGroup12Settings[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device0);
                statusGroup12Settings[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device0);
                statusGroup12Settings[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device0);
                statusGroup12Settings[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device0);
                statusGroup12Settings[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device0);
                statusGroup12Settings[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device0);
                statusGroup12Settings[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device0);
                statusGroup12Settings[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device0);
                statusGroup12Settings[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device0);
                statusGroup12Settings[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device0);
                statusGroup12Settings[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device0);
                statusGroup12Settings[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device0);
                // Call-supervisor uses column 6 of deviceSettings and deviceSettingsBackup.
                deviceSettings[0][6] = statusGroup12Settings[0][3];
                // With column 6 set, device 0's rows in both tables are done for this load.
                // Columns 0 to 6 and 9 to 13 are written; 7 and 8 are not.
                deviceSettingsBackup[0][6] = statusGroup12Settings[0][2];

                // Device 1 repeats the device 0 sequence with row index 1 and the _Device1
                // properties. Each row of a jagged array is its own array, so these writes leave
                // row 0 alone. Row 1 must still exist in all twelve state arrays and in both
                // device tables.
                statusGroup1Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device1);
                statusGroup1Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device1);
                // Device 1's incoming-call flash speed; mirrored into deviceSettingsBackup[1][0].
                statusGroup1Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device1);
                // Device 1's incoming-call brightness; mirrored into deviceSettings[1][0].
                statusGroup1Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device1);
                statusGroup1Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device1);
                statusGroup1Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device1);
                // This uses the same lowercase-c spelling, IncomingCallRingMode_Device1, as the
                // device 0 ring-mode line.
                statusGroup1Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device1);
                // Device 1's alert flags use the same slots 8 to 11 as device 0; only the row
                // index differs.
                statusGroup1Settings[1][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device1;
                statusGroup1Settings[1][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device1;
                statusGroup1Settings[1][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device1;
                statusGroup1Settings[1][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device1;
                statusGroup1Settings[1][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device1;
                statusGroup1Settings[1][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device1;
                statusGroup1Settings[1][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device1;
                statusGroup1Settings[1][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device1;
                statusGroup1Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device1);
                statusGroup1Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device1);
                statusGroup1Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device1);
                statusGroup1Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device1);
                statusGroup1Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device1);
                statusGroup1Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device1);
                statusGroup1Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device1);
                statusGroup1Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device1);
                statusGroup1Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device1);
                statusGroup1Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device1);
                statusGroup1Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device1);
                statusGroup1Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device1);
                // Column 0 now holds incoming-call brightness for rows 0 and 1. After device 2 it
                // holds three values, one per row, read down the column.
                deviceSettings[1][0] = statusGroup1Settings[1][3];
                deviceSettingsBackup[1][0] = statusGroup1Settings[1][2];

                // Talking for device 1 fills statusGroup2Settings[1] from the _Device1 talking
                // properties, in the same slot order used for device 0.
                statusGroup2Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device1);
                statusGroup2Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device1);
                // Device 1's talking flash speed; it becomes deviceSettingsBackup[1][1].
                statusGroup2Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device1);
                // Device 1's talking brightness; it becomes deviceSettings[1][1].
                statusGroup2Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device1);
                statusGroup2Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device1);
                statusGroup2Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device1);
                statusGroup2Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device1);
                statusGroup2Settings[1][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device1;
                statusGroup2Settings[1][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device1;
                statusGroup2Settings[1][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device1;
                statusGroup2Settings[1][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device1;
                statusGroup2Settings[1][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device1;
                statusGroup2Settings[1][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device1;
                statusGroup2Settings[1][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device1;
                statusGroup2Settings[1][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device1;
                statusGroup2Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device1);
                statusGroup2Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device1);
                statusGroup2Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device1);
                statusGroup2Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device1);
                statusGroup2Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device1);
                statusGroup2Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device1);
                statusGroup2Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device1);
                statusGroup2Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device1);
                statusGroup2Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device1);
                statusGroup2Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device1);
                statusGroup2Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device1);
                statusGroup2Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device1);
                // Row 1, column 1 takes device 1's talking brightness, and the backup table gets
                // its flash speed on the next line.
                deviceSettings[1][1] = statusGroup2Settings[1][3];
                deviceSettingsBackup[1][1] = statusGroup2Settings[1][2];

                // Ready for device 1 fills statusGroup3Settings[1] from the ReadyXxx_Device1
                // properties.
                statusGroup3Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device1);
                statusGroup3Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device1);
                // Device 1's ready flash speed; it becomes deviceSettingsBackup[1][2].
                statusGroup3Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device1);
                // Device 1's ready brightness; it becomes deviceSettings[1][2].
                statusGroup3Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device1);
                statusGroup3Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device1);
                statusGroup3Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device1);
                statusGroup3Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device1);
                statusGroup3Settings[1][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device1;
                statusGroup3Settings[1][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device1;
                statusGroup3Settings[1][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device1;
                statusGroup3Settings[1][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device1;
                statusGroup3Settings[1][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device1;
                statusGroup3Settings[1][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device1;
                statusGroup3Settings[1][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device1;
                statusGroup3Settings[1][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device1;
                statusGroup3Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device1);
                statusGroup3Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device1);
                statusGroup3Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device1);
                statusGroup3Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device1);
                statusGroup3Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device1);
                statusGroup3Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device1);
                statusGroup3Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device1);
                statusGroup3Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device1);
                statusGroup3Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device1);
                statusGroup3Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device1);
                statusGroup3Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device1);
                statusGroup3Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device1);
                // Column 2 of row 1 receives ready's brightness; the matching flash speed follows
                // in deviceSettingsBackup.
                deviceSettings[1][2] = statusGroup3Settings[1][3];
                deviceSettingsBackup[1][2] = statusGroup3Settings[1][2];

                // Not-ready for device 1 fills statusGroup4Settings[1]. The five reason-code rows
                // for device 1 follow it.
                statusGroup4Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device1);
                statusGroup4Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device1);
                // Device 1's not-ready flash speed; it becomes deviceSettingsBackup[1][3].
                statusGroup4Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device1);
                // Device 1's not-ready brightness; it becomes deviceSettings[1][3].
                statusGroup4Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device1);
                statusGroup4Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device1);
                statusGroup4Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device1);
                statusGroup4Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device1);
                statusGroup4Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device1;
                statusGroup4Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device1;
                statusGroup4Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device1;
                statusGroup4Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device1;
                statusGroup4Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device1;
                statusGroup4Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device1;
                statusGroup4Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device1;
                statusGroup4Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device1;
                statusGroup4Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device1);
                statusGroup4Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device1);
                statusGroup4Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device1);
                statusGroup4Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device1);
                statusGroup4Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device1);
                statusGroup4Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device1);
                statusGroup4Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device1);
                statusGroup4Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device1);
                statusGroup4Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device1);
                statusGroup4Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device1);
                statusGroup4Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device1);
                statusGroup4Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device1);
                // Column 3 of row 1 takes not-ready's brightness.
                deviceSettings[1][3] = statusGroup4Settings[1][3];
                deviceSettingsBackup[1][3] = statusGroup4Settings[1][2];

                // Reason code 1 for device 1 fills statusGroup5Settings[1] here and column 9 of
                // row 1 at the end of the block.
                statusGroup5Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device1);
                statusGroup5Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device1);
                // Device 1's RC1 flash speed; it becomes deviceSettingsBackup[1][9].
                statusGroup5Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device1);
                // Device 1's RC1 brightness; it becomes deviceSettings[1][9].
                statusGroup5Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device1);
                statusGroup5Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device1);
                statusGroup5Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device1);
                statusGroup5Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device1);
                statusGroup5Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device1;
                statusGroup5Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device1;
                statusGroup5Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device1;
                statusGroup5Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device1;
                statusGroup5Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device1;
                statusGroup5Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device1;
                statusGroup5Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device1;
                statusGroup5Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device1;
                statusGroup5Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device1);
                statusGroup5Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device1);
                statusGroup5Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device1);
                statusGroup5Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device1);
                statusGroup5Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device1);
                statusGroup5Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device1);
                statusGroup5Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device1);
                statusGroup5Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device1);
                statusGroup5Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device1);
                statusGroup5Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device1);
                statusGroup5Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device1);
                statusGroup5Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device1);
                // Column 9 is 8 + 1, the same reason-code column rule as for device 0.
                deviceSettings[1][9] = statusGroup5Settings[1][3];
                deviceSettingsBackup[1][9] = statusGroup5Settings[1][2];

                // Reason code 2 for device 1 fills statusGroup6Settings[1] and, at the end of the
                // block, column 10.
                statusGroup6Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device1);
                statusGroup6Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device1);
                // Device 1's RC2 flash speed; it becomes deviceSettingsBackup[1][10].
                statusGroup6Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device1);
                // Device 1's RC2 brightness; it becomes deviceSettings[1][10].
                statusGroup6Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device1);
                statusGroup6Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device1);
                statusGroup6Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device1);
                statusGroup6Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device1);
                statusGroup6Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device1;
                statusGroup6Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device1;
                statusGroup6Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device1;
                statusGroup6Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device1;
                statusGroup6Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device1;
                statusGroup6Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device1;
                statusGroup6Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device1;
                statusGroup6Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device1;
                statusGroup6Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device1);
                statusGroup6Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device1);
                statusGroup6Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device1);
                statusGroup6Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device1);
                statusGroup6Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device1);
                statusGroup6Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device1);
                statusGroup6Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device1);
                statusGroup6Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device1);
                statusGroup6Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device1);
                statusGroup6Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device1);
                statusGroup6Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device1);
                statusGroup6Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device1);
                deviceSettings[1][10] = statusGroup6Settings[1][3];
                deviceSettingsBackup[1][10] = statusGroup6Settings[1][2];

                // Reason code 3 for device 1 fills statusGroup7Settings[1] and column 11.
                statusGroup7Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device1);
                statusGroup7Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device1);
                // Device 1's RC3 flash speed; it becomes deviceSettingsBackup[1][11].
                statusGroup7Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device1);
                // Device 1's RC3 brightness; it becomes deviceSettings[1][11].
                statusGroup7Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device1);
                statusGroup7Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device1);
                statusGroup7Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device1);
                statusGroup7Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device1);
                statusGroup7Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device1;
                statusGroup7Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device1;
                statusGroup7Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device1;
                statusGroup7Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device1;
                statusGroup7Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device1;
                statusGroup7Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device1;
                statusGroup7Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device1;
                statusGroup7Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device1;
                statusGroup7Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device1);
                statusGroup7Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device1);
                statusGroup7Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device1);
                statusGroup7Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device1);
                statusGroup7Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device1);
                statusGroup7Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device1);
                statusGroup7Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device1);
                statusGroup7Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device1);
                statusGroup7Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device1);
                statusGroup7Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device1);
                statusGroup7Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device1);
                statusGroup7Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device1);
                deviceSettings[1][11] = statusGroup7Settings[1][3];
                deviceSettingsBackup[1][11] = statusGroup7Settings[1][2];

                // Reason code 4 for device 1 fills statusGroup8Settings[1] and column 12.
                statusGroup8Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device1);
                statusGroup8Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device1);
                // Device 1's RC4 flash speed; it becomes deviceSettingsBackup[1][12].
                statusGroup8Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device1);
                // Device 1's RC4 brightness; it becomes deviceSettings[1][12].
                statusGroup8Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device1);
                statusGroup8Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device1);
                statusGroup8Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device1);
                statusGroup8Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device1);
                statusGroup8Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device1;
                statusGroup8Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device1;
                statusGroup8Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device1;
                statusGroup8Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device1;
                statusGroup8Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device1;
                statusGroup8Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device1;
                statusGroup8Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device1;
                statusGroup8Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device1;
                statusGroup8Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device1);
                statusGroup8Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device1);
                statusGroup8Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device1);
                statusGroup8Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device1);
                statusGroup8Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device1);
                statusGroup8Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device1);
                statusGroup8Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device1);
                statusGroup8Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device1);
                statusGroup8Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device1);
                statusGroup8Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device1);
                statusGroup8Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device1);
                statusGroup8Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device1);
                deviceSettings[1][12] = statusGroup8Settings[1][3];
                deviceSettingsBackup[1][12] = statusGroup8Settings[1][2];

                // Reason code 5 for device 1 fills statusGroup9Settings[1] and column 13, the
                // highest device-table column this method writes.
                statusGroup9Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device1);
                statusGroup9Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device1);
                // Device 1's RC5 flash speed; it becomes deviceSettingsBackup[1][13].
                statusGroup9Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device1);
                // Device 1's RC5 brightness; it becomes deviceSettings[1][13].
                statusGroup9Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device1);
                statusGroup9Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device1);
                statusGroup9Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device1);
                statusGroup9Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device1);
                statusGroup9Settings[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device1;
                statusGroup9Settings[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device1;
                statusGroup9Settings[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device1;
                statusGroup9Settings[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device1;
                statusGroup9Settings[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device1;
                statusGroup9Settings[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device1;
                statusGroup9Settings[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device1;
                statusGroup9Settings[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device1;
                statusGroup9Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device1);
                statusGroup9Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device1);
                statusGroup9Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device1);
                statusGroup9Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device1);
                statusGroup9Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device1);
                statusGroup9Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device1);
                statusGroup9Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device1);
                statusGroup9Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device1);
                statusGroup9Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device1);
                statusGroup9Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device1);
                statusGroup9Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device1);
                statusGroup9Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device1);
                deviceSettings[1][13] = statusGroup9Settings[1][3];
                deviceSettingsBackup[1][13] = statusGroup9Settings[1][2];

                // Working for device 1 fills statusGroup10Settings[1] and, at the end of the
                // block, column 4.
                statusGroup10Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device1);
                statusGroup10Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device1);
                // Device 1's working flash speed; it becomes deviceSettingsBackup[1][4].
                statusGroup10Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device1);
                // Device 1's working brightness; it becomes deviceSettings[1][4].
                statusGroup10Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device1);
                statusGroup10Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device1);
                statusGroup10Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device1);
                statusGroup10Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device1);
                statusGroup10Settings[1][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device1;
                statusGroup10Settings[1][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device1;
                statusGroup10Settings[1][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device1;
                statusGroup10Settings[1][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device1;
                statusGroup10Settings[1][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device1;
                statusGroup10Settings[1][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device1;
                statusGroup10Settings[1][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device1;
                statusGroup10Settings[1][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device1;
                statusGroup10Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device1);
                statusGroup10Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device1);
                statusGroup10Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device1);
                statusGroup10Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device1);
                statusGroup10Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device1);
                statusGroup10Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device1);
                statusGroup10Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device1);
                statusGroup10Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device1);
                statusGroup10Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device1);
                statusGroup10Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device1);
                statusGroup10Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device1);
                statusGroup10Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device1);
                deviceSettings[1][4] = statusGroup10Settings[1][3];
                deviceSettingsBackup[1][4] = statusGroup10Settings[1][2];

                // On-hold for device 1 fills statusGroup11Settings[1] and column 5.
                statusGroup11Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device1);
                statusGroup11Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device1);
                // Device 1's on-hold flash speed; it becomes deviceSettingsBackup[1][5].
                statusGroup11Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device1);
                // Device 1's on-hold brightness; it becomes deviceSettings[1][5].
                statusGroup11Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device1);
                statusGroup11Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device1);
                statusGroup11Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device1);
                statusGroup11Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device1);
                statusGroup11Settings[1][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device1;
                statusGroup11Settings[1][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device1;
                statusGroup11Settings[1][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device1;
                statusGroup11Settings[1][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device1;
                statusGroup11Settings[1][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device1;
                statusGroup11Settings[1][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device1;
                statusGroup11Settings[1][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device1;
                statusGroup11Settings[1][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device1;
                statusGroup11Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device1);
                statusGroup11Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device1);
                statusGroup11Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device1);
                statusGroup11Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device1);
                statusGroup11Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device1);
                statusGroup11Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device1);
                statusGroup11Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device1);
                statusGroup11Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device1);
                statusGroup11Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device1);
                statusGroup11Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device1);
                statusGroup11Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device1);
                statusGroup11Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device1);
                deviceSettings[1][5] = statusGroup11Settings[1][3];
                deviceSettingsBackup[1][5] = statusGroup11Settings[1][2];

                // Call-supervisor for device 1 fills statusGroup12Settings[1], including the slot
                // 7 hotkey, and column 6.
                statusGroup12Settings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device1);
                statusGroup12Settings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device1);
                // Device 1's call-supervisor flash speed; it becomes deviceSettingsBackup[1][6].
                statusGroup12Settings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device1);
                // Device 1's call-supervisor brightness; it becomes deviceSettings[1][6].
                statusGroup12Settings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device1);
                statusGroup12Settings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device1);
                statusGroup12Settings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device1);
                statusGroup12Settings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device1);
                // Device 1's hotkey is a separate setting from device 0's, so in this branch the
                // two rows can hold different hotkey values.
                statusGroup12Settings[1][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device1;
                statusGroup12Settings[1][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device1;
                statusGroup12Settings[1][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device1;
                statusGroup12Settings[1][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device1;
                statusGroup12Settings[1][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device1;
                statusGroup12Settings[1][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device1;
                statusGroup12Settings[1][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device1;
                statusGroup12Settings[1][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device1;
                statusGroup12Settings[1][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device1;
                statusGroup12Settings[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device1);
                statusGroup12Settings[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device1);
                statusGroup12Settings[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device1);
                statusGroup12Settings[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device1);
                statusGroup12Settings[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device1);
                statusGroup12Settings[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device1);
                statusGroup12Settings[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device1);
                statusGroup12Settings[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device1);
                statusGroup12Settings[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device1);
                statusGroup12Settings[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device1);
                statusGroup12Settings[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device1);
                statusGroup12Settings[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device1);
                // Row 1 of both tables is complete after this pair, with columns 7 and 8 again
                // untouched.
                deviceSettings[1][6] = statusGroup12Settings[1][3];
                deviceSettingsBackup[1][6] = statusGroup12Settings[1][2];

                // Device 2 is the third and last row this branch writes. If
                // MainConfigureForm.MAX_NUM_RADIO_BUTTONS exceeds 3, rows 3 and above are not
                // touched here and keep values from an earlier load.
                statusGroup1Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device2);
                statusGroup1Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device2);
                // Device 2's incoming-call flash speed; it becomes deviceSettingsBackup[2][0].
                statusGroup1Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device2);
                // Device 2's incoming-call brightness; it becomes deviceSettings[2][0].
                statusGroup1Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device2);
                statusGroup1Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device2);
                statusGroup1Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device2);
                statusGroup1Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device2);
                statusGroup1Settings[2][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device2;
                statusGroup1Settings[2][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device2;
                statusGroup1Settings[2][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device2;
                statusGroup1Settings[2][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device2;
                statusGroup1Settings[2][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device2;
                statusGroup1Settings[2][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device2;
                statusGroup1Settings[2][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device2;
                statusGroup1Settings[2][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device2;
                statusGroup1Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device2);
                statusGroup1Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device2);
                statusGroup1Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device2);
                statusGroup1Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device2);
                statusGroup1Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device2);
                statusGroup1Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device2);
                statusGroup1Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device2);
                statusGroup1Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device2);
                statusGroup1Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device2);
                statusGroup1Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device2);
                statusGroup1Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device2);
                statusGroup1Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device2);
                // Column 0 of row 2 completes the incoming-call column for all three rows.
                deviceSettings[2][0] = statusGroup1Settings[2][3];
                deviceSettingsBackup[2][0] = statusGroup1Settings[2][2];

                // Talking for device 2 fills statusGroup2Settings[2] from the _Device2 properties.
                statusGroup2Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device2);
                statusGroup2Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device2);
                // Device 2's talking flash speed; it becomes deviceSettingsBackup[2][1].
                statusGroup2Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device2);
                // Device 2's talking brightness; it becomes deviceSettings[2][1].
                statusGroup2Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device2);
                statusGroup2Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device2);
                statusGroup2Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device2);
                statusGroup2Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device2);
                statusGroup2Settings[2][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device2;
                statusGroup2Settings[2][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device2;
                statusGroup2Settings[2][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device2;
                statusGroup2Settings[2][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device2;
                statusGroup2Settings[2][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device2;
                statusGroup2Settings[2][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device2;
                statusGroup2Settings[2][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device2;
                statusGroup2Settings[2][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device2;
                statusGroup2Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device2);
                statusGroup2Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device2);
                statusGroup2Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device2);
                statusGroup2Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device2);
                statusGroup2Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device2);
                statusGroup2Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device2);
                statusGroup2Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device2);
                statusGroup2Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device2);
                statusGroup2Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device2);
                statusGroup2Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device2);
                statusGroup2Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device2);
                statusGroup2Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device2);
                deviceSettings[2][1] = statusGroup2Settings[2][3];
                deviceSettingsBackup[2][1] = statusGroup2Settings[2][2];

                // Ready for device 2 fills statusGroup3Settings[2] and, at the end of the block,
                // column 2 of row 2.
                statusGroup3Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device2);
                statusGroup3Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device2);
                // Device 2's ready flash speed; it becomes deviceSettingsBackup[2][2].
                statusGroup3Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device2);
                // Device 2's ready brightness; it becomes deviceSettings[2][2].
                statusGroup3Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device2);
                statusGroup3Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device2);
                statusGroup3Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device2);
                statusGroup3Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device2);
                statusGroup3Settings[2][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device2;
                statusGroup3Settings[2][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device2;
                statusGroup3Settings[2][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device2;
                statusGroup3Settings[2][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device2;
                statusGroup3Settings[2][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device2;
                statusGroup3Settings[2][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device2;
                statusGroup3Settings[2][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device2;
                statusGroup3Settings[2][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device2;
                statusGroup3Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device2);
                statusGroup3Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device2);
                statusGroup3Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device2);
                statusGroup3Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device2);
                statusGroup3Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device2);
                statusGroup3Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device2);
                statusGroup3Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device2);
                statusGroup3Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device2);
                statusGroup3Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device2);
                statusGroup3Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device2);
                statusGroup3Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device2);
                statusGroup3Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device2);
                deviceSettings[2][2] = statusGroup3Settings[2][3];
                deviceSettingsBackup[2][2] = statusGroup3Settings[2][2];

                // Not-ready for device 2 fills statusGroup4Settings[2] and column 3 of row 2.
                statusGroup4Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device2);
                statusGroup4Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device2);
                // Device 2's not-ready flash speed; it becomes deviceSettingsBackup[2][3].
                statusGroup4Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device2);
                // Device 2's not-ready brightness; it becomes deviceSettings[2][3].
                statusGroup4Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device2);
                statusGroup4Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device2);
                statusGroup4Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device2);
                statusGroup4Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device2);
                statusGroup4Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device2;
                statusGroup4Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device2;
                statusGroup4Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device2;
                statusGroup4Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device2;
                statusGroup4Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device2;
                statusGroup4Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device2;
                statusGroup4Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device2;
                statusGroup4Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device2;
                statusGroup4Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device2);
                statusGroup4Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device2);
                statusGroup4Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device2);
                statusGroup4Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device2);
                statusGroup4Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device2);
                statusGroup4Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device2);
                statusGroup4Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device2);
                statusGroup4Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device2);
                statusGroup4Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device2);
                statusGroup4Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device2);
                statusGroup4Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device2);
                statusGroup4Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device2);
                deviceSettings[2][3] = statusGroup4Settings[2][3];
                deviceSettingsBackup[2][3] = statusGroup4Settings[2][2];

                // Reason code 1 for device 2 fills statusGroup5Settings[2] and column 9 of row 2.
                statusGroup5Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device2);
                statusGroup5Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device2);
                // Device 2's RC1 flash speed; it becomes deviceSettingsBackup[2][9].
                statusGroup5Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device2);
                // Device 2's RC1 brightness; it becomes deviceSettings[2][9].
                statusGroup5Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device2);
                statusGroup5Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device2);
                statusGroup5Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device2);
                statusGroup5Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device2);
                statusGroup5Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device2;
                statusGroup5Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device2;
                statusGroup5Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device2;
                statusGroup5Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device2;
                statusGroup5Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device2;
                statusGroup5Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device2;
                statusGroup5Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device2;
                statusGroup5Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device2;
                statusGroup5Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device2);
                statusGroup5Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device2);
                statusGroup5Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device2);
                statusGroup5Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device2);
                statusGroup5Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device2);
                statusGroup5Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device2);
                statusGroup5Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device2);
                statusGroup5Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device2);
                statusGroup5Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device2);
                statusGroup5Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device2);
                statusGroup5Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device2);
                statusGroup5Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device2);
                deviceSettings[2][9] = statusGroup5Settings[2][3];
                deviceSettingsBackup[2][9] = statusGroup5Settings[2][2];

                // Reason code 2 for device 2 fills statusGroup6Settings[2] and column 10.
                statusGroup6Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device2);
                statusGroup6Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device2);
                // Device 2's RC2 flash speed; it becomes deviceSettingsBackup[2][10].
                statusGroup6Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device2);
                // Device 2's RC2 brightness; it becomes deviceSettings[2][10].
                statusGroup6Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device2);
                statusGroup6Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device2);
                statusGroup6Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device2);
                statusGroup6Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device2);
                statusGroup6Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device2;
                statusGroup6Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device2;
                statusGroup6Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device2;
                statusGroup6Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device2;
                statusGroup6Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device2;
                statusGroup6Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device2;
                statusGroup6Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device2;
                statusGroup6Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device2;
                statusGroup6Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device2);
                statusGroup6Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device2);
                statusGroup6Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device2);
                statusGroup6Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device2);
                statusGroup6Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device2);
                statusGroup6Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device2);
                statusGroup6Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device2);
                statusGroup6Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device2);
                statusGroup6Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device2);
                statusGroup6Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device2);
                statusGroup6Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device2);
                statusGroup6Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device2);
                deviceSettings[2][10] = statusGroup6Settings[2][3];
                deviceSettingsBackup[2][10] = statusGroup6Settings[2][2];

                // Reason code 3 for device 2 fills statusGroup7Settings[2] and column 11.
                statusGroup7Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device2);
                statusGroup7Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device2);
                // Device 2's RC3 flash speed; it becomes deviceSettingsBackup[2][11].
                statusGroup7Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device2);
                // Device 2's RC3 brightness; it becomes deviceSettings[2][11].
                statusGroup7Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device2);
                statusGroup7Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device2);
                statusGroup7Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device2);
                statusGroup7Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device2);
                statusGroup7Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device2;
                statusGroup7Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device2;
                statusGroup7Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device2;
                statusGroup7Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device2;
                statusGroup7Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device2;
                statusGroup7Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device2;
                statusGroup7Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device2;
                statusGroup7Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device2;
                statusGroup7Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device2);
                statusGroup7Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device2);
                statusGroup7Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device2);
                statusGroup7Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device2);
                statusGroup7Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device2);
                statusGroup7Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device2);
                statusGroup7Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device2);
                statusGroup7Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device2);
                statusGroup7Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device2);
                statusGroup7Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device2);
                statusGroup7Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device2);
                statusGroup7Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device2);
                deviceSettings[2][11] = statusGroup7Settings[2][3];
                deviceSettingsBackup[2][11] = statusGroup7Settings[2][2];

                // Reason code 4 for device 2 fills statusGroup8Settings[2] and column 12.
                statusGroup8Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device2);
                statusGroup8Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device2);
                // Device 2's RC4 flash speed; it becomes deviceSettingsBackup[2][12].
                statusGroup8Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device2);
                // Device 2's RC4 brightness; it becomes deviceSettings[2][12].
                statusGroup8Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device2);
                statusGroup8Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device2);
                statusGroup8Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device2);
                statusGroup8Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device2);
                statusGroup8Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device2;
                statusGroup8Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device2;
                statusGroup8Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device2;
                statusGroup8Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device2;
                statusGroup8Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device2;
                statusGroup8Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device2;
                statusGroup8Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device2;
                statusGroup8Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device2;
                statusGroup8Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device2);
                statusGroup8Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device2);
                statusGroup8Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device2);
                statusGroup8Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device2);
                statusGroup8Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device2);
                statusGroup8Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device2);
                statusGroup8Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device2);
                statusGroup8Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device2);
                statusGroup8Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device2);
                statusGroup8Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device2);
                statusGroup8Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device2);
                statusGroup8Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device2);
                deviceSettings[2][12] = statusGroup8Settings[2][3];
                deviceSettingsBackup[2][12] = statusGroup8Settings[2][2];

                // Reason code 5 for device 2 fills statusGroup9Settings[2] and column 13.
                statusGroup9Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device2);
                statusGroup9Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device2);
                // Device 2's RC5 flash speed; it becomes deviceSettingsBackup[2][13].
                statusGroup9Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device2);
                // Device 2's RC5 brightness; it becomes deviceSettings[2][13].
                statusGroup9Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device2);
                statusGroup9Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device2);
                statusGroup9Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device2);
                statusGroup9Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device2);
                statusGroup9Settings[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device2;
                statusGroup9Settings[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device2;
                statusGroup9Settings[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device2;
                statusGroup9Settings[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device2;
                statusGroup9Settings[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device2;
                statusGroup9Settings[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device2;
                statusGroup9Settings[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device2;
                statusGroup9Settings[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device2;
                statusGroup9Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device2);
                statusGroup9Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device2);
                statusGroup9Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device2);
                statusGroup9Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device2);
                statusGroup9Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device2);
                statusGroup9Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device2);
                statusGroup9Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device2);
                statusGroup9Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device2);
                statusGroup9Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device2);
                statusGroup9Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device2);
                statusGroup9Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device2);
                statusGroup9Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device2);
                deviceSettings[2][13] = statusGroup9Settings[2][3];
                deviceSettingsBackup[2][13] = statusGroup9Settings[2][2];

                // Working for device 2 fills statusGroup10Settings[2] and column 4 of row 2.
                statusGroup10Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device2);
                statusGroup10Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device2);
                // Device 2's working flash speed; it becomes deviceSettingsBackup[2][4].
                statusGroup10Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device2);
                // Device 2's working brightness; it becomes deviceSettings[2][4].
                statusGroup10Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device2);
                statusGroup10Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device2);
                statusGroup10Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device2);
                statusGroup10Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device2);
                statusGroup10Settings[2][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device2;
                statusGroup10Settings[2][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device2;
                statusGroup10Settings[2][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device2;
                statusGroup10Settings[2][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device2;
                statusGroup10Settings[2][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device2;
                statusGroup10Settings[2][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device2;
                statusGroup10Settings[2][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device2;
                statusGroup10Settings[2][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device2;
                statusGroup10Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device2);
                statusGroup10Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device2);
                statusGroup10Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device2);
                statusGroup10Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device2);
                statusGroup10Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device2);
                statusGroup10Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device2);
                statusGroup10Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device2);
                statusGroup10Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device2);
                statusGroup10Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device2);
                statusGroup10Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device2);
                statusGroup10Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device2);
                statusGroup10Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device2);
                deviceSettings[2][4] = statusGroup10Settings[2][3];
                deviceSettingsBackup[2][4] = statusGroup10Settings[2][2];

                // On-hold for device 2 fills statusGroup11Settings[2] and column 5 of row 2.
                statusGroup11Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device2);
                statusGroup11Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device2);
                // Device 2's on-hold flash speed; it becomes deviceSettingsBackup[2][5].
                statusGroup11Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device2);
                // Device 2's on-hold brightness; it becomes deviceSettings[2][5].
                statusGroup11Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device2);
                statusGroup11Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device2);
                statusGroup11Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device2);
                statusGroup11Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device2);
                statusGroup11Settings[2][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device2;
                statusGroup11Settings[2][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device2;
                statusGroup11Settings[2][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device2;
                statusGroup11Settings[2][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device2;
                statusGroup11Settings[2][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device2;
                statusGroup11Settings[2][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device2;
                statusGroup11Settings[2][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device2;
                statusGroup11Settings[2][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device2;
                statusGroup11Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device2);
                statusGroup11Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device2);
                statusGroup11Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device2);
                statusGroup11Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device2);
                statusGroup11Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device2);
                statusGroup11Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device2);
                statusGroup11Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device2);
                statusGroup11Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device2);
                statusGroup11Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device2);
                statusGroup11Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device2);
                statusGroup11Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device2);
                statusGroup11Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device2);
                deviceSettings[2][5] = statusGroup11Settings[2][3];
                deviceSettingsBackup[2][5] = statusGroup11Settings[2][2];

                // Call-supervisor for device 2 fills statusGroup12Settings[2], the last state
                // block of this branch, and column 6 of row 2.
                statusGroup12Settings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device2);
                statusGroup12Settings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device2);
                // Device 2's call-supervisor flash speed; it becomes deviceSettingsBackup[2][6].
                statusGroup12Settings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device2);
                // Device 2's call-supervisor brightness; it becomes deviceSettings[2][6].
                statusGroup12Settings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device2);
                statusGroup12Settings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device2);
                statusGroup12Settings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device2);
                statusGroup12Settings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device2);
                // Device 2's hotkey comes from its own CallSupervisor_Hotkey_Device2 setting and
                // is stored as read.
                statusGroup12Settings[2][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device2;
                statusGroup12Settings[2][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device2;
                statusGroup12Settings[2][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device2;
                statusGroup12Settings[2][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device2;
                statusGroup12Settings[2][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device2;
                statusGroup12Settings[2][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device2;
                statusGroup12Settings[2][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device2;
                statusGroup12Settings[2][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device2;
                statusGroup12Settings[2][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device2;
                statusGroup12Settings[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device2);
                statusGroup12Settings[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device2);
                statusGroup12Settings[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device2);
                statusGroup12Settings[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device2);
                statusGroup12Settings[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device2);
                statusGroup12Settings[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device2);
                statusGroup12Settings[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device2);
                statusGroup12Settings[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device2);
                statusGroup12Settings[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device2);
                statusGroup12Settings[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device2);
                statusGroup12Settings[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device2);
                statusGroup12Settings[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device2);
                // This pair is the last column copy of the per-device branch. After it, rows 0 to
                // 2 of both tables hold columns 0 to 6 and 9 to 13 from this load.
                deviceSettings[2][6] = statusGroup12Settings[2][3];
                deviceSettingsBackup[2][6] = statusGroup12Settings[2][2];

                // The reason-code list and the six fields below come from settings with no device
                // suffix. They are read once per call and shared by all three devices in this
                // branch.
                allReasonCodes = Properties.ConfigSettingsCfin.Default.NotReadyReasonCodeList;
                // The six assignments take three incoming-call settings and then three talking
                // settings, each group ordered AllCallQueuesSelected, SpecificCallQueuesSelected,
                // SpecificCallQueues.
                뼽뽃 = Properties.ConfigSettingsCfin.Default.AllCallQueuesSelected_InComingCall;
                뼽뼏 = Properties.ConfigSettingsCfin.Default.SpecificCallQueuesSelected_InComingCall;
                뼽뼱 = Properties.ConfigSettingsCfin.Default.SpecificCallQueues_InComingCall;
                뼽뽙 = Properties.ConfigSettingsCfin.Default.AllCallQueuesSelected_Talking;
                뼽뽍 = Properties.ConfigSettingsCfin.Default.SpecificCallQueuesSelected_Talking;
                뼽뼶 = Properties.ConfigSettingsCfin.Default.SpecificCallQueues_Talking;
            }
            else
            {
                // Runs once per device index below MainConfigureForm.MAX_NUM_RADIO_BUTTONS. Each array then needs at
                // least that many rows.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Every iteration reads the same properties of
                    // mainConfigureForm.configurationSettingsCfin, so each row below
                    // MAX_NUM_RADIO_BUTTONS gets values computed from identical inputs. With a
                    // count of 3, rows 0, 1 and 2 of statusGroup1Settings match slot for slot in
                    // the raw slots 8 to 15.
                    statusGroup1Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallEnabled);
                    statusGroup1Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallLight);
                    // The flash speed for row i is mirrored into deviceSettingsBackup[i][0].
                    statusGroup1Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallFlashSpeed);
                    // The brightness for row i is mirrored into deviceSettings[i][0].
                    statusGroup1Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallBrightness);
                    statusGroup1Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallSound);
                    statusGroup1Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallVolume);
                    // In this branch the ring-mode property is InComingCallRingMode, matching the
                    // other InComingCall names here, unlike the per-device
                    // IncomingCallRingMode_DeviceN properties.
                    statusGroup1Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCallRingMode);
                    // The shared source names these InComingCall_Enabled_DurationAlertN with a
                    // capital C, while the per-device settings use
                    // IncomingCall_Enabled_DurationAlertN_DeviceN. Both spellings feed the same
                    // slots 8 to 11.
                    statusGroup1Settings[i][8] = mainConfigureForm.configurationSettingsCfin.InComingCall_Enabled_DurationAlert1;
                    statusGroup1Settings[i][9] = mainConfigureForm.configurationSettingsCfin.InComingCall_Enabled_DurationAlert2;
                    statusGroup1Settings[i][10] = mainConfigureForm.configurationSettingsCfin.InComingCall_Enabled_DurationAlert3;
                    statusGroup1Settings[i][11] = mainConfigureForm.configurationSettingsCfin.InComingCall_Enabled_DurationAlert4;
                    statusGroup1Settings[i][12] = mainConfigureForm.configurationSettingsCfin.InComingCall_TimeInSec_DurationAlert1;
                    statusGroup1Settings[i][13] = mainConfigureForm.configurationSettingsCfin.InComingCall_TimeInSec_DurationAlert2;
                    statusGroup1Settings[i][14] = mainConfigureForm.configurationSettingsCfin.InComingCall_TimeInSec_DurationAlert3;
                    statusGroup1Settings[i][15] = mainConfigureForm.configurationSettingsCfin.InComingCall_TimeInSec_DurationAlert4;
                    // For row i, alert 4's flash speed lands in statusGroup1Settings[i][19], which
                    // is 8 + 4 × 2 + 3.
                    statusGroup1Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_FlashSpeed_DurationAlert1);
                    statusGroup1Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_FlashSpeed_DurationAlert2);
                    statusGroup1Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_FlashSpeed_DurationAlert3);
                    statusGroup1Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_FlashSpeed_DurationAlert4);
                    statusGroup1Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_LightType_DurationAlert1);
                    statusGroup1Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_LightType_DurationAlert2);
                    statusGroup1Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_LightType_DurationAlert3);
                    statusGroup1Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_LightType_DurationAlert4);
                    statusGroup1Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_Light_DurationAlert1);
                    statusGroup1Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_Light_DurationAlert2);
                    statusGroup1Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_Light_DurationAlert3);
                    statusGroup1Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.InComingCall_Light_DurationAlert4);
                    // Inside the loop the column copies use row i, so for i = 2 this writes
                    // deviceSettings[2][0] from statusGroup1Settings[2][3].
                    deviceSettings[i][0] = statusGroup1Settings[i][3];
                    deviceSettingsBackup[i][0] = statusGroup1Settings[i][2];

                    // Talking for row i reads the shared Talking properties; every row receives
                    // the same inputs.
                    statusGroup2Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingEnabled);
                    statusGroup2Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingLight);
                    // The talking flash speed for row i becomes deviceSettingsBackup[i][1].
                    statusGroup2Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingFlashSpeed);
                    // The talking brightness for row i becomes deviceSettings[i][1].
                    statusGroup2Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingBrightness);
                    statusGroup2Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingSound);
                    statusGroup2Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingVolume);
                    statusGroup2Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.TalkingRingMode);
                    statusGroup2Settings[i][8] = mainConfigureForm.configurationSettingsCfin.Talking_Enabled_DurationAlert1;
                    statusGroup2Settings[i][9] = mainConfigureForm.configurationSettingsCfin.Talking_Enabled_DurationAlert2;
                    statusGroup2Settings[i][10] = mainConfigureForm.configurationSettingsCfin.Talking_Enabled_DurationAlert3;
                    statusGroup2Settings[i][11] = mainConfigureForm.configurationSettingsCfin.Talking_Enabled_DurationAlert4;
                    statusGroup2Settings[i][12] = mainConfigureForm.configurationSettingsCfin.Talking_TimeInSec_DurationAlert1;
                    statusGroup2Settings[i][13] = mainConfigureForm.configurationSettingsCfin.Talking_TimeInSec_DurationAlert2;
                    statusGroup2Settings[i][14] = mainConfigureForm.configurationSettingsCfin.Talking_TimeInSec_DurationAlert3;
                    statusGroup2Settings[i][15] = mainConfigureForm.configurationSettingsCfin.Talking_TimeInSec_DurationAlert4;
                    statusGroup2Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_FlashSpeed_DurationAlert1);
                    statusGroup2Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_FlashSpeed_DurationAlert2);
                    statusGroup2Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_FlashSpeed_DurationAlert3);
                    statusGroup2Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_FlashSpeed_DurationAlert4);
                    statusGroup2Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_LightType_DurationAlert1);
                    statusGroup2Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_LightType_DurationAlert2);
                    statusGroup2Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_LightType_DurationAlert3);
                    statusGroup2Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_LightType_DurationAlert4);
                    statusGroup2Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_Light_DurationAlert1);
                    statusGroup2Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_Light_DurationAlert2);
                    statusGroup2Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_Light_DurationAlert3);
                    statusGroup2Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Talking_Light_DurationAlert4);
                    // Column 1 of row i takes the shared talking brightness.
                    deviceSettings[i][1] = statusGroup2Settings[i][3];
                    deviceSettingsBackup[i][1] = statusGroup2Settings[i][2];

                    // Ready for row i reads the shared ReadyXxx properties into
                    // statusGroup3Settings[i].
                    statusGroup3Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyEnabled);
                    statusGroup3Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyLight);
                    // The ready flash speed for row i becomes deviceSettingsBackup[i][2].
                    statusGroup3Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyFlashSpeed);
                    // The ready brightness for row i becomes deviceSettings[i][2].
                    statusGroup3Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyBrightness);
                    statusGroup3Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadySound);
                    statusGroup3Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyVolume);
                    statusGroup3Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.ReadyRingMode);
                    statusGroup3Settings[i][8] = mainConfigureForm.configurationSettingsCfin.Ready_Enabled_DurationAlert1;
                    statusGroup3Settings[i][9] = mainConfigureForm.configurationSettingsCfin.Ready_Enabled_DurationAlert2;
                    statusGroup3Settings[i][10] = mainConfigureForm.configurationSettingsCfin.Ready_Enabled_DurationAlert3;
                    statusGroup3Settings[i][11] = mainConfigureForm.configurationSettingsCfin.Ready_Enabled_DurationAlert4;
                    statusGroup3Settings[i][12] = mainConfigureForm.configurationSettingsCfin.Ready_TimeInSec_DurationAlert1;
                    statusGroup3Settings[i][13] = mainConfigureForm.configurationSettingsCfin.Ready_TimeInSec_DurationAlert2;
                    statusGroup3Settings[i][14] = mainConfigureForm.configurationSettingsCfin.Ready_TimeInSec_DurationAlert3;
                    statusGroup3Settings[i][15] = mainConfigureForm.configurationSettingsCfin.Ready_TimeInSec_DurationAlert4;
                    statusGroup3Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_FlashSpeed_DurationAlert1);
                    statusGroup3Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_FlashSpeed_DurationAlert2);
                    statusGroup3Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_FlashSpeed_DurationAlert3);
                    statusGroup3Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_FlashSpeed_DurationAlert4);
                    statusGroup3Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_LightType_DurationAlert1);
                    statusGroup3Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_LightType_DurationAlert2);
                    statusGroup3Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_LightType_DurationAlert3);
                    statusGroup3Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_LightType_DurationAlert4);
                    statusGroup3Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_Light_DurationAlert1);
                    statusGroup3Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_Light_DurationAlert2);
                    statusGroup3Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_Light_DurationAlert3);
                    statusGroup3Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Ready_Light_DurationAlert4);
                    deviceSettings[i][2] = statusGroup3Settings[i][3];
                    deviceSettingsBackup[i][2] = statusGroup3Settings[i][2];

                    // Not-ready for row i reads the shared NotReadyXxx properties into
                    // statusGroup4Settings[i].
                    statusGroup4Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyEnabled);
                    statusGroup4Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyLight);
                    // The not-ready flash speed for row i becomes deviceSettingsBackup[i][3].
                    statusGroup4Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyFlashSpeed);
                    // The not-ready brightness for row i becomes deviceSettings[i][3].
                    statusGroup4Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyBrightness);
                    statusGroup4Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadySound);
                    statusGroup4Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyVolume);
                    statusGroup4Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRingMode);
                    statusGroup4Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReady_Enabled_DurationAlert1;
                    statusGroup4Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReady_Enabled_DurationAlert2;
                    statusGroup4Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReady_Enabled_DurationAlert3;
                    statusGroup4Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReady_Enabled_DurationAlert4;
                    statusGroup4Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReady_TimeInSec_DurationAlert1;
                    statusGroup4Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReady_TimeInSec_DurationAlert2;
                    statusGroup4Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReady_TimeInSec_DurationAlert3;
                    statusGroup4Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReady_TimeInSec_DurationAlert4;
                    statusGroup4Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_FlashSpeed_DurationAlert1);
                    statusGroup4Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_FlashSpeed_DurationAlert2);
                    statusGroup4Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_FlashSpeed_DurationAlert3);
                    statusGroup4Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_FlashSpeed_DurationAlert4);
                    statusGroup4Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_LightType_DurationAlert1);
                    statusGroup4Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_LightType_DurationAlert2);
                    statusGroup4Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_LightType_DurationAlert3);
                    statusGroup4Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_LightType_DurationAlert4);
                    statusGroup4Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_Light_DurationAlert1);
                    statusGroup4Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_Light_DurationAlert2);
                    statusGroup4Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_Light_DurationAlert3);
                    statusGroup4Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReady_Light_DurationAlert4);
                    deviceSettings[i][3] = statusGroup4Settings[i][3];
                    deviceSettingsBackup[i][3] = statusGroup4Settings[i][2];

                    // Reason code 1 for row i fills statusGroup5Settings[i] from the shared
                    // NotReadyRC1 properties.
                    statusGroup5Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1Enabled);
                    statusGroup5Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1Light);
                    // The RC1 flash speed for row i becomes deviceSettingsBackup[i][9].
                    statusGroup5Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1FlashSpeed);
                    // The RC1 brightness for row i becomes deviceSettings[i][9].
                    statusGroup5Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1Brightness);
                    statusGroup5Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1Sound);
                    statusGroup5Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1Volume);
                    statusGroup5Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1RingMode);
                    statusGroup5Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Enabled_DurationAlert1;
                    statusGroup5Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Enabled_DurationAlert2;
                    statusGroup5Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Enabled_DurationAlert3;
                    statusGroup5Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Enabled_DurationAlert4;
                    statusGroup5Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_TimeInSec_DurationAlert1;
                    statusGroup5Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_TimeInSec_DurationAlert2;
                    statusGroup5Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_TimeInSec_DurationAlert3;
                    statusGroup5Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReadyRC1_TimeInSec_DurationAlert4;
                    statusGroup5Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_FlashSpeed_DurationAlert1);
                    statusGroup5Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_FlashSpeed_DurationAlert2);
                    statusGroup5Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_FlashSpeed_DurationAlert3);
                    statusGroup5Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_FlashSpeed_DurationAlert4);
                    statusGroup5Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_LightType_DurationAlert1);
                    statusGroup5Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_LightType_DurationAlert2);
                    statusGroup5Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_LightType_DurationAlert3);
                    statusGroup5Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_LightType_DurationAlert4);
                    statusGroup5Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Light_DurationAlert1);
                    statusGroup5Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Light_DurationAlert2);
                    statusGroup5Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Light_DurationAlert3);
                    statusGroup5Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC1_Light_DurationAlert4);
                    // Column 9 (8 + 1) of row i takes RC1's brightness, the same column rule as in
                    // the per-device branch.
                    deviceSettings[i][9] = statusGroup5Settings[i][3];
                    deviceSettingsBackup[i][9] = statusGroup5Settings[i][2];

                    // Reason code 2 for row i fills statusGroup6Settings[i].
                    statusGroup6Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2Enabled);
                    statusGroup6Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2Light);
                    // The RC2 flash speed for row i becomes deviceSettingsBackup[i][10].
                    statusGroup6Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2FlashSpeed);
                    // The RC2 brightness for row i becomes deviceSettings[i][10].
                    statusGroup6Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2Brightness);
                    statusGroup6Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2Sound);
                    statusGroup6Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2Volume);
                    statusGroup6Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2RingMode);
                    statusGroup6Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Enabled_DurationAlert1;
                    statusGroup6Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Enabled_DurationAlert2;
                    statusGroup6Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Enabled_DurationAlert3;
                    statusGroup6Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Enabled_DurationAlert4;
                    statusGroup6Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_TimeInSec_DurationAlert1;
                    statusGroup6Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_TimeInSec_DurationAlert2;
                    statusGroup6Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_TimeInSec_DurationAlert3;
                    statusGroup6Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReadyRC2_TimeInSec_DurationAlert4;
                    statusGroup6Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_FlashSpeed_DurationAlert1);
                    statusGroup6Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_FlashSpeed_DurationAlert2);
                    statusGroup6Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_FlashSpeed_DurationAlert3);
                    statusGroup6Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_FlashSpeed_DurationAlert4);
                    statusGroup6Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_LightType_DurationAlert1);
                    statusGroup6Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_LightType_DurationAlert2);
                    statusGroup6Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_LightType_DurationAlert3);
                    statusGroup6Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_LightType_DurationAlert4);
                    statusGroup6Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Light_DurationAlert1);
                    statusGroup6Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Light_DurationAlert2);
                    statusGroup6Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Light_DurationAlert3);
                    statusGroup6Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC2_Light_DurationAlert4);
                    deviceSettings[i][10] = statusGroup6Settings[i][3];
                    deviceSettingsBackup[i][10] = statusGroup6Settings[i][2];

                    // Reason code 3 for row i fills statusGroup7Settings[i].
                    statusGroup7Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3Enabled);
                    statusGroup7Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3Light);
                    // The RC3 flash speed for row i becomes deviceSettingsBackup[i][11].
                    statusGroup7Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3FlashSpeed);
                    // The RC3 brightness for row i becomes deviceSettings[i][11].
                    statusGroup7Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3Brightness);
                    statusGroup7Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3Sound);
                    statusGroup7Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3Volume);
                    statusGroup7Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3RingMode);
                    statusGroup7Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Enabled_DurationAlert1;
                    statusGroup7Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Enabled_DurationAlert2;
                    statusGroup7Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Enabled_DurationAlert3;
                    statusGroup7Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Enabled_DurationAlert4;
                    statusGroup7Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_TimeInSec_DurationAlert1;
                    statusGroup7Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_TimeInSec_DurationAlert2;
                    statusGroup7Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_TimeInSec_DurationAlert3;
                    statusGroup7Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReadyRC3_TimeInSec_DurationAlert4;
                    statusGroup7Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_FlashSpeed_DurationAlert1);
                    statusGroup7Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_FlashSpeed_DurationAlert2);
                    statusGroup7Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_FlashSpeed_DurationAlert3);
                    statusGroup7Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_FlashSpeed_DurationAlert4);
                    statusGroup7Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_LightType_DurationAlert1);
                    statusGroup7Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_LightType_DurationAlert2);
                    statusGroup7Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_LightType_DurationAlert3);
                    statusGroup7Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_LightType_DurationAlert4);
                    statusGroup7Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Light_DurationAlert1);
                    statusGroup7Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Light_DurationAlert2);
                    statusGroup7Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Light_DurationAlert3);
                    statusGroup7Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC3_Light_DurationAlert4);
                    deviceSettings[i][11] = statusGroup7Settings[i][3];
                    deviceSettingsBackup[i][11] = statusGroup7Settings[i][2];

                    // Reason code 4 for row i fills statusGroup8Settings[i].
                    statusGroup8Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4Enabled);
                    statusGroup8Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4Light);
                    // The RC4 flash speed for row i becomes deviceSettingsBackup[i][12].
                    statusGroup8Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4FlashSpeed);
                    // The RC4 brightness for row i becomes deviceSettings[i][12].
                    statusGroup8Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4Brightness);
                    statusGroup8Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4Sound);
                    statusGroup8Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4Volume);
                    statusGroup8Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4RingMode);
                    statusGroup8Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Enabled_DurationAlert1;
                    statusGroup8Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Enabled_DurationAlert2;
                    statusGroup8Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Enabled_DurationAlert3;
                    statusGroup8Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Enabled_DurationAlert4;
                    statusGroup8Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_TimeInSec_DurationAlert1;
                    statusGroup8Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_TimeInSec_DurationAlert2;
                    statusGroup8Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_TimeInSec_DurationAlert3;
                    statusGroup8Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReadyRC4_TimeInSec_DurationAlert4;
                    statusGroup8Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_FlashSpeed_DurationAlert1);
                    statusGroup8Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_FlashSpeed_DurationAlert2);
                    statusGroup8Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_FlashSpeed_DurationAlert3);
                    statusGroup8Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_FlashSpeed_DurationAlert4);
                    statusGroup8Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_LightType_DurationAlert1);
                    statusGroup8Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_LightType_DurationAlert2);
                    statusGroup8Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_LightType_DurationAlert3);
                    statusGroup8Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_LightType_DurationAlert4);
                    statusGroup8Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Light_DurationAlert1);
                    statusGroup8Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Light_DurationAlert2);
                    statusGroup8Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Light_DurationAlert3);
                    statusGroup8Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC4_Light_DurationAlert4);
                    deviceSettings[i][12] = statusGroup8Settings[i][3];
                    deviceSettingsBackup[i][12] = statusGroup8Settings[i][2];

                    // Reason code 5 for row i fills statusGroup9Settings[i], the last reason-code
                    // array.
                    statusGroup9Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5Enabled);
                    statusGroup9Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5Light);
                    // The RC5 flash speed for row i becomes deviceSettingsBackup[i][13].
                    statusGroup9Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5FlashSpeed);
                    // The RC5 brightness for row i becomes deviceSettings[i][13].
                    statusGroup9Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5Brightness);
                    statusGroup9Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5Sound);
                    statusGroup9Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5Volume);
                    statusGroup9Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5RingMode);
                    statusGroup9Settings[i][8] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Enabled_DurationAlert1;
                    statusGroup9Settings[i][9] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Enabled_DurationAlert2;
                    statusGroup9Settings[i][10] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Enabled_DurationAlert3;
                    statusGroup9Settings[i][11] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Enabled_DurationAlert4;
                    statusGroup9Settings[i][12] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_TimeInSec_DurationAlert1;
                    statusGroup9Settings[i][13] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_TimeInSec_DurationAlert2;
                    statusGroup9Settings[i][14] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_TimeInSec_DurationAlert3;
                    statusGroup9Settings[i][15] = mainConfigureForm.configurationSettingsCfin.NotReadyRC5_TimeInSec_DurationAlert4;
                    statusGroup9Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_FlashSpeed_DurationAlert1);
                    statusGroup9Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_FlashSpeed_DurationAlert2);
                    statusGroup9Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_FlashSpeed_DurationAlert3);
                    statusGroup9Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_FlashSpeed_DurationAlert4);
                    statusGroup9Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_LightType_DurationAlert1);
                    statusGroup9Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_LightType_DurationAlert2);
                    statusGroup9Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_LightType_DurationAlert3);
                    statusGroup9Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_LightType_DurationAlert4);
                    statusGroup9Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Light_DurationAlert1);
                    statusGroup9Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Light_DurationAlert2);
                    statusGroup9Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Light_DurationAlert3);
                    statusGroup9Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.NotReadyRC5_Light_DurationAlert4);
                    // Column 13 is the highest column written, so each row of deviceSettings and
                    // deviceSettingsBackup must have at least 14 entries in this branch too.
                    deviceSettings[i][13] = statusGroup9Settings[i][3];
                    deviceSettingsBackup[i][13] = statusGroup9Settings[i][2];

                    // Working for row i fills statusGroup10Settings[i] from the shared WorkingXxx
                    // properties.
                    statusGroup10Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingEnabled);
                    statusGroup10Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingLight);
                    // The working flash speed for row i becomes deviceSettingsBackup[i][4].
                    statusGroup10Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingFlashSpeed);
                    // The working brightness for row i becomes deviceSettings[i][4].
                    statusGroup10Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingBrightness);
                    statusGroup10Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingSound);
                    statusGroup10Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingVolume);
                    statusGroup10Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.WorkingRingMode);
                    statusGroup10Settings[i][8] = mainConfigureForm.configurationSettingsCfin.Working_Enabled_DurationAlert1;
                    statusGroup10Settings[i][9] = mainConfigureForm.configurationSettingsCfin.Working_Enabled_DurationAlert2;
                    statusGroup10Settings[i][10] = mainConfigureForm.configurationSettingsCfin.Working_Enabled_DurationAlert3;
                    statusGroup10Settings[i][11] = mainConfigureForm.configurationSettingsCfin.Working_Enabled_DurationAlert4;
                    statusGroup10Settings[i][12] = mainConfigureForm.configurationSettingsCfin.Working_TimeInSec_DurationAlert1;
                    statusGroup10Settings[i][13] = mainConfigureForm.configurationSettingsCfin.Working_TimeInSec_DurationAlert2;
                    statusGroup10Settings[i][14] = mainConfigureForm.configurationSettingsCfin.Working_TimeInSec_DurationAlert3;
                    statusGroup10Settings[i][15] = mainConfigureForm.configurationSettingsCfin.Working_TimeInSec_DurationAlert4;
                    statusGroup10Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_FlashSpeed_DurationAlert1);
                    statusGroup10Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_FlashSpeed_DurationAlert2);
                    statusGroup10Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_FlashSpeed_DurationAlert3);
                    statusGroup10Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_FlashSpeed_DurationAlert4);
                    statusGroup10Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_LightType_DurationAlert1);
                    statusGroup10Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_LightType_DurationAlert2);
                    statusGroup10Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_LightType_DurationAlert3);
                    statusGroup10Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_LightType_DurationAlert4);
                    statusGroup10Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_Light_DurationAlert1);
                    statusGroup10Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_Light_DurationAlert2);
                    statusGroup10Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_Light_DurationAlert3);
                    statusGroup10Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.Working_Light_DurationAlert4);
                    deviceSettings[i][4] = statusGroup10Settings[i][3];
                    deviceSettingsBackup[i][4] = statusGroup10Settings[i][2];

                    // On-hold for row i fills statusGroup11Settings[i] from the shared OnHoldXxx
                    // properties.
                    statusGroup11Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldEnabled);
                    statusGroup11Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldLight);
                    // The on-hold flash speed for row i becomes deviceSettingsBackup[i][5].
                    statusGroup11Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldFlashSpeed);
                    // The on-hold brightness for row i becomes deviceSettings[i][5].
                    statusGroup11Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldBrightness);
                    statusGroup11Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldSound);
                    statusGroup11Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldVolume);
                    statusGroup11Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHoldRingMode);
                    statusGroup11Settings[i][8] = mainConfigureForm.configurationSettingsCfin.OnHold_Enabled_DurationAlert1;
                    statusGroup11Settings[i][9] = mainConfigureForm.configurationSettingsCfin.OnHold_Enabled_DurationAlert2;
                    statusGroup11Settings[i][10] = mainConfigureForm.configurationSettingsCfin.OnHold_Enabled_DurationAlert3;
                    statusGroup11Settings[i][11] = mainConfigureForm.configurationSettingsCfin.OnHold_Enabled_DurationAlert4;
                    statusGroup11Settings[i][12] = mainConfigureForm.configurationSettingsCfin.OnHold_TimeInSec_DurationAlert1;
                    statusGroup11Settings[i][13] = mainConfigureForm.configurationSettingsCfin.OnHold_TimeInSec_DurationAlert2;
                    statusGroup11Settings[i][14] = mainConfigureForm.configurationSettingsCfin.OnHold_TimeInSec_DurationAlert3;
                    statusGroup11Settings[i][15] = mainConfigureForm.configurationSettingsCfin.OnHold_TimeInSec_DurationAlert4;
                    statusGroup11Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_FlashSpeed_DurationAlert1);
                    statusGroup11Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_FlashSpeed_DurationAlert2);
                    statusGroup11Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_FlashSpeed_DurationAlert3);
                    statusGroup11Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_FlashSpeed_DurationAlert4);
                    statusGroup11Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_LightType_DurationAlert1);
                    statusGroup11Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_LightType_DurationAlert2);
                    statusGroup11Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_LightType_DurationAlert3);
                    statusGroup11Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_LightType_DurationAlert4);
                    statusGroup11Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_Light_DurationAlert1);
                    statusGroup11Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_Light_DurationAlert2);
                    statusGroup11Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_Light_DurationAlert3);
                    statusGroup11Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.OnHold_Light_DurationAlert4);
                    deviceSettings[i][5] = statusGroup11Settings[i][3];
                    deviceSettingsBackup[i][5] = statusGroup11Settings[i][2];

                    // Call-supervisor for row i fills statusGroup12Settings[i], including slot 7.
                    statusGroup12Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorEnabled);
                    statusGroup12Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorLight);
                    // The call-supervisor flash speed for row i becomes
                    // deviceSettingsBackup[i][6].
                    statusGroup12Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorFlashSpeed);
                    // The call-supervisor brightness for row i becomes deviceSettings[i][6].
                    statusGroup12Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorBrightness);
                    statusGroup12Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorSound);
                    statusGroup12Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorVolume);
                    statusGroup12Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisorRingMode);
                    // Slot 7 comes from CallSupervisor_Hotkey_Text, a single shared value. Every
                    // row therefore receives the same hotkey here, unlike the per-device branch,
                    // where each device has its own setting.
                    statusGroup12Settings[i][7] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_Hotkey_Text;
                    statusGroup12Settings[i][8] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_Enabled_DurationAlert1;
                    statusGroup12Settings[i][9] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_Enabled_DurationAlert2;
                    statusGroup12Settings[i][10] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_Enabled_DurationAlert3;
                    statusGroup12Settings[i][11] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_Enabled_DurationAlert4;
                    statusGroup12Settings[i][12] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_TimeInSec_DurationAlert1;
                    statusGroup12Settings[i][13] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_TimeInSec_DurationAlert2;
                    statusGroup12Settings[i][14] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_TimeInSec_DurationAlert3;
                    statusGroup12Settings[i][15] = mainConfigureForm.configurationSettingsCfin.CallSupervisor_TimeInSec_DurationAlert4;
                    statusGroup12Settings[i][16] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_FlashSpeed_DurationAlert1);
                    statusGroup12Settings[i][17] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_FlashSpeed_DurationAlert2);
                    statusGroup12Settings[i][18] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_FlashSpeed_DurationAlert3);
                    statusGroup12Settings[i][19] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_FlashSpeed_DurationAlert4);
                    statusGroup12Settings[i][20] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_LightType_DurationAlert1);
                    statusGroup12Settings[i][21] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_LightType_DurationAlert2);
                    statusGroup12Settings[i][22] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_LightType_DurationAlert3);
                    statusGroup12Settings[i][23] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_LightType_DurationAlert4);
                    statusGroup12Settings[i][24] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_Light_DurationAlert1);
                    statusGroup12Settings[i][25] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_Light_DurationAlert2);
                    statusGroup12Settings[i][26] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_Light_DurationAlert3);
                    statusGroup12Settings[i][27] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCfin.CallSupervisor_Light_DurationAlert4);
                    // This is the last column copy in the loop body. After it, row i's columns 0
                    // to 6 and 9 to 13 are set for this load.
                    deviceSettings[i][6] = statusGroup12Settings[i][3];
                    deviceSettingsBackup[i][6] = statusGroup12Settings[i][2];

                    // These seven assignments sit inside the loop, so they run once per iteration
                    // with the same source values, and the result after the loop matches a single
                    // assignment. If MAX_NUM_RADIO_BUTTONS is 0 or negative, the loop body does
                    // not run, and these fields and every array keep their previous values.
                    allReasonCodes = mainConfigureForm.configurationSettingsCfin.NotReadyReasonCodeList;
                    // The source property names here carry b and s prefixes and spell IncomingCall
                    // with a lowercase c, unlike the application-settings names read in the other
                    // branch. Both sources feed the same six fields.
                    뼽뽃 = mainConfigureForm.configurationSettingsCfin.bAllCallQueuesSelected_IncomingCall;
                    뼽뼏 = mainConfigureForm.configurationSettingsCfin.bSpecificCallQueuesSelected_IncomingCall;
                    뼽뼱 = mainConfigureForm.configurationSettingsCfin.sSpecificCallQueues_IncomingCall;
                    뼽뽙 = mainConfigureForm.configurationSettingsCfin.bAllCallQueuesSelected_Talking;
                    뼽뽍 = mainConfigureForm.configurationSettingsCfin.bSpecificCallQueuesSelected_Talking;
                    뼽뼶 = mainConfigureForm.configurationSettingsCfin.sSpecificCallQueues_Talking;
                }
            }

            // The try covers only the two Enabled toggles. An exception from the array loading
            // above is not caught here, so it propagates and leaves both controls in their
            // previous enabled state.
            try
            {
                // This reads the same flag that chose the loading branch, so the controls are
                // enabled after the per-device loading and disabled after the shared loading.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // dataGridView_ingram is set first. If this assignment throws, the empty catch
                    // discards the exception and the next line is skipped, leaving
                    // mainConfigureForm.뼜뽒 unchanged.
                    dataGridView_ingram.Enabled = true;
                    // If mainConfigureForm.뼜뽒 is null, this assignment throws
                    // NullReferenceException, which the empty catch below discards without any
                    // trace.
                    mainConfigureForm.뼜뽒.Enabled = true;
                }
                else
                {
                    // Setting Enabled to false on a Windows Forms control stops it and its child
                    // controls from responding to user input. In the shared-settings path both
                    // controls end up in that state.
                    dataGridView_ingram.Enabled = false;
                    // This runs only after dataGridView_ingram has been disabled without an
                    // exception; otherwise the catch skips it.
                    mainConfigureForm.뼜뽒.Enabled = false;
                }
            }
            catch { }
        }
    }
}
