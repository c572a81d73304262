/*
 * Ties the PureConnect connection to the attached Lorrenex devices and to the configuration form's
 * controls. The connection status strings in mainConfigureForm.aoLorrenexDevices decide which
 * per-device setting arrays get the localized enabled or disabled text, and whether 뻡뽐 and the
 * device buttons are enabled. Connecting runs in a BackgroundWorker that calls dcmfObj.connectCIC.
 * Results reach HandlePureConnectLoginForm, which queues ApplyPureConnectLoginResult on the form's
 * thread with BeginInvoke, and a true result starts the user status watch. New status values enter
 * through UpdatePureConnectUserState, which maps each one to an automatic-mode flag and pushes it
 * to the devices only when it differs from the last one. Login data is saved under
 * mainConfigureForm.SettingsLock, with the password AES-encrypted and stored as Base64.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace TalveVo
{
    public partial class PureConnectApp
    {
        /// <summary>
        /// Starts at -1, which is not a valid row index, so no row counts as selected until it is
        /// set.
        /// </summary>
        internal int selectedDutRowIndex = -1;

        /// <summary>
        /// Each outer array has one slot per possible device (NumberOfLorrenexDevices). The inner
        /// arrays are null here and must be created before the enable and disable methods below
        /// write element 0, or those writes throw NullReferenceException.
        /// </summary>
        string[][] deviceToLedNomenclature = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        string[][] deviceLedColumnNumbers = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        /// <summary>
        /// The methods below write only index 0 of these inner arrays, with the localized text of
        /// EnabledSetState or DisabledSetState.
        /// </summary>
        internal string[][] deviceButtonsStates = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceSetColumnNumbers = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceAutoUpdateState = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceUploadGraphicObject = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceHeadsetMuteOn = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceHeadsetVolumeUpPressed = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceHeadsetVolumeDownPressed = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceHeadsetOnlineOn = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceFlashOn = new string[MainConfigureForm.NumberOfLorrenexDevices][];
        internal string[][] deviceFlashOff = new string[MainConfigureForm.NumberOfLorrenexDevices][];

        /// <summary>
        /// There are three user-state option lists: one without the meeting state, one with meeting
        /// and Automatic, and one with meeting but without Automatic.
        /// </summary>
        string[] UserStateSwitchOptions = { OptionsForUserState.AvailableState, OptionsForUserState.BusyState, OptionsForUserState.DoNotDisturbState, OptionsForUserState.AwayFromDeskState, OptionsForUserState.OfflineState, OptionsForUserState.Automatic };
        string[] UserStateSwitchOptionsWithMeeting = { OptionsForUserState.AvailableState, OptionsForUserState.InMeetingState, OptionsForUserState.BusyState, OptionsForUserState.DoNotDisturbState, OptionsForUserState.AwayFromDeskState, OptionsForUserState.OfflineState, OptionsForUserState.Automatic };
        string[] UserStateSwitchOptionsWithoutAutomatic = { OptionsForUserState.AvailableState, OptionsForUserState.InMeetingState, OptionsForUserState.BusyState, OptionsForUserState.DoNotDisturbState, OptionsForUserState.AwayFromDeskState, OptionsForUserState.OfflineState };
        string[] OptionsForHeadsetState = { OptionsForHeadset.Option1, OptionsForHeadset.Option2, OptionsForHeadset.Option3 };
        string[] OptionsForLightState = { OptionsForLight.Option1, OptionsForLight.Option2, OptionsForLight.Option3, OptionsForLight.Option4 };
        /// <summary>
        /// The extended list adds Additional1 to Additional4 before DoNotCallMe, and both lists end
        /// with DoNotCallMe.
        /// </summary>
        string[] OptionsForAutomaticMode = { OptionsForAutomaticStatusMode.Ready, OptionsForAutomaticStatusMode.Busy, OptionsForAutomaticStatusMode.Available, OptionsForAutomaticStatusMode.Meeting, OptionsForAutomaticStatusMode.DoNotDisturb, OptionsForAutomaticStatusMode.BreakOrMeal, OptionsForAutomaticStatusMode.Training, OptionsForAutomaticStatusMode.CommunicationNotApproved, OptionsForAutomaticStatusMode.Unavailable, OptionsForAutomaticStatusMode.NotReady, OptionsForAutomaticStatusMode.DoNotCallMe };
        string[] OptionsForAutomaticModeExtended = { OptionsForAutomaticStatusMode.Ready, OptionsForAutomaticStatusMode.Busy, OptionsForAutomaticStatusMode.Available, OptionsForAutomaticStatusMode.Meeting, OptionsForAutomaticStatusMode.DoNotDisturb, OptionsForAutomaticStatusMode.BreakOrMeal, OptionsForAutomaticStatusMode.Training, OptionsForAutomaticStatusMode.CommunicationNotApproved, OptionsForAutomaticStatusMode.Unavailable, OptionsForAutomaticStatusMode.NotReady, OptionsForAutomaticStatusMode.Additional1, OptionsForAutomaticStatusMode.Additional2, OptionsForAutomaticStatusMode.Additional3, OptionsForAutomaticStatusMode.Additional4, OptionsForAutomaticStatusMode.DoNotCallMe };
        /// <summary>
        /// This list also ends with the DoNotCallMe value from OptionsForAutomaticStatusMode, not
        /// with a Status entry.
        /// </summary>
        string[] OptionsForAlternateAutomaticMode = { OptionsForAlternateStatusMode.Status1, OptionsForAlternateStatusMode.Status2, OptionsForAlternateStatusMode.Status3, OptionsForAlternateStatusMode.Status4, OptionsForAlternateStatusMode.Status5, OptionsForAlternateStatusMode.Status6, OptionsForAlternateStatusMode.Status7, OptionsForAlternateStatusMode.Status8, OptionsForAlternateStatusMode.Status9, OptionsForAlternateStatusMode.Status10, OptionsForAlternateStatusMode.Status11, OptionsForAlternateStatusMode.Status12, OptionsForAlternateStatusMode.Status13, OptionsForAlternateStatusMode.Status14, OptionsForAutomaticStatusMode.DoNotCallMe };
        string[] OptionsForFlashPattern = { OptionsForFlash.Pattern1, OptionsForFlash.Pattern2, OptionsForFlash.Pattern3, OptionsForFlash.Pattern4, OptionsForFlash.Pattern5 };
        string[] OptionsForBrightnessLevel = { OptionsForBrightness.Option1, OptionsForBrightness.Option2, OptionsForBrightness.Option3 };
        string[] OptionsEnabledDisabled = { Constants.EnabledSetState, Constants.DisabledSetState };
        /// <summary>
        /// These are the same ten PureConnectUserStates constants that ProcessPureConnectUserState
        /// compares against.
        /// </summary>
        string[] PureConnectUserStatesToWatch = { PureConnectUserStates.State1, PureConnectUserStates.State2, PureConnectUserStates.State3, PureConnectUserStates.State4, PureConnectUserStates.State5, PureConnectUserStates.State6, PureConnectUserStates.State7, PureConnectUserStates.State8, PureConnectUserStates.State9, PureConnectUserStates.State10 };
        /// <summary>
        /// previousUserStateText and userPureConnectUserState are the before and after pair that
        /// ChangeUserState compares, and PureConnectUserState is the raw value last received. All
        /// three start as BlankOrEmptyUserState, and DisconnectCicPure resets them to it.
        /// </summary>
        string previousUserStateText = Constants.BlankOrEmptyUserState;
        internal string userPureConnectUserState = Constants.BlankOrEmptyUserState;
        string PureConnectUserState = Constants.BlankOrEmptyUserState;

        /// <summary>
        /// These login values are read by ConnectToPureConnectCic and by the background connect,
        /// and persisted by SavePureConnectLoginData. The password is encrypted only when it is
        /// written to settings.
        /// </summary>
        internal string PureConnectServerName = Constants.StandardEmptyString;
        internal string PureConnectServerPort = Constants.StandardEmptyString;
        internal string PureConnectUsername = Constants.StandardEmptyString;
        internal string PureConnectPassword = Constants.StandardEmptyString;
        string PureConnectUserStatus = Constants.UnknownCurrentUserState;
        string PureConnectPreviousUserStatus = Constants.UnknownPreviousUserState;
        string PureConnectStatusMessage = Constants.StandardEmptyString;

        /// <summary>
        /// A single MessageBox1 instance is reused: ShowConnectingMessage shows it modally, and
        /// ApplyPureConnectLoginResult closes it if it is not disposed.
        /// </summary>
        MessageBox1 MessageBox1 = new MessageBox1();

        /// <summary>
        /// Walks only the first AmountOfLorrenexDevicesForThisDll slots and marks the connected
        /// devices as enabled. Devices that are not connected keep whatever text they already had.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.AmountOfLorrenexDevicesForThisDll; i++)
            {
                // The status is matched by substring, so any status text that contains the
                // connected marker counts as connected.
                if (mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus.Contains(Constants.LorrenexDeviceIsConnected))
                {
                    deviceButtonsStates[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceSetColumnNumbers[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceAutoUpdateState[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceUploadGraphicObject[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetMuteOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetVolumeUpPressed[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetVolumeDownPressed[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetOnlineOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);                    
                    deviceFlashOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceFlashOff[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                }
            }

            // Row 0, column 1 of 뻡뽐 gets the enabled text. The RowCount check keeps Rows[0] from
            // throwing when 뻡뽐 has no rows.
            if (뻡뽐.RowCount != 0)
            {
                뻡뽐.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Constants.EnabledSetState);
                // EnableClicks turns 뻡뽐 on only while the server is connected, so 뻡뽐 can stay
                // disabled after this call.
                EnableClicks();
            }
        }

        /// <summary>
        /// Same as EnableDeviceFunctionsForActivities but walks every device slot up to
        /// NumberOfLorrenexDevices, not only this part's devices. It also pushes the current user
        /// state to the devices when the server is connected.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            // IsNullOrEmpty is checked first, so slots with no status yet are skipped instead of
            // calling Contains on null.
            for (int i = 0; i < MainConfigureForm.NumberOfLorrenexDevices; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus) && mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus.Contains(Constants.LorrenexDeviceIsConnected))
                {
                    deviceButtonsStates[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceSetColumnNumbers[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceAutoUpdateState[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceUploadGraphicObject[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetMuteOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetVolumeUpPressed[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetVolumeDownPressed[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceHeadsetOnlineOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);                    
                    deviceFlashOn[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                    deviceFlashOff[i][0] = Localization.GetLocalizedString(Constants.EnabledSetState);
                }
            }

            if (뻡뽐.RowCount != 0)
            {
                뻡뽐.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Constants.EnabledSetState);
                EnableClicks();

                if (mainConfigureForm.IsPureConnectConnected)
                {
                    RefreshUserStateOnDevices();
                }
            }
        }

        /// <summary>
        /// Touches no device arrays. It only re-enables 뻡뽐 through EnableClicks when 뻡뽐 has rows.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (뻡뽐.RowCount != 0)
            {
                EnableClicks();
            }
        }

        /// <summary>
        /// Mirror of EnableDeviceFunctionsForActivities. Only the devices whose status lacks the
        /// connected marker get the disabled text, so connected devices keep their values.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int i = 0; i < mainConfigureForm.AmountOfLorrenexDevicesForThisDll; i++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus.Contains(Constants.LorrenexDeviceIsConnected))
                {
                    deviceButtonsStates[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);                    
                    deviceSetColumnNumbers[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceAutoUpdateState[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);                    
                    deviceUploadGraphicObject[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceHeadsetMuteOn[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceHeadsetVolumeUpPressed[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceHeadsetVolumeDownPressed[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceHeadsetOnlineOn[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);                    
                    deviceFlashOn[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                    deviceFlashOff[i][0] = Localization.GetLocalizedString(Constants.DisabledSetState);
                }
            }

            if (뻡뽐.RowCount != 0)
            {
                // The row is set to disabled however many devices are still connected, and
                // DisableClicks turns 뻡뽐 off without any condition.
                뻡뽐.Rows[0].Cells[1].Value = Localization.GetLocalizedString(Constants.DisabledSetState);
                DisableClicks();
            }
        }

        /// <summary>
        /// Enabling depends on IsPureConnectConnected, while DisableClicks has no such check, so
        /// without a server connection 뻡뽐 can only be turned off.
        /// </summary>
        internal void EnableClicks()
        {
            if (mainConfigureForm.IsPureConnectConnected)
            {
                뻡뽐.Enabled = true;
            }
        }

        internal void DisableClicks()
        {
            뻡뽐.Enabled = false;
        }

        /// <summary>
        /// Maps the raw state to a log text and an automatic-mode flag. States 1, 2, 3, 5 and 9
        /// pass true; States 4, 6, 7, 8 and 10 and the blank state pass false. Any other value
        /// matches no branch and changes nothing.
        /// </summary>
        internal void ProcessPureConnectUserState()
        {
            // Exceptions from the state change or the device push are swallowed, so the completion
            // message below is always logged.
            try
            {
                LogMessage(Constants.ProcessingPureConnectUserState);
                LogMessage(Constants.CurrentPureConnectUserState + PureConnectUserState);

                if (PureConnectUserState == PureConnectUserStates.State1)
                    ChangeUserState(Constants.SwitchingToPureConnectState1, true);
                else if (PureConnectUserState == PureConnectUserStates.State2)
                    ChangeUserState(Constants.SwitchingToPureConnectState2, true);
                else if (PureConnectUserState == PureConnectUserStates.State3)
                    ChangeUserState(Constants.SwitchingToPureConnectState3, true);
                else if (PureConnectUserState == PureConnectUserStates.State4)
                    ChangeUserState(Constants.SwitchingToPureConnectState4, false);
                else if (PureConnectUserState == PureConnectUserStates.State5)
                    ChangeUserState(Constants.SwitchingToPureConnectState5, true);
                else if (PureConnectUserState == PureConnectUserStates.State6)
                    ChangeUserState(Constants.SwitchingToPureConnectState6, false);
                else if (PureConnectUserState == PureConnectUserStates.State7)
                    ChangeUserState(Constants.SwitchingToPureConnectState7, false);
                else if (PureConnectUserState == PureConnectUserStates.State8)
                    ChangeUserState(Constants.SwitchingToPureConnectState8, false);
                else if (PureConnectUserState == PureConnectUserStates.State9)
                    ChangeUserState(Constants.SwitchingToPureConnectState9, true);
                else if (PureConnectUserState == PureConnectUserStates.State10)
                    ChangeUserState(Constants.SwitchingToPureConnectState10, false);
                else if (PureConnectUserState == Constants.BlankOrEmptyUserState)
                    ChangeUserState(Constants.SwitchingToBlankUserState, false);
            }
            catch (Exception)
            {
            }

            LogMessage(Constants.ProcessingPureConnectUserStateComplete);
        }

        /// <summary>
        /// Moves the current state into previousUserStateText before taking the new one, then
        /// pushes to the devices only on a change. For example, current Blank and new State2 gives
        /// a push, while State2 arriving again gives none. 뻡뽏 is assigned even when nothing is
        /// pushed.
        /// </summary>
        private void ChangeUserState(string logText, bool automaticModeEnabled)
        {
            LogMessage(logText);
            previousUserStateText = userPureConnectUserState;
            userPureConnectUserState = PureConnectUserState;
            뻡뽏 = automaticModeEnabled;

            if (!previousUserStateText.Equals(userPureConnectUserState))
                ApplyUserStateToDevices();
        }

        /// <summary>
        /// Calls UpdateUserState on the connected devices among the first
        /// AmountOfLorrenexDevicesForThisDll slots. RestoreLedsOnLorrenexDevices and
        /// DisconnectCicPure use the same step to refresh the devices.
        /// </summary>
        private void UpdateConnectedDevices()
        {
            LogMessage(Constants.UpdatingConnectedDevices);

            for (int i = 0; i < mainConfigureForm.AmountOfLorrenexDevicesForThisDll; i++)
            {
                if (mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus.Contains(Constants.LorrenexDeviceIsConnected))
                {
                    mainConfigureForm.aoLorrenexDevices[i].UpdateUserState();
                }
            }
        }

        /// <summary>
        /// bPureConnectConnected records that the grid is enabled. Device buttons and the state push run only when
        /// this part has at least one device.
        /// </summary>
        internal void EnableDataGridViewComplete()
        {
            bPureConnectConnected = true;

            if (!뻡뽃)
                UnhideControls();

            if (mainConfigureForm.AmountOfLorrenexDevicesForThisDll > 0)
            {
                mainConfigureForm.panelDeviceSettings.Enabled = true;
                mainConfigureForm.buttonApply.Enabled = true;
                mainConfigureForm.buttonCancel.Enabled = true;
                뻡뼤.Enabled = true;
                뻡뽐.Enabled = true;
                mainConfigureForm.buttonTestDevice.Enabled = true;
                mainConfigureForm.buttonResetDevice.Enabled = true;
                // The order is: the devices refresh their own state, then the current user state
                // is applied, then the form refreshes its device controls.
                UpdateConnectedDevices();
                ApplyUserStateToDevices();
                mainConfigureForm.RefreshDeviceControls();
            }
        }

        /// <summary>
        /// Lights are turned off first so the devices are dark before the controls go inactive; the
        /// device refresh then runs with bPureConnectConnected already false.
        /// </summary>
        internal void DisableDataGridViewComplete()
        {
            DisableLedsOnLorrenexDevices();
            mainConfigureForm.buttonApply.Enabled = false;
            mainConfigureForm.buttonCancel.Enabled = false;
            뻡뼤.Enabled = false;
            뻡뽐.Enabled = false;
            뻡뽐.Enabled = false;
            mainConfigureForm.buttonTestDevice.Enabled = false;
            mainConfigureForm.buttonResetDevice.Enabled = false;
            bPureConnectConnected = false;
            UpdateConnectedDevices();
            mainConfigureForm.RefreshDeviceControls();
        }

        /// <summary>
        /// Turns the lights off on all connected devices, then immediately restores them from their
        /// current user state through UpdateConnectedDevices.
        /// </summary>
        internal void TemporaryDisableAllClicks()
        {
            DisableLedsOnLorrenexDevices();
            RestoreLedsOnLorrenexDevices();
        }

        internal void TemporaryEnableAllClicks()
        {
            DisableLedsOnLorrenexDevices();
            RestoreLedsOnLorrenexDevices();
        }

        /// <summary>
        /// Walks all NumberOfLorrenexDevices slots with a null-safe status check. Each connected
        /// device gets IsFlashStopped and IsLightOff set to true together with the StopFlash and
        /// TurnOffLight calls.
        /// </summary>
        internal void DisableLedsOnLorrenexDevices()
        {
            for (int i = 0; i < MainConfigureForm.NumberOfLorrenexDevices; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus) && mainConfigureForm.aoLorrenexDevices[i].ConnectionStatus.Contains(Constants.LorrenexDeviceIsConnected))
                {
                    mainConfigureForm.aoLorrenexDevices[i].IsFlashStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].StopFlash();
                    mainConfigureForm.aoLorrenexDevices[i].IsLightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].TurnOffLight();
                }
            }
        }

        /// <summary>
        /// Restoring means re-running UpdateConnectedDevices, which refreshes only the first
        /// AmountOfLorrenexDevicesForThisDll slots, whereas DisableLedsOnLorrenexDevices walked
        /// every slot.
        /// </summary>
        internal void RestoreLedsOnLorrenexDevices()
        {
            UpdateConnectedDevices();
        }

        /// <summary>
        /// Disconnects first, so the state is blanked and the devices are refreshed before the
        /// connection controls are reset.
        /// </summary>
        internal void DisconnectAndResetControls()
        {
            DisconnectCicPure();
            mainConfigureForm.pureConnectConfigureControl.ResetConnectionControls();
        }

        /// <summary>
        /// An existing login form is disposed and, once disposed, replaced by a new one filled from
        /// the stored login fields. A new form is built the same way when none exists. ShowDialog
        /// then blocks until the user closes the form.
        /// </summary>
        private void ShowPureConnectLoginForm()
        {
            if (뻧뼑 != null)
            {
                try
                {
                    뻧뼑.Dispose();
                }
                catch
                {
                    
                }
                if (뻧뼑.IsDisposed)
                {
                    뻧뼑 = new PureConnectLoginForm();
                    뻧뼑.pureConnectApp = this;

                    뻧뼑.textBoxServerName.Text = PureConnectServerName;
                    뻧뼑.textBoxServerPort.Text = PureConnectServerPort;

                    // The checkbox takes 뻡뻹, the same flag that ConnectToPureConnectCic uses to
                    // decide whether a username and password are required.
                    뻧뼑.checkBoxUseWindowsAuthentication.Checked = 뻡뻹;

                    뻧뼑.textBoxUsername.Text = PureConnectUsername;

                    뻧뼑.textBoxPassword.Text = PureConnectPassword;
                }
            }
            else
            {
                뻧뼑 = new PureConnectLoginForm();
                뻧뼑.pureConnectApp = this;

                뻧뼑.textBoxServerName.Text = PureConnectServerName;
                뻧뼑.textBoxServerPort.Text = PureConnectServerPort;

                뻧뼑.checkBoxUseWindowsAuthentication.Checked = 뻡뻹;

                뻧뼑.textBoxUsername.Text = PureConnectUsername;

                뻧뼑.textBoxPassword.Text = PureConnectPassword;
            }

            뻧뼑.StartPosition = FormStartPosition.CenterParent;
            뻧뼑.BringToFront();
            뻧뼑.ShowDialog();
        }

        /// <summary>
        /// SettingsLock is awaited and then reset, so other code waiting on it blocks until Set
        /// runs in the finally block, even if saving throws.
        /// </summary>
        internal void SavePureConnectLoginData()
        {
            mainConfigureForm.SettingsLock.WaitOne();
            mainConfigureForm.SettingsLock.Reset();
            try
            {

            TalveVo.Properties.PureConnectLoginConfiguration.Default.PureConnectServerName = PureConnectServerName;
            TalveVo.Properties.PureConnectLoginConfiguration.Default.PureConnectServerPort = PureConnectServerPort;
            TalveVo.Properties.PureConnectLoginConfiguration.Default.UseWindowsAuthentication = 뻡뻹;
            TalveVo.Properties.PureConnectLoginConfiguration.Default.PureConnectUsername = PureConnectUsername;
            string encryptedPartOfPassword = Constants.StandardEmptyString;
            try
            {
                // The password is AES-encrypted with the Key and IV of 뻡뼡 and stored as Base64. If
                // encryption throws, an empty string is saved as the password instead.
                encryptedPartOfPassword = Convert.ToBase64String(Utils.AesEncryptStringToBytes(PureConnectPassword,뻡뼡.Key,뻡뼡.IV));
            }
            catch
            {
                encryptedPartOfPassword = Constants.StandardEmptyString;
            }

            TalveVo.Properties.PureConnectLoginConfiguration.Default.PureConnectPassword = encryptedPartOfPassword;
            // Save writes all five values in a single call while the lock is held.
            TalveVo.Properties.PureConnectLoginConfiguration.Default.Save();
            }
            finally
            {
                mainConfigureForm.SettingsLock.Set();
            }
        }

        /// <summary>
        /// Checks whether enough login data exists to connect. If it does, it starts the background
        /// connection; otherwise it opens the login form on the form's thread.
        /// </summary>
        internal void ConnectToPureConnectCic(bool useV2)
        {
            LogMessage(Constants.ConnectingToPureConnect);

            뻡뼱 = useV2;

            // A delay in 뻡뽍 is used only in the range 1 to 2000 ms: 1500 sleeps 1.5 s, while 0 or
            // 5000 does not sleep. It is cleared to 0 afterwards in every case, so it applies to
            // one attempt only.
            if (뻡뽍 > 0 && 뻡뽍 <= 2000)
                System.Threading.Thread.Sleep(뻡뽍);

            뻡뽙 = false;

            // Server name and port are always required; username and password are required only
            // when 뻡뻹 is false. For example, with name and port set, 뻡뻹 true and an empty
            // password, the connection is started.
            if (!string.IsNullOrEmpty(PureConnectServerName) && !string.IsNullOrEmpty(PureConnectServerPort))
            {
                if (!뻡뻹)
                {
                    if (!string.IsNullOrEmpty(PureConnectUsername) && !string.IsNullOrEmpty(PureConnectPassword))
                        뻡뽙 = true;
                }
                else
                    뻡뽙 = true;
            }

            
            if (뻡뽙)
            {
                StartAsyncCicConnectionProcess();
            }
            else
            {
                // 뻡뼱 is cleared before the login form opens. ShowConnectingMessage and
                // ApplyPureConnectLoginResult show their dialogs only when it is false.
                뻡뼱 = false;
                // BeginInvoke queues the modal form on the form's thread, so this method returns
                // without waiting for the user.
                mainConfigureForm.BeginInvoke((Action)(() => OpenPureConnectLoginForm()));
            }
            
            뻡뽍 = 0;

            LogMessage(Constants.ConnectedInProgressToPureConnect);
        }

        /// <summary>
        /// A new BackgroundWorker is created for each attempt. DoWork runs connectCIC off the
        /// form's thread, and RunWorkerCompleted acts only when DoWork threw.
        /// </summary>
        internal void StartAsyncCicConnectionProcess()
        {
            LogMessage(Constants.StartedConnectingToPureConnectServer);
            BackgroundWorker _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += _backgroundWorker_DoWorkForConnectingToCic;
            _backgroundWorker.RunWorkerCompleted += _backgroundWorker_RunWorkerCompletedForConnectingToCic;

            try
            {
                _backgroundWorker.RunWorkerAsync();
                // The connecting message is queued after the worker starts. Because it is shown
                // modally, it stays open until ApplyPureConnectLoginResult closes it.
                mainConfigureForm.BeginInvoke((Action)(() => ShowConnectingMessage()));
                
            }
            catch (Exception)
            {
                
            }

            LogMessage(Constants.StartedConnectingToPureConnectServerComplete);
        }

        /// <summary>
        /// Runs on a thread-pool thread. An exception from connectCIC is not caught here;
        /// BackgroundWorker hands it to the completed handler as e.Error.
        /// </summary>
        private void _backgroundWorker_DoWorkForConnectingToCic(object sender, DoWorkEventArgs e)
        {
            LogMessage(Constants.BackgroundWorkerConnectingToCic);
            mainConfigureForm.dcmfObj.connectCIC(PureConnectServerName, PureConnectServerPort, 뻡뻹, PureConnectUsername, PureConnectPassword);
            LogMessage(Constants.BackgroundWorkerConnectingToCicComplete);
        }

        /// <summary>
        /// Only the error case is handled; a connect call that returns normally triggers nothing
        /// here.
        /// </summary>
        private void _backgroundWorker_RunWorkerCompletedForConnectingToCic(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                HandlePureConnectLoginForm(false, e.Error.Message);
        
        }

        /// <summary>
        /// Clears the server and credentials, sets 뻡뻹 to true, and persists the result at once
        /// through SavePureConnectLoginData.
        /// </summary>
        internal void ResetDefaultPureConnectLoginData()
        {
            LogMessage(Constants.ResetingConfigurationFile);
            PureConnectServerName = Constants.StandardEmptyString;
            PureConnectServerPort = Constants.StandardEmptyString;
            뻡뻹 = true;
            PureConnectUsername = Constants.StandardEmptyString;
            PureConnectPassword = Constants.StandardEmptyString;
            SavePureConnectLoginData();
            LogMessage(Constants.ResetingConfigurationFileComplete);
        }

        /// <summary>
        /// Can be called from a worker thread: 뻡뻲 is set on the calling thread and the UI work is
        /// queued with BeginInvoke. An exception from BeginInvoke is swallowed.
        /// </summary>
        internal void HandlePureConnectLoginForm(bool reconnectToServer, string pureConnectRestartingMessage)
        {
            LogMessage(Constants.HandlingPureConnectLoginForm);
            try
            {
                뻡뻲 = reconnectToServer;
                mainConfigureForm.BeginInvoke((Action)(() => ApplyPureConnectLoginResult(reconnectToServer, pureConnectRestartingMessage)));
            }
            catch (Exception)
            {
            }
            LogMessage(Constants.HandlingPureConnectLoginFormComplete);
        }

        /// <summary>
        /// Runs on the form's thread. When connected, login and reset are turned off, logout is
        /// turned on, the login form is closed and the status watch starts. When not connected, the
        /// buttons get the reverse states and an error box shows the message. While 뻡뼱 is true,
        /// MessageBox1, the login form and the error box are all left alone.
        /// </summary>
        private void ApplyPureConnectLoginResult(bool isConnected, string pureConnectRestartingMessage)
        {
            // The connection text is set to EnabledSetState before the outcome is checked, on both
            // paths.
            mainConfigureForm.pureConnectConfigureControl.ConnectionStateText = Constants.EnabledSetState;
            mainConfigureForm.pureConnectConfigureControl.UpdateConnectionControls();

            if (!뻡뼱 && MessageBox1 != null && !MessageBox1.IsDisposed)
                MessageBox1.Close();

            if (isConnected)
            {
                mainConfigureForm.pureConnectConfigureControl.bPureConnectConnectedNow = true;
                mainConfigureForm.pureConnectConfigureControl.buttonLogin.Enabled = false;
                mainConfigureForm.pureConnectConfigureControl.buttonResetLogin.Enabled = false;
                mainConfigureForm.pureConnectConfigureControl.buttonLogout.Enabled = true;

                if (!뻡뼱 && 뻧뼑 != null && !뻧뼑.IsDisposed)
                    뻧뼑.Close();

                LogMessage(Constants.ConnectedToPureConnect);
                LogMessage(Constants.WatchingPureConnectUserStatus);
                // Status watching starts only after a successful result, and the return skips the
                // failure path below.
                mainConfigureForm.dcmfObj.startWatchingUserStatus();
                return;
            }

            mainConfigureForm.pureConnectConfigureControl.bPureConnectConnectedNow = false;
            mainConfigureForm.pureConnectConfigureControl.buttonLogin.Enabled = true;
            mainConfigureForm.pureConnectConfigureControl.buttonResetLogin.Enabled = true;
            mainConfigureForm.pureConnectConfigureControl.buttonLogout.Enabled = false;

            if (!뻡뼱)
                MessageBox.Show(pureConnectRestartingMessage, Localization.GetLocalizedString(Constants.PureConnectLoginErrorCaption), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            LogMessage(Constants.FailedToConnectToPureConnect + pureConnectRestartingMessage);
        }

        /// <summary>
        /// Stores the raw status value, then maps it and applies it through
        /// ProcessPureConnectUserState.
        /// </summary>
        internal void UpdatePureConnectUserState(string pureConnectUserStatus)
        {
            LogMessage(Constants.StartedTestUipsum + pureConnectUserStatus);
            PureConnectUserState = pureConnectUserStatus;            
            ProcessPureConnectUserState();
            LogMessage(Constants.EndedTestUipsum);
        }

        /// <summary>
        /// Resets all three state fields and 뻡뽏 before refreshing the devices, so they refresh with
        /// the blank state; only then does it disconnect. Exceptions are logged, not rethrown.
        /// </summary>
        internal void DisconnectCicPure()
        {
            LogMessage(Constants.DisconnectingFromPureConnect);
            try
            {
                PureConnectUserState = Constants.BlankOrEmptyUserState;
                뻡뽏 = false;
                userPureConnectUserState = Constants.BlankOrEmptyUserState;
                previousUserStateText = Constants.BlankOrEmptyUserState;
                UpdateConnectedDevices();
                mainConfigureForm.dcmfObj.disconnectCIC();
            }
            catch (Exception ex)
            {
                LogMessage(Constants.ExceptionDisconnect + ex.Message);
            }

            LogMessage(Constants.DisconnectedFromPureConnectComplete);
        }

        private void UnhideControlsDelegate()
        {
            UnhideControls();
        }

        private void UnhideControlsAfterStart()
        {
            UnhideControls();
        }

        private void OpenPureConnectLoginForm()
        {
            ShowPureConnectLoginForm();
        }

        /// <summary>
        /// Shows the shared MessageBox1 modally with the localized connecting text, unless 뻡뼱 is
        /// set.
        /// </summary>
        private void ShowConnectingMessage()
        {
            if (!뻡뼱)
            {
                MessageBox1.labelTextMessage.Text = Localization.GetLocalizedString(Constants.ConnectingToPureConnectMessage);
                MessageBox1.ShowDialog();
            }
        }
    }
}
