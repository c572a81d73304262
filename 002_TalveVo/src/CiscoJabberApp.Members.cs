namespace TalveVo
{
    /// <summary>
    /// Cisco Jabber's members that its pieces, the main window and the lights use and no first-commit file declares:
    /// the light settings of each light (LoadStatusSettings, CiscoJabberApp.LoadSettings.cs, loads them from ConfigSettingsCjab or
    /// the main window's shared ConfigurationSettingsCjab; SaveLightSettings, CiscoJabberApp.SaveSettings.cs, stores them), the
    /// flags the light steps read, and the status text of the light reset. Hangul names have no readable twin and keep
    /// their names.
    /// </summary>
    public partial class CiscoJabberApp
    {
        // One row per light; Initialize gives each row its slots: 0 enabled, 1 light, 2 flash speed, 3 brightness,
        // 4 sound, 5 volume, 6 ring mode, and for the incoming call 7 the caller ID display option. The rows of the
        // states grid, in its order.
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] inMeetingSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state (0 incoming call, 1 on call, 2 available, 3 away, 4 in meeting,
        // 5 DND): the brightness (뼥뽓) and the flash speed (뼥뻶) of each state, as LoadStatusSettings copies them.
        internal string[][] 뼥뽓 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] 뼥뻶 = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // Whether Jabber runs (its page chosen; MuteJabberClient clears it), whether its status wins over the other apps
        // on a shared light (busy, out of office, in a meeting, on a call), the light steps' second flag (set by nothing
        // built), whether the Jabber client is connected (InitializePresence), and whether the grids' rows are laid out
        // (initializeTypes).
        internal bool 뼙뽈;
        internal bool 뼥뽒;
        internal bool 뼥뼻;
        internal bool 뼥뽕;
        internal bool 뼥뽁;

        /// <summary>
        /// The status text of the light reset (ClearAllJabberLightFields) goes to the program's log.
        /// </summary>
        private void UpdateStatus(string status)
        {
            Logger.WriteToLog(status);
        }
    }
}
