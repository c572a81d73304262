/*
 * Maps a presence status string to one per-device settings row and applies it to the light, using
 * one of three configuration sets: teamsServerApp, webexteamsApp or uniteApp. Each entry point
 * skips the update while the device is asleep, identifying, paused or overridden. Otherwise it
 * waits on statusUpdateHandle, clears it, and sets it again in a finally block, so updates run one
 * at a time. Only the primary path reads and writes currentState. A row is used only when its
 * first column matches a localized value, and then its later columns are copied into the light
 * fields before ApplyStatus runs.
 */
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
            // Repeat check for the primary path only; currentState holds what the last primary
            // update recorded, so an identical status returns before waiting on the handle.
            if (!string.IsNullOrEmpty(currentState) && currentState == status)
            {
                return;
            }
            // These states return before the handle is touched, so no Set is needed on this path.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            // Blocks until the previous update has signalled, then clears the signal so a
            // concurrent caller's WaitOne blocks until the finally below sets it again.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            // The finally re-signals the handle even if ApplyStatus or a settings lookup throws;
            // otherwise every later update would wait forever.
            try
            {

            // Only the first equal status in the chain is handled. A status that matches none
            // leaves the light unchanged, but the handle is still released.
            if (status == a.eg.뼆뻧())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.incomingCallSettings[deviceIndex], status);
            }
            else if (status == a.eg.뻰뼴())
            {
                // The missed call and missed IM rows go through ApplyBehaviour, so they leave
                // currentState as it was, unlike the other primary statuses.
                ApplyBehaviour(mainConfigureForm.teamsServerApp.missedCallSettings[deviceIndex], a.eg.뻽뻱(), status);
            }
            else if (status == a.eg.뻽뼱())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.incomingIMSettings[deviceIndex], status);
            }
            else if (status == a.eg.뻰뽛())
            {
                ApplyBehaviour(mainConfigureForm.teamsServerApp.missedIMSettings[deviceIndex], a.eg.뻽뻱(), status);
            }
            else if (status == a.eg.뼆뽐())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.onCallSettings[deviceIndex], status);
            }
            else if (status == a.eg.뼆뼍())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.availableSettings[deviceIndex], status);
            }
            else if (status == a.eg.뻽뼕())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.awaySettings[deviceIndex], status);
            }
            else if (status == a.eg.뻽뽈())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.busySettings[deviceIndex], status);
            }
            else if (status == a.eg.뼆뻵())
            {
                ApplyTrackedBehaviour(mainConfigureForm.teamsServerApp.dndSettings[deviceIndex], status);
            }
            else if (status == a.eg.뼆뼆())
            {
                // SwitchOff does not change currentState, so a later identical status still passes
                // the repeat check.
                SwitchOff();
            }

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Applies the light behaviour configured in the secondary settings for the given presence status
        /// </summary>
        internal void UpdateSecondaryPresence(string status)
        {
            // Unlike the primary path, there is no repeat check here, so every call re-applies the
            // matching row.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // Every secondary row passes the same source value to ApplyStatus, and none of them
            // updates currentState.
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

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Applies the light behaviour configured in the tertiary settings for the given presence status
        /// </summary>
        internal void UpdateTertiaryPresence(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            try
            {

            // The tertiary path mirrors the secondary one, with its own source value and the
            // uniteApp settings rows.
            if (status == a.eg.뼆뼍())
            {
                ApplyBehaviour(mainConfigureForm.uniteApp.availableSettings[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뻰뼅())
            {
                ApplyBehaviour(mainConfigureForm.uniteApp.userConnectedSettings[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뻶뽛())
            {
                ApplyBehaviour(mainConfigureForm.uniteApp.userPresentingSettings[deviceIndex], a.eg.뻽뽝(), status);
            }
            else if (status == a.eg.뼆뼆())
            {
                SwitchOff();
            }

            }
            finally
            {
            statusUpdateHandle.Set();
            }
        }

        /// <summary>
        /// Applies a primary settings row and remembers the handled presence
        /// </summary>
        private void ApplyTrackedBehaviour(IList<string> row, string status)
        {
            if (IsBehaviourEnabled(row))
            {
                // An enabled row records this value, not the status itself, in currentState.
                currentState = a.eg.뼾();
                LoadBehaviour(row);
                this.ApplyStatus(a.eg.뻽뻱(), status);
            }
            else
            {
                // A disabled row leaves the light as it is but still stores the primary default
                // status. The next UpdatePresence then compares its incoming status against that
                // default.
                currentState = mainConfigureForm.teamsServerApp.defaultStatus;
            }
        }

        /// <summary>
        /// Copies an enabled row into the light fields and applies it for the given source. A
        /// disabled row returns with every field untouched.
        /// </summary>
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
            // String.Equals here is an ordinal, case-sensitive match against the localized text.
            // An empty row throws ArgumentOutOfRangeException, and a null first entry throws
            // NullReferenceException.
            return row[0].Equals(Localization.GetLocalizedString(a.eg.뼯()));
        }

        private void LoadBehaviour(IList<string> row)
        {
            // Column layout: 1 is colour, 2 is flash and 3 is sound. Every enabled row therefore
            // needs at least four entries, and at least seven for the extended device types.
            lightColor = row[1];
            soundSetting = row[3];
            flashSetting = row[2];
            // For other device types, extraSetting1 to extraSetting3 keep the values from the last
            // row that set them.
            if (SupportsExtendedBehaviour())
            {
                extraSetting1 = row[4];
                extraSetting2 = row[5];
                extraSetting3 = row[6];
            }
        }

        private bool SupportsExtendedBehaviour()
        {
            // Only these nine deviceType values read columns 4 to 6. For example, deviceType 4
            // loads row[4], row[5] and row[6], while deviceType 5 skips them.
            return deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7
                || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14;
        }

        private void SwitchOff()
        {
            // lightOff is set before waiting on the blink thread. TurnOffLight runs only after
            // WaitForBlinkThread returns.
            lightOff = true;
            WaitForBlinkThread();
            TurnOffLight();
        }
    }
}
