/*
 * Copies the light, brightness, flash speed, sound, volume, enabled and mode values from jagged
 * string arrays into the ConfigSettingsBroadView settings object, then writes that object out with
 * a single Save. There is one array per state, with one row per device. Each cell goes through
 * Localization.GetEnUsStringFromLocalizedString, and when the result is null or empty the setting
 * is left as it was. mainConfigureForm.mutexObject brackets the work: wait, reset, copy and save
 * inside try, then set again in finally. Rows are handled for device 0, then 1, then 2, and each
 * row visits the states in the same fixed order.
 */
using System.Windows.Forms;
using CommunicatorLib;
using System.Security.Principal;

namespace TalveVo
{
    public partial class BroadViewApp
    {
		/// <summary>
		/// Saves the window's choices into the user settings and persists them with one Save. There
		/// are three devices (indices 0 to 2), each with seven states of seven fields: 3 × 7 × 7 =
		/// 147 guarded assignments. Every value is turned from the display language back into en-US
		/// text first. The stored settings therefore read the same whatever language the window was
		/// shown in, and switching the interface language does not change what was saved. The
		/// method takes no arguments. It works on the class's *Settings arrays and on
		/// mainConfigureForm.mutexObject.
		/// </summary>
		internal void BroadViewApp_FormClosed()
		{
			// Blocks until mutexObject is signalled, so the field arrays are not read while whoever
			// signals it is still filling or changing them. The wait has no timeout, so if the
			// event is never signalled the closing path stops here.
			mainConfigureForm.mutexObject.WaitOne();
			// Closing the gate right after passing it makes any other code that waits on mutexObject
			// block until the Set at the end. That way nobody sees the settings half written. That
			// Set runs in a finally block, so an early return or an exception between them cannot
			// leave the gate closed for good.
			mainConfigureForm.mutexObject.Reset();
			// The try opens only after WaitOne and Reset have returned, so the Set in finally
			// always follows a Reset made by this same call. If any indexing or conversion below
			// throws, the remaining assignments and the Save are skipped. The finally still
			// reopens the gate, and the exception then goes on to the caller. Assignments made
			// before the throw stay on the in-memory Default object, but this call does not write
			// them out.
			try
			{

			// Every setting follows one pattern. The cell is converted, and only if that text is
			// neither null nor empty is it converted again and assigned. A blank result therefore
			// keeps the value the setting already held instead of clearing it. For example, if
			// incomingCallSettings[0][(int)BroadViewFieldsEnum.Light] converts to an empty string,
			// InComingCallLight_Device0 keeps its loaded value. The test and the stored value come
			// from two separate calls with the same argument, so editing one call without the
			// other breaks the pairing.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Light]); }
			// The column is the enum member cast to int, so each cell's position in the inner
			// array must agree with BroadViewFieldsEnum. If the members were reordered or
			// renumbered without refilling the arrays to match, Brightness and the other fields
			// would be read from the wrong positions. A cast value at or past the row length
			// throws IndexOutOfRangeException before any conversion runs.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			// FlashSpeed is neither parsed nor range-checked in this method. Whatever non-empty
			// string the conversion returns goes into InComingCallFlashSpeed_Device0 unchanged.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// The state arrays are only read here. Nothing in this method writes back to
			// incomingCallSettings or any other array, so after the save the arrays still hold the
			// text they held before it.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Sound]); }
			// Volume is stored as converted text too. No numeric limit is applied here, so an
			// out-of-range number is saved as long as its converted text is not empty.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Volume]); }
			// The Enabled cell is converted and stored as text like the others, not as a boolean.
			// An empty result does not switch anything off; it leaves the earlier stored value in
			// place.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			// The Mode column feeds a setting whose name ends in RingMode. This one is spelled
			// IncomingCall, while the other six incoming-call settings use InComingCall. The same
			// split recurs for devices 1 and 2, so a search for one spelling finds only part of
			// this state's settings.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// The on-call state uses the same seven columns in the same order; only the array and
			// the OnCall prefix change. Each state array is indexed first by device row, then by
			// field column, so onCallSettings[0] is the device-0 row of this state.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Light]); }
			// Brightness is converted and stored whatever the Enabled cell of the same row holds.
			// This method handles each field on its own and never checks one field before saving
			// another.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// OnCallSound_Device0 is set only from onCallSettings. Nothing from the incoming-call
			// block above carries over when this cell is blank, so a blank here keeps the older
			// on-call sound rather than copying another state's.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Sound]); }
			// The seven settings of a state are independent. An empty Volume cell leaves only
			// OnCallVolume_Device0 unchanged, while the neighbouring on-call settings are still
			// updated from their own cells.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			// Mode maps to OnCallRingMode_Device0. Unlike the incoming-call state, the on-call
			// prefix is spelled the same in all seven of its settings.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// Every target property in the method is distinct, 147 in all, and each is assigned at
			// most once per call. The order of the assignments therefore does not change the final
			// values. It only decides which ones are already done if an exception stops the run
			// part way.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Light]); }
			// The same conversion runs for numeric-looking columns such as brightness. The stored
			// form of a number is whatever text the conversion hands back for the cell.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Volume]); }
			// AvailableEnabled_Device0 follows the same guard as every other field. A null or
			// empty converted result skips the assignment rather than writing an empty value.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// Worked trace for the away state: awaySettings[0][(int)BroadViewFieldsEnum.Light] is
			// converted. If the result is non-empty text T, AwayLight_Device0 becomes T. If the
			// result is empty, AwayLight_Device0 keeps what it held when this method started.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			// string.IsNullOrEmpty does not treat whitespace as empty. A cell whose converted text
			// is only spaces passes the test and is stored, rather than skipped.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// mutexObject stays reset from before the first assignment until after Save. Any code
			// waiting on it stays blocked through all the conversions and the write, not just
			// through one block such as this busy-state group.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			// The index expression is evaluated before the conversion. If a busySettings row were
			// shorter than the FlashSpeed column, the throw would come here, after the Light and
			// Brightness cells of that row had already been assigned.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			// BusyRingMode_Device0 takes the Mode column, keeping the Mode to RingMode naming used
			// by every state.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// The settings for this state use the prefix DND, while the array is named dndSettings.
			// The casing differs, which matters when searching or renaming.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Sound]); }
			// The DND settings are assigned on their own. Nothing here links their values to the
			// busy or away values assigned just above, so each state can keep or change each field
			// separately.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// Not available for calls is the last of the seven states for device 0. Once its Mode
			// cell is handled, all 49 device-0 settings (7 states × 7 fields) have been visited.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// The array name begins with lower-case notAvailableForCalls and the properties with
			// NotAvailableForCalls. A case-sensitive search for one form does not find the other.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Enabled]); }
			// This closes the device-0 section. Up to here, at most 98 conversion calls have run:
			// one test per cell, plus a second call only for cells whose test gave non-empty text.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[0][(int)BroadViewFieldsEnum.Mode]); }

			// Device 1 starts here. Only the outer index and the _Device1 suffix change from the
			// block above. For example, busySettings[1][(int)BroadViewFieldsEnum.Light] goes to
			// BusyLight_Device1: the state comes from the array name, the field from the enum
			// member, and the device from the index. Adding a field or state means editing all
			// three device sections, or the devices stop matching.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Light]); }
			// Device 1 reads row 1 of every state array, so each array needs at least two rows by
			// this point. A shorter array throws IndexOutOfRangeException at its first row-1
			// access. All device-0 values are already assigned in memory by then, and no Save has
			// run.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// InComingCallSound_Device1 is tested apart from device 0's sound. When only one of
			// the two cells converts to empty text, one device's setting is updated while the
			// other's is kept.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			// IncomingCallRingMode_Device1 again uses the IncomingCall spelling, so edits or
			// searches keyed on InComingCall miss it, as they do for the other devices.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// Rows are independent. An empty on-call cell in row 1 has no effect on the matching
			// device-0 or device-2 setting, because each of those is tested against its own cell.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			// OnCallRingMode_Device1 is filled from the Mode column of row 1, matching the
			// device-0 pairing of Mode with RingMode.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// For the available state, availableSettings[1][(int)BroadViewFieldsEnum.Light]
			// decides AvailableLight_Device1. A non-empty converted result replaces the setting;
			// an empty one leaves the loaded value in place.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Volume]); }
			// AvailableEnabled_Device1 is stored as text, just like the device-0 value. An empty
			// conversion is skipped rather than treated as off.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// The away values for device 1 go through the same two-call guard. With seven fields,
			// up to 14 conversions run for this state's row.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// The busy state for device 1 is still inside the reset window of mutexObject. Waiters
			// stay blocked until the finally runs, whether Save succeeds or something here throws.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// BusySound_Device1 gets its value only from busySettings row 1. A blank cell here
			// keeps the earlier stored sound rather than borrowing device 0's.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// dndSettings row 1 feeds the DND…_Device1 settings, with the same prefix casing
			// difference as for device 0.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			// DNDRingMode_Device1 takes the Mode column, with the same DND prefix as the rest of
			// this state.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][(int)BroadViewFieldsEnum.Mode]); }

			// Not available for calls for device 1. As with device 0, this is the final state of
			// the row.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Enabled]); }
			// This ends device 1. By now 98 of the 147 settings have been visited, two full rows
			// of 49 each.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[1][(int)BroadViewFieldsEnum.Mode]); }


			// Device 2 reads row 2, so every state array must have at least three rows or this
			// section throws. No code here reads a row past index 2, so any further rows an array
			// might hold are never saved.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			// InComingCallSound_Device2 follows the same pattern. A non-empty converted cell
			// replaces the setting; an empty one keeps it.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			// The third device repeats the IncomingCall spelling for its ring-mode setting, so all
			// three ring-mode settings of this state differ in case from the other six names.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// On-call values for device 2 use onCallSettings row 2. The column order is again
			// Light, Brightness, FlashSpeed, Sound, Volume, Enabled, Mode.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// Available state, device 2. Worked trace:
			// availableSettings[2][(int)BroadViewFieldsEnum.Light] converted to non-empty text
			// becomes AvailableLight_Device2, while an empty result leaves AvailableLight_Device2
			// unchanged.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// Away state for device 2. Any exception from here on still leaves devices 0 and 1
			// fully assigned in memory but unsaved by this call, since Save comes only after the
			// last assignment.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// The busy settings for device 2 are independent of the busy settings of devices 0 and
			// 1. Each cell is tested against its own converted text.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// dndSettings row 2 feeds the DND…_Device2 settings.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Light]); }
			// DNDBrightness_Device2 takes the Brightness column of dndSettings row 2. Like every
			// other value, it is stored as converted text with no numeric check.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Sound]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// Not available for calls for device 2 is the last state group in the method. Its
			// seven cells are the final reads from the arrays before the save.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Light])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Light]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Brightness])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Brightness]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.FlashSpeed])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.FlashSpeed]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Sound])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Sound]); }
			// NotAvailableForCallsVolume_Device2 is kept unchanged when its converted text is
			// empty, the same as every other volume setting.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Volume])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Volume]); }
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Enabled])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Enabled]); }
			// This is the last of the 147 guarded assignments. Up to 294 conversion calls can have
			// run by now, two for every cell whose converted text was non-empty.
			if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Mode])))
			{ Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(notAvailableForCallsSettings[2][(int)BroadViewFieldsEnum.Mode]); }

			// Save is reached only if every index and conversion above succeeded. It persists the
			// settings object as it now stands, so settings skipped because their text was empty
			// are written with the values they already held. If anything above threw, this line
			// does not run, and nothing from this call is persisted here.
			Properties.ConfigSettingsBroadView.Default.Save();

			}
			finally
			{
			// Reopens the gate after Save has returned, so code waiting on mutexObject sees the
			// values already persisted, or after a failure above.
			mainConfigureForm.mutexObject.Set();
			}
		}
	}
}
