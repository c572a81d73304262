/*
 * Manages the device settings grid m_GridViewDevInfo, whose rows are always read against the
 * current row of the event grid m_GridViewMainConfig. A cell click fills the title and help labels
 * on mainConfigureForm. When a row's combo box editor is shown, it is switched to owner drawing
 * through DrawComboBoxItem and given a row-specific selection handler, and ending the edit removes
 * both again. The row 0 and row 1 selection handlers copy the choice into the grid, into the
 * per-device array for the current event row (incomingCallSettings through doNotDisturbSettings)
 * and, when currentStatus matches, onto the device in aoLorrenexDevices, then may call
 * SaveDeviceSettings. The shared field m_LastConfigCell is set from m_GridViewDevInfo in the
 * editor handlers but from m_GridViewMainConfig in the selection handlers, so its row index refers
 * to a different grid in each.
 */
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
        /// Sets the title and help labels for the clicked setting. The event argument is never
        /// read; both indexes come from the two grids' current cells. The title depends only on
        /// settingRow, because every case uses the same title key for a given settingRow, while the
        /// help text depends on both indexes. Example: eventRow 2 and settingRow 4 give the title
        /// from 뻽뻶 and the help from 뽂뽋. An eventRow outside 0 to 5 or a settingRow outside 0 to 6
        /// leaves both labels as they were.
        /// </summary>
        private void OnSettingsCellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The event index is read from m_GridViewMainConfig, not from the grid that raised the
            // click, so the help text follows whichever event is selected there at the time.
            int eventRow = m_GridViewMainConfig.CurrentCell.RowIndex;

            // The setting index is the current row of m_GridViewDevInfo, which is the grid whose
            // rows have the seven editors handled further down.
            int settingRow = m_GridViewDevInfo.CurrentCell.RowIndex;

            switch (eventRow)
            {
                // All six cases have the same seven branches with the same title keys in the same
                // order; only the help keys differ from one case to the next, so adding a setting
                // row means adding a branch to every case.
                case 0:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼡());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽞());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽃());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼏());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼱());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽙());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽍());
                    }
                    break;

                case 1:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼶());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻲());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽠());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻯());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻺());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼫());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻳());
                    }
                    break;

                case 2:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽜());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻩());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼺());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼐());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽋());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽀());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼿());
                    }
                    break;

                case 3:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼲());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼵());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼟());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻦());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻤());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼛());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼣());
                    }
                    break;

                case 4:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼗());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼊());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽆());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽎());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻬());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻴());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼹());
                    }
                    break;

                case 5:
                    if (settingRow == 0)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뽉());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼮());
                    }
                    else if (settingRow == 1)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뼄());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼰());
                    }
                    else if (settingRow == 2)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼾());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뼧());
                    }
                    else if (settingRow == 3)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼆());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻪());
                    }
                    else if (settingRow == 4)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻶());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뽑());
                    }
                    else if (settingRow == 5)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뻧());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻨());
                    }
                    else if (settingRow == 6)
                    {
                        mainConfigureForm.sfhSettingTitle.Text = Localization.GetLocalizedString(a.eg.뻽뼽());
                        mainConfigureForm.sfhSettingHelp.Text = Localization.GetLocalizedString(a.eg.뽂뻫());
                    }
                    break;
            }
        }

        /// <summary>
        /// Undoes what OnSettingsEditingControlShowing attached to the editor of the row that is
        /// ending its edit, and returns that box to normal drawing. DataGridView can hand the same
        /// editing control to a later edit, so handlers left in place would stack up and fire for
        /// rows they do not belong to. Only the editor field for the current row is touched; the
        /// others keep their handlers until their own row ends an edit. Any exception is discarded.
        /// </summary>
        private void OnSettingsCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // The row is read at end-edit time from m_GridViewDevInfo. The selection handlers
                // reuse this field for the event grid, so it must be set again here before its row
                // index is tested.
                m_LastConfigCell = m_GridViewDevInfo.CurrentCell;

                if (m_LastConfigCell.RowIndex == 0)
                {
                    // The field stays null until an editor for this row has been stored. Removing
                    // a handler that is not attached has no effect, so a second end-edit for the
                    // same row changes nothing.
                    if (m_cbxEditor0 != null)
                    {
                        m_cbxEditor0.SelectedIndexChanged -= OnDeviceControllerSelected;
                        m_cbxEditor0.DrawItem -= OnDrawDeviceController;
                        // DrawMode goes back to Normal because the box would otherwise stay
                        // owner-drawn with no DrawItem handler left to paint its items.
                        m_cbxEditor0.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 1)
                {
                    if (m_cbxEditor1 != null)
                    {
                        m_cbxEditor1.SelectedIndexChanged -= OnDeviceSelected;
                        m_cbxEditor1.DrawItem -= OnDrawDevice;
                        m_cbxEditor1.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 3)
                {
                    // Row 3 is tested before row 2 here; the branches test distinct indexes, so
                    // the order of the tests does not change which one runs.
                    if (m_cbxEditor3 != null)
                    {
                        m_cbxEditor3.SelectedIndexChanged -= VolumeComboBox_SelectedIndexChanged;
                        m_cbxEditor3.DrawItem -= OnDrawProtocol;
                        m_cbxEditor3.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 2)
                {
                    if (m_cbxEditor2 != null)
                    {
                        m_cbxEditor2.SelectedIndexChanged -= RingToneComboBox_SelectedIndexChanged;
                        m_cbxEditor2.DrawItem -= OnDrawLineId;
                        m_cbxEditor2.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 4)
                {
                    if (m_cbxEditor4 != null)
                    {
                        m_cbxEditor4.SelectedIndexChanged -= DigitalInputComboBox_SelectedIndexChanged;
                        m_cbxEditor4.DrawItem -= OnDrawHaOutputMode;
                        m_cbxEditor4.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 5)
                {
                    if (m_cbxEditor5 != null)
                    {
                        m_cbxEditor5.SelectedIndexChanged -= DigitalInputModeComboBox_SelectedIndexChanged;
                        m_cbxEditor5.DrawItem -= OnDrawRingingMode;
                        m_cbxEditor5.DrawMode = DrawMode.Normal;
                    }
                }
                else if (m_LastConfigCell.RowIndex == 6)
                {
                    if (m_cbxEditor6 != null)
                    {
                        m_cbxEditor6.SelectedIndexChanged -= DigitalOutputComboBox_SelectedIndexChanged;
                        m_cbxEditor6.DrawItem -= OnDrawRingtone;
                        m_cbxEditor6.DrawMode = DrawMode.Normal;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// An empty DataError handler, once attached, stops DataGridView from showing its default
        /// error dialog when a cell value cannot be formatted or parsed, such as a value that is
        /// not among a combo box column's items; the error is then ignored.
        /// </summary>
        private void OnSettingsDataError(object sender, DataGridViewDataErrorEventArgs e) { }

        /// <summary>
        /// Sets up the combo box editor when a cell of m_GridViewDevInfo starts editing: owner
        /// drawing plus a selection handler specific to that row, with the editor kept in a per-row
        /// field so OnSettingsCellEndEdit can detach the same instance later. Editors that are not
        /// ComboBox are left alone. Row 3 also rebuilds its item list before anything is attached.
        /// An exception is discarded, and the editor keeps whatever was set before it.
        /// </summary>
        private void OnSettingsEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A negative selectedDeviceIndex means no device index is selected. Nothing is attached then, and
                // OnSettingsCellEndEdit finds nothing to detach.
                if (selectedDeviceIndex < 0) return;

                // The device grid's current cell is the cell whose editor is being shown, so its
                // row index picks the branch below.
                m_LastConfigCell = m_GridViewDevInfo.CurrentCell;

                if (m_LastConfigCell.RowIndex == 0)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor0 = (ComboBox)e.Control;

                        if (m_cbxEditor0 != null)
                        {
                            // DrawItem is raised only when DrawMode is OwnerDrawFixed or
                            // OwnerDrawVariable, so the mode is set here; from then on each item
                            // of this box is painted by DrawComboBoxItem.
                            m_cbxEditor0.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor0.DrawItem += OnDrawDeviceController;
                            m_cbxEditor0.SelectedIndexChanged += OnDeviceControllerSelected;
                        }
                    }

                }
                else if (m_LastConfigCell.RowIndex == 1)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor1 = (ComboBox)e.Control;

                        if (m_cbxEditor1 != null)
                        {
                            m_cbxEditor1.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor1.DrawItem += OnDrawDevice;
                            m_cbxEditor1.SelectedIndexChanged += OnDeviceSelected;
                        }
                    }
                }
                else if (m_LastConfigCell.RowIndex == 3)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor3 = (ComboBox)e.Control;

                        if (m_cbxEditor3 != null)
                        {
                            // If the editing list's current item is the 뻽뻥 string, the 뻽뼡 and 뻽뽞
                            // entries are removed, leaving 뻽뻥 as the choice. A null SelectedItem
                            // reads as an empty string, so the handlers are still attached.
                            if (Convert.ToString(m_cbxEditor3.SelectedItem).Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                            {
                                // Items.Remove does nothing when the string is not in the list, so
                                // these calls give the same result whether or not an earlier edit
                                // already removed or re-added the entries.
                                m_cbxEditor3.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                m_cbxEditor3.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));
                            }
                            else
                            {
                                // Removing and then adding back 뼡 and 뽞 leaves each in the list
                                // exactly once, at the end and in that order, with 뻥 taken out so
                                // it cannot be picked. Example: items A, 뻥, 뼡, 뽞 become A, 뼡, 뽞.
                                m_cbxEditor3.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뻥()));
                                m_cbxEditor3.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                m_cbxEditor3.Items.Remove(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                m_cbxEditor3.Items.Add(Localization.GetLocalizedString(a.eg.뻽뼡()));
                                m_cbxEditor3.Items.Add(Localization.GetLocalizedString(a.eg.뻽뽞()));

                                // The value stored for this device and event in lineNames is restored as
                                // the selection. If that stored value is the 뻽뻥 string, which was
                                // just removed from the list, 뻽뼡 is selected instead.
                                if (lineNames[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                                {
                                    m_cbxEditor3.SelectedItem = Localization.GetLocalizedString(a.eg.뻽뼡());
                                }
                                else
                                {
                                    m_cbxEditor3.SelectedItem = lineNames[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index];
                                }
                            }
                            // The list edits and the SelectedItem assignment above happen before
                            // VolumeComboBox_SelectedIndexChanged is attached, so those changes do
                            // not run that handler; attaching it earlier would make them do so.
                            m_cbxEditor3.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor3.DrawItem += OnDrawProtocol;
                            m_cbxEditor3.SelectedIndexChanged += VolumeComboBox_SelectedIndexChanged;
                        }
                    }
                }
                else if (m_LastConfigCell.RowIndex == 2)
                {
                    if (e.Control is ComboBox)
                    {
                        // Rows 2, 4, 5 and 6 take the same steps as rows 0 and 1, each with its
                        // own draw and selection handler, and none of them changes the item list.
                        m_cbxEditor2 = (ComboBox)e.Control;

                        if (m_cbxEditor2 != null)
                        {
                            m_cbxEditor2.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor2.DrawItem += OnDrawLineId;
                            m_cbxEditor2.SelectedIndexChanged += RingToneComboBox_SelectedIndexChanged;
                        }
                    }
                }
                else if (m_LastConfigCell.RowIndex == 4)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor4 = (ComboBox)e.Control;

                        if (m_cbxEditor4 != null)
                        {
                            m_cbxEditor4.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor4.DrawItem += OnDrawHaOutputMode;
                            m_cbxEditor4.SelectedIndexChanged += DigitalInputComboBox_SelectedIndexChanged;
                        }
                    }
                }
                else if (m_LastConfigCell.RowIndex == 5)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor5 = (ComboBox)e.Control;

                        if (m_cbxEditor5 != null)
                        {
                            m_cbxEditor5.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor5.DrawItem += OnDrawRingingMode;
                            m_cbxEditor5.SelectedIndexChanged += DigitalInputModeComboBox_SelectedIndexChanged;
                        }
                    }
                }
                else if (m_LastConfigCell.RowIndex == 6)
                {
                    if (e.Control is ComboBox)
                    {
                        m_cbxEditor6 = (ComboBox)e.Control;

                        if (m_cbxEditor6 != null)
                        {
                            m_cbxEditor6.DrawMode = DrawMode.OwnerDrawFixed;
                            m_cbxEditor6.DrawItem += OnDrawRingtone;
                            m_cbxEditor6.SelectedIndexChanged += DigitalOutputComboBox_SelectedIndexChanged;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like the other six OnDraw handlers below, this only forwards to DrawComboBoxItem, so
        /// every editor is painted the same way; giving one row a different look means giving its
        /// handler its own drawing code. It is attached to the row 0 editor.
        /// </summary>
        private void OnDrawDeviceController(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 1 editor and removed again when that row's edit ends.
        /// </summary>
        private void OnDrawDevice(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 3 editor, after that editor's item list has been rebuilt.
        /// </summary>
        private void OnDrawProtocol(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 2 editor and removed again when that row's edit ends.
        /// </summary>
        private void OnDrawLineId(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 4 editor and removed again when that row's edit ends.
        /// </summary>
        private void OnDrawHaOutputMode(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 5 editor and removed again when that row's edit ends.
        /// </summary>
        private void OnDrawRingingMode(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Attached to the row 6 editor and removed again when that row's edit ends.
        /// </summary>
        private void OnDrawRingtone(object sender, DrawItemEventArgs e)
        {
            DrawComboBoxItem(sender, e);
        }

        /// <summary>
        /// Paints one combo box item with its text centred both across and down e.Bounds. The
        /// background is drawn on every call, including index -1, which the box passes when there
        /// is no item to draw, so the area is still cleared. A selected item is filled with RGB 78,
        /// 175, 255 and written in the system highlight text colour; any other item uses the box's
        /// ForeColor. An exception is dropped, leaving whatever was already painted.
        /// </summary>
        private void DrawComboBoxItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // A sender that is not a ComboBox gets nothing drawn, not even the background.
                if (sender is ComboBox cb)
                {
                    e.DrawBackground();

                    if (e.Index >= 0)
                    {
                        StringFormat stringFormat = new StringFormat();

                        stringFormat.LineAlignment = StringAlignment.Center;

                        stringFormat.Alignment = StringAlignment.Center;

                        Brush brush = new SolidBrush(cb.ForeColor);

                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        {
                            brush = SystemBrushes.HighlightText;

                            // This fill is painted over the highlight that DrawBackground already
                            // drew, so the fixed blue replaces the system selection colour for the
                            // selected item.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(78, 175, 255)), e.Bounds);
                        }

                        // The text comes from cb.Items at e.Index, so an index past the end of the
                        // list throws, and the catch below leaves the item with only its
                        // background.
                        e.Graphics.DrawString(cb.Items[e.Index].ToString(), cb.Font, brush, e.Bounds, stringFormat);

                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles a new choice in the row 0 editor. The choice is written to row 0 of the device
        /// grid and into slot 0 of the array for the current event row, from incomingCallSettings
        /// for event row 0 to doNotDisturbSettings for row 5. Choosing the 뼯 string unlocks rows 1
        /// to 6 of the device grid for editing, and any other choice locks them, before the device
        /// itself is updated.
        /// </summary>
        private void OnDeviceControllerSelected(object sender, EventArgs e)
        {
            try
            {
                // selectedDeviceIndex indexes every array and the device list below, so a negative
                // value leaves this handler with nothing to do.
                if (selectedDeviceIndex < 0) return;

                // A null SelectedItem throws here, and the empty catch means nothing is then
                // stored, locked or saved.
                string selectedItem = m_cbxEditor0.SelectedItem.ToString();

                // From here on m_LastConfigCell holds the event grid's cell, so the tests below
                // choose the array by event row, not by device grid row.
                m_LastConfigCell = m_GridViewMainConfig.CurrentCell;

                // The cell is written while the editor is still open, so the grid shows the new
                // choice before the edit is committed.
                m_GridViewDevInfo.Rows[0].Cells[1].Value = selectedItem;

                // Only event rows 0 to 5 have an array here; for any other event row nothing is
                // stored, though the read-only changes and the device update below still run.
                if (m_LastConfigCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][0] = selectedItem;
                }
                else if (m_LastConfigCell.RowIndex == 1)
                {
                    incomingImSettings[selectedDeviceIndex][0] = selectedItem;
                }
                else if (m_LastConfigCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][0] = selectedItem;
                }
                else if (m_LastConfigCell.RowIndex == 3)
                {
                    availableSettings[selectedDeviceIndex][0] = selectedItem;
                }
                else if (m_LastConfigCell.RowIndex == 4)
                {
                    awaySettings[selectedDeviceIndex][0] = selectedItem;
                }
                else if (m_LastConfigCell.RowIndex == 5)
                {
                    doNotDisturbSettings[selectedDeviceIndex][0] = selectedItem;
                }

                // Only the 뼯 choice leaves rows 1 to 6 editable. Every other choice locks them
                // and, if the status check passes, runs the stop sequence in the branch below
                // instead of setting the status.
                if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뼯())))
                {
                    m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = false;

                    m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = false;

                    m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = false;

                    m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = false;

                    m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = false;

                    m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = false;

                    int eventRow = m_GridViewMainConfig.CurrentRow.Index;

                    // The attached device is only driven when currentStatus equals the entry in presenceStates for this
                    // event row. Otherwise only the grid and the stored arrays change.
                    if (currentStatus.Equals(presenceStates[eventRow]))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetSkypeForHomeStatus(currentStatus);
                    }
                }
                else
                {
                    m_GridViewDevInfo.Rows[1].Cells[1].ReadOnly = true;

                    m_GridViewDevInfo.Rows[2].Cells[1].ReadOnly = true;

                    m_GridViewDevInfo.Rows[3].Cells[1].ReadOnly = true;

                    m_GridViewDevInfo.Rows[4].Cells[1].ReadOnly = true;

                    m_GridViewDevInfo.Rows[5].Cells[1].ReadOnly = true;

                    m_GridViewDevInfo.Rows[6].Cells[1].ReadOnly = true;

                    int eventRow = m_GridViewMainConfig.CurrentRow.Index;

                    // When the check passes the calls run in a fixed order: lightOff is set first,
                    // then WaitForBlinkThread, StopMusicPlay and SetVolumeMute, with UpdateLight
                    // last.
                    if (currentStatus.Equals(presenceStates[eventRow]))
                    {
                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightOff = true;

                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].WaitForBlinkThread();

                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].StopMusicPlay();

                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].SetVolumeMute();

                        mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                    }
                }

                // When bManageDeviceIndependentlyInPhonesForm on the main form is set, 뻰 runs after every selection change.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveDeviceSettings();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles a new choice in the row 1 editor. The choice is written to row 1; rows 3 and 2
        /// may then be rewritten from lineNames and devicesBySide; row 1 is pushed to the device as
        /// lightColor when the status check passes; and finally rows 1, 3 and 2 are copied into
        /// slots 1, 3 and 2 of the event's array. Unlike OnDeviceControllerSelected, a caught
        /// exception's message is written to the console.
        /// </summary>
        private void OnDeviceSelected(object sender, EventArgs e)
        {
            try
            {
                if (selectedDeviceIndex < 0) return;

                // A null SelectedItem throws here; the message goes to the console and no grid
                // cell, array or device is changed.
                string selectedItem = m_cbxEditor1.SelectedItem.ToString();

                // As in OnDeviceControllerSelected, m_LastConfigCell now points at the event grid,
                // so the array chosen at the end follows the event row.
                m_LastConfigCell = m_GridViewMainConfig.CurrentCell;

                // Row 1 is written first because the lightColor assignment further down reads the
                // value back from this cell.
                m_GridViewDevInfo.Rows[1].Cells[1].Value = selectedItem;

                // The device type of the device at index selectedDeviceIndex decides whether row 3 is rewritten.
                // Note that 0x17 (23) and 17 are both listed, as are 0xF (15) and others, so the
                // list uses mixed number bases.
                byte deviceType = mainConfigureForm.blynclightController.aoDevInfo[selectedDeviceIndex].byDeviceType;

                // Device types outside this list skip both the row 3 save and the row 3 rewrite;
                // the row 2 update, the device update and the array copy still run. Example:
                // byDeviceType 23 (0x17) enters this branch, 10 does not.
                if ((deviceType == 3) || (deviceType == 0xF) || (deviceType == 0x17) || (deviceType == 17) || (deviceType == 12) ||
                   (deviceType == 4) || (deviceType == 16) || (deviceType == 24) || (deviceType == 21) || (deviceType == 7) || (deviceType == 13) ||
                   (deviceType == 22) || (deviceType == 6) || (deviceType == 14) || (deviceType == 5) || (deviceType == 8) || (deviceType == 9))
                {
                    // Row 3's current value is saved to lineNames before it is overwritten, but never
                    // when it is the 뻽뻥 string. This means the saved value can be restored when
                    // another device is picked later.
                    if (m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())) == false)
                    {
                        // Trace: if row 3 holds X, which is not 뻥, X is saved and, for any choice
                        // other than 뽃, read straight back, so row 3 stays X. If row 3 holds 뻥
                        // from an earlier 뽃 choice, lineNames keeps its older value, and that is
                        // what row 3 gets back below.
                        lineNames[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    }

                    // Choosing the 뻽뽃 device forces row 3 to 뻽뻥 and row 2 to 뻽뼏. Any other device
                    // gets back the values stored in lineNames and devicesBySide for this device index and event.
                    if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                    {
                        m_GridViewDevInfo.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뻥());
                    }
                    else
                    {
                        // If lineNames itself holds 뻥, row 3 shows 뼡, the same substitute that
                        // OnSettingsEditingControlShowing selects in row 3's editor when 뻥 is
                        // removed from its list.
                        if (lineNames[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(a.eg.뻽뻥())))
                        {
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼡());
                        }
                        else
                        {
                            m_GridViewDevInfo.Rows[3].Cells[1].Value = lineNames[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index];
                        }
                    }
                }

                // Row 2 is set for every device type, unlike row 3. devicesBySide is only read
                // here, for this device and event, and is never written in this method.
                if (selectedItem.Equals(Localization.GetLocalizedString(a.eg.뻽뽃())))
                {
                    m_GridViewDevInfo.Rows[2].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼏());
                }
                else
                {
                    m_GridViewDevInfo.Rows[2].Cells[1].Value = devicesBySide[selectedDeviceIndex][m_GridViewMainConfig.CurrentRow.Index];
                }


                int eventRow = m_GridViewMainConfig.CurrentRow.Index;

                if (currentStatus.Equals(presenceStates[eventRow]))
                {
                    // The device gets the row 1 cell value, which was set to selectedItem above,
                    // and then 뼬 is called, under the same currentStatus check as in
                    // OnDeviceControllerSelected.
                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].lightColor = m_GridViewDevInfo.Rows[1].Cells[1].Value.ToString();

                    mainConfigureForm.aoLorrenexDevices[selectedDeviceIndex].UpdateLight();
                }

                // Slot 1 takes the choice, slot 3 takes row 3 and slot 2 takes row 2, so the array
                // matches what the grid shows after the rewrites above, including 뻥 and 뼏 when 뽃
                // was chosen. A null cell value throws partway through, leaving the slots already
                // written with their new values.
                if (m_LastConfigCell.RowIndex == 0)
                {
                    incomingCallSettings[selectedDeviceIndex][1] = selectedItem;
                    incomingCallSettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    incomingCallSettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_LastConfigCell.RowIndex == 1)
                {
                    incomingImSettings[selectedDeviceIndex][1] = selectedItem;
                    incomingImSettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    incomingImSettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_LastConfigCell.RowIndex == 2)
                {
                    onCallSettings[selectedDeviceIndex][1] = selectedItem;
                    onCallSettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    onCallSettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_LastConfigCell.RowIndex == 3)
                {
                    availableSettings[selectedDeviceIndex][1] = selectedItem;
                    availableSettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    availableSettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_LastConfigCell.RowIndex == 4)
                {
                    awaySettings[selectedDeviceIndex][1] = selectedItem;
                    awaySettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    awaySettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }
                else if (m_LastConfigCell.RowIndex == 5)
                {
                    doNotDisturbSettings[selectedDeviceIndex][1] = selectedItem;
                    doNotDisturbSettings[selectedDeviceIndex][3] = m_GridViewDevInfo.Rows[3].Cells[1].Value.ToString();
                    doNotDisturbSettings[selectedDeviceIndex][2] = m_GridViewDevInfo.Rows[2].Cells[1].Value.ToString();
                }

                // As in OnDeviceControllerSelected, SaveDeviceSettings runs only when
                // bManageDeviceIndependentlyInPhonesForm is set, and only after the grid, the
                // device and the arrays have been updated.
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    SaveDeviceSettings();
                }
            }
            catch (Exception ex)
            {
                // The message is only written to the console; grid cells, arrays or the device may
                // already hold changes made before the exception.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
