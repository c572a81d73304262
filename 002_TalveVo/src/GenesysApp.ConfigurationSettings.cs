/*
 * Loads the Genesys alert options into shared per-device string tables, choosing the source from
 * mainConfigureForm.bConfigurationEnabled. When the flag is true, device rows 0, 1 and 2 each get
 * their own values from the application settings classes ConfigSettingsGenesys and
 * ConfigSettingsGenesysCco. When it is false, every row below
 * MainConfigureForm.MAX_NUM_RADIO_BUTTONS gets one identical set taken from
 * mainConfigureForm.configurationSettingsGenesys. Each of ten states fills a seven-slot option
 * row, and that row's flash speed and brightness are then mirrored into szSpeed and szBrightness
 * under the state's column. Hotkey and call duration fields come from the matching source, and two
 * form controls are last enabled or disabled to follow the flag.
 */
using System.Windows.Forms;

namespace TalveVo;

public partial class GenesysApp
{
    /// <summary>
    /// Requires mainConfigureForm to be set, because its flag is read at the top, outside the try
    /// block; a null form would throw before any table is written. The tables must already be
    /// allocated. Each option row needs at least seven slots, and each szBrightness and szSpeed row
    /// needs at least ten columns, one per state, from column 0 for incoming call to column 9 for
    /// training. Nothing is returned. The results are left in instance fields as they stood when
    /// this ran, so a later change to either source reaches them only after this method runs again.
    /// </summary>
    public void GetGenesysConfigurationSettings()
    {
        // A true flag selects the stored application settings. There the suffix _Device0, _Device1
        // or _Device2 on each property picks the row, so the three rows can differ from one
        // another. A false flag takes the else branch, which writes one shared set of values into
        // every row instead.
        if (mainConfigureForm.bConfigurationEnabled)
        {
            // Every state row uses the same seven slots, named after the settings they receive: 0
            // enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume and 6 ring mode.
            // Each slot stores what Localization.GetLocalizedString returns for the stored
            // setting, not the setting itself. This holds for the enabled slot too.
            szInComingCallOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device0);
            szInComingCallOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device0);
            szInComingCallOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device0);
            szInComingCallOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device0);
            szInComingCallOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device0);
            szInComingCallOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device0);
            // This setting is named IncomingCallRingMode, with a lower-case c, while the six above
            // use InComingCall. The same spelling recurs for devices 1 and 2, so these references
            // have to stay exactly as written.
            szInComingCallOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device0);
            // Incoming call owns column 0 of szBrightness and szSpeed. These two mirror lines must
            // follow the slot writes above, because they copy the string already stored in slots 3
            // and 2. Placed earlier, they would copy whatever an earlier call left there. They
            // copy a string reference, so a later write to the option slot does not change the
            // mirror.
            szBrightness[0][0] = szInComingCallOption[0][3];
            // Only slots 2 and 3 get companion tables in this method. The enabled, light, sound,
            // volume and ring mode slots are stored in the option row alone.
            szSpeed[0][0] = szInComingCallOption[0][2];

            // On call owns column 1. Tracing brightness: OnCallBrightness_Device0 is localized
            // into szOnCallOption[0][3], and that same string is then copied to
            // szBrightness[0][1]. Slot 2 feeds szSpeed[0][1] the same way.
            szOnCallOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device0);
            szOnCallOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallLight_Device0);
            szOnCallOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device0);
            szOnCallOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device0);
            szOnCallOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallSound_Device0);
            szOnCallOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device0);
            szOnCallOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device0);
            szBrightness[0][1] = szOnCallOption[0][3];
            szSpeed[0][1] = szOnCallOption[0][2];

            // On queue owns column 2. Tracing flash speed: OnQueueFlashSpeed_Device0 is localized
            // into szOnQueueOption[0][2], and two lines below, szSpeed[0][2] receives that string.
            szOnQueueOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device0);
            szOnQueueOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device0);
            szOnQueueOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device0);
            szOnQueueOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device0);
            szOnQueueOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device0);
            szOnQueueOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device0);
            szOnQueueOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device0);
            szBrightness[0][2] = szOnQueueOption[0][3];
            szSpeed[0][2] = szOnQueueOption[0][2];

            // Available owns column 3. After this block, szBrightness[0][3] and
            // szAvailableOption[0][3] hold the same localized brightness string for device row 0.
            szAvailableOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device0);
            szAvailableOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableLight_Device0);
            szAvailableOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device0);
            szAvailableOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device0);
            szAvailableOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableSound_Device0);
            szAvailableOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device0);
            szAvailableOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device0);
            szBrightness[0][3] = szAvailableOption[0][3];
            szSpeed[0][3] = szAvailableOption[0][2];

            // Busy owns column 4. Its light setting lands only in szBusyOption[0][1], because the
            // light slot, like the enabled slot, is not copied to any side table.
            szBusyOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device0);
            szBusyOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyLight_Device0);
            szBusyOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device0);
            szBusyOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device0);
            szBusyOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusySound_Device0);
            szBusyOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyVolume_Device0);
            szBusyOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device0);
            szBrightness[0][4] = szBusyOption[0][3];
            szSpeed[0][4] = szBusyOption[0][2];

            // Away owns column 5. In szBrightness and szSpeed the column index is the only thing
            // that tells the states apart. A block moved to a new place without its column numbers
            // would therefore store one state's values under another state's column.
            szAwayOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device0);
            szAwayOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayLight_Device0);
            szAwayOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device0);
            szAwayOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device0);
            szAwayOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwaySound_Device0);
            szAwayOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayVolume_Device0);
            szAwayOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device0);
            szBrightness[0][5] = szAwayOption[0][3];
            szSpeed[0][5] = szAwayOption[0][2];

            // Break owns column 6. BreakBrightness_Device0 goes to szBreakOption[0][3] and then to
            // szBrightness[0][6]. The row index stays 0 through this first group of ten blocks,
            // all of which read _Device0 properties.
            szBreakOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device0);
            szBreakOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakLight_Device0);
            szBreakOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device0);
            szBreakOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device0);
            szBreakOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakSound_Device0);
            szBreakOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakVolume_Device0);
            szBreakOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device0);
            szBrightness[0][6] = szBreakOption[0][3];
            szSpeed[0][6] = szBreakOption[0][2];

            // Meal owns column 7. Its ring mode goes into szMealOption[0][6], the highest slot
            // written, which is why every option row needs at least seven entries.
            szMealOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealEnabled_Device0);
            szMealOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealLight_Device0);
            szMealOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device0);
            szMealOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealBrightness_Device0);
            szMealOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealSound_Device0);
            szMealOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealVolume_Device0);
            szMealOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealRingMode_Device0);
            szBrightness[0][7] = szMealOption[0][3];
            szSpeed[0][7] = szMealOption[0][2];

            // Meeting owns column 8. szMeetingOption[0][3] is mirrored into szBrightness[0][8],
            // and szMeetingOption[0][2] into szSpeed[0][8].
            szMeetingOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device0);
            szMeetingOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingLight_Device0);
            szMeetingOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device0);
            szMeetingOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device0);
            szMeetingOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingSound_Device0);
            szMeetingOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device0);
            szMeetingOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device0);
            szBrightness[0][8] = szMeetingOption[0][3];
            szSpeed[0][8] = szMeetingOption[0][2];

            // Training owns column 9, the last column written, so each szBrightness and szSpeed
            // row needs at least ten entries. Once this block runs, all ten columns of row 0 are
            // filled.
            szTrainingOption[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device0);
            szTrainingOption[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingLight_Device0);
            szTrainingOption[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device0);
            szTrainingOption[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device0);
            szTrainingOption[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingSound_Device0);
            szTrainingOption[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device0);
            szTrainingOption[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device0);
            szBrightness[0][9] = szTrainingOption[0][3];
            szSpeed[0][9] = szTrainingOption[0][2];

            // Row 1 repeats the same ten blocks using the _Device1 properties. Columns keep their
            // meaning from row to row, so szBrightness[1][c] and szBrightness[0][c] hold the same
            // state's brightness for two devices; column 0 is incoming call in both.
            szInComingCallOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device1);
            szInComingCallOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device1);
            szInComingCallOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device1);
            szInComingCallOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device1);
            szInComingCallOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device1);
            szInComingCallOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device1);
            szInComingCallOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device1);
            szBrightness[1][0] = szInComingCallOption[1][3];
            szSpeed[1][0] = szInComingCallOption[1][2];

            // On call for row 1 writes to szOnCallOption[1] and to column 1 of szBrightness[1] and
            // szSpeed[1]. Nothing in row 0 is written again, so the settings for the two devices
            // stay independent.
            szOnCallOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device1);
            szOnCallOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallLight_Device1);
            szOnCallOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device1);
            szOnCallOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device1);
            szOnCallOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallSound_Device1);
            szOnCallOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device1);
            szOnCallOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device1);
            szBrightness[1][1] = szOnCallOption[1][3];
            szSpeed[1][1] = szOnCallOption[1][2];

            // On queue for row 1, column 2. Brightness runs from OnQueueBrightness_Device1 through
            // szOnQueueOption[1][3] to szBrightness[1][2].
            szOnQueueOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device1);
            szOnQueueOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device1);
            szOnQueueOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device1);
            szOnQueueOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device1);
            szOnQueueOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device1);
            szOnQueueOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device1);
            szOnQueueOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device1);
            szBrightness[1][2] = szOnQueueOption[1][3];
            szSpeed[1][2] = szOnQueueOption[1][2];

            // Available for row 1, column 3. szSpeed[1][3] ends up holding the same string as
            // szAvailableOption[1][2].
            szAvailableOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device1);
            szAvailableOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableLight_Device1);
            szAvailableOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device1);
            szAvailableOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device1);
            szAvailableOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableSound_Device1);
            szAvailableOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device1);
            szAvailableOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device1);
            szBrightness[1][3] = szAvailableOption[1][3];
            szSpeed[1][3] = szAvailableOption[1][2];

            // Busy for row 1, column 4. Its volume goes to szBusyOption[1][5] and is not mirrored
            // anywhere.
            szBusyOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device1);
            szBusyOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyLight_Device1);
            szBusyOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device1);
            szBusyOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device1);
            szBusyOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusySound_Device1);
            szBusyOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyVolume_Device1);
            szBusyOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device1);
            szBrightness[1][4] = szBusyOption[1][3];
            szSpeed[1][4] = szBusyOption[1][2];

            // Away for row 1, column 5. It follows the same order as every block: the seven slot
            // writes first, then the two mirrors.
            szAwayOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device1);
            szAwayOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayLight_Device1);
            szAwayOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device1);
            szAwayOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device1);
            szAwayOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwaySound_Device1);
            szAwayOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayVolume_Device1);
            szAwayOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device1);
            szBrightness[1][5] = szAwayOption[1][3];
            szSpeed[1][5] = szAwayOption[1][2];

            // Break for row 1, column 6. BreakFlashSpeed_Device1 goes to szBreakOption[1][2] and
            // then to szSpeed[1][6].
            szBreakOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device1);
            szBreakOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakLight_Device1);
            szBreakOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device1);
            szBreakOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device1);
            szBreakOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakSound_Device1);
            szBreakOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakVolume_Device1);
            szBreakOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device1);
            szBrightness[1][6] = szBreakOption[1][3];
            szSpeed[1][6] = szBreakOption[1][2];

            // Meal for row 1, column 7. The mirrors below copy from szMealOption[1] and never from
            // row 0. Changing the row index in only one of these lines would pair one device's
            // slot with another device's mirror.
            szMealOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealEnabled_Device1);
            szMealOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealLight_Device1);
            szMealOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device1);
            szMealOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealBrightness_Device1);
            szMealOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealSound_Device1);
            szMealOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealVolume_Device1);
            szMealOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealRingMode_Device1);
            szBrightness[1][7] = szMealOption[1][3];
            szSpeed[1][7] = szMealOption[1][2];

            // Meeting for row 1, column 8. The localized sound setting is stored in
            // szMeetingOption[1][4].
            szMeetingOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device1);
            szMeetingOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingLight_Device1);
            szMeetingOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device1);
            szMeetingOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device1);
            szMeetingOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingSound_Device1);
            szMeetingOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device1);
            szMeetingOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device1);
            szBrightness[1][8] = szMeetingOption[1][3];
            szSpeed[1][8] = szMeetingOption[1][2];

            // Training for row 1, column 9. This block completes row 1.
            szTrainingOption[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device1);
            szTrainingOption[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingLight_Device1);
            szTrainingOption[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device1);
            szTrainingOption[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device1);
            szTrainingOption[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingSound_Device1);
            szTrainingOption[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device1);
            szTrainingOption[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device1);
            szBrightness[1][9] = szTrainingOption[1][3];
            szSpeed[1][9] = szTrainingOption[1][2];

            // Row 2 is the third and last row this branch fills, this time from the _Device2
            // properties. Rows at index 3 or above are not written by the enabled branch.
            szInComingCallOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallEnabled_Device2);
            szInComingCallOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallLight_Device2);
            szInComingCallOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallFlashSpeed_Device2);
            szInComingCallOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallBrightness_Device2);
            szInComingCallOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallSound_Device2);
            szInComingCallOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.InComingCallVolume_Device2);
            szInComingCallOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.IncomingCallRingMode_Device2);
            szBrightness[2][0] = szInComingCallOption[2][3];
            szSpeed[2][0] = szInComingCallOption[2][2];

            // On call for row 2, column 1. OnCallBrightness_Device2 reaches szBrightness[2][1] by
            // way of szOnCallOption[2][3].
            szOnCallOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallEnabled_Device2);
            szOnCallOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallLight_Device2);
            szOnCallOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallFlashSpeed_Device2);
            szOnCallOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallBrightness_Device2);
            szOnCallOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallSound_Device2);
            szOnCallOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallVolume_Device2);
            szOnCallOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnCallRingMode_Device2);
            szBrightness[2][1] = szOnCallOption[2][3];
            szSpeed[2][1] = szOnCallOption[2][2];

            // On queue for row 2, column 2. Its ring mode lands in szOnQueueOption[2][6].
            szOnQueueOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueEnabled_Device2);
            szOnQueueOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueLight_Device2);
            szOnQueueOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueFlashSpeed_Device2);
            szOnQueueOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueBrightness_Device2);
            szOnQueueOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueSound_Device2);
            szOnQueueOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueVolume_Device2);
            szOnQueueOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.OnQueueRingMode_Device2);
            szBrightness[2][2] = szOnQueueOption[2][3];
            szSpeed[2][2] = szOnQueueOption[2][2];

            // Available for row 2, column 3. szBrightness[2][3] mirrors szAvailableOption[2][3].
            szAvailableOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableEnabled_Device2);
            szAvailableOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableLight_Device2);
            szAvailableOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableFlashSpeed_Device2);
            szAvailableOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableBrightness_Device2);
            szAvailableOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableSound_Device2);
            szAvailableOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableVolume_Device2);
            szAvailableOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AvailableRingMode_Device2);
            szBrightness[2][3] = szAvailableOption[2][3];
            szSpeed[2][3] = szAvailableOption[2][2];

            // Busy for row 2, column 4. Worked trace: BusyFlashSpeed_Device2 is localized into
            // szBusyOption[2][2] and then copied to szSpeed[2][4].
            szBusyOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyEnabled_Device2);
            szBusyOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyLight_Device2);
            szBusyOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyFlashSpeed_Device2);
            szBusyOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyBrightness_Device2);
            szBusyOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusySound_Device2);
            szBusyOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyVolume_Device2);
            szBusyOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BusyRingMode_Device2);
            szBrightness[2][4] = szBusyOption[2][3];
            szSpeed[2][4] = szBusyOption[2][2];

            // Away for row 2, column 5, with the enabled setting stored in szAwayOption[2][0].
            szAwayOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayEnabled_Device2);
            szAwayOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayLight_Device2);
            szAwayOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayFlashSpeed_Device2);
            szAwayOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayBrightness_Device2);
            szAwayOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwaySound_Device2);
            szAwayOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayVolume_Device2);
            szAwayOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.AwayRingMode_Device2);
            szBrightness[2][5] = szAwayOption[2][3];
            szSpeed[2][5] = szAwayOption[2][2];

            // Break for row 2, column 6, with volume stored in szBreakOption[2][5].
            szBreakOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakEnabled_Device2);
            szBreakOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakLight_Device2);
            szBreakOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakFlashSpeed_Device2);
            szBreakOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakBrightness_Device2);
            szBreakOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakSound_Device2);
            szBreakOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakVolume_Device2);
            szBreakOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.BreakRingMode_Device2);
            szBrightness[2][6] = szBreakOption[2][3];
            szSpeed[2][6] = szBreakOption[2][2];

            // Meal for row 2, column 7, with light stored in szMealOption[2][1].
            szMealOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealEnabled_Device2);
            szMealOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealLight_Device2);
            szMealOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealFlashSpeed_Device2);
            szMealOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealBrightness_Device2);
            szMealOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealSound_Device2);
            szMealOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealVolume_Device2);
            szMealOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MealRingMode_Device2);
            szBrightness[2][7] = szMealOption[2][3];
            szSpeed[2][7] = szMealOption[2][2];

            // Meeting for row 2, column 8, with brightness mirrored into szBrightness[2][8].
            szMeetingOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingEnabled_Device2);
            szMeetingOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingLight_Device2);
            szMeetingOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingFlashSpeed_Device2);
            szMeetingOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingBrightness_Device2);
            szMeetingOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingSound_Device2);
            szMeetingOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingVolume_Device2);
            szMeetingOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.MeetingRingMode_Device2);
            szBrightness[2][8] = szMeetingOption[2][3];
            szSpeed[2][8] = szMeetingOption[2][2];

            // Training for row 2, column 9. After this block, rows 0 to 2 of every table written
            // in this branch are complete.
            szTrainingOption[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingEnabled_Device2);
            szTrainingOption[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingLight_Device2);
            szTrainingOption[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingFlashSpeed_Device2);
            szTrainingOption[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingBrightness_Device2);
            szTrainingOption[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingSound_Device2);
            szTrainingOption[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingVolume_Device2);
            szTrainingOption[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsGenesys.Default.TrainingRingMode_Device2);
            szBrightness[2][9] = szTrainingOption[2][3];
            szSpeed[2][9] = szTrainingOption[2][2];

            //Hotkeys
            bCallSupervisorHotkeyEnabled = Properties.ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyEnabled;
            // The hotkey settings come from ConfigSettingsGenesysCco rather than
            // ConfigSettingsGenesys, and each is a single value, not one per device. The enabled
            // flag and the hotkey value are copied unchanged. Light and flash speed pass through
            // GetLocalizedString, like the state options.
            szCallSupervisorHotkeyValue = Properties.ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyValue;
            szCallSupervisorHotkeyLight = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyLight);
            szCallSupervisorHotkeyFlashSpeed = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyFlashSpeed);

            //Duration Alerts
            bCallDurationAlert1Enabled = Properties.ConfigSettingsGenesysCco.Default.CallDurationAlert1Enabled;
            // There are two independent duration alerts, each with its own enabled flag, duration,
            // light and flash speed. The duration is copied as stored, with no conversion or range
            // check here.
            nCallDuration1 = Properties.ConfigSettingsGenesysCco.Default.CallDuration1;
            szCallDurationLight1 = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallDurationLight1);
            szCallDurationFlashSpeed1 = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed1);

            // Alert 2 matches alert 1 field for field. Nothing here orders the two durations, so
            // nCallDuration2 may be smaller than, equal to or larger than nCallDuration1.
            bCallDurationAlert2Enabled = Properties.ConfigSettingsGenesysCco.Default.CallDurationAlert2Enabled;
            nCallDuration2 = Properties.ConfigSettingsGenesysCco.Default.CallDuration2;
            szCallDurationLight2 = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallDurationLight2);
            szCallDurationFlashSpeed2 = Localization.GetLocalizedString(Properties.ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed2);
        }
        else
        {
            // With configuration disabled, this loop gives every row from 0 to
            // MAX_NUM_RADIO_BUTTONS minus 1 the same values, read from the form's
            // configurationSettingsGenesys object instead of the stored settings. If that constant
            // were 3, for example, rows 0, 1 and 2 would all receive the same results. If it were
            // zero, no row would be written, but the hotkey and duration fields below would still
            // load.
            for (int index = 0; index < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; index++)
            {
                // The slot and column layout is the same as in the enabled branch. The properties
                // here carry no device suffix, so the only thing that differs from row to row is
                // the index. GetLocalizedString runs once per row for each property.
                szInComingCallOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallEnabled);
                szInComingCallOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallLight);
                szInComingCallOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallFlashSpeed);
                szInComingCallOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallBrightness);
                szInComingCallOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallSound);
                szInComingCallOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallVolume);
                szInComingCallOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.InComingCallRingMode);
                // Within each iteration the mirrors still follow their slot writes. So
                // szBrightness[index][0] and szSpeed[index][0] copy this row's incoming call
                // brightness and flash speed, not those of another row.
                szBrightness[index][0] = szInComingCallOption[index][3];
                szSpeed[index][0] = szInComingCallOption[index][2];

                // On call, column 1. With index 1, OnCallBrightness from the form object ends up
                // in szOnCallOption[1][3] and then in szBrightness[1][1].
                szOnCallOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallEnabled);
                szOnCallOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallLight);
                szOnCallOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallFlashSpeed);
                szOnCallOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallBrightness);
                szOnCallOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallSound);
                szOnCallOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallVolume);
                szOnCallOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnCallRingMode);
                szBrightness[index][1] = szOnCallOption[index][3];
                szSpeed[index][1] = szOnCallOption[index][2];

                // On queue, column 2. Flash speed goes to szOnQueueOption[index][2] and is
                // mirrored into szSpeed[index][2].
                szOnQueueOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueEnabled);
                szOnQueueOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueLight);
                szOnQueueOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueFlashSpeed);
                szOnQueueOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueBrightness);
                szOnQueueOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueSound);
                szOnQueueOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueVolume);
                szOnQueueOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.OnQueueRingMode);
                szBrightness[index][2] = szOnQueueOption[index][3];
                szSpeed[index][2] = szOnQueueOption[index][2];

                // Available, column 3. Every row receives the same AvailableBrightness result in
                // slot 3 and in szBrightness[index][3].
                szAvailableOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableEnabled);
                szAvailableOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableLight);
                szAvailableOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableFlashSpeed);
                szAvailableOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableBrightness);
                szAvailableOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableSound);
                szAvailableOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableVolume);
                szAvailableOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AvailableRingMode);
                szBrightness[index][3] = szAvailableOption[index][3];
                szSpeed[index][3] = szAvailableOption[index][2];

                // Busy, column 4. Worked trace with index 2: BusyFlashSpeed is localized into
                // szBusyOption[2][2] and copied to szSpeed[2][4]. Rows 0 and 1 get their own call
                // on the same property.
                szBusyOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyEnabled);
                szBusyOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyLight);
                szBusyOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyFlashSpeed);
                szBusyOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyBrightness);
                szBusyOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusySound);
                szBusyOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyVolume);
                szBusyOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BusyRingMode);
                szBrightness[index][4] = szBusyOption[index][3];
                szSpeed[index][4] = szBusyOption[index][2];

                // Away, column 5. Sound and volume go to slots 4 and 5 of szAwayOption[index] and
                // are not mirrored.
                szAwayOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayEnabled);
                szAwayOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayLight);
                szAwayOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayFlashSpeed);
                szAwayOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayBrightness);
                szAwayOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwaySound);
                szAwayOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayVolume);
                szAwayOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.AwayRingMode);
                szBrightness[index][5] = szAwayOption[index][3];
                szSpeed[index][5] = szAwayOption[index][2];

                // Break, column 6. szBrightness[index][6] copies szBreakOption[index][3] once all
                // seven slots are written.
                szBreakOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakEnabled);
                szBreakOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakLight);
                szBreakOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakFlashSpeed);
                szBreakOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakBrightness);
                szBreakOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakSound);
                szBreakOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakVolume);
                szBreakOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.BreakRingMode);
                szBrightness[index][6] = szBreakOption[index][3];
                szSpeed[index][6] = szBreakOption[index][2];

                // Meal, column 7. Ring mode from MealRingMode is stored in slot 6 of each row.
                szMealOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealEnabled);
                szMealOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealLight);
                szMealOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealFlashSpeed);
                szMealOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealBrightness);
                szMealOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealSound);
                szMealOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealVolume);
                szMealOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MealRingMode);
                szBrightness[index][7] = szMealOption[index][3];
                szSpeed[index][7] = szMealOption[index][2];

                // Meeting, column 8. Its speed and brightness mirror into column 8 for the current
                // index.
                szMeetingOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingEnabled);
                szMeetingOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingLight);
                szMeetingOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingFlashSpeed);
                szMeetingOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingBrightness);
                szMeetingOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingSound);
                szMeetingOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingVolume);
                szMeetingOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.MeetingRingMode);
                szBrightness[index][8] = szMeetingOption[index][3];
                szSpeed[index][8] = szMeetingOption[index][2];

                // Training, column 9, is the last block of the iteration. After it, the loop moves
                // on to the next index until every row below MAX_NUM_RADIO_BUTTONS is filled.
                szTrainingOption[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingEnabled);
                szTrainingOption[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingLight);
                szTrainingOption[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingFlashSpeed);
                szTrainingOption[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingBrightness);
                szTrainingOption[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingSound);
                szTrainingOption[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingVolume);
                szTrainingOption[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.TrainingRingMode);
                szBrightness[index][9] = szTrainingOption[index][3];
                szSpeed[index][9] = szTrainingOption[index][2];
            }

            //Hotkeys
            bCallSupervisorHotkeyEnabled = mainConfigureForm.configurationSettingsGenesys.bCallSupervisorHotkeyEnabled;
            // In this branch the hotkey fields come from the same configurationSettingsGenesys
            // object as the state options. The flag and the value are copied directly from that
            // object's fields, while light and flash speed are localized again.
            szCallSupervisorHotkeyValue = mainConfigureForm.configurationSettingsGenesys.szCallSupervisorHotkeyValue;
            szCallSupervisorHotkeyLight = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallSupervisorHotkeyLight);
            szCallSupervisorHotkeyFlashSpeed = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallSupervisorHotkeyFlashSpeed);

            //Duration Alerts
            bCallDurationAlert1Enabled = mainConfigureForm.configurationSettingsGenesys.bCallDurationAlert1Enabled;
            // Unlike in the enabled branch, the duration alert values come from the form's object,
            // not from the application settings. Flags and durations are copied as they are, and
            // light and flash speed are localized.
            nCallDuration1 = mainConfigureForm.configurationSettingsGenesys.nCallDuration1;
            szCallDurationLight1 = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallDurationLight1);
            szCallDurationFlashSpeed1 = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallDurationFlashSpeed1);

            // The second alert is read from the form object in the same way as the first, with the
            // same lack of ordering between the two durations.
            bCallDurationAlert2Enabled = mainConfigureForm.configurationSettingsGenesys.bCallDurationAlert2Enabled;
            nCallDuration2 = mainConfigureForm.configurationSettingsGenesys.nCallDuration2;
            szCallDurationLight2 = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallDurationLight2);
            szCallDurationFlashSpeed2 = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesys.szCallDurationFlashSpeed2);
        }

        // The control updates run inside a try whose empty catch swallows any exception. A failure
        // here leaves every field loaded above in place, and the method still returns normally.
        try
        {
            // Both controls follow the flag. The explicit == true test gives the same result as
            // the bare flag test at the top of the method.
            if (mainConfigureForm.bConfigurationEnabled == true)
            {
                // Both the device selector and the client credentials link are enabled when
                // configuration is enabled. If the first assignment throws, the second is skipped.
                mainConfigureForm.configIndicatorLightsDeviceComboBox.Enabled = true;
                mainConfigureForm.linkLabelClientCredentials.Enabled = true;
            }
            else
            {
                // Both controls are disabled in this case, so they are off whenever the tables
                // were filled from the form's single shared set of values.
                mainConfigureForm.configIndicatorLightsDeviceComboBox.Enabled = false;
                mainConfigureForm.linkLabelClientCredentials.Enabled = false;
            }
        }
        catch
        {
        }
    }
}
