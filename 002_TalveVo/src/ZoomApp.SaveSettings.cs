/*
 * Copies the choices held in six per-event option tables (incoming call, available, away, busy, in
 * meeting, do not disturb) into ConfigSettingsZoom.Default for devices 0, 1 and 2, then saves them
 * with one Save call. Each table is indexed first by device row and then by slot. Each slot's
 * string goes through Localization.GetEnUsStringFromLocalizedString before it is tested or stored.
 * A slot whose converted string is null or empty leaves its setting as it was, so a partly filled
 * table updates only the settings it has values for. The method waits on
 * mainConfigureForm.ConfigApplyChanges, resets it while writing, and sets it again in a finally
 * block, so code that calls WaitOne on that handle during the writes is held until they end.
 */
using System.Windows.Forms;
using System.Net.Http;
using System.Web;
using System.Management;
using Microsoft.Win32;
using TalveVo.Properties;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Permissions;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.IO.Compression;

namespace TalveVo
{
    public partial class ZoomApp
    {
        /// <summary>
        /// Walks a fixed grid of device rows 0 to 2 and six event tables, copying each converted
        /// slot string into its named setting and saving once at the end. It returns nothing and
        /// catches nothing. An exception from indexing, conversion or Save leaves the method after
        /// the finally block has set the handle. Callers get no report of which settings changed;
        /// the only visible result is the state of ConfigSettingsZoom.Default.
        /// </summary>
        internal void ApplyConfigureFormChanges()
        {
            // WaitOne is called with no timeout, so the method goes on only once other code has
            // put ConfigApplyChanges into the signaled state; if that never happens, this call
            // never returns. Because this line sits before the try block, a call that is still
            // waiting has not touched any setting or the handle's state.
            mainConfigureForm.ConfigApplyChanges.WaitOne();

            // Reset puts the handle back to non-signaled for the length of the update, so any
            // WaitOne on it that starts after this point is held until the Set in the finally
            // block. The try begins only after this Reset, so the finally block's Set always
            // follows a Reset that has already happened.
            mainConfigureForm.ConfigApplyChanges.Reset();
            // Every assignment below writes straight to ConfigSettingsZoom.Default. If one of them
            // throws, the settings assigned before it are already changed in memory, while Save at
            // the end of the try is skipped. The exception is not caught here; it passes to the
            // caller once the finally block has run.
            try
            {

            // Slot layout, judged by the setting each slot is copied into, is the same in every
            // table and every device row below: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4
            // sound, 5 volume, 6 ring mode. Within each group the slots are visited in the order
            // 1, 3, 2, 4, 5, 0, 6. Each slot goes to its own setting, so that order does not
            // change the outcome.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][1])))
            {
                // The conversion runs a second time here instead of reusing the value tested
                // above, and the stored string is what this second call returns. Example: if
                // zoomEventTypesEnabledIncomingCallOptions[0][1] converts to an empty string, the
                // test fails and InComingCallLight_Device0 keeps the value it had before this
                // method ran.
                ConfigSettingsZoom.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][3])))
            {
                // Brightness comes from slot 3, and flash speed, written next, from slot 2. The
                // visiting order does not follow the index order, so matching a setting to its
                // slot means reading the index on each line, not counting lines.
                ConfigSettingsZoom.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][2])))
            {
                ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][4])))
            {
                // Sound (slot 4) and volume (slot 5) are separate settings. An empty sound slot
                // leaves InComingCallSound_Device0 as it was even when a volume value is written
                // right after it.
                ConfigSettingsZoom.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][5])))
            {
                ConfigSettingsZoom.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][5]);
            }
            // Slot 0 is copied as a string like every other slot. Nothing here parses it into a
            // flag, so whatever non-empty string the conversion returns is stored unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][0])))
            {
                ConfigSettingsZoom.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][6])))
            {
                // Slot 6 goes to IncomingCallRingMode_Device0, spelled with a lower-case c unlike
                // the other InComingCall settings, so a search for InComingCall alone does not
                // find it.
                ConfigSettingsZoom.Default.IncomingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[0][6]);
            }

            // Device 0, available table: same seven slots and same empty-value rule as the
            // incoming-call group. Example: if slots 1 and 5 of
            // zoomEventTypesEnabledAvailableOptions[0] convert to non-empty strings and the rest
            // to empty ones, only AvailableLight_Device0 and AvailableVolume_Device0 change. The
            // other five Available settings for device 0 keep their values.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][1])))
            {
                ConfigSettingsZoom.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][3])))
            {
                ConfigSettingsZoom.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][2])))
            {
                ConfigSettingsZoom.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][4])))
            {
                ConfigSettingsZoom.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][5])))
            {
                ConfigSettingsZoom.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][0])))
            {
                ConfigSettingsZoom.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][6])))
            {
                ConfigSettingsZoom.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[0][6]);
            }

            // Device 0, away table. Each slot's result is tested with string.IsNullOrEmpty, so
            // both a null and an empty return from the conversion count as no choice. A string
            // made only of spaces is not empty and would be stored as it is.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][1])))
            {
                ConfigSettingsZoom.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][3])))
            {
                ConfigSettingsZoom.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][2])))
            {
                ConfigSettingsZoom.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][4])))
            {
                ConfigSettingsZoom.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][5])))
            {
                ConfigSettingsZoom.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][0])))
            {
                ConfigSettingsZoom.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][6])))
            {
                ConfigSettingsZoom.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[0][6]);
            }
            // Device 0, busy table. Groups are independent: an empty busy slot does not touch the
            // away values just written. Nothing here checks the groups against each other, so two
            // statuses can end up holding the same light or sound string.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][1])))
            {
                ConfigSettingsZoom.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][3])))
            {
                ConfigSettingsZoom.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][2])))
            {
                ConfigSettingsZoom.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][4])))
            {
                ConfigSettingsZoom.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][5])))
            {
                ConfigSettingsZoom.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][0])))
            {
                ConfigSettingsZoom.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][6])))
            {
                ConfigSettingsZoom.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[0][6]);
            }


            // Device 0, in-meeting table. The conversion is called twice per slot, once for the
            // test and once for the value, so these seven slots cost fourteen calls. Every other
            // group does the same.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][1])))
            {
                ConfigSettingsZoom.Default.InMeetingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][3])))
            {
                ConfigSettingsZoom.Default.InMeetingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][2])))
            {
                ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][4])))
            {
                ConfigSettingsZoom.Default.InMeetingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][5])))
            {
                ConfigSettingsZoom.Default.InMeetingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][0])))
            {
                ConfigSettingsZoom.Default.InMeetingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][6])))
            {
                ConfigSettingsZoom.Default.InMeetingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[0][6]);
            }

            // Device 0, do-not-disturb table, the last group for this device row. After it, each
            // device 0 setting named in this method has either taken its converted slot value or
            // kept its previous one. None is cleared, since an empty result never reaches an
            // assignment.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][1])))
            {
                ConfigSettingsZoom.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][3])))
            {
                ConfigSettingsZoom.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][2])))
            {
                ConfigSettingsZoom.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][4])))
            {
                ConfigSettingsZoom.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][5])))
            {
                ConfigSettingsZoom.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][0])))
            {
                ConfigSettingsZoom.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][6])))
            {
                ConfigSettingsZoom.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[0][6]);
            }



            // Device row 1 starts here and repeats the six groups with first index 1 and settings
            // ending in _Device1. Each table therefore needs at least two rows. If one has fewer,
            // indexing throws before that table's device 1 settings are written, and Save is
            // skipped, so the values already assigned stay changed only in memory.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][1])))
            {
                ConfigSettingsZoom.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][3])))
            {
                ConfigSettingsZoom.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][2])))
            {
                ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][4])))
            {
                ConfigSettingsZoom.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][5])))
            {
                ConfigSettingsZoom.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][0])))
            {
                // Device 1's enabled value comes from row 1, slot 0. An empty result keeps the
                // previous InComingCallEnabled_Device1, even if device 0's value was just updated.
                ConfigSettingsZoom.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][6])))
            {
                // Same lower-case IncomingCallRingMode spelling as for device 0, here with the
                // suffix _Device1.
                ConfigSettingsZoom.Default.IncomingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[1][6]);
            }

            // Device 1, available table, slots read in the same 1, 3, 2, 4, 5, 0, 6 order.
            // Example: zoomEventTypesEnabledAvailableOptions[1][3] feeds
            // AvailableBrightness_Device1, not AvailableFlashSpeed_Device1. The flash speed comes
            // from slot 2, even though slot 2 is read after slot 3.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][1])))
            {
                ConfigSettingsZoom.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][3])))
            {
                ConfigSettingsZoom.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][2])))
            {
                ConfigSettingsZoom.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][4])))
            {
                ConfigSettingsZoom.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][5])))
            {
                ConfigSettingsZoom.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][0])))
            {
                ConfigSettingsZoom.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][6])))
            {
                ConfigSettingsZoom.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[1][6]);
            }

            // Device 1, away table. The device rows never share a setting: row 0 values went only
            // to the _Device0 names, and row 1 values go only to _Device1. An empty slot here
            // leaves the device 1 setting as it was; it does not copy the device 0 value.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][1])))
            {
                ConfigSettingsZoom.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][3])))
            {
                ConfigSettingsZoom.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][2])))
            {
                ConfigSettingsZoom.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][4])))
            {
                ConfigSettingsZoom.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][5])))
            {
                ConfigSettingsZoom.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][0])))
            {
                ConfigSettingsZoom.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][6])))
            {
                ConfigSettingsZoom.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[1][6]);
            }

            // Device 1, busy table. Volume comes from slot 5 and sound from slot 4. Both are
            // stored as the converted strings, with no range check or number parsing at this
            // point.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][1])))
            {
                ConfigSettingsZoom.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][3])))
            {
                ConfigSettingsZoom.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][2])))
            {
                ConfigSettingsZoom.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][4])))
            {
                ConfigSettingsZoom.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][5])))
            {
                ConfigSettingsZoom.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][0])))
            {
                ConfigSettingsZoom.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][6])))
            {
                ConfigSettingsZoom.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[1][6]);
            }


            // Device 1, in-meeting table. When a slot's converted value equals what the setting
            // already holds, the assignment still runs. This method does not compare old and new
            // values, so every non-empty slot is written.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][1])))
            {
                ConfigSettingsZoom.Default.InMeetingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][3])))
            {
                ConfigSettingsZoom.Default.InMeetingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][2])))
            {
                ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][4])))
            {
                ConfigSettingsZoom.Default.InMeetingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][5])))
            {
                ConfigSettingsZoom.Default.InMeetingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][0])))
            {
                ConfigSettingsZoom.Default.InMeetingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][6])))
            {
                ConfigSettingsZoom.Default.InMeetingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[1][6]);
            }

            // Device 1, do-not-disturb table, closing row 1. Ring mode comes from slot 6, the
            // highest index read in any row, so each row of every table must hold at least seven
            // entries.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][1])))
            {
                ConfigSettingsZoom.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][3])))
            {
                ConfigSettingsZoom.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][2])))
            {
                ConfigSettingsZoom.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][4])))
            {
                ConfigSettingsZoom.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][5])))
            {
                ConfigSettingsZoom.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][0])))
            {
                ConfigSettingsZoom.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][6])))
            {
                ConfigSettingsZoom.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[1][6]);
            }
            // Device row 2 is the last row read, with first index 2 and settings ending in
            // _Device2. The tables therefore need at least three rows. Rows past index 2, if any
            // exist, are never read by this method, and their values are not saved.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][1])))
            {
                ConfigSettingsZoom.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][3])))
            {
                ConfigSettingsZoom.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][2])))
            {
                ConfigSettingsZoom.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][4])))
            {
                ConfigSettingsZoom.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][5])))
            {
                ConfigSettingsZoom.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][0])))
            {
                ConfigSettingsZoom.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][6])))
            {
                // Lower-case IncomingCallRingMode spelling again, this time for device 2.
                ConfigSettingsZoom.Default.IncomingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledIncomingCallOptions[2][6]);
            }

            // Device 2, available table. Example: if zoomEventTypesEnabledAvailableOptions[2][0]
            // converts to a non-empty string, AvailableEnabled_Device2 takes it. If it converts to
            // null, AvailableEnabled_Device2 keeps its earlier value, while the other six
            // Available settings for device 2 may still change.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][1])))
            {
                ConfigSettingsZoom.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][3])))
            {
                ConfigSettingsZoom.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][2])))
            {
                ConfigSettingsZoom.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][4])))
            {
                ConfigSettingsZoom.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][5])))
            {
                ConfigSettingsZoom.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][0])))
            {
                ConfigSettingsZoom.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][6])))
            {
                ConfigSettingsZoom.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAvailableOptions[2][6]);
            }

            // Device 2, away table. Slot 2 becomes AwayFlashSpeed_Device2 and slot 3 becomes
            // AwayBrightness_Device2. Each group is written out by hand, with no shared index
            // table, so adding or moving a slot means editing the matching line in every group.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][1])))
            {
                ConfigSettingsZoom.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][3])))
            {
                ConfigSettingsZoom.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][2])))
            {
                ConfigSettingsZoom.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][4])))
            {
                ConfigSettingsZoom.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][5])))
            {
                ConfigSettingsZoom.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][0])))
            {
                ConfigSettingsZoom.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][6])))
            {
                ConfigSettingsZoom.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledAwayOptions[2][6]);
            }

            // Device 2, busy table, seven more guarded copies following the same read, test, read
            // again and assign pattern.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][1])))
            {
                ConfigSettingsZoom.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][3])))
            {
                ConfigSettingsZoom.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][2])))
            {
                ConfigSettingsZoom.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][4])))
            {
                ConfigSettingsZoom.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][5])))
            {
                ConfigSettingsZoom.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][0])))
            {
                ConfigSettingsZoom.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][6])))
            {
                ConfigSettingsZoom.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledBusyOptions[2][6]);
            }


            // Device 2, in-meeting table. A change to the slot layout has to be made in all
            // eighteen groups: six tables for each of the three device rows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][1])))
            {
                ConfigSettingsZoom.Default.InMeetingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][3])))
            {
                ConfigSettingsZoom.Default.InMeetingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][2])))
            {
                ConfigSettingsZoom.Default.InMeetingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][4])))
            {
                ConfigSettingsZoom.Default.InMeetingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][5])))
            {
                ConfigSettingsZoom.Default.InMeetingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][0])))
            {
                ConfigSettingsZoom.Default.InMeetingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][6])))
            {
                ConfigSettingsZoom.Default.InMeetingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledInMeetingOptions[2][6]);
            }

            // Device 2, do-not-disturb table, the final group. Once it finishes without an
            // exception, every slot read by this method has been either copied or skipped, and
            // control goes straight on to Save.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][1])))
            {
                ConfigSettingsZoom.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][3])))
            {
                ConfigSettingsZoom.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][2])))
            {
                ConfigSettingsZoom.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][4])))
            {
                ConfigSettingsZoom.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][5])))
            {
                ConfigSettingsZoom.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][0])))
            {
                // DNDEnabled_Device2 is the last enabled value written. As everywhere else, it is
                // stored as the converted string.
                ConfigSettingsZoom.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][6])))
            {
                ConfigSettingsZoom.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(zoomEventTypesEnabledDNDOptions[2][6]);
            }

            // Save is called exactly once, after all groups, so the settings are written out
            // together rather than per device or per table. Settings left unchanged by an empty
            // slot are saved with their previous values. If Save itself throws, the in-memory
            // assignments remain, and the exception goes to the caller after the finally block.
            ConfigSettingsZoom.Default.Save();

            }
            finally
            {
            // Set comes after Save, so anything waiting on ConfigApplyChanges is released once
            // Save has returned. If an earlier line throws, the finally block still sets the
            // handle, so a later WaitOne on it does not block.
            mainConfigureForm.ConfigApplyChanges.Set();
            }
        }
    }
}
