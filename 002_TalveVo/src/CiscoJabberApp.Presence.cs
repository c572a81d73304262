/*
 * Drives the presence lights of the configured devices from the Cisco Jabber client's presence.
 * Events from the client library, and direct reads after a connect or a call, pass a color and an
 * activity text into SetCiscoJabberLight. There the activity text becomes a resource key, found by
 * searching the en_US presence-state resources and then each other language's, and the pair is
 * reduced to one status constant in jabberStatusInstance. InitializeFromCachedStatus copies that
 * into jabberStatus and calls UpdateDeviceStatus only when it differs from the previous value, so
 * repeated identical events leave the devices alone. The call-state methods set jabberStatus
 * directly, and the panel methods empty both caches so the next real status always counts as a
 * change. 뼥뽕 is set before each connection attempt and cleared when an attempt throws or the
 * client is found inactive.
 */
using System;
using System.Collections;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using CiscoJabberClientLib;
using TalveVo.Resources;
using System.Threading;

namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        // The selected configuration for this configuration thread
        internal int selectedListViewItemId = -1;

        // For each device, the configurable properties for each respective presence state

        // Array of "Off" light for each respective device
        private string[][] offLight = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        // Array of "Off" light for each respective device - Rev A
        private string[][] offLight1 = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        
        // Array of OnCall light for each respective device
        internal string[][] onCall = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Array of "Out of office" light for each respective device, indexed like the other
        /// per-state arrays by device slot up to MAX_NUM_RADIO_BUTTONS.
        /// </summary>
        internal string[][] outOfOffice = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        // Array of "Available" light for each respective device
        internal string[][] available = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        // Array of "Away" light for each respective device
        internal string[][] away = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        /// <summary>
        /// Array of "In a meeting" light for each respective device
        /// </summary>
        internal string[][] inAMeeting = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        // Array of "Busy" light for each respective device
        internal string[][] busy = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        /// <summary>
        /// Six light colors, indexed 0 to 5.
        /// </summary>
        private string[] LightAvailableOptions = { Constants.red, Constants.yellow, Constants.green,
                                        Constants.blue, Constants.purple, Constants.white };

        /// <summary>
        /// The same colors with orange inserted after red, giving seven entries. An index is not
        /// interchangeable between the two lists: index 1 is yellow in LightAvailableOptions but
        /// orange here.
        /// </summary>
        private string[] LightAvailableOptions1 = { Constants.red, Constants.orange, Constants.yellow, Constants.green,
                                        Constants.blue, Constants.purple, Constants.white };

        /// <summary>
        /// Three brightness choices, indexed 0 to 2.
        /// </summary>
        private string[] BrightnessAvailableOptions = { Constants.brightness1, Constants.brightness2, Constants.brightness3 };

        private string[] FlashSpeedAvailableOptions = { Constants.flashSpeed1, Constants.flashSpeed2,
                                        Constants.flashSpeed3, Constants.flashSpeed4 };

        /// <summary>
        /// Ten sounds, with noSound last as entry 11 of 11.
        /// </summary>
        private string[] SoundAvailableOptions = { Constants.sound1, Constants.sound2, Constants.sound3,
                                        Constants.sound4, Constants.sound5, Constants.sound6,
                                        Constants.sound7, Constants.sound8, Constants.sound9,
                                        Constants.sound10, Constants.noSound };

        /// <summary>
        /// Extends the sound list to fourteen sounds and moves noSound to the end as entry 15.
        /// Index 10 is noSound in SoundAvailableOptions but sound11 here, so an index only has
        /// meaning against the list it was taken from.
        /// </summary>
        private string[] SoundAvailableOptions1 = { Constants.sound1, Constants.sound2, Constants.sound3,
                                        Constants.sound4, Constants.sound5, Constants.sound6,
                                        Constants.sound7, Constants.sound8, Constants.sound9,
                                        Constants.sound10, Constants.sound11, Constants.sound12,
                                        Constants.sound13, Constants.sound14, Constants.noSound };

        /// <summary>
        /// Ringtones instead of sounds, in the same 15-entry shape as SoundAvailableOptions1, with
        /// noSound last.
        /// </summary>
        private string[] SoundAvailableOptions2 = { Constants.ringtone1, Constants.ringtone2, Constants.ringtone3,
                                        Constants.ringtone4, Constants.ringtone5, Constants.ringtone6,
                                        Constants.ringtone7, Constants.ringtone8, Constants.ringtone9,
                                        Constants.ringtone10, Constants.ringtone11, Constants.ringtone12,
                                        Constants.ringtone13, Constants.ringtone14, Constants.noSound };

        /// <summary>
        /// Five volume levels, indexed 0 to 4.
        /// </summary>
        private string[] VolumeAvailableOptions = { Constants.volume1, Constants.volume2, Constants.volume3,
                                        Constants.volume4, Constants.volume5 };

        /// <summary>
        /// Two ring modes plus a none choice.
        /// </summary>
        private string[] RingModeAvailableOptions = { Constants.ringMode1, Constants.ringMode2, Constants.none };

        /// <summary>
        /// SetActiveCall compares the onCall setting with the first of these,
        /// Constants.nameDisplayText, to decide whether the caller id replaces the name.
        /// </summary>
        private string[] NameDisplayAvailableOptions = { Constants.nameDisplayText, Constants.userNameDisplayText };

        private string[] FontAvailableOptions = { Constants.font1, Constants.font2 };

        /// <summary>
        /// Six states, listed in the same order as the per-state arrays above: on call, out of
        /// office, available, away, in a meeting, busy.
        /// </summary>
        private string[] PresenceStates = { Constants.onCall, Constants.OutOfOffice, Constants.available,
                                        Constants.away, Constants.inAMeeting, Constants.busy };

        // Cache of what the last Jabber presence status was
        string lastJabberStatus = Constants.kPresenceAllEmpty;
        // Cache of what the _current_ jabber status is
        internal string jabberStatus = Constants.kPresenceAllEmpty;
        // Instance of the Jabber client library that we will use to report presence & more
        JabberClient jabberClient = new JabberClient();
        /// <summary>
        /// The status last derived from the client by SetCiscoJabberLight, later read by
        /// InitializeFromCachedStatus. It is kept apart from jabberStatus, which holds the status
        /// last applied to the devices and can also be set directly, for example to onCall.
        /// </summary>
        string jabberStatusInstance = Constants.kPresenceAllEmpty;
        /// <summary>
        /// Copied from jabberClient after each connect in InitializePresence or
        /// ReconnectJabberClient, and returned by GetUserDisplayName.
        /// </summary>
        public string userDisplayName = Constants.kJabberNameEmpty;
        /// <summary>
        /// Caller id that SetActiveCall last read from the incoming-call file.
        /// </summary>
        public string incomingCallCallerId = Constants.kJabberNameEmpty;


        /// <summary>
        /// Stops the device state timer, disables the configuration controls and clears every
        /// Jabber light field. Clearing 뼙뽈 makes
        /// SetupCiscoJabberPresenceSettingsPanelForSoundsFields and
        /// RefreshCiscoJabberPresenceSettingsPanel skip their reconnect until 뼙뽈 is set again.
        /// </summary>
        internal void MuteJabberClient()
        {
            mainConfigureForm.aoTimerState.Stop();
            mainConfigureForm.ckbDeviceEnabled.Enabled = false;
            mainConfigureForm.cbViewType.Enabled = false;
            dataGridViewconfigure.Enabled = false;
            dataGridViewChannelSettings.Enabled = false;
            mainConfigureForm.tbDeviceName.Enabled = false;
            mainConfigureForm.ckbUseBackgroundColor.Enabled = false;
            뼙뽈 = false;
            ClearAllJabberLightFields();
        }

        /// <summary>
        /// Stops blinking and pulsing on the Jabber slots, then clears all light fields through
        /// SwitchToConfigureJabberPresenceSettings.
        /// </summary>
        internal void ConfigureNarrowPresenceSetup()
        {
            ClearJabberLightFields();
            SwitchToConfigureJabberPresenceSettings();
        }
        /// <summary>
        /// Same steps as ConfigureNarrowPresenceSetup.
        /// </summary>
        internal void ConfigureWidePresenceSetup()
        {
            ClearJabberLightFields();
            SwitchToConfigureJabberPresenceSettings();
        }
        /// <summary>
        /// Resets both status caches to empty so the next real status always differs from
        /// lastJabberStatus and triggers UpdateDeviceStatus.
        /// </summary>
        internal void SetupCiscoJabberPresenceSettingsPanel()
        {
            jabberStatus = Constants.kPresenceAllEmpty;
            lastJabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            ClearJabberLightFields();
            ClearAllJabberLightFields();
        }

        /// <summary>
        /// Resets the caches like SetupCiscoJabberPresenceSettingsPanel, but reconnects and replays
        /// the cached status instead of clearing lights, and only while 뼙뽈 is set. If 뼥뽕 is already
        /// true, ReconnectJabberClient does nothing, and InitializeFromCachedStatus then compares
        /// jabberStatusInstance with the now-empty jabberStatus. Any non-empty cached status
        /// therefore reaches UpdateDeviceStatus again.
        /// </summary>
        internal void SetupCiscoJabberPresenceSettingsPanelForSoundsFields()
        {
            jabberStatus = Constants.kPresenceAllEmpty;
            lastJabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            if (뼙뽈)
            {
                ReconnectJabberClient();
                InitializeFromCachedStatus();
            }
        }

        /// <summary>
        /// Same steps as SetupCiscoJabberPresenceSettingsPanel: the caches are emptied, then the
        /// lights are stopped and cleared.
        /// </summary>
        internal void ResetCiscoJabberPresenceSettingsPanel()
        {
            jabberStatus = Constants.kPresenceAllEmpty;
            lastJabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            ClearJabberLightFields();
            ClearAllJabberLightFields();
        }

        /// <summary>
        /// Same steps as SetupCiscoJabberPresenceSettingsPanelForSoundsFields.
        /// </summary>
        internal void RefreshCiscoJabberPresenceSettingsPanel()
        {
            jabberStatus = Constants.kPresenceAllEmpty;
            lastJabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            if (뼙뽈)
            {
                ReconnectJabberClient();
                InitializeFromCachedStatus();
            }
        }

        /// <summary>
        /// Only clears every Jabber light field.
        /// </summary>
        internal void SwitchToConfigureJabberPresenceSettings()
        {
            ClearAllJabberLightFields();
        }


        /// <summary>
        /// Walks every device slot and acts only on those whose activeClients contains kJabber. For
        /// each one it sets lightOff and pulseStopped, calling the matching wait after each flag.
        /// </summary>
        internal void ClearJabberLightFields()
        {
            for (int iDevice = 0; iDevice < (int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS; iDevice++)
            {
                // The null-or-empty test comes first because calling Contains on a null
                // activeClients would throw.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[iDevice].activeClients))
                {
                    if (mainConfigureForm.aoLorrenexDevices[iDevice].activeClients.Contains(Constants.kJabber))
                    {
                        mainConfigureForm.aoLorrenexDevices[iDevice].lightOff = true;
                        mainConfigureForm.aoLorrenexDevices[iDevice].WaitForBlinkThread();
                        mainConfigureForm.aoLorrenexDevices[iDevice].pulseStopped = true;
                        mainConfigureForm.aoLorrenexDevices[iDevice].WaitForPulsateThread();
                    }
                }
            }
        }

        /// <summary>
        /// Only signals statusUpdateHandle on each slot whose activeClients contains kJabber. Slots
        /// with null or empty activeClients are skipped before Contains is called.
        /// </summary>
        internal void ClearJabberNameFields()
        {
            for (int iDevice = 0; iDevice < (int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS; iDevice++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[iDevice].activeClients))
                {
                    if (mainConfigureForm.aoLorrenexDevices[iDevice].activeClients.Contains(Constants.kJabber))
                    {
                        // Signaling waiting threads to update the label..
                        mainConfigureForm.aoLorrenexDevices[iDevice].statusUpdateHandle.Set();                        
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to presence events and connects, but only while 뼥뽕 is false. The flag is set
        /// before connecting. If anything throws, the message goes to the console and 뼥뽕 returns to
        /// false, so the next RestoreJabberClient goes through ReconnectJabberClient.
        /// </summary>
        internal void InitializePresence()
        {
            try
            {

                if (뼥뽕 == false)
                {
                    뼥뽕 = true;
                    // Registering our subscription event w/ JabberClient library
                    jabberClient.OnPresenceChange += new JabberClient.PresenceChangeEventHandler(this.jabberClient_OnPresenceChange);

                    // Connecting to Jabber client
                    jabberClient.ConnectToJabberClient();

                    userDisplayName = jabberClient.userDisplayName;
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                뼥뽕 = false;
            }
        }

        /// <summary>
        /// Returns the name cached at the last connect, or its initial kJabberNameEmpty value if no
        /// connect has filled it.
        /// </summary>
        public string GetUserDisplayName()
        {
            return (userDisplayName);
        }

        /// <summary>
        /// Applies jabberStatusInstance to jabberStatus. Without a connection it only clears the
        /// lights. Each branch saves the old jabberStatus, assigns the new one, sets 뼥뽒 and calls
        /// UpdateDeviceStatus only on a change. 뼥뽒 becomes true for busy, out of office and in a
        /// meeting, and false for available, away and empty. Example: with jabberStatus = available
        /// and an instance of away, lastJabberStatus becomes available, jabberStatus becomes away,
        /// and the devices are updated; a second away changes nothing.
        /// </summary>
        internal void InitializeFromCachedStatus()
        {
            try
            {
                if (뼥뽕 == false)
                {
                    ClearAllJabberLightFields();
                }
                // A null or empty instance, or one that matches no branch below, leaves both
                // caches and the devices unchanged.
                if (뼥뽕 == true && !string.IsNullOrEmpty(jabberStatusInstance))
                {
                    if (jabberStatusInstance.Equals(Constants.available))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.available;
                        뼥뽒 = false;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                    else if (jabberStatusInstance.Equals(Constants.away))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.away;
                        뼥뽒 = false;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                    else if (jabberStatusInstance.Equals(Constants.busy))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.busy;
                        뼥뽒 = true;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                    else if (jabberStatusInstance.Equals(Constants.OutOfOffice))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.OutOfOffice;
                        뼥뽒 = true;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                    else if (jabberStatusInstance.Equals(Constants.inAMeeting))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.inAMeeting;
                        뼥뽒 = true;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                    else if (jabberStatusInstance.Equals(Constants.kPresenceAllEmpty))
                    {
                        lastJabberStatus = jabberStatus;
                        jabberStatus = Constants.kPresenceAllEmpty;
                        뼥뽒 = false;
                        if (!lastJabberStatus.Equals(jabberStatus))
                        {
                            UpdateDeviceStatus();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure, including one from UpdateDeviceStatus, is only logged, and the
                // caches keep whatever was assigned before it.
                Console.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// Runs on each presence change the client library raises. The color is taken straight from
        /// the event, the activity text is mapped to a resource key, and both go to
        /// SetCiscoJabberLight.
        /// </summary>
        private void jabberClient_OnPresenceChange(object sender, PresenceChangeEventArgs e)
        {
            string availabilityString = Constants.kJabberNameEmpty;
            string presenceStatusString = Constants.kJabberNameEmpty;

            presenceStatusString = e.presenceStatus.presenceAvailabilityColor;
            availabilityString = MapCiscoAvailabilityStatus(e.presenceStatus.presenceActivity);

            SetCiscoJabberLight(presenceStatusString, availabilityString);

	    }

        /// <summary>
        /// Reduces a color and an activity key to one status in jabberStatusInstance, then applies
        /// it through InitializeFromCachedStatus. Exact color-and-activity pairs are tested before
        /// the color-only fallbacks, so the order decides the result. Yellow with the on-vacation
        /// activity becomes OutOfOffice, while yellow with an activity no pair lists falls through
        /// to away. Any other color leaves the instance as it was. A null color makes the first
        /// Equals throw, and the empty catch ends the call silently.
        /// </summary>
        private void SetCiscoJabberLight(string presenceStatusString, string availabilityString)
        {
            try
            {
                // A null from MapCiscoAvailabilityStatus, which means no language resource
                // matched, becomes kJabberNameEmpty so the Equals calls below cannot throw on it.
                if (availabilityString == null)
                {
                    availabilityString = Constants.kJabberNameEmpty;
                }
                // Ignored activities return before anything changes, so neither the cached status
                // nor the devices react to them.
                if (availabilityString.Equals(Constants.kActivityIgnored))
                {
                    return;
                }
                if (presenceStatusString.Equals(Constants.green) && availabilityString.Equals(Constants.kActivityAvailable))
                {
                    jabberStatusInstance = Constants.available;
                }
                else if (presenceStatusString.Equals(Constants.yellow) && availabilityString.Equals(Constants.away))
                {
                    jabberStatusInstance = Constants.away;
                }
                else if (presenceStatusString.Equals(Constants.red) && availabilityString.Equals(Constants.kActivityBusy))
                {
                    jabberStatusInstance = Constants.busy;
                }
                else if (presenceStatusString.Equals(Constants.yellow) && availabilityString.Equals(Constants.kActivityOutOfOffice))
                {
                    jabberStatusInstance = Constants.OutOfOffice;
                }
                else if (presenceStatusString.Equals(Constants.yellow) && availabilityString.Equals(Constants.kActivityOnVacation))
                {
                    jabberStatusInstance = Constants.OutOfOffice;
                }
                else if (presenceStatusString.Equals(Constants.yellow) && availabilityString.Equals(Constants.kActivityInAMeeting))
                {
                    jabberStatusInstance = Constants.inAMeeting;
                }
                else if (presenceStatusString.Equals(Constants.yellow) && availabilityString.Equals(Constants.kActivityInACalendarMeeting))
                {
                    jabberStatusInstance = Constants.inAMeeting;
                }
                else if (presenceStatusString.Equals(Constants.red) && availabilityString.Equals(Constants.kActivityDoNotDisturb))
                {
                    // Do not disturb and on a call both collapse into busy, the same result as the
                    // plain red fallback.
                    jabberStatusInstance = Constants.busy;
                }
                else if (presenceStatusString.Equals(Constants.red) && availabilityString.Equals(Constants.kActivityOnACall))
                {
                    jabberStatusInstance = Constants.busy;
                }
                else if (presenceStatusString.Equals(Constants.none) &&
                         (availabilityString.Equals(Constants.kPresenceAllEmpty) ||
                          availabilityString.Equals(Constants.kActivityOffline) ||
                          availabilityString.Equals(Constants.kActivityUnavailable) ||
                          availabilityString.Equals(Constants.kActivityInvisible) ||
                          availabilityString.Equals(Constants.kActivityUnknown)))
                {
                    // No color together with no activity, offline, unavailable, invisible or
                    // unknown clears the status.
                    jabberStatusInstance = Constants.kPresenceAllEmpty;
                }
                else if (presenceStatusString.Equals(Constants.green))
                {
                    // The color-only fallbacks are reached only when no pair above matched. For
                    // example, green with any activity other than available still counts as
                    // available.
                    jabberStatusInstance = Constants.available;
                }
                else if (presenceStatusString.Equals(Constants.yellow))
                {
                    jabberStatusInstance = Constants.away;
                }
                else if (presenceStatusString.Equals(Constants.red))
                {
                    jabberStatusInstance = Constants.busy;
                }
                else if (presenceStatusString.Equals(Constants.none))
                {
                    jabberStatusInstance = Constants.kPresenceAllEmpty;
                }
                // Logs the instance even when no branch changed it.
                Console.WriteLine(Constants.kJabberStatusLogPrefix + jabberStatusInstance);
                InitializeFromCachedStatus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only while 뼥뽕 is false. It sets the flag, cleans up and reconnects the client,
        /// refreshes the display name and empties jabberStatus and jabberStatusInstance. It then
        /// pushes the current presence through SetCiscoJabberLight. Because jabberStatus was just
        /// emptied, any presence that is not ignored counts as a change and reaches the devices. A
        /// throw logs the message and clears 뼥뽕, so the next RestoreJabberClient tries again.
        /// </summary>
        private void ReconnectJabberClient()
        {
            try
            {
                if (뼥뽕 == false)
                {
                    뼥뽕 = true;
                    jabberClient.Cleanup();
                    jabberClient.ConnectToJabberClient();
                    userDisplayName = jabberClient.userDisplayName;
                    jabberStatus = Constants.kPresenceAllEmpty;
                    jabberStatusInstance = Constants.kPresenceAllEmpty;
                    뼥뽒 = false;
                    // Reads the state directly instead of waiting for OnPresenceChange, and sends
                    // it through the same mapping that events use.
                    PresenceStatus getCurrentPresence = jabberClient.GetCurrentPresenceStatus();
                    string availabilityString = MapCiscoAvailabilityStatus(getCurrentPresence.presenceActivity);
                    string presenceStatusString = Constants.kJabberNameEmpty;
                    presenceStatusString = getCurrentPresence.presenceAvailabilityColor;
                    SetCiscoJabberLight(presenceStatusString, availabilityString);
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                뼥뽕 = false;
            }
        }

        /// <summary>
        /// Sets the status to onCall and sets 뼥뽒. Only on the move into onCall does it update the
        /// devices. It also reads and shows the caller id if the selected slot's onCall row holds
        /// Constants.nameDisplayText at element 7. A second call while already onCall does nothing.
        /// With selectedListViewItemId at -1, or an unassigned row, the lookup throws to the
        /// caller, because nothing here catches it.
        /// </summary>
        internal void SetActiveCall()
        {
            lastJabberStatus = jabberStatus;
            jabberStatus = Constants.onCall;
            뼥뽒 = true;
            if (!lastJabberStatus.Equals(jabberStatus))
            {
                UpdateDeviceStatus();
                if (onCall[selectedListViewItemId][7] == Constants.nameDisplayText)
                {
                    incomingCallCallerId = getCallerId();
                    // Raised before the caller id is shown; SetJabberInACall lowers it again and
                    // restores the normal name.
                    mainConfigureForm.dontUpdateNameDisplayText = true;
                    mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread(incomingCallCallerId);
                }
            }

        }

        /// <summary>
        /// Returns the first line of the incoming-call file with every kQuoteString removed. An
        /// empty file or any read error yields kJabberNameEmpty, and lines after the first are
        /// ignored.
        /// </summary>
        private string getCallerId()
        {
            string datadumpString = Constants.kJabberNameEmpty;
            try
            {
                // The path is built by plain concatenation onto the roaming ApplicationData
                // folder, so JabberIncomingCallFilePath must supply the separators.
                string[] lines = System.IO.File.ReadAllLines(
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) +
                    Constants.JabberIncomingCallFilePath + Constants.kJabberIncomingCallFilename);

                if (lines.Length != 0)
                {
                    datadumpString = lines[0].Replace(Constants.kQuoteString, Constants.kJabberNameEmpty);
                }
            }
            catch
            {

            }

            return (datadumpString);
        }

        /// <summary>
        /// Ends the call state: waits one second before reading presence again, reapplies it and
        /// restores the normal name display.
        /// </summary>
        internal void SetJabberInACall()
        {
            lastJabberStatus = jabberStatus;
            // Emptying jabberStatus makes the presence read below differ from it unless the
            // activity is ignored. The devices are then redriven after the call even if the
            // presence equals the one before it: onCall, then empty, then available still reaches
            // UpdateDeviceStatus.
            jabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            System.Threading.Thread.Sleep(1000);
            PresenceStatus getCurrentPresence = jabberClient.GetCurrentPresenceStatus();
            string availabilityString = MapCiscoAvailabilityStatus(getCurrentPresence.presenceActivity);
            string presenceStatusString = Constants.kJabberNameEmpty;
            presenceStatusString = getCurrentPresence.presenceAvailabilityColor;
            SetCiscoJabberLight(presenceStatusString, availabilityString);
            // Lowers the flag SetActiveCall raised, then asks for the name display without a
            // caller id.
            mainConfigureForm.dontUpdateNameDisplayText = false;
            mainConfigureForm.npConfigurationForm.UpdateNameDisplayTextInThread();
        }

        /// <summary>
        /// Sets OutOfOffice directly, bypassing SetCiscoJabberLight, and updates the devices only
        /// if the status changed. jabberStatusInstance is not touched, so a later
        /// InitializeFromCachedStatus can replace this state with the cached one.
        /// </summary>
        internal void SetActiveCallOutOfOffice()
        {
            lastJabberStatus = jabberStatus;
            jabberStatus = Constants.OutOfOffice;
            뼥뽒 = true;
            if (!lastJabberStatus.Equals(jabberStatus))
            {
                UpdateDeviceStatus();
            }
        }

        /// <summary>
        /// Clears the state and reapplies the client's current presence.
        /// </summary>
        internal void SetJabberSettingsToDefaultsWithRefresh()
        {
            lastJabberStatus = jabberStatus;
            // Follows the same empty-then-reapply pattern as SetJabberInACall, without the delay
            // or the name display changes. Any presence SetCiscoJabberLight resolves, rather than
            // ignores, is therefore pushed to the devices.
            jabberStatus = Constants.kPresenceAllEmpty;
            뼥뽒 = false;
            PresenceStatus getCurrentPresence = jabberClient.GetCurrentPresenceStatus();
            string availabilityString = MapCiscoAvailabilityStatus(getCurrentPresence.presenceActivity);
            string presenceStatusString = Constants.kJabberNameEmpty;
            presenceStatusString = getCurrentPresence.presenceAvailabilityColor;
            SetCiscoJabberLight(presenceStatusString, availabilityString);
        }

        /// <summary>
        /// Searches the manager's resource set for the current thread culture, creating it if
        /// needed and falling back to parent cultures. It returns the key of the first entry whose
        /// value text equals settingsValue. When nothing matches, FirstOrDefault gives a default
        /// DictionaryEntry with a null Key and ToString throws. The catch logs that and returns
        /// null, which the caller reads as no match.
        /// </summary>
        private string GetMatchingSetting(System.Resources.ResourceManager resourceManager, string settingsValue)
        {
            try
            {
                return resourceManager.GetResourceSet(System.Threading.Thread.CurrentThread.CurrentCulture, true, true).OfType<DictionaryEntry>().FirstOrDefault(e => e.Value.ToString() == settingsValue).Key.ToString();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                return null;
            }
        }
        /// <summary>
        /// Maps activity text from the client to a resource key by trying en_US first and then each
        /// other language in turn, stopping at the first non-empty key. If the same text appears in
        /// two resources, the earlier language wins. Text found only in de_DE passes through the
        /// en_US to da_DK lookups, each logging a miss, before de_DE returns its key. Text matching
        /// none runs all 32 lookups and returns null.
        /// </summary>
        private string MapCiscoAvailabilityStatus(string cisStatus)
          {
            string presenceApiStatus = Constants.kJabberNameEmpty;
            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_en_US.ResourceManager, cisStatus);
            if (String.IsNullOrEmpty(presenceApiStatus))
            {
                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ar_SA.ResourceManager, cisStatus);
                if (String.IsNullOrEmpty(presenceApiStatus))
                {
                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_bg_BG.ResourceManager, cisStatus);

                    if (String.IsNullOrEmpty(presenceApiStatus))
                    {
                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ca_ES.ResourceManager, cisStatus);

                        if (String.IsNullOrEmpty(presenceApiStatus))
                        {
                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_cs_CZ.ResourceManager, cisStatus);

                            if (String.IsNullOrEmpty(presenceApiStatus))
                            {
                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_da_DK.ResourceManager, cisStatus);

                                if (String.IsNullOrEmpty(presenceApiStatus))
                                {
                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_de_DE.ResourceManager, cisStatus);

                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                    {
                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_el_GR.ResourceManager, cisStatus);

                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                        {
                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_es_ES.ResourceManager, cisStatus);

                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                            {
                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_fi_FI.ResourceManager, cisStatus);

                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                {
                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_fr_FR.ResourceManager, cisStatus);

                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                    {
                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_he_IL.ResourceManager, cisStatus);

                                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                                        {
                                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_hr_HR.ResourceManager, cisStatus);

                                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                                            {
                                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_hu_HU.ResourceManager, cisStatus);

                                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                                {
                                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_it_IT.ResourceManager, cisStatus);

                                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                                    {
                                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ja_JP.ResourceManager, cisStatus);

                                                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                                                        {
                                                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ko_KR.ResourceManager, cisStatus);

                                                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                                                            {
                                                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_nb_NO.ResourceManager, cisStatus);

                                                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                {
                                                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_nl_NL.ResourceManager, cisStatus);

                                                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                    {
                                                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_pl_PL.ResourceManager, cisStatus);

                                                                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                        {
                                                                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_pt_BR.ResourceManager, cisStatus);

                                                                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                            {
                                                                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_pt_PT.ResourceManager, cisStatus);

                                                                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                {
                                                                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ro_RO.ResourceManager, cisStatus);

                                                                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                    {
                                                                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_ru_RU.ResourceManager, cisStatus);

                                                                                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                        {
                                                                                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_sk_SK.ResourceManager, cisStatus);

                                                                                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                            {
                                                                                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_sl_SI.ResourceManager, cisStatus);

                                                                                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                {
                                                                                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_sr_CS.ResourceManager, cisStatus);

                                                                                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                    {
                                                                                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_sv_SE.ResourceManager, cisStatus);

                                                                                                                        if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                        {
                                                                                                                            presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_th_TH.ResourceManager, cisStatus);

                                                                                                                            if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                            {
                                                                                                                                presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_tr_TR.ResourceManager, cisStatus);

                                                                                                                                if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                                {
                                                                                                                                    presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_zh_CN.ResourceManager, cisStatus);

                                                                                                                                    if (String.IsNullOrEmpty(presenceApiStatus))
                                                                                                                                    {
                                                                                                                                        // Last resort: a miss here leaves null, which
                                                                                                                                        // SetCiscoJabberLight replaces with
                                                                                                                                        // kJabberNameEmpty.
                                                                                                                                        presenceApiStatus = GetMatchingSetting(TalveVo.Resources.presencestates_zh_TW.ResourceManager, cisStatus);

                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return presenceApiStatus;
        }

        /// <summary>
        /// Checks the connection. If 뼥뽕 is false, it reconnects. If 뼥뽕 is true but the client
        /// reports it is not active, it only marks the connection lost, empties every status cache
        /// and pushes the empty status to the devices. The reconnect then happens on the next call,
        /// when 뼥뽕 is false.
        /// </summary>
        internal void RestoreJabberClient()
        {
            try
            {
                if (뼥뽕 == false)
                {
                    ReconnectJabberClient();
                }
                else
                {
                    if (!jabberClient.IsActive())
                    {
                        뼥뽕 = false;

                        jabberStatus = Constants.kPresenceAllEmpty;
                        jabberStatusInstance = Constants.kPresenceAllEmpty;
                        뼥뽒 = false;
                        // lastJabberStatus is made equal to the new status, and UpdateDeviceStatus
                        // is called without the change check, so the lights are cleared even when
                        // the status was already empty.
                        lastJabberStatus = jabberStatus;
                        UpdateDeviceStatus();
                    }
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
        }
    }
}
