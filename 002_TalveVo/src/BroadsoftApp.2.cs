using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        /// <summary>
        /// Fills the two help labels for the selected setting. 뻽뼈's current row picks the call
        /// state (0 to 5), and 뻽뼘's current row picks the setting (0 to 6). The first label depends
        /// only on the setting; the second differs for each state and setting pair. Any other index
        /// leaves both labels unchanged.
        /// </summary>
        private void OnSettingsGridCellSelected(object e, DataGridViewCellEventArgs f)
        {
            int m = 뻽뼈.CurrentCell.RowIndex;
            int p = 뻽뼘.CurrentCell.RowIndex;
            switch (m)
            {
                case 0:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼻());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽗());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽁());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻻());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼨());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽚());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼌());
                        return;
                    }
                    break;
                case 1:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼒());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼈());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼘());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼖());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽔());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼩());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽏());
                        return;
                    }
                    break;
                case 3:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼸());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼚());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼉());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻹());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻢());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼪());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼼());
                        return;
                    }
                    break;
                case 4:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻥());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼡());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽞());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽃());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼏());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼱());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽙());
                        return;
                    }
                    break;
                case 5:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽍());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼶());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻲());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽠());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻯());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻺());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼫());
                        return;
                    }
                    break;
                case 2:
                    if (p == 0)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻳());
                        return;
                    }
                    if (p == 1)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽜());
                        return;
                    }
                    if (p == 2)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뻩());
                        return;
                    }
                    if (p == 3)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼺());
                        return;
                    }
                    if (p == 4)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뼐());
                        return;
                    }
                    if (p == 5)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽋());
                        return;
                    }
                    if (p == 6)
                    {
                        mainConfigureForm.뼋뼝.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뼋뻼.Text = Localization.GetLocalizedString(a.eg.뼆뽀());
                        return;
                    }
                    break;
            }
        }

        private void OnSettingsGridCellEndEdit(object e, DataGridViewCellEventArgs f)
        {
            try
            {
                // The row is read from 뻽뼘's current cell, so it must still be the cell whose
                // editor was set up in OnSettingsGridEditingControlShowing. If the rows did not
                // match, the handlers of the earlier row would stay attached.
                this.뻽뼤 = this.뻽뼘.CurrentCell;
                if (this.뻽뼤.RowIndex == 0)
                {
                    if (this.뻽뻧 != null)
                    {
                        this.뻽뻧.SelectedIndexChanged -= this.OnRow0ComboSelectedIndexChanged;
                        this.뻽뻧.DrawItem -= this.OnRow0ComboDrawItem;
                        // DrawMode is set back to Normal because the reused editing control would
                        // otherwise stay owner-drawn for the next cell.
                        this.뻽뻧.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 1)
                {
                    if (this.뻽뻡 != null)
                    {
                        this.뻽뻡.SelectedIndexChanged -= this.OnRow1ComboSelectedIndexChanged;
                        this.뻽뻡.DrawItem -= this.OnRow1ComboDrawItem;
                        this.뻽뻡.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 3)
                {
                    if (this.뻽뼽 != null)
                    {
                        this.뻽뼽.SelectedIndexChanged -= new EventHandler(this.뽓);
                        this.뻽뼽.DrawItem -= this.OnRow3ComboDrawItem;
                        this.뻽뼽.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 2)
                {
                    if (this.뻽뼍 != null)
                    {
                        this.뻽뼍.SelectedIndexChanged -= new EventHandler(this.뼆);
                        this.뻽뼍.DrawItem -= this.OnRow2ComboDrawItem;
                        this.뻽뼍.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 4)
                {
                    if (this.뻽뽘 != null)
                    {
                        this.뻽뽘.SelectedIndexChanged -= new EventHandler(this.뻶);
                        this.뻽뽘.DrawItem -= this.OnRow4ComboDrawItem;
                        this.뻽뽘.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 5)
                {
                    if (this.뻽뼙 != null)
                    {
                        this.뻽뼙.SelectedIndexChanged -= new EventHandler(this.뻾);
                        this.뻽뼙.DrawItem -= this.OnRow5ComboDrawItem;
                        this.뻽뼙.DrawMode = DrawMode.Normal;
                    }
                }
                else if (this.뻽뼤.RowIndex == 6 && this.뻽뼥 != null)
                {
                    this.뻽뼥.SelectedIndexChanged -= new EventHandler(this.뻧);
                    this.뻽뼥.DrawItem -= this.OnRow6ComboDrawItem;
                    this.뻽뼥.DrawMode = DrawMode.Normal;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An empty handler stops the grid from showing its default error dialog when a cell value
        /// is not in the combo's item list.
        /// </summary>
        private void OnSettingsGridDataError(object e, DataGridViewDataErrorEventArgs f) { }

        private void OnSettingsGridEditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {
            try
            {
                // A negative 뻽뻾 means there is no device to edit, so the editor is left in its
                // default drawing mode with no handlers attached.
                if (this.뻽뻾 < 0)
                {
                    return;
                }
                this.뻽뼤 = this.뻽뼘.CurrentCell;
                // The DataGridView reuses one ComboBox editing control across cells. Each row
                // keeps its own reference so that OnSettingsGridCellEndEdit can detach exactly the
                // handlers added here. Without that detach, the handlers would pile up and run
                // once more each time the editor is shown.
                if (this.뻽뼤.RowIndex == 0)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뻧 = (ComboBox)f.Control;
                        if (this.뻽뻧 != null)
                        {
                            // OwnerDrawFixed must be set for the DrawItem handler to be called at
                            // all.
                            this.뻽뻧.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뻧.DrawItem += this.OnRow0ComboDrawItem;
                            this.뻽뻧.SelectedIndexChanged += this.OnRow0ComboSelectedIndexChanged;
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뻡 = (ComboBox)f.Control;
                        if (this.뻽뻡 != null)
                        {
                            this.뻽뻡.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뻡.DrawItem += this.OnRow1ComboDrawItem;
                            this.뻽뻡.SelectedIndexChanged += this.OnRow1ComboSelectedIndexChanged;
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뼽 = (ComboBox)f.Control;
                        if (this.뻽뼽 != null)
                        {
                            // When row 3 already shows the 뻽뻥 text, the 뻽뼡 and 뻽뽞 entries are
                            // removed so that only 뻽뻥 stays on offer. In the other case the three
                            // entries are removed and 뻽뼡 and 뻽뽞 are added back, so the list never
                            // holds duplicates or 뻽뻥, however often the editor opens.
                            if (this.뻽뼽.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                this.뻽뼽.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.뻽뼽.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                this.뻽뼽.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                this.뻽뼽.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.뻽뼽.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                this.뻽뼽.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                this.뻽뼽.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));
                                // A kept value of 뻽뻥 cannot be selected once it is removed from
                                // the list, so 뻽뼡 is selected in its place.
                                if (this.뻽뽐[this.뻽뻾][this.뻽뼈.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    this.뻽뼽.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    this.뻽뼽.SelectedItem = this.뻽뽐[this.뻽뻾][this.뻽뼈.CurrentRow.Index];
                                }
                            }
                            this.뻽뼽.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뼽.DrawItem += this.OnRow3ComboDrawItem;
                            this.뻽뼽.SelectedIndexChanged += new EventHandler(this.뽓);
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뼍 = (ComboBox)f.Control;
                        if (this.뻽뼍 != null)
                        {
                            this.뻽뼍.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뼍.DrawItem += this.OnRow2ComboDrawItem;
                            this.뻽뼍.SelectedIndexChanged += new EventHandler(this.뼆);
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뽘 = (ComboBox)f.Control;
                        if (this.뻽뽘 != null)
                        {
                            this.뻽뽘.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뽘.DrawItem += this.OnRow4ComboDrawItem;
                            this.뻽뽘.SelectedIndexChanged += new EventHandler(this.뻶);
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        this.뻽뼙 = (ComboBox)f.Control;
                        if (this.뻽뼙 != null)
                        {
                            this.뻽뼙.DrawMode = DrawMode.OwnerDrawFixed;
                            this.뻽뼙.DrawItem += this.OnRow5ComboDrawItem;
                            this.뻽뼙.SelectedIndexChanged += new EventHandler(this.뻾);
                        }
                    }
                }
                else if (this.뻽뼤.RowIndex == 6 && (f.Control is ComboBox))
                {
                    this.뻽뼥 = (ComboBox)f.Control;
                    if (this.뻽뼥 != null)
                    {
                        this.뻽뼥.DrawMode = DrawMode.OwnerDrawFixed;
                        this.뻽뼥.DrawItem += this.OnRow6ComboDrawItem;
                        this.뻽뼥.SelectedIndexChanged += new EventHandler(this.뻧);
                    }
                }
            }
            catch { }
        }

        private void OnRow0ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow1ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow3ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow2ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow4ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow5ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnRow6ComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnExtraComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        private void OnSecondExtraComboDrawItem(object e, DrawItemEventArgs f) { this.DrawCenteredComboItem(e, f); }

        /// <summary>
        /// Shared DrawItem body for every owner-drawn combo. It paints each entry centred both
        /// ways, and paints the selected entry in highlight text on a fixed blue fill.
        /// </summary>
        private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
        {
            try
            {
                ComboBox comboBox = e as ComboBox;
                // Senders that are not a ComboBox are ignored.
                if (comboBox != null)
                {
                    f.DrawBackground();
                    // DrawItem can be raised with Index -1 for the empty edit area; only the
                    // background is drawn then.
                    if (f.Index >= 0)
                    {
                        StringFormat format = new StringFormat();
                        format.LineAlignment = StringAlignment.Center;
                        format.Alignment = StringAlignment.Center;
                        Brush brush = new SolidBrush(comboBox.ForeColor);
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            // The selected entry swaps to the system highlight text brush so that
                            // it stays readable on the blue fill drawn next.
                            brush = SystemBrushes.HighlightText;
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
                        }
                        f.Graphics.DrawString(comboBox.Items[f.Index].ToString(), comboBox.Font, brush, f.Bounds, format);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles a new choice in row 0 of 뻽뼘. The choice is mirrored into the grid cell and
        /// stored at index 0 of the table for the current 뻽뼈 row. It then decides whether rows 1 to
        /// 6 can be edited.
        /// </summary>
        private void OnRow0ComboSelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                if (this.뻽뻾 < 0)
                {
                    return;
                }
                string text = this.뻽뻧.SelectedItem.ToString();
                this.뻽뼤 = this.뻽뼈.CurrentCell;
                // The cell is written straight away so that the value is there before the rows
                // below are locked or unlocked.
                this.뻽뼘.Rows[0].Cells[1].Value = text;
                // A 뻽뼈 row of 6 matches no branch, so the choice is shown but not stored.
                if (this.뻽뼤.RowIndex == 0)
                {
                    this.뻽뼳[this.뻽뻾][0] = text;
                }
                else if (this.뻽뼤.RowIndex == 1)
                {
                    this.뻽뻰[this.뻽뻾][0] = text;
                }
                else if (this.뻽뼤.RowIndex == 3)
                {
                    this.뻽뻿[this.뻽뻾][0] = text;
                }
                else if (this.뻽뼤.RowIndex == 4)
                {
                    this.뻽뼜[this.뻽뻾][0] = text;
                }
                else if (this.뻽뼤.RowIndex == 5)
                {
                    this.뻽뼋[this.뻽뻾][0] = text;
                }
                else if (this.뻽뼤.RowIndex == 2)
                {
                    this.뻽뻵[this.뻽뻾][0] = text;
                }
                // Only the 뼯 choice leaves rows 1 to 6 editable; any other choice locks them.
                if (text.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    this.뻽뼘.Rows[1].Cells[1].ReadOnly = false;
                    this.뻽뼘.Rows[2].Cells[1].ReadOnly = false;
                    this.뻽뼘.Rows[3].Cells[1].ReadOnly = false;
                    this.뻽뼘.Rows[4].Cells[1].ReadOnly = false;
                    this.뻽뼘.Rows[5].Cells[1].ReadOnly = false;
                    this.뻽뼘.Rows[6].Cells[1].ReadOnly = false;
                    int currentRowIndex = this.뻽뼈.CurrentRow.Index;
                    // The connected device is updated only when the current 뻽뼈 row matches 뻽뽚.
                    // This keeps edits to other states from changing what the light shows now.
                    if (this.뻽뽚.Equals(this.뻽뻻[currentRowIndex]))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼞(this.뻽뽚);
                    }
                }
                else
                {
                    this.뻽뼘.Rows[1].Cells[1].ReadOnly = true;
                    this.뻽뼘.Rows[2].Cells[1].ReadOnly = true;
                    this.뻽뼘.Rows[3].Cells[1].ReadOnly = true;
                    this.뻽뼘.Rows[4].Cells[1].ReadOnly = true;
                    this.뻽뼘.Rows[5].Cells[1].ReadOnly = true;
                    this.뻽뼘.Rows[6].Cells[1].ReadOnly = true;
                    int currentRowIndex2 = this.뻽뼈.CurrentRow.Index;
                    if (this.뻽뽚.Equals(this.뻽뻻[currentRowIndex2]))
                    {
                        // These flags are set before the calls that follow them, which run in this
                        // fixed order.
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼓뼍 = true;
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뻽();
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼓뼙 = true;
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뽓();
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼥();
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼳();
                        this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼬();
                    }
                }
                // 뼋 runs only while the 뼓뼿 flag of the form is set.
                if (this.mainConfigureForm.뼓뼿)
                {
                    this.뼋();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a new choice in row 1 of 뻽뼘. For some device types it also rewrites row 3, it
        /// rewrites row 2, and then stores rows 1 to 3 for the current 뻽뼈 row.
        /// </summary>
        private void OnRow1ComboSelectedIndexChanged(object e, EventArgs f)
        {
            try
            {
                if (this.뻽뻾 < 0)
                {
                    return;
                }
                string text = this.뻽뻡.SelectedItem.ToString();
                this.뻽뼤 = this.뻽뼈.CurrentCell;
                this.뻽뼘.Rows[1].Cells[1].Value = text;
                // The device type is read from the device info of the form at index 뻽뻾, so 뻽뻾 must
                // be a valid index into aoDevInfo.
                byte byDeviceType = this.mainConfigureForm.뼓뼫.aoDevInfo[this.뻽뻾].byDeviceType;
                // The row 3 value is reworked only for the device types listed here; for any other
                // type row 3 keeps its value and only row 2 is reset below.
                if ((byDeviceType == 3) || (byDeviceType == 15) || (byDeviceType == 23) || (byDeviceType == 17) || (byDeviceType == 12) || (byDeviceType == 4) || (byDeviceType == 16) || (byDeviceType == 24) || (byDeviceType == 21) || (byDeviceType == 7) || (byDeviceType == 13) || (byDeviceType == 22) || (byDeviceType == 6) || (byDeviceType == 14) || (byDeviceType == 5) || (byDeviceType == 8) || (byDeviceType == 9))
                {
                    // Before row 3 is overwritten, its current value is kept in 뻽뽐 for this device
                    // and 뻽뼈 row, unless it is already the 뻽뻥 text, so a later choice can bring
                    // that value back.
                    if (!this.뻽뼘.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        this.뻽뽐[this.뻽뻾][this.뻽뼈.CurrentRow.Index] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    }
                    // Choosing the 뻽뽃 option forces row 3 to the 뻽뻥 text. Otherwise row 3 gets
                    // back the value kept in 뻽뽐, or the 뻽뼡 text when the kept value is itself 뻽뻥.
                    if (text.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        this.뻽뼘.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                    }
                    else if (this.뻽뽐[this.뻽뻾][this.뻽뼈.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                    {
                        this.뻽뼘.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                    }
                    else
                    {
                        this.뻽뼘.Rows[3].Cells[1].Value = this.뻽뽐[this.뻽뻾][this.뻽뼈.CurrentRow.Index];
                    }
                }
                // The 뻽뽃 text is passed through GetLocalizedString twice here, while the row 3
                // check above passes it once. Both checks match only if the second lookup returns
                // the text unchanged.
                if (text.Equals(Localization.GetLocalizedString(Localization.GetLocalizedString(a.eg.뻽뽃()))))
                {
                    this.뻽뼘.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    // Any choice other than 뻽뽃 puts back the row 2 value kept in 뻽뼓 for this
                    // device and 뻽뼈 row.
                    this.뻽뼘.Rows[2].Cells[1].Value = this.뻽뼓[this.뻽뻾][this.뻽뼈.CurrentRow.Index];
                }
                int currentRowIndex = this.뻽뼈.CurrentRow.Index;
                // The branch is picked by the row of 뻽뼈's current cell, which decides which
                // per-state table gets the row 1, 2 and 3 values. Each table is indexed first by
                // 뻽뻾 and then by the 뻽뼘 row. For example, with 뻽뻾 = 2 and 뻽뼈 on row 4, 뻽뼜[2][1],
                // [2][2] and [2][3] are written. A 뻽뼈 row of 6 matches no branch, so nothing is
                // stored.
                if (this.뻽뼤.RowIndex == 0)
                {
                    this.뻽뼳[this.뻽뻾][1] = text;
                    this.뻽뼳[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뼳[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.뻽뼤.RowIndex == 1)
                {
                    this.뻽뻰[this.뻽뻾][1] = text;
                    this.뻽뻰[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뻰[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.뻽뼤.RowIndex == 3)
                {
                    this.뻽뻿[this.뻽뻾][1] = text;
                    this.뻽뻿[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뻿[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.뻽뼤.RowIndex == 4)
                {
                    this.뻽뼜[this.뻽뻾][1] = text;
                    this.뻽뼜[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뼜[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.뻽뼤.RowIndex == 5)
                {
                    this.뻽뼋[this.뻽뻾][1] = text;
                    this.뻽뼋[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뼋[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                else if (this.뻽뼤.RowIndex == 2)
                {
                    this.뻽뻵[this.뻽뻾][1] = text;
                    this.뻽뻵[this.뻽뻾][3] = this.뻽뼘.Rows[3].Cells[1].Value.ToString();
                    this.뻽뻵[this.뻽뻾][2] = this.뻽뼘.Rows[2].Cells[1].Value.ToString();
                }
                // The choice is pushed to the device only when 뻽뽚 equals the entry of 뻽뻻 for the
                // current 뻽뼈 row; other rows only update the tables.
                if (this.뻽뽚.Equals(this.뻽뻻[currentRowIndex]))
                {
                    this.mainConfigureForm.aoLorrenexDevices[this.뻽뻾].뼓뽐 = this.뻽뼘.Rows[1].Cells[1].Value.ToString();
                    this.뼽();
                }
                if (this.mainConfigureForm.뼓뼿)
                {
                    this.뼋();
                }
            }
            catch (Exception ex)
            {
                // Any failure in this handler, such as a null cell value or SelectedItem, is
                // written to the console and the rest of the handler is skipped.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
