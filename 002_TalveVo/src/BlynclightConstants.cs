namespace TalveVo
{
    /// <summary>
    /// Hidden strings that PhubApp.SdkHandlers.cs reads through BlynclightConstants: the entries of the Phub page's option lists
    /// and the headset's event names. Their data is not in the code; each constant gives its own name as a token.
    /// </summary>
    internal static class BlynclightConstants
    {
        /// <summary>
        /// Each constant holds its own name. Because these are const, the value is copied into the
        /// code that reads it when that code is compiled, and renaming a constant changes its value
        /// at every such place.
        /// </summary>
        internal const string ALT_SOUND_0 = nameof(ALT_SOUND_0);
        internal const string ALT_SOUND_1 = nameof(ALT_SOUND_1);
        /// <summary>
        /// Members are listed in string order, so ALT_SOUND_10 to ALT_SOUND_13 come before
        /// ALT_SOUND_2. Declaration order has no effect on any value.
        /// </summary>
        internal const string ALT_SOUND_10 = nameof(ALT_SOUND_10);
        internal const string ALT_SOUND_11 = nameof(ALT_SOUND_11);
        internal const string ALT_SOUND_12 = nameof(ALT_SOUND_12);
        internal const string ALT_SOUND_13 = nameof(ALT_SOUND_13);
        internal const string ALT_SOUND_2 = nameof(ALT_SOUND_2);
        internal const string ALT_SOUND_3 = nameof(ALT_SOUND_3);
        internal const string ALT_SOUND_4 = nameof(ALT_SOUND_4);
        internal const string ALT_SOUND_5 = nameof(ALT_SOUND_5);
        internal const string ALT_SOUND_6 = nameof(ALT_SOUND_6);
        internal const string ALT_SOUND_7 = nameof(ALT_SOUND_7);
        internal const string ALT_SOUND_8 = nameof(ALT_SOUND_8);
        internal const string ALT_SOUND_9 = nameof(ALT_SOUND_9);
        internal const string BLUE_COLOR = nameof(BLUE_COLOR);
        internal const string BRIGHTNESS_2 = nameof(BRIGHTNESS_2);
        internal const string BRIGHTNESS_3 = nameof(BRIGHTNESS_3);
        internal const string BRIGHTNESS_4 = nameof(BRIGHTNESS_4);
        internal const string DEFAULT_COLOR = nameof(DEFAULT_COLOR);
        internal const string DEVICE_CONNECTED = nameof(DEVICE_CONNECTED);
        internal const string DEVICE_DEVICE_DETACHED = nameof(DEVICE_DEVICE_DETACHED);
        internal const string DEVICE_NOT_CONNECTED = nameof(DEVICE_NOT_CONNECTED);
        internal const string DEVICE_UNKNOWN = nameof(DEVICE_UNKNOWN);
        /// <summary>
        /// Like the others, this holds its own name, the twelve characters "EMPTY_STRING", so
        /// string.IsNullOrEmpty returns false for it.
        /// </summary>
        internal const string EMPTY_STRING = nameof(EMPTY_STRING);
        internal const string EVENT_AVAILABLE = nameof(EVENT_AVAILABLE);
        internal const string GREEN_COLOR = nameof(GREEN_COLOR);
        internal const string ORANGE_COLOR = nameof(ORANGE_COLOR);
        internal const string PINGRING = nameof(PINGRING);
        internal const string RED_COLOR = nameof(RED_COLOR);
        internal const string RING_MODE_2 = nameof(RING_MODE_2);
        internal const string SOUND_11 = nameof(SOUND_11);
        internal const string SOUND_12 = nameof(SOUND_12);
        internal const string SOUND_13 = nameof(SOUND_13);
        internal const string SOUND_14 = nameof(SOUND_14);
        internal const string YELLOW_COLOR = nameof(YELLOW_COLOR);
    }
}
