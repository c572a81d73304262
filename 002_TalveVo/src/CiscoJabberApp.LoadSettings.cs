/*
 * Loads light and sound settings for each device and each presence state into the class's
 * per-state tables, which are indexed by row and slot, and switches lights off on connected
 * devices. LoadStatusSettings chooses its source from
 * mainConfigureForm.bManageDeviceIndependentlyInPhonesForm: either the _Device0 to _Device2
 * properties of ConfigSettingsCjab.Default, or one shared set from
 * mainConfigureForm.configurationSettingsCjab. After each state row is filled, its brightness and
 * flash-speed slots are copied into 뼥뽓 and 뼥뻶 at a column fixed per state. The same flag then
 * decides whether dataGridViewChannelSettings is enabled. ClearAllJabberLightFields posts a status
 * text and turns the light off on each connected device whose activeClients matches the device
 * filter. Every table indexed here must already exist with enough rows and slots before either
 * method runs.
 */
using System;
using System.Windows.Forms;
using Process = System.Diagnostics.Process;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        /// <summary>
        /// Fills the per-state rows for each device, either from per-device saved settings (rows 0
        /// to 2 only) or from one shared settings set copied into every row below MAX_NUM_RADIO_BUTTONS. Each
        /// state row uses the same slot layout: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
        /// sound, 5 volume, 6 ring mode. The incoming-call row also has slot 7 for the caller ID
        /// display option. Every value goes through Localization.GetLocalizedString before it is
        /// stored.
        /// </summary>
        internal void LoadStatusSettings()
        {
            // The per-device branch reads the _Device0, _Device1 and _Device2 properties by name,
            // so it writes rows 0, 1 and 2 only. If MAX_NUM_RADIO_BUTTONS is larger, the rows above 2 keep
            // whatever they held before this call. Adding a device here means adding another full
            // block that follows the same slot layout.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                // Row 0 of incomingCallSettings needs at least eight slots, one more than the
                // other state tables, because slot 7 holds the caller ID display option. A shorter
                // row makes this block throw. The values come from ConfigSettingsCjab.Default and
                // not from mainConfigureForm.configurationSettingsCjab, so this branch ignores
                // whatever the shared-mode object holds.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device0); 
                incomingCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device0); 
                incomingCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device0); 
                incomingCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device0); 
                incomingCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device0); 
                incomingCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device0); 
                // The ring mode and caller ID properties are spelled IncomingCall..., while slots
                // 0 to 5 use InComingCall.... Any renamed or added property has to match the exact
                // spelling, or the block will not compile.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device0); 
                incomingCallSettings[0][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device0);  
                // The second index of 뼥뽓 and 뼥뻶 is the state, in the same order for every device:
                // 0 incoming call, 1 on call, 2 available, 3 away, 4 in meeting, 5 DND. 뼥뽓 takes
                // slot 3 and 뼥뻶 takes slot 2 of the row just filled. These copies must come after
                // the slot assignments above. If they ran first, they would pick up whatever the
                // slot held before this call. Each row of both tables needs at least six slots.
                뼥뽓[0][0] = incomingCallSettings[0][3]; 
                뼥뻶[0][0] = incomingCallSettings[0][2];  
                
                // onCallSettings and every state block below it stop at slot 6. There is no caller
                // ID slot for these states, so this method never writes a slot 7 in them.
                onCallSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device0); 
                // Column 1 is the on-call column in both tables. For example, if
                // OnCallBrightness_Device0 localizes to a string B and OnCallFlashSpeed_Device0 to
                // a string S, then after these two lines 뼥뽓[0][1] holds B and 뼥뻶[0][1] holds S.
                // The copy is a string reference taken at this moment. A later assignment to
                // onCallSettings[0][3] does not reach 뼥뽓[0][1] until this method runs again.
                뼥뽓[0][1] = onCallSettings[0][3]; 
                뼥뻶[0][1] = onCallSettings[0][2];  
                
                // availableSettings uses the same seven-slot layout, and its copies go to column
                // 2. The six state blocks of a device do not depend on one another, so their order
                // among themselves is free. Only the slot-then-copy order inside each block
                // matters.
                availableSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device0); 
                뼥뽓[0][2] = availableSettings[0][3];
                뼥뻶[0][2] = availableSettings[0][2];

                // Adding a new state would take a block like this one for every device, a matching
                // block in the shared loop, and a new column in 뼥뽓 and 뼥뻶. Each row of those two
                // tables would then need a seventh slot.
                awaySettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device0); 
                뼥뽓[0][3] = awaySettings[0][3]; 
                뼥뻶[0][3] = awaySettings[0][2];  
                
                // In-meeting values land in column 4 of 뼥뽓 and 뼥뻶. As with every state other than
                // incoming call, this block writes seven slots and two copies.
                inMeetingSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device0);
                inMeetingSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device0);
                inMeetingSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device0);
                inMeetingSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device0);
                inMeetingSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device0);
                inMeetingSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device0);
                inMeetingSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device0);
                뼥뽓[0][4] = inMeetingSettings[0][3];
                뼥뻶[0][4] = inMeetingSettings[0][2];

                 
                // DND is the last state block for device 0. It writes column 5, the highest column
                // that either 뼥뽓 or 뼥뻶 receives from this method.
                dndSettings[0][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device0);
                dndSettings[0][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device0);
                dndSettings[0][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device0);
                dndSettings[0][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device0);
                dndSettings[0][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device0);
                dndSettings[0][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device0);
                dndSettings[0][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device0); 
                뼥뽓[0][5] = dndSettings[0][3]; 
                뼥뻶[0][5] = dndSettings[0][2];
                
                // The device 1 block matches the device 0 block, except that it reads the _Device1
                // properties and writes row 1. For example, InComingCallBrightness_Device1 goes
                // through GetLocalizedString into incomingCallSettings[1][3], and a few lines
                // later that same string is copied into 뼥뽓[1][0]. The property suffix and the row
                // index must change together. A _Device0 name left in this block would still
                // compile and would give device 1 the values of device 0.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device1); 
                incomingCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device1); 
                incomingCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device1); 
                incomingCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device1); 
                incomingCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device1); 
                incomingCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device1); 
                incomingCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device1); 
                incomingCallSettings[1][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device1);  
                // Row 1, column 0 of both tables takes the incoming-call slots 3 and 2 of device
                // 1.
                뼥뽓[1][0] = incomingCallSettings[1][3]; 
                뼥뻶[1][0] = incomingCallSettings[1][2];  
                
                onCallSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device1); 
                뼥뽓[1][1] = onCallSettings[1][3]; 
                뼥뻶[1][1] = onCallSettings[1][2];  
                
                availableSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device1); 
                뼥뽓[1][2] = availableSettings[1][3];
                뼥뻶[1][2] = availableSettings[1][2];

                awaySettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device1); 
                뼥뽓[1][3] = awaySettings[1][3]; 
                뼥뻶[1][3] = awaySettings[1][2];  
                
                inMeetingSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device1);
                inMeetingSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device1);
                inMeetingSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device1);
                inMeetingSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device1);
                inMeetingSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device1);
                inMeetingSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device1);
                inMeetingSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device1); 
                뼥뽓[1][4] = inMeetingSettings[1][3];
                뼥뻶[1][4] = inMeetingSettings[1][2];

                 
                dndSettings[1][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device1);
                dndSettings[1][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device1);
                dndSettings[1][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device1);
                dndSettings[1][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device1);
                dndSettings[1][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device1);
                dndSettings[1][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device1);
                dndSettings[1][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device1); 
                뼥뽓[1][5] = dndSettings[1][3]; 
                뼥뻶[1][5] = dndSettings[1][2]; 
                
                // The device 2 block reads the _Device2 properties into row 2, the highest row
                // this branch writes. So in per-device mode every table needs at least three rows,
                // even when fewer devices are connected. Rows for absent devices are still filled
                // from their own properties.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallEnabled_Device2); 
                incomingCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallLight_Device2); 
                incomingCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallFlashSpeed_Device2); 
                incomingCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallBrightness_Device2); 
                incomingCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallSound_Device2); 
                incomingCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InComingCallVolume_Device2); 
                incomingCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallRingMode_Device2); 
                incomingCallSettings[2][7] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.IncomingCallDisplayCallerIdOption_Device2);
                뼥뽓[2][0] = incomingCallSettings[2][3]; 
                뼥뻶[2][0] = incomingCallSettings[2][2];  
                
                onCallSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.OnCallRingMode_Device2);
                뼥뽓[2][1] = onCallSettings[2][3]; 
                뼥뻶[2][1] = onCallSettings[2][2];  
                
                availableSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AvailableRingMode_Device2); 
                뼥뽓[2][2] = availableSettings[2][3];
                뼥뻶[2][2] = availableSettings[2][2];

                awaySettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.AwayRingMode_Device2); 
                뼥뽓[2][3] = awaySettings[2][3]; 
                뼥뻶[2][3] = awaySettings[2][2];  
                
                inMeetingSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingEnabled_Device2);
                inMeetingSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingLight_Device2);
                inMeetingSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingFlashSpeed_Device2);
                inMeetingSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingBrightness_Device2);
                inMeetingSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingSound_Device2);
                inMeetingSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingVolume_Device2);
                inMeetingSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.InMeetingRingMode_Device2); 
                뼥뽓[2][4] = inMeetingSettings[2][3];
                뼥뻶[2][4] = inMeetingSettings[2][2];

                 
                dndSettings[2][0] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDEnabled_Device2);
                dndSettings[2][1] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDLight_Device2);
                dndSettings[2][2] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDFlashSpeed_Device2);
                dndSettings[2][3] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDBrightness_Device2);
                dndSettings[2][4] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDSound_Device2);
                dndSettings[2][5] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDVolume_Device2);
                dndSettings[2][6] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsCjab.Default.DNDRingMode_Device2); 
                // This is the last copy in the per-device branch. After it, rows 0 to 2 of all six
                // state tables and of both copy tables are fully set, and control goes on to the
                // grid step below.
                뼥뽓[2][5] = dndSettings[2][3]; 
                뼥뻶[2][5] = dndSettings[2][2];

                
            }
            else
            {
                // In shared mode, every row from 0 to MAX_NUM_RADIO_BUTTONS - 1 gets the same values from
                // configurationSettingsCjab, so all devices show the same light, speed, brightness and sound
                // for a state. The loop bound is MAX_NUM_RADIO_BUTTONS, not iNumberOfLorrenexDevices, so rows for devices
                // that are not connected are filled as well.
                for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
                {
                    // Each iteration reads the shared properties afresh and passes them through
                    // GetLocalizedString again. The localization call therefore runs
                    // MAX_NUM_RADIO_BUTTONS times for each property. As in the per-device branch,
                    // row i of incomingCallSettings needs at least eight slots.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallEnabled); 
                    // For example, if MAX_NUM_RADIO_BUTTONS were 4, InComingCallLight would be
                    // localized four times, and the results would go to
                    // incomingCallSettings[0][1], [1][1], [2][1] and [3][1] in that order.
                    incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallLight); 
                    incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallFlashSpeed); 
                    incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallBrightness); 
                    incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallSound); 
                    incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallVolume); 
                    incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InComingCallRingMode); 
                    incomingCallSettings[i][7] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.IncomingCallDisplayCallerIdOption);  
                    // The column mapping is the same as in the per-device branch, with column 0
                    // for incoming call. For every i below MAX_NUM_RADIO_BUTTONS, row i of both
                    // tables must hold six slots or more.
                    뼥뽓[i][0] = incomingCallSettings[i][3]; 
                    뼥뻶[i][0] = incomingCallSettings[i][2];  
                
                    // On call fills slots 0 to 6 only, because the caller ID option exists only
                    // for the incoming-call state.
                    onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallEnabled);
                    onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallLight);
                    onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallFlashSpeed);
                    onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallBrightness);
                    onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallSound);
                    onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallVolume);
                    onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.OnCallRingMode); 
                    뼥뽓[i][1] = onCallSettings[i][3]; 
                    뼥뻶[i][1] = onCallSettings[i][2];   
                
                    // The available state writes its brightness and flash-speed copies to column
                    // 2.
                    availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableEnabled);
                    availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableLight);
                    availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableFlashSpeed);
                    availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableBrightness);
                    availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableSound);
                    availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableVolume);
                    availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AvailableRingMode); 
                    뼥뽓[i][2] = availableSettings[i][3];
                    뼥뻶[i][2] = availableSettings[i][2]; 
                    
                    // Away reads its Away properties from the same configurationSettingsCjab
                    // object and copies to column 3.
                    awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayEnabled);
                    awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayLight);
                    awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayFlashSpeed);
                    awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayBrightness);
                    awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwaySound);
                    awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayVolume);
                    awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.AwayRingMode); 
                    뼥뽓[i][3] = awaySettings[i][3]; 
                    뼥뻶[i][3] = awaySettings[i][2];  
                
                    // In-meeting copies go to column 4.
                    inMeetingSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingEnabled);
                    inMeetingSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingLight);
                    inMeetingSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingFlashSpeed);
                    inMeetingSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingBrightness);
                    inMeetingSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingSound);
                    inMeetingSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingVolume);
                    inMeetingSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.InMeetingRingMode); 
                    뼥뽓[i][4] = inMeetingSettings[i][3];
                    뼥뻶[i][4] = inMeetingSettings[i][2];

                    
                    // DND copies go to column 5. After this block the loop moves to the next row.
                    // When the loop ends, rows 0 to MAX_NUM_RADIO_BUTTONS - 1 of every table hold
                    // the shared values.
                    dndSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDEnabled);
                    dndSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDLight);
                    dndSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDFlashSpeed);
                    dndSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDBrightness);
                    dndSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDSound);
                    dndSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDVolume);
                    dndSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCjab.DNDRingMode); 
                    뼥뽓[i][5] = dndSettings[i][3]; 
                    뼥뻶[i][5] = dndSettings[i][2];
                }
            }

            // dataGridViewChannelSettings.Enabled follows bManageDeviceIndependentlyInPhonesForm, which is read a second time here. The
            // empty catch swallows any exception from setting it, so the loaded values above stay
            // in place and the method returns normally even if this step fails.
            try
            {
                // This is the same flag that chose the branch above. The grid is therefore enabled
                // exactly when per-device rows were loaded, as long as the flag does not change
                // between the two reads.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // A disabled WinForms control ignores user input. So the grid takes input only
                    // in per-device mode, where rows 0 to 2 can hold different values.
                    dataGridViewChannelSettings.Enabled = true;
                }
                else
                {
                    // In shared mode every row holds the same values, and the grid takes no user
                    // input.
                    dataGridViewChannelSettings.Enabled = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// This method resets the status line and turns off the light on each connected device
        /// whose activeClients matches StringTable.Values.DeviceFilter(). It loads nothing and
        /// leaves every settings table untouched.
        /// </summary>
        private void ClearAllJabberLightFields()
        {
            // The status update runs first. The status text therefore changes even when no device
            // matches or when the loop below throws.
            UpdateStatus(StringTable.Values.StatusText());
            // The bound is iNumberOfLorrenexDevices, so only connected entries of aoLorrenexDevices are
            // visited. When the count is zero, nothing is reset and only the status text changes.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // activeClients.Contains decides, device by device, whether the light is turned
                // off. A device that does not match keeps its light as it is. aoLorrenexDevices
                // must have at least iNumberOfLorrenexDevices entries, or indexing throws here.
                // Nothing in this method catches that exception, so the remaining devices are
                // skipped. DeviceFilter() is called again on every pass.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(StringTable.Values.DeviceFilter()))
                {
                    // TurnOffLight is called once for each matching device, in array order. The
                    // loop has no try/catch, so a failure on one device stops the devices after it
                    // from being turned off and passes the exception to the caller.
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

    }
}
