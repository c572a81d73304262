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
      // The outer arrays must already exist with at least MainConfigureForm.뼳뽃 slots. Every row is
      // replaced with a fresh empty one, so any earlier row contents are lost.
      for (int index = 0; index < MainConfigureForm.뼳뽃; ++index)
      {
        // Seven cells per row, matching RuleColumnCount and the RuleColumn0 to RuleColumn6
        // indexes.
        this.뼀뼣[index] = new string[7];
        this.뼀뼗[index] = new string[7];
        this.뼀뼊[index] = new string[7];
        this.뼀뽆[index] = new string[7];
        this.뼀뽎[index] = new string[7];
        this.뼀뻬[index] = new string[7];
        this.뼀뻴[index] = new string[7];
        this.뼀뼹[index] = new string[7];
        this.뼀뼮[index] = new string[7];
        // These two tables hold nine cells per row, not seven.
        this.뼀뻤[index] = new string[9];
        this.뼀뼛[index] = new string[9];
      }
      // mainConfigureForm must be assigned before Initialize runs, or this throws a
      // NullReferenceException.
      this.statusGridView = this.mainConfigureForm.뼋뼎;
      this.ruleGridView = this.mainConfigureForm.뼋뽉;
      // Handlers are added, never removed. Each repeated Initialize call attaches them again, so
      // every event would fire them more than once.
      this.statusGridView.CellEnter += new DataGridViewCellEventHandler(this.뼾);
      this.ruleGridView.CellEnter += new DataGridViewCellEventHandler(this.뻽);
      this.ruleGridView.CellEndEdit += new DataGridViewCellEventHandler(this.뼆);
      // The same name 뼾 serves three events. The compiler picks the overload by the delegate's
      // signature.
      this.ruleGridView.DataError += new DataGridViewDataErrorEventHandler(this.뼾);
      this.ruleGridView.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.뼾);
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
