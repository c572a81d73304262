/*
 * Loads the Bria light, sound and ring settings into BriaApp's per-state arrays, indexed by device
 * row and then by slot. It also copies each state's brightness and flash speed into two more
 * arrays, indexed by device row and then by state column. Everything is driven by
 * mainConfigureForm. Its bManageDeviceIndependentlyInPhonesForm flag picks per-device stored
 * settings for rows 0 to 2, or one shared configurationSettingsBria object copied into rows 0 to
 * iNumberOfLorrenexDevices - 1; the same flag then sets whether settingsGrid is enabled.
 * LoadSettings only assigns into these arrays and never allocates them, so they and their inner
 * rows must already exist with enough rows and seven slots before it runs.
 */
namespace TalveVo
{
	public partial class BriaApp
	{
		/// <summary>
		/// Fills the per-state rows for every device index from one of two sources, chosen by
		/// bManageDeviceIndependentlyInPhonesForm. Each state row has seven slots in a fixed order: 0 enabled, 1 light,
		/// 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode. The order follows the
		/// setting names read into each slot, and both branches keep it. After each state row is
		/// filled, its slot 3 and slot 2 are copied into brightnessSettings and flashSpeedSettings at a column for that state: 0
		/// incoming call, 1 on call, 2 available, 3 away, 4 busy, 5 do not disturb, 6 not available
		/// for calls. Every value passes through Localization.GetLocalizedString, so the arrays
		/// hold its results rather than the raw stored settings.
		/// </summary>
		internal void LoadSettings()
		{
			// The same flag is tested again below to set settingsGrid.Enabled. Both tests read it at
			// different moments, so the loaded source and the enabled state agree only if the flag
			// does not change while this method runs.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				// Per-device branch, device row 0. Rows 0, 1 and 2 are filled by fixed indices
				// whatever iNumberOfLorrenexDevices holds. Every state array and both copy arrays
				// therefore need at least three rows of seven slots each; otherwise the indexing
				// throws and the load stops part way, with earlier rows already overwritten. Rows
				// above 2 are not touched in this branch.
				incomingCallSettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device0);
				// Within a row, the order of the seven assignments does not change the result.
				// Only the slot index each setting name goes to matters, and the two copies after
				// the row must come after slots 2 and 3 are set.
				incomingCallSettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device0);
				// Slot 2 is flash speed and slot 3 is brightness. The two copies after this row
				// read exactly these indices, so moving either setting to another slot means
				// changing those copies as well.
				incomingCallSettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device0);
				incomingCallSettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device0);
				incomingCallSettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device0);
				// Slots 5 and 6, volume and ring mode, are not copied into any other array here;
				// they exist only in the state row.
				incomingCallSettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device0);
				// The ring-mode name here is spelled IncomingCallRingMode_Device0, while the other
				// six incoming-call names use InComingCall. A text search on one spelling will not
				// find this line.
				incomingCallSettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device0);
				// These copies must run after slots 3 and 2 of the same row are assigned; placed
				// above them, they would copy whatever the row held from an earlier load. The copy
				// is taken once, so reassigning incomingCallSettings[0][3] later does not change
				// brightnessSettings[0][0].
				brightnessSettings[0][0] = incomingCallSettings[0][3];
				// Flash speed takes slot 2, not slot 3; swapping the two source indices would put
				// brightness values into flashSpeedSettings. For example, device 0's incoming-call
				// flash speed lands in flashSpeedSettings[0][0], and the on-call value below lands
				// in flashSpeedSettings[0][1].
				flashSpeedSettings[0][0] = incomingCallSettings[0][2];
				// On-call row, copied into column 1 of brightnessSettings and flashSpeedSettings.
				onCallSettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device0);
				onCallSettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device0);
				onCallSettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device0);
				onCallSettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device0);
				onCallSettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device0);
				onCallSettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device0);
				onCallSettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device0);
				// The column index, not the position of the block, decides where a state lands.
				// Reordering whole state blocks keeps the result as long as each block writes its
				// own column, 1 for on call.
				brightnessSettings[0][1] = onCallSettings[0][3];
				flashSpeedSettings[0][1] = onCallSettings[0][2];
				// Available row for device 0. Its slots 3 and 2 go to column 2 of the copy arrays.
				availableSettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device0);
				availableSettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device0);
				availableSettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device0);
				availableSettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device0);
				availableSettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device0);
				availableSettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device0);
				availableSettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device0);
				// One stored available-brightness value, once passed through GetLocalizedString,
				// ends up in two places: availableSettings[0][3] and brightnessSettings[0][2].
				brightnessSettings[0][2] = availableSettings[0][3];
				flashSpeedSettings[0][2] = availableSettings[0][2];
				// Away row for device 0, copied into column 3.
				awaySettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device0);
				awaySettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device0);
				awaySettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device0);
				awaySettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device0);
				awaySettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device0);
				awaySettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device0);
				awaySettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device0);
				brightnessSettings[0][3] = awaySettings[0][3];
				flashSpeedSettings[0][3] = awaySettings[0][2];
				// Busy row for device 0, copied into column 4.
				busySettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device0);
				busySettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device0);
				busySettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device0);
				busySettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device0);
				busySettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device0);
				busySettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device0);
				busySettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device0);
				brightnessSettings[0][4] = busySettings[0][3];
				flashSpeedSettings[0][4] = busySettings[0][2];
				// Do-not-disturb row for device 0, copied into column 5, just before the
				// not-available-for-calls state.
				dndSettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device0);
				dndSettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device0);
				dndSettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device0);
				dndSettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device0);
				dndSettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device0);
				dndSettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device0);
				dndSettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device0);
				brightnessSettings[0][5] = dndSettings[0][3];
				flashSpeedSettings[0][5] = dndSettings[0][2];
				// Not-available-for-calls row, copied into column 6. This is the last state, so
				// each device row of brightnessSettings and flashSpeedSettings needs seven columns.
				notAvailableForCallsSettings[0][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device0);
				notAvailableForCallsSettings[0][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device0);
				notAvailableForCallsSettings[0][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device0);
				notAvailableForCallsSettings[0][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device0);
				notAvailableForCallsSettings[0][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device0);
				notAvailableForCallsSettings[0][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device0);
				notAvailableForCallsSettings[0][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device0);
				// The last copies for device row 0. After them, columns 0 to 6 of
				// brightnessSettings[0] and flashSpeedSettings[0] all hold values from this load.
				brightnessSettings[0][6] = notAvailableForCallsSettings[0][3];
				flashSpeedSettings[0][6] = notAvailableForCallsSettings[0][2];
				// Device row 1 repeats the device 0 layout with _Device1 names. On every line, the
				// row index on the left and the name suffix on the right must agree. If a copied
				// line kept _Device0 while writing row 1, device 1 would show device 0's value,
				// and no line here compares the two.
				incomingCallSettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device1);
				incomingCallSettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device1);
				incomingCallSettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device1);
				incomingCallSettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device1);
				incomingCallSettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device1);
				incomingCallSettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device1);
				// Same IncomingCall spelling as the device 0 ring-mode name, with the _Device1
				// suffix.
				incomingCallSettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device1);
				// Row 1 of each copy array is filled only from row 1 of the state arrays, so copy
				// rows and state rows line up by device.
				brightnessSettings[1][0] = incomingCallSettings[1][3];
				flashSpeedSettings[1][0] = incomingCallSettings[1][2];
				onCallSettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device1);
				onCallSettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device1);
				onCallSettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device1);
				onCallSettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device1);
				onCallSettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device1);
				onCallSettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device1);
				onCallSettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device1);
				brightnessSettings[1][1] = onCallSettings[1][3];
				flashSpeedSettings[1][1] = onCallSettings[1][2];
				availableSettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device1);
				availableSettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device1);
				availableSettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device1);
				availableSettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device1);
				availableSettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device1);
				availableSettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device1);
				availableSettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device1);
				// Device 1's available brightness and flash speed go to column 2, the same column
				// device 0 uses. Columns always mean the same state across rows.
				brightnessSettings[1][2] = availableSettings[1][3];
				flashSpeedSettings[1][2] = availableSettings[1][2];
				awaySettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device1);
				awaySettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device1);
				awaySettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device1);
				awaySettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device1);
				awaySettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device1);
				awaySettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device1);
				awaySettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device1);
				brightnessSettings[1][3] = awaySettings[1][3];
				flashSpeedSettings[1][3] = awaySettings[1][2];
				busySettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device1);
				busySettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device1);
				busySettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device1);
				busySettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device1);
				busySettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device1);
				busySettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device1);
				busySettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device1);
				brightnessSettings[1][4] = busySettings[1][3];
				flashSpeedSettings[1][4] = busySettings[1][2];
				dndSettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device1);
				dndSettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device1);
				dndSettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device1);
				dndSettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device1);
				dndSettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device1);
				dndSettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device1);
				dndSettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device1);
				brightnessSettings[1][5] = dndSettings[1][3];
				flashSpeedSettings[1][5] = dndSettings[1][2];
				notAvailableForCallsSettings[1][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device1);
				notAvailableForCallsSettings[1][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device1);
				notAvailableForCallsSettings[1][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device1);
				notAvailableForCallsSettings[1][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device1);
				notAvailableForCallsSettings[1][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device1);
				notAvailableForCallsSettings[1][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device1);
				notAvailableForCallsSettings[1][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device1);
				// The last copies for device row 1, completing columns 0 to 6 of its copy rows.
				brightnessSettings[1][6] = notAvailableForCallsSettings[1][3];
				flashSpeedSettings[1][6] = notAvailableForCallsSettings[1][2];
				// Device row 2 is the last row this branch fills. With iNumberOfLorrenexDevices
				// set to 4, for example, row 3 gets nothing here and keeps whatever an earlier
				// load left in it; the shared branch would fill rows 0 to 3.
				incomingCallSettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallEnabled_Device2);
				incomingCallSettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallLight_Device2);
				incomingCallSettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallFlashSpeed_Device2);
				incomingCallSettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallBrightness_Device2);
				incomingCallSettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallSound_Device2);
				incomingCallSettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.InComingCallVolume_Device2);
				// The ring-mode name again uses the IncomingCall spelling, here with _Device2.
				incomingCallSettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.IncomingCallRingMode_Device2);
				brightnessSettings[2][0] = incomingCallSettings[2][3];
				flashSpeedSettings[2][0] = incomingCallSettings[2][2];
				onCallSettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallEnabled_Device2);
				onCallSettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallLight_Device2);
				onCallSettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallFlashSpeed_Device2);
				onCallSettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallBrightness_Device2);
				onCallSettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallSound_Device2);
				onCallSettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallVolume_Device2);
				onCallSettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.OnCallRingMode_Device2);
				brightnessSettings[2][1] = onCallSettings[2][3];
				flashSpeedSettings[2][1] = onCallSettings[2][2];
				availableSettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableEnabled_Device2);
				availableSettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableLight_Device2);
				availableSettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableFlashSpeed_Device2);
				availableSettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableBrightness_Device2);
				availableSettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableSound_Device2);
				availableSettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableVolume_Device2);
				availableSettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AvailableRingMode_Device2);
				brightnessSettings[2][2] = availableSettings[2][3];
				flashSpeedSettings[2][2] = availableSettings[2][2];
				awaySettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayEnabled_Device2);
				awaySettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayLight_Device2);
				awaySettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayFlashSpeed_Device2);
				awaySettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayBrightness_Device2);
				awaySettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwaySound_Device2);
				awaySettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayVolume_Device2);
				awaySettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.AwayRingMode_Device2);
				brightnessSettings[2][3] = awaySettings[2][3];
				flashSpeedSettings[2][3] = awaySettings[2][2];
				busySettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyEnabled_Device2);
				busySettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyLight_Device2);
				busySettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyFlashSpeed_Device2);
				busySettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyBrightness_Device2);
				busySettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusySound_Device2);
				busySettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyVolume_Device2);
				busySettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.BusyRingMode_Device2);
				brightnessSettings[2][4] = busySettings[2][3];
				flashSpeedSettings[2][4] = busySettings[2][2];
				dndSettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDEnabled_Device2);
				dndSettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDLight_Device2);
				dndSettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDFlashSpeed_Device2);
				dndSettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDBrightness_Device2);
				dndSettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDSound_Device2);
				dndSettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDVolume_Device2);
				dndSettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.DNDRingMode_Device2);
				brightnessSettings[2][5] = dndSettings[2][3];
				flashSpeedSettings[2][5] = dndSettings[2][2];
				notAvailableForCallsSettings[2][0] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsEnabled_Device2);
				notAvailableForCallsSettings[2][1] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsLight_Device2);
				notAvailableForCallsSettings[2][2] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsFlashSpeed_Device2);
				notAvailableForCallsSettings[2][3] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsBrightness_Device2);
				notAvailableForCallsSettings[2][4] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsSound_Device2);
				notAvailableForCallsSettings[2][5] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsVolume_Device2);
				notAvailableForCallsSettings[2][6] = Localization.GetLocalizedString(global::TalveVo.Properties.ConfigSettingsBria.Default.NotAvailableForCallsRingMode_Device2);
				// Last state of the last fixed device. When these two lines finish, the branch has
				// set 3 × 7 × 7 = 147 state slots and 3 × 7 = 21 entries in each copy array.
				brightnessSettings[2][6] = notAvailableForCallsSettings[2][3];
				flashSpeedSettings[2][6] = notAvailableForCallsSettings[2][2];
			}
			else
			{
				// Shared-defaults branch: every device index from 0 to iNumberOfLorrenexDevices - 1 gets the
				// same configurationSettingsBria values. Unlike the per-device branch, the row count here
				// follows iNumberOfLorrenexDevices, so each array needs that many rows. If it is 0,
				// nothing is loaded and the arrays keep their earlier contents.
				for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
				{
					// The shared names carry no device suffix, so every row i is built from the
					// same inputs. GetLocalizedString still runs again for each row, 49 calls per
					// device. With iNumberOfLorrenexDevices = 2, for example, rows 0 and 1 are
					// filled by 98 calls.
					incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallEnabled);
					incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallLight);
					incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallFlashSpeed);
					incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallBrightness);
					incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallSound);
					incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallVolume);
					// Here the ring-mode name is InComingCallRingMode, matching its six
					// neighbours, unlike the per-device IncomingCallRingMode_DeviceN names.
					incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.InComingCallRingMode);
					// The same copy rule as in the per-device branch: column 0 of row i takes
					// slots 3 and 2 of incomingCallSettings[i], after both have been assigned in
					// this pass.
					brightnessSettings[i][0] = incomingCallSettings[i][3];
					flashSpeedSettings[i][0] = incomingCallSettings[i][2];
					onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallEnabled);
					onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallLight);
					onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallFlashSpeed);
					onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallBrightness);
					onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallSound);
					onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallVolume);
					onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.OnCallRingMode);
					// On-call values go to column 1 of row i, as in the per-device branch.
					brightnessSettings[i][1] = onCallSettings[i][3];
					flashSpeedSettings[i][1] = onCallSettings[i][2];
					availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableEnabled);
					availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableLight);
					availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableFlashSpeed);
					availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableBrightness);
					availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableSound);
					availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableVolume);
					availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AvailableRingMode);
					// Available values go to column 2 of row i.
					brightnessSettings[i][2] = availableSettings[i][3];
					flashSpeedSettings[i][2] = availableSettings[i][2];
					awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayEnabled);
					awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayLight);
					awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayFlashSpeed);
					awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayBrightness);
					awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwaySound);
					awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayVolume);
					awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.AwayRingMode);
					// Away values go to column 3 of row i.
					brightnessSettings[i][3] = awaySettings[i][3];
					flashSpeedSettings[i][3] = awaySettings[i][2];
					busySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyEnabled);
					busySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyLight);
					busySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyFlashSpeed);
					busySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyBrightness);
					busySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusySound);
					busySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyVolume);
					busySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.BusyRingMode);
					// Busy values go to column 4 of row i.
					brightnessSettings[i][4] = busySettings[i][3];
					flashSpeedSettings[i][4] = busySettings[i][2];
					dndSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDEnabled);
					dndSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDLight);
					dndSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDFlashSpeed);
					dndSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDBrightness);
					dndSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDSound);
					dndSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDVolume);
					dndSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.DNDRingMode);
					// Do-not-disturb values go to column 5 of row i.
					brightnessSettings[i][5] = dndSettings[i][3];
					flashSpeedSettings[i][5] = dndSettings[i][2];
					notAvailableForCallsSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsEnabled);
					notAvailableForCallsSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsLight);
					notAvailableForCallsSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsFlashSpeed);
					notAvailableForCallsSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsBrightness);
					notAvailableForCallsSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsSound);
					notAvailableForCallsSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsVolume);
					notAvailableForCallsSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBria.NotAvailableForCallsRingMode);
					brightnessSettings[i][6] = notAvailableForCallsSettings[i][3];
					// The last copy in each pass, filling column 6. A negative
					// iNumberOfLorrenexDevices skips the loop the same way 0 does, since the first
					// test 0 < count is already false.
					flashSpeedSettings[i][6] = notAvailableForCallsSettings[i][2];
				}
			}
			// Any exception thrown while setting settingsGrid.Enabled is caught and discarded. The settings
			// loaded above stay in place, and LoadSettings returns normally even if the enabled
			// state was not applied.
			try
			{
				// The settings grid stays editable only when per-device settings are in use. With
				// shared defaults it is disabled, since every device shows the same configurationSettingsBria
				// values.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					// This runs only after the loading branch has finished without throwing, so
					// the grid becomes editable only once rows 0 to 2 hold this load's values.
					settingsGrid.Enabled = true;
				}
				else
				{
					// With shared settings the grid is disabled even when iNumberOfLorrenexDevices
					// is 0 or less and no row was loaded.
					settingsGrid.Enabled = false;
				}
			}
			catch
			{
			}
		}
	}
}
