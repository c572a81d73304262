namespace TalveVo
{
    using System;
    using System.Windows.Forms;

    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Unlike the method below, this loop is bounded by the static MainConfigureForm.뼳뽃, not
        /// the instance count 뼳뼳.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int i = 0; i < MainConfigureForm.뼳뽃; ++i)
            {
                // Only devices whose 뼓뻡 contains a.eg.뻽뼄() get their activity settings switched
                // on; all other devices are left as they are.
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()))
                {
                    // Only column 0 of row i is written in each of the twelve tables, so the
                    // tables must hold at least as many rows as the loop bound.
                    뼽뻿[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼜[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼋[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽄[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼞[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼬[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽒[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼀[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽂[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // The guard skips an empty grid, where Rows[0] would throw.
            if (뼽뼣.RowCount != 0)
            {
                뼽뼣.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivitiesGrid();
            }
        }

        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; ++i)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()))
                {
                    뼽뻿[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼜[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼋[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽄[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼞[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼬[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽒[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼀[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼭[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽕[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뽂[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    뼽뼦[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (뼽뼣.RowCount != 0)
            {
                뼽뼣.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivitiesGrid();
            }
        }

        /// <summary>
        /// The test is the inverse of the enable methods: devices whose 뼓뻡 does not contain
        /// a.eg.뻽뼄() are switched off.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; ++i)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼄()))
                {
                    뼽뻿[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼜[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼋[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뽄[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뽄[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼞[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼬[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뽒[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼀[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼭[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뽕[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뽂[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뼽뼦[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (뼽뼣.RowCount != 0)
            {
                // This writes the same off value into cell 1 of the first grid row that the loop
                // writes into the device tables.
                뼽뼣.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableActivitiesGrid();
            }
        }

        internal void EnableActivitiesGrid()
        {
            // The grid is enabled only while mainConfigureForm.뼓뼵 is set, so calling this
            // otherwise leaves it disabled.
            if (mainConfigureForm.뼓뼵)
            {
                뼽뼣.Enabled = true;
            }
        }
        /// <summary>
        /// Disabling is unconditional, in contrast to EnableActivitiesGrid.
        /// </summary>
        internal void DisableActivitiesGrid()
        {
            뼽뼣.Enabled = false;
        }
        internal void EnableIntegration()
        {
            // The flag is set before the calls below run, so they see the integration as on.
            뻡뻴 = true;
            if (!뼍뼑)
            {
                뽓();
            }
            뻶();
            뼌();

            // The controls stay disabled when 뼳뼳 is zero, so enabling the integration alone does
            // not unlock the settings screen.
            if (mainConfigureForm.뼳뼳 > 0)
            {
                mainConfigureForm.뼋뻤.Enabled = true;
                mainConfigureForm.뻿뻧.Enabled = true;
                mainConfigureForm.뻿뽘.Enabled = true;
                뼽뼛.Enabled = true;
                if (mainConfigureForm.뼓뼵)
                {
                    뼽뼣.Enabled = true;
                }
                mainConfigureForm.뻿뻾.Enabled = true;

                뼜();
                뽒();
                mainConfigureForm.뻽뼭();
            }
        }

        internal void DisableIntegration()
        {
            뻻();
            뼒();
            // Unlike EnableIntegration, this has no count check, and mainConfigureForm.뼋뻤 is left
            // as it is.
            mainConfigureForm.뻿뻧.Enabled = false;
            mainConfigureForm.뻿뽘.Enabled = false;
            뼽뼛.Enabled = false;
            뼽뼣.Enabled = false;
            mainConfigureForm.뻿뻾.Enabled = false;
            // The flag is cleared only after the teardown calls and the control changes, just
            // before the screen refresh.
            뻡뻴 = false;

            뼜();
            mainConfigureForm.뻽뼭();
        }
    }
}
