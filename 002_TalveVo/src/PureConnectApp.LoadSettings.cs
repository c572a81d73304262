/*
 * Loads per-device alert settings into ten category tables. Each table is a jagged array indexed
 * [device][slot], and slots 0 to 6 take the Enabled, Light, FlashSpeed, Brightness, Sound, Volume
 * and RingMode properties. The flag bManageDeviceIndependentlyInPhonesForm on mainConfigureForm
 * picks the source: either ConfigSettingsPureConnect.Default, with separate properties for devices
 * 0, 1 and 2, or the shared configurationSettingsPureConnect object copied into every row. Each
 * value passes through Localization.GetLocalizedString. After each category, slots 3 and 2 are
 * mirrored into brightnessSettings and flashSpeedSettings under a category index from 0 to 9.
 * Last, deviceSelector is enabled only when the per-device source was used.
 */
using System.Windows.Forms;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        /// <summary>
        /// Rewrites the settings tables in place and returns nothing, so callers read the arrays
        /// afterwards. mainConfigureForm must be set before the call, because the flag is read
        /// outside any try block. Every table must already hold the rows the chosen branch indexes.
        /// Each category row needs at least 7 entries, and each brightnessSettings and
        /// flashSpeedSettings row needs 10. Otherwise an indexing exception ends the call partway,
        /// with the entries before the failing line already overwritten and the rest left as they
        /// were.
        /// </summary>
        public void GetPureConnectConfigurationSettings()
        {
            // True reads separate properties for rows 0 to 2, and false copies one shared set into
            // every row. When the flag is true, rows above 2 are never written here. After an
            // earlier shared load, those rows keep the shared values.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                
                // The slot order in every category row is fixed by the property read into each
                // slot: 0 Enabled, 1 Light, 2 FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6
                // RingMode. The mirror copies below hard-code slots 2 and 3, so reordering the
                // slots would mirror the wrong values.
                incomingCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallEnabled_Device0);
                // This method mirrors only slots 2 and 3, so the Light value in slot 1 is
                // available only from the category row itself.
                incomingCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallLight_Device0);
                incomingCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallFlashSpeed_Device0);
                incomingCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallBrightness_Device0);
                // Sound and Volume go into slots 4 and 5 and, like Light, get no mirror copy in
                // this method.
                incomingCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallSound_Device0);
                incomingCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallVolume_Device0);
                // RingMode closes the row at slot 6, which is why each category row needs at least
                // seven entries.
                incomingCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.IncomingCallRingMode_Device0);
                // The mirror copies come after the slot they read has been written. Placed
                // earlier, they would pick up whatever the previous call or the allocation left
                // there. Incoming call is category 0, so device 0 gets brightnessSettings[0][0]
                // from slot 3.
                brightnessSettings[0][0] = incomingCallSettings[0][3];
                // The source slots cross over: slot 2 (FlashSpeed) feeds flashSpeedSettings, and
                // slot 3 (Brightness) feeds brightnessSettings, even though the brightness line
                // comes first.
                flashSpeedSettings[0][0] = incomingCallSettings[0][2];

                // On call is category 1. For device 0, its slot 3 becomes brightnessSettings[0][1]
                // and its slot 2 becomes flashSpeedSettings[0][1].
                onCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallEnabled_Device0);
                onCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallLight_Device0);
                onCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallFlashSpeed_Device0);
                onCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallBrightness_Device0);
                onCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallSound_Device0);
                onCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallVolume_Device0);
                onCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallRingMode_Device0);
                // The copy takes whatever onCallSettings[0][3] holds at this moment. A later write
                // to that slot alone would leave brightnessSettings[0][1] on the old value,
                // because assigning one array element never changes another. The two must be
                // refreshed together, as done here.
                brightnessSettings[0][1] = onCallSettings[0][3];
                flashSpeedSettings[0][1] = onCallSettings[0][2];

                // ACD agent not answering is category 2 in the mirror tables, between on call and
                // available.
                acdAgentNotAnsweringSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringEnabled_Device0);
                acdAgentNotAnsweringSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringLight_Device0);
                acdAgentNotAnsweringSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringFlashSpeed_Device0);
                acdAgentNotAnsweringSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringBrightness_Device0);
                acdAgentNotAnsweringSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringSound_Device0);
                acdAgentNotAnsweringSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringVolume_Device0);
                acdAgentNotAnsweringSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringRingMode_Device0);
                // For device 0, category 2: acdAgentNotAnsweringSettings[0][3] goes to
                // brightnessSettings[0][2], and slot 2 goes to flashSpeedSettings[0][2].
                brightnessSettings[0][2] = acdAgentNotAnsweringSettings[0][3];
                flashSpeedSettings[0][2] = acdAgentNotAnsweringSettings[0][2];

                // Available is category 3. Each block writes its mirror index as a literal, so
                // moving a block does not renumber it; the literal has to be changed by hand.
                availableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableEnabled_Device0);
                availableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableLight_Device0);
                availableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableFlashSpeed_Device0);
                availableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableBrightness_Device0);
                availableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableSound_Device0);
                availableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableVolume_Device0);
                availableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableRingMode_Device0);
                // Worked case: device 0's available brightness is read from
                // availableSettings[0][3] and stored at brightnessSettings[0][3]. Here the slot
                // and the category index happen to both be 3.
                brightnessSettings[0][3] = availableSettings[0][3];
                flashSpeedSettings[0][3] = availableSettings[0][2];

                // Do not disturb is category 4. From here on the category index never equals a
                // slot number, so the two indexes must not be confused.
                dndSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDEnabled_Device0);
                dndSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDLight_Device0);
                dndSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDFlashSpeed_Device0);
                dndSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDBrightness_Device0);
                dndSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDSound_Device0);
                dndSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDVolume_Device0);
                dndSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDRingMode_Device0);
                // dndSettings[0][3] lands in brightnessSettings[0][4], and dndSettings[0][2] lands
                // in flashSpeedSettings[0][4].
                brightnessSettings[0][4] = dndSettings[0][3];
                flashSpeedSettings[0][4] = dndSettings[0][2];

                // Away is category 5 in brightnessSettings and flashSpeedSettings.
                awaySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayEnabled_Device0);
                awaySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayLight_Device0);
                awaySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayFlashSpeed_Device0);
                awaySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayBrightness_Device0);
                awaySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwaySound_Device0);
                awaySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayVolume_Device0);
                awaySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayRingMode_Device0);
                // For device 0, away brightness goes from awaySettings[0][3] to
                // brightnessSettings[0][5], and the flash speed from slot 2 to
                // flashSpeedSettings[0][5].
                brightnessSettings[0][5] = awaySettings[0][3];
                flashSpeedSettings[0][5] = awaySettings[0][2];

                // Follow up is category 6.
                followUpSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpEnabled_Device0);
                followUpSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpLight_Device0);
                followUpSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpFlashSpeed_Device0);
                followUpSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpBrightness_Device0);
                followUpSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpSound_Device0);
                followUpSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpVolume_Device0);
                followUpSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpRingMode_Device0);
                // followUpSettings[0][3] fills brightnessSettings[0][6]. Index 6 is also
                // RingMode's slot in the category rows, but here it only counts categories.
                brightnessSettings[0][6] = followUpSettings[0][3];
                flashSpeedSettings[0][6] = followUpSettings[0][2];

                // Working at home is category 7.
                workingAtHomeSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeEnabled_Device0);
                workingAtHomeSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeLight_Device0);
                workingAtHomeSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeFlashSpeed_Device0);
                workingAtHomeSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeBrightness_Device0);
                workingAtHomeSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeSound_Device0);
                workingAtHomeSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeVolume_Device0);
                workingAtHomeSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeRingMode_Device0);
                // Device 0, category 7: slot 3 goes to brightnessSettings[0][7], and slot 2 goes
                // to flashSpeedSettings[0][7].
                brightnessSettings[0][7] = workingAtHomeSettings[0][3];
                flashSpeedSettings[0][7] = workingAtHomeSettings[0][2];

                // Meeting is category 8, which needs a ninth entry in each mirror row.
                meetingSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingEnabled_Device0);
                meetingSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingLight_Device0);
                meetingSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingFlashSpeed_Device0);
                meetingSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingBrightness_Device0);
                meetingSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingSound_Device0);
                meetingSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingVolume_Device0);
                meetingSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingRingMode_Device0);
                // meetingSettings[0][3] and meetingSettings[0][2] fill brightnessSettings[0][8]
                // and flashSpeedSettings[0][8].
                brightnessSettings[0][8] = meetingSettings[0][3];
                flashSpeedSettings[0][8] = meetingSettings[0][2];

                // Training is the last category, index 9, so every row of brightnessSettings and
                // flashSpeedSettings must hold at least ten entries.
                trainingSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingEnabled_Device0);
                trainingSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingLight_Device0);
                trainingSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingFlashSpeed_Device0);
                trainingSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingBrightness_Device0);
                trainingSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingSound_Device0);
                trainingSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingVolume_Device0);
                trainingSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingRingMode_Device0);
                // After this pair, device 0 has all ten categories mirrored: 70 GetLocalizedString
                // calls and 20 copies for the row.
                brightnessSettings[0][9] = trainingSettings[0][3];
                flashSpeedSettings[0][9] = trainingSettings[0][2];

                // Device 1 repeats the same ten categories and slot order, reading the _Device1
                // properties into row 1. Only the row index and the property suffix differ from
                // the device 0 block.
                incomingCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallEnabled_Device1);
                incomingCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallLight_Device1);
                incomingCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallFlashSpeed_Device1);
                incomingCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallBrightness_Device1);
                incomingCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallSound_Device1);
                incomingCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallVolume_Device1);
                incomingCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.IncomingCallRingMode_Device1);
                // Device 1, category 0: incomingCallSettings[1][3] and incomingCallSettings[1][2]
                // feed brightnessSettings[1][0] and flashSpeedSettings[1][0].
                brightnessSettings[1][0] = incomingCallSettings[1][3];
                flashSpeedSettings[1][0] = incomingCallSettings[1][2];

                // Row 1 of onCallSettings is filled only from the _Device1 properties. Nothing in
                // this branch copies device 0 values across, so the two rows can differ.
                onCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallEnabled_Device1);
                onCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallLight_Device1);
                onCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallFlashSpeed_Device1);
                onCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallBrightness_Device1);
                onCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallSound_Device1);
                onCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallVolume_Device1);
                onCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallRingMode_Device1);
                // On call stays category 1 for every device, so this write targets
                // brightnessSettings[1][1].
                brightnessSettings[1][1] = onCallSettings[1][3];
                flashSpeedSettings[1][1] = onCallSettings[1][2];

                // The category order for device 1 matches device 0, which keeps column k of the
                // mirror tables on the same category for every row.
                acdAgentNotAnsweringSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringEnabled_Device1);
                acdAgentNotAnsweringSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringLight_Device1);
                acdAgentNotAnsweringSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringFlashSpeed_Device1);
                acdAgentNotAnsweringSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringBrightness_Device1);
                acdAgentNotAnsweringSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringSound_Device1);
                acdAgentNotAnsweringSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringVolume_Device1);
                acdAgentNotAnsweringSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringRingMode_Device1);
                // acdAgentNotAnsweringSettings[1][3] goes to brightnessSettings[1][2], and slot 2
                // goes to flashSpeedSettings[1][2].
                brightnessSettings[1][2] = acdAgentNotAnsweringSettings[1][3];
                flashSpeedSettings[1][2] = acdAgentNotAnsweringSettings[1][2];

                // Available for device 1 comes from the _Device1 properties into row 1, slots 0 to
                // 6.
                availableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableEnabled_Device1);
                availableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableLight_Device1);
                availableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableFlashSpeed_Device1);
                availableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableBrightness_Device1);
                availableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableSound_Device1);
                availableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableVolume_Device1);
                availableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableRingMode_Device1);
                // Device 1, category 3: availableSettings[1][3] becomes brightnessSettings[1][3].
                brightnessSettings[1][3] = availableSettings[1][3];
                flashSpeedSettings[1][3] = availableSettings[1][2];

                // Do not disturb for device 1 fills dndSettings[1] in the standard slot order.
                dndSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDEnabled_Device1);
                dndSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDLight_Device1);
                dndSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDFlashSpeed_Device1);
                dndSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDBrightness_Device1);
                dndSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDSound_Device1);
                dndSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDVolume_Device1);
                dndSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDRingMode_Device1);
                // dndSettings[1][3] lands in brightnessSettings[1][4], and dndSettings[1][2] lands
                // in flashSpeedSettings[1][4].
                brightnessSettings[1][4] = dndSettings[1][3];
                flashSpeedSettings[1][4] = dndSettings[1][2];

                // Away for device 1 is read from the _Device1 properties.
                awaySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayEnabled_Device1);
                awaySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayLight_Device1);
                awaySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayFlashSpeed_Device1);
                awaySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayBrightness_Device1);
                awaySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwaySound_Device1);
                awaySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayVolume_Device1);
                awaySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayRingMode_Device1);
                // Device 1, category 5: awaySettings[1][3] becomes brightnessSettings[1][5].
                brightnessSettings[1][5] = awaySettings[1][3];
                flashSpeedSettings[1][5] = awaySettings[1][2];

                // Follow up for device 1 fills followUpSettings[1].
                followUpSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpEnabled_Device1);
                followUpSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpLight_Device1);
                followUpSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpFlashSpeed_Device1);
                followUpSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpBrightness_Device1);
                followUpSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpSound_Device1);
                followUpSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpVolume_Device1);
                followUpSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpRingMode_Device1);
                // followUpSettings[1][3] goes to brightnessSettings[1][6], and slot 2 goes to
                // flashSpeedSettings[1][6].
                brightnessSettings[1][6] = followUpSettings[1][3];
                flashSpeedSettings[1][6] = followUpSettings[1][2];

                // Working at home for device 1 fills workingAtHomeSettings[1].
                workingAtHomeSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeEnabled_Device1);
                workingAtHomeSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeLight_Device1);
                workingAtHomeSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeFlashSpeed_Device1);
                workingAtHomeSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeBrightness_Device1);
                workingAtHomeSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeSound_Device1);
                workingAtHomeSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeVolume_Device1);
                workingAtHomeSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeRingMode_Device1);
                // Device 1, category 7: workingAtHomeSettings[1][3] becomes
                // brightnessSettings[1][7].
                brightnessSettings[1][7] = workingAtHomeSettings[1][3];
                flashSpeedSettings[1][7] = workingAtHomeSettings[1][2];

                // Meeting for device 1 fills meetingSettings[1].
                meetingSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingEnabled_Device1);
                meetingSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingLight_Device1);
                meetingSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingFlashSpeed_Device1);
                meetingSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingBrightness_Device1);
                meetingSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingSound_Device1);
                meetingSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingVolume_Device1);
                meetingSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingRingMode_Device1);
                // meetingSettings[1][3] and meetingSettings[1][2] go to brightnessSettings[1][8]
                // and flashSpeedSettings[1][8].
                brightnessSettings[1][8] = meetingSettings[1][3];
                flashSpeedSettings[1][8] = meetingSettings[1][2];

                // Training for device 1 fills the last category row of device 1.
                trainingSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingEnabled_Device1);
                trainingSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingLight_Device1);
                trainingSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingFlashSpeed_Device1);
                trainingSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingBrightness_Device1);
                trainingSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingSound_Device1);
                trainingSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingVolume_Device1);
                trainingSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingRingMode_Device1);
                // With this pair, row 1 of both mirror tables is complete from index 0 to 9.
                brightnessSettings[1][9] = trainingSettings[1][3];
                flashSpeedSettings[1][9] = trainingSettings[1][2];

                // Device 2 reads the _Device2 settings into row 2. In this branch only rows 0, 1
                // and 2 are filled, whatever MainConfigureForm.MAX_NUM_RADIO_BUTTONS is.
                incomingCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallEnabled_Device2);
                // Row 2 follows the same slot order, so slot 1 here is the Light property for
                // device 2.
                incomingCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallLight_Device2);
                incomingCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallFlashSpeed_Device2);
                incomingCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallBrightness_Device2);
                incomingCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallSound_Device2);
                incomingCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.InComingCallVolume_Device2);
                incomingCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.IncomingCallRingMode_Device2);
                // Device 2, category 0: incomingCallSettings[2][3] goes to
                // brightnessSettings[2][0]. Because three devices are written, the mirror tables
                // need rows 0 to 2 in this branch.
                brightnessSettings[2][0] = incomingCallSettings[2][3];
                flashSpeedSettings[2][0] = incomingCallSettings[2][2];

                // On call for device 2 fills onCallSettings[2] from the _Device2 properties.
                onCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallEnabled_Device2);
                onCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallLight_Device2);
                onCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallFlashSpeed_Device2);
                onCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallBrightness_Device2);
                onCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallSound_Device2);
                onCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallVolume_Device2);
                onCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.OnCallRingMode_Device2);
                // onCallSettings[2][3] and onCallSettings[2][2] feed brightnessSettings[2][1] and
                // flashSpeedSettings[2][1].
                brightnessSettings[2][1] = onCallSettings[2][3];
                flashSpeedSettings[2][1] = onCallSettings[2][2];

                // ACD agent not answering for device 2 fills acdAgentNotAnsweringSettings[2].
                acdAgentNotAnsweringSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringEnabled_Device2);
                acdAgentNotAnsweringSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringLight_Device2);
                acdAgentNotAnsweringSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringFlashSpeed_Device2);
                acdAgentNotAnsweringSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringBrightness_Device2);
                acdAgentNotAnsweringSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringSound_Device2);
                acdAgentNotAnsweringSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringVolume_Device2);
                acdAgentNotAnsweringSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AcdAgentNotAnsweringRingMode_Device2);
                // Device 2, category 2: slot 3 goes to brightnessSettings[2][2], and slot 2 goes
                // to flashSpeedSettings[2][2].
                brightnessSettings[2][2] = acdAgentNotAnsweringSettings[2][3];
                flashSpeedSettings[2][2] = acdAgentNotAnsweringSettings[2][2];

                // Available for device 2 fills availableSettings[2].
                availableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableEnabled_Device2);
                availableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableLight_Device2);
                availableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableFlashSpeed_Device2);
                availableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableBrightness_Device2);
                availableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableSound_Device2);
                availableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableVolume_Device2);
                availableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AvailableRingMode_Device2);
                // availableSettings[2][3] becomes brightnessSettings[2][3], and
                // availableSettings[2][2] becomes flashSpeedSettings[2][3].
                brightnessSettings[2][3] = availableSettings[2][3];
                flashSpeedSettings[2][3] = availableSettings[2][2];

                // Do not disturb for device 2 fills dndSettings[2].
                dndSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDEnabled_Device2);
                dndSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDLight_Device2);
                dndSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDFlashSpeed_Device2);
                dndSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDBrightness_Device2);
                dndSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDSound_Device2);
                dndSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDVolume_Device2);
                dndSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.DNDRingMode_Device2);
                // Device 2, category 4: dndSettings[2][3] goes to brightnessSettings[2][4].
                brightnessSettings[2][4] = dndSettings[2][3];
                flashSpeedSettings[2][4] = dndSettings[2][2];

                // Away for device 2 fills awaySettings[2].
                awaySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayEnabled_Device2);
                awaySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayLight_Device2);
                awaySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayFlashSpeed_Device2);
                awaySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayBrightness_Device2);
                awaySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwaySound_Device2);
                awaySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayVolume_Device2);
                awaySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.AwayRingMode_Device2);
                // awaySettings[2][3] and awaySettings[2][2] go to brightnessSettings[2][5] and
                // flashSpeedSettings[2][5].
                brightnessSettings[2][5] = awaySettings[2][3];
                flashSpeedSettings[2][5] = awaySettings[2][2];

                // Follow up for device 2 fills followUpSettings[2].
                followUpSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpEnabled_Device2);
                followUpSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpLight_Device2);
                followUpSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpFlashSpeed_Device2);
                followUpSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpBrightness_Device2);
                followUpSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpSound_Device2);
                followUpSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpVolume_Device2);
                followUpSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.FollowUpRingMode_Device2);
                // Device 2, category 6: followUpSettings[2][3] becomes brightnessSettings[2][6].
                brightnessSettings[2][6] = followUpSettings[2][3];
                flashSpeedSettings[2][6] = followUpSettings[2][2];

                // Working at home for device 2 fills workingAtHomeSettings[2].
                workingAtHomeSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeEnabled_Device2);
                workingAtHomeSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeLight_Device2);
                workingAtHomeSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeFlashSpeed_Device2);
                workingAtHomeSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeBrightness_Device2);
                workingAtHomeSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeSound_Device2);
                workingAtHomeSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeVolume_Device2);
                workingAtHomeSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.WorkingAtHomeRingMode_Device2);
                // workingAtHomeSettings[2][3] and workingAtHomeSettings[2][2] go to
                // brightnessSettings[2][7] and flashSpeedSettings[2][7].
                brightnessSettings[2][7] = workingAtHomeSettings[2][3];
                flashSpeedSettings[2][7] = workingAtHomeSettings[2][2];

                // Meeting for device 2 fills meetingSettings[2].
                meetingSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingEnabled_Device2);
                meetingSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingLight_Device2);
                meetingSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingFlashSpeed_Device2);
                meetingSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingBrightness_Device2);
                meetingSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingSound_Device2);
                meetingSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingVolume_Device2);
                meetingSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.MeetingRingMode_Device2);
                // Device 2, category 8: meetingSettings[2][3] becomes brightnessSettings[2][8].
                brightnessSettings[2][8] = meetingSettings[2][3];
                flashSpeedSettings[2][8] = meetingSettings[2][2];

                // Training for device 2 is the last category block of the per-device branch.
                trainingSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingEnabled_Device2);
                trainingSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingLight_Device2);
                trainingSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingFlashSpeed_Device2);
                trainingSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingBrightness_Device2);
                trainingSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingSound_Device2);
                trainingSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingVolume_Device2);
                trainingSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsPureConnect.Default.TrainingRingMode_Device2);
                // After this pair, the per-device branch has made 210 GetLocalizedString calls (3
                // devices × 10 categories × 7 slots) and 60 mirror copies.
                brightnessSettings[2][9] = trainingSettings[2][3];
                flashSpeedSettings[2][9] = trainingSettings[2][2];
            }
            else
            {
                // The shared path fills every row from 0 to MAX_NUM_RADIO_BUTTONS - 1 with the same values.
                // Devices therefore behave identically until individual settings are switched on.
                for (int deviceIndex = 0; deviceIndex < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; deviceIndex++)
                {
                    // Each iteration rereads the shared properties and calls GetLocalizedString
                    // again, 70 times per row. With MAX_NUM_RADIO_BUTTONS at 3 that is 210 calls.
                    // At 0 the loop body never runs and no row is written.
                    incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallEnabled);
                    incomingCallSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallLight);
                    incomingCallSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallFlashSpeed);
                    incomingCallSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallBrightness);
                    incomingCallSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallSound);
                    incomingCallSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallVolume);
                    incomingCallSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.InComingCallRingMode);
                    // The mirror indexes match the per-device branch, with incoming call at
                    // category 0. Readers of brightnessSettings and flashSpeedSettings therefore
                    // see the same layout whichever branch ran.
                    brightnessSettings[deviceIndex][0] = incomingCallSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][0] = incomingCallSettings[deviceIndex][2];

                    // On call reads properties without a device suffix, so every row gets its
                    // value from the same source.
                    onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallEnabled);
                    onCallSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallLight);
                    onCallSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallFlashSpeed);
                    onCallSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallBrightness);
                    onCallSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallSound);
                    onCallSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallVolume);
                    onCallSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.OnCallRingMode);
                    // For row deviceIndex, onCallSettings[deviceIndex][3] goes to
                    // brightnessSettings[deviceIndex][1]. With deviceIndex 2, that is
                    // brightnessSettings[2][1].
                    brightnessSettings[deviceIndex][1] = onCallSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][1] = onCallSettings[deviceIndex][2];

                    // ACD agent not answering uses the shared properties for every row.
                    acdAgentNotAnsweringSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringEnabled);
                    acdAgentNotAnsweringSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringLight);
                    acdAgentNotAnsweringSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringFlashSpeed);
                    acdAgentNotAnsweringSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringBrightness);
                    acdAgentNotAnsweringSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringSound);
                    acdAgentNotAnsweringSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringVolume);
                    acdAgentNotAnsweringSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AcdAgentNotAnsweringRingMode);
                    // Category 2 is mirrored from slot 3 into brightnessSettings and from slot 2
                    // into flashSpeedSettings for the current row.
                    brightnessSettings[deviceIndex][2] = acdAgentNotAnsweringSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][2] = acdAgentNotAnsweringSettings[deviceIndex][2];

                    // Available is read from the shared source in the standard slot order.
                    availableSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableEnabled);
                    availableSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableLight);
                    availableSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableFlashSpeed);
                    availableSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableBrightness);
                    availableSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableSound);
                    availableSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableVolume);
                    availableSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AvailableRingMode);
                    // Category 3: availableSettings[deviceIndex][3] becomes
                    // brightnessSettings[deviceIndex][3].
                    brightnessSettings[deviceIndex][3] = availableSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][3] = availableSettings[deviceIndex][2];

                    // Do not disturb is read from the shared source for each row.
                    dndSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDEnabled);
                    dndSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDLight);
                    dndSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDFlashSpeed);
                    dndSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDBrightness);
                    dndSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDSound);
                    dndSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDVolume);
                    dndSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.DNDRingMode);
                    // Category 4: with deviceIndex 1, dndSettings[1][3] goes to
                    // brightnessSettings[1][4], and dndSettings[1][2] goes to
                    // flashSpeedSettings[1][4].
                    brightnessSettings[deviceIndex][4] = dndSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][4] = dndSettings[deviceIndex][2];

                    // Away is read from the shared source for each row.
                    awaySettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayEnabled);
                    awaySettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayLight);
                    awaySettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayFlashSpeed);
                    awaySettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayBrightness);
                    awaySettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwaySound);
                    awaySettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayVolume);
                    awaySettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.AwayRingMode);
                    // Category 5 is mirrored from awaySettings for the current row.
                    brightnessSettings[deviceIndex][5] = awaySettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][5] = awaySettings[deviceIndex][2];

                    // Follow up is read from the shared source for each row.
                    followUpSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpEnabled);
                    followUpSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpLight);
                    followUpSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpFlashSpeed);
                    followUpSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpBrightness);
                    followUpSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpSound);
                    followUpSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpVolume);
                    followUpSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.FollowUpRingMode);
                    // Category 6: followUpSettings[deviceIndex][3] goes to
                    // brightnessSettings[deviceIndex][6].
                    brightnessSettings[deviceIndex][6] = followUpSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][6] = followUpSettings[deviceIndex][2];

                    // Working at home is read from the shared source for each row.
                    workingAtHomeSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeEnabled);
                    workingAtHomeSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeLight);
                    workingAtHomeSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeFlashSpeed);
                    workingAtHomeSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeBrightness);
                    workingAtHomeSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeSound);
                    workingAtHomeSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeVolume);
                    workingAtHomeSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.WorkingAtHomeRingMode);
                    // Category 7 is mirrored from workingAtHomeSettings for the current row.
                    brightnessSettings[deviceIndex][7] = workingAtHomeSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][7] = workingAtHomeSettings[deviceIndex][2];

                    // Meeting is read from the shared source for each row.
                    meetingSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingEnabled);
                    meetingSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingLight);
                    meetingSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingFlashSpeed);
                    meetingSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingBrightness);
                    meetingSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingSound);
                    meetingSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingVolume);
                    meetingSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.MeetingRingMode);
                    // Category 8: meetingSettings[deviceIndex][3] goes to
                    // brightnessSettings[deviceIndex][8].
                    brightnessSettings[deviceIndex][8] = meetingSettings[deviceIndex][3];
                    flashSpeedSettings[deviceIndex][8] = meetingSettings[deviceIndex][2];

                    // Training is the last shared category read in each iteration.
                    trainingSettings[deviceIndex][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingEnabled);
                    trainingSettings[deviceIndex][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingLight);
                    trainingSettings[deviceIndex][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingFlashSpeed);
                    trainingSettings[deviceIndex][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingBrightness);
                    trainingSettings[deviceIndex][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingSound);
                    trainingSettings[deviceIndex][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingVolume);
                    trainingSettings[deviceIndex][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsPureConnect.TrainingRingMode);
                    // Category 9 fills the tenth entry of the current mirror rows, completing the
                    // row before the loop moves to the next deviceIndex.
                    brightnessSettings[deviceIndex][9] = trainingSettings[deviceIndex][3];
                    // Because every row is finished before the next begins, an exception partway
                    // leaves the earlier rows fully written and the later rows untouched.
                    flashSpeedSettings[deviceIndex][9] = trainingSettings[deviceIndex][2];
                }
            }

            // The selector's Enabled state follows the same flag that chose the source. The device
            // picker is therefore usable only when the rows were loaded from separate per-device
            // properties.
            try
            {
                // The empty catch swallows any exception from this block. If updating the selector
                // fails, it keeps its previous Enabled state, while the tables loaded above stay
                // in place and the method returns normally.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                    deviceSelector.Enabled = true;
                else
                    deviceSelector.Enabled = false;
            }
            catch
            { }
        }
    }
}
