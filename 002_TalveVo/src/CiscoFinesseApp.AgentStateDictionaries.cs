/*
 * Fills the agent dashboard's grids and option boxes, and provides the methods that queue a new
 * agent state. GetCiscoInformation gives three grids their localized labels, icons and option
 * lists, loads many combo boxes from shared option arrays and the current setting fields, sizes
 * the grids to whole rows and set column proportions, and then lists the reason codes from
 * allReasonCodes. The state methods put a target value in pendingAgentState, keep
 * currentAgentState as previousAgentState, raise the 뻡뼹 flag and call ClearAlert, with a log call
 * before and after. notReadyReasonCode and 뻶(string) work out that target value from a caller
 * string, and both fall back to a.eg.뻶뼂() on empty input.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Builds the whole dashboard in one pass; later steps assume the grids already have their
        /// rows, so the order of the sections matters.
        /// </summary>
        internal void GetCiscoInformation()
        {
            try
            {
                // Set before any grid work, so it is already true if a later step throws and the
                // outer catch ends the method.
                뼍뼑 = true;
                // Nine fixed rows, each with a text-and-image cell; the 39-pixel heights below are
                // replaced by the even split computed further down.
                dataGridView1.RowCount = 9;
                // Every row's label starts with the same a.eg.뻽뻭() prefix, followed by the
                // localized text for that row's key.
                dataGridView1.Rows[0].Height = 39; ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟()); ((TextAndImageCell)dataGridView1.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
                dataGridView1.Rows[1].Height = 39; ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽖()); ((TextAndImageCell)dataGridView1.Rows[1].Cells[0]).Image = Properties.Resources.Talking;
                dataGridView1.Rows[2].Height = 39; ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽊()); ((TextAndImageCell)dataGridView1.Rows[2].Cells[0]).Image = Properties.Resources.Ready;
                dataGridView1.Rows[3].Height = 39; ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼹()); ((TextAndImageCell)dataGridView1.Rows[3].Cells[0]).Image = Properties.Resources.NotReady;
                dataGridView1.Rows[4].Height = 39; ((TextAndImageCell)dataGridView1.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼮()); ((TextAndImageCell)dataGridView1.Rows[4].Cells[0]).Image = Properties.Resources.Working;
                dataGridView1.Rows[5].Height = 39; ((TextAndImageCell)dataGridView1.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼰()); ((TextAndImageCell)dataGridView1.Rows[5].Cells[0]).Image = Properties.Resources.OnHold;
                dataGridView1.Rows[6].Height = 39; ((TextAndImageCell)dataGridView1.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼧()); ((TextAndImageCell)dataGridView1.Rows[6].Cells[0]).Image = Properties.Resources.CallSupervisor;
                dataGridView1.Rows[7].Height = 39; ((TextAndImageCell)dataGridView1.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뻪()); ((TextAndImageCell)dataGridView1.Rows[7].Cells[0]).Image = Properties.Resources.Queue_Finesse;
                dataGridView1.Rows[8].Height = 39; ((TextAndImageCell)dataGridView1.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뽑()); ((TextAndImageCell)dataGridView1.Rows[8].Cells[0]).Image = Properties.Resources.PersonalWallboard;
                // Seven settings rows; rows 1 and 4 get only a label, while the others also get a
                // fresh option list in their second-column combo cell.
                dataGridView_ingram.RowCount = 7;
                dataGridView_ingram.Rows[0].Height = 22; dataGridView_ingram.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉()); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[0].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[0].Cells[1]).Items.AddRange(switchOptions);
                dataGridView_ingram.Rows[1].Height = 22; dataGridView_ingram.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄()); 
                dataGridView_ingram.Rows[2].Height = 22; dataGridView_ingram.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾()); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[2].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[2].Cells[1]).Items.AddRange(levelOptions);
                dataGridView_ingram.Rows[3].Height = 22; dataGridView_ingram.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆()); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[3].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[3].Cells[1]).Items.AddRange(뼽뻺);
                dataGridView_ingram.Rows[4].Height = 22; dataGridView_ingram.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                dataGridView_ingram.Rows[5].Height = 22; dataGridView_ingram.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧()); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[5].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[5].Cells[1]).Items.AddRange(뼽뽋);
                dataGridView_ingram.Rows[6].Height = 22; dataGridView_ingram.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌()); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[6].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)dataGridView_ingram.Rows[6].Cells[1]).Items.AddRange(뼽뽀);
                // Going through -1 before 0 makes selecting the first item a real index change
                // even if index 0 was already selected.
                if (mainConfigureForm.뻿뻧.Items.Count > 0) { mainConfigureForm.뻿뻧.SelectedIndex = -1; mainConfigureForm.뻿뻧.SelectedIndex = 0; }
                dataGridView_cisco.RowCount = 1;
                dataGridView_cisco.Rows[0].Height = 22;
                dataGridView_cisco.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼥뻨());
                // The same shared option arrays fill several boxes in groups of four, so editing
                // one array changes every box that uses it.
                뼽뼘.Items.AddRange(뼽뻳); 뼽뼖.Items.AddRange(뼽뻳); 뼽뽔.Items.AddRange(뼽뻳); 뼽뼩.Items.AddRange(뼽뻳);
                뼽뽏.Items.AddRange(modeOptions); 뼽뼸.Items.AddRange(modeOptions); 뼽뼚.Items.AddRange(modeOptions); 뼽뼉.Items.AddRange(modeOptions);
                뼽뻹.Items.AddRange(뼽뻯); 뼽뻢.Items.AddRange(뼽뻯); 뼽뼪.Items.AddRange(뼽뻯); 뼽뼼.Items.AddRange(뼽뻯);
                // Each label box gets its option set and then the stored text value, so a value
                // that is not in the option set still shows.
                뼽뼰.Checked = showAgentNameOnNameplate; 뼽뼧.Checked = showWallboardOnNameplate; 뼽뻪.Items.AddRange(labelSet1); 뼽뻪.Text = 뼽뽖; 뼽뽑.Items.AddRange(labelSet1); 뼽뽑.Text = 뼽뽅;
                뼽뻨.Items.AddRange(labelSet1); 뼽뻨.Text = 뼽뼠; 뼽뻫.Items.AddRange(labelSet1); 뼽뻫.Text = 뼽뻷; 뼽뽟.Items.AddRange(labelSet3); 뼽뽟.Text = 뼽뻱;
                뼽뽊.Items.AddRange(labelSet3); 뼽뽊.Text = 뼽뼃; 뼽뻸.Items.AddRange(labelSet3); 뼽뻸.Text = 뼽뼯; 뼽뼕.Items.AddRange(labelSet3); 뼽뼕.Text = 뼽뽉;
                뼽뽈.Items.AddRange(pulseColorOptions); 뼽뽈.Text = 뼽뽝; 뼽뼁.Items.AddRange(pulseColorOptions); 뼽뼁.Text = 뼽뼄; 뼽뼷.Items.AddRange(pulseColorOptions); 뼽뼷.Text = 뼽뼎;
                뼽뽌.Items.AddRange(pulseColorOptions); 뼽뽌.Text = 뼍뼾; 뼽뼂.Items.AddRange(levelOptions); 뼽뼂.Text = 뼍뻽; 뼽뼇.Items.AddRange(levelOptions); 뼽뼇.Text = 뼍뼆;
                뼽뼔.Items.AddRange(levelOptions); 뼽뼔.Text = 뼍뽓; 뼽뻮.Items.AddRange(levelOptions); 뼽뻮.Text = 뼍뻶;
                // The four thresholds are shown as text with ToString under the current culture.
                뼽뼢.Text = alertThreshold1.ToString();
                뼽뼑.Text = alertThreshold2.ToString();
                뼽뽇.Text = alertThreshold3.ToString();
                뼽뼴.Text = alertThreshold4.ToString();
                뼍뼤.Items.AddRange(뼍뼍); 뼍뼓.Items.AddRange(뼍뽘); 뼍뻰.Items.AddRange(뼽뻳); 뼍뻵.Items.AddRange(modeOptions);
                뼍뻿.Items.AddRange(뼽뻯); 뼍뼋.Items.AddRange(뼍뽘); 뼍뼞.Items.AddRange(뼽뻳); 뼍뼬.Items.AddRange(modeOptions);
                뼍뽒.Items.AddRange(뼽뻯); 뼍뼀.Items.AddRange(뼍뼍); 뼍뽕.Items.AddRange(뼍뽘); 뼍뼦.Items.AddRange(뼽뻳);
                뼍뼻.Items.AddRange(modeOptions); 뼍뽗.Items.AddRange(뼽뻯); 뼍뻻.Items.AddRange(뼍뽘); 뼍뽚.Items.AddRange(뼽뻳);
                뼍뼌.Items.AddRange(modeOptions); 뼍뼒.Items.AddRange(뼽뻯);
                // Throws if either list is empty, which the outer catch turns into a silent end of
                // setup.
                뼍뼤.SelectedIndex = 0; 뼍뼀.SelectedIndex = 0;

                // The column is widened to the grid width minus one, then autosizing is turned off
                // so that width stays fixed.
                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView1.Columns[0].Width = dataGridView1.Width - 1;
                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Splits the grid height into nine equal rows with integer division; for a height
                // of 400, each row is 44 pixels, the last is 43 and the grid shrinks to 396.
                int numb = dataGridView1.Height / 9;
                for (int i = 0; i < 9; i++) { dataGridView1.Rows[i].Height = numb; }
                // The last row is one pixel shorter than the others.
                dataGridView1.Rows[8].Height = numb - 1;
                int numb2 = numb * 9;
                dataGridView1.Height = numb2;
                dataGridView_ingram.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView_ingram.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Integer division gives a 2:3 split; for a width of 503, the columns become 200
                // and 301 and the grid is reset to 502.
                dataGridView_ingram.Columns[0].Width = dataGridView_ingram.Width / 5 * 2;
                dataGridView_ingram.Columns[1].Width = dataGridView_ingram.Width / 5 * 3 + 1;
                dataGridView_ingram.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView_ingram.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView_ingram.Width = dataGridView_ingram.Columns[0].Width + dataGridView_ingram.Columns[1].Width + 1;
                dataGridView_cisco.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dataGridView_cisco.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Same 2:3 column split and grid re-width as the settings grid above.
                dataGridView_cisco.Columns[0].Width = dataGridView_cisco.Width / 5 * 2;
                dataGridView_cisco.Columns[1].Width = dataGridView_cisco.Width / 5 * 3 + 1;
                dataGridView_cisco.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView_cisco.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView_cisco.Width = dataGridView_cisco.Columns[0].Width + dataGridView_cisco.Columns[1].Width + 1;

                // Its own try, so a failure while listing reason codes is caught here and goes no
                // further.
                try
                {
                    // StringSplitOptions.None keeps empty entries, so each code keeps the same
                    // position that notReadyReasonCode uses when it looks up a code by index.
                    string[] parts = allReasonCodes.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                    뼽뽆.Items.Clear();
                    if (parts.Length > 0) 
                    {
                        for (int i = 0; i < parts.Length; i++) { mainConfigureForm.subStateComboBox.Items.Add(parts[i]); }
                        // Selects the first reason code.
                        mainConfigureForm.subStateComboBox.SelectedIndex = 0;
                    }
                }
                catch { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only clears the pending flag. Each state method below sets it again before calling ClearAlert.
        /// </summary>
        internal void 뻶()
        {
            뻡뼹 = false;
        }

        /// <summary>
        /// Each state change follows the same order: log, set the flag, set the state value, copy
        /// currentAgentState into previousAgentState, push with ClearAlert, then log again. The values must be set before ClearAlert runs.
        /// </summary>
        private void dictionaryForAgentStates()
        {
            this.logData(a.eg.뼥뻫()); 뻡뼹 = true; pendingAgentState = a.eg.뼆뻧(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뻣()); 
        }

        private void dictionaryForAgentStateTalking()
        {
            this.logData(a.eg.뼥뻼()); 뻡뼹 = true; pendingAgentState = a.eg.뻶뽖(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뼝()); 
        }

        private void dictionaryForAgentStatesReadyReservedtNotReady()
        {
            this.logData(a.eg.뼥뻭()); 뻡뼹 = true; pendingAgentState = a.eg.뻶뽊(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뽟()); 
        }

        /// <summary>
        /// Turns a reason-code string into a target state by its position in allReasonCodes, then
        /// queues it like the other state methods.
        /// </summary>
        private void notReadyReasonCode(string dialagent)
        {
                // Default target, kept when no entry matches or the match is past the sixth
                // position.
                뼍뽇 = a.eg.뼾();
                
                // An empty or null code skips the lookup and queues the a.eg.뻶뼂() state at once.
                if (string.IsNullOrEmpty(dialagent))
                {
                    this.logData(a.eg.뼥뽊());
                    뻡뼹 = true; pendingAgentState = a.eg.뻶뼂(); previousAgentState = currentAgentState; ClearAlert();
                    this.logData(a.eg.뼥뻸()); return;
                }
                // Split the same way as in GetCiscoInformation, so positions line up with the
                // reason-code list built there.
                string[] agents = allReasonCodes.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                if (agents.Length == 0) { 뻡뼹 = true; pendingAgentState = a.eg.뻶뼂(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뼕()); this.logData(a.eg.뼥뻸()); return; }
                // The comparison is exact and case-sensitive; the break leaves the loop, so with
                // duplicate entries the first match wins. For example, if the split gives "x",
                // "y", "z" and dialagent is "z", index 2 picks a.eg.뻶뼔().
                for (int i = 0; i < agents.Length; i++) {
                    if (dialagent == agents[i]) {
                        if (i == 0) { 뼍뽇 = a.eg.뻶뼂(); break; }
                        if (i == 1) { 뼍뽇 = a.eg.뻶뼇(); break; }
                        if (i == 2) { 뼍뽇 = a.eg.뻶뼔(); break; }
                        if (i == 3) { 뼍뽇 = a.eg.뻶뻮(); break; }
                        if (i == 4) { 뼍뽇 = a.eg.뻶뼢(); break; }
                        if (i == 5) { 뼍뽇 = a.eg.뻶뼑(); break; }
                    }
                }
                // Logs the chosen state before it is queued; the log after ClearAlert uses a
                // different suffix.
                this.logData(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼁());
                뻡뼹 = true;
                // Falls back to the index-0 state when the default from a.eg.뼾() is null or empty.
                if (string.IsNullOrEmpty(뼍뽇)) { 뼍뽇 = a.eg.뻶뼂(); }
                pendingAgentState = 뼍뽇; previousAgentState = currentAgentState; ClearAlert();
                this.logData(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼷());
        }

        /// <summary>
        /// Overload of the flag-clearing 뻶(); it uses the caller's string directly as the target
        /// state, with no lookup.
        /// </summary>
        private void 뻶(string dialnumber)
        {
                // Stored in 뼍뽇 even when empty, so that field holds the raw input after an empty
                // call.
                뼍뽇 = dialnumber;
                // Empty or null input takes the same fallback path as notReadyReasonCode and
                // queues a.eg.뻶뼂().
                if (string.IsNullOrEmpty(dialnumber)) 
                {
                    this.logData(a.eg.뼥뽊());
                    뻡뼹 = true; pendingAgentState = a.eg.뻶뼂(); previousAgentState = currentAgentState; ClearAlert();
                    this.logData(a.eg.뼥뻸()); return; }
                this.logData(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼁());
                뻡뼹 = true;
                pendingAgentState = 뼍뽇; previousAgentState = currentAgentState; ClearAlert();
                this.logData(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼷());
        }

        private void dictionaryForAgentStatesWorkHold()
        {
            this.logData(a.eg.뼥뽌()); 뻡뼹 = true; pendingAgentState = a.eg.뻶뽅(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뼂());
        }

        private void dictionaryForAgentStatesLongAcw()
        {
            this.logData(a.eg.뼥뼇());
            // Writes a timestamp to the console using a fixed a.eg format with invariant culture,
            // so the output does not depend on the machine's locale.
            System.Console.WriteLine(DateTime.Now.ToString(a.eg.뼥뼔(), DateTimeFormatInfo.InvariantInfo) + a.eg.뼥뻮());
            뻡뼹 = true; pendingAgentState = a.eg.뼥뼢(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뼑()); 
        }

        /// <summary>
        /// Internal rather than private, so code outside this class can queue this state directly.
        /// </summary>
        internal void 뽘()
        {
            this.logData(a.eg.뼥뽇());
            뻡뼹 = true; pendingAgentState = a.eg.뼥뼴(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뽛()); 
        }

        /// <summary>
        /// Queues the a.eg.뼆뼆() target with the same flag, previous-state and ClearAlert steps as
        /// the other state methods.
        /// </summary>
        private void dictionaryForLogout()
        {
            this.logData(a.eg.뼥뼅()); 뻡뼹 = true; pendingAgentState = a.eg.뼆뼆(); previousAgentState = currentAgentState; ClearAlert(); this.logData(a.eg.뼥뽖());
        }

    }
}
