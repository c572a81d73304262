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
            // Only the first 뼳뼳 entries of aoLorrenexDevices are visited, so the array must hold
            // at least that many devices or indexing throws.
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                // This capability test is the exact negation of the one in
                // DeskphoneFieldSupported, so each device is either marked disabled here or driven
                // there, never both.
                if (!mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()))
                {
                    // Only slot 0 of each device's six status arrays is overwritten; the remaining
                    // entries keep their current text.
                    뻽뼳[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뻰[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뻿[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼜[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뼋[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    뻽뻵[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }

            // Guards the Rows[0] access, which would throw on an empty grid.
            if (뻽뼘.RowCount != 0)
            {
                뻽뼘.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                뼞();
            }
        }

        /// <summary>
        /// Checks the Broadsoft state and reacts when it changes.
        /// </summary>
        internal void BroadsoftStateChecker()
        {
            뼾(a.eg.뼆뼵());

            try
            {
                뼾(a.eg.뼆뼟() + 뻽뼌);
                // A null or empty state skips all branches, so the previous state, 뻽뼒 and the
                // devices stay as they were.
                if (!string.IsNullOrEmpty(뻽뼌))
                {
                    if (뻽뼌.Equals(a.eg.뼆뻧()))
                    {
                        // The previous value is saved before the new one is stored so the two can
                        // be compared; swapping these lines would make the comparison always
                        // equal.
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뼆뻧();
                        // 뻽뼒 is refreshed on every matching poll, even when the state is
                        // unchanged; the states in the fourth, fifth and seventh branches set it
                        // to false, the others to true.
                        뻽뼒 = true;
                        // 뼽 runs only on a transition, so repeated polls with the same state do
                        // not retrigger it.
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뻦());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뼆뽐()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뼆뽐();
                        뻽뼒 = true;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뻤());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뼆뼛()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뼆뼛();
                        뻽뼒 = true;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뼣());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뼆뼍()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뼆뼍();
                        뻽뼒 = false;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뼗());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뻽뼕()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뻽뼕();
                        뻽뼒 = false;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뼊());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뻽뽈()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뻽뽈();
                        뻽뼒 = true;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뽆());
                            뼽();
                        }
                    }
                    else if (뻽뼌.Equals(a.eg.뼆뼆()))
                    {
                        뻽뼨 = 뻽뽚;
                        뻽뽚 = a.eg.뼆뼆();
                        뻽뼒 = false;
                        if (!뻽뼨.Equals(뻽뽚))
                        {
                            뼾(a.eg.뼆뽎());
                            뼽();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, and the closing log entry after the block
                // is still written.
                Console.WriteLine(ex.Message);
                뼾(a.eg.뼆뻬() + ex.Message);
            }
            뼾(a.eg.뼆뻴());

        }

        #endregion Public Methods

        #region Internal and Private Methods: Methods that can only be called via object instances.

        /// <summary>
        /// Runs the deskphone action on every device that supports the deskphone field.
        /// </summary>
        void DeskphoneFieldSupported()
        {
            for (int i = 0; i < mainConfigureForm.뼳뼳; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].뼓뻡.Contains(a.eg.뻽뼴()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].뻶();
                }
            }
        }

        #endregion Internal and Private Methods
    }
}
