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
    }
}
