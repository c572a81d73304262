/*
 * Links Genesys status changes, device lights and the Genesys settings controls for GenesysApp.
 * SetClientStatus compares sGenesysLastStatus with a fixed set of a.eg values, records the
 * previous and new status, and only on a real change queues a routine onto mainConfigureForm's
 * thread with BeginInvoke. The enable and disable routines write a localized label into column 0
 * of ten per-device option arrays and into the first dgvHolidays row, switch the grid on or off,
 * and may save. WasLightStatusGREEN uses bGenesysLoginPending as an on/off toggle for the hotkey
 * light. The change handlers persist control values through SaveGenesysSettings, which holds
 * mainConfigureForm.mutexObject while writing ConfigSettingsGenesysCco.Default.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Blynclight;
using TalveVo.Properties;

namespace TalveVo
{
    public partial class GenesysApp
    {
        #region Routines

        public string GetUserDisplayName()
        {
            return sAuthorizationCode;
        }

        /// <summary>
        /// Column 0 of all ten per-device arrays gets the same localized string, but only for
        /// devices whose activeClients contains the a.eg.뼆뼾() value.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            // aoLorrenexDevices and all ten option arrays are indexed with the same i, so each
            // needs at least iNumberOfLorrenexDevices rows, and each row at least one column.
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()))
                {
                    // Only column 0 is written; other columns keep their text. For example, with
                    // three devices where only device 1 matches, only row 1 of each array changes
                    // and rows 0 and 2 are left as they were.
                    szInComingCallOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szOnCallOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szOnQueueOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szAvailableOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szBusyOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szAwayOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szBreakOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szMealOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szMeetingOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szTrainingOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // Row 0 of the grid is updated only when it has rows. Saving also depends on bConfigurationEnabled.
            if (dgvHolidays.RowCount != 0)
            {
                // Cell 1 of the first grid row gets the same localized string as the arrays, so
                // the grid label and the device options agree after this call.
                dgvHolidays.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                // EnableGenesysDeviceDgv tests bConfigurationEnabled itself, so with configuration
                // off the cell text is updated but the grid stays disabled.
                EnableGenesysDeviceDgv();
                if (mainConfigureForm.bConfigurationEnabled)
                {
                    // SaveGenesysSettings repeats the bConfigurationEnabled test, so this guard
                    // only avoids a call that would return at once.
                    SaveGenesysSettings();
                }
            }
        }

        /// <summary>
        /// Performs the same label and grid updates as EnableDeviceFunctionsForActivities, but it
        /// visits every slot up to MAX_NUM_RADIO_BUTTONS, connected or not, and runs
        /// SaveLocalSettings before SaveGenesysSettings.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // The bound here is the static MainConfigureForm.MAX_NUM_RADIO_BUTTONS, not the instance count iNumberOfLorrenexDevices used by
            // the other loops.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // Contains is called with no null check here, so every slot up to
                // MAX_NUM_RADIO_BUTTONS must hold a device with a non-null activeClients.
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()))
                {
                    szInComingCallOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szOnCallOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szOnQueueOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szAvailableOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szBusyOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szAwayOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szBreakOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szMealOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szMeetingOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                    szTrainingOption[i][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (dgvHolidays.RowCount != 0)
            {
                dgvHolidays.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableGenesysDeviceDgv();
                if (mainConfigureForm.bConfigurationEnabled)
                {
                    // SaveLocalSettings() runs only when bConfigurationEnabled is set, and always before the settings are saved.
                    SaveLocalSettings();
                    SaveGenesysSettings();
                }
            }
        }

        /// <summary>
        /// Re-enables the grid only, with no label changes and no save. Nothing happens when
        /// dgvHolidays has no rows, and EnableGenesysDeviceDgv still requires
        /// bConfigurationEnabled.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (dgvHolidays.RowCount != 0)
            {
                EnableGenesysDeviceDgv();
            }
        }

        /// <summary>
        /// Reverse of EnableDeviceFunctionsForActivities: it writes the a.eg.뻽뼂() string instead of
        /// a.eg.뼯(), and it writes it only to devices that do not match a.eg.뼆뼾().
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                // Because the test is negated, devices that match a.eg.뼆뼾() keep their current
                // column 0 text, so this method never resets a matching device.
                if (!mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()))
                {
                    szInComingCallOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szOnCallOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szOnQueueOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szAvailableOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szBusyOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szAwayOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szBreakOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szMealOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szMeetingOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    szTrainingOption[i][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (dgvHolidays.RowCount != 0)
            {
                // The grid label is set whatever the loop did, even when every device matched and
                // no array row changed.
                dgvHolidays.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                DisableGenesysDeviceDgv();
                if (mainConfigureForm.bConfigurationEnabled)
                {
                    // The disabled state is saved only while bConfigurationEnabled is set, the
                    // same condition SaveGenesysSettings checks.
                    SaveGenesysSettings();
                }
            }
        }

        internal void EnableGenesysDeviceDgv()
        {
            // Enabling requires bConfigurationEnabled, but disabling below is unconditional.
            if (mainConfigureForm.bConfigurationEnabled)
                dgvHolidays.Enabled = true;
        }

        internal void DisableGenesysDeviceDgv()
        {
            dgvHolidays.Enabled = false;
        }

        /// <summary>
        /// For each recognised status, the previous value is kept in sGenesysDefaultPresenceValue, sGenesysMainStatus is updated and bAutomatedPresence is
        /// set. The queued UI action runs only on an actual change. An unrecognised status changes
        /// nothing, and any exception is swallowed.
        /// </summary>
        internal void SetClientStatus()
        {
            try
            {
                tracer("Setting the Status");
                tracer("Evaluating " + sGenesysLastStatus);
                // Each branch compares the string by value with == against one a.eg getter, and
                // the first match wins. Every branch then runs the same capture, assign, compare
                // and clear steps; the branches differ only in bAutomatedPresence and in the
                // routine they queue.
                string platformVariable = sGenesysLastStatus;
                if (platformVariable == a.eg.뼆뻧())
                {
                    // The old main status is kept before it is overwritten, so the Equals below
                    // compares previous with new. For example, the same status arriving twice
                    // makes them equal, and the second call queues nothing.
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뼆뻧();
                    bAutomatedPresence = true;
                    // Equals is called on the previous value. If sGenesysMainStatus was null
                    // before this call, it throws, the empty catch swallows it, and the new status
                    // and bAutomatedPresence stay set while bGenesysLoginPending keeps its old
                    // value.
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        // BeginInvoke queues the routine on mainConfigureForm's thread and returns
                        // without waiting, so the routine never runs inside this method.
                        mainConfigureForm.BeginInvoke(new Action(ProcessWorkTimerOnLogOff));
                    }
                    // Every recognised branch clears this flag, changed or not, so the next
                    // WasLightStatusGREEN call takes its show path rather than its reset path.
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뼆뽐())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뼆뽐();
                    bAutomatedPresence = true;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        // The two duration alerts are checked separately, so one status change can
                        // queue both routines when both flags are set and both thresholds are
                        // positive.
                        if (bCallDurationAlert1Enabled)
                        {
                            // The alert threshold is reloaded from nCallDuration1 on each change into this
                            // status, overwriting what the text box handler stored.
                            iTokenWaitSeconds = nCallDuration1;
                            // A threshold of zero or less means no alert is queued. For example, 0
                            // skips it and 30 queues ProcessWorkTimerInterval.
                            if (iTokenWaitSeconds > 0)
                            {
                                mainConfigureForm.BeginInvoke(new Action(ProcessWorkTimerInterval));
                            }
                        }
                        if (bCallDurationAlert2Enabled)
                        {
                            // Works like the first alert but copies nCallDuration2 into
                            // iTokenRetryCount. For example, 0 queues nothing and 45 queues
                            // NotReadyOnlyTimerInterval.
                            iTokenRetryCount = nCallDuration2;
                            if (iTokenRetryCount > 0)
                            {
                                mainConfigureForm.BeginInvoke(new Action(NotReadyOnlyTimerInterval));
                            }
                        }
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻶뽇())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻶뽇();
                    bAutomatedPresence = true;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(StopLogWorking));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻽뻸())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻽뻸();
                    // This branch and several below set bAutomatedPresence to false; the rest of
                    // the sequence is the same as in the branches that set it to true.
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(WorkWhenStop));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻽뽈())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻽뽈();
                    bAutomatedPresence = true;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(HotNotReadyT1));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻽뼕())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻽뼕();
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(NotReadyT1OnlyTimerIntervalStart));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻶뽈())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻶뽈();
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(TellSupervisor));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻶뼁())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻶뼁();
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(HotNotReadyT2));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻶뼴())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻶뼴();
                    bAutomatedPresence = true;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(HotNotReadyT3));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뻶뼷())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뻶뼷();
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(NotReadyT2OnlyTimerIntervalStart));
                    }
                    bGenesysLoginPending = false;
                }
                else if (platformVariable == a.eg.뼆뼆())
                {
                    sGenesysDefaultPresenceValue = sGenesysMainStatus;
                    sGenesysMainStatus = a.eg.뼆뼆();
                    bAutomatedPresence = false;
                    if (!sGenesysDefaultPresenceValue.Equals(sGenesysMainStatus))
                    {
                        뻾();
                        mainConfigureForm.BeginInvoke(new Action(StopAllTimers));
                    }
                    bGenesysLoginPending = false;
                }
                // An exception anywhere above skips this trace line, because the catch below is
                // empty.
                tracer("Finished setting the Status");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns off the light of each connected device that matches a.eg.뼆뼾(). It does not read
        /// bGenesysLoggedIn, so it acts on both the connect path and the disconnect path.
        /// </summary>
        private void InitializeLights()
        {
            tracer("Initializing Lights");
            for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

        internal void EnableControlsOnConnect()
        {
            // Set first. The light loops in this class skip every device while bGenesysLoggedIn is false.
            bGenesysLoggedIn = true; // set communication flag
            // The page is built only while bGenesysInitialized is false, and before any control is
            // enabled. This method does not change that flag.
            if (!bGenesysInitialized)
            {
                InitializeGenesysPage();
            }
            // With no connected devices, no control is enabled and no light is touched, though
            // bGenesysLoggedIn is already true.
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                mainConfigureForm.뻵뽞.Enabled = true;
                mainConfigureForm.뻵뼏.Enabled = true;
                mainConfigureForm.뻵뽙.Enabled = true;
                dgvStatusMap.Enabled = true;
                // The grid and linkLabelClientCredentials are enabled only when bConfigurationEnabled is set, matching
                // EnableGenesysDeviceDgv.
                if (mainConfigureForm.bConfigurationEnabled)
                {
                    dgvHolidays.Enabled = true;
                    mainConfigureForm.linkLabelClientCredentials.Enabled = true;
                }
                mainConfigureForm.뻵뼶.Enabled = true;
                mainConfigureForm.buttonConnectGenesys.Enabled = true;
                // Matching lights are turned off before 뻾() runs, and by then bGenesysLoggedIn is
                // already true.
                InitializeLights();
                뻾();
            }
        }

        internal void DisableControlsOnDisconnect()
        {
            // Unlike the connect path, this runs even with zero devices, and it disables the grid
            // and the credentials link whatever bConfigurationEnabled is.
            mainConfigureForm.뻵뼏.Enabled = false;
            mainConfigureForm.뻵뽙.Enabled = false;
            dgvStatusMap.Enabled = false;
            dgvHolidays.Enabled = false;
            mainConfigureForm.뻵뼶.Enabled = false;
            mainConfigureForm.buttonConnectGenesys.Enabled = false;
            mainConfigureForm.linkLabelClientCredentials.Enabled = false;
            // The flag is cleared before InitializeLights, which does not test it, so matching
            // lights are still turned off.
            bGenesysLoggedIn = false;
            InitializeLights();
        }

        /// <summary>
        /// Performs the same two steps as ResetLightsOnRestart. Each matching device's blink and
        /// pulse waits have returned before any light is turned off.
        /// </summary>
        internal void ResetLightsOnStart()
        {
            MuteAndStopFlashingDevices();
            ReinitializeLights();
        }

        internal void ResetLightsOnRestart()
        {
            MuteAndStopFlashingDevices();
            ReinitializeLights();
        }

        internal void MuteAndStopFlashingDevices()
        {
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                // Unlike the other loops, this one skips devices whose activeClients is null or empty before
                // calling Contains.
                if ((!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)) && (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾())))
                {
                    // Each flag is set before its matching Wait call, so it is already in place
                    // while the wait runs.
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true; // set flag for no flash
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread(); // no flash
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true; // start in muted state
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread(); // mute it
                }
            }
        }

        internal void ReinitializeLights()
        {
            InitializeLights();
        }

        internal void SaveGenesysSettings()
        {
            // Without bConfigurationEnabled nothing is saved and the wait handle is left untouched.
            if (!mainConfigureForm.bConfigurationEnabled) // No tab
            {
                return;
            }
            // WaitOne blocks until mutexObject is signalled, Reset holds it unsignalled during the
            // write, and the finally signals it again even if a setting assignment or Save throws.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {

            // When the client ID box is empty, CallSupervisorHotkeyValue is not written. Clearing
            // the box therefore keeps the last saved value instead of storing an empty one.
            ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyEnabled = cbEnableGenesys.Checked;
            if (!string.IsNullOrEmpty(tbPurecloudClientID.Text))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyValue = tbPurecloudClientID.Text;
            }

            // Combo text is stored in its en-US form whatever the UI language. When the conversion
            // gives null or empty, the stored value is left as it was.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboGenesysEnvironmentNA.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyLight = Localization.GetEnUsStringFromLocalizedString(comboGenesysEnvironmentNA.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboGenesysEnvironmentEU.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallSupervisorHotkeyFlashSpeed = Localization.GetEnUsStringFromLocalizedString(comboGenesysEnvironmentEU.Text);
            }
            ConfigSettingsGenesysCco.Default.CallDurationAlert1Enabled = cbEnablePurecloud.Checked;
            try
            {
                // Non-numeric text makes int.Parse throw. The empty catch keeps the previous
                // CallDuration1 and saving goes on. For example, "abc" keeps the old value and
                // "30" stores 30.
                ConfigSettingsGenesysCco.Default.CallDuration1 = int.Parse(tbPurecloudUserName.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboPurecloudEnvironmentEU.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationLight1 = Localization.GetEnUsStringFromLocalizedString(comboPurecloudEnvironmentEU.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboPurecloudEnvironmentNA.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed1 = Localization.GetEnUsStringFromLocalizedString(comboPurecloudEnvironmentNA.Text);
            }
            ConfigSettingsGenesysCco.Default.CallDurationAlert2Enabled = cbEnableRingCentral.Checked;
            try
            {
                // The same parse rule applies to CallDuration2: bad text keeps the old value and
                // the remaining fields are still saved.
                ConfigSettingsGenesysCco.Default.CallDuration2 = int.Parse(tbRingCentralPw.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboRingcentralEnv.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationLight2 = Localization.GetEnUsStringFromLocalizedString(comboRingcentralEnv.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(comboRingCentralIntegrationBehavior.Text)))
            {
                ConfigSettingsGenesysCco.Default.CallDurationFlashSpeed2 = Localization.GetEnUsStringFromLocalizedString(comboRingCentralIntegrationBehavior.Text);
            }
            // Every field assigned above is persisted in one Save, including fields that did not
            // change since the last call.
            ConfigSettingsGenesysCco.Default.Save();
            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }

        private void OnCallSupervisorHotkeyTextChanged(object sender, EventArgs e)
        {
            // Only the first character is checked, and it must be A to Z or 0 to 9. For example,
            // "K5" is saved, while "k5" or "#" shows the message and clears the box.
            if (tbPurecloudClientID.TextLength > 0)
            {
                char[] hotkey = tbPurecloudClientID.Text.ToCharArray();
                if ((hotkey[0] < 'A') || (hotkey[0] > 'Z'))
                {
                    if ((hotkey[0] < '0') || (hotkey[0] > '9'))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼽()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        // Clearing the box raises this handler again, but with TextLength 0 it
                        // returns without saving.
                        tbPurecloudClientID.Text = "";
                        return;
                    }
                }
                SaveGenesysSettings();
            }
        }

        private void OnCallSupervisorHotkeyEnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            // When the box is unchecked after the save, the pending toggle is cleared and each
            // matching light is reset, but only while bGenesysLoggedIn is true; 뻾() runs even when
            // no device is reset.
            if (cbEnableGenesys.Checked == false)
            {
                bGenesysLoginPending = false;
                for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
                {
                    if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn)
                    {
                        mainConfigureForm.blynclightController.ResetLight(i);
                    }
                }
                뻾();
            }
        }

        private void OnCallSupervisorHotkeyLightChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            // bGenesysLoginPending is cleared before the call so the new colour is applied straight away instead of
            // toggling the light off.
            if ((cbEnableGenesys.Checked == true) && bGenesysLoginPending == true)
            {
                bGenesysLoginPending = false;
                // 0x69 is the value WasLightStatusGREEN tests to use szCallSupervisorHotkeyLight
                // and szCallSupervisorHotkeyFlashSpeed instead of its built-in defaults.
                WasLightStatusGREEN((byte)0x69);
            }
        }

        private void OnCallSupervisorHotkeyFlashSpeedChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
            // Follows the same rule as the light handler: only while the light is toggled on is it
            // redrawn, here with the new speed.
            if ((cbEnableGenesys.Checked == true) && bGenesysLoginPending == true)
            {
                bGenesysLoginPending = false;
                WasLightStatusGREEN((byte)0x69);
            }
        }

        /// <summary>
        /// Each call toggles the light. If bGenesysLoginPending is already set, the lights are reset and the method
        /// returns; otherwise the configured colour and flash are shown and bGenesysLoginPending is set.
        /// </summary>
        internal void WasLightStatusGREEN(byte result)
        {
            try
            {
                // With no devices this returns before checking iSelectedRow or
                // bGenesysLoginPending, so the toggle state does not change.
                if (mainConfigureForm.iNumberOfLorrenexDevices == 0)
                {
                    return; // Nothing to do if there are no lights
                }

                // These defaults apply when result is not 0x69: flash "none" shows GREEN, and
                // speed "normal" selects speed 2 and starts flashing.
                string flash = "none";
                string speed = "normal";

                // A negative iSelectedRow returns before any light changes and before bGenesysLoginPending is touched.
                if (iSelectedRow < 0)
                {
                    return;
                }

                // The toggle-off path resets only lights that are assigned to this integration
                // while bGenesysLoggedIn is true.
                if (bGenesysLoginPending)
                {
                    bGenesysLoginPending = false;
                    for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn)
                        {
                            mainConfigureForm.blynclightController.ResetLight(i);
                        }
                    }
                    뻾();
                    return;
                }

                // For example, result 0x69 with a light of "RED" and a speed of "fast" shows RED
                // and selects speed 3 on each matching device.
                if (result == 0x69)
                {
                    flash = szCallSupervisorHotkeyLight;
                    speed = szCallSupervisorHotkeyFlashSpeed;
                }
                for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; i++)
                {
                    if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뼾()) && bGenesysLoggedIn)
                    {
                        switch (flash)
                        {
                            case "none":
                                {
                                    // Display takes no device index, so it is called once per
                                    // matching device with the same colour.
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.GREEN);
                                }
                                break;
                            case "RED":
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.RED);
                                }
                                break;
                            case "YELLOW":
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.YELLOW);
                                }
                                break;
                            case "BLUE":
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.BLUE);
                                }
                                break;
                            case "WHITE":
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.WHITE);
                                }
                                break;
                            // A colour that matches no case and is not a.eg.뼆뼞() changes no
                            // colour, but the speed switch below still runs.
                            default:
                                if (flash == a.eg.뼆뼞())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.PURPLE);
                                }
                                break;
                        }

                        switch (speed)
                        {
                            case "none":
                                {
                                    mainConfigureForm.blynclightController.StopLightFlash(i);
                                }
                                break;
                            case "fast":
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(i, 3);
                                    mainConfigureForm.blynclightController.StartLightFlash(i);
                                }
                                break;
                            case "normal":
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(i, 2);
                                    mainConfigureForm.blynclightController.StartLightFlash(i);
                                }
                                break;
                            // A speed other than none, fast or normal still starts flashing. Only
                            // a.eg.뻽뽙() also selects speed 1 before the flash starts.
                            default:
                                {
                                    if (speed == a.eg.뻽뽙())
                                    {
                                        mainConfigureForm.blynclightController.SelectLightFlashSpeed(i, 1);
                                    }
                                    mainConfigureForm.blynclightController.StartLightFlash(i);
                                }
                                break;
                        }
                    }

                }
                // bGenesysLoginPending is set even when no device matched. An exception inside the loop skips this
                // line and leaves the flag unchanged.
                bGenesysLoginPending = true;
            }
            catch (Exception)
            {
            }
        }

        private void OnCallDurationAlert1EnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration1TextChanged(object sender, EventArgs e)
        {
            // Empty text returns without parsing or saving, so clearing the box keeps the old
            // iTokenWaitSeconds and stored CallDuration1 until the leave handler refills it.
            if (string.IsNullOrEmpty(tbPurecloudUserName.Text))
            {
                return;
            }
            try
            {
                // For example, "20" sets 20 and saves. "-5" or "x" shows the message, clears the
                // box and sets 0, all without saving.
                iTokenWaitSeconds = int.Parse(tbPurecloudUserName.Text);
                if (iTokenWaitSeconds < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Clearing the box raises this handler again, and the empty-text check then
                    // returns at once.
                    tbPurecloudUserName.Text = "";
                    iTokenWaitSeconds = 0;
                    return;
                }
            }
            catch (Exception)
            {
                iTokenWaitSeconds = 0;
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                tbPurecloudUserName.Text = "";
                return;
            }
            SaveGenesysSettings();
        }

        /// <summary>
        /// The combo and checkbox handlers here only persist settings; they do not change lights,
        /// timers or toggle state.
        /// </summary>
        private void OnCallDurationLight1Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationFlashSpeed1Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationAlert2EnabledChanged(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration2TextChanged(object sender, EventArgs e)
        {
            // Works like OnCallDuration1TextChanged but for iTokenRetryCount and tbRingCentralPw.
            // Empty text keeps the old value and bad or negative text resets it to 0.
            if (string.IsNullOrEmpty(tbRingCentralPw.Text))
            {
                return;
            }
            try
            {
                iTokenRetryCount = int.Parse(tbRingCentralPw.Text);
                if (iTokenRetryCount < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    tbRingCentralPw.Text = "";
                    iTokenRetryCount = 0;
                    return;
                }
            }
            catch (Exception)
            {
                iTokenRetryCount = 0;
                MessageBox.Show(Localization.GetLocalizedString(a.eg.뼽뼍()), Localization.GetLocalizedString("errortitle"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                tbRingCentralPw.Text = "";
                return;
            }
            SaveGenesysSettings();
        }

        private void OnCallDurationLight2Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDurationFlashSpeed2Changed(object sender, EventArgs e)
        {
            SaveGenesysSettings();
        }

        private void OnCallDuration1Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbPurecloudUserName.Text))
            {
                // When focus leaves an empty box, it is filled with the a.eg.뻶뼱() text. That
                // raises OnCallDuration1TextChanged, which parses and may save it.
                tbPurecloudUserName.Text = a.eg.뻶뼱();
            }
        }

        private void OnCallDuration2Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbRingCentralPw.Text))
            {
                // Refills an empty box in the same way, which triggers OnCallDuration2TextChanged.
                tbRingCentralPw.Text = a.eg.뻶뼱();
            }
        }
        #endregion
    }
}
