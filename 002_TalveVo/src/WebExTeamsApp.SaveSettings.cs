/*
 * Copies the in-memory status settings for up to three devices into the
 * ConfigSettingsWebExTeams.Default settings object and then saves them. SaveStatusSettings reads
 * four jagged arrays, one for each status: available, away, busy and do-not-disturb. Each array is
 * indexed first by device (0 to 2) and then by field (0 to 6). Every entry goes through
 * Localization.GetEnUsStringFromLocalizedString, and each non-empty result is written to the
 * property whose status, field and _DeviceN suffix match that entry. A single Save call then
 * writes them all. The whole run sits between a WaitOne/Reset and a Set on
 * mainConfigureForm.mutexObject, which acts as a gate around the save.
 */
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;


namespace TalveVo
{
	public partial class WebExTeamsApp
	{
		/// <summary>
		/// Returns nothing and works only through side effects on ConfigSettingsWebExTeams.Default.
		/// It writes up to 84 properties: 4 statuses × 3 devices × 7 fields, each behind its own
		/// emptiness check. Each outer array must therefore hold at least three device entries, and
		/// each inner one at least seven, or indexing throws. No exception is caught here. Any
		/// failure passes to the caller after the finally block has run.
		/// </summary>
		internal void SaveStatusSettings()
		{
			// Waits on mainConfigureForm.mutexObject before touching the settings, then resets it, so no
			// other save can start until the Set call at the end of this method.
			mainConfigureForm.mutexObject.WaitOne();
			// The gate stays in the reset state for the rest of the method, so any other WaitOne
			// on the same object blocks until the Set in the finally block runs.
			mainConfigureForm.mutexObject.Reset();
			// All the work up to Save runs inside this try, so an exception from an index, from
			// the conversion or from Save still reaches the Set. Without the try, a throw would
			// leave the gate reset, and the next caller's WaitOne would block until some other
			// code set it.
			try
			{
			
			// Every status and device uses the same field mapping: 0 Enabled, 1 Light, 2
			// FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6 RingMode. The statements run in index
			// order 1, 3, 2, 4, 5, 0, 6, so match fields by index, not by position, when editing.
			// Each conversion runs twice, once for the test and once for the assignment, and the
			// value stored is the second call's result. If the converted text is null or empty,
			// the property keeps its earlier value. For example, if availableSettings[0][1]
			// converts to an empty string, AvailableLight_Device0 stays as it was last loaded or
			// saved.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            // Brightness is read from index 3, and the flash speed on the next statement from
            // index 2. Both properties receive strings, so swapping these two indexes would store
            // one setting under the other's name without any error.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            // FlashSpeed uses index 2, the slot between Light and Brightness in the arrays.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            // Sound uses index 4, the first index here that matches its position within the block.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            // Volume uses index 5.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            // Enabled is read from index 0, the first slot of the inner array, but it is assigned
            // near the end of the block. Because an empty result is skipped, a cleared enabled
            // entry leaves the previously stored enabled value in place rather than resetting it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            // RingMode at index 6 is the highest index read. An inner array shorter than seven
            // entries throws here before anything is saved. Any properties already assigned then
            // stay changed only in memory on Default.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
			
			// The away block repeats the available block's pattern for device 0: the same
			// index-to-field mapping, the same statement order and the same skip on an empty
			// conversion, written to the Away*_Device0 properties.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
			
			// The busy block for device 0 follows the same mapping and order and writes the
			// Busy*_Device0 properties from busySettings[0].
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);
			
			// The do-not-disturb block for device 0 reads dndSettings[0] and writes the
			// DND*_Device0 properties, completing the four statuses for the first device.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]);
			
			
			// Device 1 starts here. The first array index now equals 1, and it always matches the
			// _Device1 suffix of the property being set. When copying a block for another device,
			// both the array index and the suffix must change together.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
			
			// Away settings for device 1 come from awaySettings[1] and use the same seven-field
			// mapping as device 0.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
			
			// Busy settings for device 1 come from busySettings[1]. This requires the outer busy
			// array to hold at least two device entries.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);
			
			// Do-not-disturb settings for device 1 come from dndSettings[1] and finish the second
			// device.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]);
			
			
			// Device 2 is the last device written. Index 2 is the highest outer index read, so
			// every one of the four arrays must hold at least three device entries. A fourth
			// device would need its own blocks and its own _Device3 properties, because nothing
			// here loops over devices.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
			
			// Away settings for device 2 come from awaySettings[2], with the same mapping and
			// empty-value skip as the other devices.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
			
			// Busy settings for device 2 come from busySettings[2].
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);
			
			// Do-not-disturb settings for device 2 come from dndSettings[2]. These are the final
			// assignments before the save.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]);
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6])))
                TalveVo.Properties.ConfigSettingsWebExTeams.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]);
			
			// One Save call writes every property assigned above in a single step, rather than
			// saving after each field. If any earlier statement throws, this call is skipped. The
			// values already assigned stay on Default in memory, and any later Save call would
			// write them.
			TalveVo.Properties.ConfigSettingsWebExTeams.Default.Save();
			}
			finally
			{
			// Set comes only after Save, so a waiting save cannot begin until this one has written
			// its values or has failed.
			mainConfigureForm.mutexObject.Set();
			}
		}
	}
}
