/*
 * Copies alert settings into the class's shared tables. For each device index and each of the
 * eleven states in EventSlot, it stores seven values, one per SettingField column, each passed
 * through Localization.GetLocalizedString. Each row's Brightness and FlashSpeed values are then
 * mirrored into addRGB and aflashspeeds at the state's EventSlot position. A flag on
 * mainConfigureForm picks the source: the Default instances of two settings classes, giving
 * separate values for device indices 0, 1 and 2, or one local settings object whose single value
 * per field is copied to every index in a loop. The same pass fills one supervisor hotkey group
 * and two call-duration alert groups, and the flag then sets the Enabled state of two form
 * controls.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.WebSockets;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.ServiceModel.Channels;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;

namespace TalveVo
{
	public partial class GenesysPremiumApp
	{
		/// <summary>
		/// Column positions inside each per-state settings row. The casts resolve to 0 through 6,
		/// so every row written below must hold at least seven entries. Adding, removing or
		/// reordering a member moves every later value to a different column in all eleven settings
		/// tables at once.
		/// </summary>
		private enum SettingField
		{
			/// <summary>
			/// Column 0. It receives the stored Enabled setting after localization, so it is kept
			/// in the same row and form as the other six values rather than in a separate flag
			/// field.
			/// </summary>
			Enabled,
			/// <summary>
			/// Column 1. The light value stays only in the settings row. Unlike Brightness and
			/// FlashSpeed, the loading code does not copy it into a per-state table.
			/// </summary>
			Light,
			/// <summary>
			/// Column 2. Right after a row is written, this value is copied into aflashspeeds at
			/// the state's EventSlot position, for example onCallSettings[d][2] into
			/// aflashspeeds[d][1].
			/// </summary>
			FlashSpeed,
			/// <summary>
			/// Column 3. Right after a row is written, this value is copied into addRGB at the
			/// state's EventSlot position, for example busySettings[d][3] into addRGB[d][5].
			/// </summary>
			Brightness,
			/// <summary>
			/// Column 4, kept only in the settings row; no mirror table receives it here.
			/// </summary>
			Sound,
			/// <summary>
			/// Column 5, kept only in the settings row, like Sound.
			/// </summary>
			Volume,
			/// <summary>
			/// Column 6, the highest index. A row shorter than seven entries makes the RingMode
			/// write fail with an out-of-range index, after the six earlier columns of that row
			/// were already replaced.
			/// </summary>
			RingMode
		}

		/// <summary>
		/// Positions inside each per-device row of addRGB and aflashspeeds, one for each of the
		/// eleven settings tables. The values run from 0 (InComingCall) to 10 (Training), so those
		/// rows need at least eleven entries. The enum picks only where a state's brightness and
		/// flash speed are mirrored; each state's own settings still live in its separate table.
		/// </summary>
		private enum EventSlot
		{
			/// <summary>
			/// Slot 0, filled from incomingCallSettings.
			/// </summary>
			InComingCall,
			/// <summary>
			/// Slot 1, filled from onCallSettings.
			/// </summary>
			OnCall,
			/// <summary>
			/// Slot 2, filled from onQueueSettings.
			/// </summary>
			OnQueue,
			/// <summary>
			/// Slot 3, filled from notRespondingSettings.
			/// </summary>
			NotResponding,
			/// <summary>
			/// Slot 4, filled from availableSettings.
			/// </summary>
			Available,
			/// <summary>
			/// Slot 5, filled from busySettings.
			/// </summary>
			Busy,
			/// <summary>
			/// Slot 6, filled from awaySettings.
			/// </summary>
			Away,
			/// <summary>
			/// Slot 7, filled from breakSettings.
			/// </summary>
			Break,
			/// <summary>
			/// Slot 8, filled from mealSettings.
			/// </summary>
			Meal,
			/// <summary>
			/// Slot 9, filled from meetingSettings.
			/// </summary>
			Meeting,
			/// <summary>
			/// Slot 10, the last one, filled from trainingSettings. Appending a member here needs
			/// matching room in every addRGB and aflashspeeds row.
			/// </summary>
			Training
		}

		/// <summary>
		/// Fills the per-device state tables, the supervisor hotkey settings and the two call
		/// duration alerts. When bConfigureControlsEnabled is set, they come from the centrally managed
		/// ConfigSettingsGenesysPremium and ConfigSettingsGenesysPremiumCco defaults. Otherwise
		/// they come from mainConfigureForm.configurationSettingsGenesysPremium. It then sets the panels'
		/// Enabled state to match. Every value is overwritten on each call, so it can be run again
		/// after the source changes.
		/// </summary>
		public void GetGenesysPremiumConfigurationSettings()
		{
			// The flag chooses one source for the whole call. Both branches assign the same seven
			// columns per row and the same twelve hotkey and alert fields. They differ only in
			// which device rows they touch: exactly indices 0, 1 and 2 here, or 0 up to
			// MAX_NUM_RADIO_BUTTONS - 1 in the loop below.
			if (mainConfigureForm.bConfigureControlsEnabled)
			{

				// Device index 0. Each value comes from a property of
				// ConfigSettingsGenesysPremium.Default whose name joins the state, the field and
				// the _Device0 suffix. It is passed through Localization.GetLocalizedString before
				// it is stored, like every other string in this branch.
				incomingCallSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device0);
				incomingCallSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device0);
				// Flash speed and brightness are written into the row before the two mirroring
				// lines at the end of the block. The mirrors read back from the row, not from the
				// settings properties, so the row must be complete first.
				incomingCallSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device0);
				incomingCallSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device0);
				// Sound, Volume and RingMode complete the row but are not mirrored anywhere. Only
				// columns 2 and 3 feed the per-state tables.
				incomingCallSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device0);
				incomingCallSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device0);
				// RingMode for device 0 comes from the IncomingCallRingMode_Device0 property. The
				// other six incoming-call properties begin with InComingCall.
				incomingCallSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device0);
				// The brightness just stored in column 3 is copied into slot 0 of addRGB. Because
				// this line reads the row, moving it above the Brightness write would copy the
				// value left from the previous call instead.
				addRGB[0][(int)EventSlot.InComingCall] = incomingCallSettings[0][(int)SettingField.Brightness];
				// Flash speed follows the same pattern: column 2 of incomingCallSettings[0]
				// becomes aflashspeeds[0][0].
				aflashspeeds[0][(int)EventSlot.InComingCall] = incomingCallSettings[0][(int)SettingField.FlashSpeed];

				// OnCall block for device 0. Its shape is identical to the incoming-call block;
				// only the property names and the target table change.
				onCallSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device0);
				onCallSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device0);
				onCallSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device0);
				onCallSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device0);
				onCallSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device0);
				onCallSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device0);
				onCallSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device0);
				// OnCall is slot 1, so this brightness lands in addRGB[0][1], and the flash speed
				// on the next line lands in aflashspeeds[0][1].
				addRGB[0][(int)EventSlot.OnCall] = onCallSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.OnCall] = onCallSettings[0][(int)SettingField.FlashSpeed];

				// OnQueue values for device 0 fill onQueueSettings[0], column by column in
				// SettingField order.
				onQueueSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device0);
				onQueueSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device0);
				onQueueSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device0);
				onQueueSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device0);
				onQueueSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device0);
				onQueueSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device0);
				onQueueSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device0);
				// Slot 2: onQueueSettings[0][3] is copied to addRGB[0][2]. In the next line,
				// column 2 and slot 2 coincide, so onQueueSettings[0][2] goes to
				// aflashspeeds[0][2].
				addRGB[0][(int)EventSlot.OnQueue] = onQueueSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.OnQueue] = onQueueSettings[0][(int)SettingField.FlashSpeed];

				// NotResponding block for device 0, read from the NotResponding*_Device0
				// properties.
				notRespondingSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device0);
				notRespondingSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device0);
				notRespondingSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device0);
				notRespondingSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device0);
				notRespondingSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device0);
				notRespondingSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device0);
				notRespondingSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device0);
				// Slot 3: notRespondingSettings[0][3] becomes addRGB[0][3]. This is the only state
				// whose slot number equals the Brightness column.
				addRGB[0][(int)EventSlot.NotResponding] = notRespondingSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.NotResponding] = notRespondingSettings[0][(int)SettingField.FlashSpeed];

				// Available block for device 0. It follows the same seven-column write and
				// two-entry mirror as the blocks above.
				availableSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device0);
				availableSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device0);
				availableSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device0);
				availableSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device0);
				availableSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device0);
				availableSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device0);
				availableSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device0);
				// Slot 4: column 3 of availableSettings[0] is mirrored into addRGB[0][4], and
				// column 2 into aflashspeeds[0][4].
				addRGB[0][(int)EventSlot.Available] = availableSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Available] = availableSettings[0][(int)SettingField.FlashSpeed];

				// Busy block for device 0, read from the Busy*_Device0 properties.
				busySettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device0);
				busySettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device0);
				busySettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device0);
				busySettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device0);
				busySettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device0);
				busySettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device0);
				busySettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device0);
				// Slot 5: busySettings[0] brightness and flash speed land at position 5 of
				// addRGB[0] and aflashspeeds[0].
				addRGB[0][(int)EventSlot.Busy] = busySettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Busy] = busySettings[0][(int)SettingField.FlashSpeed];

				// Away block for device 0.
				awaySettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device0);
				awaySettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device0);
				awaySettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device0);
				awaySettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device0);
				awaySettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device0);
				awaySettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device0);
				awaySettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device0);
				// Slot 6: awaySettings[0][3] goes to addRGB[0][6], and awaySettings[0][2] goes to
				// aflashspeeds[0][6].
				addRGB[0][(int)EventSlot.Away] = awaySettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Away] = awaySettings[0][(int)SettingField.FlashSpeed];

				// Break block for device 0, read from the Break*_Device0 properties.
				breakSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device0);
				breakSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device0);
				breakSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device0);
				breakSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device0);
				breakSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device0);
				breakSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device0);
				breakSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device0);
				// Slot 7 of both mirror rows for device 0.
				addRGB[0][(int)EventSlot.Break] = breakSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Break] = breakSettings[0][(int)SettingField.FlashSpeed];

				// Meal block for device 0.
				mealSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device0);
				mealSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device0);
				mealSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device0);
				mealSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device0);
				mealSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device0);
				mealSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device0);
				mealSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device0);
				// Slot 8: mealSettings[0] brightness and flash speed land at addRGB[0][8] and
				// aflashspeeds[0][8].
				addRGB[0][(int)EventSlot.Meal] = mealSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Meal] = mealSettings[0][(int)SettingField.FlashSpeed];

				// Meeting block for device 0.
				meetingSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device0);
				meetingSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device0);
				meetingSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device0);
				meetingSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device0);
				meetingSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device0);
				meetingSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device0);
				meetingSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device0);
				// Slot 9 of both mirror rows for device 0.
				addRGB[0][(int)EventSlot.Meeting] = meetingSettings[0][(int)SettingField.Brightness];
				aflashspeeds[0][(int)EventSlot.Meeting] = meetingSettings[0][(int)SettingField.FlashSpeed];

				// Training block, the last of the eleven states for device 0.
				trainingSettings[0][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device0);
				trainingSettings[0][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device0);
				trainingSettings[0][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device0);
				trainingSettings[0][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device0);
				trainingSettings[0][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device0);
				trainingSettings[0][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device0);
				trainingSettings[0][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device0);
				// Slot 10 is the highest position written, so addRGB[0] and aflashspeeds[0] must
				// each hold at least eleven entries.
				addRGB[0][(int)EventSlot.Training] = trainingSettings[0][(int)SettingField.Brightness];
				// After this line, all eleven positions of row 0 in both mirror tables and all
				// seven columns of row 0 in every settings table have been replaced.
				aflashspeeds[0][(int)EventSlot.Training] = trainingSettings[0][(int)SettingField.FlashSpeed];

				//device 2

				incomingCallSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device1);
				// Row index 1 of every table, matched by the _Device1 suffix on each property
				// name. The row index and the suffix must change together in every line of this
				// group. If they do not, one device quietly receives another device's value, and
				// nothing checks for it.
				incomingCallSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device1);
				incomingCallSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device1);
				incomingCallSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device1);
				incomingCallSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device1);
				incomingCallSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device1);
				incomingCallSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device1);
				// Slot 0 of row 1: incomingCallSettings[1][3] goes to addRGB[1][0], and the next
				// line copies column 2 to aflashspeeds[1][0].
				addRGB[1][(int)EventSlot.InComingCall] = incomingCallSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.InComingCall] = incomingCallSettings[1][(int)SettingField.FlashSpeed];

				// OnCall values for device index 1.
				onCallSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device1);
				onCallSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device1);
				onCallSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device1);
				onCallSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device1);
				onCallSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device1);
				onCallSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device1);
				onCallSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device1);
				// Slot 1 of row 1 in both mirror tables.
				addRGB[1][(int)EventSlot.OnCall] = onCallSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.OnCall] = onCallSettings[1][(int)SettingField.FlashSpeed];

				// OnQueue values for device index 1.
				onQueueSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device1);
				onQueueSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device1);
				onQueueSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device1);
				onQueueSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device1);
				onQueueSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device1);
				onQueueSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device1);
				onQueueSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device1);
				// Slot 2 of row 1: onQueueSettings[1][3] goes to addRGB[1][2].
				addRGB[1][(int)EventSlot.OnQueue] = onQueueSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.OnQueue] = onQueueSettings[1][(int)SettingField.FlashSpeed];

				// NotResponding values for device index 1.
				notRespondingSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device1);
				notRespondingSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device1);
				notRespondingSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device1);
				notRespondingSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device1);
				notRespondingSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device1);
				notRespondingSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device1);
				notRespondingSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device1);
				// Slot 3 of row 1 in both mirror tables.
				addRGB[1][(int)EventSlot.NotResponding] = notRespondingSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.NotResponding] = notRespondingSettings[1][(int)SettingField.FlashSpeed];

				// Available values for device index 1.
				availableSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device1);
				availableSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device1);
				availableSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device1);
				availableSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device1);
				availableSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device1);
				availableSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device1);
				availableSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device1);
				// Slot 4 of row 1: availableSettings[1] brightness and flash speed go to
				// addRGB[1][4] and aflashspeeds[1][4].
				addRGB[1][(int)EventSlot.Available] = availableSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Available] = availableSettings[1][(int)SettingField.FlashSpeed];

				// Busy values for device index 1.
				busySettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device1);
				busySettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device1);
				busySettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device1);
				busySettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device1);
				busySettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device1);
				busySettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device1);
				busySettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device1);
				// Slot 5 of row 1 in both mirror tables.
				addRGB[1][(int)EventSlot.Busy] = busySettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Busy] = busySettings[1][(int)SettingField.FlashSpeed];

				// Away values for device index 1.
				awaySettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device1);
				awaySettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device1);
				awaySettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device1);
				awaySettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device1);
				awaySettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device1);
				awaySettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device1);
				awaySettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device1);
				// Slot 6 of row 1: awaySettings[1][3] goes to addRGB[1][6].
				addRGB[1][(int)EventSlot.Away] = awaySettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Away] = awaySettings[1][(int)SettingField.FlashSpeed];

				// Break values for device index 1.
				breakSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device1);
				breakSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device1);
				breakSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device1);
				breakSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device1);
				breakSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device1);
				breakSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device1);
				breakSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device1);
				// Slot 7 of row 1 in both mirror tables.
				addRGB[1][(int)EventSlot.Break] = breakSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Break] = breakSettings[1][(int)SettingField.FlashSpeed];

				// Meal values for device index 1.
				mealSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device1);
				mealSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device1);
				mealSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device1);
				mealSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device1);
				mealSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device1);
				mealSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device1);
				mealSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device1);
				// Slot 8 of row 1: mealSettings[1][2] goes to aflashspeeds[1][8] on the next line.
				addRGB[1][(int)EventSlot.Meal] = mealSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Meal] = mealSettings[1][(int)SettingField.FlashSpeed];

				// Meeting values for device index 1.
				meetingSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device1);
				meetingSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device1);
				meetingSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device1);
				meetingSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device1);
				meetingSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device1);
				meetingSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device1);
				meetingSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device1);
				// Slot 9 of row 1 in both mirror tables.
				addRGB[1][(int)EventSlot.Meeting] = meetingSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Meeting] = meetingSettings[1][(int)SettingField.FlashSpeed];

				// Training values for device index 1.
				trainingSettings[1][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device1);
				trainingSettings[1][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device1);
				trainingSettings[1][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device1);
				trainingSettings[1][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device1);
				trainingSettings[1][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device1);
				trainingSettings[1][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device1);
				trainingSettings[1][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device1);
				// Slot 10 of row 1, the last position written for this device.
				addRGB[1][(int)EventSlot.Training] = trainingSettings[1][(int)SettingField.Brightness];
				aflashspeeds[1][(int)EventSlot.Training] = trainingSettings[1][(int)SettingField.FlashSpeed];

				//3

				incomingCallSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallEnabled_Device2);
				// Row index 2 with the _Device2 suffix, the last device row this branch fills.
				// Rows from index 3 up, if the tables have them, keep whatever an earlier call or
				// their initialization left there.
				incomingCallSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallLight_Device2);
				incomingCallSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallFlashSpeed_Device2);
				incomingCallSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallBrightness_Device2);
				incomingCallSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallSound_Device2);
				incomingCallSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.InComingCallVolume_Device2);
				incomingCallSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.IncomingCallRingMode_Device2);
				// Slot 0 of row 2: incomingCallSettings[2] brightness and flash speed go to
				// addRGB[2][0] and aflashspeeds[2][0].
				addRGB[2][(int)EventSlot.InComingCall] = incomingCallSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.InComingCall] = incomingCallSettings[2][(int)SettingField.FlashSpeed];

				// OnCall values for device index 2.
				onCallSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallEnabled_Device2);
				onCallSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallLight_Device2);
				onCallSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallFlashSpeed_Device2);
				onCallSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallBrightness_Device2);
				onCallSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallSound_Device2);
				onCallSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallVolume_Device2);
				onCallSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnCallRingMode_Device2);
				// Slot 1 of row 2 in both mirror tables.
				addRGB[2][(int)EventSlot.OnCall] = onCallSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.OnCall] = onCallSettings[2][(int)SettingField.FlashSpeed];

				// OnQueue values for device index 2.
				onQueueSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueEnabled_Device2);
				onQueueSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueLight_Device2);
				onQueueSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueFlashSpeed_Device2);
				onQueueSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueBrightness_Device2);
				onQueueSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueSound_Device2);
				onQueueSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueVolume_Device2);
				onQueueSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.OnQueueRingMode_Device2);
				// Slot 2 of row 2.
				addRGB[2][(int)EventSlot.OnQueue] = onQueueSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.OnQueue] = onQueueSettings[2][(int)SettingField.FlashSpeed];

				// NotResponding values for device index 2.
				notRespondingSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingEnabled_Device2);
				notRespondingSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingLight_Device2);
				notRespondingSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingFlashSpeed_Device2);
				notRespondingSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingBrightness_Device2);
				notRespondingSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingSound_Device2);
				notRespondingSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingVolume_Device2);
				notRespondingSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.NotRespondingRingMode_Device2);
				// Slot 3 of row 2.
				addRGB[2][(int)EventSlot.NotResponding] = notRespondingSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.NotResponding] = notRespondingSettings[2][(int)SettingField.FlashSpeed];

				// Available values for device index 2.
				availableSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableEnabled_Device2);
				availableSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableLight_Device2);
				availableSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableFlashSpeed_Device2);
				availableSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableBrightness_Device2);
				availableSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableSound_Device2);
				availableSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableVolume_Device2);
				availableSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AvailableRingMode_Device2);
				// Slot 4 of row 2.
				addRGB[2][(int)EventSlot.Available] = availableSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Available] = availableSettings[2][(int)SettingField.FlashSpeed];

				// Busy values for device index 2.
				busySettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyEnabled_Device2);
				busySettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyLight_Device2);
				busySettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyFlashSpeed_Device2);
				busySettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyBrightness_Device2);
				busySettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusySound_Device2);
				busySettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyVolume_Device2);
				busySettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BusyRingMode_Device2);
				// Slot 5 of row 2.
				addRGB[2][(int)EventSlot.Busy] = busySettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Busy] = busySettings[2][(int)SettingField.FlashSpeed];

				// Away values for device index 2.
				awaySettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayEnabled_Device2);
				awaySettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayLight_Device2);
				awaySettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayFlashSpeed_Device2);
				awaySettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayBrightness_Device2);
				awaySettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwaySound_Device2);
				awaySettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayVolume_Device2);
				awaySettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.AwayRingMode_Device2);
				// Slot 6 of row 2.
				addRGB[2][(int)EventSlot.Away] = awaySettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Away] = awaySettings[2][(int)SettingField.FlashSpeed];

				// Break values for device index 2.
				breakSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakEnabled_Device2);
				breakSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakLight_Device2);
				breakSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakFlashSpeed_Device2);
				breakSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakBrightness_Device2);
				breakSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakSound_Device2);
				breakSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakVolume_Device2);
				breakSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.BreakRingMode_Device2);
				// Slot 7 of row 2.
				addRGB[2][(int)EventSlot.Break] = breakSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Break] = breakSettings[2][(int)SettingField.FlashSpeed];

				// Meal values for device index 2.
				mealSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealEnabled_Device2);
				mealSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealLight_Device2);
				mealSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealFlashSpeed_Device2);
				mealSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealBrightness_Device2);
				mealSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealSound_Device2);
				mealSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealVolume_Device2);
				mealSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MealRingMode_Device2);
				// Slot 8 of row 2.
				addRGB[2][(int)EventSlot.Meal] = mealSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Meal] = mealSettings[2][(int)SettingField.FlashSpeed];

				// Meeting values for device index 2.
				meetingSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingEnabled_Device2);
				meetingSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingLight_Device2);
				meetingSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingFlashSpeed_Device2);
				meetingSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingBrightness_Device2);
				meetingSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingSound_Device2);
				meetingSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingVolume_Device2);
				meetingSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.MeetingRingMode_Device2);
				// Slot 9 of row 2.
				addRGB[2][(int)EventSlot.Meeting] = meetingSettings[2][(int)SettingField.Brightness];
				aflashspeeds[2][(int)EventSlot.Meeting] = meetingSettings[2][(int)SettingField.FlashSpeed];

				// Training values for device index 2.
				trainingSettings[2][(int)SettingField.Enabled] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingEnabled_Device2);
				trainingSettings[2][(int)SettingField.Light] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingLight_Device2);
				trainingSettings[2][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingFlashSpeed_Device2);
				trainingSettings[2][(int)SettingField.Brightness] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingBrightness_Device2);
				trainingSettings[2][(int)SettingField.Sound] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingSound_Device2);
				trainingSettings[2][(int)SettingField.Volume] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingVolume_Device2);
				trainingSettings[2][(int)SettingField.RingMode] = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremium.Default.TrainingRingMode_Device2);
				// Slot 10 of row 2. The per-device part of this branch ends after the next line.
				addRGB[2][(int)EventSlot.Training] = trainingSettings[2][(int)SettingField.Brightness];
				// At this point the branch has assigned 3 × 11 × 7 = 231 settings cells and 3 × 11
				// × 2 = 66 mirror cells. The twelve single-value fields below bring the total to
				// 309 assignments.
				aflashspeeds[2][(int)EventSlot.Training] = trainingSettings[2][(int)SettingField.FlashSpeed];


				// The supervisor hotkey and both call-duration alerts come from a second class,
				// ConfigSettingsGenesysPremiumCco, and hold one value each, not one per device.
				// The enabled flag is copied as stored, without localization.
				bCallSupervisorInteractionsHotkeyConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyEnabled;
				// The hotkey value is also copied as stored. Only the light and flash-speed
				// strings of this group go through Localization.GetLocalizedString.
				szCallSupervisorInteractionsHotkeyConfigSettingsValue = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyValue;
				// The hotkey's light and flash speed are kept in their own fields. They are not
				// mirrored into addRGB or aflashspeeds, which carry only the per-state settings.
				szCallSupervisorInteractionsHotkeyConfigSettingsLight = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyLight);
				szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyFlashSpeed);


				// First call-duration alert, made of an enabled flag, a duration, a light and a
				// flash speed, all read from the same second settings class.
				bCallDurationAlert1ConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert1Enabled;
				// The duration is assigned directly, so its type and units are those of the
				// CallDuration1 property. No conversion or range check happens here, so a zero or
				// negative stored value passes through unchanged.
				nCallDuration1ConfigSettings = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration1;
				// Only the alert's light and flash-speed strings are localized, as with the hotkey
				// group.
				szCallDuration1LightConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight1);
				szCallDuration1FlashSpeedConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed1);

				// Second alert, with the same four fields as the first. Nothing here orders,
				// compares or validates CallDuration1 against CallDuration2, so the two thresholds
				// stay independent.
				bCallDurationAlert2ConfigSettingsEnabled = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert2Enabled;
				// Also copied directly, with no conversion.
				nCallDuration2ConfigSettings = TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration2;
				szCallDuration2LightConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight2);
				szCallDuration2FlashSpeedConfigSettings = Localization.GetLocalizedString(TalveVo.Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed2);



			}
			else
			{

				// Local settings hold one value per field, not one per device. Every device index
				// from 0 up to MAX_NUM_RADIO_BUTTONS - 1 therefore receives the same colour, speed,
				// brightness, sound, volume and ring mode for each state. If MAX_NUM_RADIO_BUTTONS is
				// 0, no device rows are touched, but the hotkey and alert fields below are still
				// assigned.
				for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
				{

					// Every pass reads the same properties of the local settings object. Each
					// device row therefore receives values from identical sources, and row i
					// matches row 0 in all seven columns of every state.
					incomingCallSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallEnabled);
					incomingCallSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallLight);
					incomingCallSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallFlashSpeed);
					incomingCallSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallBrightness);
					incomingCallSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallSound);
					incomingCallSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallVolume);
					incomingCallSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.InComingCallRingMode);
					// Mirroring works as in the managed branch but uses the loop index. For i = 2,
					// the incoming-call brightness goes to addRGB[2][0] and the flash speed to
					// aflashspeeds[2][0].
					addRGB[i][(int)EventSlot.InComingCall] = incomingCallSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.InComingCall] = incomingCallSettings[i][(int)SettingField.FlashSpeed];

					// OnCall values for row i, taken from the OnCall* properties of the local
					// object.
					onCallSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallEnabled);
					onCallSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallLight);
					onCallSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallFlashSpeed);
					onCallSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallBrightness);
					onCallSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallSound);
					onCallSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallVolume);
					onCallSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnCallRingMode);
					// For i = 1, these land at addRGB[1][1] and aflashspeeds[1][1].
					addRGB[i][(int)EventSlot.OnCall] = onCallSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.OnCall] = onCallSettings[i][(int)SettingField.FlashSpeed];

					// OnQueue values for row i.
					onQueueSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueEnabled);
					onQueueSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueLight);
					onQueueSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueFlashSpeed);
					onQueueSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueBrightness);
					onQueueSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueSound);
					onQueueSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueVolume);
					onQueueSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.OnQueueRingMode);
					// Slot 2 of row i; for i = 0 that is addRGB[0][2] and aflashspeeds[0][2].
					addRGB[i][(int)EventSlot.OnQueue] = onQueueSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.OnQueue] = onQueueSettings[i][(int)SettingField.FlashSpeed];

					// NotResponding values for row i.
					notRespondingSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingEnabled);
					notRespondingSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingLight);
					notRespondingSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingFlashSpeed);
					notRespondingSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingBrightness);
					notRespondingSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingSound);
					notRespondingSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingVolume);
					notRespondingSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.NotRespondingRingMode);
					// Slot 3 of row i in both mirror tables.
					addRGB[i][(int)EventSlot.NotResponding] = notRespondingSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.NotResponding] = notRespondingSettings[i][(int)SettingField.FlashSpeed];

					// Available values for row i.
					availableSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableEnabled);
					availableSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableLight);
					availableSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableFlashSpeed);
					availableSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableBrightness);
					availableSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableSound);
					availableSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableVolume);
					availableSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AvailableRingMode);
					// Slot 4 of row i.
					addRGB[i][(int)EventSlot.Available] = availableSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Available] = availableSettings[i][(int)SettingField.FlashSpeed];

					// Busy values for row i.
					busySettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyEnabled);
					busySettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyLight);
					busySettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyFlashSpeed);
					busySettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyBrightness);
					busySettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusySound);
					busySettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyVolume);
					busySettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BusyRingMode);
					// Slot 5 of row i; for i = 2 that is addRGB[2][5].
					addRGB[i][(int)EventSlot.Busy] = busySettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Busy] = busySettings[i][(int)SettingField.FlashSpeed];

					// Away values for row i.
					awaySettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayEnabled);
					awaySettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayLight);
					awaySettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayFlashSpeed);
					awaySettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayBrightness);
					awaySettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwaySound);
					awaySettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayVolume);
					awaySettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.AwayRingMode);
					// Slot 6 of row i.
					addRGB[i][(int)EventSlot.Away] = awaySettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Away] = awaySettings[i][(int)SettingField.FlashSpeed];

					// Break values for row i.
					breakSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakEnabled);
					breakSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakLight);
					breakSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakFlashSpeed);
					breakSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakBrightness);
					breakSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakSound);
					breakSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakVolume);
					breakSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.BreakRingMode);
					// Slot 7 of row i.
					addRGB[i][(int)EventSlot.Break] = breakSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Break] = breakSettings[i][(int)SettingField.FlashSpeed];

					// Meal values for row i.
					mealSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealEnabled);
					mealSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealLight);
					mealSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealFlashSpeed);
					mealSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealBrightness);
					mealSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealSound);
					mealSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealVolume);
					mealSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MealRingMode);
					// Slot 8 of row i.
					addRGB[i][(int)EventSlot.Meal] = mealSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Meal] = mealSettings[i][(int)SettingField.FlashSpeed];

					// Meeting values for row i.
					meetingSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingEnabled);
					meetingSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingLight);
					meetingSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingFlashSpeed);
					meetingSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingBrightness);
					meetingSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingSound);
					meetingSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingVolume);
					meetingSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.MeetingRingMode);
					// Slot 9 of row i.
					addRGB[i][(int)EventSlot.Meeting] = meetingSettings[i][(int)SettingField.Brightness];
					aflashspeeds[i][(int)EventSlot.Meeting] = meetingSettings[i][(int)SettingField.FlashSpeed];

					// Training values for row i, the last state of each pass.
					trainingSettings[i][(int)SettingField.Enabled] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingEnabled);
					trainingSettings[i][(int)SettingField.Light] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingLight);
					trainingSettings[i][(int)SettingField.FlashSpeed] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingFlashSpeed);
					trainingSettings[i][(int)SettingField.Brightness] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingBrightness);
					trainingSettings[i][(int)SettingField.Sound] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingSound);
					trainingSettings[i][(int)SettingField.Volume] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingVolume);
					trainingSettings[i][(int)SettingField.RingMode] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.TrainingRingMode);
					// Slot 10 of row i. Each of addRGB[i] and aflashspeeds[i] must hold at least
					// eleven entries for the pass to finish.
					addRGB[i][(int)EventSlot.Training] = trainingSettings[i][(int)SettingField.Brightness];
					// This ends one device row. With MAX_NUM_RADIO_BUTTONS equal to 3, the loop
					// writes the same 231 settings cells and 66 mirror cells as the managed
					// branch. A larger value writes more rows, so every table needs at least that
					// many rows.
					aflashspeeds[i][(int)EventSlot.Training] = trainingSettings[i][(int)SettingField.FlashSpeed];

				}

				// The hotkey and alert fields are assigned once, after the loop, because they are
				// not per device. As in the managed branch, the flag and the hotkey value are
				// taken as stored.
				bCallSupervisorInteractionsHotkeyConfigSettingsEnabled = mainConfigureForm.configurationSettingsGenesysPremium.bCallSupervisorHotkeyEnabled;
				szCallSupervisorInteractionsHotkeyConfigSettingsValue = mainConfigureForm.configurationSettingsGenesysPremium.szCallSupervisorHotkeyValue;
				// Light and flash speed for the hotkey are localized, matching the managed
				// branch's treatment of the same fields.
				szCallSupervisorInteractionsHotkeyConfigSettingsLight = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallSupervisorHotkeyLight);
				szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallSupervisorHotkeyFlashSpeed);


				// First call-duration alert taken from the local object: flag, duration, light and
				// flash speed.
				bCallDurationAlert1ConfigSettingsEnabled = mainConfigureForm.configurationSettingsGenesysPremium.bCallDurationAlert1Enabled;
				// The duration comes straight from the local object, with no conversion or range
				// check.
				nCallDuration1ConfigSettings = mainConfigureForm.configurationSettingsGenesysPremium.nCallDuration1;
				szCallDuration1LightConfigSettings = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallDurationLight1);
				szCallDuration1FlashSpeedConfigSettings = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallDurationFlashSpeed1);

				// Second alert from the local object, following the same four-field pattern as the
				// first.
				bCallDurationAlert2ConfigSettingsEnabled = mainConfigureForm.configurationSettingsGenesysPremium.bCallDurationAlert2Enabled;
				// Copied directly, like the first duration.
				nCallDuration2ConfigSettings = mainConfigureForm.configurationSettingsGenesysPremium.nCallDuration2;
				szCallDuration2LightConfigSettings = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallDurationLight2);
				szCallDuration2FlashSpeedConfigSettings = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsGenesysPremium.szCallDurationFlashSpeed2);

			}

			// Only the control toggling below is guarded. An exception raised while loading
			// settings above is not caught here, and it leaves any assignments made before it in
			// place.
			try
			{
				// The flag is read again rather than cached, so both controls follow its value at
				// this point. The two controls always end up in the same Enabled state.
				if (mainConfigureForm.bConfigureControlsEnabled)
				{
					// With the managed source, the combo box and the credentials link are enabled.
					// If the first assignment throws, the second is skipped and the empty catch
					// lets the method return normally.
					mainConfigureForm.comboBoxGenPremium7.Enabled = true;
					mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = true;
				}
				else
				{
					// With the local source, both controls are disabled. Any exception from either
					// assignment is swallowed by the empty catch below.
					mainConfigureForm.comboBoxGenPremium7.Enabled = false;
					mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = false;
				}
			}
			catch
			{

			}

		}
	}
}
