using BasicUsbLib;
using BroadViewClientConnect;
using CiscoJabberClientConnect;
using CommunicatorConnect;
using DeskSignConnect;
using TalveVo.Properties;
using EmsPlatformServicesApi;
using FlaUI.Core.AutomationElements;
using FlaUI.Core.Definitions;
using FlaUI.UIA3;
using genesysConnect;
using InputSimulatorEx;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;
using Microsoft.Lync.Model.Extensibility;
using PureCloudPlatform.Client.V2.Client;
using PureCloudPlatform.Client.V2.Model;
using RingCentralConnect;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class SkypeForHomeApp
    {
        internal void InitializeActivityGrids()
        {
            try
            {
                // The flag is set before the grids are changed and is not cleared in this method.
                뽒뼏 = true;
                // The six rows are ordered as incoming call, message, on call, available, away and
                // do not disturb. Other code indexes these rows by position.
                뽒뼪.RowCount = 6;
                뽒뼪.Rows[0].Height = 58;
                ((TextAndImageCell)뽒뼪.Rows[0].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)뽒뼪.Rows[0].Cells[0]).Image = Resources.IncomingCall;
                뽒뼪.Rows[1].Height = 58;
                ((TextAndImageCell)뽒뼪.Rows[1].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뽂뼬());
                ((TextAndImageCell)뽒뼪.Rows[1].Cells[0]).Image = Resources.IncomingIM;
                뽒뼪.Rows[2].Height = 58;
                ((TextAndImageCell)뽒뼪.Rows[2].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)뽒뼪.Rows[2].Cells[0]).Image = Resources.OnCall;
                뽒뼪.Rows[3].Height = 58;
                ((TextAndImageCell)뽒뼪.Rows[3].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)뽒뼪.Rows[3].Cells[0]).Image = Resources.Available;
                뽒뼪.Rows[4].Height = 58;
                ((TextAndImageCell)뽒뼪.Rows[4].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)뽒뼪.Rows[4].Cells[0]).Image = Resources.Away;
                뽒뼪.Rows[5].Height = 59;
                ((TextAndImageCell)뽒뼪.Rows[5].Cells[0]).Value = "    " + Localization.GetLocalizedString(a.eg.뻽뼁()); ;
                ((TextAndImageCell)뽒뼪.Rows[5].Cells[0]).Image = Resources.DoNoDisturb;

                // The option grid has seven rows. Rows 1 and 4 get a label only and keep whatever
                // combo box items they already had.
                뽒뼼.RowCount = 7;
                뽒뼼.Rows[0].Height = 29;
                뽒뼼.Rows[0].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뽉()));
                ((DataGridViewComboBoxCell)뽒뼼.Rows[0].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC0Items = ((DataGridViewComboBoxCell)뽒뼼.Rows[0].Cells[1]).Items;
                int index, top;
                object[] items = 뽒뼩;
                dgvCCC0Items.AddRange(items);
                뽒뼼.Rows[1].Height = 29;
                뽒뼼.Rows[1].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뼄()));
                뽒뼼.Rows[2].Height = 29;
                뽒뼼.Rows[2].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뼾()));
                ((DataGridViewComboBoxCell)뽒뼼.Rows[2].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC1Items = ((DataGridViewComboBoxCell)뽒뼼.Rows[2].Cells[1]).Items;
                items = 뽒뼌;
                dgvCCC1Items.AddRange(items);
                뽒뼼.Rows[3].Height = 29;
                뽒뼼.Rows[3].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뼆()));
                ((DataGridViewComboBoxCell)뽒뼼.Rows[3].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC2Items = ((DataGridViewComboBoxCell)뽒뼼.Rows[3].Cells[1]).Items;
                items = 뽒뽚;
                dgvCCC2Items.AddRange(items);
                뽒뼼.Rows[4].Height = 29;
                뽒뼼.Rows[4].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뻶()));
                뽒뼼.Rows[5].Height = 29;
                뽒뼼.Rows[5].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뻧()));
                ((DataGridViewComboBoxCell)뽒뼼.Rows[5].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC4Items = ((DataGridViewComboBoxCell)뽒뼼.Rows[5].Cells[1]).Items;
                items = 뽒뼖;
                dgvCCC4Items.AddRange(items);
                뽒뼼.Rows[6].Height = 29;
                뽒뼼.Rows[6].Cells[0].Value = (Localization.GetLocalizedString(a.eg.뻽뽌()));
                ((DataGridViewComboBoxCell)뽒뼼.Rows[6].Cells[1]).Items.Clear();
                DataGridViewComboBoxCell.ObjectCollection dgvCCC5Items = ((DataGridViewComboBoxCell)뽒뼼.Rows[6].Cells[1]).Items;
                items = 뽒뽔;
                dgvCCC5Items.AddRange(items);
                if (mainConfigureForm.뻵뽈.Items.Count > 0)
                {
                    // The index is reset to -1 before being set to 0, so the selection actually
                    // changes and its change handling runs even when item 0 was already selected.
                    mainConfigureForm.뻵뽈.SelectedIndex = -1;
                    mainConfigureForm.뻵뽈.SelectedIndex = 0;
                }

                뽓();
                // Auto-sizing is switched on and then off around the width assignment. Leaving it
                // on would let the grid resize the column again after the fixed width is set.
                뽒뼪.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뽒뼪.Columns[0].Width = 뽒뼪.Width - 1;
                뽒뼪.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Each of the six rows gets the same integer share of the grid height, so any
                // remainder is dropped. For example, a height of 350 gives 58 per row.
                index = 뽒뼪.Height / 6;
                for (int i = 0; i < 6; i++)
                {
                    뽒뼪.Rows[i].Height = index;
                }

                // The last row is made 2 pixels taller than the others, and the grid is then set
                // to six shares plus 3. With 58 per row that is 351, so the rows fill the grid
                // without a trailing gap.
                뽒뼪.Rows[5].Height = index + 2;
                top = index * 6 + 3;
                뽒뼪.Height = top;
                뽒뼼.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뽒뼼.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The first column takes two fifths of the grid width and the second takes three
                // fifths plus one. Integer division can leave a few pixels over. For example, a
                // width of 503 gives 200 and 301.
                뽒뼼.Columns[0].Width = 뽒뼼.Width / 5 * 2;
                뽒뼼.Columns[1].Width = 뽒뼼.Width / 5 * 3 + 1;
                뽒뼼.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뽒뼼.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // The grid width is set to the sum of both columns plus one, so it follows the
                // rounded column widths rather than the earlier width.
                뽒뼼.Width = 뽒뼼.Columns[0].Width + 뽒뼼.Columns[1].Width + 1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enable the device using TalveVo devices (e.g. Busylight) for activities
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // This loop runs over the instance count 뼳뼳, while the no-device variant uses the
            // static 뼳뽃. Both index aoLorrenexDevices and the six per-activity tables with the
            // same i.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // Only devices whose 뼓뻡 contains the a.eg.뻽뻮() marker have their first entry in
                // each activity table set to the enabled text.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
                {
                    뽒뽕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽂[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼻[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽗[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽁[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }

            // Row 0 of the option grid exists only after InitializeActivityGrids has run. The
            // RowCount check prevents an out-of-range access before that.
            if (뽒뼼.RowCount != 0)
            {
                뽒뼼.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                뻵();
                // 뻰 runs only when the main form's 뼓뼐 flag is set, and only after 뻵 has run.
                if (mainConfigureForm.뼓뼐)
                {
                    뻰();
                }
            }
        }
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
                {
                    뽒뽕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽂[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뼻[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽗[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뽒뽁[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }

            if (뽒뼼.RowCount != 0)
            {
                뽒뼼.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                뻵();
                if (mainConfigureForm.뼓뼐)
                {
                    뻰();
                }
            }
        }

        /// <summary>
        /// Enable the device using TalveVo devices (e.g. Busylight) for activities for applied device case
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (뽒뼼.RowCount != 0)
                뻵();
        }

        /// <summary>
        /// Disable the device using TalveVo devices (e.g. Busylight) from working on activities.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // The condition is the opposite of the enable path: only devices without the
                // marker have their entries set to the disabled text.
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
                {
                    뽒뽕[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽂[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뼦[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뼻[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽗[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뽒뽁[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }

            if (뽒뼼.RowCount != 0)
            {
                뽒뼼.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                // Disabling calls 뻿 where enabling calls 뻵. The optional 뻰 step follows in both
                // cases.
                뻿();
                if (mainConfigureForm.뼓뼐)
                {
                    뻰();
                }
            }
        }

        private void RefreshActivityDevices()
        {
            // 뼾 is called once before the loop, ahead of any 뻶 call on the marked devices.
            뼾(a.eg.뽂뻣());

            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뻮()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }
    }
}
