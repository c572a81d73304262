using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Resources;
using TalveVo.Resources;

namespace TalveVo
{
    /// <summary>
    /// The program's texts are written in en-US and looked up in the LorrenexLocalizedStrings
    /// resources of the current UI culture (fr-FR, otherwise en-US). A text with no entry is
    /// returned as it came.
    /// </summary>
    internal static class Localization
    {
        internal static string GetFrenchLanguage()
        {
            // This is compared against CultureInfo.CurrentUICulture.Name, so it must keep the
            // exact culture-name form.
            return "fr-FR";
        }

        internal static string GetDefaultLanguageFontName()
        {
            return "Segoe UI";
        }

        internal static string GetGlobalFontName()
        {
            // This delegates, so changing the default font name changes the global one as well.
            return GetDefaultLanguageFontName();
        }

        internal static Color GetBackgroundColor()
        {
            return Color.White;
        }

        /// <summary>
        /// The resources are chosen again on every call, so a change of UI culture takes effect on
        /// the next lookup.
        /// </summary>
        private static ResourceManager CurrentStrings()
        {
            // This is an exact, case-sensitive match on the full culture name, so "fr-CA" or a
            // neutral "fr" gets the en-US strings.
            if (CultureInfo.CurrentUICulture.Name == GetFrenchLanguage())
            {
                return LorrenexLocalizedStrings_fr_FR.ResourceManager;
            }
            return LorrenexLocalizedStrings_en_US.ResourceManager;
        }

        internal static string GetLocalizedString(string enUsText)
        {
            // Null and empty come back unchanged without touching the resources, since GetString
            // throws on a null name.
            if (string.IsNullOrEmpty(enUsText))
            {
                return enUsText;
            }
            // Passing the invariant culture reads the neutral resources of the manager chosen
            // above, instead of letting one manager pick a satellite by culture. A key with no
            // entry gives null, and the input comes back as it was. A round trip through
            // GetEnUsStringFromLocalizedString only restores the en-US text when its localized
            // text is unique among the entries.
            return CurrentStrings().GetString(enUsText, CultureInfo.InvariantCulture) ?? enUsText;
        }

        /// <summary>
        /// The reverse lookup: the en-US text whose localized entry equals the given text, so that
        /// stored settings do not depend on the UI language.
        /// </summary>
        internal static string GetEnUsStringFromLocalizedString(string localizedText)
        {
            if (string.IsNullOrEmpty(localizedText))
            {
                return localizedText;
            }
            // With tryParents false, no fallback culture is searched. The call yields null when
            // the chosen resources hold no invariant set, and the check below then sends the text
            // back unchanged. Only the set for the current UI culture is scanned, so text
            // localized under the other culture is not found.
            ResourceSet strings = CurrentStrings().GetResourceSet(CultureInfo.InvariantCulture, true, false);
            if (strings != null)
            {
                foreach (DictionaryEntry entry in strings)
                {
                    // The first entry whose value matches wins. A resource set's enumeration order
                    // is not fixed, so two keys that share one localized text may map back to
                    // either one. Values that are not strings become null through the cast and
                    // never match. The comparison is ordinal and case-sensitive.
                    if (localizedText.Equals(entry.Value as string))
                    {
                        // Resource keys are strings, so this cast holds for entries read from a
                        // resource set.
                        return (string)entry.Key;
                    }
                }
            }
            // Unmatched text is returned as given. That includes en-US text that is not also a
            // localized value in the current set.
            return localizedText;
        }

        // Hidden strings that PureConnectApp.Configuration.cs looks up by these names (help texts of the PureConnect
        // page's settings, entries of its lists). Their text is not in the commit; each gives its own name, a token.
        internal static string IndividualDirectoryConfigLoc1 { get { return nameof(IndividualDirectoryConfigLoc1); } }
        /// <summary>
        /// Each member yields its own name, so renaming one changes the string it returns. Resource
        /// entries or saved values keyed on the old name then stop matching, and the localized
        /// lookup returns the bare name.
        /// </summary>
        internal static string IndividualDirectoryConfigLoc2 { get { return nameof(IndividualDirectoryConfigLoc2); } }
        internal static string OfficeLocationConfigLoc1 { get { return nameof(OfficeLocationConfigLoc1); } }
        internal static string OfficeLocationConfigLoc2 { get { return nameof(OfficeLocationConfigLoc2); } }
        internal static string PopDialMappingConfigLoc1 { get { return nameof(PopDialMappingConfigLoc1); } }
        internal static string PopDialMappingConfigLoc2 { get { return nameof(PopDialMappingConfigLoc2); } }
        internal static string StandardizationProfileLoc1 { get { return nameof(StandardizationProfileLoc1); } }
        internal static string StandardizationProfileLoc2 { get { return nameof(StandardizationProfileLoc2); } }
        internal static string NumberFormatProfileLoc1 { get { return nameof(NumberFormatProfileLoc1); } }
        internal static string NumberFormatProfileLoc2 { get { return nameof(NumberFormatProfileLoc2); } }
        internal static string ExceptionListLoc1 { get { return nameof(ExceptionListLoc1); } }
        internal static string ExceptionListLoc2 { get { return nameof(ExceptionListLoc2); } }
        internal static string ServiceNumberListLoc1 { get { return nameof(ServiceNumberListLoc1); } }
        internal static string ServiceNumberListLoc2 { get { return nameof(ServiceNumberListLoc2); } }
        internal static string IndividualDirectoryConfigLoc0 { get { return nameof(IndividualDirectoryConfigLoc0); } }
        internal static string OfficeLocationConfigLoc0 { get { return nameof(OfficeLocationConfigLoc0); } }
        internal static string PopDialMappingConfigLoc0 { get { return nameof(PopDialMappingConfigLoc0); } }
        internal static string StandardizationProfileLoc0 { get { return nameof(StandardizationProfileLoc0); } }
        internal static string NumberFormatProfileLoc0 { get { return nameof(NumberFormatProfileLoc0); } }
        internal static string ExceptionListLoc0 { get { return nameof(ExceptionListLoc0); } }
        internal static string ServiceNumberListLoc0 { get { return nameof(ServiceNumberListLoc0); } }
        internal static string IndividualDirectoryConfigLoc3 { get { return nameof(IndividualDirectoryConfigLoc3); } }
        internal static string OfficeLocationConfigLoc3 { get { return nameof(OfficeLocationConfigLoc3); } }
        internal static string PopDialMappingConfigLoc3 { get { return nameof(PopDialMappingConfigLoc3); } }
        internal static string StandardizationProfileLoc3 { get { return nameof(StandardizationProfileLoc3); } }
        internal static string NumberFormatProfileLoc3 { get { return nameof(NumberFormatProfileLoc3); } }
        internal static string ExceptionListLoc3 { get { return nameof(ExceptionListLoc3); } }
        internal static string ServiceNumberListLoc3 { get { return nameof(ServiceNumberListLoc3); } }
        internal static string IndividualDirectoryConfigLoc4 { get { return nameof(IndividualDirectoryConfigLoc4); } }
        internal static string OfficeLocationConfigLoc4 { get { return nameof(OfficeLocationConfigLoc4); } }
        internal static string PopDialMappingConfigLoc4 { get { return nameof(PopDialMappingConfigLoc4); } }
        internal static string StandardizationProfileLoc4 { get { return nameof(StandardizationProfileLoc4); } }
        internal static string NumberFormatProfileLoc4 { get { return nameof(NumberFormatProfileLoc4); } }
        internal static string ExceptionListLoc4 { get { return nameof(ExceptionListLoc4); } }
        internal static string ServiceNumberListLoc4 { get { return nameof(ServiceNumberListLoc4); } }
        internal static string IndividualDirectoryConfigLoc5 { get { return nameof(IndividualDirectoryConfigLoc5); } }
        internal static string OfficeLocationConfigLoc5 { get { return nameof(OfficeLocationConfigLoc5); } }
        internal static string PopDialMappingConfigLoc5 { get { return nameof(PopDialMappingConfigLoc5); } }
        internal static string StandardizationProfileLoc5 { get { return nameof(StandardizationProfileLoc5); } }
        internal static string NumberFormatProfileLoc5 { get { return nameof(NumberFormatProfileLoc5); } }
        internal static string ExceptionListLoc5 { get { return nameof(ExceptionListLoc5); } }
        internal static string ServiceNumberListLoc5 { get { return nameof(ServiceNumberListLoc5); } }
        internal static string IndividualDirectoryConfigLoc6 { get { return nameof(IndividualDirectoryConfigLoc6); } }
        internal static string OfficeLocationConfigLoc6 { get { return nameof(OfficeLocationConfigLoc6); } }
        internal static string PopDialMappingConfigLoc6 { get { return nameof(PopDialMappingConfigLoc6); } }
        internal static string StandardizationProfileLoc6 { get { return nameof(StandardizationProfileLoc6); } }
        internal static string NumberFormatProfileLoc6 { get { return nameof(NumberFormatProfileLoc6); } }
        internal static string ExceptionListLoc6 { get { return nameof(ExceptionListLoc6); } }
        internal static string ServiceNumberListLoc6 { get { return nameof(ServiceNumberListLoc6); } }
        internal static string IndividualDirectoryConfigLoc7 { get { return nameof(IndividualDirectoryConfigLoc7); } }
        internal static string OfficeLocationConfigLoc7 { get { return nameof(OfficeLocationConfigLoc7); } }
        internal static string PopDialMappingConfigLoc7 { get { return nameof(PopDialMappingConfigLoc7); } }
        internal static string StandardizationProfileLoc7 { get { return nameof(StandardizationProfileLoc7); } }
        internal static string NumberFormatProfileLoc7 { get { return nameof(NumberFormatProfileLoc7); } }
        internal static string ExceptionListLoc7 { get { return nameof(ExceptionListLoc7); } }
        internal static string ServiceNumberListLoc7 { get { return nameof(ServiceNumberListLoc7); } }
        internal static string IndividualDirectoryConfigLoc8 { get { return nameof(IndividualDirectoryConfigLoc8); } }
        internal static string OfficeLocationConfigLoc8 { get { return nameof(OfficeLocationConfigLoc8); } }
        internal static string PopDialMappingConfigLoc8 { get { return nameof(PopDialMappingConfigLoc8); } }
        internal static string StandardizationProfileLoc8 { get { return nameof(StandardizationProfileLoc8); } }
        internal static string NumberFormatProfileLoc8 { get { return nameof(NumberFormatProfileLoc8); } }
        internal static string ExceptionListLoc8 { get { return nameof(ExceptionListLoc8); } }
        internal static string ServiceNumberListLoc8 { get { return nameof(ServiceNumberListLoc8); } }
        internal static string IndividualDirectoryConfigLoc9 { get { return nameof(IndividualDirectoryConfigLoc9); } }
        internal static string OfficeLocationConfigLoc9 { get { return nameof(OfficeLocationConfigLoc9); } }
        internal static string PopDialMappingConfigLoc9 { get { return nameof(PopDialMappingConfigLoc9); } }
        internal static string SpecialStatusLoc0 { get { return nameof(SpecialStatusLoc0); } }
        internal static string OverrideRulesLoc0 { get { return nameof(OverrideRulesLoc0); } }
        internal static string AutoDelLoc0 { get { return nameof(AutoDelLoc0); } }
        internal static string UserInfoOption4Loc0 { get { return nameof(UserInfoOption4Loc0); } }
        internal static string UserInfoOption6Loc0 { get { return nameof(UserInfoOption6Loc0); } }
        internal static string UserInfoOption5Loc0 { get { return nameof(UserInfoOption5Loc0); } }
        internal static string UserInfoOption3Loc0 { get { return nameof(UserInfoOption3Loc0); } }
        internal static string UserInfoOption1Loc0 { get { return nameof(UserInfoOption1Loc0); } }
        internal static string UserInfoOption0Loc0 { get { return nameof(UserInfoOption0Loc0); } }
        internal static string UserInfoOption2Loc0 { get { return nameof(UserInfoOption2Loc0); } }
        internal static string UserInfoOption7Loc0 { get { return nameof(UserInfoOption7Loc0); } }
        internal static string OverrideDirectId { get { return nameof(OverrideDirectId); } }
        internal static string SuppressAutoDeleteId { get { return nameof(SuppressAutoDeleteId); } }
        internal static string IgnoreAutoDeleteId { get { return nameof(IgnoreAutoDeleteId); } }

        // Hidden strings that PhubApp.SettingsGrid.cs looks up as Localization.aaaa.*: the texts of the Phub settings grid's
        // choices that it compares and sets. Their text is not in the commit; each gives its own name, a token.
        internal static class aaaa
        {
            /// <summary>
            /// These are consts rather than properties, so they can serve as case labels and in
            /// other constant contexts. Renaming one still changes its value.
            /// </summary>
            internal const string Local_SPEAKER = nameof(Local_SPEAKER);
            internal const string Local_SPEAKER_EARPIECE = nameof(Local_SPEAKER_EARPIECE);
            internal const string Local_define_disable = nameof(Local_define_disable);
            internal const string Local_define_enable = nameof(Local_define_enable);
            internal const string Local_modelname_DefaultKeymap = nameof(Local_modelname_DefaultKeymap);
            internal const string Local_page_access_custom_setting = nameof(Local_page_access_custom_setting);
            internal const string Local_page_listen_amplified_default_speaker = nameof(Local_page_listen_amplified_default_speaker);
            internal const string Local_page_listen_normal_default_speaker = nameof(Local_page_listen_normal_default_speaker);
            internal const string Local_page_multicast_defaultcall = nameof(Local_page_multicast_defaultcall);
            internal const string Local_page_multicast_listenall = nameof(Local_page_multicast_listenall);
            internal const string Page_multicast = nameof(Page_multicast);
        }
// Hidden strings of BroadSoft's page (BroadsoftApp.RowOptions.cs): the labels of its grids' rows and the choices
        // its row handlers compare (README, "Hidden strings"). Each gives its own name.
        internal const string CALL_STATE_LABEL_PREFIX = nameof(CALL_STATE_LABEL_PREFIX);
        /// <summary>
        /// Each constant equals its own name, so no two members yield the same text and comparisons
        /// among them cannot collide.
        /// </summary>
        internal const string CALL_STATE_ROW_0 = nameof(CALL_STATE_ROW_0);
        internal const string CALL_STATE_ROW_1 = nameof(CALL_STATE_ROW_1);
        internal const string CALL_STATE_ROW_2 = nameof(CALL_STATE_ROW_2);
        internal const string CALL_STATE_ROW_3 = nameof(CALL_STATE_ROW_3);
        internal const string CALL_STATE_ROW_4 = nameof(CALL_STATE_ROW_4);
        internal const string CALL_STATE_ROW_5 = nameof(CALL_STATE_ROW_5);
        internal const string DEVICE_SETTING_ROW_0 = nameof(DEVICE_SETTING_ROW_0);
        internal const string DEVICE_SETTING_ROW_1 = nameof(DEVICE_SETTING_ROW_1);
        internal const string DEVICE_SETTING_ROW_2 = nameof(DEVICE_SETTING_ROW_2);
        internal const string DEVICE_SETTING_ROW_3 = nameof(DEVICE_SETTING_ROW_3);
        internal const string DEVICE_SETTING_ROW_4 = nameof(DEVICE_SETTING_ROW_4);
        internal const string DEVICE_SETTING_ROW_5 = nameof(DEVICE_SETTING_ROW_5);
        internal const string DEVICE_SETTING_ROW_6 = nameof(DEVICE_SETTING_ROW_6);
        internal const string LORRENEXLABS_WORKFLOW_GENERIC = nameof(LORRENEXLABS_WORKFLOW_GENERIC);
        internal const string ROW2_OPTION_A = nameof(ROW2_OPTION_A);
        internal const string ROW3_OPTION_A = nameof(ROW3_OPTION_A);
        internal const string ROW3_OPTION_B = nameof(ROW3_OPTION_B);
        internal const string ROW4_ALT_OPTION_1 = nameof(ROW4_ALT_OPTION_1);
        internal const string ROW4_ALT_OPTION_2 = nameof(ROW4_ALT_OPTION_2);
        internal const string ROW4_ALT_OPTION_3 = nameof(ROW4_ALT_OPTION_3);
        internal const string ROW4_ALT_OPTION_4 = nameof(ROW4_ALT_OPTION_4);
        internal const string ROW4_ALT_OPTION_5 = nameof(ROW4_ALT_OPTION_5);
        internal const string ROW4_ALT_OPTION_6 = nameof(ROW4_ALT_OPTION_6);
        internal const string ROW4_ALT_OPTION_7 = nameof(ROW4_ALT_OPTION_7);
        internal const string ROW4_ALT_OPTION_8 = nameof(ROW4_ALT_OPTION_8);
        internal const string ROW4_ALT_OPTION_9 = nameof(ROW4_ALT_OPTION_9);
        internal const string ROW4_ALT_OPTION_10 = nameof(ROW4_ALT_OPTION_10);
        internal const string ROW4_ALT_OPTION_11 = nameof(ROW4_ALT_OPTION_11);
        internal const string ROW4_ALT_OPTION_12 = nameof(ROW4_ALT_OPTION_12);
        internal const string ROW4_ALT_OPTION_13 = nameof(ROW4_ALT_OPTION_13);
        internal const string ROW4_ALT_OPTION_14 = nameof(ROW4_ALT_OPTION_14);
        internal const string ROW4_INACTIVE = nameof(ROW4_INACTIVE);
        internal const string ROW4_OPTION_1 = nameof(ROW4_OPTION_1);
        internal const string ROW4_OPTION_2 = nameof(ROW4_OPTION_2);
        internal const string ROW4_OPTION_3 = nameof(ROW4_OPTION_3);
        internal const string ROW4_OPTION_4 = nameof(ROW4_OPTION_4);
        internal const string ROW4_OPTION_5 = nameof(ROW4_OPTION_5);
        internal const string ROW4_OPTION_6 = nameof(ROW4_OPTION_6);
        internal const string ROW4_OPTION_7 = nameof(ROW4_OPTION_7);
        internal const string ROW4_OPTION_8 = nameof(ROW4_OPTION_8);
        internal const string ROW4_OPTION_9 = nameof(ROW4_OPTION_9);
        internal const string ROW4_OPTION_10 = nameof(ROW4_OPTION_10);
        internal const string ROW4_OPTION_11 = nameof(ROW4_OPTION_11);
        internal const string ROW4_OPTION_12 = nameof(ROW4_OPTION_12);
        internal const string ROW4_OPTION_13 = nameof(ROW4_OPTION_13);
        internal const string ROW4_OPTION_14 = nameof(ROW4_OPTION_14);
        internal const string ROW5_DEFAULT = nameof(ROW5_DEFAULT);
        internal const string ROW5_INACTIVE = nameof(ROW5_INACTIVE);
        internal const string ROW5_OPTION_2 = nameof(ROW5_OPTION_2);
        internal const string ROW5_OPTION_7 = nameof(ROW5_OPTION_7);
        internal const string ROW5_OPTION_10 = nameof(ROW5_OPTION_10);
        internal const string ROW6_DEFAULT = nameof(ROW6_DEFAULT);
        internal const string ROW6_INACTIVE = nameof(ROW6_INACTIVE);
        internal const string ROW6_OPTION_B = nameof(ROW6_OPTION_B);
        // Hidden strings that ManualApp.ParamGrid.cs looks up by these names (the settings grid's captions, the light
        // effects and the colour texts they give). Their text is not in the commit; each gives its own name, a token.
        internal static string BLACK { get { return nameof(BLACK); } }
        /// <summary>
        /// BLACK and BLACK_2 are distinct keys. If the resources give them the same text, the
        /// reverse lookup may return either one.
        /// </summary>
        internal static string BLACK_2 { get { return nameof(BLACK_2); } }
        internal static string BarsButton_BrightnessButtonText { get { return nameof(BarsButton_BrightnessButtonText); } }
        internal static string BarsButton_BrightnessIntensityButtonText { get { return nameof(BarsButton_BrightnessIntensityButtonText); } }
        internal static string BarsButton_BrightnessPercentButtonText { get { return nameof(BarsButton_BrightnessPercentButtonText); } }
        internal static string BarsButton_ConnectLostButtonText { get { return nameof(BarsButton_ConnectLostButtonText); } }
        internal static string BarsButton_DirectionButtonText { get { return nameof(BarsButton_DirectionButtonText); } }
        internal static string BarsButton_EffectButtonText { get { return nameof(BarsButton_EffectButtonText); } }
        internal static string BarsButton_FormatButtonText { get { return nameof(BarsButton_FormatButtonText); } }
        internal static string BarsButton_OriginButtonText { get { return nameof(BarsButton_OriginButtonText); } }
        internal static string BarsButton_SpeedOrWaveButtonText { get { return nameof(BarsButton_SpeedOrWaveButtonText); } }
        internal static string BoxButton_BrightnessButtonText { get { return nameof(BoxButton_BrightnessButtonText); } }
        internal static string BoxButton_ConnectLostButtonText { get { return nameof(BoxButton_ConnectLostButtonText); } }
        internal static string BoxButton_DirectionButtonText { get { return nameof(BoxButton_DirectionButtonText); } }
        internal static string BoxButton_EffectButtonText { get { return nameof(BoxButton_EffectButtonText); } }
        internal static string BoxButton_FormatButtonText { get { return nameof(BoxButton_FormatButtonText); } }
        internal static string BoxButton_OriginButtonText { get { return nameof(BoxButton_OriginButtonText); } }
        internal static string BoxButton_SpeedOrWaveButtonText { get { return nameof(BoxButton_SpeedOrWaveButtonText); } }
        internal static string Common_Direction { get { return nameof(Common_Direction); } }
        internal static string Common_Format { get { return nameof(Common_Format); } }
        internal static string Common_LossOfSignal { get { return nameof(Common_LossOfSignal); } }
        internal static string Common_Origin { get { return nameof(Common_Origin); } }
        internal static string Common_SpeedOrWave { get { return nameof(Common_SpeedOrWave); } }
        internal static string CrossFadeEffect { get { return nameof(CrossFadeEffect); } }
        internal static string DotEffect { get { return nameof(DotEffect); } }
        internal static string FlagButton_BrightnessButtonText { get { return nameof(FlagButton_BrightnessButtonText); } }
        internal static string FlagButton_ConnectLostButtonText { get { return nameof(FlagButton_ConnectLostButtonText); } }
        internal static string FlagButton_DirectionButtonText { get { return nameof(FlagButton_DirectionButtonText); } }
        internal static string FlagButton_EffectButtonText { get { return nameof(FlagButton_EffectButtonText); } }
        internal static string FlagButton_FormatButtonText { get { return nameof(FlagButton_FormatButtonText); } }
        internal static string FlagButton_OriginButtonText { get { return nameof(FlagButton_OriginButtonText); } }
        internal static string FlagButton_SpeedOrWaveButtonText { get { return nameof(FlagButton_SpeedOrWaveButtonText); } }
        internal static string FlashEffect { get { return nameof(FlashEffect); } }
        internal static string MEDIUM { get { return nameof(MEDIUM); } }
        internal static string MarsButton_BrightnessButtonText { get { return nameof(MarsButton_BrightnessButtonText); } }
        internal static string MarsButton_ConnectLostButtonText { get { return nameof(MarsButton_ConnectLostButtonText); } }
        internal static string MarsButton_DirectionButtonText { get { return nameof(MarsButton_DirectionButtonText); } }
        internal static string MarsButton_EffectButtonText { get { return nameof(MarsButton_EffectButtonText); } }
        internal static string MarsButton_FormatButtonText { get { return nameof(MarsButton_FormatButtonText); } }
        internal static string MarsButton_OriginButtonText { get { return nameof(MarsButton_OriginButtonText); } }
        internal static string MarsButton_SpeedOrWaveButtonText { get { return nameof(MarsButton_SpeedOrWaveButtonText); } }
        internal static string PULSE { get { return nameof(PULSE); } }
        internal static string PulseEffect { get { return nameof(PulseEffect); } }
        internal static string RANDOM_COLOR { get { return nameof(RANDOM_COLOR); } }
        internal static string RandomColorEffect { get { return nameof(RandomColorEffect); } }
        internal static string Ring_Bit_Title { get { return nameof(Ring_Bit_Title); } }
        internal static string Ring_Brightness { get { return nameof(Ring_Brightness); } }
        internal static string Ring_Brightness_Title { get { return nameof(Ring_Brightness_Title); } }
        internal static string Ring_Connection_Lost_Title { get { return nameof(Ring_Connection_Lost_Title); } }
        internal static string Ring_Effect { get { return nameof(Ring_Effect); } }
        internal static string Ring_Effect_Title { get { return nameof(Ring_Effect_Title); } }
        internal static string Ring_Position_Title { get { return nameof(Ring_Position_Title); } }
        internal static string Ring_Rotation_Title { get { return nameof(Ring_Rotation_Title); } }
        internal static string Ring_Wave_Title { get { return nameof(Ring_Wave_Title); } }
        internal static string STROBE { get { return nameof(STROBE); } }
        internal static string STROBE_2 { get { return nameof(STROBE_2); } }
        internal static string STROBE_3 { get { return nameof(STROBE_3); } }
        internal static string STROBE_INF { get { return nameof(STROBE_INF); } }
        internal static string Simple { get { return nameof(Simple); } }
        internal static string StrobeEffect { get { return nameof(StrobeEffect); } }
        internal static string TRINARY_QUARTIC { get { return nameof(TRINARY_QUARTIC); } }
        internal static string TRINARY_QUARTIC_2 { get { return nameof(TRINARY_QUARTIC_2); } }
        internal static string TrinaryQuarticEffect { get { return nameof(TrinaryQuarticEffect); } }
        internal static string WHITE { get { return nameof(WHITE); } }
        internal static string WHITE_2 { get { return nameof(WHITE_2); } }
        internal static string WHITE_3 { get { return nameof(WHITE_3); } }
    }
}
