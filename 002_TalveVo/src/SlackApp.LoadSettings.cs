/*
 * Reloads the Slack status alert settings into SlackApp's jagged string arrays, indexed first by
 * device row and then by setting column. The source depends on
 * mainConfigureForm.bManageDeviceIndependentlyInPhonesForm. When that flag is set, each row reads
 * its own suffixed entries from ConfigSettingsSlack.Default; otherwise the one
 * mainConfigureForm.configurationSettingsSlack object is copied into every row. After each status
 * is loaded, its brightness and flash speed columns are copied into brightnessSettings and
 * flashSpeedSettings, whose second index names the status slot. The last step turns statusTimer on
 * or off to match the chosen mode, so these shared fields and the timer must exist before the
 * method is called.
 */
using System.Net.WebSockets;

using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using TalveVo.Properties;
using System.Security.Policy;

namespace TalveVo
{
    public partial class SlackApp
    {
        /// <summary>
        /// Returns nothing; every result lands in the shared fields. Only the closing try block
        /// catches exceptions. An index past the end of a row or a null inner array while the
        /// settings are filled throws out of this method, and the reload is then partial: rows
        /// already processed are overwritten and later rows keep their old values.
        /// </summary>
        internal void UpdateSlackAppParams()
        {
            // Per-device mode reads each device's own saved entries for devices 0, 1 and 2 only.
            // Shared mode copies one set of values into every device row up to
            // MainConfigureForm.MAX_NUM_RADIO_BUTTONS.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Every status array uses the same column layout on every row: 0 enabled, 1 light,
                // 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode, and, for the custom
                // status arrays only, 7 busy. The mirrors into brightnessSettings and
                // flashSpeedSettings depend on columns 2 and 3 keeping this meaning. Every value
                // is a string, so a key put in the wrong column compiles and runs without any
                // error.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallEnabled_Device0);
                // The light column is kept only in the status array. Unlike brightness and flash
                // speed it has no mirror in a per-slot array, so anything that needs the light
                // must read it from incomingCallSettings and its sibling arrays.
                incomingCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device0);
                // Brightness is stored as the string that comes back from GetLocalizedString. This
                // method does no parsing, range check or format check on brightness, flash speed
                // or volume.
                incomingCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallBrightness_Device0);
                // Sound and volume sit in columns 4 and 5 and are read separately, so a row can
                // pair any sound with any volume string.
                incomingCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallVolume_Device0);
                // The ring mode key is spelled IncomingCallRingMode, not InComingCall like the six
                // keys above it, so a text search for the InComingCall prefix will not find it.
                // The same spelling is used for devices 1 and 2.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.IncomingCallRingMode_Device0);

                // Slot 0 of the per-slot arrays belongs to the incoming call status. This copy
                // must come after column 3 is read; if it ran first, brightnessSettings[0][0]
                // would keep the value from the previous reload. Example: if column 3 was just set
                // to the string for 50, brightnessSettings[0][0] now refers to that same string. A
                // later assignment to incomingCallSettings[0][3] will not change it until this
                // method runs again.
                brightnessSettings[0][0] = incomingCallSettings[0][3]; //brightness
                // Flash speed comes from column 2, not column 3. Swapping these two indices would
                // silently put brightness into flashSpeedSettings, because both hold strings.
                flashSpeedSettings[0][0] = incomingCallSettings[0][2]; //flashspeed

                // Slot 1 is for incoming instant messages, read from the _Device0 keys with the
                // InComingIM prefix. Each mirror reads only its own block, so the order of the
                // status blocks does not matter; only the slot numbers written below each block
                // do.
                incomingIMSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMEnabled_Device0);
                incomingIMSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMLight_Device0);
                incomingIMSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device0);
                // IM brightness in column 3; it is copied into brightnessSettings[0][1] a few
                // statements below.
                incomingIMSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMBrightness_Device0);
                incomingIMSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMSound_Device0);
                incomingIMSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMVolume_Device0);
                incomingIMSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMRingMode_Device0);

                // Slot 1 mirror. Trace for device 0: the IM flash speed in
                // incomingIMSettings[0][2] is copied to flashSpeedSettings[0][1], and the IM
                // brightness in incomingIMSettings[0][3] goes to brightnessSettings[0][1].
                brightnessSettings[0][1] = incomingIMSettings[0][3]; //brightness
                flashSpeedSettings[0][1] = incomingIMSettings[0][2]; //flashspeed

                // Slot 2 is the on call status, read from the OnCall keys. This block, like every
                // fixed status block, writes only columns 0 to 6, so anything the row holds at
                // index 7 or beyond stays as it was.
                onCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallRingMode_Device0);

                // Slot 2 mirror for the on call status. Only these two assignments tie slot 2 to
                // onCallSettings, so changing the slot number here moves the on call values to
                // another status's slot.
                brightnessSettings[0][2] = onCallSettings[0][3]; //brightness
                flashSpeedSettings[0][2] = onCallSettings[0][2]; //flashspeed

                // Slot 3 is the active status, read from the Active keys for device 0.
                activeSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveEnabled_Device0);
                activeSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveLight_Device0);
                activeSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveFlashSpeed_Device0);
                activeSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveBrightness_Device0);
                activeSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveSound_Device0);
                activeSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveVolume_Device0);
                activeSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveRingMode_Device0);

                // Slot 3 mirror. Each status has its own slot index, so row 0 ends with slots 0 to
                // 10 filled, eleven in all. Each row of brightnessSettings and flashSpeedSettings
                // must therefore have at least 11 elements, or the slot 10 assignments throw
                // IndexOutOfRangeException.
                brightnessSettings[0][3] = activeSettings[0][3]; //brightness
                flashSpeedSettings[0][3] = activeSettings[0][2]; //flashspeed

                // Slot 4 is the away status, read from the Away keys.
                awaySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayRingMode_Device0);

                // Slot 4 mirror. Example: awaySettings[0][3] becomes brightnessSettings[0][4] and
                // awaySettings[0][2] becomes flashSpeedSettings[0][4]. Away is the fifth block,
                // and because the call block takes slot 0, its slot is 4.
                brightnessSettings[0][4] = awaySettings[0][3]; //brightness
                flashSpeedSettings[0][4] = awaySettings[0][2]; //flashspeed

                // Slot 5 is the unnumbered custom status. The custom status arrays have an eighth
                // column, so each row of these six arrays must have room for index 7.
                customStatusSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusEnabled_Device0);
                customStatusSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusLight_Device0);
                customStatusSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device0);
                customStatusSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusBrightness_Device0);
                customStatusSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusSound_Device0);
                customStatusSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusVolume_Device0);
                customStatusSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusRingMode_Device0);
                // Column 7 holds the busy flag string from the CustomStatusStatusBusy key. Only
                // the custom status arrays get this column, and it is not mirrored, so it lives
                // only here.
                customStatusSettings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device0);

                // Slot 5 mirror for the unnumbered custom status; the numbered custom statuses
                // below take slots 6 to 10.
                brightnessSettings[0][5] = customStatusSettings[0][3]; //brightness
                flashSpeedSettings[0][5] = customStatusSettings[0][2]; //flashspeed

                // Custom statuses 1 to 5 follow with the same eight-column layout, each read from
                // keys that carry its number after CustomStatus.
                customStatus1Settings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Enabled_Device0);
                customStatus1Settings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Light_Device0);
                customStatus1Settings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device0);
                customStatus1Settings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Brightness_Device0);
                customStatus1Settings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Sound_Device0);
                customStatus1Settings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Volume_Device0);
                customStatus1Settings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1RingMode_Device0);
                // Busy flag for custom status 1. Each numbered custom status has its own busy key,
                // so the five flags can differ from one another.
                customStatus1Settings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device0);

                // A numbered custom status goes to slot number plus 5: custom status 1 goes to
                // slot 6 here, and custom status 5 goes to slot 10.
                brightnessSettings[0][6] = customStatus1Settings[0][3]; //brightness
                flashSpeedSettings[0][6] = customStatus1Settings[0][2]; //flashspeed

                customStatus2Settings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Enabled_Device0);
                customStatus2Settings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Light_Device0);
                customStatus2Settings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device0);
                customStatus2Settings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Brightness_Device0);
                customStatus2Settings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Sound_Device0);
                customStatus2Settings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Volume_Device0);
                customStatus2Settings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2RingMode_Device0);
                customStatus2Settings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device0);

                // Custom status 2 mirror at slot 7, which is 2 + 5.
                brightnessSettings[0][7] = customStatus2Settings[0][3]; //brightness
                flashSpeedSettings[0][7] = customStatus2Settings[0][2]; //flashspeed

                customStatus3Settings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Enabled_Device0);
                customStatus3Settings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Light_Device0);
                customStatus3Settings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device0);
                customStatus3Settings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Brightness_Device0);
                customStatus3Settings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Sound_Device0);
                customStatus3Settings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Volume_Device0);
                customStatus3Settings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3RingMode_Device0);
                customStatus3Settings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device0);

                // Custom status 3 mirror at slot 8.
                brightnessSettings[0][8] = customStatus3Settings[0][3]; //brightness
                flashSpeedSettings[0][8] = customStatus3Settings[0][2]; //flashspeed

                customStatus4Settings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Enabled_Device0);
                customStatus4Settings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Light_Device0);
                customStatus4Settings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device0);
                customStatus4Settings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Brightness_Device0);
                customStatus4Settings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Sound_Device0);
                customStatus4Settings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Volume_Device0);
                customStatus4Settings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4RingMode_Device0);
                customStatus4Settings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device0);

                // Custom status 4 mirror at slot 9.
                brightnessSettings[0][9] = customStatus4Settings[0][3]; //brightness
                flashSpeedSettings[0][9] = customStatus4Settings[0][2]; //flashspeed

                customStatus5Settings[0][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Enabled_Device0);
                customStatus5Settings[0][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Light_Device0);
                customStatus5Settings[0][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device0);
                customStatus5Settings[0][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Brightness_Device0);
                customStatus5Settings[0][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Sound_Device0);
                customStatus5Settings[0][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Volume_Device0);
                customStatus5Settings[0][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5RingMode_Device0);
                customStatus5Settings[0][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device0);

                // Slot 10 is the highest slot written and belongs to custom status 5; it ends the
                // block for device 0. None of device 0's entries are used for any other row.
                brightnessSettings[0][10] = customStatus5Settings[0][3]; //brightness
                flashSpeedSettings[0][10] = customStatus5Settings[0][2]; //flashspeed

                // Device 1 repeats the device 0 pattern with row index 1 and keys ending in
                // _Device1. The row index and the key suffix must change together. A statement
                // that paired row 1 with a _Device0 key would compile and run, quietly giving
                // device 1 a copy of device 0's value.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.IncomingCallRingMode_Device1);

                // Row 1 mirrors use the same slot numbers as row 0, so brightnessSettings[1][0]
                // holds device 1's incoming call brightness.
                brightnessSettings[1][0] = incomingCallSettings[1][3]; //brightness
                flashSpeedSettings[1][0] = incomingCallSettings[1][2]; //flashspeed

                incomingIMSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMEnabled_Device1);
                incomingIMSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMLight_Device1);
                incomingIMSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device1);
                incomingIMSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMBrightness_Device1);
                incomingIMSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMSound_Device1);
                incomingIMSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMVolume_Device1);
                incomingIMSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMRingMode_Device1);

                brightnessSettings[1][1] = incomingIMSettings[1][3]; //brightness
                flashSpeedSettings[1][1] = incomingIMSettings[1][2]; //flashspeed

                // On call block for device 1; after mirroring it fills slot 2 of row 1.
                onCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallRingMode_Device1);

                brightnessSettings[1][2] = onCallSettings[1][3]; //brightness
                flashSpeedSettings[1][2] = onCallSettings[1][2]; //flashspeed

                activeSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveEnabled_Device1);
                activeSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveLight_Device1);
                activeSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveFlashSpeed_Device1);
                activeSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveBrightness_Device1);
                activeSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveSound_Device1);
                activeSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveVolume_Device1);
                activeSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveRingMode_Device1);

                brightnessSettings[1][3] = activeSettings[1][3]; //brightness
                flashSpeedSettings[1][3] = activeSettings[1][2]; //flashspeed

                awaySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayRingMode_Device1);

                // Device 1 away mirror. Example: with device index 1 and slot 4,
                // brightnessSettings[1][4] takes awaySettings[1][3].
                brightnessSettings[1][4] = awaySettings[1][3]; //brightness
                flashSpeedSettings[1][4] = awaySettings[1][2]; //flashspeed

                customStatusSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusEnabled_Device1);
                customStatusSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusLight_Device1);
                customStatusSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device1);
                customStatusSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusBrightness_Device1);
                customStatusSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusSound_Device1);
                customStatusSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusVolume_Device1);
                customStatusSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusRingMode_Device1);
                // Busy flag for device 1's unnumbered custom status, kept only in column 7.
                customStatusSettings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device1);

                brightnessSettings[1][5] = customStatusSettings[1][3]; //brightness
                flashSpeedSettings[1][5] = customStatusSettings[1][2]; //flashspeed

                customStatus1Settings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Enabled_Device1);
                customStatus1Settings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Light_Device1);
                customStatus1Settings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device1);
                customStatus1Settings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Brightness_Device1);
                customStatus1Settings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Sound_Device1);
                customStatus1Settings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Volume_Device1);
                customStatus1Settings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1RingMode_Device1);
                customStatus1Settings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device1);

                brightnessSettings[1][6] = customStatus1Settings[1][3]; //brightness
                flashSpeedSettings[1][6] = customStatus1Settings[1][2]; //flashspeed

                customStatus2Settings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Enabled_Device1);
                customStatus2Settings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Light_Device1);
                customStatus2Settings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device1);
                customStatus2Settings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Brightness_Device1);
                customStatus2Settings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Sound_Device1);
                customStatus2Settings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Volume_Device1);
                customStatus2Settings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2RingMode_Device1);
                customStatus2Settings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device1);

                brightnessSettings[1][7] = customStatus2Settings[1][3]; //brightness
                flashSpeedSettings[1][7] = customStatus2Settings[1][2]; //flashspeed

                customStatus3Settings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Enabled_Device1);
                customStatus3Settings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Light_Device1);
                customStatus3Settings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device1);
                customStatus3Settings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Brightness_Device1);
                customStatus3Settings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Sound_Device1);
                customStatus3Settings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Volume_Device1);
                customStatus3Settings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3RingMode_Device1);
                customStatus3Settings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device1);

                brightnessSettings[1][8] = customStatus3Settings[1][3]; //brightness
                flashSpeedSettings[1][8] = customStatus3Settings[1][2]; //flashspeed

                customStatus4Settings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Enabled_Device1);
                customStatus4Settings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Light_Device1);
                customStatus4Settings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device1);
                customStatus4Settings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Brightness_Device1);
                customStatus4Settings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Sound_Device1);
                customStatus4Settings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Volume_Device1);
                customStatus4Settings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4RingMode_Device1);
                customStatus4Settings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device1);

                brightnessSettings[1][9] = customStatus4Settings[1][3]; //brightness
                flashSpeedSettings[1][9] = customStatus4Settings[1][2]; //flashspeed

                customStatus5Settings[1][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Enabled_Device1);
                customStatus5Settings[1][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Light_Device1);
                customStatus5Settings[1][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device1);
                customStatus5Settings[1][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Brightness_Device1);
                customStatus5Settings[1][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Sound_Device1);
                customStatus5Settings[1][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Volume_Device1);
                customStatus5Settings[1][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5RingMode_Device1);
                customStatus5Settings[1][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device1);

                // Slot 10 for device 1 ends its block; row 1 now has all eleven slots refreshed.
                brightnessSettings[1][10] = customStatus5Settings[1][3]; //brightness
                flashSpeedSettings[1][10] = customStatus5Settings[1][2]; //flashspeed

                // Device 2 is the last row filled in this mode, even if MAX_NUM_RADIO_BUTTONS is larger.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallEnabled_Device2);
                incomingCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.IncomingCallRingMode_Device2);

                // Row 2 mirror for the incoming call status. Once the device 2 block is done, rows
                // 0, 1 and 2 of the per-slot arrays are refreshed, and any later rows keep
                // whatever they held before this call.
                brightnessSettings[2][0] = incomingCallSettings[2][3]; //brightness
                flashSpeedSettings[2][0] = incomingCallSettings[2][2]; //flashspeed

                // Device 2's IM entries. In each assignment, row index 2 must stay paired with the
                // _Device2 suffix.
                incomingIMSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMEnabled_Device2);
                incomingIMSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMLight_Device2);
                incomingIMSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMFlashSpeed_Device2);
                incomingIMSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMBrightness_Device2);
                incomingIMSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMSound_Device2);
                incomingIMSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMVolume_Device2);
                incomingIMSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.InComingIMRingMode_Device2);

                brightnessSettings[2][1] = incomingIMSettings[2][3]; //brightness
                flashSpeedSettings[2][1] = incomingIMSettings[2][2]; //flashspeed

                onCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.OnCallRingMode_Device2);

                brightnessSettings[2][2] = onCallSettings[2][3]; //brightness
                flashSpeedSettings[2][2] = onCallSettings[2][2]; //flashspeed

                activeSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveEnabled_Device2);
                activeSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveLight_Device2);
                activeSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveFlashSpeed_Device2);
                activeSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveBrightness_Device2);
                activeSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveSound_Device2);
                activeSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveVolume_Device2);
                activeSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.ActiveRingMode_Device2);

                brightnessSettings[2][3] = activeSettings[2][3]; //brightness
                flashSpeedSettings[2][3] = activeSettings[2][2]; //flashspeed

                awaySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.AwayRingMode_Device2);

                brightnessSettings[2][4] = awaySettings[2][3]; //brightness
                flashSpeedSettings[2][4] = awaySettings[2][2]; //flashspeed

                customStatusSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusEnabled_Device2);
                customStatusSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusLight_Device2);
                customStatusSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusFlashSpeed_Device2);
                customStatusSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusBrightness_Device2);
                customStatusSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusSound_Device2);
                customStatusSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusVolume_Device2);
                customStatusSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusRingMode_Device2);
                // Busy flag for device 2's unnumbered custom status.
                customStatusSettings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusStatusBusy_Device2);

                brightnessSettings[2][5] = customStatusSettings[2][3]; //brightness
                flashSpeedSettings[2][5] = customStatusSettings[2][2]; //flashspeed

                customStatus1Settings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Enabled_Device2);
                customStatus1Settings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Light_Device2);
                customStatus1Settings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1FlashSpeed_Device2);
                customStatus1Settings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Brightness_Device2);
                customStatus1Settings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Sound_Device2);
                customStatus1Settings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1Volume_Device2);
                customStatus1Settings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1RingMode_Device2);
                customStatus1Settings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus1StatusBusy_Device2);

                brightnessSettings[2][6] = customStatus1Settings[2][3]; //brightness
                flashSpeedSettings[2][6] = customStatus1Settings[2][2]; //flashspeed

                customStatus2Settings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Enabled_Device2);
                customStatus2Settings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Light_Device2);
                customStatus2Settings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2FlashSpeed_Device2);
                customStatus2Settings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Brightness_Device2);
                customStatus2Settings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Sound_Device2);
                customStatus2Settings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2Volume_Device2);
                customStatus2Settings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2RingMode_Device2);
                customStatus2Settings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus2StatusBusy_Device2);

                brightnessSettings[2][7] = customStatus2Settings[2][3]; //brightness
                flashSpeedSettings[2][7] = customStatus2Settings[2][2]; //flashspeed

                customStatus3Settings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Enabled_Device2);
                customStatus3Settings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Light_Device2);
                customStatus3Settings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3FlashSpeed_Device2);
                customStatus3Settings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Brightness_Device2);
                customStatus3Settings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Sound_Device2);
                customStatus3Settings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3Volume_Device2);
                customStatus3Settings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3RingMode_Device2);
                customStatus3Settings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus3StatusBusy_Device2);

                brightnessSettings[2][8] = customStatus3Settings[2][3]; //brightness
                flashSpeedSettings[2][8] = customStatus3Settings[2][2]; //flashspeed

                customStatus4Settings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Enabled_Device2);
                customStatus4Settings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Light_Device2);
                customStatus4Settings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4FlashSpeed_Device2);
                customStatus4Settings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Brightness_Device2);
                customStatus4Settings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Sound_Device2);
                customStatus4Settings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4Volume_Device2);
                customStatus4Settings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4RingMode_Device2);
                customStatus4Settings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus4StatusBusy_Device2);

                brightnessSettings[2][9] = customStatus4Settings[2][3]; //brightness
                flashSpeedSettings[2][9] = customStatus4Settings[2][2]; //flashspeed

                customStatus5Settings[2][0] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Enabled_Device2);
                customStatus5Settings[2][1] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Light_Device2);
                customStatus5Settings[2][2] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5FlashSpeed_Device2);
                customStatus5Settings[2][3] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Brightness_Device2);
                customStatus5Settings[2][4] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Sound_Device2);
                customStatus5Settings[2][5] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5Volume_Device2);
                customStatus5Settings[2][6] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5RingMode_Device2);
                customStatus5Settings[2][7] = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatus5StatusBusy_Device2);

                // Last per-device mirror, slot 10 of row 2. Every row written in this branch ends
                // at this same slot.
                brightnessSettings[2][10] = customStatus5Settings[2][3]; //brightness
                flashSpeedSettings[2][10] = customStatus5Settings[2][2]; //flashspeed

                // One custom status list string is read for all devices, with no device suffix, so
                // devices 0 to 2 share one list even when their other settings differ. In this
                // branch it comes from ConfigSettingsSlack.Default; shared mode reads
                // configurationSettingsSlack.CustomStatusList instead.
                customStatusList = Localization.GetLocalizedString(ConfigSettingsSlack.Default.CustomStatusList);

                // DND is read from the per-device store here but from configurationSettingsSlack.bSlackDndMode
                // in shared mode. A change to one source does not carry over to the other mode.
                slackDndMode = ConfigSettingsSlack.Default.SlackDndMode;
                // Unlike the status columns, this value and slackDndMode above are assigned as
                // they are, without going through Localization.GetLocalizedString.
                incomingImAlertTillImIsRead = ConfigSettingsSlack.Default.IncomingIMAlertTillImIsRead;
            }
            else
            {
                // In shared mode, every row from 0 up to MAX_NUM_RADIO_BUTTONS - 1 gets identical
                // values. The outer dimension of each status array, and of brightnessSettings and
                // flashSpeedSettings, must therefore have at least that many rows. If
                // MAX_NUM_RADIO_BUTTONS is 0, the body never runs and every field, including
                // customStatusList and slackDndMode, keeps its previous value.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // The configurationSettingsSlack properties carry no device suffix. Each pass
                    // reads the same properties and runs them through
                    // Localization.GetLocalizedString again, so with four rows, for example, each
                    // value is converted four times and every row gets the result of its own call.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallEnabled);
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallLight);
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallFlashSpeed);
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallBrightness);
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallSound);
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallVolume);
                    // The shared-mode ring mode property is spelled InComingCallRingMode, unlike
                    // the per-device IncomingCallRingMode keys.
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingCallRingMode);

                    // Shared-mode mirrors use the loop index for the row and the same slot numbers
                    // as the per-device branch, so slot 0 is the incoming call status whichever
                    // branch ran. Example: on pass i = 2, brightnessSettings[2][0] takes
                    // incomingCallSettings[2][3].
                    brightnessSettings[i][0] = incomingCallSettings[i][3]; //brightness
                    flashSpeedSettings[i][0] = incomingCallSettings[i][2]; //flashspeed

                    incomingIMSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMEnabled);
                    incomingIMSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMLight);
                    incomingIMSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMFlashSpeed);
                    incomingIMSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMBrightness);
                    incomingIMSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMSound);
                    incomingIMSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMVolume);
                    incomingIMSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.InComingIMRingMode);

                    // Slot 1 mirror for the IM status in row i.
                    brightnessSettings[i][1] = incomingIMSettings[i][3]; //brightness
                    flashSpeedSettings[i][1] = incomingIMSettings[i][2]; //flashspeed

                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.OnCallRingMode);

                    brightnessSettings[i][2] = onCallSettings[i][3]; //brightness
                    flashSpeedSettings[i][2] = onCallSettings[i][2]; //flashspeed

                    activeSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveEnabled);
                    activeSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveLight);
                    activeSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveFlashSpeed);
                    activeSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveBrightness);
                    activeSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveSound);
                    activeSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveVolume);
                    activeSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.ActiveRingMode);

                    brightnessSettings[i][3] = activeSettings[i][3]; //brightness
                    flashSpeedSettings[i][3] = activeSettings[i][2]; //flashspeed

                    // Away values for row i. Every row gets the same away settings, so in this
                    // mode the devices cannot have different away alerts.
                    awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayEnabled);
                    awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayLight);
                    awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayFlashSpeed);
                    awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayBrightness);
                    awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwaySound);
                    awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayVolume);
                    awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.AwayRingMode);

                    brightnessSettings[i][4] = awaySettings[i][3]; //brightness
                    flashSpeedSettings[i][4] = awaySettings[i][2]; //flashspeed

                    // The unnumbered custom status fills eight columns per row in this mode, like
                    // its per-device counterpart.
                    customStatusSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusEnabled);
                    customStatusSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusLight);
                    customStatusSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusFlashSpeed);
                    customStatusSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusBrightness);
                    customStatusSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusSound);
                    customStatusSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusVolume);
                    customStatusSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusRingMode);
                    // Column 7 busy flag, read from the one shared CustomStatusStatusBusy property
                    // for every row.
                    customStatusSettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusStatusBusy);

                    brightnessSettings[i][5] = customStatusSettings[i][3]; //brightness
                    flashSpeedSettings[i][5] = customStatusSettings[i][2]; //flashspeed

                    customStatus1Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1Enabled);
                    customStatus1Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1Light);
                    customStatus1Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1FlashSpeed);
                    customStatus1Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1Brightness);
                    customStatus1Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1Sound);
                    customStatus1Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1Volume);
                    customStatus1Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1RingMode);
                    customStatus1Settings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus1StatusBusy);

                    // The number plus 5 slot rule holds here too: custom status 1 goes to slot 6.
                    brightnessSettings[i][6] = customStatus1Settings[i][3]; //brightness
                    flashSpeedSettings[i][6] = customStatus1Settings[i][2]; //flashspeed

                    customStatus2Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2Enabled);
                    customStatus2Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2Light);
                    customStatus2Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2FlashSpeed);
                    customStatus2Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2Brightness);
                    customStatus2Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2Sound);
                    customStatus2Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2Volume);
                    customStatus2Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2RingMode);
                    customStatus2Settings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus2StatusBusy);

                    brightnessSettings[i][7] = customStatus2Settings[i][3]; //brightness
                    flashSpeedSettings[i][7] = customStatus2Settings[i][2]; //flashspeed

                    customStatus3Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3Enabled);
                    customStatus3Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3Light);
                    customStatus3Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3FlashSpeed);
                    customStatus3Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3Brightness);
                    customStatus3Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3Sound);
                    customStatus3Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3Volume);
                    customStatus3Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3RingMode);
                    customStatus3Settings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus3StatusBusy);

                    brightnessSettings[i][8] = customStatus3Settings[i][3]; //brightness
                    flashSpeedSettings[i][8] = customStatus3Settings[i][2]; //flashspeed

                    customStatus4Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4Enabled);
                    customStatus4Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4Light);
                    customStatus4Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4FlashSpeed);
                    customStatus4Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4Brightness);
                    customStatus4Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4Sound);
                    customStatus4Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4Volume);
                    customStatus4Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4RingMode);
                    customStatus4Settings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus4StatusBusy);

                    brightnessSettings[i][9] = customStatus4Settings[i][3]; //brightness
                    flashSpeedSettings[i][9] = customStatus4Settings[i][2]; //flashspeed

                    // Custom status 5 for row i, mirrored into slot 10 below. In this mode all
                    // rows share one property set for each of the five numbered custom statuses.
                    customStatus5Settings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5Enabled);
                    customStatus5Settings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5Light);
                    customStatus5Settings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5FlashSpeed);
                    customStatus5Settings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5Brightness);
                    customStatus5Settings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5Sound);
                    customStatus5Settings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5Volume);
                    customStatus5Settings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5RingMode);
                    customStatus5Settings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatus5StatusBusy);

                    // Slot 10 ends the per-row work of this pass; the assignments after it do not
                    // depend on i.
                    brightnessSettings[i][10] = customStatus5Settings[i][3]; //brightness
                    flashSpeedSettings[i][10] = customStatus5Settings[i][2]; //flashspeed

                    // customStatusList, slackDndMode and incomingImAlertTillImIsRead are
                    // reassigned on every pass from the same inputs. After the loop they hold the
                    // values from the final pass.
                    customStatusList = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsSlack.CustomStatusList);
                    // In this branch, DND comes from configurationSettingsSlack.bSlackDndMode and
                    // is assigned directly, without GetLocalizedString.
                    slackDndMode = mainConfigureForm.configurationSettingsSlack.bSlackDndMode;
                    // Both modes read incomingImAlertTillImIsRead from ConfigSettingsSlack.Default. It does
                    // not come from configurationSettingsSlack.
                    incomingImAlertTillImIsRead = ConfigSettingsSlack.Default.IncomingIMAlertTillImIsRead; 
                }
            }

            // Only the timer update is inside the try. Any exception it raises, such as a
            // NullReferenceException when statusTimer is null, is swallowed by the empty catch,
            // and the method returns normally with the arrays already reloaded.
            try
            {
                // The flag is read a second time, so the timer state matches the branch that
                // filled the arrays as long as the flag does not change between the two reads.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // Per-device mode turns the status timer on. This happens only after every
                    // status row for devices 0 to 2 has been reloaded, so when the timer is
                    // enabled the arrays already hold the new values.
                    statusTimer.Enabled = true;
                }
                else { 
                    // Shared mode turns the timer off. Switching from per-device to shared mode
                    // and calling this method therefore stops a timer that an earlier call had
                    // started.
                    statusTimer.Enabled = false;
                }
            }
            catch { }
        }
    }

}
