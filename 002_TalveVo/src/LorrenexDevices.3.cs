using System;
using System.Collections.Generic;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Applies the light behaviour configured in the secondary settings for the given presence status
        /// </summary>
        internal void UpdateSecondaryPresence(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();

            if (status == a.eg.뼆뼍())
            {
                ApplyBehaviour(mainConfigureForm.webexteamsApp.availableSettings[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뻽뼕())
            {
                ApplyBehaviour(mainConfigureForm.webexteamsApp.awaySettings[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뻽뽈())
            {
                ApplyBehaviour(mainConfigureForm.webexteamsApp.busySettings[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뼆뻵())
            {
                ApplyBehaviour(mainConfigureForm.webexteamsApp.dndSettings[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뼆뼆())
            {
                SwitchOff();
            }

            statusUpdateHandle.Set();
        }

        private void ApplyBehaviour(IList<string> row, string source, string status)
        {
            if (!IsBehaviourEnabled(row))
            {
                return;
            }
            LoadBehaviour(row);
            this.ApplyStatus(source, status);
        }

        private bool IsBehaviourEnabled(IList<string> row)
        {
            // Column 0 holds the enabled flag as localized display text, so it only matches text
            // saved under the current language.
            return row[0].Equals(Localization.GetLocalizedString(a.eg.뼯()));
        }

        private void LoadBehaviour(IList<string> row)
        {
            // Row layout is 0 enabled, 1 colour, 2 flash, 3 dim, then 4 music, 5 volume, 6 repeat.
            lightColor = row[1];
            soundSetting = row[3];
            flashSetting = row[2];
            // On other device types music, volume and repeat keep whatever values they already
            // held.
            if (SupportsExtendedBehaviour())
            {
                extraSetting1 = row[4];
                extraSetting2 = row[5];
                extraSetting3 = row[6];
            }
        }

        private bool SupportsExtendedBehaviour()
        {
            // Device type codes that support the sound columns; a new sound-capable type must be
            // added here, or its sound settings are ignored.
            return deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7
                || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14;
        }

        private void SwitchOff()
        {
            // lightOff is set before the light and sound are cleared.
            lightOff = true;
            WaitForBlinkThread();
            TurnOffLight();
        }
    }
}
