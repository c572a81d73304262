using CommunicatorLib.GenesysWebSocket;
using Newtonsoft.Json;
using PureCloudPlatform.Client.V2.Model;
using PureCloudPlatform.Client.V2.Client;
using PureCloudPlatform.Client.V2.Extensions;
using PureCloudPlatform.Client.V2.Api;
using Websocket.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text.Json;
using System.Linq;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        internal void InitializeStatusGrids()
        {
            try
            {
                // Raised before the grids are rebuilt; the rows and combo items below are written
                // while it is set.
                뻶뽀 = true;
                // Eleven state rows; the row-height loop and the height sum below both rely on
                // this count.
                뻶뽓.RowCount = 11;
                뻶뽓.Rows[0].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[0].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽟());
                ((TextAndImageCell)(뻶뽓.Rows[0].Cells[0])).Image = Properties.Resources.IncomingCall;
                뻶뽓.Rows[1].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[1].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽊());
                ((TextAndImageCell)(뻶뽓.Rows[1].Cells[0])).Image = Properties.Resources.OnCall;
                뻶뽓.Rows[2].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[2].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뻥());
                ((TextAndImageCell)(뻶뽓.Rows[2].Cells[0])).Image = Properties.Resources.Queue;
                뻶뽓.Rows[3].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[3].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻡뼡());
                ((TextAndImageCell)(뻶뽓.Rows[3].Cells[0])).Image = Properties.Resources.NotResponding;
                뻶뽓.Rows[4].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[4].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뻸());
                ((TextAndImageCell)(뻶뽓.Rows[4].Cells[0])).Image = Properties.Resources.Available;
                뻶뽓.Rows[5].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[5].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뽈());
                ((TextAndImageCell)(뻶뽓.Rows[5].Cells[0])).Image = Properties.Resources.Busy;
                뻶뽓.Rows[6].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[6].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻽뼕());
                ((TextAndImageCell)(뻶뽓.Rows[6].Cells[0])).Image = Properties.Resources.Away;
                뻶뽓.Rows[7].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[7].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뽈());
                ((TextAndImageCell)(뻶뽓.Rows[7].Cells[0])).Image = Properties.Resources.Away;
                뻶뽓.Rows[8].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[8].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼁());
                ((TextAndImageCell)(뻶뽓.Rows[8].Cells[0])).Image = Properties.Resources.Away;
                뻶뽓.Rows[9].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[9].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼴());
                ((TextAndImageCell)(뻶뽓.Rows[9].Cells[0])).Image = Properties.Resources.Busy;
                뻶뽓.Rows[10].Height = 70;
                ((TextAndImageCell)(뻶뽓.Rows[10].Cells[0])).Value = a.eg.뻽뻭() + Localization.GetLocalizedString(a.eg.뻶뼷());
                ((TextAndImageCell)(뻶뽓.Rows[10].Cells[0])).Image = Properties.Resources.Away;

                // Seven option rows. Rows 1 and 4 get only a label here; their choice cells are
                // not filled with items.
                뻶뻶.RowCount = 7;
                뻶뻶.Rows[0].Height = 29;
                뻶뻶.Rows[0].Cells[0].Value = Localization.GetLocalizedString(a.eg.뽉());
                ((DataGridViewComboBoxCell)뻶뻶.Rows[0].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻶뻶.Rows[0].Cells[1]).Items.AddRange(뻶뽂);
                뻶뻶.Rows[1].Height = 29;
                뻶뻶.Rows[1].Cells[0].Value = Localization.GetLocalizedString(a.eg.뼄());
                뻶뻶.Rows[2].Height = 29;
                뻶뻶.Rows[2].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼾());
                ((DataGridViewComboBoxCell)뻶뻶.Rows[2].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻶뻶.Rows[2].Cells[1]).Items.AddRange(뻶뼞);
                뻶뻶.Rows[3].Height = 29;
                뻶뻶.Rows[3].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뼆());
                ((DataGridViewComboBoxCell)뻶뻶.Rows[3].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻶뻶.Rows[3].Cells[1]).Items.AddRange(뻶뽄);
                뻶뻶.Rows[4].Height = 29;
                뻶뻶.Rows[4].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻶());
                뻶뻶.Rows[5].Height = 29;
                뻶뻶.Rows[5].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뻧());
                ((DataGridViewComboBoxCell)뻶뻶.Rows[5].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻶뻶.Rows[5].Cells[1]).Items.AddRange(뻶뼭);
                뻶뻶.Rows[6].Height = 29;
                뻶뻶.Rows[6].Cells[0].Value = Localization.GetLocalizedString(a.eg.뻽뽌());
                ((DataGridViewComboBoxCell)뻶뻶.Rows[6].Cells[1]).Items.Clear();
                ((DataGridViewComboBoxCell)뻶뻶.Rows[6].Cells[1]).Items.AddRange(뻶뽕);

                if (mainConfigureForm.뼜뼇.Items.Count > 0)
                {
                    mainConfigureForm.뼜뼇.SelectedIndex = -1;
                    // Clearing the selection first makes setting index 0 a real change, so
                    // SelectedIndexChanged fires even when item 0 was already selected.
                    mainConfigureForm.뼜뼇.SelectedIndex = 0;//Fires the SelectedIndexChanged event
                }
                // The saved values are loaded before the grid state is refreshed, so the refresh
                // acts on a form that already shows them.
                LoadNotificationSettings();
                RefreshGridState();


                // Autosizing to AllCells and then switching to None fixes the column at the width
                // set below, so later text changes do not resize it.
                뻶뽓.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뻶뽓.Columns[0].Width = 뻶뽓.Width - 1;
                뻶뽓.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                // Integer division drops the remainder, so all rows share one height. For example,
                // a 780-pixel grid gives h = 70 and a new height of 771: eleven rows of 70 plus
                // one pixel.
                int h = (뻶뽓.Height / 11);
                for (int jj = 0; jj < 11; jj++)
                {
                    뻶뽓.Rows[jj].Height = h;
                }
                int newH = (h * 11) + 1;
                뻶뽓.Height = newH;

                뻶뻶.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                뻶뻶.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The width is split two fifths to three fifths. For example, 500 pixels gives 200
                // and 301; the grid is then set to 502, the columns plus one.
                뻶뻶.Columns[0].Width = (뻶뻶.Width / 5) * 2;
                뻶뻶.Columns[1].Width = ((뻶뻶.Width / 5) * 3) + 1;
                뻶뻶.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻶뻶.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                뻶뻶.Width = 뻶뻶.Columns[0].Width + 뻶뻶.Columns[1].Width + 1;
            }
            catch (Exception ex)
            {

            }
        }

        internal void LoadNotificationSettings()
        {
            // Each of the three groups copies one flag and its text values into the form. Numeric
            // values are shown through ToString.
            뻶뼌.Checked = 뻶뽙;

            뻶뼒.Text = 뻶뽍;
            뻶뼘.Text = 뻶뼶;
            뻶뼈.Text = 뻶뻲;

            뻶뼖.Checked = 뻶뽠;
            뻶뽔.Text = 뻶뻯.ToString();
            뻶뼩.Text = 뻶뻺;
            뻶뽏.Text = 뻶뼫;

            뻶뼸.Checked = 뻶뻳;
            뻶뼚.Text = 뻶뽜.ToString();
            뻶뼉.Text = 뻶뻩;
            뻶뻹.Text = 뻶뼺;
        }


        internal void RefreshGridState()
        {
            try
            {
                DataGridViewCell currentCell = 뻶뽓.CurrentCell;
                if (currentCell == null)
                {
                    // With no current cell, moving through row 1 to row 0 still produces a
                    // selection change, so the grid's selection handlers run for row 0.
                    뻶뽓.CurrentCell = 뻶뽓.Rows[1].Cells[0];
                    뻶뽓.CurrentCell = 뻶뽓.Rows[0].Cells[0];
                }
                else
                {
                    // Stepping away and back before restoring the saved cell forces the selection
                    // handlers to run again for that cell, even though it was already current.
                    뻶뽓.CurrentCell = 뻶뽓.Rows[1].Cells[0];
                    뻶뽓.CurrentCell = 뻶뽓.Rows[0].Cells[0];
                    뻶뽓.CurrentCell = currentCell;
                }
                // A negative value means no device is selected; the enabled state of both controls
                // is then left as it was.
                if (뻶뻾 >= 0)
                {
                    // Editing is allowed only when all three hold, including the selected device's
                    // list containing the required entry. If any fails, the settings grid and the
                    // related control on the main form are both disabled.
                    if (mainConfigureForm.뼓뼗 && 뻶뼻 && mainConfigureForm.aoLorrenexDevices[뻶뻾].뼓뻡.Contains(a.eg.뼆뻽()))
                    {
                        뻶뻶.Enabled = true;
                        mainConfigureForm.뼜뽆.Enabled = true;
                    }
                    else
                    {
                        뻶뻶.Enabled = false;
                        mainConfigureForm.뼜뽆.Enabled = false;
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
