/*
 * Switches per-device activity settings and the activity grid on or off, and turns the integration
 * as a whole on or off. The enable methods write the localized string for a.eg.뼯() into slot 0 of
 * all twelve statusGroupNSettings rows of each device whose activeClients contains a.eg.뻽뼄(). The
 * disable method writes a.eg.뻽뼂() for the devices that fail that test. Each then updates the first
 * row of dataGridView_ingram and calls EnableActivitiesGrid or DisableActivitiesGrid, but only
 * when the grid has rows. EnableIntegration and DisableIntegration set isFinesseEnabled, start or
 * stop the HTTP server and toggle controls on mainConfigureForm.
 */
namespace TalveVo
{
    using System;
    using System.Windows.Forms;

    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Unlike the method below, this loop is bounded by the static MainConfigureForm.MAX_NUM_RADIO_BUTTONS, not
        /// the instance count iNumberOfLorrenexDevices.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; ++i)
            {
                // Only devices whose activeClients contains a.eg.뻽뼄() get their activity settings switched
                // on; all other devices are left as they are.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                {
                    // Only column 0 of device i's row is written in each of the twelve settings
                    // arrays, and all twelve get the same localized value; other columns keep
                    // their contents.
                    statusGroup1Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup2Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup3Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup4Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup5Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup6Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup7Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup8Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup9Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup10Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup11Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup12Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // The RowCount check guards the Rows[0] access; with an empty grid, neither the cell
            // nor the grid's Enabled state changes.
            if (dataGridView_ingram.RowCount != 0)
            {
                // Only cell 1 of the first row is set, so it mirrors the value just written to the
                // matching devices.
                dataGridView_ingram.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivitiesGrid();
            }
        }

        public void EnableDeviceFunctionsForActivities()
        {
            // With zero devices the loop body never runs and only the grid step below can change
            // anything; with 3 devices, indexes 0, 1 and 2 are checked.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                {
                    statusGroup1Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup2Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup3Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup4Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup5Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup6Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup7Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup8Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup9Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup10Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup11Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    statusGroup12Settings[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (dataGridView_ingram.RowCount != 0)
            {
                dataGridView_ingram.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivitiesGrid();
            }
        }

        /// <summary>
        /// The test is the inverse of the enable methods: devices whose activeClients does not contain
        /// a.eg.뻽뼄() are switched off.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼄()))
                {
                    // Devices that do contain a.eg.뻽뼄() are skipped here and keep whatever values
                    // they had, so this undoes the enable methods only for the other devices.
                    statusGroup1Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup2Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup3Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup4Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup4Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup5Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup6Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup7Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup8Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup9Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup10Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup11Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    statusGroup12Settings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (dataGridView_ingram.RowCount != 0)
            {
                // Unlike EnableActivitiesGrid, DisableActivitiesGrid has no flag check, so this
                // branch always leaves the grid disabled.
                dataGridView_ingram.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableActivitiesGrid();
            }
        }

        internal void EnableActivitiesGrid()
        {
            // The grid is enabled only while mainConfigureForm.bManageDeviceIndependentlyInPhonesForm is set, so calling this
            // otherwise leaves it disabled.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
            {
                dataGridView_ingram.Enabled = true;
            }
        }
        internal void DisableActivitiesGrid()
        {
            // Disabling is unconditional, so the grid can be turned off whatever
            // bManageDeviceIndependentlyInPhonesForm holds.
            dataGridView_ingram.Enabled = false;
        }
        internal void EnableIntegration()
        {
            // isFinesseEnabled is set before any other step, so it is already true while
            // GetCiscoInformation, 뻶 and StartHttpServer run.
            isFinesseEnabled = true;
            // GetCiscoInformation is skipped whenever 뼍뼑 is true; 뻶 and StartHttpServer run in
            // either case, after it.
            if (!뼍뼑)
            {
                GetCiscoInformation();
            }
            뻶();
            StartHttpServer();

            // The controls stay disabled when iNumberOfLorrenexDevices is zero, so enabling the integration alone does
            // not unlock the settings screen.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                mainConfigureForm.뼋뻤.Enabled = true;
                mainConfigureForm.뻿뻧.Enabled = true;
                mainConfigureForm.뻿뽘.Enabled = true;
                dataGridView1.Enabled = true;
                if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm)
                {
                    // Follows the same rule as EnableActivitiesGrid, so that the grid is enabled
                    // only when bManageDeviceIndependentlyInPhonesForm is set.
                    dataGridView_ingram.Enabled = true;
                }
                mainConfigureForm.뻿뻾.Enabled = true;

                // StopAlertFlash is reached only inside this branch, so with no devices
                // EnableIntegration never calls it.
                StopAlertFlash();
            }
        }

        internal void DisableIntegration()
        {
            // The devices are released and the HTTP server stopped before any control is disabled.
            ReleaseDevices();
            StopHttpServer();
            mainConfigureForm.뻿뻧.Enabled = false;
            mainConfigureForm.뻿뽘.Enabled = false;
            dataGridView1.Enabled = false;
            dataGridView_ingram.Enabled = false;
            mainConfigureForm.뻿뻾.Enabled = false;
            // isFinesseEnabled is cleared only after the teardown calls above, the reverse of
            // EnableIntegration, which sets it first.
            isFinesseEnabled = false;

            // Unlike EnableIntegration, this calls StopAlertFlash whatever the device count.
            StopAlertFlash();
        }
    }
}
