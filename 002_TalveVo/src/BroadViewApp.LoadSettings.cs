/*
 * Loads the light, sound and ring settings for each phone device and status into BroadViewApp's
 * tables, then sets perDeviceControl.Enabled to match the source it used. LoadLightSettings takes
 * every value either from numbered _DeviceN keys on ConfigSettingsBroadView.Default, for three
 * devices, or from one shared set on mainConfigureForm.configurationSettingsBroadView, copied to
 * every row. Each value passes through Localization.GetLocalizedString before it is stored in one
 * of seven status tables indexed [device][column]. brightnessSettings and flashSpeedSettings are
 * then filled from columns 3 and 2 of those rows, indexed [device][status]. Only the final Enabled
 * step is guarded against exceptions.
 */
using System.Windows.Forms;
using TalveVo.Properties;
using System.ServiceModel;
using System.Windows.Forms.VisualStyles;
using System.Net.Mail;
using System.Net;
using System.Net.Mime;
using System.Runtime.Remoting.Contexts;
using static System.Net.WebRequestMethods;

using CommunicatorLib;
using BroadViewClient;
using System.Net.Http;

namespace TalveVo
{
    public partial class BroadViewApp
    {
		/// <summary>
		/// Takes no arguments and returns nothing; every result lands in a field. mainConfigureForm
		/// must be set before the call. Each table written here must already be a jagged array. Its
		/// outer length must cover every device index used, and each inner array needs at least
		/// seven slots. A missing row, a null inner array or a short one throws out of this method,
		/// because only the Enabled step at the end sits inside the try. A throw partway leaves the
		/// rows written so far updated and the rest at their previous values.
		/// </summary>
		internal void LoadLightSettings()
		{
			// bManageDeviceIndependentlyInPhonesForm picks the source of the values. When true, each device reads its
			// own _DeviceN keys from ConfigSettingsBroadView.Default. When false, every device
			// gets the same values from mainConfigureForm.configurationSettingsBroadView. The same flag is read
			// again at the end to set perDeviceControl, so both steps follow one choice.
			if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
			{
				// This branch writes device rows 0, 1 and 2 only, by fixed index. If
				// MainConfigureForm.MAX_NUM_RADIO_BUTTONS allows a row at index 3 or above, that row keeps
				// whatever it held before this call, whereas the shared branch below writes every
				// row up to MaxDevices. Adding a device here means adding a full block of _DeviceN
				// reads and the matching brightness and flash-speed copies.
				incomingCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device0);
				// Every status row has the same column layout, taken from the key names: 0
				// enabled, 1 light, 2 flash speed, 3 brightness, 4 sound, 5 volume, 6 ring mode.
				// The first index is the device, so incomingCallSettings[0] is device 0's whole
				// incoming-call row. The seven status tables each hold one such row per device.
				incomingCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device0);
				incomingCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device0);
				// Column 3 (brightness) and column 2 (flash speed) of each status row are the only
				// two values mirrored into the other tables. That happens right after the row's
				// seventh read.
				incomingCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device0);
				incomingCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device0);
				incomingCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device0);
				// The ring-mode key for this status is named IncomingCallRingMode_DeviceN, while
				// the other six keys start with InComingCall. A new device block has to use that
				// exact spelling or it will not compile against the settings class.
				incomingCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device0);
				// brightnessSettings and flashSpeedSettings are indexed [device][status], not
				// [device][column]. Status 0 is incoming call, so this pair takes columns 3 and 2
				// of the incoming-call row. The copies must come after the reads above them.
				// Placed earlier, they would copy whatever the row held from the previous load.
				brightnessSettings[0][0] = incomingCallSettings[0][3];
				flashSpeedSettings[0][0] = incomingCallSettings[0][2];
				// On-call is status 1. Its brightness and flash speed land in slot 1 of the two
				// mirrored tables, two lines after the row is complete.
				onCallSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device0);
				onCallSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallLight_Device0);
				onCallSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device0);
				onCallSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device0);
				// Columns 4 to 6 (sound, volume, ring mode) have no mirrored copy. Code that needs
				// them has to read the status tables directly.
				onCallSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallSound_Device0);
				onCallSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device0);
				onCallSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device0);
				brightnessSettings[0][1] = onCallSettings[0][3];
				flashSpeedSettings[0][1] = onCallSettings[0][2];
				// Available is status 2.
				availableSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device0);
				availableSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableLight_Device0);
				availableSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device0);
				availableSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device0);
				availableSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableSound_Device0);
				availableSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device0);
				availableSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device0);
				// Available is status 2, and flash speed is column 2. So availableSettings[0][2]
				// goes to flashSpeedSettings[0][2], the one flash-speed copy where both indices
				// are the same number.
				brightnessSettings[0][2] = availableSettings[0][3];
				flashSpeedSettings[0][2] = availableSettings[0][2];
				// Away is status 3.
				awaySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device0);
				awaySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayLight_Device0);
				awaySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device0);
				awaySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device0);
				awaySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwaySound_Device0);
				awaySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayVolume_Device0);
				awaySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device0);
				// Away is status 3, and brightness is column 3. So awaySettings[0][3] goes to
				// brightnessSettings[0][3], the one brightness copy where the status index and the
				// column index are equal. For every other status the two numbers differ.
				brightnessSettings[0][3] = awaySettings[0][3];
				flashSpeedSettings[0][3] = awaySettings[0][2];
				// Busy is status 4. Traced for device 0: BusyBrightness_Device0 goes into
				// busySettings[0][3] and then into brightnessSettings[0][4].
				// BusyFlashSpeed_Device0 goes into busySettings[0][2] and then into
				// flashSpeedSettings[0][4].
				busySettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device0);
				busySettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyLight_Device0);
				busySettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device0);
				busySettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device0);
				busySettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusySound_Device0);
				busySettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyVolume_Device0);
				busySettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device0);
				brightnessSettings[0][4] = busySettings[0][3];
				flashSpeedSettings[0][4] = busySettings[0][2];
				// Do-not-disturb is status 5.
				dndSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device0);
				dndSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDLight_Device0);
				dndSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device0);
				dndSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device0);
				dndSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDSound_Device0);
				dndSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDVolume_Device0);
				dndSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device0);
				brightnessSettings[0][5] = dndSettings[0][3];
				flashSpeedSettings[0][5] = dndSettings[0][2];
				// Not available for calls is the seventh and last status, index 6. After its two
				// copies, every slot from 0 to 6 of brightnessSettings[0] and
				// flashSpeedSettings[0] has been written from device 0's keys.
				notAvailableForCallsSettings[0][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device0);
				notAvailableForCallsSettings[0][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device0);
				notAvailableForCallsSettings[0][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device0);
				notAvailableForCallsSettings[0][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device0);
				notAvailableForCallsSettings[0][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device0);
				notAvailableForCallsSettings[0][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device0);
				notAvailableForCallsSettings[0][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device0);
				brightnessSettings[0][6] = notAvailableForCallsSettings[0][3];
				flashSpeedSettings[0][6] = notAvailableForCallsSettings[0][2];
				// Device 1 repeats device 0's block line for line, with outer index 1 and the
				// _Device1 keys. The row index and the key suffix must agree on every line.
				// Reading a _Device0 key into row 1 would still compile and would give device 1
				// device 0's setting.
				incomingCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device1);
				incomingCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device1);
				incomingCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device1);
				incomingCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device1);
				incomingCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device1);
				incomingCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device1);
				// Same IncomingCall spelling for the ring-mode key as in device 0's block.
				incomingCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device1);
				// Row 1 of the two mirrored tables is filled status by status, in the same 0 to 6
				// order as device 0.
				brightnessSettings[1][0] = incomingCallSettings[1][3];
				flashSpeedSettings[1][0] = incomingCallSettings[1][2];
				onCallSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device1);
				onCallSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallLight_Device1);
				onCallSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device1);
				onCallSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device1);
				onCallSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallSound_Device1);
				onCallSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device1);
				onCallSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device1);
				brightnessSettings[1][1] = onCallSettings[1][3];
				flashSpeedSettings[1][1] = onCallSettings[1][2];
				availableSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device1);
				availableSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableLight_Device1);
				availableSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device1);
				availableSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device1);
				availableSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableSound_Device1);
				availableSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device1);
				availableSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device1);
				brightnessSettings[1][2] = availableSettings[1][3];
				flashSpeedSettings[1][2] = availableSettings[1][2];
				awaySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device1);
				awaySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayLight_Device1);
				awaySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device1);
				awaySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device1);
				awaySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwaySound_Device1);
				awaySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayVolume_Device1);
				awaySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device1);
				brightnessSettings[1][3] = awaySettings[1][3];
				flashSpeedSettings[1][3] = awaySettings[1][2];
				busySettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device1);
				busySettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyLight_Device1);
				busySettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device1);
				busySettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device1);
				busySettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusySound_Device1);
				busySettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyVolume_Device1);
				busySettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device1);
				brightnessSettings[1][4] = busySettings[1][3];
				flashSpeedSettings[1][4] = busySettings[1][2];
				dndSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device1);
				dndSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDLight_Device1);
				dndSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device1);
				dndSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device1);
				dndSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDSound_Device1);
				dndSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDVolume_Device1);
				dndSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device1);
				brightnessSettings[1][5] = dndSettings[1][3];
				flashSpeedSettings[1][5] = dndSettings[1][2];
				notAvailableForCallsSettings[1][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device1);
				notAvailableForCallsSettings[1][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device1);
				notAvailableForCallsSettings[1][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device1);
				notAvailableForCallsSettings[1][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device1);
				notAvailableForCallsSettings[1][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device1);
				notAvailableForCallsSettings[1][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device1);
				notAvailableForCallsSettings[1][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device1);
				// This completes row 1 of brightnessSettings and flashSpeedSettings. Device 2's
				// block follows with the same 49 reads and 14 copies.
				brightnessSettings[1][6] = notAvailableForCallsSettings[1][3];
				flashSpeedSettings[1][6] = notAvailableForCallsSettings[1][2];
				// Device 2 is the last per-device block. It uses outer index 2 and the _Device2
				// keys.
				incomingCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallEnabled_Device2);
				incomingCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallLight_Device2);
				incomingCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallFlashSpeed_Device2);
				incomingCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallBrightness_Device2);
				incomingCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallSound_Device2);
				incomingCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.InComingCallVolume_Device2);
				// Same IncomingCall spelling for the ring-mode key as in the other two blocks.
				incomingCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.IncomingCallRingMode_Device2);
				brightnessSettings[2][0] = incomingCallSettings[2][3];
				flashSpeedSettings[2][0] = incomingCallSettings[2][2];
				onCallSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallEnabled_Device2);
				onCallSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallLight_Device2);
				onCallSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallFlashSpeed_Device2);
				onCallSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallBrightness_Device2);
				onCallSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallSound_Device2);
				onCallSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallVolume_Device2);
				onCallSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.OnCallRingMode_Device2);
				brightnessSettings[2][1] = onCallSettings[2][3];
				flashSpeedSettings[2][1] = onCallSettings[2][2];
				availableSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableEnabled_Device2);
				availableSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableLight_Device2);
				availableSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableFlashSpeed_Device2);
				availableSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableBrightness_Device2);
				availableSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableSound_Device2);
				availableSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableVolume_Device2);
				availableSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AvailableRingMode_Device2);
				brightnessSettings[2][2] = availableSettings[2][3];
				flashSpeedSettings[2][2] = availableSettings[2][2];
				awaySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayEnabled_Device2);
				awaySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayLight_Device2);
				awaySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayFlashSpeed_Device2);
				awaySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayBrightness_Device2);
				awaySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwaySound_Device2);
				awaySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayVolume_Device2);
				awaySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.AwayRingMode_Device2);
				brightnessSettings[2][3] = awaySettings[2][3];
				flashSpeedSettings[2][3] = awaySettings[2][2];
				busySettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyEnabled_Device2);
				busySettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyLight_Device2);
				busySettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyFlashSpeed_Device2);
				busySettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyBrightness_Device2);
				busySettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusySound_Device2);
				busySettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyVolume_Device2);
				busySettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.BusyRingMode_Device2);
				brightnessSettings[2][4] = busySettings[2][3];
				flashSpeedSettings[2][4] = busySettings[2][2];
				dndSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDEnabled_Device2);
				dndSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDLight_Device2);
				dndSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDFlashSpeed_Device2);
				dndSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDBrightness_Device2);
				dndSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDSound_Device2);
				dndSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDVolume_Device2);
				dndSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.DNDRingMode_Device2);
				brightnessSettings[2][5] = dndSettings[2][3];
				flashSpeedSettings[2][5] = dndSettings[2][2];
				notAvailableForCallsSettings[2][0] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsEnabled_Device2);
				notAvailableForCallsSettings[2][1] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsLight_Device2);
				notAvailableForCallsSettings[2][2] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsFlashSpeed_Device2);
				notAvailableForCallsSettings[2][3] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsBrightness_Device2);
				notAvailableForCallsSettings[2][4] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsSound_Device2);
				notAvailableForCallsSettings[2][5] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsVolume_Device2);
				notAvailableForCallsSettings[2][6] = Localization.GetLocalizedString(Properties.ConfigSettingsBroadView.Default.NotAvailableForCallsRingMode_Device2);
				brightnessSettings[2][6] = notAvailableForCallsSettings[2][3];
				// With this copy, all seven status slots of rows 0, 1 and 2 in brightnessSettings
				// and flashSpeedSettings hold values read from the per-device keys.
				flashSpeedSettings[2][6] = notAvailableForCallsSettings[2][2];
			}
			else
			{
				// Every row from 0 to MAX_NUM_RADIO_BUTTONS - 1 gets the same values, because the
				// only thing that depends on i is the row being written. If the constant were 3,
				// rows 0, 1 and 2 would each receive one identical set of incoming-call, on-call
				// and other values. If it were 0, the body would never run and all tables would
				// keep their previous contents.
				for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
				{
					// The values are read from mainConfigureForm.configurationSettingsBroadView, not from the
					// _DeviceN keys. Changing a shared setting therefore never touches the stored
					// per-device values.
					incomingCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallEnabled);
					incomingCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallLight);
					incomingCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallFlashSpeed);
					incomingCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallBrightness);
					incomingCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallSound);
					incomingCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallVolume);
					// The shared ring-mode property is spelled InComingCallRingMode, unlike the
					// per-device IncomingCallRingMode_DeviceN keys. Copying a line between the two
					// branches needs that name adjusted.
					incomingCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.InComingCallRingMode);
					// The mapping is the same as in the per-device branch. Status index 0 to 6 in
					// the two mirrored tables takes column 3 (brightness) or column 2 (flash
					// speed) of the matching status row, here for row i.
					brightnessSettings[i][0] = incomingCallSettings[i][3];
					flashSpeedSettings[i][0] = incomingCallSettings[i][2];
					onCallSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallEnabled);
					onCallSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallLight);
					onCallSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallFlashSpeed);
					onCallSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallBrightness);
					onCallSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallSound);
					onCallSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallVolume);
					onCallSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.OnCallRingMode);
					brightnessSettings[i][1] = onCallSettings[i][3];
					flashSpeedSettings[i][1] = onCallSettings[i][2];
					availableSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableEnabled);
					availableSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableLight);
					availableSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableFlashSpeed);
					availableSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableBrightness);
					availableSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableSound);
					availableSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableVolume);
					availableSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AvailableRingMode);
					brightnessSettings[i][2] = availableSettings[i][3];
					flashSpeedSettings[i][2] = availableSettings[i][2];
					awaySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayEnabled);
					awaySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayLight);
					awaySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayFlashSpeed);
					awaySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayBrightness);
					awaySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwaySound);
					awaySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayVolume);
					awaySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.AwayRingMode);
					brightnessSettings[i][3] = awaySettings[i][3];
					flashSpeedSettings[i][3] = awaySettings[i][2];
					busySettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyEnabled);
					busySettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyLight);
					busySettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyFlashSpeed);
					busySettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyBrightness);
					busySettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusySound);
					busySettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyVolume);
					busySettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.BusyRingMode);
					brightnessSettings[i][4] = busySettings[i][3];
					flashSpeedSettings[i][4] = busySettings[i][2];
					dndSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDEnabled);
					dndSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDLight);
					dndSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDFlashSpeed);
					dndSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDBrightness);
					dndSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDSound);
					dndSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDVolume);
					dndSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.DNDRingMode);
					brightnessSettings[i][5] = dndSettings[i][3];
					flashSpeedSettings[i][5] = dndSettings[i][2];
					// Not available for calls fills status 6, the last one, for row i.
					notAvailableForCallsSettings[i][0] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsEnabled);
					notAvailableForCallsSettings[i][1] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsLight);
					notAvailableForCallsSettings[i][2] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsFlashSpeed);
					notAvailableForCallsSettings[i][3] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsBrightness);
					notAvailableForCallsSettings[i][4] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsSound);
					notAvailableForCallsSettings[i][5] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsVolume);
					notAvailableForCallsSettings[i][6] = Localization.GetLocalizedString(mainConfigureForm.configurationSettingsBroadView.NotAvailableForCallsRingMode);
					// After this pair, row i of the two mirrored tables is complete. The next pass
					// repeats the same 49 reads and 14 copies for row i + 1.
					brightnessSettings[i][6] = notAvailableForCallsSettings[i][3];
					flashSpeedSettings[i][6] = notAvailableForCallsSettings[i][2];
				}
			}
			// Only the Enabled assignments are guarded. An exception here, for example from a null
			// perDeviceControl, is caught and dropped without logging. The tables filled above
			// stay loaded, the method returns normally, and the control keeps whatever Enabled
			// state it had.
			try
			{
				// The flag is read from mainConfigureForm a second time, not kept in a local. If
				// its value changed between the table load and this line, the control's state
				// would follow the new value while the tables reflect the old one.
				if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
				{
					// Per-device mode turns the control on. The early return then skips the
					// disabling assignment below.
					perDeviceControl.Enabled = true;
					return;
				}
				// Reached only when the flag is false, so shared mode leaves perDeviceControl
				// disabled unless this assignment itself throws.
				perDeviceControl.Enabled = false;
			}
			catch
			{
			}
		}
	}
}
