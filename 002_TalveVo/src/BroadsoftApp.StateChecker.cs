using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class BroadsoftApp
    {
        #region Public Methods: Methods that can be called either from inside the class or via object instances.

        /// <summary>
        /// Disables the device functions for activities and adds the disabled activity to the status string arrays of each device without deskphone support.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            // Only the first iNumberOfLorrenexDevices entries of aoLorrenexDevices are visited, so the array must hold
            // at least that many devices or indexing throws.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // This capability test is the exact negation of the one in
                // DeskphoneFieldSupported, so each device is either marked disabled here or driven
                // there, never both.
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                {
                    // Only slot 0 of each device's six status arrays is overwritten; the remaining
                    // entries keep their current text.
                    incomingCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    availableSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    awaySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    busySettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    busyInCallSettings[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }

            // Guards the Rows[0] access, which would throw on an empty grid.
            if (settingsGrid.RowCount != 0)
            {
                settingsGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableGrid();
            }
        }

        /// <summary>
        /// Checks the Broadsoft state and reacts when it changes.
        /// </summary>
        internal void BroadsoftStateChecker()
        {
            WriteLog(a.eg.뼆뼵());

            try
            {
                WriteLog(a.eg.뼆뼟() + currentStatus);
                // A null or empty state skips all branches, so the previous state, broadsoftPBX and the
                // devices stay as they were.
                if (!string.IsNullOrEmpty(currentStatus))
                {
                    if (currentStatus.Equals(a.eg.뼆뻧()))
                    {
                        // The previous value is saved before the new one is stored so the two can
                        // be compared; swapping these lines would make the comparison always
                        // equal.
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뼆뻧();
                        // broadsoftPBX is refreshed on every matching poll, even when the state is
                        // unchanged; the states in the fourth, fifth and seventh branches set it
                        // to false, the others to true.
                        broadsoftPBX = true;
                        // ResetRow2Option runs only on a transition, so repeated polls with the same state do
                        // not retrigger it.
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뻦());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뼆뽐()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뼆뽐();
                        broadsoftPBX = true;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뻤());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뼆뼛()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뼆뼛();
                        broadsoftPBX = true;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뼣());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뼆뼍()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뼆뼍();
                        broadsoftPBX = false;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뼗());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뻽뼕()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뻽뼕();
                        broadsoftPBX = false;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뼊());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뻽뽈()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뻽뽈();
                        broadsoftPBX = true;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뽆());
                            ResetRow2Option();
                        }
                    }
                    else if (currentStatus.Equals(a.eg.뼆뼆()))
                    {
                        previousStatus = lastStatus;
                        lastStatus = a.eg.뼆뼆();
                        broadsoftPBX = false;
                        if (!previousStatus.Equals(lastStatus))
                        {
                            WriteLog(a.eg.뼆뽎());
                            ResetRow2Option();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, and the closing log entry after the block
                // is still written.
                Console.WriteLine(ex.Message);
                WriteLog(a.eg.뼆뻬() + ex.Message);
            }
            WriteLog(a.eg.뼆뻴());

        }

        #endregion Public Methods

        #region Internal and Private Methods: Methods that can only be called via object instances.

        /// <summary>
        /// Runs the deskphone action on every device that supports the deskphone field.
        /// </summary>
        void DeskphoneFieldSupported()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

        #endregion Internal and Private Methods
    }
}
