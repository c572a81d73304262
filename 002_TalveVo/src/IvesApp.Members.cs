namespace TalveVo
{
    /// <summary>
    /// IvesApp's members that its built pieces use and the first commit declares nowhere: the light
    /// settings tables, the chosen light, the option lists of the settings grid's rows, IVES' status with its
    /// flags, and the settings grid's enable and disable steps.
    /// </summary>
    public partial class IvesApp
    {
        // One row per light. Columns: 0 enabled, 1 light, 2 flash speed, 3 brightness, 4 sound,
        // 5 volume, 6 ring mode (Initialize makes the rows, LoadSettings fills them).
        internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // One row per light, one slot per state: 0 incoming call, 1 on call, 2 available.
        internal string[][] brightnessSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        // The light chosen in the main window's lights list (IvesLightSelected); none at first.
        internal int ivesDeviceIndex = -1;

        /// <summary>
        /// The option lists of the settings grid's rows (Initialize localizes them, MainTalveVoInterfaceForm and
        /// OnStationsCellEnter put them in the rows): the same option texts as the other platforms' pages
        /// (ManualApp.StateControl.cs, UniteApp.EventsAndSave.cs), hidden strings. Row 1 colours of basic lights (types 1 and 2) and of
        /// the others, row 2 flash, row 3 brightness, row 4 sounds of types 4, 16, 21, 24, of types 7, 13, 22 and
        /// of types 6, 14, row 5 volume, row 6 repeat, row 0 on or off.
        /// </summary>
        internal string[] 뽓뼨 = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        internal string[] 뽓뽚 = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        internal string[] 뽓뼒 = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        internal string[] 뽓뼌 = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        internal string[] 뽓뼈 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        internal string[] 뽓뼘 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        internal string[] 뽓뼖 = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        internal string[] 뽓뽔 = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        internal string[] 뽓뼩 = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        internal string[] 뽓뽏 = { a.eg.뼯(), a.eg.뻽뼂() };

        // IVES' status (the lights' SetRequestGreen gets it; ActivateAppRun sets it from the status IVES reports,
        // 뽓뻹, keeping the one before in 뽓뼚), whether it wins over the other apps on a shared light (뽓뻢), and the
        // other platforms' chains' second flag (뽓뻥; nothing built sets it).
        internal string 뽓뼉 = a.eg.뼆뼆();
        internal string 뽓뼚 = a.eg.뼆뼆();
        internal string 뽓뻹;
        internal bool 뽓뻢;
        internal bool 뽓뻥;

        /// <summary>
        /// The status each row of the stations grid stands for (incoming call, on call, available), as the lights'
        /// SetRequestGreen shows those rows (LorrenexDevices.BriaRequests.cs): a choice on the settings grid drives the chosen
        /// light only for the row of the status IVES shows now.
        /// </summary>
        internal string[] 뽓뼸 = { AppModernLangCodeHolderClass.appIsWeb, AppModernLangCodeHolderClass.appIsZoom, AppModernLangCodeHolderClass.appIsSkype };

        /// <summary>
        /// The settings grid can be edited for the chosen light while the lights are set one by one
        /// (EnableDeviceFunctionsForActivities and the other enable steps, IvesApp.ActivityStatus.cs), as the other platforms'
        /// grids (RingCentralApp.Integration.cs EnableActivityGrid).
        /// </summary>
        internal void EnableConfigurationForms()
        {
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                settingsGrid.Enabled = true;
            }
        }

        internal void DisableConfigurationForms()
        {
            settingsGrid.Enabled = false;
        }
    }
}
