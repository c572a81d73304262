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
            return "fr-FR";
        }

        internal static string GetDefaultLanguageFontName()
        {
            return "Segoe UI";
        }

        internal static string GetGlobalFontName()
        {
            return GetDefaultLanguageFontName();
        }

        internal static Color GetBackgroundColor()
        {
            return Color.White;
        }

        private static ResourceManager CurrentStrings()
        {
            if (CultureInfo.CurrentUICulture.Name == GetFrenchLanguage())
            {
                return LorrenexLocalizedStrings_fr_FR.ResourceManager;
            }
            return LorrenexLocalizedStrings_en_US.ResourceManager;
        }

        internal static string GetLocalizedString(string enUsText)
        {
            if (string.IsNullOrEmpty(enUsText))
            {
                return enUsText;
            }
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
            ResourceSet strings = CurrentStrings().GetResourceSet(CultureInfo.InvariantCulture, true, false);
            if (strings != null)
            {
                foreach (DictionaryEntry entry in strings)
                {
                    if (localizedText.Equals(entry.Value as string))
                    {
                        return (string)entry.Key;
                    }
                }
            }
            return localizedText;
        }
    

        // Hidden strings of BroadSoft's page (BroadsoftApp.3.cs): the labels of its grids' rows and the choices
        // its row handlers compare (README, "Hidden strings"). Each gives its own name.
        internal const string CALL_STATE_LABEL_PREFIX = nameof(CALL_STATE_LABEL_PREFIX);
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
    }
}
