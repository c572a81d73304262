/*
 * Copies the alert and presence choices for three devices from nine jagged arrays into
 * TalveVo.Properties.ConfigSettingsTeamsServer.Default, then saves them in one call.
 * SaveSettingsToConfig waits on the configure form's shared wait handle and resets it for the
 * whole copy, so other code that waits on the same handle has to take turns with it. Each array is
 * indexed first by device row (0, 1 or 2) and then by one of seven slots. Each slot value goes
 * through Localization.GetEnUsStringFromLocalizedString and is stored only when the result is not
 * null or empty. The two IM alert duration fields are written on every call.
 */
namespace TalveVo
{
    using System.Collections.Concurrent;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Timers;
    using System.Windows.Forms;
    using System.ServiceModel;
    using System.Web.Caching;
    using System.Diagnostics.Eventing.Reader;
    using System.Net.WebSockets;

    public partial class TeamsServerApp
    {
        /// <summary>
        /// The method runs one fixed sequence. It logs the start message and blocks until the
        /// shared handle is signaled. It then copies 189 guarded values (3 device rows × 9 arrays ×
        /// 7 slots), writes the two duration values, calls Save, signals the handle again and logs
        /// the end message. It returns nothing. Its only effects are the changed Default settings
        /// object and whatever Save persists. An exception anywhere in the copy or in Save passes
        /// out to the caller.
        /// </summary>
        internal void SaveSettingsToConfig()
        {
            // The start message is logged before WaitOne. A start entry with no matching end entry
            // can therefore mean either that this call is still blocked on the handle or that it
            // threw later on.
            this.LogDebugInfo(ProtectedStrings.SaveSettingsStartMessage());
            // No timeout is given, so this line waits for as long as the handle stays unsignaled.
            // Any code that resets the same handle must set it again, or this method never gets
            // past this point.
            mainConfigureForm.mutexObject.WaitOne();
            // Reset puts the event back to unsignaled, so any other caller reaching WaitOne waits
            // until the Set near the end of this method. That Set runs in a finally block, so an
            // early return or an exception below still signals the event again.
            mainConfigureForm.mutexObject.Reset();
            // Nothing inside this try catches an exception. If one copy throws partway through,
            // every setting assigned before it stays changed on the in-memory Default object, and
            // Save below is not reached. Those earlier values are written to storage only if a
            // later Save on the same object succeeds.
            try
            {
            // Device row 0, incoming IM. Every guarded pair in this method follows the same rule:
            // run the slot value through the conversion and assign the result only when it is not
            // null or empty. A slot whose conversion comes back empty therefore keeps whatever
            // value Default already held for that property; nothing is blanked. Slot 1 of each row
            // feeds the Light property.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1])))
            {
                // The conversion runs twice for every slot, once for the test above and once for
                // the value assigned here. The stored text is the result of this second call.
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][1]);
            }
            // The seven slots are not read in index order. Light comes from index 1, then
            // Brightness from 3, FlashSpeed from 2, Sound from 4, Volume from 5, Enabled from 0
            // and RingMode from 6. Each write goes to a different property, so the order of the
            // writes has no effect. What matters when editing is keeping each index paired with
            // its property name: a swapped index stores, for example, the flash speed text under
            // Brightness without raising any error.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3])))
            {
                // The text is assigned exactly as the conversion returns it, with no parsing or
                // range check here. If the converted result for slot 3 were "50", then
                // InComingIMBrightness_Device0 would hold the string "50".
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][3]);
            }
            // Index 2 feeds FlashSpeed even though it is tested after index 3. When adding a slot,
            // place its pair anywhere in the row's group, but match its index to the property
            // suffix.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][2]);
            }
            // Slot 4 goes to the Sound property. Like every slot here, it is skipped entirely when
            // its conversion is empty, so an unset sound in the row leaves the previously stored
            // sound in place.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][4]);
            }
            // Slot 5 goes to Volume. This method does not compare it with any limit. Whatever
            // reads InComingIMVolume_Device0 back receives the stored text and has to interpret
            // it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][5]);
            }
            // Index 0 holds the row's enabled value. It is copied as text like the other slots and
            // is not turned into a boolean here, so whatever string the conversion yields is
            // stored in InComingIMEnabled_Device0 as it is.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][0]);
            }
            // Index 6 is the highest slot read, so every row of every array needs at least seven
            // elements. A shorter row throws IndexOutOfRangeException at this read. Save is then
            // skipped, although the finally block below still runs.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[0][6]);
            }
            // Device row 0, incoming call. This block uses the same seven-slot layout, read from
            // incomingCallSettings[0] and written to the InComingCall*_Device0 properties. The
            // nine arrays are separate fields, and the runtime checks each array's bounds
            // separately. Every one of them must have at least three rows for this method to reach
            // Save.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1])))
            {
                // Each array is read only through its own name. Incoming call values never fall
                // back to the incoming IM row, even when every slot here converts to empty.
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]);
            }
            // Incoming call's enabled value comes from index 0 of this row, the same position used
            // by the IM block. Keeping index 0 as the enabled slot in all nine arrays is what lets
            // the same layout serve every block in this method.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]);
            }
            // Device row 0, missed IM. The property prefix changes to MissedIM while the index
            // layout stays the same. If a slot here converts to empty, MissedIM*_Device0 keeps its
            // old value instead of copying the incoming IM value just written.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][4])))
            {
                // MissedIMSound_Device0 is set only from missedIMSettings[0][4]. Changing the
                // sound for incoming IM above has no effect on this property.
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[0][6]);
            }
            // Device row 0, missed call. The pattern is the same, over missedCallSettings[0]. By
            // this point 28 of the 189 guarded pairs have run, four arrays of seven slots each for
            // device row 0.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][5]);
            }
            // The missed call enabled text is stored on its own, with no link to the Light or
            // Sound writes around it. A row whose enabled slot converts to empty still has its
            // other non-empty slots saved.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[0][6]);
            }
            // Device row 0, on call. Reads onCallSettings[0] into the OnCall*_Device0 properties.
            // This is the last of the five event arrays for this row. The four presence arrays
            // follow.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]);
            }
            // On call ring mode comes from slot 6 of the row, as in every block. The value stored
            // is the converted text, so the settings file does not hold the row's raw entry.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]);
            }
            // Device row 0, available. This starts the four presence arrays: available, away, busy
            // and dnd. They use the same seven slots and property suffixes as the event arrays,
            // only with a different prefix.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
            }
            // Device row 0, away. As an example of the guard, suppose awaySettings[0][1] converts
            // to a non-empty string S: AwayLight_Device0 becomes S. If it converts to null or an
            // empty string, AwayLight_Device0 keeps the value it had before the call.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(awaySettings[0][6]);
            }
            // Device row 0, busy. Reads busySettings[0] into Busy*_Device0. Each of the seven
            // writes is independent, so one empty slot does not stop the writes after it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusySound_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[0][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]);
            }
            // Device row 0, dnd. The arrays and properties keep their names as they are,
            // dndSettings and the DND*_Device0 properties. This block ends row 0, which is 63
            // guarded pairs in total.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6])))
            {
                // This is the 63rd guarded write and the last one for device row 0. Everything
                // below repeats the same 63 pairs for rows 1 and 2.
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(dndSettings[0][6]);
            }
            // Device row 1 repeats the full block for index 1 of all nine arrays and writes the
            // _Device1 properties. Rows are independent. If incomingIMSettings[1][3] converts to
            // empty, InComingIMBrightness_Device1 keeps what Default already held, and
            // InComingIMBrightness_Device0, set above, is not affected.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[1][6]);
            }
            // Device row 1, incoming call, the 71st guarded pair. The slot-to-property pairing
            // here must mirror the device row 0 incoming call block exactly. A mismatch would make
            // the two rows save the same slot under different properties.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]);
            }
            // Device row 1, missed IM. The runtime checks each array's row count at its own first
            // [1] access. If missedIMSettings alone had a single row, the exception would be
            // thrown here. The device row 1 incoming IM and incoming call values would already be
            // on Default by then, but they would not be saved.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[1][6]);
            }
            // Device row 1, missed call. Reads missedCallSettings[1] into MissedCall*_Device1. An
            // empty Light slot here still lets the Brightness, FlashSpeed, Sound, Volume, Enabled
            // and RingMode writes that follow go ahead.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[1][6]);
            }
            // Device row 1, on call. The properties written are OnCall*_Device1. The row index and
            // the property suffix must agree: row 1 goes only to _Device1 names.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]);
            }
            // Device row 1, available. This is the first presence array for row 1 and starts the
            // second run of the available, away, busy and dnd sequence.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
            }
            // Device row 1, away. Reads awaySettings[1]. Taking Sound as an example,
            // AwaySound_Device1 changes only when awaySettings[1][4] converts to non-empty text.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(awaySettings[1][6]);
            }
            // Device row 1, busy. Reads busySettings[1] into Busy*_Device1, with enabled from
            // index 0 and ring mode from index 6, as in the other blocks.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusySound_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]);
            }
            // Device row 1, dnd. Reads dndSettings[1] into DND*_Device1. When this group ends, 126
            // of the 189 guarded pairs have run.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(dndSettings[1][6]);
            }
            // Device row 2 is the last row read. The code reads rows 0, 1 and 2 only, so any
            // further rows in these arrays are not saved by this method. An array with only two
            // rows throws IndexOutOfRangeException on its first [2] read below. Rows 0 and 1 are
            // then already on Default but Save has not been called.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingIMSettings[2][6]);
            }
            // Device row 2, incoming call. Reads incomingCallSettings[2] into
            // InComingCall*_Device2. This is the 134th guarded pair, and the layout is the same as
            // for the other two rows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.InComingCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]);
            }
            // Device row 2, missed IM. Reads missedIMSettings[2] into MissedIM*_Device2. A slot
            // that converts to empty leaves that device row 2 property unchanged.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMLight_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMSound_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedIMRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(missedIMSettings[2][6]);
            }
            // Device row 2, missed call. Reads missedCallSettings[2]. The writes only assign to
            // Default and do not touch the arrays, so the arrays hold the same values after the
            // method as before.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.MissedCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(missedCallSettings[2][6]);
            }
            // Device row 2, on call. Reads onCallSettings[2] into OnCall*_Device2. It is the last
            // event array before the presence arrays for this row.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallLight_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallSound_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.OnCallRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]);
            }
            // Device row 2, available. Reads availableSettings[2] into Available*_Device2. This
            // starts the final run of the four presence arrays.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
            }
            // Device row 2, away. Reads awaySettings[2] into Away*_Device2. The guard and the
            // two-call conversion work exactly as in the earlier rows.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayLight_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwaySound_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.AwayRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(awaySettings[2][6]);
            }
            // Device row 2, busy. Reads busySettings[2] into Busy*_Device2, seven independent
            // guarded writes.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyLight_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusySound_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(busySettings[2][6])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.BusyRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]);
            }
            // Device row 2, dnd. This is the last array group and brings the guarded writes to
            // their end, at 189.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDLight_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][1]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][3]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][2]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDSound_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][4]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][5]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0])))
            {
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][0]);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6])))
            {
                // This is the 189th and final guarded write. After it, only the two duration
                // values are assigned before Save.
                TalveVo.Properties.ConfigSettingsTeamsServer.Default.DNDRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(dndSettings[2][6]);
            }
            // Unlike the slot values, the two duration values get no empty check and no
            // conversion. Their ToString text overwrites the stored settings on every call, using
            // whatever values the class fields hold at that moment.
            TalveVo.Properties.ConfigSettingsTeamsServer.Default.IMAlertExtraDurationEnabled = imAlertExtraDurationEnabled.ToString();
            // The duration is stored as text. For an integer field holding 5, this stores "5", and
            // whatever reads IMAlertExtraDurationInSeconds back has to parse it.
            TalveVo.Properties.ConfigSettingsTeamsServer.Default.IMAlertExtraDurationInSeconds = imAlertExtraDurationInSeconds.ToString();
            // Save on the settings object writes the accumulated in-memory changes in one call, so
            // the values copied above are persisted together. If Save throws, Default still holds
            // the new values in memory and the exception passes on through the finally block.
            TalveVo.Properties.ConfigSettingsTeamsServer.Default.Save();
            }
            finally
            {
            // Set comes after Save, so a caller released here starts only once this call's values
            // have been written or the save has failed. Moving it above Save would let the next
            // waiter run while this save is still writing.
            mainConfigureForm.mutexObject.Set();
            }
            // This line is reached only when the try block finished without an exception, because
            // an exception leaves the method once the finally block has run. The end message
            // therefore means Save returned.
            this.LogDebugInfo(ProtectedStrings.SaveSettingsEndMessage());
        }
    }
}
