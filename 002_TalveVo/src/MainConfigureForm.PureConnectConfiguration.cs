/*
 * Reads the alert settings for ten call and presence states from one of two registry roots into
 * configurationSettingsPureConnect, then decides bClientConfigurationMenu from what was read.
 * LoadClientConfiguration first chooses the root, then reads seven values per state: Enabled,
 * Light, Brightness, FlashSpeed, Sound, Volume and RingMode. It then reads the
 * client-configuration value as an on/off switch. Last, it forces the menu on if any of the
 * seventy settings is null or empty. The menu flag ends false only when the disable value was
 * read, no exception occurred and all seventy settings hold text.
 * GetPureConnectConfigurationSettings is a separate one-line pass-through to pureConnectApp.
 */
using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// This method loads the status-light alert settings for every presence state from the
        /// registry and decides whether the client configuration menu is offered. It has no return
        /// value. Its results are the fields of configurationSettingsPureConnect and
        /// bClientConfigurationMenu.
        /// </summary>
        private void LoadClientConfiguration()
        {
            // Every registry read sits in this try. A failure at any read stops the remaining
            // reads. Settings assigned before the failure keep their new values, and later ones
            // keep whatever they held before this call. Registry.GetValue throws, for example,
            // when the key path does not start with a valid hive name. The (string) casts throw
            // InvalidCastException when a value is stored as a non-string type such as a DWORD.
            try
            {
                // Only two roots are possible, the primary one and the alternate from
                // ConfigStrings. Every later read joins the chosen root with
                // ConfigurationSubKey(), so this one variable decides where all seventy settings
                // and the switch value come from.
                string rootSoftphoneDllRegKey = ConfigStrings.RootSoftphoneDllRegKey();
                // Probes for the client-configuration value under the primary root.
                // Registry.GetValue returns null both when the key is missing and when the named
                // value is missing, so either case moves the reads to the alternate root.
                if ((string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null) == null)
                {
                    // Once switched, the alternate root is kept for the rest of the method whether
                    // or not it holds the value. For example, if neither root has the value, all
                    // reads go to the alternate root and mostly return null.
                    rootSoftphoneDllRegKey = ConfigStrings.AlternateRootSoftphoneDllRegKey();
                    // The returned string is thrown away. This line only performs the read and
                    // does not influence any decision below.
                    _ = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null);
                }
                // Starts the flag as true. The flag is only changed again near the end of the try,
                // after all settings have been read.
                bClientConfigurationMenu = true;

                // Each Enabled setting is the one value with a fallback. It is first set to
                // DefaultEnabled() and is replaced only when the registry returns a non-null
                // string. An empty string stored in the registry still replaces the default, and
                // the final check below then treats it as missing.
                configurationSettingsPureConnect.InComingCallEnabled = ConfigStrings.DefaultEnabled();
                // registryKeyValue is reused for every state's Enabled read. Each block assigns it
                // before testing it, so a value left over from an earlier state never leaks into
                // the next.
                string registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallEnabledName(), null);
                // Example: with no InComingCallEnabled value in the registry, GetValue returns
                // null and the field keeps DefaultEnabled(). If the value is present, its text is
                // stored as it is, without checking it against any allowed set.
                if (registryKeyValue != null) configurationSettingsPureConnect.InComingCallEnabled = registryKeyValue;
                // These six fields have no default and are assigned straight from GetValue. A
                // missing value leaves the field null rather than keeping an earlier value. Each
                // null here later makes the final check force the menu on.
                configurationSettingsPureConnect.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallLightName(), null);
                configurationSettingsPureConnect.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallBrightnessName(), null);
                configurationSettingsPureConnect.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallFlashSpeedName(), null);
                configurationSettingsPureConnect.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallSoundName(), null);
                configurationSettingsPureConnect.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallVolumeName(), null);
                configurationSettingsPureConnect.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallRingModeName(), null);


                // The on-call state uses the same seven-value pattern. Its default Enabled value
                // comes from the same DefaultEnabled() as every other state, so all ten states
                // start alike.
                configurationSettingsPureConnect.OnCallEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.OnCallEnabled = registryKeyValue;
                // As with the incoming-call state, the remaining on-call values overwrite the
                // field unconditionally, including with null.
                configurationSettingsPureConnect.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallLightName(), null);
                configurationSettingsPureConnect.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallBrightnessName(), null);
                configurationSettingsPureConnect.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallFlashSpeedName(), null);
                configurationSettingsPureConnect.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallSoundName(), null);
                configurationSettingsPureConnect.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallVolumeName(), null);
                configurationSettingsPureConnect.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallRingModeName(), null);

                // The ACD no-answer state repeats the pattern. The registry value names come from
                // ConfigStrings, so adding or renaming a setting needs a change there as well as a
                // new read here and a new term in the final check.
                configurationSettingsPureConnect.AcdAgentNotAnsweringEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.AcdAgentNotAnsweringEnabled = registryKeyValue;
                // Six unconditional reads for this state. Any of them returning null is enough to
                // keep the menu available.
                configurationSettingsPureConnect.AcdAgentNotAnsweringLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringLightName(), null);
                configurationSettingsPureConnect.AcdAgentNotAnsweringBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringBrightnessName(), null);
                configurationSettingsPureConnect.AcdAgentNotAnsweringFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringFlashSpeedName(), null);
                configurationSettingsPureConnect.AcdAgentNotAnsweringSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringSoundName(), null);
                configurationSettingsPureConnect.AcdAgentNotAnsweringVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringVolumeName(), null);
                configurationSettingsPureConnect.AcdAgentNotAnsweringRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringRingModeName(), null);

                // The Available state uses the same default-then-override Enabled read.
                configurationSettingsPureConnect.AvailableEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.AvailableEnabled = registryKeyValue;
                // The field names follow a fixed State+Kind scheme such as AvailableLight or
                // AvailableRingMode, and the final check lists every one of them by hand.
                configurationSettingsPureConnect.AvailableLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableLightName(), null);
                configurationSettingsPureConnect.AvailableBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableBrightnessName(), null);
                configurationSettingsPureConnect.AvailableFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableFlashSpeedName(), null);
                configurationSettingsPureConnect.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableSoundName(), null);
                configurationSettingsPureConnect.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableVolumeName(), null);
                configurationSettingsPureConnect.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableRingModeName(), null);

                // The DND state repeats the same block. Only the Enabled value can survive a
                // missing registry entry.
                configurationSettingsPureConnect.DNDEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.DNDEnabled = registryKeyValue;
                // Unconditional reads again, so a half-configured DND entry leaves some of these
                // fields null.
                configurationSettingsPureConnect.DNDLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDLightName(), null);
                configurationSettingsPureConnect.DNDBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDBrightnessName(), null);
                configurationSettingsPureConnect.DNDFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDFlashSpeedName(), null);
                configurationSettingsPureConnect.DNDSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDSoundName(), null);
                configurationSettingsPureConnect.DNDVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDVolumeName(), null);
                configurationSettingsPureConnect.DNDRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDRingModeName(), null);

                // The Away state uses the same seven reads in the same order.
                configurationSettingsPureConnect.AwayEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.AwayEnabled = registryKeyValue;
                // The read order within a block does not matter for the result, because each value
                // is read independently. Order only matters for how far the reads get before an
                // exception.
                configurationSettingsPureConnect.AwayLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayLightName(), null);
                configurationSettingsPureConnect.AwayBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayBrightnessName(), null);
                configurationSettingsPureConnect.AwayFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayFlashSpeedName(), null);
                configurationSettingsPureConnect.AwaySound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwaySoundName(), null);
                configurationSettingsPureConnect.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayVolumeName(), null);
                configurationSettingsPureConnect.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayRingModeName(), null);

                // The FollowUp state repeats the pattern.
                configurationSettingsPureConnect.FollowUpEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.FollowUpEnabled = registryKeyValue;
                // As elsewhere, there is no validation of brightness, speed or volume text.
                // Whatever string is stored is copied into the settings object.
                configurationSettingsPureConnect.FollowUpLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpLightName(), null);
                configurationSettingsPureConnect.FollowUpBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpBrightnessName(), null);
                configurationSettingsPureConnect.FollowUpFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpFlashSpeedName(), null);
                configurationSettingsPureConnect.FollowUpSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpSoundName(), null);
                configurationSettingsPureConnect.FollowUpVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpVolumeName(), null);
                configurationSettingsPureConnect.FollowUpRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpRingModeName(), null);

                // The WorkingAtHome state repeats the pattern.
                configurationSettingsPureConnect.WorkingAtHomeEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.WorkingAtHomeEnabled = registryKeyValue;
                // Null on a missing value, the same as for the other states.
                configurationSettingsPureConnect.WorkingAtHomeLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeLightName(), null);
                configurationSettingsPureConnect.WorkingAtHomeBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeBrightnessName(), null);
                configurationSettingsPureConnect.WorkingAtHomeFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeFlashSpeedName(), null);
                configurationSettingsPureConnect.WorkingAtHomeSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeSoundName(), null);
                configurationSettingsPureConnect.WorkingAtHomeVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeVolumeName(), null);
                configurationSettingsPureConnect.WorkingAtHomeRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeRingModeName(), null);

                // The Meeting state repeats the pattern.
                configurationSettingsPureConnect.MeetingEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.MeetingEnabled = registryKeyValue;
                // The six Meeting values are copied unconditionally.
                configurationSettingsPureConnect.MeetingLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingLightName(), null);
                configurationSettingsPureConnect.MeetingBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingBrightnessName(), null);
                configurationSettingsPureConnect.MeetingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingFlashSpeedName(), null);
                configurationSettingsPureConnect.MeetingSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingSoundName(), null);
                configurationSettingsPureConnect.MeetingVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingVolumeName(), null);
                configurationSettingsPureConnect.MeetingRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingRingModeName(), null);

                // The Training state is the tenth and last, completing the seventy settings that
                // the final check inspects.
                configurationSettingsPureConnect.TrainingEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingEnabledName(), null);
                if (registryKeyValue != null) configurationSettingsPureConnect.TrainingEnabled = registryKeyValue;
                // These are the last settings reads before the client-configuration switch is
                // evaluated.
                configurationSettingsPureConnect.TrainingLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingLightName(), null);
                configurationSettingsPureConnect.TrainingBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingBrightnessName(), null);
                configurationSettingsPureConnect.TrainingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingFlashSpeedName(), null);
                configurationSettingsPureConnect.TrainingSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingSoundName(), null);
                configurationSettingsPureConnect.TrainingVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingVolumeName(), null);
                configurationSettingsPureConnect.TrainingRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingRingModeName(), null);

                // Resets the disable flag before interpreting the switch. A missing value, or text
                // matching neither DisabledValue() nor EnabledValue(), therefore leaves client
                // configuration enabled.
                configurationSettingsPureConnect.bClientConfigurationDisabled = false;
                // This reads the same value the root probe looked for, now from the chosen root.
                // After a switch to the alternate root this is the first read whose result is
                // actually used.
                string ccValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null);
                if (ccValue != null) {
                    // Only the registry text is lowercased before the comparison, using the
                    // current culture. It matches the stored text whatever its letter case, but
                    // only if DisabledValue() itself contains no uppercase letters. The same
                    // applies to the EnabledValue() comparison below.
                    if(ccValue.ToLower().Equals(ConfigStrings.DisabledValue()))
                    {
                        configurationSettingsPureConnect.bClientConfigurationDisabled = true;
                    }
                    else if(ccValue.ToLower().Equals(ConfigStrings.EnabledValue()))
                    {
                        // An explicit enabled value gives the same result as the reset above. Any
                        // third value also leaves the flag false.
                        configurationSettingsPureConnect.bClientConfigurationDisabled = false;
                    }
                }
        
                // Turns the disable flag into the menu flag. A disabled switch hides the menu
                // here, but the final check after the catch can still turn it back on.
                if(configurationSettingsPureConnect.bClientConfigurationDisabled)
                {
                    // This is the only place the menu flag becomes false.
                    bClientConfigurationMenu = false;
                }
                else
                {
                    bClientConfigurationMenu = true;
                }
            }
            catch (Exception)
            {
                // Any exception during the reads leaves the menu offered.
                // bClientConfigurationDisabled is not touched here, so it keeps whatever it held
                // when the exception hit. If the failure came before the reset, that is its value
                // from before this call.
                bClientConfigurationMenu = true;
            }

            // Runs after both the success path and the catch. It tests all seventy fields, seven
            // for each of the ten states. If any one is null or empty, it sets the menu flag to
            // true even when the registry disabled client configuration. Example: the switch holds
            // the disable value and every setting is present except DNDSound. DNDSound stays null,
            // this condition is true, and the menu is offered. After an early exception, the
            // unread fields may hold values from before this call, so this check sees those
            // values.
            if ((String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.InComingCallRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.OnCallRingMode)) ||
            (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AcdAgentNotAnsweringRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AvailableRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.DNDRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwaySound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.AwayRingMode)) ||
            (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.FollowUpRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.WorkingAtHomeRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.MeetingRingMode)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingEnabled)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingLight)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingBrightness)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingFlashSpeed)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingSound)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingVolume)) || (String.IsNullOrEmpty(configurationSettingsPureConnect.TrainingRingMode)))
                bClientConfigurationMenu = true;
        }

        /// <summary>
        /// This method only forwards to pureConnectApp, which loads the contact-centre settings.
        /// It does not touch the registry values read above.
        /// </summary>
        private void GetPureConnectConfigurationSettings()
        {
            // Does nothing but forward the call, with no local handling of its result or of any
            // exception it raises.
            pureConnectApp.GetPureConnectConfigurationSettings();
        }
    }
}
