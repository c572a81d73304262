using Clifton.Core.Pipes;
using CommunicatorLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Pipes;
using System.Media;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {

        /// <summary>
        /// Shows the title and help text for the clicked setting. The event grid's current row (0
        /// to 5) picks the event and the settings grid's current row (0 to 6) picks the setting.
        /// Any other row pair leaves both labels as they were.
        /// </summary>
        private void OnSettingsCellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Read from the event grid's current cell, not from e, so the help text always follows
            // the selected event even when the click lands on the settings grid.
            int eventRow = 뽒뼪.CurrentCell.RowIndex;

            int settingRow = 뽒뼼.CurrentCell.RowIndex;

            switch (eventRow)
            {
                // Within every event case, the title label for a given setting row uses the same
                // string. Only the help label differs per event.
                case 0:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼡());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽞());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽃());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼏());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼱());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽙());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽍());
                    }
                    break;

                case 1:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼶());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻲());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽠());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻯());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻺());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼫());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻳());
                    }
                    break;

                case 2:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽜());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻩());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼺());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼐());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽋());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽀());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼿());
                    }
                    break;

                case 3:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼲());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼵());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼟());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻦());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻤());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼛());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼣());
                    }
                    break;

                case 4:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼗());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼊());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽆());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽎());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻬());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻴());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼹());
                    }
                    break;

                case 5:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼮());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼰());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뼧());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻪());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뽑());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻨());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.뻵뼑.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.뻵뼢.Text = Localization.GetLocalizedString(a.eg.뽂뻫());
                    }
                    break;
            }
        }

        /// <summary>
        /// Undoes what OnSettingsEditingControlShowing attached for the same row. DataGridView can
        /// reuse one ComboBox editing control for later cells, so handlers left attached would fire
        /// again or pile up on the next edit.
        /// </summary>
        private void OnSettingsCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // The settings grid's current cell is still the cell that just finished editing.
                // Its row tells which stored ComboBox field to detach from.
                뽒뽒 = 뽒뼼.CurrentCell;

                if (뽒뽒.RowIndex == 0)
                {
                    if (뽒뻵 != null)
                    {
                        뽒뻵.SelectedIndexChanged -= OnDeviceControllerSelected;
                        뽒뻵.DrawItem -= OnDrawDeviceController;
                        // Back to normal drawing, so a reused control does not keep owner draw
                        // without its DrawItem handler.
                        뽒뻵.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 1)
                {
                    if (뽒뻿 != null)
                    {
                        뽒뻿.SelectedIndexChanged -= OnDeviceSelected;
                        뽒뻿.DrawItem -= OnDrawDevice;
                        뽒뻿.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 3)
                {
                    if (뽒뼜 != null)
                    {
                        뽒뼜.SelectedIndexChanged -= 뽓;
                        뽒뼜.DrawItem -= OnDrawProtocol;
                        뽒뼜.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 2)
                {
                    if (뽒뼋 != null)
                    {
                        뽒뼋.SelectedIndexChanged -= 뼆;
                        뽒뼋.DrawItem -= OnDrawLineId;
                        뽒뼋.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 4)
                {
                    if (뽒뽄 != null)
                    {
                        뽒뽄.SelectedIndexChanged -= 뻶;
                        뽒뽄.DrawItem -= OnDrawHaOutputMode;
                        뽒뽄.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 5)
                {
                    if (뽒뼞 != null)
                    {
                        뽒뼞.SelectedIndexChanged -= 뻾;
                        뽒뼞.DrawItem -= OnDrawRingingMode;
                        뽒뼞.DrawMode = DrawMode.Normal;
                    }
                }
                else if (뽒뽒.RowIndex == 6)
                {
                    if (뽒뼬 != null)
                    {
                        뽒뼬.SelectedIndexChanged -= 뻧;
                        뽒뼬.DrawItem -= OnDrawRingtone;
                        뽒뼬.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
            }
        }

        private void OnSettingsDataError(object sender, DataGridViewDataErrorEventArgs e) { }

        private void OnSettingsEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A negative 뽒뻰 means no device index is selected. Nothing is attached then, and
                // OnSettingsCellEndEdit finds nothing to detach.
                if (뽒뻰 < 0) return;

                뽒뽒 = 뽒뼼.CurrentCell;

                if (뽒뽒.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {
                        // The ComboBox is kept in a field so the matching SelectedIndexChanged
                        // handler and OnSettingsCellEndEdit can reach it later.
                        뽒뻵 = (ComboBox)e.Control;

                        if (뽒뻵 != null)
                        {
                            뽒뻵.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뻵.DrawItem += OnDrawDeviceController;
                            뽒뻵.SelectedIndexChanged += OnDeviceControllerSelected;
                        }
                    }

                }
                else if (뽒뽒.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뻿 = (ComboBox)e.Control;

                        if (뽒뻿 != null)
                        {
                            뽒뻿.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뻿.DrawItem += OnDrawDevice;
                            뽒뻿.SelectedIndexChanged += OnDeviceSelected;
                        }
                    }
                }
                else if (뽒뽒.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뼜 = (ComboBox)e.Control;

                        if (뽒뼜 != null)
                        {
                            // If the editing list's current item is the 뻽뻥 string, the 뻽뼡 and 뻽뽞
                            // entries are removed, leaving 뻽뻥 as the choice. If SelectedItem is
                            // null, this throws, the catch swallows it, and no handlers are
                            // attached for this edit.
                            if (뽒뼜.SelectedItem.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                뽒뼜.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽒뼜.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // Removing all three strings before adding two back keeps each
                                // entry in the list at most once, however often this cell is
                                // edited. Remove does nothing for an entry that is not present.
                                뽒뼜.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                뽒뼜.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽒뼜.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                뽒뼜.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                뽒뼜.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                // The value stored for this device and event in 뽒뼀 is restored as
                                // the selection. If that stored value is the 뻽뻥 string, which was
                                // just removed from the list, 뻽뼡 is selected instead.
                                if (뽒뼀[뽒뻰][뽒뼪.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    뽒뼜.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    뽒뼜.SelectedItem = 뽒뼀[뽒뻰][뽒뼪.CurrentRow.Index];
                                }
                            }
                            // Owner draw and the selection handler are set after the item list is
                            // adjusted, so the list changes above do not run 뽓.
                            뽒뼜.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뼜.DrawItem += OnDrawProtocol;
                            뽒뼜.SelectedIndexChanged += 뽓;
                        }
                    }
                }
                else if (뽒뽒.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뼋 = (ComboBox)e.Control;

                        if (뽒뼋 != null)
                        {
                            뽒뼋.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뼋.DrawItem += OnDrawLineId;
                            뽒뼋.SelectedIndexChanged += 뼆;
                        }
                    }
                }
                else if (뽒뽒.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뽄 = (ComboBox)e.Control;

                        if (뽒뽄 != null)
                        {
                            뽒뽄.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뽄.DrawItem += OnDrawHaOutputMode;
                            뽒뽄.SelectedIndexChanged += 뻶;
                        }
                    }
                }
                else if (뽒뽒.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뼞 = (ComboBox)e.Control;

                        if (뽒뼞 != null)
                        {
                            뽒뼞.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뼞.DrawItem += OnDrawRingingMode;
                            뽒뼞.SelectedIndexChanged += 뻾;
                        }
                    }
                }
                else if (뽒뽒.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        뽒뼬 = (ComboBox)e.Control;

                        if (뽒뼬 != null)
                        {
                            뽒뼬.DrawMode = DrawMode.OwnerDrawFixed;
                            뽒뼬.DrawItem += OnDrawRingtone;
                            뽒뼬.SelectedIndexChanged += 뻧;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void OnDrawDeviceController(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawDevice(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawProtocol(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawLineId(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawHaOutputMode(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawRingingMode(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        private void OnDrawRingtone(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Shared painter for all settings drop-downs. Each item's text is centred both ways and
        /// the selected item is filled with a light blue (78, 175, 255).
        /// </summary>
        private void DrawComboBoxItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                if (sender is ComboBox cb)
                {
                    // The background is drawn before the index check, so the edit area is still
                    // cleared when e.Index is -1 (no item).
                    e.DrawBackground();

                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();

                        stringFormat.LineAlignment = StringAlignment.Center;

                        stringFormat.Alignment = StringAlignment.Center;

                        Brush brush = new SolidBrush(cb.ForeColor);

                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            // Selected items use the system highlight text colour over the blue
                            // fill. All other items use the ComboBox's ForeColor.
                            brush = SystemBrushes.HighlightText;

                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }

                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, brush, e.Bounds, stringFormat);

                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the chosen controller for the selected event and sets whether the remaining
        /// settings rows can be edited.
        /// </summary>
        private void OnDeviceControllerSelected(object sender, EventArgs e)
        {
            try
            {
                if (뽒뻰 < 0) return;

                // A null SelectedItem throws here. The catch below ends the handler without any
                // change.
                string selectedItem = 뽒뻵.SelectedItem.ToString();

                // The event grid's current row picks which per-event array gets the value. Slot 0
                // holds the controller. An event row of 6 or above stores nothing.
                뽒뽒 = 뽒뼪.CurrentCell;

                뽒뼼.Rows[0].Cells[1].Value = selectedItem;

                if (뽒뽒.RowIndex == 0)
                {
                    뽒뽕[뽒뻰][0] = selectedItem;
                }
                else if (뽒뽒.RowIndex == 1)
                {
                    뽒뽂[뽒뻰][0] = selectedItem;
                }
                else if (뽒뽒.RowIndex == 2)
                {
                    뽒뼦[뽒뻰][0] = selectedItem;
                }
                else if (뽒뽒.RowIndex == 3)
                {
                    뽒뼻[뽒뻰][0] = selectedItem;
                }
                else if (뽒뽒.RowIndex == 4)
                {
                    뽒뽗[뽒뻰][0] = selectedItem;
                }
                else if (뽒뽒.RowIndex == 5)
                {
                    뽒뽁[뽒뻰][0] = selectedItem;
                }

                // Only the 뼯 controller unlocks settings rows 1 to 6. Any other choice makes them
                // read-only again.
                if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    뽒뼼.Rows[1].Cells[1].ReadOnly = false;

                    뽒뼼.Rows[2].Cells[1].ReadOnly = false;

                    뽒뼼.Rows[3].Cells[1].ReadOnly = false;

                    뽒뼼.Rows[4].Cells[1].ReadOnly = false;

                    뽒뼼.Rows[5].Cells[1].ReadOnly = false;

                    뽒뼼.Rows[6].Cells[1].ReadOnly = false;

                    int eventRow = 뽒뼪.CurrentRow.Index;

                    // The attached device is only driven when 뽒뼚 equals the entry in 뽒뽏 for this
                    // event row. Otherwise only the grid and the stored arrays change.
                    if (뽒뼚.Equals(뽒뽏[eventRow]))
                    {
                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뼽(뽒뼚);
                    }
                }
                else
                {
                    뽒뼼.Rows[1].Cells[1].ReadOnly = true;

                    뽒뼼.Rows[2].Cells[1].ReadOnly = true;

                    뽒뼼.Rows[3].Cells[1].ReadOnly = true;

                    뽒뼼.Rows[4].Cells[1].ReadOnly = true;

                    뽒뼼.Rows[5].Cells[1].ReadOnly = true;

                    뽒뼼.Rows[6].Cells[1].ReadOnly = true;

                    int eventRow = 뽒뼪.CurrentRow.Index;

                    if (뽒뼚.Equals(뽒뽏[eventRow]))
                    {
                        // With a controller other than 뼯, the device flag is set before the four
                        // calls run in this order.
                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뼓뼍 = true;

                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뻽();

                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뼥();

                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뼳();

                        mainConfigureForm.aoLorrenexDevices[뽒뻰].뼬();
                    }
                }

                // When 뼓뼐 on the main form is set, 뻰 runs after every selection change.
                if (mainConfigureForm.뼓뼐)
                {
                    뻰();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the chosen device for the selected event and updates the rows that depend on it
        /// (rows 2 and 3).
        /// </summary>
        private void OnDeviceSelected(object sender, EventArgs e)
        {
            try
            {
                if (뽒뻰 < 0) return;

                string selectedItem = 뽒뻿.SelectedItem.ToString();

                뽒뽒 = 뽒뼪.CurrentCell;

                뽒뼼.Rows[1].Cells[1].Value = selectedItem;

                // The device type of the device at index 뽒뻰 decides whether row 3 is rewritten.
                // Note that 0x17 (23) and 17 are both listed, as are 0xF (15) and others, so the
                // list uses mixed number bases.
                byte deviceType = mainConfigureForm.뼓뼫.aoDevInfo[뽒뻰].byDeviceType;

                if ((deviceType == 3) || (deviceType == 0xF) || (deviceType == 0x17) || (deviceType == 17) || (deviceType == 12) ||
                   (deviceType == 4) || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) ||
                   (deviceType == 22) || (deviceType == 6) || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
                {
                    // Row 3's current value is saved to 뽒뼀 before it is overwritten, but never
                    // when it is the 뻽뻥 string. This means the saved value can be restored when
                    // another device is picked later.
                    if (뽒뼼.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())) == false)
                    {
                        뽒뼀[뽒뻰][뽒뼪.CurrentRow.Index] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    }

                    // Choosing the 뻽뽃 device forces row 3 to 뻽뻥 and row 2 to 뻽뼏. Any other device
                    // gets back the values stored in 뽒뼀 and 뽒뼭 for this device index and event.
                    if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        뽒뼼.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                    }
                    else
                    {
                        // A stored 뻽뻥 is not restored. 뻽뼡 is shown in its place, matching what
                        // OnSettingsEditingControlShowing selects.
                        if (뽒뼀[뽒뻰][뽒뼪.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            뽒뼼.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                        }
                        else
                        {
                            뽒뼼.Rows[3].Cells[1].Value = 뽒뼀[뽒뻰][뽒뼪.CurrentRow.Index];
                        }
                    }
                }

                if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    뽒뼼.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    뽒뼼.Rows[2].Cells[1].Value = 뽒뼭[뽒뻰][뽒뼪.CurrentRow.Index];
                }


                int eventRow = 뽒뼪.CurrentRow.Index;

                if (뽒뼚.Equals(뽒뽏[eventRow]))
                {
                    // The device gets the row 1 cell value, which was set to selectedItem above,
                    // and then 뼬 is called, under the same 뽒뼚 check as in
                    // OnDeviceControllerSelected.
                    mainConfigureForm.aoLorrenexDevices[뽒뻰].뼓뽐 = 뽒뼼.Rows[1].Cells[1].Value.ToString();

                    mainConfigureForm.aoLorrenexDevices[뽒뻰].뼬();
                }

                // Slot 1 holds the device. Slots 3 and 2 copy the row 3 and row 2 cells after they
                // were adjusted above, so the stored values match what the grid shows.
                if (뽒뽒.RowIndex == 0)
                {
                    뽒뽕[뽒뻰][1] = selectedItem;
                    뽒뽕[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뽕[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽒뽒.RowIndex == 1)
                {
                    뽒뽂[뽒뻰][1] = selectedItem;
                    뽒뽂[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뽂[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽒뽒.RowIndex == 2)
                {
                    뽒뼦[뽒뻰][1] = selectedItem;
                    뽒뼦[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뼦[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽒뽒.RowIndex == 3)
                {
                    뽒뼻[뽒뻰][1] = selectedItem;
                    뽒뼻[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뼻[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽒뽒.RowIndex == 4)
                {
                    뽒뽗[뽒뻰][1] = selectedItem;
                    뽒뽗[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뽗[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }
                else if (뽒뽒.RowIndex == 5)
                {
                    뽒뽁[뽒뻰][1] = selectedItem;
                    뽒뽁[뽒뻰][3] = 뽒뼼.Rows[3].Cells[1].Value.ToString();
                    뽒뽁[뽒뻰][2] = 뽒뼼.Rows[2].Cells[1].Value.ToString();
                }

                if (mainConfigureForm.뼓뼐)
                {
                    뻰();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
