/*
 * Drives the editing and help behavior of two linked grids: linesGridView selects a status row,
 * and settingsGridView shows setting rows 0 to 6 for it. ShowSettingHelp fills two help labels
 * from the pair of current rows. When a cell editor appears, OnSettingEditingControlShowing stores
 * that combo in the comboBoxLine field for its row, switches it to owner drawing through
 * DrawCenteredComboItem and subscribes a change handler, and DetachEditingComboHandlers undoes
 * this by the same row mapping. OnModeComboSelectedIndexChanged saves the chosen mode per status
 * row and device and then updates the device. currentLineCell is shared, and it holds whichever
 * grid's cell the last of these methods stored.
 */
using a;
using TalveVo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadViewApp
    {
        /// <summary>
        /// Fills the help title (broadViewHelpTitleLabel) and help body (broadViewHelpDescriptionLabel) for the cell picked in the two grids. The
        /// status row comes from 뼝 and the setting row from 뻭. Only rows 0 to 6 of each are
        /// handled, so any other index leaves the old text in place.
        /// </summary>
        private void ShowSettingHelp(object sender, DataGridViewCellEventArgs e)
        {
            // Both row indexes are read from the grids' current cells, not from e. The method has
            // no try block, so if either grid has no current cell, the exception goes back to
            // whatever raised the event.
            int statusIndex = this.linesGridView.CurrentCell.RowIndex;
            int settingIndex = this.settingsGridView.CurrentCell.RowIndex;
            // The outer switch picks the status row and the inner if chain picks the setting row.
            // The title key depends only on settingIndex, and every case uses the same seven title
            // keys, while each of the 49 pairs has its own description key. For example,
            // statusIndex 2 with settingIndex 4 sets the title from eg.뻽뻶() and the description
            // from eg.뽓뼾().
            switch (statusIndex)
            {
                case 0:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뻮());
                        // A break inside an if that sits in a switch section leaves the whole
                        // switch, so the first matching setting row ends the method after setting
                        // both labels.
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼢());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼑());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽇());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼴());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽛());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼅());
                        break;
                    }
                    // This is reached when settingIndex is outside 0 to 6. Neither label is
                    // written, so the help from the previous pick stays on screen.
                    break;
                // Status row 1 uses the same title keys as row 0, paired with its own set of
                // description keys.
                case 1:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽖());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽅());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼠());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뻷());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뻱());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼃());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼯());
                        break;
                    }
                    // As in every case, a setting row with no matching branch falls through to
                    // this break and leaves both labels unchanged.
                    break;
                // Status row 2. From setting row 4 onward, the description keys in this case come
                // from the 뽓 family rather than the 뼆 family.
                case 2:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽉());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뽝());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼄());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뼆뼎());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼾());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻽());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼆());
                        break;
                    }
                    break;
                // Status row 3. Every description key from here on is in the 뽓 family, and each is
                // distinct from those used by the other status rows.
                case 3:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽓());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻶());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻾());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻧());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻡());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼽());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼍());
                        break;
                    }
                    break;
                // Status row 4 follows the same title order: setting row 0 gets eg.뽉(), row 1 gets
                // eg.뼄(), and so on up to row 6 with eg.뻽뼽().
                case 4:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽘());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼙());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼥());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼤());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽐());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼓());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼳());
                        break;
                    }
                    break;
                // Status row 5 has the same shape. Changing the help for one setting means editing
                // its branch in each of the seven cases.
                case 5:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻰());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻵());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뻿());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼜());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼋());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽄());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼞());
                        break;
                    }
                    break;
                // Status row 6 is the last one handled. A status index of 7 or more, or a negative
                // one, matches no case and changes nothing.
                case 6:
                    if (settingIndex == 0)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뽉());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼬());
                        break;
                    }
                    if (settingIndex == 1)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뼄());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽒());
                        break;
                    }
                    if (settingIndex == 2)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼾());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼀());
                        break;
                    }
                    if (settingIndex == 3)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼆());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼭());
                        break;
                    }
                    if (settingIndex == 4)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻶());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽕());
                        break;
                    }
                    if (settingIndex == 5)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뻧());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뽂());
                        break;
                    }
                    if (settingIndex == 6)
                    {
                        this.mainConfigureForm.broadViewHelpTitleLabel.Text = Localization.GetLocalizedString(eg.뻽뼽());
                        this.mainConfigureForm.broadViewHelpDescriptionLabel.Text = Localization.GetLocalizedString(eg.뽓뼦());
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reverses the wiring done by OnSettingEditingControlShowing for the settingsGridView row
        /// of the current cell. It removes that combo's DrawItem and SelectedIndexChanged handlers
        /// and sets DrawMode back to Normal. Removing with a new delegate works because delegates
        /// to the same method on the same instance compare equal. If the handler was never added,
        /// the removal does nothing.
        /// </summary>
        private void DetachEditingComboHandlers(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed, so a failure in one step leaves the handlers that were
            // not yet removed still attached.
            try
            {
                // The current cell is stored into the shared currentLineCell.
                // OnModeComboSelectedIndexChanged later overwrites this field with a linesGridView
                // cell, so its value depends on which of these handlers ran last.
                this.currentLineCell = this.settingsGridView.CurrentCell;
                if (this.currentLineCell.RowIndex == 0)
                {
                    // The field is null until an editor has been shown for this row. In that case
                    // nothing was subscribed and the method returns.
                    if (this.comboBoxLine1 == null)
                        return;
                    this.comboBoxLine1.SelectedIndexChanged -= new EventHandler(OnModeComboSelectedIndexChanged);
                    this.comboBoxLine1.DrawItem -= new DrawItemEventHandler(DrawModeComboItem);
                    this.comboBoxLine1.DrawMode = DrawMode.Normal;
                }
                else if (this.currentLineCell.RowIndex == 1)
                {
                    if (this.comboBoxLine2 == null)
                        return;
                    // The combo fields are numbered one above the row, while the draw handlers are
                    // numbered by the row. Row 1 therefore pairs comboBoxLine2 with
                    // DrawRow1ComboItem, and this pairing must match the one in
                    // OnSettingEditingControlShowing.
                    this.comboBoxLine2.SelectedIndexChanged -= new EventHandler(comboBoxLine2_SelectedIndexChanged);
                    this.comboBoxLine2.DrawItem -= new DrawItemEventHandler(DrawRow1ComboItem);
                    this.comboBoxLine2.DrawMode = DrawMode.Normal;
                }
                else if (this.currentLineCell.RowIndex == 3)
                {
                    if (this.comboBoxLine4 == null)
                        return;
                    this.comboBoxLine4.SelectedIndexChanged -= new EventHandler(comboBoxLine4_SelectedIndexChanged);
                    this.comboBoxLine4.DrawItem -= new DrawItemEventHandler(DrawRow3ComboItem);
                    this.comboBoxLine4.DrawMode = DrawMode.Normal;
                }
                else if (this.currentLineCell.RowIndex == 2)
                {
                    if (this.comboBoxLine3 == null)
                        return;
                    this.comboBoxLine3.SelectedIndexChanged -= new EventHandler(comboBoxLine3_SelectedIndexChanged);
                    this.comboBoxLine3.DrawItem -= new DrawItemEventHandler(DrawRow2ComboItem);
                    this.comboBoxLine3.DrawMode = DrawMode.Normal;
                }
                else if (this.currentLineCell.RowIndex == 4)
                {
                    if (this.comboBoxLine5 == null)
                        return;
                    this.comboBoxLine5.SelectedIndexChanged -= new EventHandler(comboBoxLine5_SelectedIndexChanged);
                    this.comboBoxLine5.DrawItem -= new DrawItemEventHandler(DrawRow4ComboItem);
                    this.comboBoxLine5.DrawMode = DrawMode.Normal;
                }
                else if (this.currentLineCell.RowIndex == 5)
                {
                    if (this.comboBoxLine6 == null)
                        return;
                    this.comboBoxLine6.SelectedIndexChanged -= new EventHandler(comboBoxLine6_SelectedIndexChanged);
                    this.comboBoxLine6.DrawItem -= new DrawItemEventHandler(DrawRow5ComboItem);
                    this.comboBoxLine6.DrawMode = DrawMode.Normal;
                }
                else
                {
                    // Any row other than 0 to 6, including a negative index, returns without
                    // touching any combo.
                    if (this.currentLineCell.RowIndex != 6 || this.comboBoxLine7 == null)
                        return;
                    this.comboBoxLine7.SelectedIndexChanged -= new EventHandler(comboBoxLine7_SelectedIndexChanged);
                    this.comboBoxLine7.DrawItem -= new DrawItemEventHandler(DrawRow6ComboItem);
                    this.comboBoxLine7.DrawMode = DrawMode.Normal;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When this is attached to a grid's DataError event, having a handler at all keeps
        /// DataGridView from showing its default error dialog. The empty body takes no further
        /// action on the error.
        /// </summary>
        private void OnSettingDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Hands the combo editor for a settingsGridView row its owner-draw mode and change
        /// handler. The handlers are added with += every time an editor is shown, so a control that
        /// is reused without DetachEditingComboHandlers running in between would raise each handler
        /// more than once per event.
        /// </summary>
        private void OnSettingEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Any exception is swallowed, so an error in the row 3 list rebuild can leave that
            // combo without its handlers.
            try
            {
                // While selectedDeviceIndex is negative no editor is wired up at all, so none of the combo fields
                // below are assigned or given handlers. selectedDeviceIndex is also used as an index into brightnessSettings
                // further down, which needs a value of zero or more.
                if (this.selectedDeviceIndex < 0)
                    return;
                // Handlers are chosen by the row of the current cell in settingsGridView, not by which control
                // raised the event. DetachEditingComboHandlers uses the same row mapping to undo
                // them, so the two methods must change together.
                this.currentLineCell = this.settingsGridView.CurrentCell;
                // Row 0 holds the mode setting. Its change handler,
                // OnModeComboSelectedIndexChanged, locks or unlocks rows 1 to 6.
                if (this.currentLineCell.RowIndex == 0)
                {
                    // When the editor is not a ComboBox, for example a text box cell, nothing is
                    // stored or wired for this row.
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine1 = (ComboBox)e.Control;
                    if (this.comboBoxLine1 == null)
                        return;
                    // OwnerDrawFixed makes the combo raise DrawItem for each item. Without it the
                    // DrawItem handler below would never be called and the items would not be
                    // centered.
                    this.comboBoxLine1.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine1.DrawItem += new DrawItemEventHandler(this.DrawModeComboItem);
                    this.comboBoxLine1.SelectedIndexChanged += new EventHandler(this.OnModeComboSelectedIndexChanged);
                }
                else if (this.currentLineCell.RowIndex == 1)
                {
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine2 = (ComboBox)e.Control;
                    if (this.comboBoxLine2 == null)
                        return;
                    this.comboBoxLine2.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine2.DrawItem += new DrawItemEventHandler(this.DrawRow1ComboItem);
                    this.comboBoxLine2.SelectedIndexChanged += new EventHandler(this.comboBoxLine2_SelectedIndexChanged);
                }
                else if (this.currentLineCell.RowIndex == 3)
                {
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine4 = (ComboBox)e.Control;
                    if (this.comboBoxLine4 == null)
                        return;
                    // If the selected text equals the eg.뻽뻥() string, the two items from eg.뻽뼡()
                    // and eg.뻽뽞() are taken out of the list. Removing an item that is not in the
                    // list does nothing, so this is harmless when they are absent.
                    if (Convert.ToString(this.comboBoxLine4.SelectedItem).Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                    {
                        this.comboBoxLine4.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                        this.comboBoxLine4.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                    }
                    else
                    {
                        // Otherwise all three items are removed and the two are appended again.
                        // This leaves each of them exactly once, at the end of the list, whatever
                        // the list held before.
                        this.comboBoxLine4.Items.Remove(Localization.GetLocalizedString(eg.뻽뻥()));
                        this.comboBoxLine4.Items.Remove(Localization.GetLocalizedString(eg.뻽뼡()));
                        this.comboBoxLine4.Items.Remove(Localization.GetLocalizedString(eg.뻽뽞()));
                        this.comboBoxLine4.Items.Add(Localization.GetLocalizedString(eg.뻽뼡()));
                        this.comboBoxLine4.Items.Add(Localization.GetLocalizedString(eg.뻽뽞()));
                        // brightnessSettings is indexed by device and then by the current
                        // linesGridView row, not by the setting slot. A stored value equal to the
                        // just-removed eg.뻽뻥() string is shown as eg.뻽뼡() instead. Any other value
                        // is selected as stored.
                        if (this.brightnessSettings[this.selectedDeviceIndex][this.linesGridView.CurrentRow.Index].ToString().Equals(Localization.GetLocalizedString(eg.뻽뻥())))
                            this.comboBoxLine4.SelectedItem = Localization.GetLocalizedString(eg.뻽뼡());
                        else
                            this.comboBoxLine4.SelectedItem = this.brightnessSettings[this.selectedDeviceIndex][this.linesGridView.CurrentRow.Index];
                    }
                    // The selection above is set before SelectedIndexChanged is subscribed, so
                    // that programmatic change does not reach comboBoxLine4_SelectedIndexChanged
                    // through this subscription.
                    this.comboBoxLine4.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine4.DrawItem += new DrawItemEventHandler(this.DrawRow3ComboItem);
                    this.comboBoxLine4.SelectedIndexChanged += new EventHandler(this.comboBoxLine4_SelectedIndexChanged);
                }
                else if (this.currentLineCell.RowIndex == 2)
                {
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine3 = (ComboBox)e.Control;
                    if (this.comboBoxLine3 == null)
                        return;
                    this.comboBoxLine3.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine3.DrawItem += new DrawItemEventHandler(this.DrawRow2ComboItem);
                    this.comboBoxLine3.SelectedIndexChanged += new EventHandler(this.comboBoxLine3_SelectedIndexChanged);
                }
                else if (this.currentLineCell.RowIndex == 4)
                {
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine5 = (ComboBox)e.Control;
                    if (this.comboBoxLine5 == null)
                        return;
                    this.comboBoxLine5.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine5.DrawItem += new DrawItemEventHandler(this.DrawRow4ComboItem);
                    this.comboBoxLine5.SelectedIndexChanged += new EventHandler(this.comboBoxLine5_SelectedIndexChanged);
                }
                else if (this.currentLineCell.RowIndex == 5)
                {
                    if (!(e.Control is ComboBox))
                        return;
                    this.comboBoxLine6 = (ComboBox)e.Control;
                    if (this.comboBoxLine6 == null)
                        return;
                    this.comboBoxLine6.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine6.DrawItem += new DrawItemEventHandler(this.DrawRow5ComboItem);
                    this.comboBoxLine6.SelectedIndexChanged += new EventHandler(this.comboBoxLine6_SelectedIndexChanged);
                }
                else
                {
                    // Only row 6 reaches the wiring below. Any other unmatched row, or an editor
                    // that is not a ComboBox, returns without wiring anything.
                    if (this.currentLineCell.RowIndex != 6 || !(e.Control is ComboBox))
                        return;
                    this.comboBoxLine7 = (ComboBox)e.Control;
                    if (this.comboBoxLine7 == null)
                        return;
                    this.comboBoxLine7.DrawMode = DrawMode.OwnerDrawFixed;
                    this.comboBoxLine7.DrawItem += new DrawItemEventHandler(this.DrawRow6ComboItem);
                    this.comboBoxLine7.SelectedIndexChanged += new EventHandler(this.comboBoxLine7_SelectedIndexChanged);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This and the six DrawRow methods below all forward to DrawCenteredComboItem. Changing
        /// how one row's items look therefore means changing the shared method, which affects all
        /// seven rows.
        /// </summary>
        private void DrawModeComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow1ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow3ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow2ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow4ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow5ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        private void DrawRow6ComboItem(object sender, DrawItemEventArgs e)
        {
            this.DrawCenteredComboItem(sender, e);
        }

        /// <summary>
        /// Paints one combo item with its text centered both horizontally and vertically in
        /// e.Bounds. A selected item gets a custom blue fill and the system highlight text color.
        /// Any other item uses the combo's ForeColor on the default background.
        /// </summary>
        private void DrawCenteredComboItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Only ComboBox senders are painted. For any other sender, nothing is drawn, not
                // even the background.
                if (!(sender is ComboBox comboBox))
                    return;
                // The background is drawn before the index check. This clears the area even when
                // there is no item to draw.
                e.DrawBackground();
                // e.Index is -1 when the combo paints without an item, for example with an empty
                // selection. Indexing Items with it would throw.
                if (e.Index < 0)
                    return;
                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;
                Brush brush = (Brush)new SolidBrush(comboBox.ForeColor);
                // State is a flags value, so the Selected bit is tested with a mask. A selected
                // item that also has focus still takes this branch.
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    brush = SystemBrushes.HighlightText;
                    // byte.MaxValue is 255, so the fill is RGB(78, 175, 255). It is painted over
                    // the background that DrawBackground drew.
                    e.Graphics.FillRectangle((Brush)new SolidBrush(Color.FromArgb(78, 175, (int)byte.MaxValue)), e.Bounds);
                }
                // The item's ToString() text is drawn in the combo's own font. Casting e.Bounds to
                // RectangleF lets the StringFormat center the text within the full item rectangle.
                e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, (RectangleF)e.Bounds, format);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the mode combo in row 0 changes. It writes the choice into the grid, stores it
        /// for the current status row, unlocks or locks the option rows, and pushes the change to
        /// the light for selectedDeviceIndex. Any exception is swallowed, so a failure part way leaves the earlier
        /// steps in effect.
        /// </summary>
        private void OnModeComboSelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything runs inside one try block with an empty catch. For example, a null
            // SelectedItem makes the ToString call throw, and then nothing below it is changed.
            try
            {
                // A negative device index would be out of range for every per-device array, so the
                // method returns before touching the grid.
                if (this.selectedDeviceIndex < 0)
                    return;
                string selected = this.comboBoxLine1.SelectedItem.ToString();
                // From here on, the shared currentLineCell holds a linesGridView cell. The wiring
                // methods store a settingsGridView cell in the same field.
                this.currentLineCell = this.linesGridView.CurrentCell;
                // Row 0, column 1 of settingsGridView is updated straight away so the grid shows the new mode
                // before the rest of this method runs.
                this.settingsGridView.Rows[0].Cells[1].Value = selected;
                // Slot 0 of the array for the current status row in linesGridView holds the mode. Each status
                // row 0 to 6 has its own array, and selectedDeviceIndex picks the entry inside it. For example,
                // status row 2 with selectedDeviceIndex = 1 writes availableSettings[1][0].
                if (this.currentLineCell.RowIndex == 0)
                    this.incomingCallSettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 1)
                    this.onCallSettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 2)
                    this.availableSettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 3)
                    this.awaySettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 4)
                    this.busySettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 5)
                    this.dndSettings[this.selectedDeviceIndex][0] = selected;
                else if (this.currentLineCell.RowIndex == 6)
                    this.notAvailableForCallsSettings[this.selectedDeviceIndex][0] = selected;
                // Only a mode equal to the eg.뼯() string makes setting rows 1 to 6 editable. Any
                // other choice locks their value cells.
                if (selected.Equals(Localization.GetLocalizedString(eg.뼯())))
                {
                    this.settingsGridView.Rows[1].Cells[1].ReadOnly = false;
                    this.settingsGridView.Rows[2].Cells[1].ReadOnly = false;
                    this.settingsGridView.Rows[3].Cells[1].ReadOnly = false;
                    this.settingsGridView.Rows[4].Cells[1].ReadOnly = false;
                    this.settingsGridView.Rows[5].Cells[1].ReadOnly = false;
                    this.settingsGridView.Rows[6].Cells[1].ReadOnly = false;
                    // The device is updated only when 뻽뻣 equals the 뻽뽑 entry for the current
                    // status row. Otherwise only the stored mode and the ReadOnly flags change. In
                    // this branch, SetRequestBlue is then called with 뻽뻣 on the device at
                    // selectedDeviceIndex.
                    int index = this.linesGridView.CurrentRow.Index;
                    if (this.뻽뻣.Equals(this.뻽뽑[index]))
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetRequestBlue(this.뻽뻣);
                }
                else
                {
                    // Locking is done cell by cell in column 1. The mode cell in row 0 stays
                    // editable, so the mode can still be changed back.
                    this.settingsGridView.Rows[1].Cells[1].ReadOnly = true;
                    this.settingsGridView.Rows[2].Cells[1].ReadOnly = true;
                    this.settingsGridView.Rows[3].Cells[1].ReadOnly = true;
                    this.settingsGridView.Rows[4].Cells[1].ReadOnly = true;
                    this.settingsGridView.Rows[5].Cells[1].ReadOnly = true;
                    this.settingsGridView.Rows[6].Cells[1].ReadOnly = true;
                    // The same 뻽뻣 and 뻽뽑 comparison gates the device calls here. lightOff is set
                    // before WaitForBlinkThread is called. Music is then stopped and muted, and
                    // UpdateLight runs last, after the other calls.
                    int index = this.linesGridView.CurrentRow.Index;
                    if (this.뻽뻣.Equals(this.뻽뽑[index]))
                    {
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].lightOff = true;
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].WaitForBlinkThread();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].StopMusicPlay();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].SetVolumeMute();
                        this.mainConfigureForm.aoLorrenexDevices[this.selectedDeviceIndex].UpdateLight();
                    }
                }
                // When ShowSecondGrid is false, the method ends here. Otherwise
                // BroadViewApp_FormClosed runs after the stored mode, the ReadOnly flags and the
                // device calls have already been applied.
                if (!this.mainConfigureForm.ShowSecondGrid)
                    return;
                this.BroadViewApp_FormClosed();
            }
            catch (Exception)
            {
            }
        }
    }
}
