/*
 * Reacts to sign-in, sign-out and call-state notifications from the Unite plugin, keeps a set of
 * status strings in step with them, and saves per-device Unite settings. Status JSON comes in
 * through UniteStatusPipeInterface, which forwards it through a static UniteApp reference to
 * OnUniteStatusMessage. That method maps the message status into uniteStatus and passes it to
 * ApplyUniteStatus, which moves currentStatus into previousStatus and calls UpdateDeviceStatus
 * only when the new status differs. Call-state handlers either write the status fields directly or
 * go through ApplyUniteStatus, and the device helpers touch only devices whose activeClients holds
 * a shared marker string. SaveUniteSettings copies three settings tables into
 * ConfigSettingsUnite.Default while it holds mainConfigureForm.mutexObject.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Threading;

using System.Web;

using TalveVo.Properties;
using System.Management;
using System.Net.Http;
using Clifton.Core.Pipes;

namespace TalveVo
{
    public partial class UniteApp
    {
        // ############################################################
        // ############################################################
        // UNITE PIPE INTERFACE FUNCTIONS
        // ############################################################
        // ############################################################

        // Unite plugin has notified us that its user has signed-out.
        // We should disconnect our app if we're in a signed-in call state.
        internal void OnUniteUserSignedOut()
        {
            // The two add-in calls run in this order, so 뽓 is skipped when 뻽 throws. A failure is
            // only written to the console and is not rethrown.
            try {
                mainConfigureForm.uniteAddIn.뻽();
                mainConfigureForm.uniteAddIn.뽓();
            }
            catch (Exception e) {
                Console.WriteLine(a.eg.뻶뼆() + e.Message);
            }

            // Everything from here runs whether or not the add-in calls above failed, so the
            // form's controls and both grids are always disabled on sign-out.
            mainConfigureForm.뽄뼶.Stop();
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.뽄뽍.Enabled = false;
            DataGridLeft.Enabled = false;
            DataGridRight.Enabled = false;
            mainConfigureForm.뽄뼼.Enabled = false;
            mainConfigureForm.뽄뽞.Enabled = false;
            isEnabled = false;

            // 뻽 runs last, after every control is disabled and isEnabled is cleared.
            뻽();
        }

        // Unite is informing us that its user has already been signed-in for a while.
        // Or this is the first notification we are receiving after launch.
        // But the user is already signed-in.
        internal void OnUniteUserAlreadySignedIn()
        {
            // The same two steps as OnUniteUserSigningIn, in the same order: device blink and
            // pulse threads are stopped and waited for before CheckUniteMessaging runs.
            ResetUniteDevices();
            CheckUniteMessaging();
        }

        // The Unite user is signing-in right now.
        internal void OnUniteUserSigningIn()
        {
            // Resetting the devices first means CheckUniteMessaging starts with no marked device
            // still blinking or pulsing.
            ResetUniteDevices();
            CheckUniteMessaging();
        }

        // Unite plugin has notified us that a call has started.
        internal void OnUniteCallStarted()
        {
            // All three status fields and uniteStatus end up holding the same value.
            // ApplyUniteStatus is not called, so UpdateDeviceStatus does not run for a call start;
            // the devices are reset instead.
            uniteStatus = a.eg.뼆뼆();
            currentStatus = a.eg.뼆뼆();
            hasPriority = false;
            previousStatus = currentStatus;
            ResetUniteDevices();
            뻽();
        }

        // Unite plugin has notified us that a call has ended.
        internal void OnUniteCallEnded()
        {
            // Both fields are set to the same value before ApplyUniteStatus, which then compares
            // against it. For example, if uniteStatus holds a.eg.뻶뽛() and that differs from
            // a.eg.뼆뼆(), the result is previousStatus = a.eg.뼆뼆(), currentStatus = a.eg.뻶뽛(),
            // hasPriority = true, and UpdateDeviceStatus runs. If uniteStatus equals a.eg.뼆뼆(),
            // nothing is updated.
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            hasPriority = false;
            UpdateStatusSelection(false);
            ApplyUniteStatus();
        }

        // Unite plugin has notified us that a call is on hold.
        internal void OnUniteCallHeld()
        {
            // Unlike OnUniteCallStarted, uniteStatus is left as it was, so a later
            // ApplyUniteStatus, for example from OnUniteCallResumed, still uses the last status
            // reported by Unite.
            currentStatus = a.eg.뼆뼆();
            hasPriority = false;
            previousStatus = currentStatus;
            ResetUniteDevices();
            뻽();
        }

        // Unite plugin has notified us that a call is no longer on hold.
        internal void OnUniteCallResumed()
        {
            // Same sequence as OnUniteCallEnded. Which status the devices show after resuming
            // depends only on the uniteStatus kept through the hold.
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            hasPriority = false;
            UpdateStatusSelection(false);
            ApplyUniteStatus();
        }



        // ############################################################
        // ############################################################
        // UNITE MESSAGE RELATED FUNCTIONS
        // ############################################################
        // ############################################################

        internal void CheckUniteMessaging()
        {
            // Both sign-in handlers call this after ResetUniteDevices.
            뻽();
        }

        /// <summary>
        /// Runs on the calling thread and blocks until each matching device's blink and pulsate
        /// waits return. It expects aoLorrenexDevices to hold a non-null entry for every index
        /// below MAX_NUM_RADIO_BUTTONS; otherwise the indexing or member access throws.
        /// </summary>
        internal void ResetUniteDevices()
        {
            // Only devices whose activeClients contains the shared marker string are touched. A null or empty
            // activeClients is skipped, since Contains would throw on null.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)) {
                    if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝())) {
                        // Each stop flag is written before the matching wait call, so every wait
                        // happens with its flag already set: lightOff before the blink wait,
                        // pulseStopped before the pulsate wait.
                        mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                        mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                    }
                }
            }
        }

        // Thread timing for all apps using the Unite plugin depends on call state.
        // When this app detects a change of Unite call state, we set the appropriate
        // event objects to force-wake all threads.
        internal void WakeUniteDeviceThreads()
        {
            // Uses the same filter as ResetUniteDevices, so both methods act on the same set of
            // devices.
            for (int i = 0; i < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++) {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients)) {
                    if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽝())) {
                        // Only the statusUpdateHandle is set. No status field is changed, and this
                        // method does not wait for anything.
                        mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Writes rows 0, 1 and 2 of userConnectedSettings, availableSettings and
        /// userPresentingSettings into ConfigSettingsUnite.Default and then calls Save once. Those
        /// rows must be non-null and hold at least seven entries. Otherwise an exception leaves
        /// some properties changed in memory but unsaved, and the finally block still sets the
        /// handle.
        /// </summary>
        internal void SaveUniteSettings()
        {
            // 뻰뼌 is waited on and then reset, so other code that waits on it blocks until the Set
            // at the end of this method. That Set runs in a finally block, so an early return or an
            // exception still sets it again.
            mainConfigureForm.mutexObject.WaitOne();
            // WaitOne and Reset run before the try, so the finally's Set only pairs with a wait
            // that has already returned.
            mainConfigureForm.mutexObject.Reset();
            try
            {

            // The column index maps to a setting the same way in every row: 0 Enabled, 1 Light, 2
            // FlashSpeed, 3 Brightness, 4 Sound, 5 Volume, 6 RingMode. Each value is converted to
            // its en-US form. An empty result, such as an empty cell, leaves the stored setting
            // unchanged rather than clearing it.
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][1]))) {
                ConfigSettingsUnite.Default.UserConnectedLight_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][3]))) {
                ConfigSettingsUnite.Default.UserConnectedBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][2]))) {
                ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][4]))) {
                ConfigSettingsUnite.Default.UserConnectedSound_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][5]))) {
                ConfigSettingsUnite.Default.UserConnectedVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][0]))) {
                ConfigSettingsUnite.Default.UserConnectedEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][6]))) {
                ConfigSettingsUnite.Default.UserConnectedRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[0][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]))) {
                ConfigSettingsUnite.Default.AvailableLight_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]))) {
                ConfigSettingsUnite.Default.AvailableBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]))) {
                ConfigSettingsUnite.Default.AvailableFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]))) {
                ConfigSettingsUnite.Default.AvailableSound_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]))) {
                ConfigSettingsUnite.Default.AvailableVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]))) {
                ConfigSettingsUnite.Default.AvailableEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]))) {
                ConfigSettingsUnite.Default.AvailableRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(availableSettings[0][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][1]))) {
                ConfigSettingsUnite.Default.UserPresentingLight_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][3]))) {
                ConfigSettingsUnite.Default.UserPresentingBrightness_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][2]))) {
                ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][4]))) {
                ConfigSettingsUnite.Default.UserPresentingSound_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][5]))) {
                ConfigSettingsUnite.Default.UserPresentingVolume_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][0]))) {
                ConfigSettingsUnite.Default.UserPresentingEnabled_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][6]))) {
                ConfigSettingsUnite.Default.UserPresentingRingMode_Device0 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[0][6]);
            }

            // Now it's Device[1]
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][1]))) {
                // Device 1 uses the same index-to-setting mapping and the same skip-on-empty rule
                // as device 0.
                ConfigSettingsUnite.Default.UserConnectedLight_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][3]))) {
                ConfigSettingsUnite.Default.UserConnectedBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][2]))) {
                ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][4]))) {
                ConfigSettingsUnite.Default.UserConnectedSound_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][5]))) {
                ConfigSettingsUnite.Default.UserConnectedVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][0]))) {
                ConfigSettingsUnite.Default.UserConnectedEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][6]))) {
                ConfigSettingsUnite.Default.UserConnectedRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[1][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]))) {
                ConfigSettingsUnite.Default.AvailableLight_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]))) {
                ConfigSettingsUnite.Default.AvailableBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]))) {
                ConfigSettingsUnite.Default.AvailableFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]))) {
                ConfigSettingsUnite.Default.AvailableSound_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]))) {
                ConfigSettingsUnite.Default.AvailableVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]))) {
                ConfigSettingsUnite.Default.AvailableEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]))) {
                ConfigSettingsUnite.Default.AvailableRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(availableSettings[1][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][1]))) {
                ConfigSettingsUnite.Default.UserPresentingLight_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][3]))) {
                ConfigSettingsUnite.Default.UserPresentingBrightness_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][2]))) {
                ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][4]))) {
                ConfigSettingsUnite.Default.UserPresentingSound_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][5]))) {
                ConfigSettingsUnite.Default.UserPresentingVolume_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][0]))) {
                ConfigSettingsUnite.Default.UserPresentingEnabled_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][6]))) {
                ConfigSettingsUnite.Default.UserPresentingRingMode_Device1 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[1][6]);
            }


            // Now it's Device[2]
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][1]))) {
                // Device 2 is the last row written. Rows at higher indices are not copied to
                // ConfigSettingsUnite.Default here.
                ConfigSettingsUnite.Default.UserConnectedLight_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][3]))) {
                ConfigSettingsUnite.Default.UserConnectedBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][2]))) {
                ConfigSettingsUnite.Default.UserConnectedFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][4]))) {
                ConfigSettingsUnite.Default.UserConnectedSound_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][5]))) {
                ConfigSettingsUnite.Default.UserConnectedVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][0]))) {
                ConfigSettingsUnite.Default.UserConnectedEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][6]))) {
                ConfigSettingsUnite.Default.UserConnectedRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(userConnectedSettings[2][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]))) {
                ConfigSettingsUnite.Default.AvailableLight_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]))) {
                ConfigSettingsUnite.Default.AvailableBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]))) {
                ConfigSettingsUnite.Default.AvailableFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]))) {
                ConfigSettingsUnite.Default.AvailableSound_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]))) {
                ConfigSettingsUnite.Default.AvailableVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]))) {
                ConfigSettingsUnite.Default.AvailableEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]))) {
                ConfigSettingsUnite.Default.AvailableRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(availableSettings[2][6]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][1]))) {
                ConfigSettingsUnite.Default.UserPresentingLight_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][1]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][3]))) {
                ConfigSettingsUnite.Default.UserPresentingBrightness_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][3]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][2]))) {
                ConfigSettingsUnite.Default.UserPresentingFlashSpeed_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][2]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][4]))) {
                ConfigSettingsUnite.Default.UserPresentingSound_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][4]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][5]))) {
                ConfigSettingsUnite.Default.UserPresentingVolume_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][5]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][0]))) {
                ConfigSettingsUnite.Default.UserPresentingEnabled_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][0]);
            }

            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][6]))) {
                ConfigSettingsUnite.Default.UserPresentingRingMode_Device2 = Localization.GetEnUsStringFromLocalizedString(userPresentingSettings[2][6]);
            }

            // Save runs only after all 63 assignments succeed, and it writes all changed settings
            // at once.
            ConfigSettingsUnite.Default.Save();
            }
            finally
            {
            // Setting the handle lets any other code waiting on mainConfigureForm.mutexObject
            // continue, even when the save threw.
            mainConfigureForm.mutexObject.Set();
            }
            return;
        }

        internal void EnableProfileGrid()
        {
            // When the flag is false, the grid is not enabled and its current Enabled state is
            // kept. It is not forced off.
            if (mainConfigureForm.bManageDeviceIndependentlyInPhonesForm) {
                DataGridRight.Enabled = true;
            }
        }

        internal void DisableProfileGrid()
        {
            // Unconditional, unlike EnableProfileGrid. OnUniteUserSignedOut also disables this
            // grid directly.
            DataGridRight.Enabled = false;
        }

        /// <summary>
        /// Starts at -1, which is not a valid array index, so it cannot be used as a device row
        /// until it is assigned.
        /// </summary>
        internal int selectedProfileIndex = -1;
        /// <summary>
        /// All per-device arrays have MAX_NUM_RADIO_BUTTONS rows. The rows themselves start as null and are filled
        /// elsewhere.
        /// </summary>
        private string[][] profileSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        private string[][] savedProfileSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] userConnectedSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] userPresentingSettings = new string[MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Six column names. itemColumnNames below has the same six plus a.eg.뻷() in second
        /// position.
        /// </summary>
        private string[] cloudColumnNames = { a.eg.뼆뼜(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };

        /// <summary>
        /// Seven entries, in the same order as cloudColumnNames apart from the extra second entry.
        /// </summary>
        private string[] itemColumnNames = { a.eg.뼆뼜(), a.eg.뻷(), a.eg.뻱(), a.eg.뼆뼋(), a.eg.뼆뽄(), a.eg.뼆뼞(), a.eg.뻽뽃() };
        private string[] integrationItems = { a.eg.뻽뼡(), a.eg.뻽뽞(), a.eg.뻽뻥() };
        private string[] deviceItems = { a.eg.뻽뼶(), a.eg.뻽뽍(), a.eg.뻽뽙(), a.eg.뻽뼏() };
        /// <summary>
        /// Eleven entries. extendedColorItems repeats the first ten, adds four more, and ends with
        /// the same a.eg.뻽뽠() entry.
        /// </summary>
        private string[] colorItems = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뽠() };
        private string[] extendedColorItems = { a.eg.뻽뼗(), a.eg.뻽뼊(), a.eg.뻽뽆(), a.eg.뻽뽎(), a.eg.뻽뻬(), a.eg.뻽뻴(), a.eg.뻽뼹(), a.eg.뻽뼮(), a.eg.뻽뼰(), a.eg.뻽뼧(), a.eg.뻽뻪(), a.eg.뻽뽑(), a.eg.뻽뻨(), a.eg.뻽뻫(), a.eg.뻽뽠() };
        /// <summary>
        /// Fifteen entries, also ending with a.eg.뻽뽠(), the same last entry as the two color lists.
        /// </summary>
        private string[] flashItems = { a.eg.뼃(), a.eg.뻽뻩(), a.eg.뻽뼺(), a.eg.뻽뼐(), a.eg.뻽뽋(), a.eg.뻽뽀(), a.eg.뻽뼿(), a.eg.뻽뼲(), a.eg.뻽뼵(), a.eg.뻽뼟(), a.eg.뻽뻦(), a.eg.뻽뻤(), a.eg.뻽뼛(), a.eg.뻽뼣(), a.eg.뻽뽠() };
        private string[] levelItems = { a.eg.뻽뻯(), a.eg.뻽뻣(), a.eg.뻽뼫(), a.eg.뻽뻼(), a.eg.뻽뼝() };
        private string[] soundItems = { a.eg.뻽뻳(), a.eg.뻽뽜(), a.eg.뻽뻺() };
        private string[] ringModeItems = { a.eg.뼯(), a.eg.뻽뼂() };
        /// <summary>
        /// Three of the five values ApplyUniteStatus matches on. a.eg.뽁뻮() and a.eg.뼆뼆() are not in
        /// this list.
        /// </summary>
        private string[] statusItems = { a.eg.뼆뼍(), a.eg.뻰뼅(), a.eg.뻶뽛() };

        /// <summary>
        /// The four status fields below start with the same value that OnUniteCallStarted assigns
        /// to all of them.
        /// </summary>
        internal string previousStatus = a.eg.뼆뼆();  // Previous status
        internal string currentStatus = a.eg.뼆뼆();  // Status (to be saved)
        internal string uniteStatus = a.eg.뼆뼆();  // Status (from Unite)
        internal string uniteCallStatus = a.eg.뼆뼆();  // Call status (from Unite)
        /// <summary>
        /// Starts with a.eg.뼾(), the same value RestorePreviousStatus writes into previousStatus.
        /// </summary>
        internal string savedStatus = a.eg.뼾();

        /// <summary>
        /// Replaced by each call to OnUniteStatusMessage, and set to null when the message text
        /// deserializes to null.
        /// </summary>
        private UniteMessage uniteMessage = new UniteMessage();

        /// <summary>
        /// Json.NET fills these public fields by name, matching JSON property names
        /// case-insensitively by default. A missing key leaves its field null.
        /// </summary>
        public class UniteMessage
        {
            public string connectionID;
            public string connectionName;
            public string[] statusValues;
            /// <summary>
            /// The only field OnUniteStatusMessage reads. A null value matches none of its cases.
            /// </summary>
            public string status;
        }

        internal void UpdateStatusSelection(bool b)
        {
        }

        internal void ApplyUniteStatus()
        {
            // The first matching case wins. If uniteStatus is null or matches no case, none of
            // previousStatus, currentStatus or hasPriority changes and no update runs. Each case
            // overwrites previousStatus even when the status does not change. For example, with
            // current X and uniteStatus X, previousStatus becomes X, currentStatus stays X, and
            // UpdateDeviceStatus is not called.
            switch (uniteStatus)
            {
                case var value when value == a.eg.뼆뼍():
                    previousStatus = currentStatus;
                    currentStatus = a.eg.뼆뼍();
                    hasPriority = false;
                    // Equals is called on previousStatus, which was just copied from
                    // currentStatus, so currentStatus must not be null when a case matches.
                    if (!previousStatus.Equals(currentStatus)) {
                        UpdateDeviceStatus();
                    }
                    break;
                case var value when value == a.eg.뻰뼅():
                    previousStatus = currentStatus;
                    currentStatus = a.eg.뻰뼅();
                    hasPriority = false;
                    if (!previousStatus.Equals(currentStatus)) {
                        UpdateDeviceStatus();
                    }
                    break;
                case var value when value == a.eg.뽁뻮():
                    previousStatus = currentStatus;
                    currentStatus = a.eg.뽁뻮();
                    hasPriority = false;
                    if (!previousStatus.Equals(currentStatus)) {
                        UpdateDeviceStatus();
                    }
                    break;
                case var value when value == a.eg.뻶뽛():
                    previousStatus = currentStatus;
                    currentStatus = a.eg.뻶뽛();
                    // This is the only branch that sets hasPriority to true. Every other status clears it.
                    hasPriority = true;
                    if (!previousStatus.Equals(currentStatus)) {
                        UpdateDeviceStatus();
                    }
                    break;
                // The same value the call-start and hold handlers write, so after those handlers
                // this case produces no change and no update.
                case var value when value == a.eg.뼆뼆():
                    previousStatus = currentStatus;
                    currentStatus = a.eg.뼆뼆();
                    hasPriority = false;
                    if (!previousStatus.Equals(currentStatus)) {
                        UpdateDeviceStatus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Unlike ApplyUniteStatus, this calls UpdateDeviceStatus even when currentStatus already
        /// equals previousStatus. hasPriority is not changed here.
        /// </summary>
        internal void RestorePreviousStatus()
        {
            currentStatus = previousStatus;
            // Resets previousStatus to the start value of savedStatus, so a second call in a row
            // sets currentStatus to that value.
            previousStatus = a.eg.뼾();
            UpdateDeviceStatus();
        }

        /// <summary>
        /// Maps previousStatus to a status to reapply. a.eg.뼆뼍() and a.eg.뻶뽛() are reapplied as
        /// they are. a.eg.뻰뼅() and a.eg.뽁뻮() both become a.eg.뼆뼍(). Any other value leaves
        /// everything unchanged.
        /// </summary>
        internal void ResumeStatus()
        {
            if (previousStatus == a.eg.뼆뼍() ||
                previousStatus == a.eg.뻶뽛()) {
                
                // ApplyUniteStatus then overwrites previousStatus with the currentStatus from
                // before this call, so the value resumed from does not survive.
                uniteStatus = previousStatus;

                ApplyUniteStatus();
            }
            else if (previousStatus == a.eg.뻰뼅() ||
                     previousStatus == a.eg.뽁뻮())
            {
                // For example, with previousStatus = a.eg.뽁뻮() and currentStatus = X,
                // ApplyUniteStatus sets previousStatus = X and currentStatus = a.eg.뼆뼍(), clears
                // hasPriority, and updates the devices if X differed.
                uniteStatus = a.eg.뼆뼍();

                ApplyUniteStatus();
            }
        }

        /// <summary>
        /// Writes a log line before and after the work, plus the raw message. Any exception from
        /// parsing, from ApplyUniteStatus or from UpdateDeviceStatus is logged and swallowed, so
        /// the closing log line is always written.
        /// </summary>
        internal void OnUniteStatusMessage(string statusMessage)
        {
            WriteLog(a.eg.뽁뼢());
            WriteLog(a.eg.뽁뼑() + statusMessage);

            try
            {
                // Deserialize message.
                uniteMessage = JsonConvert.DeserializeObject<UniteMessage>(statusMessage);

                // Unite plugin updates will just report one status change.
                // So we only need to check one status value.
                uniteStatus = a.eg.뼆뻿();

                // The default uniteStatus is assigned before this null check, so a JSON null still
                // changes uniteStatus, but ApplyUniteStatus is not called.
                if (uniteMessage != null) {
                    // Four incoming status values are translated to internal ones. An unrecognized
                    // or null status keeps the default assigned above.
                    switch (uniteMessage.status) {
                        case var value when value == a.eg.뼆뻭():
                            uniteStatus = a.eg.뼆뼍();
                            break;
                        case var value when value == a.eg.뼆뻿():
                            uniteStatus = a.eg.뼆뼆();
                            break;
                        case var value when value == a.eg.뽁뽇():
                            uniteStatus = a.eg.뻰뼅();
                            break;
                        case var value when value == a.eg.뽁뼴():
                            uniteStatus = a.eg.뻶뽛();
                            break;
                    }

                    // Runs for every non-null message, including one whose status was not
                    // recognized.
                    ApplyUniteStatus();
                }
            }
            catch (Exception e)
            {
                // The exception's message is appended to the logged prefix. Status fields already
                // changed before the throw keep their new values.
                WriteLog(a.eg.뽁뽛() + e.Message);
            }

            // Reached on success, on a null message and after a caught exception alike.
            WriteLog(a.eg.뽁뼅());
            return;
        }
    }

    /// <summary>
    /// Each instance forwards to the single static UniteApp, which has to be assigned before the
    /// pipe delivers a call; otherwise both methods throw.
    /// </summary>
    public class UniteStatusPipeInterface : IUniteStatusPipeInterface
    {
        /// <summary>
        /// Static, so every instance of this class shares the same target.
        /// </summary>
        internal static UniteApp uniteApp;
        public void OnUniteInterfaceActiveSignalReceived()
        {
            // Only 뽕뻦 is changed; no status handling runs for this signal.
            uniteApp.뽕뻦 = 0;
        }

        public void OnUniteStatusUpdate(string statusMessage)
        {
            // The raw message text is passed on unchanged. All parsing and error handling happen
            // in OnUniteStatusMessage.
            uniteApp.OnUniteStatusMessage(statusMessage);
        }
    }
}
