using System.Threading;
using System.Windows.Forms;

namespace TalveVo
{
  public partial class TeamsApp
  {
    public MainConfigureForm mainConfigureForm;
    internal bool isInitialized;
    internal const byte RuleColumn0 = 0;
    internal const byte RuleColumn1 = 1;
    internal const byte RuleColumn2 = 2;
    internal const byte RuleColumn3 = 3;
    internal const byte RuleColumn4 = 4;
    internal const byte RuleColumn5 = 5;
    internal const byte RuleColumn6 = 6;
    internal const byte SettingIndex0 = 0;
    internal const byte SettingIndex1 = 1;
    internal const byte SettingIndex2 = 2;
    internal const byte SettingIndex3 = 3;
    internal const byte SettingIndex4 = 4;
    internal const byte SettingIndex5 = 5;
    internal const byte SettingIndex6 = 6;
    internal const byte SettingIndex7 = 7;
    internal const byte SettingIndex8 = 8;
    internal const byte SettingIndex9 = 9;
    private const byte SettingLimit = 53;
    internal const byte RuleColumnCount = 7;
    private ComboBox comboBox1;
    private ComboBox comboBox2;
    private ComboBox comboBox3;
    private ComboBox comboBox4;
    private ComboBox comboBox5;
    private ComboBox comboBox6;
    private ComboBox comboBox7;
    private DataGridViewCell currentCell;
    internal bool flag1;
    internal int selectedIndex;
    internal bool flag2;
    private DataGridView statusGridView;
    private DataGridView ruleGridView;
    private bool flag3;
    internal bool flag4;
    private bool debugLogEnabled;
    internal bool flag5;
    private bool flag6;
    internal bool flag7;
    internal bool flag8;
    internal bool flag9;
    private Thread workerThread1;
    private Thread workerThread2;
    private bool flag10;

    // Members the built pieces use (TeamsApp.SaveSettings.cs, TeamsApp.LoadSettings.cs, TeamsApp.Client.cs) that the first commit
    // declares nowhere, and the obfuscated fields of TeamsApp.Client.cs under readable names.

    /// <summary>
    /// Each light's settings of each state: a row per light, filled by Initialize and LoadSettings and
    /// stored by SaveSettings. Slots: 0 enabled, 1 colour, 2 flash speed, 3 brightness, 4 sound,
    /// 5 volume, 6 ring mode.
    /// </summary>
    internal string[][] incomingCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] incomingIMSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] missedCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] missedIMSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] onCallSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] awaySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] busySettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] dndSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    /// <summary>
    /// Each light's brightness and flash speed by state: 0 incoming call, 1 missed call, 2 incoming
    /// message, 3 missed message, 4 on call, 5 available, 6 away, 7 busy, 8 do not disturb.
    /// </summary>
    internal string[][] brightnessLevels = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal string[][] flashSpeeds = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
    internal bool imAlertExtraDurationEnabled;
    internal int imAlertExtraDurationInSeconds;
    /// <summary>
    /// The Teams page's per-light control, enabled by LoadSettings when each light has its own
    /// settings. No layout in the first commit creates it, so it stays null and LoadSettings' own
    /// try passes over it.
    /// </summary>
    private Control perDeviceControl;

    /// <summary>
    /// The option lists of the settings grid's rows (Initialize localizes them; StatusGrid_CellClick
    /// gives rows 1 and 4 the lists of the chosen light's type, the page layout the others): the same
    /// option texts as the other platforms' pages (ManualApp.StateControl.cs, UniteApp.EventsAndSave.cs), hidden strings.
    /// Row 1 colours of basic lights (types 1 and 2) and of the others, row 3 brightness, row 2 flash,
    /// row 4 sounds of types 4, 16, 21, 24, of types 7, 13, 22 and of types 6, 14, row 5 volume,
    /// row 6 repeat, row 0 on or off.
    /// </summary>
    internal string[] 뼀뻪 = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
    internal string[] 뼀뽑 = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
    internal string[] 뼀뻨 = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
    internal string[] 뼀뻫 = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
    internal string[] 뼀뻣 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
    internal string[] 뼀뻼 = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
    internal string[] 뼀뼝 = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
    internal string[] 뼀뻭 = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
    internal string[] 뼀뽊 = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
    internal string[] 뼀뼕 = { a.eg.뼯(), a.eg.뻽뼂() };

    /// <summary>
    /// The light priority chains' second flag (TeamsAppIntegration.cs, TeamsApp.ChosenLightStep.cs and the other
    /// platforms' copies): Teams is the application the lights show first. Only ConnectionsForm.ConnectDisconnect.cs
    /// (left out) sets it.
    /// </summary>
    internal bool 뼀뽇;

    /// <summary>The platform runs: set by fnRUNNING, cleared by fnSTOPPED.</summary>
    internal bool Enabled;
    /// <summary>A call, do-not-disturb or not-available state holds the light (the processing pass sets it).</summary>
    internal bool OnCall;
    internal bool bIsConnectedToTeams;
    /// <summary>A connect attempt runs (fnConnectToTeams_Guarded .. fnConnectUpdateTeamsAppData).</summary>
    private bool bConnectingToTeams;
    private bool bNotDefaultIMAppShown;
    internal bool bIncomingCallTeams;
    internal bool bP2PIncomingCall;
    internal bool isStatusApplied;
    internal bool bP2PCallWaitEnabled;
    internal int nP2PCallWaitSeconds;

    /// <summary>
    /// The Teams client that TeamsApp follows (TeamsClient.Client). Null, the default, is the installed
    /// client, which TeamsClient finds and activates through COM; on a machine without it (no COM under
    /// Mono) a stand-in client is handed in here (stubs/Microsoft.Office.Uc, UcClient).
    /// </summary>
    internal Microsoft.Office.Uc.UCOfficeIntegration teamsClientHost
    {
      get { return this.oTeamsClient.Client; }
      set { this.oTeamsClient.Client = value; }
    }

    /// <summary>
    /// The class's log under the name TeamsApp.Client.cs calls it by: WriteLog.
    /// </summary>
    private void fnLogAppMessage(string message)
    {
      this.WriteLog(message);
    }

    /// <summary>
    /// First start of the platform (fnRUNNING): loads the stored light settings once.
    /// </summary>
    private void fnInitTeamsApp()
    {
      this.LoadSettings();
      this.isInitialized = true;
    }

    /// <summary>
    /// The sound a light plays for the sound name chosen on the page (en-US): its place, from 1, in
    /// the sound list of the light's type (6 and 14 have their own); 1 when the name is in neither,
    /// as in the other platforms' copies (ExchangeApp.LoadSettings.cs GetSoundIndex).
    /// </summary>
    internal byte GetSoundIndex(byte deviceType, string soundName)
    {
      string[] soundNames = (deviceType == 6 || deviceType == 14)
        ? new string[] { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣() }
        : new string[] { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫() };
      int index = System.Array.IndexOf(soundNames, soundName);
      return (byte)(index < 0 ? 1 : index + 1);
    }

    /// <summary>
    /// The volume level (1, 2, 5, 7 or 10) of the volume name chosen on the page (en-US); 2 when the
    /// name is none of them (ExchangeApp.LoadSettings.cs GetLevel).
    /// </summary>
    internal byte GetLevel(string levelName)
    {
      string[] levelNames = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
      byte[] levels = { 1, 2, 5, 7, 10 };
      int index = System.Array.IndexOf(levelNames, levelName);
      return index < 0 ? (byte)2 : levels[index];
    }

    public void Initialize()
    {
      // Each entry is overwritten in place with its translation. Calling Initialize a second time
      // would pass already translated text back through the lookup.
      for (int index = 0; index < this.뼀뻪.Length; ++index)
        this.뼀뻪[index] = Localization.GetLocalizedString(this.뼀뻪[index]);
      for (int index = 0; index < this.뼀뽑.Length; ++index)
        this.뼀뽑[index] = Localization.GetLocalizedString(this.뼀뽑[index]);
      for (int index = 0; index < this.뼀뻨.Length; ++index)
        this.뼀뻨[index] = Localization.GetLocalizedString(this.뼀뻨[index]);
      for (int index = 0; index < this.뼀뻫.Length; ++index)
        this.뼀뻫[index] = Localization.GetLocalizedString(this.뼀뻫[index]);
      for (int index = 0; index < this.뼀뻣.Length; ++index)
        this.뼀뻣[index] = Localization.GetLocalizedString(this.뼀뻣[index]);
      for (int index = 0; index < this.뼀뻼.Length; ++index)
        this.뼀뻼[index] = Localization.GetLocalizedString(this.뼀뻼[index]);
      for (int index = 0; index < this.뼀뼝.Length; ++index)
        this.뼀뼝[index] = Localization.GetLocalizedString(this.뼀뼝[index]);
      for (int index = 0; index < this.뼀뻭.Length; ++index)
        this.뼀뻭[index] = Localization.GetLocalizedString(this.뼀뻭[index]);
      for (int index = 0; index < this.뼀뽊.Length; ++index)
        this.뼀뽊[index] = Localization.GetLocalizedString(this.뼀뽊[index]);
      for (int index = 0; index < this.뼀뼕.Length; ++index)
        this.뼀뼕[index] = Localization.GetLocalizedString(this.뼀뼕[index]);
      // The outer arrays must already exist with at least MainConfigureForm.MAX_NUM_RADIO_BUTTONS
      // slots. Every row is replaced with a fresh empty one, so any earlier row contents are lost.
      for (int index = 0; index < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++index)
      {
        // Seven cells per row, matching RuleColumnCount and the RuleColumn0 to RuleColumn6
        // indexes.
        this.incomingCallSettings[index] = new string[7];
        this.incomingIMSettings[index] = new string[7];
        this.missedCallSettings[index] = new string[7];
        this.missedIMSettings[index] = new string[7];
        this.onCallSettings[index] = new string[7];
        this.availableSettings[index] = new string[7];
        this.awaySettings[index] = new string[7];
        this.busySettings[index] = new string[7];
        this.dndSettings[index] = new string[7];
        // These two tables hold nine cells per row, not seven.
        this.brightnessLevels[index] = new string[9];
        this.flashSpeeds[index] = new string[9];
      }
      // mainConfigureForm must be assigned before Initialize runs, or this throws a
      // NullReferenceException.
      this.statusGridView = this.mainConfigureForm.teamsCallsDataGridView;
      this.ruleGridView = this.mainConfigureForm.teamsConfigurationDataGridView;
      // Handlers are added, never removed. Each repeated Initialize call attaches them again, so
      // every event would fire them more than once.
      this.statusGridView.CellEnter += new DataGridViewCellEventHandler(this.StatusGrid_CellClick);
      this.ruleGridView.CellEnter += new DataGridViewCellEventHandler(this.SettingsGridCellClick);
      this.ruleGridView.CellEndEdit += new DataGridViewCellEventHandler(this.SettingsGridCellEndEdit);
      this.ruleGridView.DataError += new DataGridViewDataErrorEventHandler(this.SettingsGridDataError);
      this.ruleGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.SettingsGridEditingControlShowing);
      this.statusGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.PaintStatusGridCell);
      this.ruleGridView.CellPainting += new DataGridViewCellPaintingEventHandler(this.PaintRuleGridCell);
    }

    private void WriteLog(string message)
    {
      // Returns before the message is concatenated, so nothing is built when logging is off.
      if (!this.debugLogEnabled)
        return;
      string text = a.eg.뼦뻷() + message;
      Logger.WriteToLog(text);
    }

    private void PaintRuleGridCell(object sender, DataGridViewCellPaintingEventArgs e)
    {
      // Focus is left out of the paint parts, so no focus rectangle is drawn. Setting Handled
      // stops the grid's default painting from drawing it again.
      e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
      e.Handled = true;
    }

    private void PaintStatusGridCell(object sender, DataGridViewCellPaintingEventArgs e)
    {
      // Same paint parts as the rule grid, without Focus, so both grids look alike when a cell has
      // focus.
      e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.SelectionBackground);
      e.Handled = true;
    }
  }
}
