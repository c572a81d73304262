// Stands in for the Blynclight SDK's LcdFonts (the fonts of the name display of type-17 lights): only the
// member TalveVo calls, which turns a font name and size into the font code the display takes.
using System;

namespace Blynclight
{
    public static class LcdFonts
    {
        private static readonly string[] Fonts = { "Calibri", "Times New Roman", "Century Gothic" };
        private static readonly string[] Sizes = { "18Pt", "20Pt" };

        /// <summary>
        /// The font code of a font and size: 1 and 2 Calibri at 18 and 20 points, 3 and 4 Times New Roman,
        /// 5 and 6 Century Gothic. A font or size the display does not have gives its first font at that
        /// size, or at 18 points.
        /// </summary>
        public static byte GetFontTypeFromFontDetails(string font, string size)
        {
            int fontIndex = Math.Max(0, Array.FindIndex(Fonts, f => string.Equals(f, font, StringComparison.OrdinalIgnoreCase)));
            int sizeIndex = Math.Max(0, Array.FindIndex(Sizes, s => string.Equals(s, size, StringComparison.OrdinalIgnoreCase)));
            return (byte)(fontIndex * Sizes.Length + sizeIndex + 1);
        }
    }
}
