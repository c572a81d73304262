/*
 * Picks the status light settings for one device from a status string and stores them in the
 * instance fields that describe the light. UpdateStatusLight returns at once when sleeping,
 * identifying, paused or overridden. Otherwise it waits on statusUpdateHandle, picks a settings
 * table by the length and sometimes one character of the status, and confirms the choice with a
 * full string comparison. If that table's row for deviceIndex is enabled, it copies the row into
 * the fields and then calls ApplyStatus; one seven-character status turns the light off instead.
 * The handle is signalled again in a finally block whatever path the call took.
 */
using System.Diagnostics.Eventing.Reader;
using System.Management;
using System.Net.WebSockets;
using System.Threading;
using System.Windows.Forms;
using CiscoJabberClientLib;
using Newtonsoft.Json;
using WebSocketSharp;
using WebExTeamsClientLib;
using TeamsClientLib;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Starts at -1 and is used as the row number for every settings lookup in
        /// UpdateStatusLight, so a usable row number must be in place before a status with enabled
        /// settings arrives.
        /// </summary>
        internal int deviceIndex = -1;
        /// <summary>
        /// currentState and lastState start from the same a.eg.뼾() value, and UpdateStatusLight
        /// changes neither of them.
        /// </summary>
        internal string currentState = a.eg.뼾();
        internal string activeClients = a.eg.뻰뼯();
        /// <summary>
        /// lightOff and pulseStopped both start true; UpdateStatusLight writes only lightOff, and
        /// only in the seven-character branch, where it sets it to true again before turning the
        /// light off.
        /// </summary>
        internal bool lightOff = true;
        internal bool pulseStopped = true;
        internal string statusName = a.eg.뼓뼨();
        /// <summary>
        /// lightColor, flashSetting, soundSetting and the three extra settings hold the last row
        /// copied by UpdateStatusLight; a call that matches no enabled row leaves them as they
        /// were, so they can still describe an earlier status.
        /// </summary>
        internal string lightColor = a.eg.뼆뼜();
        internal string flashSetting = a.eg.뻽뽍();
        internal string soundSetting = a.eg.뻽뼡();
        internal string extraSetting1 = a.eg.뻽뼗();
        internal string extraSetting2 = a.eg.뻽뼝();
        /// <summary>
        /// extraSetting3 is private while the other two extra settings are internal, so it can only
        /// be reached through members of LorrenexDevices.
        /// </summary>
        private string extraSetting3 = a.eg.뻽뻳();
        /// <summary>
        /// The interval is 6000 ms, six seconds; a System.Timers.Timer built this way is not yet
        /// enabled, and UpdateStatusLight neither starts it nor handles its Elapsed event.
        /// </summary>
        internal System.Timers.Timer statusTimer = new System.Timers.Timer(6000);
        /// <summary>
        /// Created signalled with manual reset, so the first call to UpdateStatusLight passes
        /// WaitOne without blocking.
        /// </summary>
        internal System.Threading.EventWaitHandle statusUpdateHandle = new EventWaitHandle(true, EventResetMode.ManualReset);
        private string lastClient = a.eg.뻽뼏();
        private string lastState = a.eg.뼾();

        /// <summary>
        /// Pairs a flag with a string value; as plain fields they default to false and null until
        /// something assigns them.
        /// </summary>
        internal class StatusEntry
        {
            internal bool IsSet;
            internal string Value;
        }

        #region Lorrenex Devices Methods
        /// <summary>
        /// Looks up the settings row for the selected device under the table that matches the given
        /// status. It copies colour, sound and flash, plus the extra settings when deviceType calls for
        /// them, and then passes the status on to ApplyStatus. Statuses with no matching branch, and rows
        /// whose first column is not the enabled value, leave every field as it was.
        /// </summary>
        internal void UpdateStatusLight(string status)
        {
            // Reset to false on every call and set to true only when the chosen row's first column
            // matches, so a disabled row skips all copying and the ApplyStatus call.
            bool enabled = false;
            // These checks run before the handle is touched, so a call made while sleeping,
            // identifying, paused or overridden returns at once without waiting for another update
            // and without changing any field.
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive)
            {
                return;
            }

            // The handle starts signalled and is manual-reset, so WaitOne followed by Reset
            // serialises callers: a second caller blocks until the Set at the end of this method.
            // Set runs in a finally block, so an exception on the way still releases the handle
            // for later calls.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();

            try
            {
            // A null status skips the switch entirely, and the finally block still signals the
            // handle again.
            if (status != null)
            {
                // Dispatch goes by length first, in two cases then by one character, and only then
                // by a full string comparison; a status whose length, and character where checked,
                // fit a branch but whose full text differs reaches break and changes nothing.
                switch (status.Length)
                {
                    case 6:
                        // The two six-character statuses are told apart by their third character:
                        // 'C' leads to onCallSettings and 'l' to availableSettings, and any other
                        // third character does nothing.
                        switch (status[2])
                        {
                            case 'C':
                                if (status == a.eg.뼆뽐())
                                {
                                    // The first column goes through
                                    // Localization.GetEnUsStringFromLocalizedString and the result
                                    // is compared with string Equals, which is ordinal and
                                    // case-sensitive, so a value that differs only in case does
                                    // not enable the row.
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        // Columns are read as 1 colour, 2 flash, 3 sound and 4 to
                                        // 6 the extra settings. With the extra settings in use a
                                        // row needs at least seven entries, otherwise indexing
                                        // throws.
                                        lightColor = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][1];
                                        soundSetting = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][3];
                                        flashSetting = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][2];
                                        // Only these values of deviceType carry the three extra settings;
                                        // for any other value the extra fields keep whatever an
                                        // earlier call left in them.
                                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][4];
                                            extraSetting2 = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][5];
                                            extraSetting3 = mainConfigureForm.broadsoftApp.onCallSettings[deviceIndex][6];
                                        }
                                        // ApplyStatus is called while the handle is still reset, so any code
                                        // it reaches that calls this method again on the same path
                                        // would wait on the handle forever.
                                        this.ApplyStatus(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                            case 'l':
                                if (status == a.eg.뼆뼍())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][1];
                                        soundSetting = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][3];
                                        flashSetting = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][2];
                                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][4];
                                            extraSetting2 = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][5];
                                            extraSetting3 = mainConfigureForm.broadsoftApp.availableSettings[deviceIndex][6];
                                        }
                                        // ApplyStatus runs only after the fields above are
                                        // written, so it sees this row's values through the
                                        // instance; every branch passes it the same first argument
                                        // and the unchanged status.
                                        this.ApplyStatus(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                        }
                        break;
                    case 4:
                        // For four-character statuses the first character picks the table, 'A' for
                        // awaySettings and 'B' for busySettings. For example, a four-character
                        // status starting with 'B' reaches busySettings only if it also equals
                        // a.eg.뻽뽈() exactly.
                        switch (status[0])
                        {
                            case 'A':
                                if (status == a.eg.뻽뼕())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][1];
                                        // soundSetting is read from column 3 before flashSetting
                                        // from column 2; the two assignments touch different
                                        // fields, so their order does not change the result.
                                        soundSetting = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][3];
                                        flashSetting = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][2];
                                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][4];
                                            extraSetting2 = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][5];
                                            extraSetting3 = mainConfigureForm.broadsoftApp.awaySettings[deviceIndex][6];
                                        }
                                        this.ApplyStatus(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                            case 'B':
                                if (status == a.eg.뻽뽈())
                                {
                                    if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.busySettings[deviceIndex][0]).Equals(a.eg.뼯()))
                                    {
                                        enabled = true;
                                    }
                                    if (enabled)
                                    {
                                        lightColor = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][1];
                                        soundSetting = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][3];
                                        flashSetting = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][2];
                                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                        {
                                            extraSetting1 = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][4];
                                            extraSetting2 = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][5];
                                            extraSetting3 = mainConfigureForm.broadsoftApp.busySettings[deviceIndex][6];
                                        }
                                        this.ApplyStatus(a.eg.뻽뼴(), status);
                                    }
                                }
                                break;
                        }
                        break;
                    // Only one twelve-character status is recognised, so no character check comes
                    // before the full comparison with a.eg.뼆뻧(); a match reads
                    // incomingCallSettings.
                    case 12:
                        if (status == a.eg.뼆뻧())
                        {
                            if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                            {
                                enabled = true;
                            }
                            if (enabled)
                            {
                                lightColor = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][2];
                                // The deviceType list is the same in every branch, so a device
                                // type that takes the extra settings for one status takes them for
                                // all five tables.
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.broadsoftApp.incomingCallSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뼴(), status);
                            }
                        }
                        break;
                    // Only one ten-character status is recognised; a match against a.eg.뼆뼛() reads
                    // busyInCallSettings with the same column layout as the other tables.
                    case 10:
                        if (status == a.eg.뼆뼛())
                        {
                            if (Localization.GetEnUsStringFromLocalizedString(mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][0]).Equals(a.eg.뼯()))
                            {
                                enabled = true;
                            }
                            if (enabled)
                            {
                                lightColor = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][1];
                                soundSetting = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][3];
                                flashSetting = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][2];
                                if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                                {
                                    extraSetting1 = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][4];
                                    extraSetting2 = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][5];
                                    extraSetting3 = mainConfigureForm.broadsoftApp.busyInCallSettings[deviceIndex][6];
                                }
                                this.ApplyStatus(a.eg.뻽뼴(), status);
                            }
                        }
                        break;
                    // The seven-character status is the only branch that neither reads a settings
                    // table nor checks an enabled column, so it acts even when every table row is
                    // disabled.
                    case 7:
                        if (status == a.eg.뼆뼆())
                        {
                            // This status applies no colour settings. It sets lightOff and calls
                            // WaitForBlinkThread and then TurnOffLight in that order, still inside
                            // the locked section.
                            lightOff = true;
                            WaitForBlinkThread();
                            TurnOffLight();
                        }
                        break;
                }
            }
            }
            finally
            {
            // Runs on every path that got past the Reset, including unmatched statuses, disabled
            // rows and exceptions thrown by indexing or by ApplyStatus, so the next waiting caller
            // can continue.
            statusUpdateHandle.Set();
            }
        }
        #endregion
    }
}
