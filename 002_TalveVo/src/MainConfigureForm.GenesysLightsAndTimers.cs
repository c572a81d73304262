/*
 * Runs three device-assignment flows, one each for genesysApp, genesysPremiumApp and teams2App,
 * and also handles the startup and polling timer ticks. A selection change stores the chosen index
 * on the app object and in 뻰뼦. It then enables or disables that app's activity functions based on
 * the device's currentlyAppliedApplication, and sets the button text. A connect click stores the
 * index in a field that a worker thread reads while it runs a timed light sequence, restores the
 * buttons through BeginInvoke, stops the device and re-applies each app's configuration. The
 * assignment methods rewrite currentlyAppliedApplication and save through a gate on
 * configAccessSemaphore that AppConfigurationWriteAllSettings also uses.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Ids = TalveVo.MainConfigureFormIds;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {

        /// <summary>
        /// Runs when the selection in 뻵뼏 changes and updates the genesysApp controls for the chosen
        /// device. The whole body is in a try block with an empty catch. Any exception therefore
        /// ends the handler quietly and keeps whatever visibility, enabled state and index fields
        /// were already set.
        /// </summary>
        private void box1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Added to enable right buttons for generic and disabled device
                if (뻵뼏.SelectedIndex >= iNumberOfLorrenexDevices && 뻵뼏.SelectedItem.ToString() == Ids.STR_DISABLED_DEVICE)
                {
                    // This branch needs both tests above to hold: the index is at or past
                    // iNumberOfLorrenexDevices, and the item text equals Ids.STR_DISABLED_DEVICE.
                    // With two devices, index 2 holding that text hides the controls, while index
                    // 0 or 1 always goes to the else branch whatever its text. Because &&
                    // short-circuits, SelectedItem is only read when the index is at least the
                    // device count.
                    뻵뽙.Visible = false;
                    buttonConnectGenesys.Visible = false;
                    뻵뻯.Enabled = false;
                    뻵뼫.Enabled = false;
                }
                else
                {
                    뻵뽙.Visible = true;
                    buttonConnectGenesys.Visible = true;
                    뻵뻯.Enabled = true;

                    // The index is copied even when it is -1. The bounds test and array reads
                    // below go through this value, so it must be set first.
                    genesysApp.iBlynclightToBeConfiguredIndex = 뻵뼏.SelectedIndex;

                    // Check for SelectedIndex because in rare cases it can get -1 when deleting a Genesys Connection
                    if (뻵뼏.SelectedIndex >= 0)
                    {
                        // 뻰뼦 is also written by the other two selection handlers, so it holds the
                        // last valid index chosen in whichever handler ran last. A -1 leaves that
                        // earlier value in place.
                        뻰뼦 = 뻵뼏.SelectedIndex;
                    }

                    // Guards the array access. An index of -1, or one at or above
                    // MAX_NUM_RADIO_BUTTONS, skips the enable or disable choice.
                    // LoadComboBoxConfigurationForSelectedBlynclight and the button update below
                    // still run in that case.
                    if (genesysApp.iBlynclightToBeConfiguredIndex >= 0 && genesysApp.iBlynclightToBeConfiguredIndex < MAX_NUM_RADIO_BUTTONS)
                    {
                        // There are three outcomes. A null or empty applied value disables the
                        // activity functions. A value that does not contain
                        // Ids.STR_GENESYS_ACTIVITIES also disables them. A value that contains it
                        // anywhere, as an ordinal, case-sensitive substring, calls
                        // EnableDeviceFunctionsForActivitiesForAppliedDevice instead.
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[genesysApp.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication))
                        {
                            if (!aoLorrenexDevices[genesysApp.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES))
                            {
                                genesysApp.DisableDeviceFunctionsForActivities();
                            }
                            else
                            {
                                genesysApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                            }
                        }
                        else
                        {
                            genesysApp.DisableDeviceFunctionsForActivities();
                        }
                    }

                    // Runs for any index, including -1, once the disabled-device branch is not
                    // taken. The button update re-reads 뻵뼏.SelectedIndex itself rather than using
                    // the stored index.
                    genesysApp.LoadComboBoxConfigurationForSelectedBlynclight();
                    UpdateApplyButtonByCurrentlyAppliedApplication();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets buttonConnectGenesys to the localized disconnect text when the selected device's
        /// applied value contains Ids.STR_GENESYS_ACTIVITIES, and to the connect text otherwise. A
        /// negative index skips everything. A null applied value or an index past the end of
        /// aoLorrenexDevices throws inside the try and leaves the text unchanged.
        /// </summary>
        private void UpdateApplyButtonByCurrentlyAppliedApplication()
        {
            if (뻵뼏.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻵뼏.SelectedIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES))
                    {
                        buttonConnectGenesys.Text = Localization.GetLocalizedString(Ids.STR_DISCONNECT_FROM_GENESYS);
                    }
                    else
                    {
                        buttonConnectGenesys.Text = Localization.GetLocalizedString(Ids.STR_CONNECT_TO_GENESYS);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Assigns the genesysApp activity to every counted device, then saves and re-applies. Each
        /// device from 0 to iNumberOfLorrenexDevices-1 is handled as follows: a null or empty value
        /// becomes Ids.STR_GENESYS_ACTIVITIES; a value equal to Ids.STR_DISABLED_APPLICATION is
        /// replaced by it; a value already containing it is kept; any other value gets
        /// Ids.STR_SPACE_X appended. Example with two devices: device 0 holding the disabled value
        /// becomes the activity id, and device 1 holding V becomes V followed by Ids.STR_SPACE_X.
        /// </summary>
        internal void DisableDeviceFunctionsForOtherAppsAndSetDevicesConfigSettings()
        {
            try
            {
                // With no devices counted, nothing is rewritten, saved or re-applied.
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                // This is for all Blynclights
                for (int iDeviceIndex = 0; iDeviceIndex < iNumberOfLorrenexDevices; iDeviceIndex++)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication))
                    {
                        // Equals is an exact match. A value that only contains
                        // Ids.STR_DISABLED_APPLICATION among other text falls through to the
                        // append branch.
                        if (aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Equals(Ids.STR_DISABLED_APPLICATION))
                        {
                            aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_GENESYS_ACTIVITIES;
                        }
                        else
                        {
                            if (!aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES))
                            {
                                aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication + Ids.STR_SPACE_X;
                            }
                        }

                    }
                    else
                    {
                        aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_GENESYS_ACTIVITIES;
                    }
                }

                // These calls come after the loop, so the save in
                // DeviceAppConfigurationForDeviceIndexWriteAllSettings writes the rewritten
                // values. That save always writes slots 0 to 2, so slots beyond the counted
                // devices are saved with whatever they held.
                genesysApp.EnableDeviceFunctionsForActivities();
                genesysApp.LoadComboBoxConfigurationForSelectedBlynclight();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();

                // Only this variant calls DisplayClockActivityNameForProcolorType before turning
                // devices on for a running calendar event. The premium and teams2App variants call
                // TurnDevicesOnIfCalendarEventIsCurrentlyRunning directly.
                if (bCalendarEventIsCurrentlyRunning)
                {
                    genesysApp.DisplayClockActivityNameForProcolorType();
                    genesysApp.TurnDevicesOnIfCalendarEventIsCurrentlyRunning();
                }


                // Re-applies genesysApp's configuration alone, whereas the connect worker
                // re-applies every app object.
                genesysApp.SetConfigurationFromApp();
            }
            catch
            {

            }


        }
        /// <summary>
        /// Ignores the click when no devices are counted or nothing is selected in 뻵뼏. Otherwise it
        /// passes the selected index to ConnectDeviceAndApply.
        /// </summary>
        private void connectAndSet_Click(object sender, EventArgs e)
        {

            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }

            // --------------- Connect before applying update
            int iSelectedComboIndex = 뻵뼏.SelectedIndex;
            if (iSelectedComboIndex < 0)
            {
                return;
            }
            ConnectDeviceAndApply(iSelectedComboIndex);
        }

        private void ConnectDeviceAndApply(int iComboBoxIndex)
        {
            // The worker reads 뼳뽟 on every device access instead of receiving an argument, so the
            // index must be stored here before the thread starts.
            뼳뽟 = iComboBoxIndex; // object can be sent to a thread and not an integer
            // okToConnectNow is raised here and lowered by the worker at the end of its sequence.
            // CleanStopOfBlynclight runs on the calling thread before the worker starts using the
            // device.
            aoLorrenexDevices[뼳뽟].okToConnectNow = true;

            aoLorrenexDevices[뼳뽟].CleanStopOfBlynclight();

            // IsBackground is not set, so this foreground thread keeps the process alive until its
            // run ends. ThreadPriority.Normal is also the default.
            applyBlynclightSettingsThread = new Thread(new ThreadStart(ApplyBlynclightSettingsInNewThread));
            applyBlynclightSettingsThread.Priority = ThreadPriority.Normal;
            applyBlynclightSettingsThread.Start();
        }

        /// <summary>
        /// Worker body started by ConnectDeviceAndApply. Controls may only be changed on the thread
        /// that created them, so button changes go through BeginInvoke. BeginInvoke posts the call
        /// and returns at once, so the device sequence starts without waiting for it.
        /// </summary>
        private void ApplyBlynclightSettingsInNewThread()
        {
            try
            {
                this.BeginInvoke(new Action(SetButtonForManualConnection));

                // Types 1 and 2 blink four rounds of 330 ms on and 330 ms off, which is 4 × 660 =
                // 2640 ms. Any other type lights once, calls PlayMarsellesWithoutBlink with 3,
                // turns the light off through TurnLightOffWhilePlaying and sleeps 2600 ms, so both
                // paths take about the same time.
                if (aoLorrenexDevices[뼳뽟].blynclightType == 1 || (aoLorrenexDevices[뼳뽟].blynclightType == 2))
                {
                    // sendColorCode is set, and ResetLEDValueIfRequired called, only on the
                    // blinking path, before the colour value and the first TurnLightOn.
                    aoLorrenexDevices[뼳뽟].sendColorCode = true;

                    // Only reset if red channel is used for LED
                    aoLorrenexDevices[뼳뽟].ResetLEDValueIfRequired();

                    aoLorrenexDevices[뼳뽟].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    for (int iBlink = 0; iBlink < 4; iBlink++)
                    {
                        aoLorrenexDevices[뼳뽟].TurnLightOn();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뽟].TurnLightOff();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뽟].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    aoLorrenexDevices[뼳뽟].TurnLightOn();
                    aoLorrenexDevices[뼳뽟].PlayMarsellesWithoutBlink((byte)3);
                    aoLorrenexDevices[뼳뽟].TurnLightOffWhilePlaying();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception)
            {

            }



            // These steps sit outside the try, so they run even when the light sequence throws.
            // The button state is restored, okToConnectNow is lowered and the device is stopped
            // before any app configuration is re-applied.
            this.BeginInvoke(new Action(SetButtonForNoConnection));

            aoLorrenexDevices[뼳뽟].okToConnectNow = false;

            aoLorrenexDevices[뼳뽟].CleanStopOfBlynclight();

            // Re-applies each listed app object's configuration one after another, still on this
            // worker thread.
            notificationApp.SetConfigurationFromApp();
            skypeApp.SetConfigurationFromApp();
            outlookApp.SetConfigurationFromApp();
            spotifyApp.SetConfigurationFromApp();
            teamsApp.SetConfigurationFromApp();
            adnApp.SetConfigurationFromApp();
            RingCentralApp.SetConfigurationFromApp();
            BlueJeansApp.SetConfigurationFromApp();
            office365App.SetConfigurationFromApp();
            googleCalendar.SetConfigurationFromApp();
            deskSignApp.SetConfigurationFromApp();
            kodiApp.SetConfigurationFromApp();
            PureCloudApp.SetConfigurationFromApp();
            exchangeApp.SetConfigurationFromApp();
            ControlBarApp.SetConfigurationFromApp();
            briaApp.SetConfigurationFromApp();
            CIscoJabberApp.SetConfigurationFromApp();
            BWVApp.SetConfigurationFromApp();
            teams2App.SetConfigurationFromApp();
            genesysApp.SetConfigurationFromApp();
            genesysPremiumApp.SetConfigurationFromApp();
            webexApp.SetConfigurationFromApp();
            slackApp.SetConfigurationFromApp();

        }

        /// <summary>
        /// Same flow as box1_SelectedIndexChanged, but for 뼜뼇 and genesysPremiumApp. For an index
        /// at or past the device count whose text is Ids.STR_DISABLED_DEVICE, it hides 뼜뻮 and
        /// buttonConnectGenesysPremium and disables 뼜뽛 and 뼜뽖. Otherwise it records the index and
        /// tests the applied value against Ids.STR_GENESYS_ACTIVITIES_PREMIUM.
        /// </summary>
        private void box1Premium_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Added to enable right buttons for generic and disabled device
                if (뼜뼇.SelectedIndex >= iNumberOfLorrenexDevices && 뼜뼇.SelectedItem.ToString() == Ids.STR_DISABLED_DEVICE)
                {
                    뼜뻮.Visible = false;
                    buttonConnectGenesysPremium.Visible = false;
                    뼜뽛.Enabled = false;
                    뼜뽖.Enabled = false;
                }
                else
                {
                    뼜뻮.Visible = true;
                    buttonConnectGenesysPremium.Visible = true;
                    뼜뽛.Enabled = true;

                    this.genesysPremiumApp.iBlynclightToBeConfiguredIndex = 뼜뼇.SelectedIndex;

                    // Check for SelectedIndex because in rare cases it can get -1 when deleting a Genesys Connection
                    if (뼜뼇.SelectedIndex >= 0)
                    {
                        // Shares 뻰뼦 with the other selection handlers. A -1 keeps the previous
                        // index.
                        뻰뼦 = 뼜뼇.SelectedIndex;
                    }

                    if (genesysPremiumApp.iBlynclightToBeConfiguredIndex >= 0 && genesysPremiumApp.iBlynclightToBeConfiguredIndex < MAX_NUM_RADIO_BUTTONS)
                    {
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[this.genesysPremiumApp.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication))
                        {
                            if (!aoLorrenexDevices[this.genesysPremiumApp.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES_PREMIUM))
                            {
                                genesysPremiumApp.DisableDeviceFunctionsForActivities();
                            }
                            else
                            {
                                genesysPremiumApp.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                            }
                        }
                        else
                        {
                            genesysPremiumApp.DisableDeviceFunctionsForActivities();
                        }
                    }

                    genesysPremiumApp.LoadComboBoxConfigurationForSelectedBlynclight();
                    UpdateApplyButtonByCurrentlyAppliedApplicationPremium();
                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// Premium counterpart of UpdateApplyButtonByCurrentlyAppliedApplication. The test uses
        /// Ids.STR_GENESYS_ACTIVITIES_PREMIUM, while the button texts come from the same
        /// Ids.STR_DISCONNECT_FROM_GENESYS and Ids.STR_CONNECT_TO_GENESYS keys. A null applied
        /// value or an out-of-range index is caught, leaving the text unchanged.
        /// </summary>
        private void UpdateApplyButtonByCurrentlyAppliedApplicationPremium()
        {
            if (뼜뼇.SelectedIndex >= 0)
            {
                try
                {
                    if (this.aoLorrenexDevices[뼜뼇.SelectedIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES_PREMIUM))
                    {
                        this.buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(Ids.STR_DISCONNECT_FROM_GENESYS);
                    }
                    else
                    {
                        this.buttonConnectGenesysPremium.Text = Localization.GetLocalizedString(Ids.STR_CONNECT_TO_GENESYS);
                    }
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Same rewrite as DisableDeviceFunctionsForOtherAppsAndSetDevicesConfigSettings, with
        /// these differences. The id is Ids.STR_GENESYS_ACTIVITIES_PREMIUM and the appended suffix
        /// is Ids.STR_SPACE_X2. The calendar flag is bPremiumCalendarEventIsRunning, and
        /// genesysPremiumApp receives the enable, reload and re-apply calls.
        /// </summary>
        internal void DisableDeviceFunctionsForOtherAppsAndSetDevicesConfigSettingsPremium()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                // This is for all Blynclights
                for (int iDeviceIndex = 0; iDeviceIndex < iNumberOfLorrenexDevices; iDeviceIndex++)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication))
                    {
                        if (aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Equals(Ids.STR_DISABLED_APPLICATION))
                        {
                            aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_GENESYS_ACTIVITIES_PREMIUM;
                        }
                        else
                        {
                            if (!aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Contains(Ids.STR_GENESYS_ACTIVITIES_PREMIUM))
                            {
                                aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication + Ids.STR_SPACE_X2;
                            }
                        }

                    }
                    else
                    {
                        aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_GENESYS_ACTIVITIES_PREMIUM;
                    }
                }
                genesysPremiumApp.EnableDeviceFunctionsForActivities();
                genesysPremiumApp.LoadComboBoxConfigurationForSelectedBlynclight();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();

                if (bPremiumCalendarEventIsRunning)
                {
                    genesysPremiumApp.TurnDevicesOnIfCalendarEventIsCurrentlyRunning();
                }


                genesysPremiumApp.SetConfigurationFromApp();
            }
            catch
            {

            }


        }
        /// <summary>
        /// Same guards as connectAndSet_Click, reading 뼜뼇 and passing the index to
        /// ConnectDeviceAndApplyPremium.
        /// </summary>
        private void connectAndSetPremium_Click(object sender, EventArgs e)
        {

            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }

            // --------------- Connect before applying update
            int iSelectedComboIndex = 뼜뼇.SelectedIndex;
            if (iSelectedComboIndex < 0)
            {
                return;
            }
            ConnectDeviceAndApplyPremium(iSelectedComboIndex);

        }

        private void ConnectDeviceAndApplyPremium(int iComboBoxIndex)
        {
            // Uses its own index field 뼳뽊 and its own thread field, so the premium worker and the
            // genesysApp worker each read a separate device index.
            뼳뽊 = iComboBoxIndex; // object can be sent to a thread and not an integer
            aoLorrenexDevices[뼳뽊].okToConnectNow = true;
            aoLorrenexDevices[뼳뽊].CleanStopOfBlynclight();
            applyBlynclightSettingsPremiumThread = new Thread(new ThreadStart(ApplyBlynclightSettingsInNewThreadPremium));
            applyBlynclightSettingsPremiumThread.Priority = ThreadPriority.Normal;
            applyBlynclightSettingsPremiumThread.Start();
        }

        /// <summary>
        /// Same light sequence as ApplyBlynclightSettingsInNewThread, reading 뼳뽊.
        /// SetButtonForManualConnectionPremium is posted to the UI thread before it and
        /// SetButtonForNoConnectionPremium after it.
        /// </summary>
        private void ApplyBlynclightSettingsInNewThreadPremium()
        {
            try
            {
                this.BeginInvoke(new Action(SetButtonForManualConnectionPremium));

                if (aoLorrenexDevices[뼳뽊].blynclightType == 1 || (aoLorrenexDevices[뼳뽊].blynclightType == 2))
                {
                    aoLorrenexDevices[뼳뽊].sendColorCode = true;

                    // Only reset if red channel is used for LED
                    aoLorrenexDevices[뼳뽊].ResetLEDValueIfRequired();

                    aoLorrenexDevices[뼳뽊].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    for (int iBlink = 0; iBlink < 4; iBlink++)
                    {
                        aoLorrenexDevices[뼳뽊].TurnLightOn();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뽊].TurnLightOff();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뽊].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    aoLorrenexDevices[뼳뽊].TurnLightOn();
                    aoLorrenexDevices[뼳뽊].PlayMarsellesWithoutBlink((byte)3);
                    aoLorrenexDevices[뼳뽊].TurnLightOffWhilePlaying();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception)
            {

            }

            this.BeginInvoke(new Action(SetButtonForNoConnectionPremium));


            aoLorrenexDevices[뼳뽊].okToConnectNow = false;

            aoLorrenexDevices[뼳뽊].CleanStopOfBlynclight();

            notificationApp.SetConfigurationFromApp();
            skypeApp.SetConfigurationFromApp();
            outlookApp.SetConfigurationFromApp();
            spotifyApp.SetConfigurationFromApp();
            teamsApp.SetConfigurationFromApp();
            adnApp.SetConfigurationFromApp();
            RingCentralApp.SetConfigurationFromApp();
            BlueJeansApp.SetConfigurationFromApp();
            office365App.SetConfigurationFromApp();
            googleCalendar.SetConfigurationFromApp();
            deskSignApp.SetConfigurationFromApp();
            PureCloudApp.SetConfigurationFromApp();
            exchangeApp.SetConfigurationFromApp();
            ControlBarApp.SetConfigurationFromApp();
            briaApp.SetConfigurationFromApp();
            CIscoJabberApp.SetConfigurationFromApp();
            BWVApp.SetConfigurationFromApp();
            teams2App.SetConfigurationFromApp();
            genesysPremiumApp.SetConfigurationFromApp();
            slackApp.SetConfigurationFromApp();
            kodiApp.SetConfigurationFromApp();
            genesysApp.SetConfigurationFromApp();
            webexApp.SetConfigurationFromApp();

        }

        /// <summary>
        /// Reads 뻵뼩 and configures teams2App. It records the index, tests the applied value against
        /// Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES and updates manualButton4. There is no
        /// disabled-device branch, so no controls are hidden here.
        /// </summary>
        private void PureCloudBlynclightComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 is stored too. The bounds test below keeps it from indexing
                // aoLorrenexDevices.
                teams2App.iBlynclightToBeConfiguredIndex = 뻵뼩.SelectedIndex;

                // Check for SelectedIndex because in rare cases it can get -1 when deleting a connection
                if (뻵뼩.SelectedIndex >= 0)
                {
                    뻰뼦 = 뻵뼩.SelectedIndex;
                }

                if (teams2App.iBlynclightToBeConfiguredIndex >= 0 && teams2App.iBlynclightToBeConfiguredIndex < MAX_NUM_RADIO_BUTTONS)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[teams2App.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication))
                    {
                        if (!aoLorrenexDevices[teams2App.iBlynclightToBeConfiguredIndex].currentlyAppliedApplication.Contains(Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES))
                        {
                            teams2App.DisableDeviceFunctionsForActivities();
                        }
                        else
                        {
                            teams2App.EnableDeviceFunctionsForActivitiesForAppliedDevice();
                        }
                    }
                    else
                    {
                        teams2App.DisableDeviceFunctionsForActivities();
                    }
                }

                teams2App.LoadComboBoxConfigurationForSelectedBlynclight();
                UpdateApplyButtonByCurrentlyAppliedApplicationPureCloudChanges();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets manualButton4's text from the same localized connect and disconnect keys used for
        /// the other two buttons. It chooses disconnect when the applied value of the device
        /// selected in 뻵뼩 contains Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES.
        /// </summary>
        private void UpdateApplyButtonByCurrentlyAppliedApplicationPureCloudChanges()
        {
            if (뻵뼩.SelectedIndex >= 0)
            {
                try
                {
                    if (aoLorrenexDevices[뻵뼩.SelectedIndex].currentlyAppliedApplication.Contains(Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES))
                    {
                        manualButton4.Text = Localization.GetLocalizedString(Ids.STR_DISCONNECT_FROM_GENESYS);
                    }
                    else
                    {
                        manualButton4.Text = Localization.GetLocalizedString(Ids.STR_CONNECT_TO_GENESYS);
                    }
                }
                catch
                {

                }
            }
        }


        /// <summary>
        /// teams2App version of the per-device rewrite. It replaces empty or
        /// Ids.STR_DISABLED_APPLICATION values with Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES, and
        /// appends Ids.STR_SPACE_X3 to other values lacking it. bTeams2CalendarEventIsRunning
        /// decides whether devices are turned on.
        /// </summary>
        internal void DisableDeviceFunctionsForOtherAppsAndSetDevicesConfigSettingsPureCloudChanges()
        {
            try
            {
                if (iNumberOfLorrenexDevices <= 0)
                {
                    return;
                }
                // This is for all Blynclights
                for (int iDeviceIndex = 0; iDeviceIndex < iNumberOfLorrenexDevices; iDeviceIndex++)
                {
                    if (!String.IsNullOrEmpty(aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication))
                    {
                        if (aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Equals(Ids.STR_DISABLED_APPLICATION))
                        {
                            aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES;
                        }
                        else
                        {
                            if (!aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Contains(Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES))
                            {
                                aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication + Ids.STR_SPACE_X3;
                            }

                        }

                    }
                    else
                    {
                        aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES;
                    }
                }
                teams2App.EnableDeviceFunctionsForActivities();
                teams2App.LoadComboBoxConfigurationForSelectedBlynclight();
                DeviceAppConfigurationForDeviceIndexWriteAllSettings();

                if (bTeams2CalendarEventIsRunning)
                {
                    teams2App.TurnDevicesOnIfCalendarEventIsCurrentlyRunning();
                }
                teams2App.SetConfigurationFromApp();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Rewrites only when iNumberOfLorrenexDevices is exactly 0; a negative count does nothing.
        /// It walks all MAX_NUM_RADIO_BUTTONS slots instead of the counted devices.
        /// aoLorrenexDevices must hold at least that many entries, or an index exception ends the
        /// loop part-way in the catch.
        /// </summary>
        internal void DisableDeviceFunctionsForOtherAppsAndSetDevicesConfigSettingsIfNoDeviceIsConnected()
        {
            try
            {
                if (iNumberOfLorrenexDevices == 0)
                {
                    for (int iDeviceIndex = 0; iDeviceIndex < MAX_NUM_RADIO_BUTTONS; iDeviceIndex++)
                    {
                        if (!String.IsNullOrEmpty(aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication))
                        {
                            // There is no Ids.STR_DISABLED_APPLICATION check here. A slot holding
                            // that value and not containing the teams2App id gets Ids.STR_SPACE_X3
                            // appended instead of being replaced. Example: an empty slot becomes
                            // Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES, and a slot holding V becomes V
                            // followed by Ids.STR_SPACE_X3.
                            if (!aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication.Contains(Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES))
                            {
                                aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication + Ids.STR_SPACE_X3;
                            }

                        }
                        else
                        {
                            aoLorrenexDevices[iDeviceIndex].currentlyAppliedApplication = Ids.STR_MICROSOFT_TEAMS_2_ACTIVITIES;
                        }
                    }
                    // Uses the no-device form of the enable method. Unlike the counted-device
                    // variants, it ends without calling teams2App.SetConfigurationFromApp.
                    teams2App.EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected();
                    teams2App.LoadComboBoxConfigurationForSelectedBlynclight();
                    DeviceAppConfigurationForDeviceIndexWriteAllSettings();

                    if (bTeams2CalendarEventIsRunning)
                    {
                        teams2App.TurnDevicesOnIfCalendarEventIsCurrentlyRunning();
                    }

                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same guards as the other connect clicks, reading 뻵뼩 and passing the index to
        /// ConnectDeviceAndApplyPureCloudChanges.
        /// </summary>
        private void connectAndSetPureCloud_Click(object sender, EventArgs e)
        {

            if (iNumberOfLorrenexDevices <= 0)
            {
                return;
            }

            // --------------- Connect before applying update
            int iSelectedComboIndex = 뻵뼩.SelectedIndex;
            if (iSelectedComboIndex < 0)
            {
                return;
            }
            ConnectDeviceAndApplyPureCloudChanges(iSelectedComboIndex);
        }

        private void ConnectDeviceAndApplyPureCloudChanges(int iComboBoxIndex)
        {
            // Stores the index in 뼳뻸, the field this flow's worker reads. It is kept apart from 뼳뽟
            // and 뼳뽊.
            뼳뻸 = iComboBoxIndex; // object can be sent to a thread and not an integer
            aoLorrenexDevices[뼳뻸].okToConnectNow = true;

            aoLorrenexDevices[뼳뻸].CleanStopOfBlynclight();

            applyBlynclightSettingsPureCloudChangesThread = new Thread(new ThreadStart(ApplyBlynclightSettingsInNewThreadPureCloudChanges));
            applyBlynclightSettingsPureCloudChangesThread.Priority = ThreadPriority.Normal;
            applyBlynclightSettingsPureCloudChangesThread.Start();
        }

        /// <summary>
        /// Same light sequence as the other two workers, reading 뼳뻸.
        /// SetButtonForManualConnectionPureCloudChanges is posted before it and
        /// SetButtonForNoConnectionPureCloudChanges after it.
        /// </summary>
        private void ApplyBlynclightSettingsInNewThreadPureCloudChanges()
        {
            try
            {
                this.BeginInvoke(new Action(SetButtonForManualConnectionPureCloudChanges));

                if (aoLorrenexDevices[뼳뻸].blynclightType == 1 || (aoLorrenexDevices[뼳뻸].blynclightType == 2))
                {
                    aoLorrenexDevices[뼳뻸].sendColorCode = true;

                    // Only reset if red channel is used for LED
                    aoLorrenexDevices[뼳뻸].ResetLEDValueIfRequired();

                    aoLorrenexDevices[뼳뻸].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    for (int iBlink = 0; iBlink < 4; iBlink++)
                    {
                        aoLorrenexDevices[뼳뻸].TurnLightOn();
                        Thread.Sleep(330);
                        aoLorrenexDevices[뼳뻸].TurnLightOff();
                        Thread.Sleep(330);
                    }
                }
                else
                {
                    aoLorrenexDevices[뼳뻸].latestPressedLightColorValue = Ids.STR_VALUE_BLUE;
                    aoLorrenexDevices[뼳뻸].TurnLightOn();
                    aoLorrenexDevices[뼳뻸].PlayMarsellesWithoutBlink((byte)3);
                    aoLorrenexDevices[뼳뻸].TurnLightOffWhilePlaying();
                    Thread.Sleep(2600);
                }

            }
            catch (Exception)
            {

            }



            this.BeginInvoke(new Action(SetButtonForNoConnectionPureCloudChanges));

            aoLorrenexDevices[뼳뻸].okToConnectNow = false;

            aoLorrenexDevices[뼳뻸].CleanStopOfBlynclight();

            notificationApp.SetConfigurationFromApp();
            skypeApp.SetConfigurationFromApp();
            outlookApp.SetConfigurationFromApp();
            spotifyApp.SetConfigurationFromApp();
            teamsApp.SetConfigurationFromApp();
            adnApp.SetConfigurationFromApp();
            RingCentralApp.SetConfigurationFromApp();
            BlueJeansApp.SetConfigurationFromApp();
            office365App.SetConfigurationFromApp();
            googleCalendar.SetConfigurationFromApp();
            deskSignApp.SetConfigurationFromApp();
            PureCloudApp.SetConfigurationFromApp();
            exchangeApp.SetConfigurationFromApp();
            ControlBarApp.SetConfigurationFromApp();
            briaApp.SetConfigurationFromApp();
            CIscoJabberApp.SetConfigurationFromApp();
            BWVApp.SetConfigurationFromApp();
            teams2App.SetConfigurationFromApp();
            slackApp.SetConfigurationFromApp();
            kodiApp.SetConfigurationFromApp();
            genesysApp.SetConfigurationFromApp();
            webexApp.SetConfigurationFromApp();
            genesysPremiumApp.SetConfigurationFromApp();

        }

        /// <summary>
        /// Runs the startup steps in a fixed order. genesysApp.InitializeAtStartup runs between
        /// steps 22 and 23, and genesysPremiumApp.InitializeAtStartup after step 24. Then every
        /// app's configuration is re-applied and 뻰뼷.Stop() is called. There is no try block, so an
        /// exception from any call leaves the handler there, and the remaining calls, including
        /// Stop, do not run on that tick.
        /// </summary>
        private void startDeviceLoadingTimer_Tick(object sender, EventArgs e)
        {
            StartupStep1();
            StartupStep2();
            StartupStep3();
            StartupStep4();
            StartupStep5();
            StartupStep6();
            StartupStep7();
            StartupStep8();
            StartupStep9();
            StartupStep10();
            StartupStep11();
            StartupStep12();
            StartupStep13();
            StartupStep14();
            StartupStep15();
            StartupStep16();
            StartupStep17();
            StartupStep18();
            StartupStep19();
            StartupStep20();
            StartupStep21();
            StartupStep22();
            genesysApp.InitializeAtStartup();
            StartupStep23();
            StartupStep24();
            genesysPremiumApp.InitializeAtStartup();
            // Re-applying starts only after both InitializeAtStartup calls, so both genesys app
            // objects are initialized before their SetConfigurationFromApp calls.
            notificationApp.SetConfigurationFromApp();
            skypeApp.SetConfigurationFromApp();
            slackApp.SetConfigurationFromApp();
            outlookApp.SetConfigurationFromApp();
            spotifyApp.SetConfigurationFromApp();
            teamsApp.SetConfigurationFromApp();
            adnApp.SetConfigurationFromApp();
            RingCentralApp.SetConfigurationFromApp();
            BlueJeansApp.SetConfigurationFromApp();
            office365App.SetConfigurationFromApp();
            googleCalendar.SetConfigurationFromApp();
            deskSignApp.SetConfigurationFromApp();
            PureCloudApp.SetConfigurationFromApp();
            exchangeApp.SetConfigurationFromApp();
            ControlBarApp.SetConfigurationFromApp();
            briaApp.SetConfigurationFromApp();
            CIscoJabberApp.SetConfigurationFromApp();
            BWVApp.SetConfigurationFromApp();
            webexApp.SetConfigurationFromApp();
            genesysApp.SetConfigurationFromApp();
            kodiApp.SetConfigurationFromApp();
            genesysPremiumApp.SetConfigurationFromApp();
            뻰뼷.Stop();
        }

        /// <summary>
        /// Each button click forwards to the matching app object's OnButtonClick. Of the three,
        /// only office365Button_Click wraps its call in a try with an empty catch.
        /// </summary>
        private void notificationButton_Click(object sender, EventArgs e)
        {
            notificationApp.OnButtonClick();
        }

        private void teamsButton_Click(object sender, EventArgs e)
        {
            teamsApp.OnButtonClick();
        }

        private void office365Button_Click(object sender, EventArgs e)
        {
            try
            {
                office365App.OnButtonClick();
            }
            catch
            {

            }
        }

        /// <summary>
        /// BeginInvoke queues HandleMenuItemClick on the form's message loop, so it runs after this
        /// click handler has returned.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(HandleMenuItemClick));
        }

        /// <summary>
        /// Activates outlookApp only when 뼳뼜.strHighPriorityApplication equals
        /// Ids.STR_OUTLOOK_APPLICATION and outlookApp.bActive is false. A null
        /// strHighPriorityApplication throws on Equals and is caught, leaving outlookApp as it was.
        /// </summary>
        private void CheckOutlookAppActivation()
        {
            try
            {
                if (뼳뼜.strHighPriorityApplication.Equals(Ids.STR_OUTLOOK_APPLICATION) && !outlookApp.bActive)
                {
                    outlookApp.Activate();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// iReconnectCounter counts ticks. A reconnect runs when the counter is above 1 at the
        /// start of a tick; the counter is then reset and incremented back to 1. Starting at 0 with
        /// nothing else changing it: tick 1 leaves 1, tick 2 leaves 2, tick 3 reconnects and leaves
        /// 1, and tick 5 reconnects again.
        /// </summary>
        private void configTimer_Tick(object sender, EventArgs e)
        {
            if (skypeApp.iReconnectCounter > 1)
            {
                skypeApp.iReconnectCounter = 0;
                // skypeAddIn is cleared, set listening and configured before the connect call.
                // Thread.Sleep blocks the calling thread for 2000 ms between ConfigureSocket and
                // ConnectToLorrenexSkypeClient.
                skypeAddIn.ClearVariablesAddIn();
                skypeAddIn.SetupLocalPortAsListening();
                skypeAddIn.ConfigureSocket();
                System.Threading.Thread.Sleep(2000);
                skypeAddIn.ConnectToLorrenexSkypeClient();
            }
            skypeApp.iReconnectCounter++;
        }

        /// <summary>
        /// Polls 뼳뼜 for the high-priority name and re-applies configuration only for the app object
        /// whose Ids constant matches a changed value. An unchanged value, or one matching no
        /// branch, calls nothing. Example: a previous value of Ids.STR_SLACK and a current value of
        /// Ids.STR_KODI calls kodiApp.SetConfigurationFromApp alone.
        /// </summary>
        private void otherAppTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The old value is shifted before the new one is read. If it is null, Equals
                // throws and the catch ends the tick before the name check below.
                strPrioritizedApplicationPreviousValue = strPrioritizedApplicationValue;
                strPrioritizedApplicationValue = 뼳뼜.GetNameFromHighPriorityApplication();
                // Only do something if there is different priority
                if (!strPrioritizedApplicationPreviousValue.Equals(strPrioritizedApplicationValue))
                {
                    // The else-if chain is tested in order and stops at the first equal constant,
                    // so at most one app object is re-applied per tick.
                    if (strPrioritizedApplicationValue.Equals(Ids.STR_BLYNCLIGHT))
                    {
                        notificationApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_MICROSOFT_TEAMS))
                    {
                        teamsApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_ADN_ACTIVITIES))
                    {
                        adnApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_RING_CENTRAL_ACTIVITIES))
                    {
                        RingCentralApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_BLUE_JEANS_ACTIVITIES))
                    {
                        BlueJeansApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_OFFICE365))
                    {
                        office365App.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_GOOGLE_CALENDAR))
                    {
                        googleCalendar.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_DESK_SIGN_ACTIVITIES))
                    {
                        deskSignApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_SKYPE_FOR_BUSINESS))
                    {
                        skypeApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_SLACK))
                    {
                        slackApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_OUTLOOK))
                    {
                        outlookApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_SPOTIFY))
                    {
                        spotifyApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_PURE_CLOUD))
                    {
                        PureCloudApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_EXCHANGE_SERVER))
                    {
                        exchangeApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_CONTROL_BAR))
                    {
                        ControlBarApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_BRIA_ACTIVITIES))
                    {
                        briaApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_CISCO_JABBER_ACTIVITIES))
                    {
                        CIscoJabberApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_BROADVIEW))
                    {
                        BWVApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_MICROSOFT_TEAMS_2))
                    {
                        teams2App.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_GENESYS))
                    {
                        genesysApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_KODI))
                    {
                        kodiApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_WEBEX))
                    {
                        webexApp.SetConfigurationFromApp();
                    }
                    else if (strPrioritizedApplicationValue.Equals(Ids.STR_GENESYS_PREMIUM))
                    {
                        genesysPremiumApp.SetConfigurationFromApp();
                    }
                }

                // Check for Name text
                strPreviousNameStr = strCurrentNameStr;
                // This check runs on every tick that reaches it, whether or not the priority
                // changed above. It compares the name from 뼳뽄 with the previous tick's name and
                // acts only when it changed and both 뻰뽋 and 뻰뽀 are false.
                strCurrentNameStr = 뼳뽄.GetNameFromHighPriorityApplication();
                if (!strPreviousNameStr.Equals(strCurrentNameStr) && !뻰뽋 && !뻰뽀)
                {

                    // The update is skipped only when the new name equals Ids.STR_KODI while
                    // kodiApp.bMaskRunning is set. Any other name, or that name with bMaskRunning
                    // false, updates the text.
                    if (!((strCurrentNameStr == Ids.STR_KODI) && kodiApp.bMaskRunning))
                    {
                        뼳뽄.UpdateNameDisplayText();
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the applied values of devices 0, 1 and 2 and the 뻰뼻 value into
        /// DeviceAppConfiguration.Default and saves them. aoLorrenexDevices must have at least
        /// three entries. With fewer, indexing throws inside the try, nothing is saved, and the
        /// finally still reopens the gate before the exception leaves.
        /// </summary>
        private void DeviceAppConfigurationForDeviceIndexWriteAllSettings()
        {
            // This value is stored as a Properties.Settings value because it needs to persist
            configAccessSemaphore.WaitOne(); // Single thread access to file
            // The semaphore is an event used as a lock: WaitOne blocks until it is set, Reset
            // closes it, and Set reopens it after Save, also when Save throws.
            configAccessSemaphore.Reset();
            try
            {
                // Device0
                TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device0    = aoLorrenexDevices[0].currentlyAppliedApplication;

                // Device1
                TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device1   = aoLorrenexDevices[1].currentlyAppliedApplication;

                // Device2
                TalveVo.Properties.DeviceAppConfiguration.Default.Application_Device2   = aoLorrenexDevices[2].currentlyAppliedApplication;

                TalveVo.Properties.DeviceAppConfiguration.Default.DevicesMuted   = 뻰뼻;

                // Save persists the values assigned above. It runs only after all four assignments
                // have succeeded.
                TalveVo.Properties.DeviceAppConfiguration.Default.Save();
            }
            finally
            {
                configAccessSemaphore.Set();
            }
        }

        /// <summary>
        /// Stores 뼳뼂, 뻰뽠, 뻰뻯 and strLastUpdateCheckDate into AppConfiguration.Default and saves
        /// them. It waits on the same configAccessSemaphore gate as
        /// DeviceAppConfigurationForDeviceIndexWriteAllSettings, so the two save methods share one
        /// gate.
        /// </summary>
        internal void AppConfigurationWriteAllSettings()
        {
            // This value is stored as a Properties.Settings value because it needs to persist
            configAccessSemaphore.WaitOne(); // Single thread access to file
            configAccessSemaphore.Reset();
            try
            {

            TalveVo.Properties.AppConfiguration.Default.ApplicationRunningFirstTime = 뼳뼂;
            TalveVo.Properties.AppConfiguration.Default.AutomaticUpdateEnabled = 뻰뽠;
            TalveVo.Properties.AppConfiguration.Default.UpdateCheckInterval = 뻰뻯;
            TalveVo.Properties.AppConfiguration.Default.LastUpdateCheckDate = strLastUpdateCheckDate;

            TalveVo.Properties.AppConfiguration.Default.Save();
            }
            finally
            {
            // Set in finally reopens the gate even when an assignment or Save throws. There is no
            // catch, so the exception still propagates to the caller.
            configAccessSemaphore.Set();
            }
        }
    }
}
