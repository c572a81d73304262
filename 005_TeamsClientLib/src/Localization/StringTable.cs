/*
 * Holds the library's fixed text and identifiers, such as display names, class and interface ids,
 * registry keys and process names, in one byte table that the static constructor transforms in
 * place when the class is first used. Each public accessor names a cache slot, a start offset and
 * a byte count into that table. On the first call it decodes that slice as UTF-8 and stores the
 * result in its slot. Later calls return the cached string. The slices are contiguous, so every
 * accessor starts where the one before it ends.
 */
namespace Localization
{
    using System.Runtime.InteropServices;
    using System.Text;

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// After the static constructor has run, this holds the transformed bytes that Decode
        /// reads. It is the same array as the local buffer.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// There is one slot per accessor, indexed 0 to 25. A slot stays null until its accessor
        /// first runs.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Runs once, before any member of the class is first used, so the table is already
        /// transformed when an accessor calls Decode.
        /// </summary>
        static StringTable()
        {
            // The size 26 matches the number of accessors; each uses its own fixed slot from 0 to
            // 25.
            CachedStrings = new string[26];
            byte[] buffer = new byte[] {
                155, 158, 134, 153, 128, 159, 130, 157, 237, 205, 227, 206, 200, 211, 197, 198,
                206, 242, 214, 223, 209, 205, 209, 220, 198, 218, 223, 223, 245, 223, 213, 219,
                237, 238, 236, 198, 232, 233, 224, 228, 236, 230, 207, 231, 224, 211, 225, 228,
                247, 232, 184, 250, 242, 246, 249, 243, 230, 179, 249, 226, 182, 249, 251, 225,
                202, 153, 141, 136, 138, 150, 151, 213, 218, 215, 211, 212, 160, 209, 220, 200,
                188, 189, 187, 200, 211, 203, 200, 200, 180, 222, 200, 180, 178, 177, 217, 176,
                140, 252, 240, 139, 246, 251, 142, 140, 243, 128, 247, 188, 189, 247, 244, 241,
                232, 238, 158, 239, 230, 242, 154, 155, 145, 226, 253, 229, 226, 226, 146, 248,
                18, 110, 108, 111, 3, 106, 106, 26, 26, 97, 24, 21, 100, 102, 21, 102,
                13, 70, 67, 15, 127, 13, 14, 15, 3, 10, 5, 28, 112, 1, 1, 112,
                39, 63, 62, 62, 72, 34, 52, 75, 53, 52, 45, 68, 68, 54, 60, 53,
                88, 95, 32, 44, 44, 39, 36, 96, 70, 118, 113, 124, 101, 55, 119, 121,
                3, 14, 6, 29, 78, 11, 3, 8, 17, 13, 71, 21, 70, 20, 17, 21,
                10, 20, 10, 13, 94, 54, 41, 62, 61, 21, 22, 24, 21, 18, 61, 27,
                62, 46, 47, 59, 47, 59, 37, 34, 44, 127, 33, 52, 50, 47, 33, 43,
                46, 50, 59, 56, 42, 54, 51, 51, 59, 61, 54, 62, 104, 102, 96, 123,
                154, 133, 152, 135, 158, 158, 159, 131, 146, 141, 144, 143, 150, 243, 193, 196,
                215, 200, 152, 250, 210, 214, 217, 211, 198, 147, 212, 222, 211, 196, 218, 146,
                254, 171, 251, 252, 254, 255, 227, 255, 246, 163, 239, 231, 224, 238, 231, 224,
                186, 242, 246, 237, 251, 248, 238, 252, 230, 250, 255, 255, 182, 225, 241, 231,
                153, 130, 135, 135, 206, 222, 217, 195, 210, 205, 208, 207, 214, 203, 196, 212,
                206, 213, 200, 215, 206, 209, 204, 221, 157, 129, 208, 192, 197, 217, 196, 219,
                250, 229, 248, 129, 133, 138, 149, 146, 129, 150, 146, 147, 131, 137, 144, 154,
                143, 136, 157, 139, 130, 140, 179, 187, 166, 164, 177, 163, 179, 139, 157, 152,
                10, 123, 90, 70, 88, 70, 72, 72, 80, 80, 124, 108, 85, 115, 65, 68,
                87, 72, 109, 73, 127, 81, 88, 111, 71, 93, 94, 88, 88, 80, 89, 70,
                39, 127, 109, 104, 99, 124, 68, 70, 71, 90, 95, 66, 83, 85, 86, 64,
                84, 79, 71, 76, 77, 90, 78, 65, 65, 124, 118, 101, 97, 118, 102, 112,
                54, 34, 37, 73, 62, 29, 3, 27, 11, 7, 5, 19, 21, 59, 48, 0,
                27, 22, 11, 13, 27, 30, 17, 14, 61, 29, 28, 24, 24, 18, 53, 2,
                43, 50, 12, 38, 0, 32, 56, 9, 43, 48, 52, 52, 52, 37, 6, 48,
                41, 34, 55, 55, 115, 43, 52, 56, 127, 35, 56, 62, 56, 50, 27, 59,
                233, 202, 196, 197, 247, 202, 192, 193, 205, 212
             };
            // The loop below works directly on this array, so no second copy of the table exists.
            EncodedBytes = buffer;
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // Byte i becomes stored ^ i ^ 170. The XOR is done in int and then narrowed to a
                // byte, so indexes past 255 add only their low 8 bits. For example, index 300
                // contributes 300 & 255 = 44.
                EncodedBytes[i] = (byte) ((EncodedBytes[i] ^ i) ^ 170);
            }
        }

        /// <summary>
        /// Reads length bytes from offset as UTF-8, stores the text in the given slot and returns
        /// it. Encoding.GetString throws if offset plus length runs past the table, which ends at
        /// byte 522.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            string str = Encoding.UTF8.GetString(EncodedBytes, offset, length);
            CachedStrings[index] = str;
            return str;
        }

        /// <summary>
        /// Every accessor has this shape. The ?? returns the cached slot when it is not null and
        /// otherwise decodes and fills it, so each slice is decoded at most once per slot.
        /// </summary>
        public static string ClientShortNamePrimary() => 
            CachedStrings[0] ?? Decode(0, 0, 8);

        /// <summary>
        /// A length of 0 decodes to an empty, non-null string, so this slot is cached after the
        /// first call like the others.
        /// </summary>
        public static string EmptyText() => 
            CachedStrings[1] ?? Decode(1, 8, 0);

        /// <summary>
        /// Offsets chain from one accessor to the next. The one before ends at 0 + 8 = 8, this one
        /// ends at 8 + 27 = 35, and the next starts there.
        /// </summary>
        public static string SpareText() => 
            CachedStrings[2] ?? Decode(2, 8, 27);

        public static string OfflineText() => 
            CachedStrings[3] ?? Decode(3, 35, 7);

        public static string NotAvailableText() => 
            CachedStrings[4] ?? Decode(4, 42, 3);

        public static string ClientNotRunningMessage() => 
            CachedStrings[5] ?? Decode(5, 45, 25);

        public static string NewClientClassId() => 
            CachedStrings[6] ?? Decode(6, 70, 38);

        public static string ClassicClientClassId() => 
            CachedStrings[7] ?? Decode(7, 108, 38);

        public static string OfficeIntegrationInterfaceId() => 
            CachedStrings[8] ?? Decode(8, 146, 38);

        public static string InterfaceNotSupportedMessage() => 
            CachedStrings[9] ?? Decode(9, 184, 49);

        public static string ExpectedAuthenticationInfo() => 
            CachedStrings[10] ?? Decode(10, 233, 20);

        public static string ClientShortNameSecondary() => 
            CachedStrings[11] ?? Decode(11, 253, 8);

        public static string ClientShortNameTertiary() => 
            CachedStrings[12] ?? Decode(12, 261, 8);

        public static string AuthenticationFailedMessage() => 
            CachedStrings[13] ?? Decode(13, 269, 86);

        public static string NewClientRegistryKey() => 
            CachedStrings[14] ?? Decode(14, 355, 47);

        public static string RegistryValueName() => 
            CachedStrings[15] ?? Decode(15, 402, 12);

        public static string NewClientProcessName() => 
            CachedStrings[16] ?? Decode(16, 414, 8);

        public static string ClassicClientRegistryKey() => 
            CachedStrings[17] ?? Decode(17, 422, 45);

        public static string ClassicClientProcessName() => 
            CachedStrings[18] ?? Decode(18, 467, 5);

        public static string AvailableText() => 
            CachedStrings[19] ?? Decode(19, 472, 6);

        public static string AwayText() => 
            CachedStrings[20] ?? Decode(20, 478, 4);

        public static string DoNotDisturbText() => 
            CachedStrings[21] ?? Decode(21, 482, 12);

        public static string BusyText() => 
            CachedStrings[22] ?? Decode(22, 494, 4);

        public static string BusyActivityId() => 
            CachedStrings[23] ?? Decode(23, 498, 12);

        public static string BusyActivityText() => 
            CachedStrings[24] ?? Decode(24, 510, 6);

        /// <summary>
        /// This is the last slice. It ends at 516 + 6 = 522, which is the table's full length: 32
        /// rows of 16 bytes plus 10.
        /// </summary>
        public static string TriggerAvailabilityText() => 
            CachedStrings[25] ?? Decode(25, 516, 6);
    }
}
