using System;
using System.Globalization;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        internal void 뽓()
        {
            try
            {
                // Every UI step below is inside the outer try, so a failure leaves the form partly
                // filled and no error is shown.
                뼍뼑 = true;
                뼽뼛.RowCount = 9;
                뼽뼛.Rows[0].Height = 39; ((TextAndImageCell)뼽뼛.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟()); ((TextAndImageCell)뼽뼛.Rows[0].Cells[0]).Image = Properties.Resources.IncomingCall;
                뼽뼛.Rows[1].Height = 39; ((TextAndImageCell)뼽뼛.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽖()); ((TextAndImageCell)뼽뼛.Rows[1].Cells[0]).Image = Properties.Resources.Talking;
                뼽뼛.Rows[2].Height = 39; ((TextAndImageCell)뼽뼛.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽊()); ((TextAndImageCell)뼽뼛.Rows[2].Cells[0]).Image = Properties.Resources.Ready;
                뼽뼛.Rows[3].Height = 39; ((TextAndImageCell)뼽뼛.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼹()); ((TextAndImageCell)뼽뼛.Rows[3].Cells[0]).Image = Properties.Resources.NotReady;
                뼽뼛.Rows[4].Height = 39; ((TextAndImageCell)뼽뼛.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼮()); ((TextAndImageCell)뼽뼛.Rows[4].Cells[0]).Image = Properties.Resources.Working;
                뼽뼛.Rows[5].Height = 39; ((TextAndImageCell)뼽뼛.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼰()); ((TextAndImageCell)뼽뼛.Rows[5].Cells[0]).Image = Properties.Resources.OnHold;
                뼽뼛.Rows[6].Height = 39; ((TextAndImageCell)뼽뼛.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뼧()); ((TextAndImageCell)뼽뼛.Rows[6].Cells[0]).Image = Properties.Resources.CallSupervisor;
                뼽뼛.Rows[7].Height = 39; ((TextAndImageCell)뼽뼛.Rows[7].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뻪()); ((TextAndImageCell)뼽뼛.Rows[7].Cells[0]).Image = Properties.Resources.Queue_Finesse;
                뼽뼛.Rows[8].Height = 39; ((TextAndImageCell)뼽뼛.Rows[8].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뼥뽑()); ((TextAndImageCell)뼽뼛.Rows[8].Cells[0]).Image = Properties.Resources.PersonalWallboard;
                뼽뼣.RowCount = 7;
                뼽뼣.Rows[0].Height = 22; 뼽뼣.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉()); ((DataGridViewComboBoxCell)뼽뼣.Rows[0].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)뼽뼣.Rows[0].Cells[1]).Items.AddRange(뼽뼿);
                뼽뼣.Rows[1].Height = 22; 뼽뼣.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄()); 
                뼽뼣.Rows[2].Height = 22; 뼽뼣.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾()); ((DataGridViewComboBoxCell)뼽뼣.Rows[2].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)뼽뼣.Rows[2].Cells[1]).Items.AddRange(뼽뼫);
                뼽뼣.Rows[3].Height = 22; 뼽뼣.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆()); ((DataGridViewComboBoxCell)뼽뼣.Rows[3].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)뼽뼣.Rows[3].Cells[1]).Items.AddRange(뼽뻺);
                뼽뼣.Rows[4].Height = 22; 뼽뼣.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                뼽뼣.Rows[5].Height = 22; 뼽뼣.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧()); ((DataGridViewComboBoxCell)뼽뼣.Rows[5].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)뼽뼣.Rows[5].Cells[1]).Items.AddRange(뼽뽋);
                뼽뼣.Rows[6].Height = 22; 뼽뼣.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌()); ((DataGridViewComboBoxCell)뼽뼣.Rows[6].Cells[1]).Items.Clear(); ((DataGridViewComboBoxCell)뼽뼣.Rows[6].Cells[1]).Items.AddRange(뼽뽀);
                // Setting the index to -1 first makes the change to 0 raise a selection change
                // even when 0 was already selected, so the dependent controls refresh.
                if (mainConfigureForm.뻿뻧.Items.Count > 0) { mainConfigureForm.뻿뻧.SelectedIndex = -1; mainConfigureForm.뻿뻧.SelectedIndex = 0; }
                뼽뼗.RowCount = 1;
                뼽뼗.Rows[0].Height = 22;
                뼽뼗.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼥뻨());
                뼽뼘.Items.AddRange(뼽뻳); 뼽뼖.Items.AddRange(뼽뻳); 뼽뽔.Items.AddRange(뼽뻳); 뼽뼩.Items.AddRange(뼽뻳);
                뼽뽏.Items.AddRange(뼽뽜); 뼽뼸.Items.AddRange(뼽뽜); 뼽뼚.Items.AddRange(뼽뽜); 뼽뼉.Items.AddRange(뼽뽜);
                뼽뻹.Items.AddRange(뼽뻯); 뼽뻢.Items.AddRange(뼽뻯); 뼽뼪.Items.AddRange(뼽뻯); 뼽뼼.Items.AddRange(뼽뻯);
                뼽뼰.Checked = 뼽뽛; 뼽뼧.Checked = 뼽뼅; 뼽뻪.Items.AddRange(뼽뻴); 뼽뻪.Text = 뼽뽖; 뼽뽑.Items.AddRange(뼽뻴); 뼽뽑.Text = 뼽뽅;
                뼽뻨.Items.AddRange(뼽뻴); 뼽뻨.Text = 뼽뼠; 뼽뻫.Items.AddRange(뼽뻴); 뼽뻫.Text = 뼽뻷; 뼽뽟.Items.AddRange(뼽뼮); 뼽뽟.Text = 뼽뻱;
                뼽뽊.Items.AddRange(뼽뼮); 뼽뽊.Text = 뼽뼃; 뼽뻸.Items.AddRange(뼽뼮); 뼽뻸.Text = 뼽뼯; 뼽뼕.Items.AddRange(뼽뼮); 뼽뼕.Text = 뼽뽉;
                뼽뽈.Items.AddRange(뼽뽠); 뼽뽈.Text = 뼽뽝; 뼽뼁.Items.AddRange(뼽뽠); 뼽뼁.Text = 뼽뼄; 뼽뼷.Items.AddRange(뼽뽠); 뼽뼷.Text = 뼽뼎;
                뼽뽌.Items.AddRange(뼽뽠); 뼽뽌.Text = 뼍뼾; 뼽뼂.Items.AddRange(뼽뼫); 뼽뼂.Text = 뼍뻽; 뼽뼇.Items.AddRange(뼽뼫); 뼽뼇.Text = 뼍뼆;
                뼽뼔.Items.AddRange(뼽뼫); 뼽뼔.Text = 뼍뽓; 뼽뻮.Items.AddRange(뼽뼫); 뼽뻮.Text = 뼍뻶;
                뼽뼢.Text = 뼍뻾.ToString();
                뼽뼑.Text = 뼍뻧.ToString();
                뼽뽇.Text = 뼍뻡.ToString();
                뼽뼴.Text = 뼍뼽.ToString();
                뼍뼤.Items.AddRange(뼍뼍); 뼍뼓.Items.AddRange(뼍뽘); 뼍뻰.Items.AddRange(뼽뻳); 뼍뻵.Items.AddRange(뼽뽜);
                뼍뻿.Items.AddRange(뼽뻯); 뼍뼋.Items.AddRange(뼍뽘); 뼍뼞.Items.AddRange(뼽뻳); 뼍뼬.Items.AddRange(뼽뽜);
                뼍뽒.Items.AddRange(뼽뻯); 뼍뼀.Items.AddRange(뼍뼍); 뼍뽕.Items.AddRange(뼍뽘); 뼍뼦.Items.AddRange(뼽뻳);
                뼍뼻.Items.AddRange(뼽뽜); 뼍뽗.Items.AddRange(뼽뻯); 뼍뻻.Items.AddRange(뼍뽘); 뼍뽚.Items.AddRange(뼽뻳);
                뼍뼌.Items.AddRange(뼽뽜); 뼍뼒.Items.AddRange(뼽뻯);
                뼍뼤.SelectedIndex = 0; 뼍뼀.SelectedIndex = 0;
                뻿();

                // The column is briefly switched to AllCells so the width set next takes effect.
                // It is then pinned with None so later text changes do not resize it.
                뼽뼛.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼽뼛.Columns[0].Width = 뼽뼛.Width - 1;
                뼽뼛.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Divide the available height evenly over the 9 rows with integer division, then
                // shrink the grid to exactly 9 row heights so no partial row or blank strip shows.
                // For example, a height of 400 gives rows of 44 and a grid height of 396.
                int numb = 뼽뼛.Height / 9;
                for (int i = 0; i < 9; i++) { 뼽뼛.Rows[i].Height = numb; }
                // The last row is one pixel shorter so its bottom border stays inside the grid,
                // which is set to numb * 9 below.
                뼽뼛.Rows[8].Height = numb - 1;
                int numb2 = numb * 9;
                뼽뼛.Height = numb2;
                뼽뼣.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼽뼣.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Split the width 2:3 between the label and value columns, with integer division.
                // For a width of 250, column 0 gets 100 and column 1 gets 151. The grid is then
                // widened to the column sum plus one for the border.
                뼽뼣.Columns[0].Width = 뼽뼣.Width / 5 * 2;
                뼽뼣.Columns[1].Width = 뼽뼣.Width / 5 * 3 + 1;
                뼽뼣.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뼽뼣.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뼽뼣.Width = 뼽뼣.Columns[0].Width + 뼽뼣.Columns[1].Width + 1;
                뼽뼗.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼽뼗.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뼽뼗.Columns[0].Width = 뼽뼗.Width / 5 * 2;
                뼽뼗.Columns[1].Width = 뼽뼗.Width / 5 * 3 + 1;
                뼽뼗.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뼽뼗.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뼽뼗.Width = 뼽뼗.Columns[0].Width + 뼽뼗.Columns[1].Width + 1;

                // A failure while loading the saved list is swallowed here so it does not stop the
                // rest of the form setup.
                try
                {
                    // StringSplitOptions.None keeps empty entries, so the positions in the list
                    // match the positions used when a dial target is looked up by index.
                    string[] parts = 뼽뼻.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                    뼽뽆.Items.Clear();
                    // Split always returns at least one element, so this holds even for an empty
                    // setting, and index 0 can be selected safely.
                    if (parts.Length > 0) 
                    {
                        for (int i = 0; i < parts.Length; i++) { mainConfigureForm.뼋뽁.Items.Add(parts[i]); }
                        mainConfigureForm.뼋뽁.SelectedIndex = 0;
                    }
                }
                catch { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only clears the pending flag. Each state method below sets it again before calling 뼥.
        /// </summary>
        internal void 뻶()
        {
            뻡뼹 = false;
        }

        /// <summary>
        /// Each state change follows the same order: log, set the flag, set the state value, copy
        /// 뼽뼟 into 뼽뼵, push with 뼥, then log again. The values must be set before 뼥 runs.
        /// </summary>
        private void 뻾()
        {
            this.뼾(a.eg.뼥뻫()); 뻡뼹 = true; 뼽뻦 = a.eg.뼆뻧(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뻣()); 
        }

        private void 뻧()
        {
            this.뼾(a.eg.뼥뻼()); 뻡뼹 = true; 뼽뻦 = a.eg.뻶뽖(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뼝()); 
        }

        private void 뻡()
        {
            this.뼾(a.eg.뼥뻭()); 뻡뼹 = true; 뼽뻦 = a.eg.뻶뽊(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뽟()); 
        }

        /// <summary>
        /// Maps the named target to a fixed value by its position in the split list. Only the first
        /// six positions have a mapping. A name that is not found, or is at position 6 or later,
        /// falls back to the default set below.
        /// </summary>
        private void 뽓(string dialagent)
        {
                // The value is reset before the search so a mapping from an earlier call cannot
                // carry over.
                뼍뽇 = a.eg.뼾();
                
                // A null or empty target sends the default dial state straight away, without
                // searching the list.
                if (string.IsNullOrEmpty(dialagent))
                {
                    this.뼾(a.eg.뼥뽊());
                    뻡뼹 = true; 뼽뻦 = a.eg.뻶뼂(); 뼽뼵 = 뼽뼟; 뼥();
                    this.뼾(a.eg.뼥뻸()); return;
                }
                string[] agents = 뼽뼻.Split(new string[] { a.eg.뼥뻩() }, StringSplitOptions.None);
                // This branch cannot be taken, because Split never returns an empty array.
                if (agents.Length == 0) { 뻡뼹 = true; 뼽뻦 = a.eg.뻶뼂(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뼕()); this.뼾(a.eg.뼥뻸()); return; }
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
                this.뼾(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼁());
                뻡뼹 = true;
                // If the search leaves no value, the default used for an empty target is sent
                // instead.
                if (string.IsNullOrEmpty(뼍뽇)) { 뼍뽇 = a.eg.뻶뼂(); }
                뼽뻦 = 뼍뽇; 뼽뼵 = 뼽뼟; 뼥();
                this.뼾(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼷());
        }

        /// <summary>
        /// The dialled number is passed on as the state value unchanged. An empty number falls back
        /// to the same default as an empty agent target.
        /// </summary>
        private void 뻶(string dialnumber)
        {
                뼍뽇 = dialnumber;
                if (string.IsNullOrEmpty(dialnumber)) 
                {
                    this.뼾(a.eg.뼥뽊());
                    뻡뼹 = true; 뼽뻦 = a.eg.뻶뼂(); 뼽뼵 = 뼽뼟; 뼥();
                    this.뼾(a.eg.뼥뻸()); return; }
                this.뼾(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼁());
                뻡뼹 = true;
                뼽뻦 = 뼍뽇; 뼽뼵 = 뼽뼟; 뼥();
                this.뼾(a.eg.뼥뽈() + 뼍뽇 + a.eg.뼥뼷());
        }

        private void 뼽()
        {
            this.뼾(a.eg.뼥뽌()); 뻡뼹 = true; 뼽뻦 = a.eg.뻶뽅(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뼂());
        }

        private void 뼍()
        {
            this.뼾(a.eg.뼥뼇());
            // This writes an invariant-culture timestamp to the console, so the output does not
            // change with the user's locale.
            System.Console.WriteLine(DateTime.Now.ToString(a.eg.뼥뼔(), DateTimeFormatInfo.InvariantInfo) + a.eg.뼥뻮());
            뻡뼹 = true; 뼽뻦 = a.eg.뼥뼢(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뼑()); 
        }

        internal void 뽘()
        {
            this.뼾(a.eg.뼥뽇());
            뻡뼹 = true; 뼽뻦 = a.eg.뼥뼴(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뽛()); 
        }

        private void 뼙()
        {
            this.뼾(a.eg.뼥뼅()); 뻡뼹 = true; 뼽뻦 = a.eg.뼆뼆(); 뼽뼵 = 뼽뼟; 뼥(); this.뼾(a.eg.뼥뽖());
        }

    }
}
