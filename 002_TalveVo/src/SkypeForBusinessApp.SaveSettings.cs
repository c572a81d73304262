/*
 * Takes the alert choices kept per device in seven jagged string arrays (incoming IM, incoming
 * call, on call, available, away, busy and DND) and converts each shown value to its en-US form
 * through Localization. Each converted value goes into the matching property of
 * ConfigSettingsSfb.Default, and a single Save call at the end persists them all. The outer index
 * of every array selects the device, from 0 to 2, and the inner index selects the option, using
 * one fixed slot layout shared by all seven arrays. TryGetEnUsSetting filters every write: if a
 * value converts to null or an empty string, the stored property is left unchanged.
 * SaveDeviceSettings brackets the work with mainConfigureForm.mutexObject, calling WaitOne and
 * Reset on entry and Set in a finally block.
 */
using System.Windows.Forms;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model;
using TalveVo;
using System.ServiceModel;

namespace TalveVo
{
    #region Skype For Business Application


    public partial class SkypeForBusinessApp
    {
        /// <summary>
        /// Converts a value shown in the UI language into the en-US string the settings store, and
        /// reports whether there is anything to store. For example, if the lookup returns a
        /// non-empty string, the method returns true and that string is in enUsValue. If the lookup
        /// returns null or an empty string, the method returns false, and every caller in this
        /// class then skips its assignment. The method is static and reads no instance state, so it
        /// depends only on its argument and on Localization.
        /// </summary>
        private static bool TryGetEnUsSetting(string localizedValue, out string enUsValue)
        {
            // enUsValue is assigned before the check even when the method will return false, as C#
            // requires for an out parameter. Callers never read it on a false result, so a null or
            // empty string here never reaches a settings property.
            enUsValue = Localization.GetEnUsStringFromLocalizedString(localizedValue);
            // Null and the empty string both count as no value. As a result, a blank conversion
            // can never overwrite a setting that already holds text; it only leaves that setting
            // as it was.
            return !string.IsNullOrEmpty(enUsValue);
        }

        /// <summary>
        /// Copies the per-device alert choices into the saved settings and saves them. It waits
        /// first on mutexObject and sets it again only after Save, so two saves never
        /// interleave their writes into the same settings object. The final Set runs in a finally
        /// block, so if anything before it throws, the next call to this method does not block in
        /// WaitOne.
        /// </summary>
        internal void SaveDeviceSettings()
        {
            // WaitOne and Reset sit before the try, not inside it. If WaitOne throws, the finally
            // block does not run, so Set is never called for a gate this call never closed.
            mainConfigureForm.mutexObject.WaitOne();
            // Reset is what makes a later caller's WaitOne block. If this line is removed, the
            // next call's WaitOne returns at once, and two runs could assign and save the same
            // properties at the same time.
            mainConfigureForm.mutexObject.Reset();
            // Everything from here to Save is covered by the finally block. If any step throws,
            // for example on an index past the end of an inner array, Save is skipped. The
            // properties already assigned in this run stay changed in the settings object but are
            // not persisted.
            try
            {
            // Default is read once into a local variable, so every assignment below and the final
            // Save use the same instance.
            var settings = TalveVo.Properties.ConfigSettingsSfb.Default;
            // One out variable serves every lookup in the method. Each TryGetEnUsSetting call
            // assigns it before the body reads it, so no value carries over from one line to the
            // next.
            string value;

            // Device 0
            if (TryGetEnUsSetting(incomingImSettings[0][1], out value)) { settings.InComingIMLight_Device0 = value; }
            // Every array is indexed as [device][slot]. The slots are: 0 enabled, 1 light, 2 flash
            // speed, 3 brightness, 4 sound, 5 volume, 6 ring mode, 7 call handling, 8 caller ID
            // display, and 9 the send-to-space-connect option. Slots are read in the order 1, 3,
            // 2, 4, 5, 0, 6, but each line writes a separate property, so this order does not
            // affect the result.
            if (TryGetEnUsSetting(incomingImSettings[0][3], out value)) { settings.InComingIMBrightness_Device0 = value; }
            if (TryGetEnUsSetting(incomingImSettings[0][2], out value)) { settings.InComingIMFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(incomingImSettings[0][4], out value)) { settings.InComingIMSound_Device0 = value; }
            if (TryGetEnUsSetting(incomingImSettings[0][5], out value)) { settings.InComingIMVolume_Device0 = value; }
            // Slot 0, the enabled choice, is stored as a string like every other option. The
            // property therefore receives the en-US text the lookup returned, not a parsed bool.
            if (TryGetEnUsSetting(incomingImSettings[0][0], out value)) { settings.InComingIMEnabled_Device0 = value; }
            // For incoming IM, slots 0 to 6 are saved here and slot 9 is saved near the end of the
            // block. Slots 7 and 8 of this array are never read.
            if (TryGetEnUsSetting(incomingImSettings[0][6], out value)) { settings.InComingIMRingMode_Device0 = value; }
            // Incoming call uses slots 0 to 6 like incoming IM, and adds slot 8 and slot 9.
            if (TryGetEnUsSetting(incomingCallSettings[0][1], out value)) { settings.InComingCallLight_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][3], out value)) { settings.InComingCallBrightness_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][2], out value)) { settings.InComingCallFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][4], out value)) { settings.InComingCallSound_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][5], out value)) { settings.InComingCallVolume_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][0], out value)) { settings.InComingCallEnabled_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][6], out value)) { settings.IncomingCallRingMode_Device0 = value; }
            // Slot 8, the caller ID display choice, is read only from incomingCallSettings. No
            // other array's slot 8 is saved anywhere in this method.
            if (TryGetEnUsSetting(incomingCallSettings[0][8], out value)) { settings.IncomingCallDisplayCallerIdOption_Device0 = value; }
            // On call, available, away and busy each save slots 0 to 7 and 9, which is eight lines
            // per array here plus one slot 9 line near the end of the block.
            if (TryGetEnUsSetting(onCallSettings[0][1], out value)) { settings.OnCallLight_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][3], out value)) { settings.OnCallBrightness_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][2], out value)) { settings.OnCallFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][4], out value)) { settings.OnCallSound_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][5], out value)) { settings.OnCallVolume_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][0], out value)) { settings.OnCallEnabled_Device0 = value; }
            // Slot 7, call handling, is saved only for on call, available, away and busy. Incoming
            // IM, incoming call and DND have no call handling property written by this method.
            if (TryGetEnUsSetting(onCallSettings[0][7], out value)) { settings.OnCallCallHandling_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][6], out value)) { settings.OnCallRingMode_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][1], out value)) { settings.AvailableLight_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][3], out value)) { settings.AvailableBrightness_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][2], out value)) { settings.AvailableFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][4], out value)) { settings.AvailableSound_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][5], out value)) { settings.AvailableVolume_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][0], out value)) { settings.AvailableEnabled_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][7], out value)) { settings.AvailableCallHandling_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][6], out value)) { settings.AvailableRingMode_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][1], out value)) { settings.AwayLight_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][3], out value)) { settings.AwayBrightness_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][2], out value)) { settings.AwayFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][4], out value)) { settings.AwaySound_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][5], out value)) { settings.AwayVolume_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][0], out value)) { settings.AwayEnabled_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][7], out value)) { settings.AwayCallHandling_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][6], out value)) { settings.AwayRingMode_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][1], out value)) { settings.BusyLight_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][3], out value)) { settings.BusyBrightness_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][2], out value)) { settings.BusyFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][4], out value)) { settings.BusySound_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][5], out value)) { settings.BusyVolume_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][0], out value)) { settings.BusyEnabled_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][7], out value)) { settings.BusyCallHandling_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][6], out value)) { settings.BusyRingMode_Device0 = value; }
            // DND saves slots 0 to 6 here and slot 9 later, the same subset as incoming IM. For
            // device 0 this gives 7 + 8 + 8 + 8 + 8 + 8 + 7 = 54 assignments before the slot 9
            // group.
            if (TryGetEnUsSetting(dndSettings[0][1], out value)) { settings.DNDLight_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][3], out value)) { settings.DNDBrightness_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][2], out value)) { settings.DNDFlashSpeed_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][4], out value)) { settings.DNDSound_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][5], out value)) { settings.DNDVolume_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][0], out value)) { settings.DNDEnabled_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][6], out value)) { settings.DNDRingMode_Device0 = value; }
            // The slot 9 option for all seven arrays is grouped at the end of each device block,
            // not placed with its own array. Each line writes its own property, so this grouping
            // changes nothing that is stored. Adding these 7 lines brings each device to 61
            // assignments.
            if (TryGetEnUsSetting(incomingImSettings[0][9], out value)) { settings.InComingIMSendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[0][9], out value)) { settings.InComingCallSendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(onCallSettings[0][9], out value)) { settings.OnCallSendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(availableSettings[0][9], out value)) { settings.AvailableSendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(awaySettings[0][9], out value)) { settings.AwaySendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(busySettings[0][9], out value)) { settings.BusySendToSpaceConnectOption_Device0 = value; }
            if (TryGetEnUsSetting(dndSettings[0][9], out value)) { settings.DNDSendToSpaceConnectOption_Device0 = value; }

            // Device 1
            if (TryGetEnUsSetting(incomingImSettings[1][1], out value)) { settings.InComingIMLight_Device1 = value; }
            // The device 1 block repeats device 0 line for line, with outer index 1 and properties
            // ending in _Device1. Any change to the slot layout or to the set of saved options has
            // to be made in all three blocks, or the devices will be stored differently.
            if (TryGetEnUsSetting(incomingImSettings[1][3], out value)) { settings.InComingIMBrightness_Device1 = value; }
            if (TryGetEnUsSetting(incomingImSettings[1][2], out value)) { settings.InComingIMFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(incomingImSettings[1][4], out value)) { settings.InComingIMSound_Device1 = value; }
            if (TryGetEnUsSetting(incomingImSettings[1][5], out value)) { settings.InComingIMVolume_Device1 = value; }
            if (TryGetEnUsSetting(incomingImSettings[1][0], out value)) { settings.InComingIMEnabled_Device1 = value; }
            if (TryGetEnUsSetting(incomingImSettings[1][6], out value)) { settings.InComingIMRingMode_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][1], out value)) { settings.InComingCallLight_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][3], out value)) { settings.InComingCallBrightness_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][2], out value)) { settings.InComingCallFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][4], out value)) { settings.InComingCallSound_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][5], out value)) { settings.InComingCallVolume_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][0], out value)) { settings.InComingCallEnabled_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][6], out value)) { settings.IncomingCallRingMode_Device1 = value; }
            // Device 1 caller ID display uses slot 8 of incomingCallSettings, the same slot as
            // device 0. Slot 8 is again read from no other array.
            if (TryGetEnUsSetting(incomingCallSettings[1][8], out value)) { settings.IncomingCallDisplayCallerIdOption_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][1], out value)) { settings.OnCallLight_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][3], out value)) { settings.OnCallBrightness_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][2], out value)) { settings.OnCallFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][4], out value)) { settings.OnCallSound_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][5], out value)) { settings.OnCallVolume_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][0], out value)) { settings.OnCallEnabled_Device1 = value; }
            // Call handling for device 1 comes from slot 7 of the on call row. The available, away
            // and busy rows below follow the same pattern.
            if (TryGetEnUsSetting(onCallSettings[1][7], out value)) { settings.OnCallCallHandling_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][6], out value)) { settings.OnCallRingMode_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][1], out value)) { settings.AvailableLight_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][3], out value)) { settings.AvailableBrightness_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][2], out value)) { settings.AvailableFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][4], out value)) { settings.AvailableSound_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][5], out value)) { settings.AvailableVolume_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][0], out value)) { settings.AvailableEnabled_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][7], out value)) { settings.AvailableCallHandling_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][6], out value)) { settings.AvailableRingMode_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][1], out value)) { settings.AwayLight_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][3], out value)) { settings.AwayBrightness_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][2], out value)) { settings.AwayFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][4], out value)) { settings.AwaySound_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][5], out value)) { settings.AwayVolume_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][0], out value)) { settings.AwayEnabled_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][7], out value)) { settings.AwayCallHandling_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][6], out value)) { settings.AwayRingMode_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][1], out value)) { settings.BusyLight_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][3], out value)) { settings.BusyBrightness_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][2], out value)) { settings.BusyFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][4], out value)) { settings.BusySound_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][5], out value)) { settings.BusyVolume_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][0], out value)) { settings.BusyEnabled_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][7], out value)) { settings.BusyCallHandling_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][6], out value)) { settings.BusyRingMode_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][1], out value)) { settings.DNDLight_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][3], out value)) { settings.DNDBrightness_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][2], out value)) { settings.DNDFlashSpeed_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][4], out value)) { settings.DNDSound_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][5], out value)) { settings.DNDVolume_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][0], out value)) { settings.DNDEnabled_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][6], out value)) { settings.DNDRingMode_Device1 = value; }
            // This is the device 1 slot 9 group, one line for each of the seven arrays, in the
            // same array order as for device 0.
            if (TryGetEnUsSetting(incomingImSettings[1][9], out value)) { settings.InComingIMSendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[1][9], out value)) { settings.InComingCallSendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(onCallSettings[1][9], out value)) { settings.OnCallSendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(availableSettings[1][9], out value)) { settings.AvailableSendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(awaySettings[1][9], out value)) { settings.AwaySendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(busySettings[1][9], out value)) { settings.BusySendToSpaceConnectOption_Device1 = value; }
            if (TryGetEnUsSetting(dndSettings[1][9], out value)) { settings.DNDSendToSpaceConnectOption_Device1 = value; }

            // Device 2
            if (TryGetEnUsSetting(incomingImSettings[2][1], out value)) { settings.InComingIMLight_Device2 = value; }
            // Device 2 is the highest outer index read. So each of the seven arrays needs at least
            // three rows, and every row read needs at least ten entries because slot 9 is read
            // from all of them. Otherwise an IndexOutOfRangeException is thrown before Save. A
            // null row throws as well.
            if (TryGetEnUsSetting(incomingImSettings[2][3], out value)) { settings.InComingIMBrightness_Device2 = value; }
            if (TryGetEnUsSetting(incomingImSettings[2][2], out value)) { settings.InComingIMFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(incomingImSettings[2][4], out value)) { settings.InComingIMSound_Device2 = value; }
            if (TryGetEnUsSetting(incomingImSettings[2][5], out value)) { settings.InComingIMVolume_Device2 = value; }
            if (TryGetEnUsSetting(incomingImSettings[2][0], out value)) { settings.InComingIMEnabled_Device2 = value; }
            if (TryGetEnUsSetting(incomingImSettings[2][6], out value)) { settings.InComingIMRingMode_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][1], out value)) { settings.InComingCallLight_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][3], out value)) { settings.InComingCallBrightness_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][2], out value)) { settings.InComingCallFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][4], out value)) { settings.InComingCallSound_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][5], out value)) { settings.InComingCallVolume_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][0], out value)) { settings.InComingCallEnabled_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][6], out value)) { settings.IncomingCallRingMode_Device2 = value; }
            // Device 2 caller ID display is the last slot 8 read. Across the three devices, slot 8
            // is saved exactly three times, each time from incomingCallSettings.
            if (TryGetEnUsSetting(incomingCallSettings[2][8], out value)) { settings.IncomingCallDisplayCallerIdOption_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][1], out value)) { settings.OnCallLight_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][3], out value)) { settings.OnCallBrightness_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][2], out value)) { settings.OnCallFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][4], out value)) { settings.OnCallSound_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][5], out value)) { settings.OnCallVolume_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][0], out value)) { settings.OnCallEnabled_Device2 = value; }
            // Device 2 call handling follows the same rule as the other devices: slot 7 is saved
            // only for on call, available, away and busy.
            if (TryGetEnUsSetting(onCallSettings[2][7], out value)) { settings.OnCallCallHandling_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][6], out value)) { settings.OnCallRingMode_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][1], out value)) { settings.AvailableLight_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][3], out value)) { settings.AvailableBrightness_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][2], out value)) { settings.AvailableFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][4], out value)) { settings.AvailableSound_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][5], out value)) { settings.AvailableVolume_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][0], out value)) { settings.AvailableEnabled_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][7], out value)) { settings.AvailableCallHandling_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][6], out value)) { settings.AvailableRingMode_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][1], out value)) { settings.AwayLight_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][3], out value)) { settings.AwayBrightness_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][2], out value)) { settings.AwayFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][4], out value)) { settings.AwaySound_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][5], out value)) { settings.AwayVolume_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][0], out value)) { settings.AwayEnabled_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][7], out value)) { settings.AwayCallHandling_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][6], out value)) { settings.AwayRingMode_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][1], out value)) { settings.BusyLight_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][3], out value)) { settings.BusyBrightness_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][2], out value)) { settings.BusyFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][4], out value)) { settings.BusySound_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][5], out value)) { settings.BusyVolume_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][0], out value)) { settings.BusyEnabled_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][7], out value)) { settings.BusyCallHandling_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][6], out value)) { settings.BusyRingMode_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][1], out value)) { settings.DNDLight_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][3], out value)) { settings.DNDBrightness_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][2], out value)) { settings.DNDFlashSpeed_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][4], out value)) { settings.DNDSound_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][5], out value)) { settings.DNDVolume_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][0], out value)) { settings.DNDEnabled_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][6], out value)) { settings.DNDRingMode_Device2 = value; }
            // The device 2 slot 9 group ends the assignments: 61 lines for each of three devices,
            // 183 property writes in total. Each one runs only when its value converts to
            // non-empty en-US text.
            if (TryGetEnUsSetting(incomingImSettings[2][9], out value)) { settings.InComingIMSendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(incomingCallSettings[2][9], out value)) { settings.InComingCallSendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(onCallSettings[2][9], out value)) { settings.OnCallSendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(availableSettings[2][9], out value)) { settings.AvailableSendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(awaySettings[2][9], out value)) { settings.AwaySendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(busySettings[2][9], out value)) { settings.BusySendToSpaceConnectOption_Device2 = value; }
            if (TryGetEnUsSetting(dndSettings[2][9], out value)) { settings.DNDSendToSpaceConnectOption_Device2 = value; }

            // Save runs once, after all the assignments. If it throws, the finally block below
            // still calls Set, and the values assigned above stay changed in the settings object
            // even though they were not persisted.
            settings.Save();
            }
            finally
            {
            // Reopens the gate after Save has returned, so a caller blocked in WaitOne sees the
            // settings already saved, or after a failure above.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }

    #endregion
}
