/*
 * Copies light, sound and ring choices from seven two-level tables (incoming call, on call,
 * incoming chat, on chat, available, unavailable, busy) into the shared settings object and saves
 * them. Each table is indexed as [device][column], for devices 0 to 2 and columns 0 to 6. Each
 * cell goes through Localization.GetEnUsStringFromLocalizedString before it is written to the
 * matching named property. A cell whose converted text is null or empty is skipped, so that
 * property keeps its earlier value. The whole copy and save runs while the event on
 * mainConfigureForm is held closed, and the event is signalled again when the work ends.
 */
namespace TalveVo
{
    public partial class CxcloudApp
    {
        /// <summary>
        /// Writes 147 properties, seven columns for each of seven tables for each of three devices,
        /// and then saves once. Nothing is returned. The only outputs are the changed settings
        /// object and what Save writes out. All seven tables must hold at least three device rows
        /// and each row at least seven cells, because every index from [0][0] to [2][6] is read. A
        /// shorter table makes the indexing throw partway through.
        /// </summary>
        internal void SaveCustomLightSettings()
        {
            // Custom lights related stuff
            mainConfigureForm.mutexObject.WaitOne();
            // The event acts as a gate around the shared settings object. WaitOne blocks until
            // another holder calls Set. Reset then closes the gate again, so other code that waits
            // on the same event stays blocked until Set is called below. The gate is reopened only
            // after Save returns. The Set call runs in a finally block, so an early return or a
            // thrown exception between here and it still signals the event again.
            mainConfigureForm.mutexObject.Reset();
            // Everything from reading the tables to Save is inside this block. An index error, a
            // failing conversion or a failing Save leaves the assignments made so far in memory
            // but unsaved by this call. The event is still signalled again either way.
            try
            {
            // Default is the shared settings instance, so these writes change the same object that
            // other code reads. Other code sees the new values as soon as each assignment runs,
            // before Save is called.
            var settings = TalveVo.Properties.ConfigSettingsCxcloud.Default;
            // Reused for every cell. Each condition assigns the converted string to it and tests
            // it in the same expression, and the property is set only when that test passes.
            string value;

            // The column layout used by all 21 groups: 0 Enabled, 1 Light, 2 FlashSpeed, 3
            // Brightness, 4 Sound, 5 Volume, 6 RingMode. The lines are written in the order 1, 3,
            // 2, 4, 5, 0, 6, not in index order. For example, if incomingCallSettings[0][1]
            // converts to a non-empty string, that string becomes InComingCallLight_Device0. If it
            // converts to "", InComingCallLight_Device0 keeps whatever it held before, and Save
            // writes that older value.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][1]))) settings.InComingCallLight_Device0 = value;
            // Column 3 goes to Brightness and column 2 to FlashSpeed, although the FlashSpeed line
            // comes after this one. When adding or moving a line, take the index from this mapping
            // and not from the line's position.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][3]))) settings.InComingCallBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][2]))) settings.InComingCallFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][4]))) settings.InComingCallSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][5]))) settings.InComingCallVolume_Device0 = value;
            // Column 0 is stored in the Enabled property. Like every other cell, it is copied as a
            // converted string with no parsing, so the stored value is exactly the conversion
            // result.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][0]))) settings.InComingCallEnabled_Device0 = value;
            // The ring-mode property for this group is named IncomingCallRingMode_Device0, with a
            // lowercase c, unlike the other incoming-call properties. New lines must use each
            // property name exactly as it is spelled.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[0][6]))) settings.IncomingCallRingMode_Device0 = value;

            // The same seven-column mapping applied to onCallSettings for device 0. Only the
            // source table and the property prefix differ from the group above.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][1]))) settings.OnCallLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][3]))) settings.OnCallBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][2]))) settings.OnCallFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][4]))) settings.OnCallSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][5]))) settings.OnCallVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][0]))) settings.OnCallEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[0][6]))) settings.OnCallRingMode_Device0 = value;

            // incomingChatSettings row 0, with the same column-to-property mapping. A skipped
            // empty cell here leaves only that one chat property unchanged. The other cells of the
            // row are still copied.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][1]))) settings.InComingChatLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][3]))) settings.InComingChatBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][2]))) settings.InComingChatFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][4]))) settings.InComingChatSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][5]))) settings.InComingChatVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][0]))) settings.InComingChatEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[0][6]))) settings.InComingChatRingMode_Device0 = value;

            // onChatSettings row 0 goes to the OnChat properties of device 0, again in the order
            // 1, 3, 2, 4, 5, 0, 6.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][1]))) settings.OnChatLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][3]))) settings.OnChatBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][2]))) settings.OnChatFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][4]))) settings.OnChatSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][5]))) settings.OnChatVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][0]))) settings.OnChatEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[0][6]))) settings.OnChatRingMode_Device0 = value;

            // availableSettings row 0. From here to the end of device 0, the presence-state tables
            // follow the same layout as the call and chat tables.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]))) settings.AvailableLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]))) settings.AvailableBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]))) settings.AvailableFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]))) settings.AvailableSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]))) settings.AvailableVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]))) settings.AvailableEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]))) settings.AvailableRingMode_Device0 = value;

            // unavailableSettings row 0 goes to the Unavailable properties for device 0, with the
            // same empty-value skip on each cell.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][1]))) settings.UnavailableLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][3]))) settings.UnavailableBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][2]))) settings.UnavailableFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][4]))) settings.UnavailableSound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][5]))) settings.UnavailableVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][0]))) settings.UnavailableEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[0][6]))) settings.UnavailableRingMode_Device0 = value;

            // busySettings row 0. This is the last group that reads device row 0 and writes
            // _Device0 properties.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][1]))) settings.BusyLight_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][3]))) settings.BusyBrightness_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][2]))) settings.BusyFlashSpeed_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][4]))) settings.BusySound_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][5]))) settings.BusyVolume_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][0]))) settings.BusyEnabled_Device0 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[0][6]))) settings.BusyRingMode_Device0 = value;

            // Device 1 begins here. All seven tables are read again in the same group order and
            // column order, now at row index 1, and the writes go to the _Device1 properties. The
            // row index and the property suffix must change together. A line that reads row 1 but
            // writes a _Device0 or _Device2 property would copy one device's choice into another.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][1]))) settings.InComingCallLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][3]))) settings.InComingCallBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][2]))) settings.InComingCallFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][4]))) settings.InComingCallSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][5]))) settings.InComingCallVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][0]))) settings.InComingCallEnabled_Device1 = value;
            // The ring-mode property for device 1 also uses the IncomingCallRingMode spelling,
            // matching device 0.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[1][6]))) settings.IncomingCallRingMode_Device1 = value;

            // onCallSettings row 1, columns mapped as in device 0's on-call group.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][1]))) settings.OnCallLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][3]))) settings.OnCallBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][2]))) settings.OnCallFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][4]))) settings.OnCallSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][5]))) settings.OnCallVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][0]))) settings.OnCallEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[1][6]))) settings.OnCallRingMode_Device1 = value;

            // incomingChatSettings row 1 goes to the InComingChat properties of device 1.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][1]))) settings.InComingChatLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][3]))) settings.InComingChatBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][2]))) settings.InComingChatFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][4]))) settings.InComingChatSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][5]))) settings.InComingChatVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][0]))) settings.InComingChatEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[1][6]))) settings.InComingChatRingMode_Device1 = value;

            // onChatSettings row 1 goes to the OnChat properties of device 1.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][1]))) settings.OnChatLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][3]))) settings.OnChatBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][2]))) settings.OnChatFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][4]))) settings.OnChatSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][5]))) settings.OnChatVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][0]))) settings.OnChatEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[1][6]))) settings.OnChatRingMode_Device1 = value;

            // availableSettings row 1 goes to the Available properties of device 1.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]))) settings.AvailableLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]))) settings.AvailableBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]))) settings.AvailableFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]))) settings.AvailableSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]))) settings.AvailableVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]))) settings.AvailableEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]))) settings.AvailableRingMode_Device1 = value;

            // unavailableSettings row 1 goes to the Unavailable properties of device 1.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][1]))) settings.UnavailableLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][3]))) settings.UnavailableBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][2]))) settings.UnavailableFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][4]))) settings.UnavailableSound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][5]))) settings.UnavailableVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][0]))) settings.UnavailableEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[1][6]))) settings.UnavailableRingMode_Device1 = value;

            // busySettings row 1 ends the device 1 block.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][1]))) settings.BusyLight_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][3]))) settings.BusyBrightness_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][2]))) settings.BusyFlashSpeed_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][4]))) settings.BusySound_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][5]))) settings.BusyVolume_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][0]))) settings.BusyEnabled_Device1 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[1][6]))) settings.BusyRingMode_Device1 = value;

            // Device 2, the last row index read. Every table must therefore hold at least three
            // rows, index 2 included. If a table had only two rows, the first read in this block
            // would throw, and nothing in this method would save the device 0 and device 1 values
            // already assigned.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][1]))) settings.InComingCallLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][3]))) settings.InComingCallBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][2]))) settings.InComingCallFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][4]))) settings.InComingCallSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][5]))) settings.InComingCallVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][0]))) settings.InComingCallEnabled_Device2 = value;
            // The device 2 ring-mode property keeps the same IncomingCallRingMode spelling as
            // devices 0 and 1.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingCallSettings[2][6]))) settings.IncomingCallRingMode_Device2 = value;

            // onCallSettings row 2, with the same column mapping.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][1]))) settings.OnCallLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][3]))) settings.OnCallBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][2]))) settings.OnCallFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][4]))) settings.OnCallSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][5]))) settings.OnCallVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][0]))) settings.OnCallEnabled_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onCallSettings[2][6]))) settings.OnCallRingMode_Device2 = value;

            // incomingChatSettings row 2 goes to the InComingChat properties of device 2.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][1]))) settings.InComingChatLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][3]))) settings.InComingChatBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][2]))) settings.InComingChatFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][4]))) settings.InComingChatSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][5]))) settings.InComingChatVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][0]))) settings.InComingChatEnabled_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(incomingChatSettings[2][6]))) settings.InComingChatRingMode_Device2 = value;

            // onChatSettings row 2 goes to the OnChat properties of device 2.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][1]))) settings.OnChatLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][3]))) settings.OnChatBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][2]))) settings.OnChatFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][4]))) settings.OnChatSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][5]))) settings.OnChatVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][0]))) settings.OnChatEnabled_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(onChatSettings[2][6]))) settings.OnChatRingMode_Device2 = value;

            // availableSettings row 2 goes to the Available properties of device 2.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]))) settings.AvailableLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]))) settings.AvailableBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]))) settings.AvailableFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]))) settings.AvailableSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]))) settings.AvailableVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]))) settings.AvailableEnabled_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]))) settings.AvailableRingMode_Device2 = value;

            // unavailableSettings row 2 goes to the Unavailable properties of device 2.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][1]))) settings.UnavailableLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][3]))) settings.UnavailableBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][2]))) settings.UnavailableFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][4]))) settings.UnavailableSound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][5]))) settings.UnavailableVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][0]))) settings.UnavailableEnabled_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(unavailableSettings[2][6]))) settings.UnavailableRingMode_Device2 = value;

            // busySettings row 2, the last group read before saving.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][1]))) settings.BusyLight_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][3]))) settings.BusyBrightness_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][2]))) settings.BusyFlashSpeed_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][4]))) settings.BusySound_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][5]))) settings.BusyVolume_Device2 = value;
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][0]))) settings.BusyEnabled_Device2 = value;
            // Column 6 of the busy table for device 2 is the final cell read, index [2][6]. Every
            // row of every table must have at least seven cells for the method to get this far.
            if (!string.IsNullOrEmpty(value = Localization.GetEnUsStringFromLocalizedString(busySettings[2][6]))) settings.BusyRingMode_Device2 = value;

            // Save is called once, after all 147 guarded assignments, so the stored file receives
            // one combined update rather than one per field. It runs while the event is still
            // closed. If Save throws, the exception passes through the finally block after Set is
            // called, and the in-memory values stay changed but are not saved by this call.
            settings.Save();
            }
            finally
            {
            // This reopens the gate closed at the start, after Save returns or after a failure
            // above. Waiters released after a save see the settings in their saved state.
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
