using System;
using System.Globalization;
using System.Windows.Forms;

namespace TalveVo
{
    /// <summary>
    /// The main window's side of the Unite platform: the controls UniteApp uses that the first commit declares
    /// nowhere, their place on the Unite page, and the start and stop of UniteApp when the platform is chosen.
    /// </summary>
    public partial class MainConfigureForm
    {
        // The Unite page's grids (UniteApp.Initialize, 뼾): the statuses (available, user connected, user presenting), and
        // the light settings of the status chosen in the first; the help caption and text of the cell chosen (their
        // CellEnter handlers).
        internal DataGridView dataGridViewLeft;
        internal DataGridView dataGridViewRight;
        internal Label combox1;
        internal Label LabelConncentTip;

        // The page's controls UniteApp enables when it starts (뻧) and disables when its user signs out, and its timer
        // (started and stopped with them; no first-commit file gives it a Tick handler). Hangul names kept: no twin.
        internal Button 뽄뼸;
        internal Button 뽄뽍;
        internal Button 뽄뼼;
        internal Label 뽄뽞;
        internal Timer 뽄뼶;

        /// <summary>
        /// The window shows its texts in English (UniteApp.cs shows the stored sound of types 6 and 14 only then).
        /// </summary>
        internal bool IsEnglish
        {
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "en"; }
        }

        /// <summary>
        /// Creates the Unite page's controls and puts them on the page: the statuses grid (text and image column) and the
        /// settings grid (setting, value in a list cell), which UniteApp.뼾 fills, the help caption and text, the page's
        /// buttons and label, and the timer.
        /// </summary>
        private void InitializeUniteComponent()
        {
            this.dataGridViewLeft = new DataGridView { Name = "dataGridViewLeft", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Height = 177 };
            this.dataGridViewLeft.Columns.Add(new TextAndImageColumn { Name = "Status", ReadOnly = true });
            this.dataGridViewRight = new DataGridView { Name = "dataGridViewRight", AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, Width = 500 };
            this.dataGridViewRight.Columns.Add(new DataGridViewTextBoxColumn { Name = "Setting", ReadOnly = true });
            this.dataGridViewRight.Columns.Add(new DataGridViewComboBoxColumn { Name = "Value" });
            this.combox1 = new Label { Name = "combox1", AutoSize = true };
            this.LabelConncentTip = new Label { Name = "LabelConncentTip", AutoSize = true };
            this.뽄뼸 = new Button { Name = "뽄뼸", AutoSize = true, Enabled = false };
            this.뽄뽍 = new Button { Name = "뽄뽍", AutoSize = true, Enabled = false };
            this.뽄뼼 = new Button { Name = "뽄뼼", AutoSize = true, Enabled = false };
            this.뽄뽞 = new Label { Name = "뽄뽞", AutoSize = true, Enabled = false };
            this.뽄뼶 = new Timer();
            Control pagePanel = this.tabControlGeneral.TabPages[UNITE_APP].Controls[0];
            pagePanel.Controls.Add(this.dataGridViewLeft);
            pagePanel.Controls.Add(this.dataGridViewRight);
            pagePanel.Controls.Add(this.combox1);
            pagePanel.Controls.Add(this.LabelConncentTip);
            pagePanel.Controls.Add(this.뽄뼸);
            pagePanel.Controls.Add(this.뽄뽍);
            pagePanel.Controls.Add(this.뽄뼼);
            pagePanel.Controls.Add(this.뽄뽞);
        }

        /// <summary>
        /// Choosing the Unite platform in the platform list (or finding it chosen at start) loads Unite's stored light
        /// settings and starts UniteApp (뻧: the grids, the plug-in's pipe, the page's controls, its light step); choosing
        /// another platform after it stops it the way a signed-out Unite user does. bUniteActive tells which.
        /// </summary>
        private void UnitePlatformChosen(string platformName)
        {
            if (platformName == UNITE_APP && !bUniteActive)
            {
                bUniteActive = true;
                uniteApp.뼆();
                uniteApp.뻧();
            }
            else if (platformName != UNITE_APP && bUniteActive)
            {
                bUniteActive = false;
                uniteApp.OnUniteUserSignedOut();
            }
        }

        /// <summary>
        /// A light chosen in the lights list while the Unite page is chosen becomes Unite's chosen light (first commit:
        /// MainConfigureForm.JabberTeamsSlackZoomUniteLights.cs 뼑, the handler of the page's own light list): the settings grid is offered only for a
        /// light that follows Unite, and the grids show its settings.
        /// </summary>
        private void UniteLightSelected(object sender, EventArgs e)
        {
            if (!bUniteActive)
            {
                return;
            }
            try
            {
                uniteApp.selectedProfileIndex = cbxLorrenexDevicesList.SelectedIndex;
                if (uniteApp.selectedProfileIndex >= 0 && uniteApp.selectedProfileIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!string.IsNullOrEmpty(aoLorrenexDevices[uniteApp.selectedProfileIndex].activeClients))
                    {
                        if (!aoLorrenexDevices[uniteApp.selectedProfileIndex].activeClients.Contains(a.eg.뻽뽝()))
                        {
                            uniteApp.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            uniteApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        uniteApp.DisableDeviceFunctionsForActivities();
                    }
                }
                uniteApp.RefreshDeviceGridSelection();
            }
            catch
            {
            }
        }
    }
}
