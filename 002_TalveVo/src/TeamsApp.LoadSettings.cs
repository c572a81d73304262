/*
 * Loads the Teams alert settings into in-memory tables kept per light and per presence or call
 * status, choosing the source with mainConfigureForm.bManageDeviceIndependentlyInPhonesForm. When
 * the flag is set, each light reads its own saved keys from
 * Properties.ConfigSettingsTeams.Default. When it is clear, every light gets the same values from
 * mainConfigureForm.configurationSettingsTeams. After each status row is filled, its brightness
 * and flash-speed slots are copied into the brightnessLevels and flashSpeeds lookup tables under a
 * fixed column for that status. The same flag then enables or disables perDeviceControl. Last, the
 * IM alert extra-duration pair is parsed from text, and an out-of-range seconds value falls back
 * to a default.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamsClientLib;
using Timer = System.Windows.Forms.Timer;


namespace TalveVo
{
    public partial class TeamsApp : IMApp
    {

		/// <summary>
		/// Fills nine per-status jagged arrays (incomingCallSettings through dndSettings) and the
		/// two lookup tables, then sets perDeviceControl and the IM extra-duration fields. The
		/// arrays and their rows must be allocated before the call. Each status row needs at least
		/// 7 slots, and each row of brightnessLevels and flashSpeeds needs at least 9. The two fill
		/// branches have no try, so a missing row or short array reaches the caller as an
		/// exception. Calling it again overwrites the same slots with the current saved values.
		/// </summary>
		internal void LoadSettings()
		{
			// In per-device mode each light reads its own saved keys, suffixed _Device0, _Device1
			// and _Device2. This branch fills rows 0, 1 and 2 only. The shared branch below fills
			// every row up to MainConfigureForm.MAX_NUM_RADIO_BUTTONS from one set of values.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				// Slot layout used by every status array in both branches, going by the setting
				// name stored into each slot: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
				// sound, 5 volume, 6 ring mode. Each raw saved value passes through
				// Localization.GetLocalizedString before it is stored, so later code sees that
				// lookup's result rather than the text held in the settings.
				incomingCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device0);
				incomingCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallLight_Device0);
				incomingCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device0);
				incomingCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device0);
				incomingCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallSound_Device0);
				incomingCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device0);
				incomingCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device0);
				// brightnessLevels and flashSpeeds hold one column per status for each light,
				// copied from slot 3 and slot 2 of that status row. Column map: 0 incoming call, 1
				// missed call, 2 incoming IM, 3 missed IM, 4 on call, 5 available, 6 away, 7 busy,
				// 8 DND. The copy is made only here, so replacing incomingCallSettings[0][3] later
				// does not change brightnessLevels[0][0] until LoadSettings runs again.
				brightnessLevels[0][0] = incomingCallSettings[0][3];
				// Flash speed comes from slot 2, the slot before brightness. Swapping the two
				// source indexes would put brightness values into flashSpeeds and flash-speed
				// values into brightnessLevels.
				flashSpeeds[0][0] = incomingCallSettings[0][2];
				// Incoming IM is read second but goes to column 2, not column 1, of the lookup
				// tables. Columns are fixed by status, not by the order of the blocks, so moving a
				// block must keep its column numbers.
				incomingIMSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device0);
				incomingIMSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMLight_Device0);
				incomingIMSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device0);
				incomingIMSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device0);
				incomingIMSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMSound_Device0);
				incomingIMSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device0);
				incomingIMSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device0);
				// Column 2 of both lookup tables holds incoming IM for light 0. The missed call
				// block that follows fills column 1.
				brightnessLevels[0][2] = incomingIMSettings[0][3];
				flashSpeeds[0][2] = incomingIMSettings[0][2];
				// Missed call settings for light 0 use the same seven-slot layout and the _Device0
				// keys.
				missedCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device0);
				missedCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallLight_Device0);
				missedCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device0);
				missedCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device0);
				missedCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallSound_Device0);
				missedCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device0);
				missedCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device0);
				// Missed call takes column 1, which sits between incoming call (column 0) and
				// incoming IM (column 2) in the lookup tables.
				brightnessLevels[0][1] = missedCallSettings[0][3];
				flashSpeeds[0][1] = missedCallSettings[0][2];
				// Missed IM block for light 0, mirrored into column 3.
				missedIMSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device0);
				missedIMSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMLight_Device0);
				missedIMSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device0);
				missedIMSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device0);
				missedIMSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMSound_Device0);
				missedIMSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device0);
				missedIMSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device0);
				// Column 3 is missed IM. Together with columns 0 to 2 it completes the four call
				// and message statuses before the presence statuses begin.
				brightnessLevels[0][3] = missedIMSettings[0][3];
				flashSpeeds[0][3] = missedIMSettings[0][2];
				// On-call block for light 0. Its lookup column is 4.
				onCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device0);
				onCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallLight_Device0);
				onCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device0);
				onCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device0);
				onCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallSound_Device0);
				onCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallVolume_Device0);
				onCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device0);
				// Column 4 is on call. Columns 5 to 8 that follow hold presence states.
				brightnessLevels[0][4] = onCallSettings[0][3];
				flashSpeeds[0][4] = onCallSettings[0][2];
				// Available presence block for light 0, mirrored into column 5.
				availableSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device0);
				availableSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableLight_Device0);
				availableSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device0);
				availableSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device0);
				availableSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableSound_Device0);
				availableSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableVolume_Device0);
				availableSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device0);
				// Column 5 is available. The flash speed copied on the next line uses the same
				// column.
				brightnessLevels[0][5] = availableSettings[0][3];
				flashSpeeds[0][5] = availableSettings[0][2];
				// Away presence block for light 0, mirrored into column 6.
				awaySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayEnabled_Device0);
				awaySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayLight_Device0);
				awaySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device0);
				awaySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayBrightness_Device0);
				awaySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwaySound_Device0);
				awaySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayVolume_Device0);
				awaySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayRingMode_Device0);
				// Column 6 is away.
				brightnessLevels[0][6] = awaySettings[0][3];
				flashSpeeds[0][6] = awaySettings[0][2];
				// Busy presence block for light 0, mirrored into column 7.
				busySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyEnabled_Device0);
				busySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyLight_Device0);
				busySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device0);
				busySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyBrightness_Device0);
				busySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusySound_Device0);
				busySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyVolume_Device0);
				busySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyRingMode_Device0);
				// Column 7 is busy.
				brightnessLevels[0][7] = busySettings[0][3];
				flashSpeeds[0][7] = busySettings[0][2];
				// Do-not-disturb block for light 0. It is the last status in each light's group.
				dndSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDEnabled_Device0);
				dndSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDLight_Device0);
				dndSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device0);
				dndSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDBrightness_Device0);
				dndSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDSound_Device0);
				dndSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDVolume_Device0);
				dndSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDRingMode_Device0);
				// Column 8 is the highest index written to a lookup row. Each row of
				// brightnessLevels and flashSpeeds therefore needs length 9 or more, or this
				// assignment throws IndexOutOfRangeException.
				brightnessLevels[0][8] = dndSettings[0][3];
				// After this line all nine status rows and both lookup rows for light 0 are
				// filled. The following blocks repeat the same pattern for light 1.
				flashSpeeds[0][8] = dndSettings[0][2];
				// Light 1 repeats the light 0 pattern with _Device1 keys and row index 1. Slot
				// layout and column map are the same, so a setting added to one device block has
				// to be added to all three device blocks and to the shared loop to keep rows
				// aligned.
				incomingCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device1);
				incomingCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallLight_Device1);
				incomingCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device1);
				incomingCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device1);
				incomingCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallSound_Device1);
				incomingCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device1);
				incomingCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device1);
				// Column 0 of row 1 is incoming call, the same column as for light 0.
				brightnessLevels[1][0] = incomingCallSettings[1][3];
				flashSpeeds[1][0] = incomingCallSettings[1][2];
				// Incoming IM for light 1, mirrored into column 2 as for light 0.
				incomingIMSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device1);
				incomingIMSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMLight_Device1);
				incomingIMSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device1);
				incomingIMSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device1);
				incomingIMSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMSound_Device1);
				incomingIMSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device1);
				incomingIMSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device1);
				// Column 2 again for incoming IM, even though this block comes before the missed
				// call block.
				brightnessLevels[1][2] = incomingIMSettings[1][3];
				flashSpeeds[1][2] = incomingIMSettings[1][2];
				// Missed call for light 1, mirrored into column 1.
				missedCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device1);
				missedCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallLight_Device1);
				missedCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device1);
				missedCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device1);
				missedCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallSound_Device1);
				missedCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device1);
				missedCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device1);
				// Column 1 of row 1 is missed call.
				brightnessLevels[1][1] = missedCallSettings[1][3];
				flashSpeeds[1][1] = missedCallSettings[1][2];
				// Missed IM for light 1, mirrored into column 3.
				missedIMSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device1);
				missedIMSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMLight_Device1);
				missedIMSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device1);
				missedIMSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device1);
				missedIMSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMSound_Device1);
				missedIMSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device1);
				missedIMSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device1);
				brightnessLevels[1][3] = missedIMSettings[1][3];
				flashSpeeds[1][3] = missedIMSettings[1][2];
				// On call for light 1, mirrored into column 4.
				onCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device1);
				onCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallLight_Device1);
				onCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device1);
				onCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device1);
				onCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallSound_Device1);
				onCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallVolume_Device1);
				onCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device1);
				brightnessLevels[1][4] = onCallSettings[1][3];
				flashSpeeds[1][4] = onCallSettings[1][2];
				// Available for light 1, mirrored into column 5.
				availableSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device1);
				availableSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableLight_Device1);
				availableSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device1);
				availableSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device1);
				availableSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableSound_Device1);
				availableSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableVolume_Device1);
				availableSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device1);
				brightnessLevels[1][5] = availableSettings[1][3];
				flashSpeeds[1][5] = availableSettings[1][2];
				// Away for light 1, mirrored into column 6.
				awaySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayEnabled_Device1);
				awaySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayLight_Device1);
				awaySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device1);
				awaySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayBrightness_Device1);
				awaySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwaySound_Device1);
				awaySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayVolume_Device1);
				awaySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayRingMode_Device1);
				brightnessLevels[1][6] = awaySettings[1][3];
				flashSpeeds[1][6] = awaySettings[1][2];
				// Busy for light 1, mirrored into column 7.
				busySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyEnabled_Device1);
				busySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyLight_Device1);
				busySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device1);
				busySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyBrightness_Device1);
				busySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusySound_Device1);
				busySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyVolume_Device1);
				busySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyRingMode_Device1);
				brightnessLevels[1][7] = busySettings[1][3];
				flashSpeeds[1][7] = busySettings[1][2];
				// Do-not-disturb for light 1, mirrored into column 8, the last column.
				dndSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDEnabled_Device1);
				dndSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDLight_Device1);
				dndSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device1);
				dndSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDBrightness_Device1);
				dndSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDSound_Device1);
				dndSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDVolume_Device1);
				dndSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDRingMode_Device1);
				brightnessLevels[1][8] = dndSettings[1][3];
				// Row 1 is complete. Row 2 is read next from _Device2 keys.
				flashSpeeds[1][8] = dndSettings[1][2];
				// Light 2 with _Device2 keys is the last row this branch writes. Rows from index 3
				// up, if the arrays have them, keep whatever they held before this call.
				incomingCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallEnabled_Device2);
				incomingCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallLight_Device2);
				incomingCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallFlashSpeed_Device2);
				incomingCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallBrightness_Device2);
				incomingCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallSound_Device2);
				incomingCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallVolume_Device2);
				incomingCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingCallRingMode_Device2);
				// Column 0 of row 2 is incoming call.
				brightnessLevels[2][0] = incomingCallSettings[2][3];
				flashSpeeds[2][0] = incomingCallSettings[2][2];
				// Incoming IM for light 2, mirrored into column 2.
				incomingIMSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMEnabled_Device2);
				incomingIMSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMLight_Device2);
				incomingIMSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMFlashSpeed_Device2);
				incomingIMSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMBrightness_Device2);
				incomingIMSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMSound_Device2);
				incomingIMSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMVolume_Device2);
				incomingIMSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.InComingIMRingMode_Device2);
				brightnessLevels[2][2] = incomingIMSettings[2][3];
				flashSpeeds[2][2] = incomingIMSettings[2][2];
				// Missed call for light 2, mirrored into column 1.
				missedCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallEnabled_Device2);
				missedCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallLight_Device2);
				missedCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallFlashSpeed_Device2);
				missedCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallBrightness_Device2);
				missedCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallSound_Device2);
				missedCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallVolume_Device2);
				missedCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedCallRingMode_Device2);
				brightnessLevels[2][1] = missedCallSettings[2][3];
				flashSpeeds[2][1] = missedCallSettings[2][2];
				// Missed IM for light 2, mirrored into column 3.
				missedIMSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMEnabled_Device2);
				missedIMSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMLight_Device2);
				missedIMSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMFlashSpeed_Device2);
				missedIMSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMBrightness_Device2);
				missedIMSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMSound_Device2);
				missedIMSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMVolume_Device2);
				missedIMSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.MissedIMRingMode_Device2);
				brightnessLevels[2][3] = missedIMSettings[2][3];
				flashSpeeds[2][3] = missedIMSettings[2][2];
				// On call for light 2, mirrored into column 4.
				onCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallEnabled_Device2);
				onCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallLight_Device2);
				onCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallFlashSpeed_Device2);
				onCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallBrightness_Device2);
				onCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallSound_Device2);
				onCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallVolume_Device2);
				onCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.OnCallRingMode_Device2);
				brightnessLevels[2][4] = onCallSettings[2][3];
				flashSpeeds[2][4] = onCallSettings[2][2];
				// Available for light 2, mirrored into column 5.
				availableSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableEnabled_Device2);
				availableSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableLight_Device2);
				availableSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableFlashSpeed_Device2);
				availableSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableBrightness_Device2);
				availableSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableSound_Device2);
				availableSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableVolume_Device2);
				availableSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AvailableRingMode_Device2);
				brightnessLevels[2][5] = availableSettings[2][3];
				flashSpeeds[2][5] = availableSettings[2][2];
				// Away for light 2, mirrored into column 6.
				awaySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayEnabled_Device2);
				awaySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayLight_Device2);
				awaySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayFlashSpeed_Device2);
				awaySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayBrightness_Device2);
				awaySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwaySound_Device2);
				awaySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayVolume_Device2);
				awaySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.AwayRingMode_Device2);
				brightnessLevels[2][6] = awaySettings[2][3];
				flashSpeeds[2][6] = awaySettings[2][2];
				// Busy for light 2, mirrored into column 7.
				busySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyEnabled_Device2);
				busySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyLight_Device2);
				busySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyFlashSpeed_Device2);
				busySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyBrightness_Device2);
				busySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusySound_Device2);
				busySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyVolume_Device2);
				busySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.BusyRingMode_Device2);
				brightnessLevels[2][7] = busySettings[2][3];
				flashSpeeds[2][7] = busySettings[2][2];
				// Do-not-disturb for light 2, mirrored into column 8.
				dndSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDEnabled_Device2);
				dndSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDLight_Device2);
				dndSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDFlashSpeed_Device2);
				dndSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDBrightness_Device2);
				dndSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDSound_Device2);
				dndSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDVolume_Device2);
				dndSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsTeams.Default.DNDRingMode_Device2);
				brightnessLevels[2][8] = dndSettings[2][3];
				// Last assignment of the per-device branch. After it, rows 0 to 2 of all eleven
				// arrays (nine status arrays plus the two lookup tables) hold the per-device
				// values.
				flashSpeeds[2][8] = dndSettings[2][2];
			}
            else
            {
				// In shared mode every light gets the same values from
				// mainConfigureForm.configurationSettingsTeams. Each row still gets its own entries, so
				// indexing by light works the same way in both modes.
				for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
				{
					// Every row reads the same fields of configurationSettingsTeams, so after the
					// loop all rows from 0 to MAX_NUM_RADIO_BUTTONS-1 hold equal values. The
					// _DeviceN keys are not read in this branch, and the per-device branch does
					// not read configurationSettingsTeams, so flipping the flag changes the source
					// of every value. Each of the 63 property reads and localizations (9 statuses
					// times 7 slots) runs once per row; with three rows that would be 189 calls.
					incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallEnabled);
					incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallLight);
					incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallFlashSpeed);
					incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallBrightness);
					incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallSound);
					incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallVolume);
					incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingCallRingMode);
					// Same column map as the per-device branch: incoming call in column 0 for row
					// i.
					brightnessLevels[i][0] = incomingCallSettings[i][3];
					flashSpeeds[i][0] = incomingCallSettings[i][2];
					// Incoming IM for row i. It is read second but goes to column 2.
					incomingIMSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMEnabled);
					incomingIMSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMLight);
					incomingIMSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMFlashSpeed);
					incomingIMSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMBrightness);
					incomingIMSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMSound);
					incomingIMSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMVolume);
					incomingIMSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.InComingIMRingMode);
					// Column 2 is incoming IM, matching the per-device blocks.
					brightnessLevels[i][2] = incomingIMSettings[i][3];
					flashSpeeds[i][2] = incomingIMSettings[i][2];
					// Missed call for row i, mirrored into column 1.
					missedCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallEnabled);
					missedCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallLight);
					missedCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallFlashSpeed);
					missedCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallBrightness);
					missedCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallSound);
					missedCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallVolume);
					missedCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedCallRingMode);
					// Column 1 is missed call.
					brightnessLevels[i][1] = missedCallSettings[i][3];
					flashSpeeds[i][1] = missedCallSettings[i][2];
					// Missed IM for row i, mirrored into column 3.
					missedIMSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMEnabled);
					missedIMSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMLight);
					missedIMSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMFlashSpeed);
					missedIMSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMBrightness);
					missedIMSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMSound);
					missedIMSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMVolume);
					missedIMSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.MissedIMRingMode);
					// Column 3 is missed IM.
					brightnessLevels[i][3] = missedIMSettings[i][3];
					flashSpeeds[i][3] = missedIMSettings[i][2];
					// On call for row i, mirrored into column 4.
					onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallEnabled);
					onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallLight);
					onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallFlashSpeed);
					onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallBrightness);
					onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallSound);
					onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallVolume);
					onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.OnCallRingMode);
					// Column 4 is on call.
					brightnessLevels[i][4] = onCallSettings[i][3];
					flashSpeeds[i][4] = onCallSettings[i][2];
					// Available for row i, mirrored into column 5.
					availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableEnabled);
					availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableLight);
					availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableFlashSpeed);
					availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableBrightness);
					availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableSound);
					availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableVolume);
					availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AvailableRingMode);
					// Column 5 is available.
					brightnessLevels[i][5] = availableSettings[i][3];
					flashSpeeds[i][5] = availableSettings[i][2];
					// Away for row i, mirrored into column 6.
					awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayEnabled);
					awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayLight);
					awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayFlashSpeed);
					awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayBrightness);
					awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwaySound);
					awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayVolume);
					awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.AwayRingMode);
					// Column 6 is away.
					brightnessLevels[i][6] = awaySettings[i][3];
					flashSpeeds[i][6] = awaySettings[i][2];
					// Busy for row i, mirrored into column 7.
					busySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyEnabled);
					busySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyLight);
					busySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyFlashSpeed);
					busySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyBrightness);
					busySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusySound);
					busySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyVolume);
					busySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.BusyRingMode);
					// Column 7 is busy.
					brightnessLevels[i][7] = busySettings[i][3];
					flashSpeeds[i][7] = busySettings[i][2];
					// Do-not-disturb for row i, mirrored into column 8.
					dndSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDEnabled);
					dndSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDLight);
					dndSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDFlashSpeed);
					dndSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDBrightness);
					dndSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDSound);
					dndSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDVolume);
					dndSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsTeams.DNDRingMode);
					// Column 8 is the last column written for the row before the loop moves to
					// i+1.
					brightnessLevels[i][8] = dndSettings[i][3];
					flashSpeeds[i][8] = dndSettings[i][2];
				}
			}

            // Runs after both fill branches, so the tables are loaded even if this step fails. The
            // empty catch discards any exception, for example a NullReferenceException when
            // perDeviceControl is null, and leaves the control's Enabled state as it was.
            try
            {
				// Enabled follows the same flag that chose the fill branch, so the control is
				// usable exactly when rows 0 to 2 came from their own per-device keys.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					// Per-device mode: the control is enabled, matching the separate values loaded
					// for each light.
					perDeviceControl.Enabled = true;
				}
				else
				{
					// Shared mode: every row holds the same values, so the per-device control is
					// disabled on the form.
					perDeviceControl.Enabled = false;
				}
			}
            catch{ }

            // A separate try keeps a failure here from affecting the perDeviceControl step and
            // stops it from leaving LoadSettings. If reading a property throws, the catch discards
            // it and the two fields keep whatever values they had reached at that point.
            try
            {
				// Both settings are stored as text and parsed below, so a hand-edited or missing
				// value cannot break loading and only falls back to defaults.
				string text = Properties.ConfigSettingsTeams.Default.IMAlertExtraDurationEnabled;

				// Seconds text for the extra duration. Its range is checked after parsing, not
				// here.
				string text2 = Properties.ConfigSettingsTeams.Default.IMAlertExtraDurationInSeconds;
				// Defaults set before parsing. TryParse also writes false or 0 when the text is
				// null, empty or malformed, so those cases end up here as disabled and 0 seconds
				// before the range check.
				imAlertExtraDurationEnabled = false;
				imAlertExtraDurationInSeconds = 0;
				// bool.TryParse accepts True or False in any letter case, with surrounding
				// whitespace. Anything else, such as yes or 1, leaves the flag false. The return
				// value is ignored because the out value already is the fallback.
				bool.TryParse(text, out imAlertExtraDurationEnabled);
				// int.TryParse fails on text such as 30.5, an empty string or a number beyond
				// Int32 like 99999999999, and yields 0 in each case. The range check below then
				// replaces that 0.
				int.TryParse(text2, out imAlertExtraDurationInSeconds);
				// Accepted range is 1 to 1800 inclusive. Examples: 30 stays 30, 1 and 1800 stay as
				// they are, while 0, -5, 1801 or any text that failed to parse (0 after TryParse)
				// all become 10.
				if (imAlertExtraDurationInSeconds < 1 || imAlertExtraDurationInSeconds > 1800)
				{
					// The fallback applies whether the extra duration is enabled or not. The range
					// check never changes imAlertExtraDurationEnabled, so an enabled flag with bad
					// seconds text gives enabled with 10 seconds.
					imAlertExtraDurationInSeconds = 10;
				}
			}
            catch (Exception)
			{
				
			}
		}
    }
}
