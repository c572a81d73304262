/*
 * Loads alert settings for seven statuses into CxcloudApp's jagged tables: incoming call, on call,
 * incoming chat, on chat, available, unavailable and busy. Each table is indexed first by device
 * slot and then by a seven-position field list: enabled, light, flash speed, brightness, sound,
 * volume and ring mode. Every stored value passes through Localization.GetLocalizedString on the
 * way in. When the phones form manages devices independently, slots 0 to 2 each read their own
 * _DeviceN properties from ConfigSettingsCxcloud.Default; otherwise every slot below
 * MainConfigureForm.MAX_NUM_RADIO_BUTTONS gets the same values from the form's
 * configurationSettingsCxcloud. The brightness and flash speed of each status are also copied into
 * brightnessSettings and flashSpeedSettings, whose second index is the status rather than the
 * field, and the same flag finally enables or disables the form's device list.
 */
using TalveVo.Properties;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using System.IO.Ports;
using System.Runtime;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CxcloudApp
    {
		/// <summary>
		/// Needs mainConfigureForm to be set and every table to be allocated before it runs. The
		/// flag is read first and outside any try, so a null form throws before anything is
		/// written. The method only overwrites slots in existing arrays and returns nothing, so any
		/// slot it does not write keeps whatever it held before the call.
		/// </summary>
		internal void LoadStatusSettings()
		{
			// The flag is read here and again inside the try at the end. The data source and the
			// device list's enabled state therefore agree, as long as nothing changes the flag
			// between the two reads.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				// Independent mode, slot 0. Field positions in every status row are fixed: 0
				// enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
				// The mirror copies below pick positions 2 and 3 by number, so reordering fields
				// here would silently change what the mirrors hold.
				incomingCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallEnabled_Device0);
				incomingCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallLight_Device0);
				incomingCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallFlashSpeed_Device0);
				incomingCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallBrightness_Device0);
				incomingCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallSound_Device0);
				incomingCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallVolume_Device0);
				incomingCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.IncomingCallRingMode_Device0);
				// Column 0 of both mirrors is the incoming-call status. The copy reads the row
				// just filled, so it must stay after the seven assignments above; moved earlier,
				// it would pick up whatever the slot held from a previous load. The slot gets the
				// value current at this moment, so a later write to incomingCallSettings[0][3]
				// alone leaves brightnessSettings[0][0] unchanged.
				brightnessSettings[0][0] = incomingCallSettings[0][3];
				// Flash speed sits at field position 2, one before brightness. Swapping the two
				// indices would exchange brightness and flash speed in the mirrors without raising
				// any error.
				flashSpeedSettings[0][0] = incomingCallSettings[0][2];
				// On-call row for slot 0, filled from the matching _Device0 properties in the same
				// field order as the incoming-call row.
				onCallSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallEnabled_Device0);
				onCallSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallLight_Device0);
				onCallSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallFlashSpeed_Device0);
				onCallSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallBrightness_Device0);
				onCallSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallSound_Device0);
				onCallSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallVolume_Device0);
				onCallSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallRingMode_Device0);
				// Mirror column numbers follow the order the statuses are loaded in: incoming call
				// 0, on call 1, incoming chat 2, on chat 3, available 4, unavailable 5, busy 6.
				// For example, the on-chat brightness of slot 2 ends up in
				// brightnessSettings[2][3], copied from onChatSettings[2][3].
				brightnessSettings[0][1] = onCallSettings[0][3];
				flashSpeedSettings[0][1] = onCallSettings[0][2];
				// Chat statuses come after the call statuses, and their rows use the same seven
				// property kinds; only the status part of each property name changes.
				incomingChatSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatEnabled_Device0);
				incomingChatSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatLight_Device0);
				incomingChatSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatFlashSpeed_Device0);
				incomingChatSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatBrightness_Device0);
				incomingChatSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatSound_Device0);
				incomingChatSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatVolume_Device0);
				incomingChatSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatRingMode_Device0);
				// Incoming chat mirrors to column 2. Each mirror row for a slot collects one value
				// from each of the seven status tables, so it needs seven entries even though a
				// single status fills only one of them.
				brightnessSettings[0][2] = incomingChatSettings[0][3];
				flashSpeedSettings[0][2] = incomingChatSettings[0][2];
				// On-chat row for slot 0, mirrored into column 3 once its seven fields are set.
				onChatSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatEnabled_Device0);
				onChatSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatLight_Device0);
				onChatSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatFlashSpeed_Device0);
				onChatSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatBrightness_Device0);
				onChatSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatSound_Device0);
				onChatSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatVolume_Device0);
				onChatSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatRingMode_Device0);
				brightnessSettings[0][3] = onChatSettings[0][3];
				flashSpeedSettings[0][3] = onChatSettings[0][2];
				// Presence statuses start here. Each mirror row must hold at least seven entries,
				// because busy writes column 6. A shorter row throws IndexOutOfRangeException, and
				// since this code is outside the try, the exception leaves the method with the
				// tables only partly filled.
				availableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableEnabled_Device0);
				availableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableLight_Device0);
				availableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableFlashSpeed_Device0);
				availableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableBrightness_Device0);
				availableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableSound_Device0);
				availableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableVolume_Device0);
				availableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableRingMode_Device0);
				brightnessSettings[0][4] = availableSettings[0][3];
				flashSpeedSettings[0][4] = availableSettings[0][2];
				// Unavailable row for slot 0; its brightness and flash speed go to mirror column
				// 5.
				unavailableSettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableEnabled_Device0);
				unavailableSettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableLight_Device0);
				unavailableSettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableFlashSpeed_Device0);
				unavailableSettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableBrightness_Device0);
				unavailableSettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableSound_Device0);
				unavailableSettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableVolume_Device0);
				unavailableSettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableRingMode_Device0);
				brightnessSettings[0][5] = unavailableSettings[0][3];
				flashSpeedSettings[0][5] = unavailableSettings[0][2];
				// Busy is the last status for slot 0. After its two mirror copies, slot 0 is
				// complete in all nine tables: the seven status tables and the two mirrors.
				busySettings[0][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyEnabled_Device0);
				busySettings[0][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyLight_Device0);
				busySettings[0][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyFlashSpeed_Device0);
				busySettings[0][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyBrightness_Device0);
				busySettings[0][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusySound_Device0);
				busySettings[0][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyVolume_Device0);
				busySettings[0][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyRingMode_Device0);
				brightnessSettings[0][6] = busySettings[0][3];
				flashSpeedSettings[0][6] = busySettings[0][2];
				// Slot 1 repeats slot 0's pattern line for line, reading the _Device1 properties
				// instead. Nothing ties the three slot blocks together, so any change to one
				// slot's mapping has to be repeated for the other two by hand.
				incomingCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallEnabled_Device1);
				incomingCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallLight_Device1);
				incomingCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallFlashSpeed_Device1);
				incomingCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallBrightness_Device1);
				incomingCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallSound_Device1);
				incomingCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallVolume_Device1);
				incomingCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.IncomingCallRingMode_Device1);
				brightnessSettings[1][0] = incomingCallSettings[1][3];
				flashSpeedSettings[1][0] = incomingCallSettings[1][2];
				// On-call row for slot 1, mirrored into brightnessSettings[1][1] and
				// flashSpeedSettings[1][1].
				onCallSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallEnabled_Device1);
				onCallSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallLight_Device1);
				onCallSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallFlashSpeed_Device1);
				onCallSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallBrightness_Device1);
				onCallSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallSound_Device1);
				onCallSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallVolume_Device1);
				onCallSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallRingMode_Device1);
				brightnessSettings[1][1] = onCallSettings[1][3];
				flashSpeedSettings[1][1] = onCallSettings[1][2];
				// Incoming-chat row for slot 1; field 3 becomes brightnessSettings[1][2] and field
				// 2 becomes flashSpeedSettings[1][2].
				incomingChatSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatEnabled_Device1);
				incomingChatSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatLight_Device1);
				incomingChatSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatFlashSpeed_Device1);
				incomingChatSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatBrightness_Device1);
				incomingChatSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatSound_Device1);
				incomingChatSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatVolume_Device1);
				incomingChatSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatRingMode_Device1);
				brightnessSettings[1][2] = incomingChatSettings[1][3];
				flashSpeedSettings[1][2] = incomingChatSettings[1][2];
				onChatSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatEnabled_Device1);
				onChatSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatLight_Device1);
				onChatSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatFlashSpeed_Device1);
				onChatSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatBrightness_Device1);
				onChatSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatSound_Device1);
				onChatSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatVolume_Device1);
				onChatSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatRingMode_Device1);
				brightnessSettings[1][3] = onChatSettings[1][3];
				flashSpeedSettings[1][3] = onChatSettings[1][2];
				// Available row for slot 1, mirrored into column 4 of slot 1's mirror rows.
				availableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableEnabled_Device1);
				availableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableLight_Device1);
				availableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableFlashSpeed_Device1);
				availableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableBrightness_Device1);
				availableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableSound_Device1);
				availableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableVolume_Device1);
				availableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableRingMode_Device1);
				brightnessSettings[1][4] = availableSettings[1][3];
				flashSpeedSettings[1][4] = availableSettings[1][2];
				unavailableSettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableEnabled_Device1);
				unavailableSettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableLight_Device1);
				unavailableSettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableFlashSpeed_Device1);
				unavailableSettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableBrightness_Device1);
				unavailableSettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableSound_Device1);
				unavailableSettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableVolume_Device1);
				unavailableSettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableRingMode_Device1);
				brightnessSettings[1][5] = unavailableSettings[1][3];
				flashSpeedSettings[1][5] = unavailableSettings[1][2];
				// Busy row for slot 1; once it is mirrored into column 6, slot 1 is complete.
				busySettings[1][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyEnabled_Device1);
				busySettings[1][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyLight_Device1);
				busySettings[1][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyFlashSpeed_Device1);
				busySettings[1][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyBrightness_Device1);
				busySettings[1][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusySound_Device1);
				busySettings[1][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyVolume_Device1);
				busySettings[1][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyRingMode_Device1);
				brightnessSettings[1][6] = busySettings[1][3];
				flashSpeedSettings[1][6] = busySettings[1][2];
				// Slot 2 is the last slot this branch fills, so each status table and mirror needs
				// at least three rows. Rows past index 2 are left untouched in this mode and keep
				// any values from an earlier load.
				incomingCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallEnabled_Device2);
				incomingCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallLight_Device2);
				incomingCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallFlashSpeed_Device2);
				incomingCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallBrightness_Device2);
				incomingCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallSound_Device2);
				incomingCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingCallVolume_Device2);
				incomingCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.IncomingCallRingMode_Device2);
				brightnessSettings[2][0] = incomingCallSettings[2][3];
				flashSpeedSettings[2][0] = incomingCallSettings[2][2];
				onCallSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallEnabled_Device2);
				onCallSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallLight_Device2);
				onCallSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallFlashSpeed_Device2);
				onCallSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallBrightness_Device2);
				onCallSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallSound_Device2);
				onCallSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallVolume_Device2);
				onCallSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnCallRingMode_Device2);
				brightnessSettings[2][1] = onCallSettings[2][3];
				flashSpeedSettings[2][1] = onCallSettings[2][2];
				incomingChatSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatEnabled_Device2);
				incomingChatSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatLight_Device2);
				incomingChatSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatFlashSpeed_Device2);
				incomingChatSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatBrightness_Device2);
				incomingChatSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatSound_Device2);
				incomingChatSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatVolume_Device2);
				incomingChatSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.InComingChatRingMode_Device2);
				brightnessSettings[2][2] = incomingChatSettings[2][3];
				flashSpeedSettings[2][2] = incomingChatSettings[2][2];
				onChatSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatEnabled_Device2);
				onChatSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatLight_Device2);
				onChatSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatFlashSpeed_Device2);
				onChatSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatBrightness_Device2);
				onChatSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatSound_Device2);
				onChatSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatVolume_Device2);
				onChatSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.OnChatRingMode_Device2);
				brightnessSettings[2][3] = onChatSettings[2][3];
				flashSpeedSettings[2][3] = onChatSettings[2][2];
				availableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableEnabled_Device2);
				availableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableLight_Device2);
				availableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableFlashSpeed_Device2);
				availableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableBrightness_Device2);
				availableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableSound_Device2);
				availableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableVolume_Device2);
				availableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.AvailableRingMode_Device2);
				brightnessSettings[2][4] = availableSettings[2][3];
				flashSpeedSettings[2][4] = availableSettings[2][2];
				unavailableSettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableEnabled_Device2);
				unavailableSettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableLight_Device2);
				unavailableSettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableFlashSpeed_Device2);
				unavailableSettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableBrightness_Device2);
				unavailableSettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableSound_Device2);
				unavailableSettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableVolume_Device2);
				unavailableSettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.UnavailableRingMode_Device2);
				brightnessSettings[2][5] = unavailableSettings[2][3];
				flashSpeedSettings[2][5] = unavailableSettings[2][2];
				busySettings[2][0] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyEnabled_Device2);
				busySettings[2][1] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyLight_Device2);
				busySettings[2][2] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyFlashSpeed_Device2);
				busySettings[2][3] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyBrightness_Device2);
				busySettings[2][4] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusySound_Device2);
				busySettings[2][5] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyVolume_Device2);
				busySettings[2][6] = Localization.GetLocalizedString(ConfigSettingsCxcloud.Default.BusyRingMode_Device2);
				brightnessSettings[2][6] = busySettings[2][3];
				flashSpeedSettings[2][6] = busySettings[2][2];
			}
			else
			{
				// Shared mode: the loop visits indices 0 through MAX_NUM_RADIO_BUTTONS minus one,
				// so every table needs at least that many rows. Every slot receives identical
				// values because the source properties carry no device suffix. If the constant
				// were zero the loop would do nothing, and only the device list update below would
				// run.
				for (int index = 0; index < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++index)
				{
					// Here values come from the form's configurationSettingsCxcloud instance
					// rather than from ConfigSettingsCxcloud.Default. Each property is localized
					// again for every slot, because the lookups sit inside the loop.
					incomingCallSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallEnabled);
					incomingCallSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallLight);
					incomingCallSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallFlashSpeed);
					incomingCallSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallBrightness);
					incomingCallSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallSound);
					incomingCallSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallVolume);
					incomingCallSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingCallRingMode);
					// Same mirror rule as the independent branch: brightness comes from field 3
					// and flash speed from field 2, into the status's column. The copy happens
					// only after the row for the current index is filled.
					brightnessSettings[index][0] = incomingCallSettings[index][3];
					flashSpeedSettings[index][0] = incomingCallSettings[index][2];
					// On-call row for the current index; mirrored into column 1 as in the
					// independent branch.
					onCallSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallEnabled);
					onCallSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallLight);
					onCallSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallFlashSpeed);
					onCallSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallBrightness);
					onCallSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallSound);
					onCallSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallVolume);
					onCallSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnCallRingMode);
					brightnessSettings[index][1] = onCallSettings[index][3];
					flashSpeedSettings[index][1] = onCallSettings[index][2];
					// Chat statuses follow the call statuses, so mirror columns 2 and 3 hold the
					// same statuses here as in the independent branch.
					incomingChatSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatEnabled);
					incomingChatSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatLight);
					incomingChatSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatFlashSpeed);
					incomingChatSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatBrightness);
					incomingChatSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatSound);
					incomingChatSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatVolume);
					incomingChatSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.InComingChatRingMode);
					brightnessSettings[index][2] = incomingChatSettings[index][3];
					flashSpeedSettings[index][2] = incomingChatSettings[index][2];
					// On-chat row for the current index, mirrored into column 3.
					onChatSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatEnabled);
					onChatSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatLight);
					onChatSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatFlashSpeed);
					onChatSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatBrightness);
					onChatSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatSound);
					onChatSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatVolume);
					onChatSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.OnChatRingMode);
					brightnessSettings[index][3] = onChatSettings[index][3];
					flashSpeedSettings[index][3] = onChatSettings[index][2];
					// Available takes mirror column 4, unavailable 5 and busy 6, matching the
					// independent branch, so a given mirror column means the same status in either
					// mode.
					availableSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableEnabled);
					availableSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableLight);
					availableSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableFlashSpeed);
					availableSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableBrightness);
					availableSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableSound);
					availableSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableVolume);
					availableSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.AvailableRingMode);
					brightnessSettings[index][4] = availableSettings[index][3];
					flashSpeedSettings[index][4] = availableSettings[index][2];
					// Unavailable row for the current index, mirrored into column 5.
					unavailableSettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableEnabled);
					unavailableSettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableLight);
					unavailableSettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableFlashSpeed);
					unavailableSettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableBrightness);
					unavailableSettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableSound);
					unavailableSettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableVolume);
					unavailableSettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.UnavailableRingMode);
					brightnessSettings[index][5] = unavailableSettings[index][3];
					flashSpeedSettings[index][5] = unavailableSettings[index][2];
					// Busy row for the current index. Once it is copied, that index is complete in
					// all nine tables before the loop moves on. An exception partway through
					// leaves earlier indices complete and later ones as they were.
					busySettings[index][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyEnabled);
					busySettings[index][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyLight);
					busySettings[index][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyFlashSpeed);
					busySettings[index][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyBrightness);
					busySettings[index][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusySound);
					busySettings[index][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyVolume);
					busySettings[index][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsCxcloud.BusyRingMode);
					brightnessSettings[index][6] = busySettings[index][3];
					flashSpeedSettings[index][6] = busySettings[index][2];
				}
			}
			// The try covers only the device list update and runs after every table is filled. Any
			// exception raised while setting Enabled is caught and discarded, so the method still
			// returns normally with the loaded settings in place.
			try
			{
				// The device list is enabled only in independent mode, where the three slots can
				// hold different values. In shared mode every slot holds the same settings, and
				// the list is disabled.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
					mainConfigureForm.cbxLorrenexDevicesList.Enabled = true;
				else
					mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
			}
			catch
			{
			}
		}
    }
}
