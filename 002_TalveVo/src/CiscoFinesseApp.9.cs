using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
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
        /// 뼽뼣 and mainConfigureForm.뼜뽒. Each state has its own jagged array indexed [device][slot],
        /// and every state uses the same slot layout. Slot 0 takes the Enabled setting, 1 the
        /// Light, 2 the FlashSpeed, 3 the Brightness, 4 the Sound, 5 the Volume and 6 the RingMode.
        /// Slots 8 to 27 take the four duration alerts.
        /// </summary>
        internal void LoadStateSettings()
        {
            // When 뼓뼵 is true, each device is read from its own _Device0, _Device1 or _Device2
            // settings. The device count is fixed at three in this branch and MainConfigureForm.뼳뽃
            // is not consulted, so arrays need at least three rows whatever that count is.
            if (mainConfigureForm.뼓뼵)
            {
                // Incoming-call settings for device 0 go into 뼽뻿[0]. Slots 0 to 6 pass through
                // Localization.GetLocalizedString, so anything reading them sees the localized
                // text rather than the stored setting.
                뼽뻿[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device0);
                뼽뻿[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device0);
                뼽뻿[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device0);
                뼽뻿[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device0);
                뼽뻿[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device0);
                뼽뻿[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device0);
                뼽뻿[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device0);
                // Slots 8 to 11 are the enabled flags of duration alerts 1 to 4. They are stored
                // exactly as read, without localization, and so are the times in slots 12 to 15.
                뼽뻿[0][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device0;
                뼽뻿[0][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device0;
                뼽뻿[0][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device0;
                뼽뻿[0][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device0;
                // Alert times are in seconds, as the property names give them. Alert n's time sits
                // exactly four slots after its enabled flag, so alert 1 pairs slot 8 with slot 12.
                뼽뻿[0][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device0;
                뼽뻿[0][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device0;
                뼽뻿[0][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device0;
                뼽뻿[0][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device0;
                // Flash speed, light type and light for each alert are localized, like slots 0 to
                // 6. Only the enabled flags and the times stay raw.
                뼽뻿[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device0);
                뼽뻿[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device0);
                뼽뻿[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device0);
                뼽뻿[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device0);
                뼽뻿[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device0);
                뼽뻿[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device0);
                뼽뻿[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device0);
                뼽뻿[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device0);
                뼽뻿[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device0);
                뼽뻿[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device0);
                뼽뻿[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device0);
                뼽뻿[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device0);
                // Column 0 of 뼽뻰 and 뼽뻵 takes the incoming-call brightness (slot 3) and flash
                // speed (slot 2). Both columns receive the already localized values.
                뼽뻰[0][0] = 뼽뻿[0][3];
                뼽뻵[0][0] = 뼽뻿[0][2];

                // Talking settings for device 0 go into 뼽뼜[0], with the same slot layout as the
                // incoming-call array.
                뼽뼜[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device0);
                뼽뼜[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device0);
                뼽뼜[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device0);
                뼽뼜[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device0);
                뼽뼜[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device0);
                뼽뼜[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device0);
                뼽뼜[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device0);
                뼽뼜[0][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device0;
                뼽뼜[0][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device0;
                뼽뼜[0][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device0;
                뼽뼜[0][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device0;
                뼽뼜[0][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device0;
                뼽뼜[0][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device0;
                뼽뼜[0][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device0;
                뼽뼜[0][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device0;
                뼽뼜[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device0);
                뼽뼜[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device0);
                뼽뼜[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device0);
                뼽뼜[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device0);
                뼽뼜[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device0);
                뼽뼜[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device0);
                뼽뼜[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device0);
                뼽뼜[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device0);
                뼽뼜[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device0);
                뼽뼜[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device0);
                뼽뼜[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device0);
                뼽뼜[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device0);
                // Talking uses column 1 of 뼽뻰 (brightness) and 뼽뻵 (flash speed).
                뼽뻰[0][1] = 뼽뼜[0][3];
                뼽뻵[0][1] = 뼽뼜[0][2];

                // Ready settings for device 0 go into 뼽뼋[0].
                뼽뼋[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device0);
                뼽뼋[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device0);
                뼽뼋[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device0);
                뼽뼋[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device0);
                뼽뼋[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device0);
                뼽뼋[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device0);
                뼽뼋[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device0);
                뼽뼋[0][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device0;
                뼽뼋[0][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device0;
                뼽뼋[0][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device0;
                뼽뼋[0][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device0;
                뼽뼋[0][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device0;
                뼽뼋[0][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device0;
                뼽뼋[0][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device0;
                뼽뼋[0][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device0;
                뼽뼋[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device0);
                뼽뼋[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device0);
                뼽뼋[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device0);
                뼽뼋[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device0);
                뼽뼋[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device0);
                뼽뼋[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device0);
                뼽뼋[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device0);
                뼽뼋[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device0);
                뼽뼋[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device0);
                뼽뼋[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device0);
                뼽뼋[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device0);
                뼽뼋[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device0);
                // Ready uses column 2 of 뼽뻰 and 뼽뻵.
                뼽뻰[0][2] = 뼽뼋[0][3];
                뼽뻵[0][2] = 뼽뼋[0][2];

                // Plain not-ready settings for device 0 go into 뼽뽄[0]. These are separate from the
                // five reason-code arrays that follow.
                뼽뽄[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device0);
                뼽뽄[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device0);
                뼽뽄[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device0);
                뼽뽄[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device0);
                뼽뽄[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device0);
                뼽뽄[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device0);
                뼽뽄[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device0);
                뼽뽄[0][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device0;
                뼽뽄[0][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device0;
                뼽뽄[0][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device0;
                뼽뽄[0][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device0;
                뼽뽄[0][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device0;
                뼽뽄[0][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device0;
                뼽뽄[0][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device0;
                뼽뽄[0][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device0;
                뼽뽄[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device0);
                뼽뽄[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device0);
                뼽뽄[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device0);
                뼽뽄[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device0);
                뼽뽄[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device0);
                뼽뽄[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device0);
                뼽뽄[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device0);
                뼽뽄[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device0);
                뼽뽄[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device0);
                뼽뽄[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device0);
                뼽뽄[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device0);
                뼽뽄[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device0);
                // Not-ready uses column 3 of 뼽뻰 and 뼽뻵.
                뼽뻰[0][3] = 뼽뽄[0][3];
                뼽뻵[0][3] = 뼽뽄[0][2];

                // Not-ready reason code 1 for device 0 goes into 뼽뼞[0].
                뼽뼞[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device0);
                뼽뼞[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device0);
                뼽뼞[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device0);
                뼽뼞[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device0);
                뼽뼞[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device0);
                뼽뼞[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device0);
                뼽뼞[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device0);
                뼽뼞[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device0;
                뼽뼞[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device0;
                뼽뼞[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device0;
                뼽뼞[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device0;
                뼽뼞[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device0;
                뼽뼞[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device0;
                뼽뼞[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device0;
                뼽뼞[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device0;
                뼽뼞[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device0);
                뼽뼞[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device0);
                뼽뼞[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device0);
                뼽뼞[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device0);
                뼽뼞[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device0);
                뼽뼞[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device0);
                뼽뼞[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device0);
                뼽뼞[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device0);
                뼽뼞[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device0);
                뼽뼞[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device0);
                뼽뼞[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device0);
                뼽뼞[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device0);
                // The reason codes take columns 9 to 13, not the next free column. RC1 is column
                // 9, so reason code n uses column 8+n.
                뼽뻰[0][9] = 뼽뼞[0][3];
                뼽뻵[0][9] = 뼽뼞[0][2];

                // Not-ready reason code 2 for device 0 goes into 뼽뼬[0].
                뼽뼬[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device0);
                뼽뼬[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device0);
                뼽뼬[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device0);
                뼽뼬[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device0);
                뼽뼬[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device0);
                뼽뼬[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device0);
                뼽뼬[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device0);
                뼽뼬[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device0;
                뼽뼬[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device0;
                뼽뼬[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device0;
                뼽뼬[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device0;
                뼽뼬[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device0;
                뼽뼬[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device0;
                뼽뼬[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device0;
                뼽뼬[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device0;
                뼽뼬[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device0);
                뼽뼬[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device0);
                뼽뼬[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device0);
                뼽뼬[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device0);
                뼽뼬[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device0);
                뼽뼬[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device0);
                뼽뼬[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device0);
                뼽뼬[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device0);
                뼽뼬[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device0);
                뼽뼬[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device0);
                뼽뼬[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device0);
                뼽뼬[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device0);
                // RC2 uses column 10 (8+2).
                뼽뻰[0][10] = 뼽뼬[0][3];
                뼽뻵[0][10] = 뼽뼬[0][2];

                // Not-ready reason code 3 for device 0 goes into 뼽뽒[0].
                뼽뽒[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device0);
                뼽뽒[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device0);
                뼽뽒[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device0);
                뼽뽒[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device0);
                뼽뽒[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device0);
                뼽뽒[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device0);
                뼽뽒[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device0);
                뼽뽒[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device0;
                뼽뽒[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device0;
                뼽뽒[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device0;
                뼽뽒[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device0;
                뼽뽒[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device0;
                뼽뽒[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device0;
                뼽뽒[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device0;
                뼽뽒[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device0;
                뼽뽒[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device0);
                뼽뽒[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device0);
                뼽뽒[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device0);
                뼽뽒[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device0);
                뼽뽒[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device0);
                뼽뽒[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device0);
                뼽뽒[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device0);
                뼽뽒[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device0);
                뼽뽒[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device0);
                뼽뽒[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device0);
                뼽뽒[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device0);
                뼽뽒[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device0);
                // RC3 uses column 11.
                뼽뻰[0][11] = 뼽뽒[0][3];
                뼽뻵[0][11] = 뼽뽒[0][2];

                // Not-ready reason code 4 for device 0 goes into 뼽뼀[0].
                뼽뼀[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device0);
                뼽뼀[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device0);
                뼽뼀[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device0);
                뼽뼀[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device0);
                뼽뼀[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device0);
                뼽뼀[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device0);
                뼽뼀[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device0);
                뼽뼀[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device0;
                뼽뼀[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device0;
                뼽뼀[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device0;
                뼽뼀[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device0;
                뼽뼀[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device0;
                뼽뼀[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device0;
                뼽뼀[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device0;
                뼽뼀[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device0;
                뼽뼀[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device0);
                뼽뼀[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device0);
                뼽뼀[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device0);
                뼽뼀[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device0);
                뼽뼀[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device0);
                뼽뼀[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device0);
                뼽뼀[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device0);
                뼽뼀[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device0);
                뼽뼀[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device0);
                뼽뼀[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device0);
                뼽뼀[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device0);
                뼽뼀[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device0);
                // RC4 uses column 12.
                뼽뻰[0][12] = 뼽뼀[0][3];
                뼽뻵[0][12] = 뼽뼀[0][2];

                // Not-ready reason code 5 for device 0 goes into 뼽뼭[0].
                뼽뼭[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device0);
                뼽뼭[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device0);
                뼽뼭[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device0);
                뼽뼭[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device0);
                뼽뼭[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device0);
                뼽뼭[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device0);
                뼽뼭[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device0);
                뼽뼭[0][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device0;
                뼽뼭[0][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device0;
                뼽뼭[0][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device0;
                뼽뼭[0][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device0;
                뼽뼭[0][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device0;
                뼽뼭[0][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device0;
                뼽뼭[0][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device0;
                뼽뼭[0][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device0;
                뼽뼭[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device0);
                뼽뼭[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device0);
                뼽뼭[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device0);
                뼽뼭[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device0);
                뼽뼭[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device0);
                뼽뼭[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device0);
                뼽뼭[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device0);
                뼽뼭[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device0);
                뼽뼭[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device0);
                뼽뼭[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device0);
                뼽뼭[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device0);
                뼽뼭[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device0);
                // RC5 uses column 13, the highest column written here. This is why rows of 뼽뻰 and
                // 뼽뻵 need at least 14 entries.
                뼽뻰[0][13] = 뼽뼭[0][3];
                뼽뻵[0][13] = 뼽뼭[0][2];

                // Working settings for device 0 go into 뼽뽕[0]. The working block is filled after
                // the reason codes, but its column is 4. Column numbers follow the state, not the
                // order of the blocks in this method.
                뼽뽕[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device0);
                뼽뽕[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device0);
                뼽뽕[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device0);
                뼽뽕[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device0);
                뼽뽕[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device0);
                뼽뽕[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device0);
                뼽뽕[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device0);
                뼽뽕[0][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device0;
                뼽뽕[0][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device0;
                뼽뽕[0][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device0;
                뼽뽕[0][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device0;
                뼽뽕[0][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device0;
                뼽뽕[0][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device0;
                뼽뽕[0][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device0;
                뼽뽕[0][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device0;
                뼽뽕[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device0);
                뼽뽕[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device0);
                뼽뽕[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device0);
                뼽뽕[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device0);
                뼽뽕[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device0);
                뼽뽕[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device0);
                뼽뽕[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device0);
                뼽뽕[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device0);
                뼽뽕[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device0);
                뼽뽕[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device0);
                뼽뽕[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device0);
                뼽뽕[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device0);
                // Working uses column 4 of 뼽뻰 and 뼽뻵.
                뼽뻰[0][4] = 뼽뽕[0][3];
                뼽뻵[0][4] = 뼽뽕[0][2];

                // On-hold settings for device 0 go into 뼽뽂[0].
                뼽뽂[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device0);
                뼽뽂[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device0);
                뼽뽂[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device0);
                뼽뽂[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device0);
                뼽뽂[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device0);
                뼽뽂[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device0);
                뼽뽂[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device0);
                뼽뽂[0][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device0;
                뼽뽂[0][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device0;
                뼽뽂[0][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device0;
                뼽뽂[0][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device0;
                뼽뽂[0][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device0;
                뼽뽂[0][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device0;
                뼽뽂[0][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device0;
                뼽뽂[0][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device0;
                뼽뽂[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device0);
                뼽뽂[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device0);
                뼽뽂[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device0);
                뼽뽂[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device0);
                뼽뽂[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device0);
                뼽뽂[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device0);
                뼽뽂[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device0);
                뼽뽂[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device0);
                뼽뽂[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device0);
                뼽뽂[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device0);
                뼽뽂[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device0);
                뼽뽂[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device0);
                // On-hold uses column 5.
                뼽뻰[0][5] = 뼽뽂[0][3];
                뼽뻵[0][5] = 뼽뽂[0][2];

                // Call-supervisor settings for device 0 go into 뼽뼦[0]. This is the only state
                // array that also fills slot 7.
                뼽뼦[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device0);
                뼽뼦[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device0);
                뼽뼦[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device0);
                뼽뼦[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device0);
                뼽뼦[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device0);
                뼽뼦[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device0);
                뼽뼦[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device0);
                // The hotkey is stored as read from CallSupervisor_Hotkey_Device0, without
                // localization.
                뼽뼦[0][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device0;
                뼽뼦[0][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device0;
                뼽뼦[0][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device0;
                뼽뼦[0][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device0;
                뼽뼦[0][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device0;
                뼽뼦[0][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device0;
                뼽뼦[0][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device0;
                뼽뼦[0][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device0;
                뼽뼦[0][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device0;
                뼽뼦[0][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device0);
                뼽뼦[0][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device0);
                뼽뼦[0][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device0);
                뼽뼦[0][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device0);
                뼽뼦[0][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device0);
                뼽뼦[0][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device0);
                뼽뼦[0][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device0);
                뼽뼦[0][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device0);
                뼽뼦[0][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device0);
                뼽뼦[0][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device0);
                뼽뼦[0][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device0);
                뼽뼦[0][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device0);
                // Call-supervisor uses column 6 of 뼽뻰 and 뼽뻵.
                뼽뻰[0][6] = 뼽뼦[0][3];
                뼽뻵[0][6] = 뼽뼦[0][2];

                // Device 1 repeats the device 0 layout exactly, reading the _Device1 settings into
                // row 1 of each array.
                뼽뻿[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device1);
                뼽뻿[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device1);
                뼽뻿[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device1);
                뼽뻿[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device1);
                뼽뻿[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device1);
                뼽뻿[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device1);
                뼽뻿[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device1);
                뼽뻿[1][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device1;
                뼽뻿[1][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device1;
                뼽뻿[1][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device1;
                뼽뻿[1][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device1;
                뼽뻿[1][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device1;
                뼽뻿[1][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device1;
                뼽뻿[1][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device1;
                뼽뻿[1][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device1;
                뼽뻿[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device1);
                뼽뻿[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device1);
                뼽뻿[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device1);
                뼽뻿[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device1);
                뼽뻿[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device1);
                뼽뻿[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device1);
                뼽뻿[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device1);
                뼽뻿[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device1);
                뼽뻿[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device1);
                뼽뻿[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device1);
                뼽뻿[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device1);
                뼽뻿[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device1);
                // Same column mapping as device 0, written to row 1: incoming call is column 0.
                뼽뻰[1][0] = 뼽뻿[1][3];
                뼽뻵[1][0] = 뼽뻿[1][2];

                // Talking settings for device 1.
                뼽뼜[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device1);
                뼽뼜[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device1);
                뼽뼜[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device1);
                뼽뼜[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device1);
                뼽뼜[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device1);
                뼽뼜[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device1);
                뼽뼜[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device1);
                뼽뼜[1][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device1;
                뼽뼜[1][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device1;
                뼽뼜[1][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device1;
                뼽뼜[1][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device1;
                뼽뼜[1][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device1;
                뼽뼜[1][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device1;
                뼽뼜[1][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device1;
                뼽뼜[1][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device1;
                뼽뼜[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device1);
                뼽뼜[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device1);
                뼽뼜[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device1);
                뼽뼜[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device1);
                뼽뼜[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device1);
                뼽뼜[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device1);
                뼽뼜[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device1);
                뼽뼜[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device1);
                뼽뼜[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device1);
                뼽뼜[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device1);
                뼽뼜[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device1);
                뼽뼜[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device1);
                // Row 1, column 1.
                뼽뻰[1][1] = 뼽뼜[1][3];
                뼽뻵[1][1] = 뼽뼜[1][2];

                // Ready settings for device 1.
                뼽뼋[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device1);
                뼽뼋[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device1);
                뼽뼋[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device1);
                뼽뼋[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device1);
                뼽뼋[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device1);
                뼽뼋[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device1);
                뼽뼋[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device1);
                뼽뼋[1][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device1;
                뼽뼋[1][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device1;
                뼽뼋[1][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device1;
                뼽뼋[1][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device1;
                뼽뼋[1][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device1;
                뼽뼋[1][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device1;
                뼽뼋[1][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device1;
                뼽뼋[1][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device1;
                뼽뼋[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device1);
                뼽뼋[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device1);
                뼽뼋[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device1);
                뼽뼋[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device1);
                뼽뼋[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device1);
                뼽뼋[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device1);
                뼽뼋[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device1);
                뼽뼋[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device1);
                뼽뼋[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device1);
                뼽뼋[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device1);
                뼽뼋[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device1);
                뼽뼋[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device1);
                // Row 1, column 2.
                뼽뻰[1][2] = 뼽뼋[1][3];
                뼽뻵[1][2] = 뼽뼋[1][2];

                // Not-ready settings for device 1.
                뼽뽄[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device1);
                뼽뽄[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device1);
                뼽뽄[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device1);
                뼽뽄[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device1);
                뼽뽄[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device1);
                뼽뽄[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device1);
                뼽뽄[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device1);
                뼽뽄[1][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device1;
                뼽뽄[1][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device1;
                뼽뽄[1][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device1;
                뼽뽄[1][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device1;
                뼽뽄[1][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device1;
                뼽뽄[1][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device1;
                뼽뽄[1][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device1;
                뼽뽄[1][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device1;
                뼽뽄[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device1);
                뼽뽄[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device1);
                뼽뽄[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device1);
                뼽뽄[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device1);
                뼽뽄[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device1);
                뼽뽄[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device1);
                뼽뽄[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device1);
                뼽뽄[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device1);
                뼽뽄[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device1);
                뼽뽄[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device1);
                뼽뽄[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device1);
                뼽뽄[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device1);
                // Row 1, column 3.
                뼽뻰[1][3] = 뼽뽄[1][3];
                뼽뻵[1][3] = 뼽뽄[1][2];

                // Reason code 1 for device 1.
                뼽뼞[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device1);
                뼽뼞[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device1);
                뼽뼞[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device1);
                뼽뼞[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device1);
                뼽뼞[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device1);
                뼽뼞[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device1);
                뼽뼞[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device1);
                뼽뼞[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device1;
                뼽뼞[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device1;
                뼽뼞[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device1;
                뼽뼞[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device1;
                뼽뼞[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device1;
                뼽뼞[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device1;
                뼽뼞[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device1;
                뼽뼞[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device1;
                뼽뼞[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device1);
                뼽뼞[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device1);
                뼽뼞[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device1);
                뼽뼞[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device1);
                뼽뼞[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device1);
                뼽뼞[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device1);
                뼽뼞[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device1);
                뼽뼞[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device1);
                뼽뼞[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device1);
                뼽뼞[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device1);
                뼽뼞[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device1);
                뼽뼞[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device1);
                // Row 1, column 9.
                뼽뻰[1][9] = 뼽뼞[1][3];
                뼽뻵[1][9] = 뼽뼞[1][2];

                // Reason code 2 for device 1.
                뼽뼬[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device1);
                뼽뼬[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device1);
                뼽뼬[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device1);
                뼽뼬[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device1);
                뼽뼬[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device1);
                뼽뼬[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device1);
                뼽뼬[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device1);
                뼽뼬[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device1;
                뼽뼬[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device1;
                뼽뼬[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device1;
                뼽뼬[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device1;
                뼽뼬[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device1;
                뼽뼬[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device1;
                뼽뼬[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device1;
                뼽뼬[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device1;
                뼽뼬[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device1);
                뼽뼬[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device1);
                뼽뼬[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device1);
                뼽뼬[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device1);
                뼽뼬[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device1);
                뼽뼬[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device1);
                뼽뼬[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device1);
                뼽뼬[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device1);
                뼽뼬[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device1);
                뼽뼬[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device1);
                뼽뼬[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device1);
                뼽뼬[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device1);
                // Row 1, column 10.
                뼽뻰[1][10] = 뼽뼬[1][3];
                뼽뻵[1][10] = 뼽뼬[1][2];

                // Reason code 3 for device 1.
                뼽뽒[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device1);
                뼽뽒[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device1);
                뼽뽒[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device1);
                뼽뽒[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device1);
                뼽뽒[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device1);
                뼽뽒[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device1);
                뼽뽒[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device1);
                뼽뽒[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device1;
                뼽뽒[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device1;
                뼽뽒[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device1;
                뼽뽒[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device1;
                뼽뽒[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device1;
                뼽뽒[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device1;
                뼽뽒[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device1;
                뼽뽒[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device1;
                뼽뽒[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device1);
                뼽뽒[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device1);
                뼽뽒[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device1);
                뼽뽒[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device1);
                뼽뽒[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device1);
                뼽뽒[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device1);
                뼽뽒[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device1);
                뼽뽒[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device1);
                뼽뽒[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device1);
                뼽뽒[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device1);
                뼽뽒[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device1);
                뼽뽒[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device1);
                // Row 1, column 11.
                뼽뻰[1][11] = 뼽뽒[1][3];
                뼽뻵[1][11] = 뼽뽒[1][2];

                // Reason code 4 for device 1.
                뼽뼀[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device1);
                뼽뼀[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device1);
                뼽뼀[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device1);
                뼽뼀[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device1);
                뼽뼀[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device1);
                뼽뼀[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device1);
                뼽뼀[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device1);
                뼽뼀[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device1;
                뼽뼀[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device1;
                뼽뼀[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device1;
                뼽뼀[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device1;
                뼽뼀[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device1;
                뼽뼀[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device1;
                뼽뼀[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device1;
                뼽뼀[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device1;
                뼽뼀[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device1);
                뼽뼀[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device1);
                뼽뼀[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device1);
                뼽뼀[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device1);
                뼽뼀[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device1);
                뼽뼀[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device1);
                뼽뼀[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device1);
                뼽뼀[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device1);
                뼽뼀[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device1);
                뼽뼀[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device1);
                뼽뼀[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device1);
                뼽뼀[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device1);
                // Row 1, column 12.
                뼽뻰[1][12] = 뼽뼀[1][3];
                뼽뻵[1][12] = 뼽뼀[1][2];

                // Reason code 5 for device 1.
                뼽뼭[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device1);
                뼽뼭[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device1);
                뼽뼭[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device1);
                뼽뼭[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device1);
                뼽뼭[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device1);
                뼽뼭[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device1);
                뼽뼭[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device1);
                뼽뼭[1][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device1;
                뼽뼭[1][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device1;
                뼽뼭[1][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device1;
                뼽뼭[1][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device1;
                뼽뼭[1][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device1;
                뼽뼭[1][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device1;
                뼽뼭[1][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device1;
                뼽뼭[1][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device1;
                뼽뼭[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device1);
                뼽뼭[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device1);
                뼽뼭[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device1);
                뼽뼭[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device1);
                뼽뼭[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device1);
                뼽뼭[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device1);
                뼽뼭[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device1);
                뼽뼭[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device1);
                뼽뼭[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device1);
                뼽뼭[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device1);
                뼽뼭[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device1);
                뼽뼭[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device1);
                // Row 1, column 13.
                뼽뻰[1][13] = 뼽뼭[1][3];
                뼽뻵[1][13] = 뼽뼭[1][2];

                // Working settings for device 1.
                뼽뽕[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device1);
                뼽뽕[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device1);
                뼽뽕[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device1);
                뼽뽕[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device1);
                뼽뽕[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device1);
                뼽뽕[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device1);
                뼽뽕[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device1);
                뼽뽕[1][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device1;
                뼽뽕[1][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device1;
                뼽뽕[1][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device1;
                뼽뽕[1][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device1;
                뼽뽕[1][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device1;
                뼽뽕[1][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device1;
                뼽뽕[1][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device1;
                뼽뽕[1][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device1;
                뼽뽕[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device1);
                뼽뽕[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device1);
                뼽뽕[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device1);
                뼽뽕[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device1);
                뼽뽕[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device1);
                뼽뽕[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device1);
                뼽뽕[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device1);
                뼽뽕[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device1);
                뼽뽕[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device1);
                뼽뽕[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device1);
                뼽뽕[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device1);
                뼽뽕[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device1);
                // Row 1, column 4.
                뼽뻰[1][4] = 뼽뽕[1][3];
                뼽뻵[1][4] = 뼽뽕[1][2];

                // On-hold settings for device 1.
                뼽뽂[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device1);
                뼽뽂[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device1);
                뼽뽂[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device1);
                뼽뽂[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device1);
                뼽뽂[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device1);
                뼽뽂[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device1);
                뼽뽂[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device1);
                뼽뽂[1][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device1;
                뼽뽂[1][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device1;
                뼽뽂[1][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device1;
                뼽뽂[1][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device1;
                뼽뽂[1][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device1;
                뼽뽂[1][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device1;
                뼽뽂[1][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device1;
                뼽뽂[1][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device1;
                뼽뽂[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device1);
                뼽뽂[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device1);
                뼽뽂[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device1);
                뼽뽂[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device1);
                뼽뽂[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device1);
                뼽뽂[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device1);
                뼽뽂[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device1);
                뼽뽂[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device1);
                뼽뽂[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device1);
                뼽뽂[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device1);
                뼽뽂[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device1);
                뼽뽂[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device1);
                // Row 1, column 5.
                뼽뻰[1][5] = 뼽뽂[1][3];
                뼽뻵[1][5] = 뼽뽂[1][2];

                // Call-supervisor settings for device 1, including its own hotkey in slot 7.
                뼽뼦[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device1);
                뼽뼦[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device1);
                뼽뼦[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device1);
                뼽뼦[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device1);
                뼽뼦[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device1);
                뼽뼦[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device1);
                뼽뼦[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device1);
                // The hotkey is stored as read from CallSupervisor_Hotkey_Device1.
                뼽뼦[1][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device1;
                뼽뼦[1][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device1;
                뼽뼦[1][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device1;
                뼽뼦[1][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device1;
                뼽뼦[1][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device1;
                뼽뼦[1][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device1;
                뼽뼦[1][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device1;
                뼽뼦[1][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device1;
                뼽뼦[1][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device1;
                뼽뼦[1][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device1);
                뼽뼦[1][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device1);
                뼽뼦[1][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device1);
                뼽뼦[1][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device1);
                뼽뼦[1][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device1);
                뼽뼦[1][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device1);
                뼽뼦[1][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device1);
                뼽뼦[1][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device1);
                뼽뼦[1][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device1);
                뼽뼦[1][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device1);
                뼽뼦[1][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device1);
                뼽뼦[1][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device1);
                // Row 1, column 6.
                뼽뻰[1][6] = 뼽뼦[1][3];
                뼽뻵[1][6] = 뼽뼦[1][2];

                // Device 2 is the last device this branch reads. A fourth device's row would not
                // be filled here, even if the arrays have one.
                뼽뻿[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallEnabled_Device2);
                뼽뻿[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallLight_Device2);
                뼽뻿[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallFlashSpeed_Device2);
                뼽뻿[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallBrightness_Device2);
                뼽뻿[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallSound_Device2);
                뼽뻿[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.InComingCallVolume_Device2);
                뼽뻿[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCallRingMode_Device2);
                뼽뻿[2][8] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert1_Device2;
                뼽뻿[2][9] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert2_Device2;
                뼽뻿[2][10] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert3_Device2;
                뼽뻿[2][11] = Properties.ConfigSettingsCfin.Default.IncomingCall_Enabled_DurationAlert4_Device2;
                뼽뻿[2][12] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert1_Device2;
                뼽뻿[2][13] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert2_Device2;
                뼽뻿[2][14] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert3_Device2;
                뼽뻿[2][15] = Properties.ConfigSettingsCfin.Default.IncomingCall_TimeInSec_DurationAlert4_Device2;
                뼽뻿[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert1_Device2);
                뼽뻿[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert2_Device2);
                뼽뻿[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert3_Device2);
                뼽뻿[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_FlashSpeed_DurationAlert4_Device2);
                뼽뻿[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert1_Device2);
                뼽뻿[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert2_Device2);
                뼽뻿[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert3_Device2);
                뼽뻿[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_LightType_DurationAlert4_Device2);
                뼽뻿[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert1_Device2);
                뼽뻿[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert2_Device2);
                뼽뻿[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert3_Device2);
                뼽뻿[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.IncomingCall_Light_DurationAlert4_Device2);
                // Row 2, column 0.
                뼽뻰[2][0] = 뼽뻿[2][3];
                뼽뻵[2][0] = 뼽뻿[2][2];

                // Talking settings for device 2.
                뼽뼜[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingEnabled_Device2);
                뼽뼜[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingLight_Device2);
                뼽뼜[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingFlashSpeed_Device2);
                뼽뼜[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingBrightness_Device2);
                뼽뼜[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingSound_Device2);
                뼽뼜[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingVolume_Device2);
                뼽뼜[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.TalkingRingMode_Device2);
                뼽뼜[2][8] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert1_Device2;
                뼽뼜[2][9] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert2_Device2;
                뼽뼜[2][10] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert3_Device2;
                뼽뼜[2][11] = Properties.ConfigSettingsCfin.Default.Talking_Enabled_DurationAlert4_Device2;
                뼽뼜[2][12] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert1_Device2;
                뼽뼜[2][13] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert2_Device2;
                뼽뼜[2][14] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert3_Device2;
                뼽뼜[2][15] = Properties.ConfigSettingsCfin.Default.Talking_TimeInSec_DurationAlert4_Device2;
                뼽뼜[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert1_Device2);
                뼽뼜[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert2_Device2);
                뼽뼜[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert3_Device2);
                뼽뼜[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_FlashSpeed_DurationAlert4_Device2);
                뼽뼜[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert1_Device2);
                뼽뼜[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert2_Device2);
                뼽뼜[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert3_Device2);
                뼽뼜[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_LightType_DurationAlert4_Device2);
                뼽뼜[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert1_Device2);
                뼽뼜[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert2_Device2);
                뼽뼜[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert3_Device2);
                뼽뼜[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Talking_Light_DurationAlert4_Device2);
                // Row 2, column 1.
                뼽뻰[2][1] = 뼽뼜[2][3];
                뼽뻵[2][1] = 뼽뼜[2][2];

                // Ready settings for device 2.
                뼽뼋[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyEnabled_Device2);
                뼽뼋[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyLight_Device2);
                뼽뼋[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyFlashSpeed_Device2);
                뼽뼋[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyBrightness_Device2);
                뼽뼋[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadySound_Device2);
                뼽뼋[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyVolume_Device2);
                뼽뼋[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.ReadyRingMode_Device2);
                뼽뼋[2][8] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert1_Device2;
                뼽뼋[2][9] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert2_Device2;
                뼽뼋[2][10] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert3_Device2;
                뼽뼋[2][11] = Properties.ConfigSettingsCfin.Default.Ready_Enabled_DurationAlert4_Device2;
                뼽뼋[2][12] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert1_Device2;
                뼽뼋[2][13] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert2_Device2;
                뼽뼋[2][14] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert3_Device2;
                뼽뼋[2][15] = Properties.ConfigSettingsCfin.Default.Ready_TimeInSec_DurationAlert4_Device2;
                뼽뼋[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert1_Device2);
                뼽뼋[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert2_Device2);
                뼽뼋[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert3_Device2);
                뼽뼋[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_FlashSpeed_DurationAlert4_Device2);
                뼽뼋[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert1_Device2);
                뼽뼋[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert2_Device2);
                뼽뼋[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert3_Device2);
                뼽뼋[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_LightType_DurationAlert4_Device2);
                뼽뼋[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert1_Device2);
                뼽뼋[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert2_Device2);
                뼽뼋[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert3_Device2);
                뼽뼋[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Ready_Light_DurationAlert4_Device2);
                // Row 2, column 2.
                뼽뻰[2][2] = 뼽뼋[2][3];
                뼽뻵[2][2] = 뼽뼋[2][2];

                // Not-ready settings for device 2.
                뼽뽄[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyEnabled_Device2);
                뼽뽄[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyLight_Device2);
                뼽뽄[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyFlashSpeed_Device2);
                뼽뽄[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyBrightness_Device2);
                뼽뽄[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadySound_Device2);
                뼽뽄[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyVolume_Device2);
                뼽뽄[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRingMode_Device2);
                뼽뽄[2][8] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert1_Device2;
                뼽뽄[2][9] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert2_Device2;
                뼽뽄[2][10] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert3_Device2;
                뼽뽄[2][11] = Properties.ConfigSettingsCfin.Default.NotReady_Enabled_DurationAlert4_Device2;
                뼽뽄[2][12] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert1_Device2;
                뼽뽄[2][13] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert2_Device2;
                뼽뽄[2][14] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert3_Device2;
                뼽뽄[2][15] = Properties.ConfigSettingsCfin.Default.NotReady_TimeInSec_DurationAlert4_Device2;
                뼽뽄[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert1_Device2);
                뼽뽄[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert2_Device2);
                뼽뽄[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert3_Device2);
                뼽뽄[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_FlashSpeed_DurationAlert4_Device2);
                뼽뽄[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert1_Device2);
                뼽뽄[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert2_Device2);
                뼽뽄[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert3_Device2);
                뼽뽄[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_LightType_DurationAlert4_Device2);
                뼽뽄[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert1_Device2);
                뼽뽄[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert2_Device2);
                뼽뽄[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert3_Device2);
                뼽뽄[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReady_Light_DurationAlert4_Device2);
                // Row 2, column 3.
                뼽뻰[2][3] = 뼽뽄[2][3];
                뼽뻵[2][3] = 뼽뽄[2][2];

                // Reason code 1 for device 2.
                뼽뼞[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Enabled_Device2);
                뼽뼞[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Light_Device2);
                뼽뼞[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1FlashSpeed_Device2);
                뼽뼞[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Brightness_Device2);
                뼽뼞[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Sound_Device2);
                뼽뼞[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1Volume_Device2);
                뼽뼞[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1RingMode_Device2);
                뼽뼞[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert1_Device2;
                뼽뼞[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert2_Device2;
                뼽뼞[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert3_Device2;
                뼽뼞[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_Enabled_DurationAlert4_Device2;
                뼽뼞[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert1_Device2;
                뼽뼞[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert2_Device2;
                뼽뼞[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert3_Device2;
                뼽뼞[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC1_TimeInSec_DurationAlert4_Device2;
                뼽뼞[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert1_Device2);
                뼽뼞[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert2_Device2);
                뼽뼞[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert3_Device2);
                뼽뼞[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_FlashSpeed_DurationAlert4_Device2);
                뼽뼞[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert1_Device2);
                뼽뼞[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert2_Device2);
                뼽뼞[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert3_Device2);
                뼽뼞[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_LightType_DurationAlert4_Device2);
                뼽뼞[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert1_Device2);
                뼽뼞[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert2_Device2);
                뼽뼞[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert3_Device2);
                뼽뼞[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC1_Light_DurationAlert4_Device2);
                // Row 2, column 9.
                뼽뻰[2][9] = 뼽뼞[2][3];
                뼽뻵[2][9] = 뼽뼞[2][2];

                // Reason code 2 for device 2.
                뼽뼬[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Enabled_Device2);
                뼽뼬[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Light_Device2);
                뼽뼬[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2FlashSpeed_Device2);
                뼽뼬[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Brightness_Device2);
                뼽뼬[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Sound_Device2);
                뼽뼬[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2Volume_Device2);
                뼽뼬[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2RingMode_Device2);
                뼽뼬[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert1_Device2;
                뼽뼬[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert2_Device2;
                뼽뼬[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert3_Device2;
                뼽뼬[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_Enabled_DurationAlert4_Device2;
                뼽뼬[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert1_Device2;
                뼽뼬[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert2_Device2;
                뼽뼬[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert3_Device2;
                뼽뼬[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC2_TimeInSec_DurationAlert4_Device2;
                뼽뼬[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert1_Device2);
                뼽뼬[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert2_Device2);
                뼽뼬[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert3_Device2);
                뼽뼬[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_FlashSpeed_DurationAlert4_Device2);
                뼽뼬[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert1_Device2);
                뼽뼬[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert2_Device2);
                뼽뼬[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert3_Device2);
                뼽뼬[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_LightType_DurationAlert4_Device2);
                뼽뼬[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert1_Device2);
                뼽뼬[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert2_Device2);
                뼽뼬[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert3_Device2);
                뼽뼬[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC2_Light_DurationAlert4_Device2);
                // Row 2, column 10.
                뼽뻰[2][10] = 뼽뼬[2][3];
                뼽뻵[2][10] = 뼽뼬[2][2];

                // Reason code 3 for device 2.
                뼽뽒[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Enabled_Device2);
                뼽뽒[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Light_Device2);
                뼽뽒[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3FlashSpeed_Device2);
                뼽뽒[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Brightness_Device2);
                뼽뽒[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Sound_Device2);
                뼽뽒[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3Volume_Device2);
                뼽뽒[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3RingMode_Device2);
                뼽뽒[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert1_Device2;
                뼽뽒[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert2_Device2;
                뼽뽒[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert3_Device2;
                뼽뽒[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_Enabled_DurationAlert4_Device2;
                뼽뽒[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert1_Device2;
                뼽뽒[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert2_Device2;
                뼽뽒[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert3_Device2;
                뼽뽒[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC3_TimeInSec_DurationAlert4_Device2;
                뼽뽒[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert1_Device2);
                뼽뽒[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert2_Device2);
                뼽뽒[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert3_Device2);
                뼽뽒[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_FlashSpeed_DurationAlert4_Device2);
                뼽뽒[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert1_Device2);
                뼽뽒[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert2_Device2);
                뼽뽒[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert3_Device2);
                뼽뽒[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_LightType_DurationAlert4_Device2);
                뼽뽒[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert1_Device2);
                뼽뽒[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert2_Device2);
                뼽뽒[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert3_Device2);
                뼽뽒[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC3_Light_DurationAlert4_Device2);
                // Row 2, column 11.
                뼽뻰[2][11] = 뼽뽒[2][3];
                뼽뻵[2][11] = 뼽뽒[2][2];

                // Reason code 4 for device 2.
                뼽뼀[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Enabled_Device2);
                뼽뼀[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Light_Device2);
                뼽뼀[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4FlashSpeed_Device2);
                뼽뼀[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Brightness_Device2);
                뼽뼀[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Sound_Device2);
                뼽뼀[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4Volume_Device2);
                뼽뼀[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4RingMode_Device2);
                뼽뼀[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert1_Device2;
                뼽뼀[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert2_Device2;
                뼽뼀[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert3_Device2;
                뼽뼀[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_Enabled_DurationAlert4_Device2;
                뼽뼀[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert1_Device2;
                뼽뼀[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert2_Device2;
                뼽뼀[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert3_Device2;
                뼽뼀[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC4_TimeInSec_DurationAlert4_Device2;
                뼽뼀[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert1_Device2);
                뼽뼀[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert2_Device2);
                뼽뼀[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert3_Device2);
                뼽뼀[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_FlashSpeed_DurationAlert4_Device2);
                뼽뼀[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert1_Device2);
                뼽뼀[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert2_Device2);
                뼽뼀[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert3_Device2);
                뼽뼀[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_LightType_DurationAlert4_Device2);
                뼽뼀[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert1_Device2);
                뼽뼀[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert2_Device2);
                뼽뼀[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert3_Device2);
                뼽뼀[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC4_Light_DurationAlert4_Device2);
                // Row 2, column 12.
                뼽뻰[2][12] = 뼽뼀[2][3];
                뼽뻵[2][12] = 뼽뼀[2][2];

                // Reason code 5 for device 2.
                뼽뼭[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Enabled_Device2);
                뼽뼭[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Light_Device2);
                뼽뼭[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5FlashSpeed_Device2);
                뼽뼭[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Brightness_Device2);
                뼽뼭[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Sound_Device2);
                뼽뼭[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5Volume_Device2);
                뼽뼭[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5RingMode_Device2);
                뼽뼭[2][8] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert1_Device2;
                뼽뼭[2][9] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert2_Device2;
                뼽뼭[2][10] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert3_Device2;
                뼽뼭[2][11] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_Enabled_DurationAlert4_Device2;
                뼽뼭[2][12] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert1_Device2;
                뼽뼭[2][13] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert2_Device2;
                뼽뼭[2][14] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert3_Device2;
                뼽뼭[2][15] = Properties.ConfigSettingsCfin.Default.NotReadyRC5_TimeInSec_DurationAlert4_Device2;
                뼽뼭[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert1_Device2);
                뼽뼭[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert2_Device2);
                뼽뼭[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert3_Device2);
                뼽뼭[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_FlashSpeed_DurationAlert4_Device2);
                뼽뼭[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert1_Device2);
                뼽뼭[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert2_Device2);
                뼽뼭[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert3_Device2);
                뼽뼭[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_LightType_DurationAlert4_Device2);
                뼽뼭[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert1_Device2);
                뼽뼭[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert2_Device2);
                뼽뼭[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert3_Device2);
                뼽뼭[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.NotReadyRC5_Light_DurationAlert4_Device2);
                // Row 2, column 13.
                뼽뻰[2][13] = 뼽뼭[2][3];
                뼽뻵[2][13] = 뼽뼭[2][2];

                // Working settings for device 2.
                뼽뽕[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingEnabled_Device2);
                뼽뽕[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingLight_Device2);
                뼽뽕[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingFlashSpeed_Device2);
                뼽뽕[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingBrightness_Device2);
                뼽뽕[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingSound_Device2);
                뼽뽕[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingVolume_Device2);
                뼽뽕[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.WorkingRingMode_Device2);
                뼽뽕[2][8] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert1_Device2;
                뼽뽕[2][9] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert2_Device2;
                뼽뽕[2][10] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert3_Device2;
                뼽뽕[2][11] = Properties.ConfigSettingsCfin.Default.Working_Enabled_DurationAlert4_Device2;
                뼽뽕[2][12] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert1_Device2;
                뼽뽕[2][13] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert2_Device2;
                뼽뽕[2][14] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert3_Device2;
                뼽뽕[2][15] = Properties.ConfigSettingsCfin.Default.Working_TimeInSec_DurationAlert4_Device2;
                뼽뽕[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert1_Device2);
                뼽뽕[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert2_Device2);
                뼽뽕[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert3_Device2);
                뼽뽕[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_FlashSpeed_DurationAlert4_Device2);
                뼽뽕[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert1_Device2);
                뼽뽕[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert2_Device2);
                뼽뽕[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert3_Device2);
                뼽뽕[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_LightType_DurationAlert4_Device2);
                뼽뽕[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert1_Device2);
                뼽뽕[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert2_Device2);
                뼽뽕[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert3_Device2);
                뼽뽕[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.Working_Light_DurationAlert4_Device2);
                // Row 2, column 4.
                뼽뻰[2][4] = 뼽뽕[2][3];
                뼽뻵[2][4] = 뼽뽕[2][2];

                // On-hold settings for device 2.
                뼽뽂[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldEnabled_Device2);
                뼽뽂[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldLight_Device2);
                뼽뽂[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldFlashSpeed_Device2);
                뼽뽂[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldBrightness_Device2);
                뼽뽂[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldSound_Device2);
                뼽뽂[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldVolume_Device2);
                뼽뽂[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHoldRingMode_Device2);
                뼽뽂[2][8] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert1_Device2;
                뼽뽂[2][9] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert2_Device2;
                뼽뽂[2][10] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert3_Device2;
                뼽뽂[2][11] = Properties.ConfigSettingsCfin.Default.OnHold_Enabled_DurationAlert4_Device2;
                뼽뽂[2][12] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert1_Device2;
                뼽뽂[2][13] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert2_Device2;
                뼽뽂[2][14] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert3_Device2;
                뼽뽂[2][15] = Properties.ConfigSettingsCfin.Default.OnHold_TimeInSec_DurationAlert4_Device2;
                뼽뽂[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert1_Device2);
                뼽뽂[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert2_Device2);
                뼽뽂[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert3_Device2);
                뼽뽂[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_FlashSpeed_DurationAlert4_Device2);
                뼽뽂[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert1_Device2);
                뼽뽂[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert2_Device2);
                뼽뽂[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert3_Device2);
                뼽뽂[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_LightType_DurationAlert4_Device2);
                뼽뽂[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert1_Device2);
                뼽뽂[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert2_Device2);
                뼽뽂[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert3_Device2);
                뼽뽂[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.OnHold_Light_DurationAlert4_Device2);
                // Row 2, column 5.
                뼽뻰[2][5] = 뼽뽂[2][3];
                뼽뻵[2][5] = 뼽뽂[2][2];

                // Call-supervisor settings for device 2.
                뼽뼦[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorEnabled_Device2);
                뼽뼦[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorLight_Device2);
                뼽뼦[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorFlashSpeed_Device2);
                뼽뼦[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorBrightness_Device2);
                뼽뼦[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorSound_Device2);
                뼽뼦[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorVolume_Device2);
                뼽뼦[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisorRingMode_Device2);
                // The hotkey is stored as read from CallSupervisor_Hotkey_Device2.
                뼽뼦[2][7] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Hotkey_Device2;
                뼽뼦[2][8] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert1_Device2;
                뼽뼦[2][9] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert2_Device2;
                뼽뼦[2][10] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert3_Device2;
                뼽뼦[2][11] = Properties.ConfigSettingsCfin.Default.CallSupervisor_Enabled_DurationAlert4_Device2;
                뼽뼦[2][12] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert1_Device2;
                뼽뼦[2][13] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert2_Device2;
                뼽뼦[2][14] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert3_Device2;
                뼽뼦[2][15] = Properties.ConfigSettingsCfin.Default.CallSupervisor_TimeInSec_DurationAlert4_Device2;
                뼽뼦[2][16] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert1_Device2);
                뼽뼦[2][17] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert2_Device2);
                뼽뼦[2][18] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert3_Device2);
                뼽뼦[2][19] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_FlashSpeed_DurationAlert4_Device2);
                뼽뼦[2][20] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert1_Device2);
                뼽뼦[2][21] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert2_Device2);
                뼽뼦[2][22] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert3_Device2);
                뼽뼦[2][23] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_LightType_DurationAlert4_Device2);
                뼽뼦[2][24] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert1_Device2);
                뼽뼦[2][25] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert2_Device2);
                뼽뼦[2][26] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert3_Device2);
                뼽뼦[2][27] = Localization.GetLocalizedString(Properties.ConfigSettingsCfin.Default.CallSupervisor_Light_DurationAlert4_Device2);
                // Row 2, column 6.
                뼽뻰[2][6] = 뼽뼦[2][3];
                뼽뻵[2][6] = 뼽뼦[2][2];

                // These fields hold one value each, not one per device. The reason-code list and
                // the queue selections for incoming call and talking therefore apply to all
                // devices alike. They are read straight from the settings, without localization.
                뼽뼻 = Properties.ConfigSettingsCfin.Default.NotReadyReasonCodeList;
                뼽뽃 = Properties.ConfigSettingsCfin.Default.AllCallQueuesSelected_InComingCall;
                뼽뼏 = Properties.ConfigSettingsCfin.Default.SpecificCallQueuesSelected_InComingCall;
                뼽뼱 = Properties.ConfigSettingsCfin.Default.SpecificCallQueues_InComingCall;
                뼽뽙 = Properties.ConfigSettingsCfin.Default.AllCallQueuesSelected_Talking;
                뼽뽍 = Properties.ConfigSettingsCfin.Default.SpecificCallQueuesSelected_Talking;
                뼽뼶 = Properties.ConfigSettingsCfin.Default.SpecificCallQueues_Talking;
            }
            else
            {
                // Runs once per device index below MainConfigureForm.뼳뽃. Each array then needs at
                // least that many rows.
                for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
                {
                    // Every device gets the same values from 뼓뻭, so in this branch the devices can
                    // never differ from one another.
                    뼽뻿[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallEnabled);
                    뼽뻿[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallLight);
                    뼽뻿[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallFlashSpeed);
                    뼽뻿[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallBrightness);
                    뼽뻿[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallSound);
                    뼽뻿[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallVolume);
                    뼽뻿[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCallRingMode);
                    // The duration-alert slots follow the same n-based formula. For alert 2 the
                    // slots are 9, 13, 17, 21 and 25.
                    뼽뻿[i][8] = mainConfigureForm.뼓뻭.InComingCall_Enabled_DurationAlert1;
                    뼽뻿[i][9] = mainConfigureForm.뼓뻭.InComingCall_Enabled_DurationAlert2;
                    뼽뻿[i][10] = mainConfigureForm.뼓뻭.InComingCall_Enabled_DurationAlert3;
                    뼽뻿[i][11] = mainConfigureForm.뼓뻭.InComingCall_Enabled_DurationAlert4;
                    뼽뻿[i][12] = mainConfigureForm.뼓뻭.InComingCall_TimeInSec_DurationAlert1;
                    뼽뻿[i][13] = mainConfigureForm.뼓뻭.InComingCall_TimeInSec_DurationAlert2;
                    뼽뻿[i][14] = mainConfigureForm.뼓뻭.InComingCall_TimeInSec_DurationAlert3;
                    뼽뻿[i][15] = mainConfigureForm.뼓뻭.InComingCall_TimeInSec_DurationAlert4;
                    뼽뻿[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_FlashSpeed_DurationAlert1);
                    뼽뻿[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_FlashSpeed_DurationAlert2);
                    뼽뻿[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_FlashSpeed_DurationAlert3);
                    뼽뻿[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_FlashSpeed_DurationAlert4);
                    뼽뻿[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_LightType_DurationAlert1);
                    뼽뻿[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_LightType_DurationAlert2);
                    뼽뻿[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_LightType_DurationAlert3);
                    뼽뻿[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_LightType_DurationAlert4);
                    뼽뻿[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_Light_DurationAlert1);
                    뼽뻿[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_Light_DurationAlert2);
                    뼽뻿[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_Light_DurationAlert3);
                    뼽뻿[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.InComingCall_Light_DurationAlert4);
                    // The brightness and flash-speed copies for row i follow the same column map:
                    // incoming call is column 0. They must come after slots 2 and 3 of the same
                    // row are filled.
                    뼽뻰[i][0] = 뼽뻿[i][3];
                    뼽뻵[i][0] = 뼽뻿[i][2];

                    // Talking settings for device i.
                    뼽뼜[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingEnabled);
                    뼽뼜[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingLight);
                    뼽뼜[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingFlashSpeed);
                    뼽뼜[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingBrightness);
                    뼽뼜[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingSound);
                    뼽뼜[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingVolume);
                    뼽뼜[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.TalkingRingMode);
                    뼽뼜[i][8] = mainConfigureForm.뼓뻭.Talking_Enabled_DurationAlert1;
                    뼽뼜[i][9] = mainConfigureForm.뼓뻭.Talking_Enabled_DurationAlert2;
                    뼽뼜[i][10] = mainConfigureForm.뼓뻭.Talking_Enabled_DurationAlert3;
                    뼽뼜[i][11] = mainConfigureForm.뼓뻭.Talking_Enabled_DurationAlert4;
                    뼽뼜[i][12] = mainConfigureForm.뼓뻭.Talking_TimeInSec_DurationAlert1;
                    뼽뼜[i][13] = mainConfigureForm.뼓뻭.Talking_TimeInSec_DurationAlert2;
                    뼽뼜[i][14] = mainConfigureForm.뼓뻭.Talking_TimeInSec_DurationAlert3;
                    뼽뼜[i][15] = mainConfigureForm.뼓뻭.Talking_TimeInSec_DurationAlert4;
                    뼽뼜[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_FlashSpeed_DurationAlert1);
                    뼽뼜[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_FlashSpeed_DurationAlert2);
                    뼽뼜[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_FlashSpeed_DurationAlert3);
                    뼽뼜[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_FlashSpeed_DurationAlert4);
                    뼽뼜[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_LightType_DurationAlert1);
                    뼽뼜[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_LightType_DurationAlert2);
                    뼽뼜[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_LightType_DurationAlert3);
                    뼽뼜[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_LightType_DurationAlert4);
                    뼽뼜[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_Light_DurationAlert1);
                    뼽뼜[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_Light_DurationAlert2);
                    뼽뼜[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_Light_DurationAlert3);
                    뼽뼜[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Talking_Light_DurationAlert4);
                    // Column 1.
                    뼽뻰[i][1] = 뼽뼜[i][3];
                    뼽뻵[i][1] = 뼽뼜[i][2];

                    // Ready settings for device i.
                    뼽뼋[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyEnabled);
                    뼽뼋[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyLight);
                    뼽뼋[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyFlashSpeed);
                    뼽뼋[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyBrightness);
                    뼽뼋[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadySound);
                    뼽뼋[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyVolume);
                    뼽뼋[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.ReadyRingMode);
                    뼽뼋[i][8] = mainConfigureForm.뼓뻭.Ready_Enabled_DurationAlert1;
                    뼽뼋[i][9] = mainConfigureForm.뼓뻭.Ready_Enabled_DurationAlert2;
                    뼽뼋[i][10] = mainConfigureForm.뼓뻭.Ready_Enabled_DurationAlert3;
                    뼽뼋[i][11] = mainConfigureForm.뼓뻭.Ready_Enabled_DurationAlert4;
                    뼽뼋[i][12] = mainConfigureForm.뼓뻭.Ready_TimeInSec_DurationAlert1;
                    뼽뼋[i][13] = mainConfigureForm.뼓뻭.Ready_TimeInSec_DurationAlert2;
                    뼽뼋[i][14] = mainConfigureForm.뼓뻭.Ready_TimeInSec_DurationAlert3;
                    뼽뼋[i][15] = mainConfigureForm.뼓뻭.Ready_TimeInSec_DurationAlert4;
                    뼽뼋[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_FlashSpeed_DurationAlert1);
                    뼽뼋[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_FlashSpeed_DurationAlert2);
                    뼽뼋[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_FlashSpeed_DurationAlert3);
                    뼽뼋[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_FlashSpeed_DurationAlert4);
                    뼽뼋[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_LightType_DurationAlert1);
                    뼽뼋[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_LightType_DurationAlert2);
                    뼽뼋[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_LightType_DurationAlert3);
                    뼽뼋[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_LightType_DurationAlert4);
                    뼽뼋[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_Light_DurationAlert1);
                    뼽뼋[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_Light_DurationAlert2);
                    뼽뼋[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_Light_DurationAlert3);
                    뼽뼋[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Ready_Light_DurationAlert4);
                    // Column 2.
                    뼽뻰[i][2] = 뼽뼋[i][3];
                    뼽뻵[i][2] = 뼽뼋[i][2];

                    // Not-ready settings for device i.
                    뼽뽄[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyEnabled);
                    뼽뽄[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyLight);
                    뼽뽄[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyFlashSpeed);
                    뼽뽄[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyBrightness);
                    뼽뽄[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadySound);
                    뼽뽄[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyVolume);
                    뼽뽄[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRingMode);
                    뼽뽄[i][8] = mainConfigureForm.뼓뻭.NotReady_Enabled_DurationAlert1;
                    뼽뽄[i][9] = mainConfigureForm.뼓뻭.NotReady_Enabled_DurationAlert2;
                    뼽뽄[i][10] = mainConfigureForm.뼓뻭.NotReady_Enabled_DurationAlert3;
                    뼽뽄[i][11] = mainConfigureForm.뼓뻭.NotReady_Enabled_DurationAlert4;
                    뼽뽄[i][12] = mainConfigureForm.뼓뻭.NotReady_TimeInSec_DurationAlert1;
                    뼽뽄[i][13] = mainConfigureForm.뼓뻭.NotReady_TimeInSec_DurationAlert2;
                    뼽뽄[i][14] = mainConfigureForm.뼓뻭.NotReady_TimeInSec_DurationAlert3;
                    뼽뽄[i][15] = mainConfigureForm.뼓뻭.NotReady_TimeInSec_DurationAlert4;
                    뼽뽄[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_FlashSpeed_DurationAlert1);
                    뼽뽄[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_FlashSpeed_DurationAlert2);
                    뼽뽄[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_FlashSpeed_DurationAlert3);
                    뼽뽄[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_FlashSpeed_DurationAlert4);
                    뼽뽄[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_LightType_DurationAlert1);
                    뼽뽄[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_LightType_DurationAlert2);
                    뼽뽄[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_LightType_DurationAlert3);
                    뼽뽄[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_LightType_DurationAlert4);
                    뼽뽄[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_Light_DurationAlert1);
                    뼽뽄[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_Light_DurationAlert2);
                    뼽뽄[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_Light_DurationAlert3);
                    뼽뽄[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReady_Light_DurationAlert4);
                    // Column 3.
                    뼽뻰[i][3] = 뼽뽄[i][3];
                    뼽뻵[i][3] = 뼽뽄[i][2];

                    // Reason code 1 for device i.
                    뼽뼞[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1Enabled);
                    뼽뼞[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1Light);
                    뼽뼞[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1FlashSpeed);
                    뼽뼞[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1Brightness);
                    뼽뼞[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1Sound);
                    뼽뼞[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1Volume);
                    뼽뼞[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1RingMode);
                    뼽뼞[i][8] = mainConfigureForm.뼓뻭.NotReadyRC1_Enabled_DurationAlert1;
                    뼽뼞[i][9] = mainConfigureForm.뼓뻭.NotReadyRC1_Enabled_DurationAlert2;
                    뼽뼞[i][10] = mainConfigureForm.뼓뻭.NotReadyRC1_Enabled_DurationAlert3;
                    뼽뼞[i][11] = mainConfigureForm.뼓뻭.NotReadyRC1_Enabled_DurationAlert4;
                    뼽뼞[i][12] = mainConfigureForm.뼓뻭.NotReadyRC1_TimeInSec_DurationAlert1;
                    뼽뼞[i][13] = mainConfigureForm.뼓뻭.NotReadyRC1_TimeInSec_DurationAlert2;
                    뼽뼞[i][14] = mainConfigureForm.뼓뻭.NotReadyRC1_TimeInSec_DurationAlert3;
                    뼽뼞[i][15] = mainConfigureForm.뼓뻭.NotReadyRC1_TimeInSec_DurationAlert4;
                    뼽뼞[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_FlashSpeed_DurationAlert1);
                    뼽뼞[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_FlashSpeed_DurationAlert2);
                    뼽뼞[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_FlashSpeed_DurationAlert3);
                    뼽뼞[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_FlashSpeed_DurationAlert4);
                    뼽뼞[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_LightType_DurationAlert1);
                    뼽뼞[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_LightType_DurationAlert2);
                    뼽뼞[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_LightType_DurationAlert3);
                    뼽뼞[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_LightType_DurationAlert4);
                    뼽뼞[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_Light_DurationAlert1);
                    뼽뼞[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_Light_DurationAlert2);
                    뼽뼞[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_Light_DurationAlert3);
                    뼽뼞[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC1_Light_DurationAlert4);
                    // Column 9. The reason codes keep columns 9 to 13 here as well, so columns 7
                    // and 8 stay untouched.
                    뼽뻰[i][9] = 뼽뼞[i][3];
                    뼽뻵[i][9] = 뼽뼞[i][2];

                    // Reason code 2 for device i.
                    뼽뼬[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2Enabled);
                    뼽뼬[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2Light);
                    뼽뼬[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2FlashSpeed);
                    뼽뼬[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2Brightness);
                    뼽뼬[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2Sound);
                    뼽뼬[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2Volume);
                    뼽뼬[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2RingMode);
                    뼽뼬[i][8] = mainConfigureForm.뼓뻭.NotReadyRC2_Enabled_DurationAlert1;
                    뼽뼬[i][9] = mainConfigureForm.뼓뻭.NotReadyRC2_Enabled_DurationAlert2;
                    뼽뼬[i][10] = mainConfigureForm.뼓뻭.NotReadyRC2_Enabled_DurationAlert3;
                    뼽뼬[i][11] = mainConfigureForm.뼓뻭.NotReadyRC2_Enabled_DurationAlert4;
                    뼽뼬[i][12] = mainConfigureForm.뼓뻭.NotReadyRC2_TimeInSec_DurationAlert1;
                    뼽뼬[i][13] = mainConfigureForm.뼓뻭.NotReadyRC2_TimeInSec_DurationAlert2;
                    뼽뼬[i][14] = mainConfigureForm.뼓뻭.NotReadyRC2_TimeInSec_DurationAlert3;
                    뼽뼬[i][15] = mainConfigureForm.뼓뻭.NotReadyRC2_TimeInSec_DurationAlert4;
                    뼽뼬[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_FlashSpeed_DurationAlert1);
                    뼽뼬[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_FlashSpeed_DurationAlert2);
                    뼽뼬[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_FlashSpeed_DurationAlert3);
                    뼽뼬[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_FlashSpeed_DurationAlert4);
                    뼽뼬[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_LightType_DurationAlert1);
                    뼽뼬[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_LightType_DurationAlert2);
                    뼽뼬[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_LightType_DurationAlert3);
                    뼽뼬[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_LightType_DurationAlert4);
                    뼽뼬[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_Light_DurationAlert1);
                    뼽뼬[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_Light_DurationAlert2);
                    뼽뼬[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_Light_DurationAlert3);
                    뼽뼬[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC2_Light_DurationAlert4);
                    // Column 10.
                    뼽뻰[i][10] = 뼽뼬[i][3];
                    뼽뻵[i][10] = 뼽뼬[i][2];

                    // Reason code 3 for device i.
                    뼽뽒[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3Enabled);
                    뼽뽒[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3Light);
                    뼽뽒[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3FlashSpeed);
                    뼽뽒[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3Brightness);
                    뼽뽒[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3Sound);
                    뼽뽒[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3Volume);
                    뼽뽒[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3RingMode);
                    뼽뽒[i][8] = mainConfigureForm.뼓뻭.NotReadyRC3_Enabled_DurationAlert1;
                    뼽뽒[i][9] = mainConfigureForm.뼓뻭.NotReadyRC3_Enabled_DurationAlert2;
                    뼽뽒[i][10] = mainConfigureForm.뼓뻭.NotReadyRC3_Enabled_DurationAlert3;
                    뼽뽒[i][11] = mainConfigureForm.뼓뻭.NotReadyRC3_Enabled_DurationAlert4;
                    뼽뽒[i][12] = mainConfigureForm.뼓뻭.NotReadyRC3_TimeInSec_DurationAlert1;
                    뼽뽒[i][13] = mainConfigureForm.뼓뻭.NotReadyRC3_TimeInSec_DurationAlert2;
                    뼽뽒[i][14] = mainConfigureForm.뼓뻭.NotReadyRC3_TimeInSec_DurationAlert3;
                    뼽뽒[i][15] = mainConfigureForm.뼓뻭.NotReadyRC3_TimeInSec_DurationAlert4;
                    뼽뽒[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_FlashSpeed_DurationAlert1);
                    뼽뽒[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_FlashSpeed_DurationAlert2);
                    뼽뽒[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_FlashSpeed_DurationAlert3);
                    뼽뽒[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_FlashSpeed_DurationAlert4);
                    뼽뽒[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_LightType_DurationAlert1);
                    뼽뽒[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_LightType_DurationAlert2);
                    뼽뽒[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_LightType_DurationAlert3);
                    뼽뽒[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_LightType_DurationAlert4);
                    뼽뽒[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_Light_DurationAlert1);
                    뼽뽒[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_Light_DurationAlert2);
                    뼽뽒[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_Light_DurationAlert3);
                    뼽뽒[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC3_Light_DurationAlert4);
                    // Column 11.
                    뼽뻰[i][11] = 뼽뽒[i][3];
                    뼽뻵[i][11] = 뼽뽒[i][2];

                    // Reason code 4 for device i.
                    뼽뼀[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4Enabled);
                    뼽뼀[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4Light);
                    뼽뼀[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4FlashSpeed);
                    뼽뼀[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4Brightness);
                    뼽뼀[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4Sound);
                    뼽뼀[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4Volume);
                    뼽뼀[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4RingMode);
                    뼽뼀[i][8] = mainConfigureForm.뼓뻭.NotReadyRC4_Enabled_DurationAlert1;
                    뼽뼀[i][9] = mainConfigureForm.뼓뻭.NotReadyRC4_Enabled_DurationAlert2;
                    뼽뼀[i][10] = mainConfigureForm.뼓뻭.NotReadyRC4_Enabled_DurationAlert3;
                    뼽뼀[i][11] = mainConfigureForm.뼓뻭.NotReadyRC4_Enabled_DurationAlert4;
                    뼽뼀[i][12] = mainConfigureForm.뼓뻭.NotReadyRC4_TimeInSec_DurationAlert1;
                    뼽뼀[i][13] = mainConfigureForm.뼓뻭.NotReadyRC4_TimeInSec_DurationAlert2;
                    뼽뼀[i][14] = mainConfigureForm.뼓뻭.NotReadyRC4_TimeInSec_DurationAlert3;
                    뼽뼀[i][15] = mainConfigureForm.뼓뻭.NotReadyRC4_TimeInSec_DurationAlert4;
                    뼽뼀[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_FlashSpeed_DurationAlert1);
                    뼽뼀[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_FlashSpeed_DurationAlert2);
                    뼽뼀[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_FlashSpeed_DurationAlert3);
                    뼽뼀[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_FlashSpeed_DurationAlert4);
                    뼽뼀[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_LightType_DurationAlert1);
                    뼽뼀[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_LightType_DurationAlert2);
                    뼽뼀[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_LightType_DurationAlert3);
                    뼽뼀[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_LightType_DurationAlert4);
                    뼽뼀[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_Light_DurationAlert1);
                    뼽뼀[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_Light_DurationAlert2);
                    뼽뼀[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_Light_DurationAlert3);
                    뼽뼀[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC4_Light_DurationAlert4);
                    // Column 12.
                    뼽뻰[i][12] = 뼽뼀[i][3];
                    뼽뻵[i][12] = 뼽뼀[i][2];

                    // Reason code 5 for device i.
                    뼽뼭[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5Enabled);
                    뼽뼭[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5Light);
                    뼽뼭[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5FlashSpeed);
                    뼽뼭[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5Brightness);
                    뼽뼭[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5Sound);
                    뼽뼭[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5Volume);
                    뼽뼭[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5RingMode);
                    뼽뼭[i][8] = mainConfigureForm.뼓뻭.NotReadyRC5_Enabled_DurationAlert1;
                    뼽뼭[i][9] = mainConfigureForm.뼓뻭.NotReadyRC5_Enabled_DurationAlert2;
                    뼽뼭[i][10] = mainConfigureForm.뼓뻭.NotReadyRC5_Enabled_DurationAlert3;
                    뼽뼭[i][11] = mainConfigureForm.뼓뻭.NotReadyRC5_Enabled_DurationAlert4;
                    뼽뼭[i][12] = mainConfigureForm.뼓뻭.NotReadyRC5_TimeInSec_DurationAlert1;
                    뼽뼭[i][13] = mainConfigureForm.뼓뻭.NotReadyRC5_TimeInSec_DurationAlert2;
                    뼽뼭[i][14] = mainConfigureForm.뼓뻭.NotReadyRC5_TimeInSec_DurationAlert3;
                    뼽뼭[i][15] = mainConfigureForm.뼓뻭.NotReadyRC5_TimeInSec_DurationAlert4;
                    뼽뼭[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_FlashSpeed_DurationAlert1);
                    뼽뼭[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_FlashSpeed_DurationAlert2);
                    뼽뼭[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_FlashSpeed_DurationAlert3);
                    뼽뼭[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_FlashSpeed_DurationAlert4);
                    뼽뼭[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_LightType_DurationAlert1);
                    뼽뼭[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_LightType_DurationAlert2);
                    뼽뼭[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_LightType_DurationAlert3);
                    뼽뼭[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_LightType_DurationAlert4);
                    뼽뼭[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_Light_DurationAlert1);
                    뼽뼭[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_Light_DurationAlert2);
                    뼽뼭[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_Light_DurationAlert3);
                    뼽뼭[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.NotReadyRC5_Light_DurationAlert4);
                    // Column 13.
                    뼽뻰[i][13] = 뼽뼭[i][3];
                    뼽뻵[i][13] = 뼽뼭[i][2];

                    // Working settings for device i.
                    뼽뽕[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingEnabled);
                    뼽뽕[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingLight);
                    뼽뽕[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingFlashSpeed);
                    뼽뽕[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingBrightness);
                    뼽뽕[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingSound);
                    뼽뽕[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingVolume);
                    뼽뽕[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.WorkingRingMode);
                    뼽뽕[i][8] = mainConfigureForm.뼓뻭.Working_Enabled_DurationAlert1;
                    뼽뽕[i][9] = mainConfigureForm.뼓뻭.Working_Enabled_DurationAlert2;
                    뼽뽕[i][10] = mainConfigureForm.뼓뻭.Working_Enabled_DurationAlert3;
                    뼽뽕[i][11] = mainConfigureForm.뼓뻭.Working_Enabled_DurationAlert4;
                    뼽뽕[i][12] = mainConfigureForm.뼓뻭.Working_TimeInSec_DurationAlert1;
                    뼽뽕[i][13] = mainConfigureForm.뼓뻭.Working_TimeInSec_DurationAlert2;
                    뼽뽕[i][14] = mainConfigureForm.뼓뻭.Working_TimeInSec_DurationAlert3;
                    뼽뽕[i][15] = mainConfigureForm.뼓뻭.Working_TimeInSec_DurationAlert4;
                    뼽뽕[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_FlashSpeed_DurationAlert1);
                    뼽뽕[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_FlashSpeed_DurationAlert2);
                    뼽뽕[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_FlashSpeed_DurationAlert3);
                    뼽뽕[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_FlashSpeed_DurationAlert4);
                    뼽뽕[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_LightType_DurationAlert1);
                    뼽뽕[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_LightType_DurationAlert2);
                    뼽뽕[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_LightType_DurationAlert3);
                    뼽뽕[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_LightType_DurationAlert4);
                    뼽뽕[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_Light_DurationAlert1);
                    뼽뽕[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_Light_DurationAlert2);
                    뼽뽕[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_Light_DurationAlert3);
                    뼽뽕[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.Working_Light_DurationAlert4);
                    // Column 4.
                    뼽뻰[i][4] = 뼽뽕[i][3];
                    뼽뻵[i][4] = 뼽뽕[i][2];

                    // On-hold settings for device i.
                    뼽뽂[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldEnabled);
                    뼽뽂[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldLight);
                    뼽뽂[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldFlashSpeed);
                    뼽뽂[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldBrightness);
                    뼽뽂[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldSound);
                    뼽뽂[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldVolume);
                    뼽뽂[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHoldRingMode);
                    뼽뽂[i][8] = mainConfigureForm.뼓뻭.OnHold_Enabled_DurationAlert1;
                    뼽뽂[i][9] = mainConfigureForm.뼓뻭.OnHold_Enabled_DurationAlert2;
                    뼽뽂[i][10] = mainConfigureForm.뼓뻭.OnHold_Enabled_DurationAlert3;
                    뼽뽂[i][11] = mainConfigureForm.뼓뻭.OnHold_Enabled_DurationAlert4;
                    뼽뽂[i][12] = mainConfigureForm.뼓뻭.OnHold_TimeInSec_DurationAlert1;
                    뼽뽂[i][13] = mainConfigureForm.뼓뻭.OnHold_TimeInSec_DurationAlert2;
                    뼽뽂[i][14] = mainConfigureForm.뼓뻭.OnHold_TimeInSec_DurationAlert3;
                    뼽뽂[i][15] = mainConfigureForm.뼓뻭.OnHold_TimeInSec_DurationAlert4;
                    뼽뽂[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_FlashSpeed_DurationAlert1);
                    뼽뽂[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_FlashSpeed_DurationAlert2);
                    뼽뽂[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_FlashSpeed_DurationAlert3);
                    뼽뽂[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_FlashSpeed_DurationAlert4);
                    뼽뽂[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_LightType_DurationAlert1);
                    뼽뽂[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_LightType_DurationAlert2);
                    뼽뽂[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_LightType_DurationAlert3);
                    뼽뽂[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_LightType_DurationAlert4);
                    뼽뽂[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_Light_DurationAlert1);
                    뼽뽂[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_Light_DurationAlert2);
                    뼽뽂[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_Light_DurationAlert3);
                    뼽뽂[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.OnHold_Light_DurationAlert4);
                    // Column 5.
                    뼽뻰[i][5] = 뼽뽂[i][3];
                    뼽뻵[i][5] = 뼽뽂[i][2];

                    // Call-supervisor settings for device i.
                    뼽뼦[i][0] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorEnabled);
                    뼽뼦[i][1] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorLight);
                    뼽뼦[i][2] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorFlashSpeed);
                    뼽뼦[i][3] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorBrightness);
                    뼽뼦[i][4] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorSound);
                    뼽뼦[i][5] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorVolume);
                    뼽뼦[i][6] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisorRingMode);
                    // This branch reads the hotkey from CallSupervisor_Hotkey_Text, not from a
                    // per-device setting, and stores it unlocalized in slot 7.
                    뼽뼦[i][7] = mainConfigureForm.뼓뻭.CallSupervisor_Hotkey_Text;
                    뼽뼦[i][8] = mainConfigureForm.뼓뻭.CallSupervisor_Enabled_DurationAlert1;
                    뼽뼦[i][9] = mainConfigureForm.뼓뻭.CallSupervisor_Enabled_DurationAlert2;
                    뼽뼦[i][10] = mainConfigureForm.뼓뻭.CallSupervisor_Enabled_DurationAlert3;
                    뼽뼦[i][11] = mainConfigureForm.뼓뻭.CallSupervisor_Enabled_DurationAlert4;
                    뼽뼦[i][12] = mainConfigureForm.뼓뻭.CallSupervisor_TimeInSec_DurationAlert1;
                    뼽뼦[i][13] = mainConfigureForm.뼓뻭.CallSupervisor_TimeInSec_DurationAlert2;
                    뼽뼦[i][14] = mainConfigureForm.뼓뻭.CallSupervisor_TimeInSec_DurationAlert3;
                    뼽뼦[i][15] = mainConfigureForm.뼓뻭.CallSupervisor_TimeInSec_DurationAlert4;
                    뼽뼦[i][16] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_FlashSpeed_DurationAlert1);
                    뼽뼦[i][17] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_FlashSpeed_DurationAlert2);
                    뼽뼦[i][18] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_FlashSpeed_DurationAlert3);
                    뼽뼦[i][19] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_FlashSpeed_DurationAlert4);
                    뼽뼦[i][20] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_LightType_DurationAlert1);
                    뼽뼦[i][21] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_LightType_DurationAlert2);
                    뼽뼦[i][22] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_LightType_DurationAlert3);
                    뼽뼦[i][23] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_LightType_DurationAlert4);
                    뼽뼦[i][24] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_Light_DurationAlert1);
                    뼽뼦[i][25] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_Light_DurationAlert2);
                    뼽뼦[i][26] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_Light_DurationAlert3);
                    뼽뼦[i][27] = Localization.GetLocalizedString(mainConfigureForm.뼓뻭.CallSupervisor_Light_DurationAlert4);
                    // Column 6.
                    뼽뻰[i][6] = 뼽뼦[i][3];
                    뼽뻵[i][6] = 뼽뼦[i][2];

                    // These shared fields are assigned on every pass from the same source, so
                    // after the loop they hold the same result as a single assignment. They are
                    // set only if the loop body runs at least once.
                    뼽뼻 = mainConfigureForm.뼓뻭.NotReadyReasonCodeList;
                    뼽뽃 = mainConfigureForm.뼓뻭.bAllCallQueuesSelected_IncomingCall;
                    뼽뼏 = mainConfigureForm.뼓뻭.bSpecificCallQueuesSelected_IncomingCall;
                    뼽뼱 = mainConfigureForm.뼓뻭.sSpecificCallQueues_IncomingCall;
                    뼽뽙 = mainConfigureForm.뼓뻭.bAllCallQueuesSelected_Talking;
                    뼽뽍 = mainConfigureForm.뼓뻭.bSpecificCallQueuesSelected_Talking;
                    뼽뼶 = mainConfigureForm.뼓뻭.sSpecificCallQueues_Talking;
                }
            }

            // Any exception while setting Enabled is caught and discarded. The settings loaded
            // above stay in place either way.
            try
            {
                // 뼓뼵 is read again here, and both controls are enabled exactly when it is true.
                // That is the same condition that chose per-device settings above.
                if (mainConfigureForm.뼓뼵)
                {
                    뼽뼣.Enabled = true;
                    mainConfigureForm.뼜뽒.Enabled = true;
                }
                else
                {
                    뼽뼣.Enabled = false;
                    mainConfigureForm.뼜뽒.Enabled = false;
                }
            }
            catch { }
        }
    }
}
