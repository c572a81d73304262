namespace TalveVo
{
    /// <summary>
    /// Hidden strings that SlackCustomStatusForm.cs reads through StringTable: the form's control names, captions
    /// and fonts, the separator of the stored list of custom statuses and the texts of its messages. Their data is
    /// not in the code; each member gives its own name as a token. (005's Localization.StringTable is another
    /// class, the library's own.)
    /// The main window's hot-key, identify and support pieces read the last six (MainConfigureForm.HotkeysAndBooking.cs); Cisco
    /// Jabber's light reset (CiscoJabberApp.LoadSettings.cs) reads Values: the status text it shows and the key of the lights
    /// it turns off.
    /// </summary>
    internal static class StringTable
    {
        internal static string FormName() { return nameof(FormName); }
        internal static string FormTitle() { return nameof(FormTitle); }
        internal static string IconResourceKey() { return nameof(IconResourceKey); }
        internal static string PanelName() { return nameof(PanelName); }
        internal static string ListBoxName() { return nameof(ListBoxName); }
        internal static string AddButtonName() { return nameof(AddButtonName); }
        internal static string AddButtonText() { return nameof(AddButtonText); }
        internal static string SaveButtonName() { return nameof(SaveButtonName); }
        internal static string SaveButtonText() { return nameof(SaveButtonText); }
        internal static string CancelButtonName() { return nameof(CancelButtonName); }
        internal static string CancelButtonText() { return nameof(CancelButtonText); }
        internal static string NotificationPictureName() { return nameof(NotificationPictureName); }
        internal static string NotificationLabelName() { return nameof(NotificationLabelName); }
        internal static string NotificationFontName() { return nameof(NotificationFontName); }
        internal static string DefaultFontName() { return nameof(DefaultFontName); }
        internal static string DefaultStatusName() { return nameof(DefaultStatusName); }
        internal static string StatusSeparator() { return nameof(StatusSeparator); }
        internal static string EmptyText() { return nameof(EmptyText); }
        internal static string DuplicateStatusMessage() { return nameof(DuplicateStatusMessage); }
        internal static string DuplicateStatusTitle() { return nameof(DuplicateStatusTitle); }
        internal static string DeleteConfirmMessage() { return nameof(DeleteConfirmMessage); }
        internal static string DeleteConfirmJoiner() { return nameof(DeleteConfirmJoiner); }
        internal static string DeleteConfirmQuestion() { return nameof(DeleteConfirmQuestion); }
        internal static string DeleteConfirmTitle() { return nameof(DeleteConfirmTitle); }
        // MainConfigureForm.HotkeysAndBooking.cs
        internal static string ClearedHotkeyChar() { return nameof(ClearedHotkeyChar); }
        internal static string IdentifyColor() { return nameof(IdentifyColor); }
        internal static string InvalidHotkeyCharMessage() { return nameof(InvalidHotkeyCharMessage); }
        internal static string MessageBoxTitle() { return nameof(MessageBoxTitle); }
        internal static string PingHost() { return nameof(PingHost); }
        internal static string SupportPageUrl() { return nameof(SupportPageUrl); }
        // MainConfigureForm.HotkeysAndBooking.cs, the EMS page
        internal static string InvalidBookingHoursMessage() { return nameof(InvalidBookingHoursMessage); }
        internal static string NoDeviceItemText() { return nameof(NoDeviceItemText); }
        // MainConfigureForm.HotkeysAndBooking.cs, the manual status's hot keys
        internal static string DuplicateHotkeyCharMessage() { return nameof(DuplicateHotkeyCharMessage); }
        internal static string DuplicateHotkeyNameMessage() { return nameof(DuplicateHotkeyNameMessage); }
        internal static string HotkeyEvent1Name() { return nameof(HotkeyEvent1Name); }
        internal static string HotkeyEvent2Name() { return nameof(HotkeyEvent2Name); }
        internal static string HotkeyEvent3Name() { return nameof(HotkeyEvent3Name); }
        internal static string HotkeyEvent4Name() { return nameof(HotkeyEvent4Name); }
        internal static string HotkeyFieldsMissingMessage() { return nameof(HotkeyFieldsMissingMessage); }

        // CiscoJabberApp.LoadSettings.cs (Cisco Jabber)
        internal static class Values
        {
            internal static string StatusText() { return nameof(StatusText); }
            internal static string DeviceFilter() { return nameof(DeviceFilter); }
        }
    }
}
