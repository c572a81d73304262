namespace TalveVo
{
    /// <summary>
    /// PhubApp's members that its pieces use and the first commit declares nowhere: the per-light
    /// tables Initialize (PhubApp.cs) sizes, the chosen light, Phub's status fields, the flags of its start
    /// (MainConfigureForm.Phone.cs), the light step over all lights and the step SDKInfoHandler and SDKErrorHandler
    /// (PhubApp.SdkHandlers.cs) end with. Hangul names have no readable twin and keep their names.
    /// </summary>
    public partial class PhubApp
    {
        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode.
        internal string[][] headsetAttachedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] headsetDetachedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 headset attached, 1 incoming call, 2 on call,
        // 3 headset detached.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // The light chosen in the lights list while Phub runs (none: -1).
        internal int selectedDeviceIndex = -1;

        // Phub runs (OnDeviceAttached sets it, OnDeviceDetached clears it); its status wins over the other apps'
        // (incoming call, on call: UpdateStatus); the chains' second flag, which nothing built sets.
        internal bool isEnabled;
        internal bool hasPriority;
        internal bool isOnCall;

        // The status Phub shows on its lights, the status it shows before it, the status its source hands in
        // (UpdateStatus maps it) and the one a finished call goes back to: a.eg tokens, off (a.eg.뼆뼆()) at first,
        // as ResetAllPhoneState leaves them.
        internal string lightColor = a.eg.뼆뼆();
        internal string 뻾뻽 = a.eg.뼆뼆();
        internal string 뻾뽓 = a.eg.뼆뼆();
        internal string 뻾뼓 = a.eg.뼆뼆();

        // The status of each row of the status grid, in InitializeGrids' order (headset attached, incoming call,
        // on call, headset detached): a page change is shown at once only on the row of the status shown.
        internal string[] 뻾뼾 = { a.eg.뻶뻸(), a.eg.뼆뻧(), a.eg.뼆뽐(), a.eg.뻶뽟() };

        // The settings grid's previous row-2 choice (Combobox2SelectedIndexChanged).
        private string 뻾뼍 = string.Empty;

        // The grids are filled (InitializeGrids); the connector's handlers are attached (OnDeviceAttached).
        private bool 뻾뽘;
        private bool 뻾뽐;

        /// <summary>
        /// Phub's light step over all lights (Hangul 뻡; no first-commit body): each light takes Phub's status or
        /// another app's, by LorrenexPhubSetting, its form for one light.
        /// </summary>
        internal void UpdateDevices()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                LorrenexPhubSetting(i);
            }
        }

        /// <summary>
        /// Run by SDKInfoHandler and SDKErrorHandler after each change of the headset's pending event (no
        /// first-commit body): the pending event becomes the current one. Nothing in the commit says what the
        /// microphone is told.
        /// </summary>
        private void SetMicMute()
        {
            _phubCurrentEvent = _phubPendingEvent;
        }
    }
}
