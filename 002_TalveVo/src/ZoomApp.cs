using a;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class ZoomApp
    {

        /// <summary>
        /// Fills the two help labels on the configure form for the setting cell the user clicked,
        /// using localized strings.
        /// </summary>
        private void ShowSettingDescription(object e, DataGridViewCellEventArgs f)
        {
            int m;
            int n;

            // m is the row picked in the 뽂뼮 grid and n is the row picked in the 뽂뼰 settings grid.
            // The first label depends only on n. The second label depends on both, so each of the
            // 6 × 7 pairs has its own help text. Any pair outside m 0–5 and n 0–6 leaves both
            // labels unchanged.
            m = 뽂뼮.CurrentCell.RowIndex;
            n = 뽂뼰.CurrentCell.RowIndex;
            switch (m)
            {
                case 0:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뻸());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼕());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽈());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼁());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼷());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽌());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼂());
                        return;
                    }
                    break;
                case 1:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼇());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼔());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뻮());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼢());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼑());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽇());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼴());
                        return;
                    }
                    break;
                case 2:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽛());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼅());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽖());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽅());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼠());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뻷());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뻱());
                        return;
                    }
                    break;
                case 3:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼃());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼯());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽉());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뽝());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼄());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뻻뼎());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼾());
                        return;
                    }
                    break;
                case 4:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뻽());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼆());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뽓());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뻶());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뻾());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뻧());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뻡());
                        return;
                    }
                    break;
                case 5:
                    if (n == 0)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뽉());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼽());
                        return;
                    }
                    else if (n == 1)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뼄());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼍());
                        return;
                    }
                    else if (n == 2)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뽘());
                        return;
                    }
                    else if (n == 3)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼙());
                        return;
                    }
                    else if (n == 4)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼥());
                        return;
                    }
                    else if (n == 5)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뼤());
                        return;
                    }
                    else if (n == 6)
                    {
                        mainConfigureForm.뻿뼲.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        mainConfigureForm.뻿뼿.Text = Localization.GetLocalizedString(eg.뼨뽐());
                        return;
                    }
                    break;
            }
        }


        /// <summary>
        /// Unhooks the draw and selection handlers from the combo box of the settings row being
        /// left. The grid can hand the same editing control to the next cell it edits. If the
        /// handlers were not removed, they would pile up, and one selection would then run several
        /// row handlers. DrawMode goes back to Normal so a later row that is not owner-drawn does
        /// not keep the centred drawing.
        /// </summary>
        private void DetachSettingComboBoxHandlers(object e, DataGridViewCellEventArgs f)
        {
            try
            {
                // The row is read from the settings grid's current cell. This must happen before
                // that cell changes, or the handlers of the wrong row would be removed.
                뽂뻯 = 뽂뼰.CurrentCell;
                if (뽂뻯.RowIndex == 0)
                {
                    // The field is null if that row was never edited, so there is nothing to
                    // unhook.
                    if (뽂뼏 != null)
                    {
                        뽂뼏.SelectedIndexChanged -= new EventHandler(Row0ComboBox_SelectedIndexChanged);
                        뽂뼏.DrawItem -= new DrawItemEventHandler(Row0ComboBox_DrawItem);
                        뽂뼏.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 1)
                {
                    if (뽂뼱 != null)
                    {
                        뽂뼱.SelectedIndexChanged -= new EventHandler(Row1ComboBox_SelectedIndexChanged);
                        뽂뼱.DrawItem -= new DrawItemEventHandler(Row1ComboBox_DrawItem);
                        뽂뼱.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 3)
                {
                    if (뽂뽙 != null)
                    {
                        뽂뽙.SelectedIndexChanged -= new EventHandler(뽓);
                        뽂뽙.DrawItem -= new DrawItemEventHandler(Row3ComboBox_DrawItem);
                        뽂뽙.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 2)
                {
                    if (뽂뽍 != null)
                    {
                        뽂뽍.SelectedIndexChanged -= new EventHandler(뼆);
                        뽂뽍.DrawItem -= new DrawItemEventHandler(Row2ComboBox_DrawItem);
                        뽂뽍.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 4)
                {
                    if (뽂뼶 != null)
                    {
                        뽂뼶.SelectedIndexChanged -= new EventHandler(뻶);
                        뽂뼶.DrawItem -= new DrawItemEventHandler(Row4ComboBox_DrawItem);
                        뽂뼶.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 5)
                {
                    if (뽂뻲 != null)
                    {
                        뽂뻲.SelectedIndexChanged -= new EventHandler(뻾);
                        뽂뻲.DrawItem -= new DrawItemEventHandler(Row5ComboBox_DrawItem);
                        뽂뻲.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽂뻯.RowIndex == 6)
                {
                    if (뽂뽠 != null)
                    {
                        뽂뽠.SelectedIndexChanged -= new EventHandler(뻧);
                        뽂뽠.DrawItem -= new DrawItemEventHandler(Row6ComboBox_DrawItem);
                        뽂뽠.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Left empty so grid value errors, such as a cell value that is not in its combo list, are
        /// ignored instead of showing the default error dialog.
        /// </summary>
        private void SettingGrid_DataError(object e, DataGridViewDataErrorEventArgs f)
        {

        }

        /// <summary>
        /// Turns the editing combo box of the current settings row into a centred, owner-drawn list
        /// and wires the row's selection handler. Each subscription here is matched by one in
        /// DetachSettingComboBoxHandlers, and the two must be kept in step.
        /// </summary>
        private void SettingGrid_EditingControlShowing(object e, DataGridViewEditingControlShowingEventArgs f)
        {


            try
            {
                // 뽂뽃 indexes the per-device arrays. A negative value would fail every lookup
                // below, so editing is not wired at all.
                if (뽂뽃 < 0)
                {
                    return;
                }

                뽂뻯 = 뽂뼰.CurrentCell;
                if (뽂뻯.RowIndex == 0)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뼏 = (ComboBox)f.Control;
                        if (뽂뼏 != null)
                        {
                            뽂뼏.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뼏.DrawItem += new DrawItemEventHandler(Row0ComboBox_DrawItem);
                            뽂뼏.SelectedIndexChanged += new EventHandler(Row0ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (뽂뻯.RowIndex == 1)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뼱 = (ComboBox)f.Control;
                        if (뽂뼱 != null)
                        {
                            뽂뼱.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뼱.DrawItem += new DrawItemEventHandler(Row1ComboBox_DrawItem);
                            뽂뼱.SelectedIndexChanged += new EventHandler(Row1ComboBox_SelectedIndexChanged);
                        }
                    }
                }
                else if (뽂뻯.RowIndex == 3)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뽙 = (ComboBox)f.Control;
                        if (뽂뽙 != null)
                        {
                            // If row 3 currently shows the 뻽뻥 entry, the two 뻽뼡 and 뻽뽞 entries are
                            // removed. While that entry is set, the list then offers nothing else
                            // to pick from those three.
                            if (뽂뽙.SelectedItem.ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                            {
                                뽂뽙.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                뽂뽙.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                            }
                            else
                            {
                                // Otherwise all three are removed and only 뻽뼡 and 뻽뽞 are added
                                // back, at the end of the list. The 뻽뻥 entry is never offered, and
                                // Items.Remove does nothing for an entry that is missing, so
                                // repeated edits do not create duplicates.
                                뽂뽙.Items.Remove(Localization.GetLocalizedString(eg.뻽뻥()));
                                뽂뽙.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                                뽂뽙.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));

                                뽂뽙.Items.Add(Localization.GetLocalizedString(eg.뻽뼡()));
                                뽂뽙.Items.Add(Localization.GetLocalizedString(eg.뻽뽞()));
                                // The remembered row 3 value in 뽂뻺 is selected again. A remembered
                                // 뻽뻥 is shown as 뻽뼡, because 뻽뻥 was just taken out of the list.
                                if (뽂뻺[뽂뽃][뽂뼮.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                                    뽂뽙.SelectedItem = Localization.GetLocalizedString(eg.뻽뼡());
                                else
                                    뽂뽙.SelectedItem = 뽂뻺[뽂뽃][뽂뼮.CurrentRow.Index];
                            }

                            // The mode must be owner-draw before DrawItem is hooked, because
                            // DrawItem is only raised in the owner-draw modes.
                            뽂뽙.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뽙.DrawItem += new DrawItemEventHandler(Row3ComboBox_DrawItem);
                            뽂뽙.SelectedIndexChanged += new EventHandler(뽓);
                        }
                    }
                }
                else if (뽂뻯.RowIndex == 2)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뽍 = (ComboBox)f.Control;
                        if (뽂뽍 != null)
                        {

                            뽂뽍.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뽍.DrawItem += new DrawItemEventHandler(Row2ComboBox_DrawItem);
                            뽂뽍.SelectedIndexChanged += new EventHandler(뼆);
                        }

                    }
                }
                else if (뽂뻯.RowIndex == 4)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뼶 = (ComboBox)f.Control;
                        if (뽂뼶 != null)
                        {
                            뽂뼶.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뼶.DrawItem += new DrawItemEventHandler(Row4ComboBox_DrawItem);
                            뽂뼶.SelectedIndexChanged += new EventHandler(뻶);
                        }
                    }
                }
                else if (뽂뻯.RowIndex == 5)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뻲 = (ComboBox)f.Control;
                        if (뽂뻲 != null)
                        {
                            뽂뻲.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뻲.DrawItem += new DrawItemEventHandler(Row5ComboBox_DrawItem);
                            뽂뻲.SelectedIndexChanged += new EventHandler(뻾);
                        }
                    }
                }
                else if (뽂뻯.RowIndex == 6)
                {
                    if (f.Control is ComboBox)
                    {
                        뽂뽠 = (ComboBox)f.Control;
                        if (뽂뽠 != null)
                        {
                            뽂뽠.DrawMode = DrawMode.OwnerDrawFixed;

                            뽂뽠.DrawItem += new DrawItemEventHandler(Row6ComboBox_DrawItem);
                            뽂뽠.SelectedIndexChanged += new EventHandler(뻧);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// All seven row draw handlers forward to the same routine. They are separate methods only
        /// so each row can be unsubscribed on its own.
        /// </summary>
        private void Row0ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row1ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row3ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row2ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row4ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row5ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        private void Row6ComboBox_DrawItem(object e, DrawItemEventArgs f)
        {
            DrawCenteredComboItem(e, f);
        }

        /// <summary>
        /// Draws one list entry centred both ways in its bounds. A selected entry gets a fixed blue
        /// fill and the system highlight text colour.
        /// </summary>
        private void DrawCenteredComboItem(object e, DrawItemEventArgs f)
        {
            try
            {
                ComboBox m;

                m = (e as ComboBox);
                if (m != null)
                {
                    // The background is drawn even when Index is -1, the case where the box is
                    // drawn with no item. This clears the area with no text.
                    f.DrawBackground();
                    if (f.Index >= 0)
                    {
                        StringFormat n;

                        n = new StringFormat();
                        n.LineAlignment = StringAlignment.Center;
                        n.Alignment = StringAlignment.Center;
                        Brush p;
                        p = new SolidBrush(m.ForeColor);
                        if ((f.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            p = SystemBrushes.HighlightText;
                            // The blue fill is drawn over the default background, so it replaces
                            // the system highlight colour for selected entries.
                            f.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), f.Bounds);
                        }
                        f.Graphics.DrawString(m.Items[f.Index].ToString(), m.Font, p, f.Bounds, n);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Handles a new choice in settings row 0. It copies the choice into the grid and into slot
        /// 0 of the array for the current 뽂뼮 row. It then locks or unlocks rows 1–6 and previews
        /// the change on the device.
        /// </summary>
        private void Row0ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {


            try
            {
                if (뽂뽃 < 0)
                {
                    return;
                }

                string m;


                m = 뽂뼏.SelectedItem.ToString();
                // Here the current cell is taken from 뽂뼮, not the settings grid, so the branches
                // below pick one array per 뽂뼮 row. Only rows 0–5 have an array, so a choice made
                // while 뽂뼮 row 6 is current is shown but not stored.
                뽂뻯 = 뽂뼮.CurrentCell;

                뽂뼰.Rows[0].Cells[1].Value = m;
                if (뽂뻯.RowIndex == 0)
                {
                    뽂뻳[뽂뽃][0] = m;
                }
                else if (뽂뻯.RowIndex == 1)
                {
                    뽂뽜[뽂뽃][0] = m;
                }
                else if (뽂뻯.RowIndex == 2)
                {
                    뽂뻩[뽂뽃][0] = m;
                }
                else if (뽂뻯.RowIndex == 3)
                {
                    뽂뼺[뽂뽃][0] = m;
                }
                else if (뽂뻯.RowIndex == 4)
                {
                    뽂뼐[뽂뽃][0] = m;
                }
                else if (뽂뻯.RowIndex == 5)
                {
                    뽂뽋[뽂뽃][0] = m;
                }

                // Only the 뼯 choice leaves rows 1–6 editable. Any other choice makes them
                // read-only, so their values cannot be changed while row 0 overrides them.
                if (m.Equals(Localization.GetLocalizedString(eg.뼯())))
                {
                    뽂뼰.Rows[1].Cells[1].ReadOnly = false;
                    뽂뼰.Rows[2].Cells[1].ReadOnly = false;
                    뽂뼰.Rows[3].Cells[1].ReadOnly = false;
                    뽂뼰.Rows[4].Cells[1].ReadOnly = false;
                    뽂뼰.Rows[5].Cells[1].ReadOnly = false;
                    뽂뼰.Rows[6].Cells[1].ReadOnly = false;
                    int row_idx = 뽂뼮.CurrentRow.Index;
                    // The device is only updated when 뽂뻬 equals the entry for the current 뽂뼮 row,
                    // so editing a row that is not the active one never changes the connected
                    // light.
                    if (뽂뻬.Equals(뽂뽆[row_idx]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뼜(뽂뻬);
                    }
                }
                else
                {
                    뽂뼰.Rows[1].Cells[1].ReadOnly = true;
                    뽂뼰.Rows[2].Cells[1].ReadOnly = true;
                    뽂뼰.Rows[3].Cells[1].ReadOnly = true;
                    뽂뼰.Rows[4].Cells[1].ReadOnly = true;
                    뽂뼰.Rows[5].Cells[1].ReadOnly = true;
                    뽂뼰.Rows[6].Cells[1].ReadOnly = true;

                    int row_idx = 뽂뼮.CurrentRow.Index;
                    if (뽂뻬.Equals(뽂뽆[row_idx]))
                    {
                        // These calls run after the flag is set, in this order, when rows 1–6
                        // become locked.
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뼓뼍 = true;
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뻽();
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뼥();
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뼳();
                        mainConfigureForm.aoLorrenexDevices[뽂뽃].뼬();
                    }
                }

                // When this form flag is set, 뻶 runs after every change so the preview follows the
                // new settings.
                if(mainConfigureForm.뼓뼊 == true)
                {
                    뻶();
                }
            }

            catch (Exception) { }
        }


        /// <summary>
        /// Handles a new choice in settings row 1. It keeps rows 2 and 3 consistent with that
        /// choice and stores rows 1–3 for the current device and 뽂뼮 row.
        /// </summary>
        private void Row1ComboBox_SelectedIndexChanged(object e, EventArgs f)
        {

            try
            {
                if (뽂뽃 < 0)
                {
                    return;
                }

                string m, n, p;
                byte q;


                m = 뽂뼱.SelectedItem.ToString();
                뽂뻯 = 뽂뼮.CurrentCell;

                뽂뼰.Rows[1].Cells[1].Value = m;

                // Only the device types listed here tie row 3 to row 1. For other types, row 3 is
                // left as it is.
                q = mainConfigureForm.뼓뼫.aoDevInfo[뽂뽃].byDeviceType;
                if (q == 3 || q == 15
                    || q == 23 || q == 17
                    || q == 12 || q == 4
                    || q == 16 || q == 24
                    || q == 21 || q == 7
                    || q == 13 || q == 22
                    || q == 6 || q == 14
                    || q == 5 || q == 8
                    || q == 9)
                {
                    n = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    // The current row 3 value is remembered in 뽂뻺 before it may be overwritten. A
                    // 뻽뻥 value is not saved, so that entry never replaces the user's real choice.
                    if (!n.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                    {
                        뽂뻺[뽂뽃][뽂뼮.CurrentRow.Index] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    }

                    // The 뻽뽃 choice forces row 3 to 뻽뻥. Any other choice restores the remembered
                    // value, with 뻽뻥 mapped to 뻽뼡, the same rule EditingControlShowing applies.
                    if (m.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                    {
                        뽂뼰.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뻥());
                    }
                    else
                    {
                        n = 뽂뻺[뽂뽃][뽂뼮.CurrentRow.Index].ToString();
                        if (n.Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                        {
                            뽂뼰.Rows[3].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼡());
                        }
                        else
                        {
                            뽂뼰.Rows[3].Cells[1].Value = 뽂뻺[뽂뽃][뽂뼮.CurrentRow.Index];
                        }
                    }
                }

                // The 뻽뽃 choice likewise forces row 2 to 뻽뼏. Otherwise row 2 is refilled from 뽂뼫
                // for this device and 뽂뼮 row.
                if (m.Equals(Localization.GetLocalizedString(eg.뻽뽃())))
                {
                    뽂뼰.Rows[2].Cells[1].Value = Localization.GetLocalizedString(eg.뻽뼏());
                }
                else
                {
                    p = 뽂뼫[뽂뽃][뽂뼮.CurrentRow.Index];
                    뽂뼰.Rows[2].Cells[1].Value = p;
                }

                int row_idx = 뽂뼮.CurrentRow.Index;
                // As in row 0, the light is only updated when the current 뽂뼮 row is the active
                // one. Row 1's final value is pushed before it is applied.
                if (뽂뻬.Equals(뽂뽆[row_idx]))
                {
                    mainConfigureForm.aoLorrenexDevices[뽂뽃].뼓뽐 = 뽂뼰.Rows[1].Cells[1].Value.ToString();
                    mainConfigureForm.aoLorrenexDevices[뽂뽃].뼬();
                }

                // Rows 2 and 3 are saved after the updates above, so the stored values include any
                // forced 뻽뻥 and 뻽뼏 entries. As in row 0, 뽂뼮 row 6 has no array and is not stored.
                if (뽂뻯.RowIndex == 0)
                {
                    뽂뻳[뽂뽃][1] = m;
                    뽂뻳[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뻳[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽂뻯.RowIndex == 1)
                {
                    뽂뽜[뽂뽃][1] = m;
                    뽂뽜[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뽜[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽂뻯.RowIndex == 2)
                {
                    뽂뻩[뽂뽃][1] = m;
                    뽂뻩[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뻩[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽂뻯.RowIndex == 3)
                {
                    뽂뼺[뽂뽃][1] = m;
                    뽂뼺[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뼺[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽂뻯.RowIndex == 4)
                {
                    뽂뼐[뽂뽃][1] = m;
                    뽂뼐[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뼐[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽂뻯.RowIndex == 5)
                {
                    뽂뽋[뽂뽃][1] = m;
                    뽂뽋[뽂뽃][3] = 뽂뼰.Rows[3].Cells[1].Value.ToString();
                    뽂뽋[뽂뽃][2] = 뽂뼰.Rows[2].Cells[1].Value.ToString();
                }
                if(mainConfigureForm.뼓뼊 == true)
                {
                    뻶();
                }

            }
            catch(Exception ee) {
                // Failures are only written to the console. This includes a missing selection, a
                // null cell value, or a negative 뽂뽃, which is checked first.
                Console.WriteLine(ee.Message);  
            }
        }



    }
}
