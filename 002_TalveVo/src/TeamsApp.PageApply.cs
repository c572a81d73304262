/*
 * Turns combo-box display strings into numeric codes, lays out the two grids on this page, and
 * switches the per-device function entries and the configuration grid between usable and
 * not-applicable states. TeamsPageActiveApply fills and sizes both grids, then calls
 * AppliedDeviceChange, which reads the calls grid's rows and decides whether the configuration
 * grid is enabled. The Enable and Disable methods write to the same nine per-device string arrays,
 * indexed by device position and then 0. They also write the configuration grid's row 0 value
 * cell. Grid enabling goes through EnableTeamsConfigurationDataGridView, which only acts while
 * mainConfigureForm.mFormStart is true.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TalveVo.Properties;
using System.Timers;
using System.Net.Sockets;
using System.Management;
using System.Linq;
using System.ServiceModel;

namespace TalveVo
{
    public partial class TeamsApp
    {
        /// <summary>
        /// Maps a display string to a 1-based code, using one of two lookup tables chosen by
        /// deviceType. A string matching no branch keeps the initial value 1, so an unknown string
        /// cannot be told apart from the first entry of either table. Example: deviceType 14 with
        /// Common.mTeamsComboBoxIndex3 gives 3, and deviceType 5 with Common.mTeamsBusy gives 9.
        /// Matching uses string ==, which is ordinal equality, and the first equal branch wins.
        /// </summary>
        internal byte ConvertComboBoxTeamsToByte(byte deviceType, string comboBoxString)
        {
            byte returnByte = 1;
            // Only device types 6 and 14 use the index-named list. Every other deviceType,
            // including 0, falls to the preset and state list below.
            if (deviceType == 6 || deviceType == 14)
            {
                if (comboBoxString == Common.mTeamsComboBoxIndex1)
                {
                    returnByte = 1;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex2)
                {
                    returnByte = 2;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex3)
                {
                    returnByte = 3;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex4)
                {
                    returnByte = 4;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex5)
                {
                    returnByte = 5;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex6)
                {
                    returnByte = 6;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex7)
                {
                    returnByte = 7;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex8)
                {
                    returnByte = 8;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex9)
                {
                    returnByte = 9;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex10)
                {
                    returnByte = 10;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex11)
                {
                    returnByte = 11;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex12)
                {
                    returnByte = 12;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex13)
                {
                    returnByte = 13;
                }
                else if (comboBoxString == Common.mTeamsComboBoxIndex14)
                {
                    returnByte = 14;
                }
            }
            else
            {
                // In this table Common.mDoNotChange is code 1, which is also the fallback for
                // unmatched strings.
                if(comboBoxString == Common.mDoNotChange)
                {
                    returnByte = 1;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorDefaultPreset)
                {
                    returnByte = 2;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorPreset1)
                {
                    returnByte = 3;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorPreset2)
                {
                    returnByte = 4;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorPreset3)
                {
                    returnByte = 5;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorPreset4)
                {
                    returnByte = 6;
                }
                else if (comboBoxString == Common.mTeamsAvailable)
                {
                    returnByte = 7;
                }
                else if (comboBoxString == Common.mTeamsAway)
                {
                    returnByte = 8;
                }
                else if (comboBoxString == Common.mTeamsBusy)
                {
                    returnByte = 9;
                }
                else if (comboBoxString == Common.mTeamsDoNotDisturb)
                {
                    returnByte = 10;
                }
                else if (comboBoxString == Common.mNewIM)
                {
                    returnByte = 11;
                }
                else if (comboBoxString == Common.mTeamsOff)
                {
                    returnByte = 12;
                }
                else if (comboBoxString == Common.mTeamsDeviceColorDefaultPresetIM)
                {
                    returnByte = 13;
                }
                else if (comboBoxString == Common.mTeamsOn)
                {
                    returnByte = 14;
                }
            }
            return returnByte;
        }

        /// <summary>
        /// Despite its name, this takes a string and maps presence strings to the non-contiguous
        /// codes 1, 2, 5, 7 and 10. Anything unmatched, including null, returns 2, the same as
        /// Common.mTeamsAway. Example: Common.mTeamsBusy gives 5, and an unrecognised string gives
        /// 2.
        /// </summary>
        internal byte ConvertBoolToByte(string isBoolString)
        {
            byte returnValue = 2;
            if(isBoolString == Common.mTeamsAvailable)
            {
                returnValue = 1;
            }
            else if (isBoolString == Common.mTeamsAway)
            {
                returnValue = 2;
            }
            else if (isBoolString == Common.mTeamsBusy)
            {
                returnValue = 5;
            }
            else if (isBoolString == Common.mTeamsDoNotDisturb)
            {
                returnValue = 7;
            }
            else if (isBoolString == Common.mNewIM)
            {
                returnValue = 10;
            }
            return returnValue;
        }

        /// <summary>
        /// Builds the page's grids and syncs the timed-presence controls. The whole body sits in a
        /// try with an empty catch, so any exception, such as a failed cell cast, silently skips
        /// every step after it, including AppliedDeviceChange and all column sizing.
        /// </summary>
        internal void TeamsPageActiveApply()
        {
            try
            {
                // The flag is set before any grid work and is not cleared anywhere in this method.
                mTeamsChangesActivityStateOnAction = true;

                // RowCount must be set before Rows[0] to Rows[8] are indexed. Column 0 cells are
                // cast to TextAndImageCell, so that column must use that cell type or the cast
                // throws into the catch.
                teamsCallsDataGridView.RowCount = 9;

                // Each row pairs a localized label, prefixed with five spaces, with an icon. This
                // row order fixes which row index stands for which call or presence event.
                teamsCallsDataGridView.Rows[0].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[0].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mIncomingCall);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[0].Cells[0]).Image = Resources.IncomingCall;

                teamsCallsDataGridView.Rows[1].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[1].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mMissedCall);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[1].Cells[0]).Image = Resources.MissedCall;

                teamsCallsDataGridView.Rows[2].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[2].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mNewIM);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[2].Cells[0]).Image = Resources.IncomingIM;

                teamsCallsDataGridView.Rows[3].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[3].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mMissedIM);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[3].Cells[0]).Image = Resources.MissedIM;

                teamsCallsDataGridView.Rows[4].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[4].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mOnCall);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[4].Cells[0]).Image = Resources.OnCall;

                teamsCallsDataGridView.Rows[5].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[5].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mIdle);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[5].Cells[0]).Image = Resources.Available;

                teamsCallsDataGridView.Rows[6].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[6].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mTeamsAway);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[6].Cells[0]).Image = Resources.Away;

                teamsCallsDataGridView.Rows[7].Height = 53;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[7].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mTeamsBusy);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[7].Cells[0]).Image = Resources.Busy;

                // The last row is one pixel taller than the others, giving 8×53+54 = 478 pixels of
                // rows in total.
                teamsCallsDataGridView.Rows[8].Height = 54;
                ((TextAndImageCell)teamsCallsDataGridView.Rows[8].Cells[0]).Value = "     " + Localization.GetLocalizedString(Common.mTeamsDoNotDisturb);
                ((TextAndImageCell)teamsCallsDataGridView.Rows[8].Cells[0]).Image = Resources.DoNoDisturb;

                //**Configuration Row Count
                teamsConfigurationDataGridView.RowCount = 7;

                //**Configuration Device VisENS Checkbox
                teamsConfigurationDataGridView.Rows[0].Height = 29;
                // For rows with a combo-box value cell, Items is cleared before AddRange, so
                // repeated calls to this method do not pile up duplicate entries.
                teamsConfigurationDataGridView.Rows[0].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsVisualEnsDeviceName);
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[0].Cells[1]).Items.AddRange(teamsComboBoxArrayVisEnsDevices);

                //**Configuration Language Checkbox
                teamsConfigurationDataGridView.Rows[1].Height = 29;
                // Rows 1 and 4 only get a label here; their value cells keep whatever items they
                // already have.
                teamsConfigurationDataGridView.Rows[1].Cells[0].Value = Localization.GetLocalizedString(Common.mLanguageComboBox);

                //**Configuration Presence Preset Checkbox
                teamsConfigurationDataGridView.Rows[2].Height = 29;
                teamsConfigurationDataGridView.Rows[2].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsPresencePreset);
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[2].Cells[1]).Items.AddRange(teamsComboBoxArrayStateFunction);

                //**Configuration Preset Auto Activate Checkbox
                teamsConfigurationDataGridView.Rows[3].Height = 29;
                teamsConfigurationDataGridView.Rows[3].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsIndicatorLightAutomatically);
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[3].Cells[1]).Items.AddRange(teamsComboBoxArrayPresets);

                //**Configuration DND If Busy
                teamsConfigurationDataGridView.Rows[4].Height = 29;
                teamsConfigurationDataGridView.Rows[4].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsPresenceDNDIfBusy);

                //**Configuration Weather Effect Checkbox
                teamsConfigurationDataGridView.Rows[5].Height = 29;
                teamsConfigurationDataGridView.Rows[5].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsWeatherEffect);
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[5].Cells[1]).Items.AddRange(teamsComboBoxArrayPresetsIM);

                //**Configuration Weather Effect Duration
                teamsConfigurationDataGridView.Rows[6].Height = 29;
                teamsConfigurationDataGridView.Rows[6].Cells[0].Value = Localization.GetLocalizedString(Common.mTeamsPresenceDuration);
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)teamsConfigurationDataGridView.Rows[6].Cells[1]).Items.AddRange(teamsComboBoxArrayPresenceDuration);

                // Setting SelectedIndex to -1 and then 0 makes the index change even when 0 was
                // already selected, so selection-change handling runs again. The Count check
                // avoids setting index 0 on an empty list, which would throw.
                if (mainConfigureForm.teamsClientAppLanguageComboBox.Items.Count > 0)
                {
                    mainConfigureForm.teamsClientAppLanguageComboBox.SelectedIndex = -1;
                    mainConfigureForm.teamsClientAppLanguageComboBox.SelectedIndex = 0;
                }

                // Must run after the calls grid has its rows, because AppliedDeviceChange jumps to
                // Rows[2] and Rows[0].
                AppliedDeviceChange();

                // The width is set while the mode is AllCells and then fixed by switching to None,
                // so later content does not resize the column. The column is 18 pixels narrower
                // than the grid, for example a 300-pixel grid gives a 282-pixel column.
                teamsCallsDataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                teamsCallsDataGridView.Columns[0].Width = teamsCallsDataGridView.Width - 18;
                teamsCallsDataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                int rowHeight = 53;
                teamsCallsDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                teamsCallsDataGridView.RowTemplate.Height = rowHeight;

                teamsCallsDataGridView.ScrollBars = ScrollBars.Vertical;
                teamsCallsDataGridView.ColumnHeadersVisible = false;
                teamsCallsDataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                teamsCallsDataGridView.RowTemplate.Height = 53;
                // A 320-pixel height is less than the 478 pixels of rows, so the vertical scroll
                // bar set above is needed to reach the lower rows.
                teamsCallsDataGridView.Height = 320;
                // Matching the background to the cell colour makes any empty area of the grid
                // blend in with the rows.
                teamsCallsDataGridView.BackgroundColor = teamsCallsDataGridView.DefaultCellStyle.BackColor;

                teamsConfigurationDataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                teamsConfigurationDataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Splits the width 2:3 using integer division, then resizes the grid to the two
                // columns plus one pixel. Example: width 503 gives 503/5 = 100, so the columns are
                // 200 and 301 and the grid becomes 502. Running this again on 502 gives the same
                // result.
                teamsConfigurationDataGridView.Columns[0].Width = (teamsConfigurationDataGridView.Width / 5) * 2;
                teamsConfigurationDataGridView.Columns[1].Width = (teamsConfigurationDataGridView.Width / 5) * 3 + 1;
                teamsConfigurationDataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                teamsConfigurationDataGridView.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                teamsConfigurationDataGridView.Width = teamsConfigurationDataGridView.Columns[0].Width + teamsConfigurationDataGridView.Columns[1].Width + 1;

                // The duration combo box is enabled only when the do-not-disturb-if-busy field is
                // true, which keeps it in step with the checkbox set here.
                mainConfigureForm.teamsTimedPresenceCheckBox.Checked = mTeamsDoNotDisturbIfBusy;
                mainConfigureForm.teamsTimedPresenceComboBox.Text = mTeamsIfBusyDoNotDisturbDuration.ToString();

                if (mTeamsDoNotDisturbIfBusy == true)
                {
                    mainConfigureForm.teamsTimedPresenceComboBox.Enabled = true;
                }
                else
                {
                    mainConfigureForm.teamsTimedPresenceComboBox.Enabled = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// For each device index below mMasterLorrenexDeviceNum whose mLorrenexDevice contains
        /// Common.mTeams, writes the localized not-applicable string into slot 0 of all nine
        /// per-event arrays. Each array therefore needs at least that many entries. Devices without
        /// that text are left unchanged.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.mMasterLorrenexDeviceNum; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].mLorrenexDevice.Contains(Common.mTeams))
                {
                    mLorrenexFunctionTeamsIncomingCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsMissedCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsIncomingIM[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsMissedIM[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsOnCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsAvailable[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsAway[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsBusy[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsDoNotDisturb[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                }
            }
            // With no configuration rows yet, Rows[0] would throw, so the cell write and enabling
            // are skipped. The enable call itself only acts while mFormStart is true.
            if (teamsConfigurationDataGridView.RowCount != 0)
            {
                teamsConfigurationDataGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Common.mNotApplicable);
                EnableTeamsConfigurationDataGridView();
            }
        }

        /// <summary>
        /// Same as EnableDeviceFunctionsForActivities, except the loop bound is the static
        /// MainConfigureForm.mMasterLorrenexDeviceNumDic. It also calls TestTeamsArrow once the
        /// grid has rows and mFormStart is true.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.mMasterLorrenexDeviceNumDic; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].mLorrenexDevice.Contains(Common.mTeams))
                {
                    mLorrenexFunctionTeamsIncomingCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsMissedCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsIncomingIM[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsMissedIM[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsOnCall[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsAvailable[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsAway[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsBusy[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                    mLorrenexFunctionTeamsDoNotDisturb[i][0] = Localization.GetLocalizedString(Common.mNotApplicable);
                }
            }
            if (teamsConfigurationDataGridView.RowCount != 0)
            {
                teamsConfigurationDataGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Common.mNotApplicable);
                EnableTeamsConfigurationDataGridView();

                if (mainConfigureForm.mFormStart == true)
                {
                    TestTeamsArrow();
                }
            }
        }

        /// <summary>
        /// Only re-enables the configuration grid. It leaves the per-device arrays and the row 0
        /// value untouched.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (teamsConfigurationDataGridView.RowCount != 0)
            {
                EnableTeamsConfigurationDataGridView();
            }
        }

        /// <summary>
        /// Works as the inverse filter of the Enable methods: only devices whose mLorrenexDevice
        /// does not contain Common.mTeams get the select-this-option string. Devices that do
        /// contain it keep their current entries.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.mMasterLorrenexDeviceNum; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].mLorrenexDevice.Contains(Common.mTeams))
                {
                    mLorrenexFunctionTeamsIncomingCall[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsMissedCall[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsIncomingIM[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsMissedIM[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsOnCall[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsAvailable[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsAway[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsBusy[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                    mLorrenexFunctionTeamsDoNotDisturb[i][0] = Localization.GetLocalizedString(Common.mSelectThisOption);
                }
            }
            // Unlike enabling, the grid is disabled here whatever the state of mFormStart.
            if (teamsConfigurationDataGridView.RowCount != 0)
            {
                teamsConfigurationDataGridView.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Common.mSelectThisOption);
                DisableTeamsConfigurationDataGridView();
            }
        }

        /// <summary>
        /// When mFormStart is false this does nothing, so the grid keeps its current Enabled state
        /// rather than being disabled.
        /// </summary>
        internal void EnableTeamsConfigurationDataGridView()
        {
            if (mainConfigureForm.mFormStart == true)
            {
                teamsConfigurationDataGridView.Enabled = true;
            }
        }

        internal void DisableTeamsConfigurationDataGridView()
        {
            teamsConfigurationDataGridView.Enabled = false;
        }

        /// <summary>
        /// Steps the calls grid's current cell to row 2 and then row 0, so the current cell really
        /// changes even if it was already on row 0. It then puts back any cell that was current
        /// before. After that it sets the configuration grid's Enabled state from the device at
        /// index mMyTeamsCallState. Exceptions, for example from a grid with fewer than three rows,
        /// are swallowed.
        /// </summary>
        internal void AppliedDeviceChange()
        {
            try
            {
                var curCell = teamsCallsDataGridView.CurrentCell;
                // With no prior current cell, the grid is left on row 0, column 0.
                if ( curCell == null)
                {
                    teamsCallsDataGridView.CurrentCell = teamsCallsDataGridView.Rows[2].Cells[0];
                    teamsCallsDataGridView.CurrentCell = teamsCallsDataGridView.Rows[0].Cells[0];
                }
                else
                {
                    teamsCallsDataGridView.CurrentCell = teamsCallsDataGridView.Rows[2].Cells[0];
                    teamsCallsDataGridView.CurrentCell = teamsCallsDataGridView.Rows[0].Cells[0];
                    teamsCallsDataGridView.CurrentCell = curCell;
                }

                // A negative mMyTeamsCallState skips the check and leaves the configuration grid's
                // Enabled state as it was.
                if (mMyTeamsCallState >= 0)
                {
                    // The && chain short-circuits, so aoLorrenexDevices is only indexed when the
                    // form has started and mIsTeamsVisualEnsYesNo is true. An index out of range
                    // there throws into the empty catch, which leaves Enabled unchanged.
                    if (mainConfigureForm.mFormStart == true && mIsTeamsVisualEnsYesNo == true && mainConfigureForm.aoLorrenexDevices[mMyTeamsCallState].mLorrenexDevice.Contains(Common.mTeams))
                    {
                        teamsConfigurationDataGridView.Enabled = true;
                    }
                    else
                    {
                        teamsConfigurationDataGridView.Enabled = false;
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
