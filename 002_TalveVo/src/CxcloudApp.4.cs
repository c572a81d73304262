using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace TalveVo
{
public partial class CxcloudApp
{
    /// <summary>
    /// Maps a setting string to a byte. A string that matches none of the known options gives the
    /// default of 2.
    /// </summary>
    internal byte GetSettingValue(string setting)
    {
        byte value = (byte)2;

        if (setting == a.eg.뻽뻯())
        {
            value = (byte)1;
        }
        else if (setting == a.eg.뻽뻣())
        {
            value = (byte)2;
        }
        else if (setting == a.eg.뻽뼫())
        {
            value = (byte)5;
        }
        else if (setting == a.eg.뻽뻼())
        {
            value = (byte)7;
        }
        else if (setting == a.eg.뻽뼝())
        {
            value = (byte)10;
        }
       
        return value;
    }

    internal void InitializeGrids()
    {
        try
        {
            // This flag is set before the grids are filled and is never cleared in this method.
            뼆뽂= true;

            // Both grids are fixed at seven rows, and every row index used below depends on that
            // count.
            뼆뼀.RowCount = 7;


            뼆뼀.Rows[0].Height = 50;
            ((TextAndImageCell)뼆뼀.Rows[0].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
            ((TextAndImageCell)뼆뼀.Rows[0].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingCall;

            뼆뼀.Rows[1].Height = 51;
            ((TextAndImageCell)뼆뼀.Rows[1].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
            ((TextAndImageCell)뼆뼀.Rows[1].Cells[0]).Image = global::TalveVo.Properties.Resources.OnCall;
            뼆뼀.Rows[2].Height = 50;
            ((TextAndImageCell)뼆뼀.Rows[2].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻫());
            ((TextAndImageCell)뼆뼀.Rows[2].Cells[0]).Image = global::TalveVo.Properties.Resources.IncomingIM;

            뼆뼀.Rows[3].Height = 51;
            ((TextAndImageCell)뼆뼀.Rows[3].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻣());
            ((TextAndImageCell)뼆뼀.Rows[3].Cells[0]).Image = global::TalveVo.Properties.Resources.OnChat;

            뼆뼀.Rows[4].Height = 50;
            ((TextAndImageCell)뼆뼀.Rows[4].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
            ((TextAndImageCell)뼆뼀.Rows[4].Cells[0]).Image = global::TalveVo.Properties.Resources.Available;

            뼆뼀.Rows[5].Height = 50;
            ((TextAndImageCell)뼆뼀.Rows[5].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뽓뻼());
            ((TextAndImageCell)뼆뼀.Rows[5].Cells[0]).Image = global::TalveVo.Properties.Resources.Away;

            뼆뼀.Rows[6].Height = 50;
            ((TextAndImageCell)뼆뼀.Rows[6].Cells[0]).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
            ((TextAndImageCell)뼆뼀.Rows[6].Cells[0]).Image = global::TalveVo.Properties.Resources.Busy;


            뼆뼭.RowCount = 7;
            뼆뼭.Rows[0].Height = 29;
            뼆뼭.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());

            ((DataGridViewComboBoxCell)뼆뼭.Rows[0].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)뼆뼭.Rows[0].Cells[1]).Items.AddRange(뼆뼜);
            뼆뼭.Rows[1].Height = 29;
            뼆뼭.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());

            뼆뼭.Rows[2].Height = 29;
            뼆뼭.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());

            ((DataGridViewComboBoxCell)뼆뼭.Rows[2].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)뼆뼭.Rows[2].Cells[1]).Items.AddRange(뼆뼤);
            뼆뼭.Rows[3].Height = 29;
            뼆뼭.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());

            ((DataGridViewComboBoxCell)뼆뼭.Rows[3].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)뼆뼭.Rows[3].Cells[1]).Items.AddRange(뼆뼥);

            뼆뼭.Rows[4].Height = 29;
            뼆뼭.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
            뼆뼭.Rows[5].Height = 29;
            뼆뼭.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());

            ((DataGridViewComboBoxCell)뼆뼭.Rows[5].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)뼆뼭.Rows[5].Cells[1]).Items.AddRange(뼆뻰);
            뼆뼭.Rows[6].Height = 29;
            뼆뼭.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());

            ((DataGridViewComboBoxCell)뼆뼭.Rows[6].Cells[1]).Items.Clear();
            ((DataGridViewComboBoxCell)뼆뼭.Rows[6].Cells[1]).Items.AddRange(뼆뻿);

            // Only runs when the list has items, because setting SelectedIndex to 0 on an empty
            // list would throw.
            if (mainConfigureForm.뼞뼡.Items.Count > 0)
            {
                // Resetting to -1 before selecting 0 makes sure the selection-changed handling
                // runs even when index 0 was already selected.
                mainConfigureForm.뼞뼡.SelectedIndex = -1;
                mainConfigureForm.뼞뼡.SelectedIndex = 0;
            }

            RefreshActivityGrid();
   
            // Column sizing is done in three steps: size the column to its content, stretch it to
            // the grid width, then switch auto-size off so the width assigned here stays fixed.
            뼆뼀.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            뼆뼀.Columns[0].Width = 뼆뼀.Width - 1;
            뼆뼀.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            // Integer division. For example, a 352-pixel grid gives rows of 50 pixels, the grid is
            // trimmed to 352, and any remainder is dropped.
            int rowHeight = 뼆뼀.Height / 7;

            for (int rowIndex = 0; rowIndex < 7; rowIndex++)
            {
                뼆뼀.Rows[rowIndex].Height = rowHeight;
            }

            // The last row gets two extra pixels, which matches the +2 in the grid height below,
            // so all seven rows fit without a scrollbar.
            뼆뼀.Rows[6].Height = rowHeight + 2;
            int gridHeight = (rowHeight * 7) + 2;
            뼆뼀.Height = gridHeight;

            뼆뼭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            뼆뼭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;


            // Splits the width into two fifths for the label column and three fifths plus one
            // pixel for the choice column. For example, a width of 500 gives 200 and 301.
            뼆뼭.Columns[0].Width = (뼆뼭.Width / 5) * 2;
            뼆뼭.Columns[1].Width = (뼆뼭.Width / 5) * 3 + 1;


            뼆뼭.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            뼆뼭.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            // Resize the grid to the sum of the two column widths so no horizontal gap or
            // scrollbar is left.
            뼆뼭.Width = (뼆뼭.Columns[0].Width) + (뼆뼭.Columns[1].Width) + 1; 

        }
        catch (Exception)
        {
        }
    }

    public void EnableDeviceFunctionsForActivities()
    {
        // Only devices whose capability list contains the feature are updated, and only entry 0 of
        // each activity's array is changed for such a device.
        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.뼳뼳; deviceIndex++)
        {
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()))
            {
                뼆뽓[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻶[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻾[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻧[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻡[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뼽[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뼍[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
            }
        }

        // Guards the Rows[0] access in case the settings grid has no rows yet.
        if (뼆뼭.RowCount != 0)
        {
            뼆뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

            EnableSettingsGrid();
        }
    }

    public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
    {
        // This loop is bounded by the static count on MainConfigureForm, not by the instance count
        // used in EnableDeviceFunctionsForActivities.
        for (int deviceIndex = 0; deviceIndex < (MainConfigureForm.뼳뽃); deviceIndex++)
        {
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()))
            {
                뼆뽓[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻶[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻾[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻧[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뻡[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뼽[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                뼆뼍[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
            }
        }

        if (뼆뼭.RowCount != 0)
        {
            뼆뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());

            EnableSettingsGrid();

            if (mainConfigureForm.뼓뽆)
            {
                뻶();
            }
        }
    }

    public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
    {
        if (뼆뼭.RowCount != 0)
        {
            EnableSettingsGrid();
        }
    }

    public void DisableDeviceFunctionsForActivities()
    {
        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.뼳뼳; deviceIndex++)
        {
            // This is the opposite test of the enable methods: only devices without the feature
            // are marked as disabled.
            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].뼓뻡.Contains(a.eg.뻽뽅()) == false)
            {
                뼆뽓[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뻶[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뻾[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뻧[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뻡[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뼽[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼆뼍[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
            }
        }

        if (뼆뼭.RowCount != 0)
        {
            뼆뼭.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());

            DisableSettingsGrid();
        }
    }

    /// <summary>
    /// Enabling takes effect only while the form's flag is set. When the flag is false, the grid
    /// keeps whatever state it already has.
    /// </summary>
    internal void EnableSettingsGrid()
    {
        if (mainConfigureForm.뼓뽆)
        {
            뼆뼭.Enabled = true;
        }
    }

    /// <summary>
    /// Disabling has no condition, unlike EnableSettingsGrid.
    /// </summary>
    internal void DisableSettingsGrid()
    {
        뼆뼭.Enabled = false;
    }

    internal void RefreshActivityGrid()
    {
        try
        {
            DataGridViewCell currentCell = 뼆뼀.CurrentCell;

            if (currentCell == null)
            {
                // Assigning row 1 and then row 0 as the current cell forces a real change of
                // current cell, so the grid's cell-change handling runs even when row 0 was
                // already current.
                뼆뼀.CurrentCell = 뼆뼀.Rows[1].Cells[0];
                뼆뼀.CurrentCell = 뼆뼀.Rows[0].Cells[0];
            }
            else
            {
                뼆뼀.CurrentCell = 뼆뼀.Rows[1].Cells[0];
                뼆뼀.CurrentCell = 뼆뼀.Rows[0].Cells[0];

                // Put back the cell the user had selected, so refreshing the grid keeps the
                // selection where it was.
                뼆뼀.CurrentCell = currentCell;
            }

            // A negative selected-device index leaves the settings grid's Enabled state unchanged.
            if (뻽뻷 >= 0)
            {
                if (mainConfigureForm.뼓뽆)
                {
                    // The grid is enabled only when the form flag is set, this flag is set, and
                    // the selected device supports the feature. Every other case disables it.
                    if (뻽뼕)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[뻽뻷].뼓뻡.Contains(a.eg.뻽뽅()))
                        {
                            뼆뼭.Enabled = true;
                        }
                        else
                        {
                            뼆뼭.Enabled = false;
                        }
                    }
                    else
                    {
                        뼆뼭.Enabled = false;
                    }
                }
                else
                {
                    뼆뼭.Enabled = false;
                }
            }
        }
        catch(Exception)
        {
        }
    }
}
}
