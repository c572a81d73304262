using System;
using System.Collections.Generic;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Applies the light behaviour configured in the primary settings for the given presence status
        /// </summary>
        internal void UpdatePresence(string status)
        {
            // Repeat check for the primary path only; presence_all holds what the last primary
            // update recorded, so an identical status returns before waiting on the handle.
            if (!string.IsNullOrEmpty(presence_all) && presence_all == status)
            {
                return;
            }
            // Sleep, idle, pause and override are checked before taking the handle, so skipped
            // updates never block other callers.
            if (sleep || deviceIdle || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            // WaitOne then Reset makes updates take turns: each call waits for the previous one to
            // signal, then marks the light busy until the Set at the end.
            blynclist.WaitOne();
            blynclist.Reset();

            if (status == a.eg.뼆뻧())
            {
                // Each status set indexes its rows by deviceIndex, so every connected light keeps
                // its own configuration.
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows1[deviceIndex], status);
            }
            else if (status == a.eg.뻰뼴())
            {
                ApplyBehaviour(mainConfigureForm.primarySettings.statusRows2[deviceIndex], a.eg.뻽뻱(), status);
            }
            else if (status == a.eg.뻽뼱())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows3[deviceIndex], status);
            }
            else if (status == a.eg.뻰뽛())
            {
                ApplyBehaviour(mainConfigureForm.primarySettings.statusRows4[deviceIndex], a.eg.뻽뻱(), status);
            }
            else if (status == a.eg.뼆뽐())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows5[deviceIndex], status);
            }
            else if (status == a.eg.뼆뼍())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows6[deviceIndex], status);
            }
            else if (status == a.eg.뻽뼕())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows7[deviceIndex], status);
            }
            else if (status == a.eg.뻽뽈())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows8[deviceIndex], status);
            }
            else if (status == a.eg.뼆뻵())
            {
                ApplyTrackedBehaviour(mainConfigureForm.primarySettings.statusRows9[deviceIndex], status);
            }
            else if (status == a.eg.뼆뼆())
            {
                // The off status uses no settings row and always switches the light off.
                SwitchOff();
            }

            // Reached for every status, including unmatched ones, so the next update is never left
            // waiting.
            blynclist.Set();
        }

        /// <summary>
        /// Applies the light behaviour configured in the secondary settings for the given presence status
        /// </summary>
        internal void UpdateSecondaryPresence(string status)
        {
            if (sleep || deviceIdle || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            blynclist.WaitOne();
            blynclist.Reset();

            if (status == a.eg.뼆뼍())
            {
                ApplyBehaviour(mainConfigureForm.secondarySettings.statusRows1[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뻽뼕())
            {
                ApplyBehaviour(mainConfigureForm.secondarySettings.statusRows2[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뻽뽈())
            {
                ApplyBehaviour(mainConfigureForm.secondarySettings.statusRows3[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뼆뻵())
            {
                ApplyBehaviour(mainConfigureForm.secondarySettings.statusRows4[deviceIndex], a.eg.뻽뽉(), status);
            }
            else if (status == a.eg.뼆뼆())
            {
                SwitchOff();
            }

            blynclist.Set();
        }

        /// <summary>
        /// Applies the light behaviour configured in the tertiary settings for the given presence status
        /// </summary>
        internal void UpdateTertiaryPresence(string status)
        {
            if (sleep || deviceIdle || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            blynclist.WaitOne();
            blynclist.Reset();

            if (status == a.eg.뼆뼍())
            {
                ApplyBehaviour(mainConfigureForm.tertiarySettings.statusRows1[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뻰뼅())
            {
                ApplyBehaviour(mainConfigureForm.tertiarySettings.statusRows2[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뻶뽛())
            {
                ApplyBehaviour(mainConfigureForm.tertiarySettings.statusRows3[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뼆뼆())
            {
                SwitchOff();
            }

            blynclist.Set();
        }

        /// <summary>
        /// Applies a primary settings row and remembers the handled presence
        /// </summary>
        private void ApplyTrackedBehaviour(IList<string> row, string status)
        {
            if (IsBehaviourEnabled(row))
            {
                // An enabled row records this value, not the status itself, in presence_all.
                presence_all = a.eg.뼾();
                LoadBehaviour(row);
                this.ApplyStatus(a.eg.뻽뻱(), status);
            }
            else
            {
                // A disabled row records the primary default status instead and leaves the light
                // as it is.
                presence_all = mainConfigureForm.primarySettings.defaultStatus;
            }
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
            color = row[1];
            dim = row[3];
            flash = row[2];
            // On other device types music, volume and repeat keep whatever values they already
            // held.
            if (SupportsExtendedBehaviour())
            {
                music = row[4];
                volume = row[5];
                repeat = row[6];
            }
        }

        private bool SupportsExtendedBehaviour()
        {
            // Device type codes that support the sound columns; a new sound-capable type must be
            // added here, or its sound settings are ignored.
            return blynclight_type == 4 || blynclight_type == 16 || blynclight_type == 24 || blynclight_type == 21 || blynclight_type == 7
                || blynclight_type == 13 || blynclight_type == 22 || blynclight_type == 6 || blynclight_type == 14;
        }

        private void SwitchOff()
        {
            // lightOff is set before the light and sound are cleared.
            lightOff = true;
            ClearLight();
            StopSound();
        }
    }
}
