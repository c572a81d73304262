namespace TalveVo
{
    /// <summary>
    /// Hidden strings: the localization keys TeamsServerApp.TimersAndModels.cs looks up as
    /// <c>Localization.GetLocalizedString(LocalizationStrings.Name)</c>. Their text is not in the commit; each gives
    /// its own name, a token (README, "Hidden strings").
    /// </summary>
    internal static class LocalizationStrings
    {
        /// <summary>
        /// Each constant is set with nameof, so its value is exactly its own identifier, case
        /// included. Renaming a constant changes the key that GetLocalizedString receives, so the
        /// matching resource entry has to be renamed with it.
        /// </summary>
        internal const string AvailableIdle = nameof(AvailableIdle);
        internal const string Available_ = nameof(Available_);
        internal const string Available_AvailabilityEnum = nameof(Available_AvailabilityEnum);
        internal const string Available_DeskSignEnum = nameof(Available_DeskSignEnum);
        internal const string Available_Redis = nameof(Available_Redis);
        internal const string Away_AvailabilityEnum = nameof(Away_AvailabilityEnum);
        internal const string Away_PresenceX = nameof(Away_PresenceX);
        internal const string Away_Redis = nameof(Away_Redis);
        internal const string BRB = nameof(BRB);
        internal const string BeRightBack_AvailabilityEnum_2 = nameof(BeRightBack_AvailabilityEnum_2);
        internal const string BeRightBack_Redis = nameof(BeRightBack_Redis);
        internal const string Busy = nameof(Busy);
        /// <summary>
        /// Busy and Busy2 are two separate keys with separate values, not variants of one entry.
        /// </summary>
        internal const string Busy2 = nameof(Busy2);
        internal const string BusyIdle = nameof(BusyIdle);
        internal const string Busy_AvailabilityEnum = nameof(Busy_AvailabilityEnum);
        internal const string DoNotDisturb_AvailabilityEnum = nameof(DoNotDisturb_AvailabilityEnum);
        internal const string DoNotDisturb_DeskSignEnum = nameof(DoNotDisturb_DeskSignEnum);
        internal const string DoNotDisturb_Outlook_Redis = nameof(DoNotDisturb_Outlook_Redis);
        internal const string DoNotDisturb_PresenceX = nameof(DoNotDisturb_PresenceX);
        internal const string DoNotDisturb_Webex_Redis = nameof(DoNotDisturb_Webex_Redis);
        internal const string Hubspot_AFK = nameof(Hubspot_AFK);
        internal const string Hubspot_Available = nameof(Hubspot_Available);
        internal const string Hubspot_Busy = nameof(Hubspot_Busy);
        internal const string Hubspot_Offline = nameof(Hubspot_Offline);
        internal const string Offline_ = nameof(Offline_);
        internal const string Offline_AvailabilityEnum = nameof(Offline_AvailabilityEnum);
        internal const string Offline_DeskSignEnum = nameof(Offline_DeskSignEnum);
        internal const string Offline_Redis = nameof(Offline_Redis);
        internal const string Presenting = nameof(Presenting);
        internal const string Skype_Creating_Events = nameof(Skype_Creating_Events);
        internal const string Skype_Demolishing_Events = nameof(Skype_Demolishing_Events);
        /// <summary>
        /// These four lower-case names are keys of their own and never equal the capitalised
        /// constants above, even where the words overlap, as with offline and Offline_.
        /// </summary>
        internal const string away = nameof(away);
        internal const string dnd = nameof(dnd);
        internal const string offline = nameof(offline);
        internal const string online = nameof(online);
    }
}
