using System;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// Members of TeamsServerApp that its pieces use and no first-commit file declares: the settings
    /// grid's option lists, the per-light tables, the light chosen on the page, the states it follows and shows, the
    /// sign-in's values, and the handlers of the settings grid's row editors (OnSettingEditingControlShowing
    /// attaches them, ReleaseSettingMenu detaches them). Names with a readable twin in the class's readable pieces
    /// (TeamsServerApp.cs, .SaveSettings, .LoadSettings, .UpdateDeviceStatuses, .TimersAndModels) are declared under it; the others keep their Hangul names.
    /// </summary>
    public partial class TeamsServerApp
    {
        /// <summary>
        /// The option lists of the settings grid's rows (Initialize localizes them; InitializeActivityGrids and
        /// StatusGrid_CellClick put them in the rows): the same option texts as the other platforms' pages
        /// (ManualApp.StateControl.cs, UniteApp.EventsAndSave.cs, TeamsApp.cs), hidden strings. Row 0 on or off, row 1 colours of basic
        /// lights (types 1 and 2) and of the others, row 2 flash, row 3 brightness, row 4 sounds of types 4, 16, 21,
        /// 24, of types 7, 13, 22 and of types 6, 14, row 5 volume, row 6 repeat.
        /// </summary>
        internal string[] 뼭뽙 = { a.eg.뼯(), a.eg.뻽뼂() };
        internal string[] 뼭뼉 = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        internal string[] 뼭뻹 = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        internal string[] 뼭뼪 = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        internal string[] 뼭뻢 = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        internal string[] 뼭뼼 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        internal string[] 뼭뻥 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        internal string[] 뼭뼡 = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        internal string[] 뼭뽞 = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        internal string[] 뼭뼏 = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };

        /// <summary>
        /// The status of each row of the status grid (0 incoming call, 1 missed call, 2 incoming message, 3 missed
        /// message, 4 on call, 5 available, 6 away, 7 busy, 8 do not disturb), as the lights' Teams server handler
        /// (LorrenexDevices.UpdatePresence.cs, UpdatePresence) takes them in that order; a choice on the page is shown on the
        /// light at once when its row's status is the one shown (teamsStatus).
        /// </summary>
        private string[] 뼭뽍 = { a.eg.뼆뻧(), a.eg.뻰뼴(), a.eg.뻽뼱(), a.eg.뻰뽛(), a.eg.뼆뽐(), a.eg.뼆뼍(), a.eg.뻽뼕(), a.eg.뻽뽈(), a.eg.뼆뻵() };

        /// <summary>
        /// Each light's settings for each state ([light][slot]: 0 enabled, 1 light, 2 flash speed, 3 brightness,
        /// 4 sound, 5 volume, 6 ring mode), and its brightness and flash speed by state ([light][row of the status
        /// grid]). Initialize gives each of the INTERFACE_TYPES_MAX entries a fresh row; LoadSettings fills them.
        /// </summary>
        internal string[][] incomingCallSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] missedCallSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] incomingIMSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] missedIMSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] onCallSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] availableSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] awaySettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] busySettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] dndSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] brightnessSettings = new string[INTERFACE_TYPES_MAX][];
        internal string[][] flashSpeedSettings = new string[INTERFACE_TYPES_MAX][];
        internal bool imAlertExtraDurationEnabled;
        internal int imAlertExtraDurationInSeconds;

        /// <summary>
        /// The status the lights' Teams server handler records when a state's row is off (LorrenexDevices.UpdatePresence.cs,
        /// ApplyTrackedBehaviour, its primarySettings.defaultStatus). No first-commit file sets it.
        /// </summary>
        internal string defaultStatus;

        /// <summary>The light chosen on the page (the lights list), -1 when none.</summary>
        internal int selectedDeviceIndex = -1;

        /// <summary>
        /// The light step's flags and status (TeamsServerApp.UpdateDeviceStatuses.cs's names): teamsConnected, the platform runs (Run
        /// sets it, Stop clears it); teamsPrimary, a light Teams server shares shows it first (nothing sets it in the
        /// built program, as the chains' flags of the other platforms); teamsOverride, its status wins over the other
        /// applications (message, call and busy states); teamsStatus, the status the lights show, pending until a
        /// presence is followed (the class's own reset value, TeamsServerApp.ConnectAndPresence.cs).
        /// </summary>
        internal bool teamsConnected;
        internal bool teamsPrimary;
        internal bool teamsOverride;
        internal string teamsStatus = TalveVo18.eStatusPending.Value;

        // The status shown before teamsStatus, the presence followed and the one before it (CheckTeamsPresenceStatus),
        // and the follow-ups of a message or call that came while the user was away.
        private string 뼭뼶 = TalveVo18.eStatusPending.Value;
        internal string 뼭뼫;
        private string 뼭뻳;
        private bool 뼭뻣;
        private bool 뼭뻨;
        private bool 뼭뻫;

        /// <summary>Set once InitializeActivityGrids has filled the page's grids (Run fills them the first time).</summary>
        private bool 뼭뽑;

        /// <summary>
        /// The key and IV of the stored refresh token's AES (Initialize): the same hidden strings as the connections
        /// window's and the other platforms' stored credentials (ConnectionsForm.Constructor.cs aesKey/aesIV, ExchangeApp.Presence.cs,
        /// GenesysPremiumApp.cs: a.eg.뻶뼀(), a.eg.뻶뼭()).
        /// </summary>
        private string 뼭뼟 = a.eg.뻶뼀();
        private string 뼭뻦 = a.eg.뻶뼭();

        // The sign-in (Connect): silent or not, the proof key's verifier and challenge, the client id and scope, the
        // code the sign-in gives, and the addresses' parts the sign-in and the presence requests begin with (no
        // first-commit file sets these three).
        private bool 뼭뼷;
        private string 뼭뻸;
        private string 뼭뼕;
        private string 뼭뽟;
        private string 뼭뽊;
        private string 뼭뼿;
        private string 뼭뼮;
        private string 뼭뼧;
        private string 뼭뼰;

        /// <summary>
        /// The presence history timer LoadSettings switches on when each light has its own settings. No first-commit
        /// file creates it or names its handler, so it stays null and LoadSettings' own try passes over it.
        /// </summary>
        private System.Windows.Forms.Timer teamsPresenceHistoryTimer;

        /// <summary>The sign-in window (eb) while it is open; VoidOnQuitThread closes it.</summary>
        internal Form 뼭뼁;

        // The settings grid's row editors, rows 1 to 6: light, flash, brightness, sound, volume, repeat.
        private void comboBoxDevice2_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(1, comboBoxDevice2); }
        private void comboBoxDevice3_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(2, comboBoxDevice3); }
        private void comboBoxDevice4_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(3, comboBoxDevice4); }
        private void comboBoxDevice5_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(4, comboBoxDevice5); }
        private void comboBoxDevice6_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(5, comboBoxDevice6); }
        private void comboBoxDevice7_SelectedIndexChanged(object sender, EventArgs e) { StoreRowChoice(6, comboBoxDevice7); }

        /// <summary>
        /// A choice in a row editor of the settings grid, as Row0Menu_SelectedIndexChanged does it for row 0: it goes
        /// into the row's cell and into the chosen light's table of the state chosen in the status grid (slot = row),
        /// the flash speed and the brightness also into their tables by state, as LoadSettings derives them; the light
        /// shows it at once when that state is the one shown, and the settings are saved.
        /// </summary>
        private void StoreRowChoice(int row, ComboBox box)
        {
            try
            {
                if (selectedDeviceIndex < 0)
                {
                    return;
                }
                string selection = box.SelectedItem.ToString();
                rPrev = dataGridViewDevices.CurrentCell;
                dataGridViewAuxDevices.Rows[row].Cells[1].Value = selection;
                string[][][] tables = { incomingCallSettings, missedCallSettings, incomingIMSettings, missedIMSettings, onCallSettings, availableSettings, awaySettings, busySettings, dndSettings };
                if (rPrev.RowIndex > 8)
                {
                    return;
                }
                tables[rPrev.RowIndex][selectedDeviceIndex][row] = selection;
                if (row == 2)
                {
                    flashSpeedSettings[selectedDeviceIndex][rPrev.RowIndex] = selection;
                }
                else if (row == 3)
                {
                    brightnessSettings[selectedDeviceIndex][rPrev.RowIndex] = selection;
                }
                if (teamsStatus.Equals(뼭뽍[rPrev.RowIndex]))
                {
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdatePresence(teamsStatus);
                }
                if (mainConfigureForm.createTempXML)
                {
                    SaveSettingsToConfig();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
