using System;
using System.Windows.Forms;

namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// This method loads the status-light alert settings for every presence state from the
        /// registry and decides whether the client configuration menu is offered. It has no return
        /// value. Its results are the static fields on ApplicationConfiguration and
        /// bClientConfigurationMenu.
        /// </summary>
        private void LoadClientConfiguration()
        {
            try
            {
                string rootSoftphoneDllRegKey = ConfigStrings.RootSoftphoneDllRegKey();
                // The presence of the client-configuration value decides which root is used for
                // every later read. When it is missing under the primary root, all settings are
                // read from the alternate root instead. Settings are never mixed from both roots.
                if ((string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null) == null)
                {
                    // From here on rootSoftphoneDllRegKey points at the alternate root, whether or
                    // not that root holds anything. If neither root has the value, every read
                    // below returns null, and the check after the try block turns the menu on.
                    rootSoftphoneDllRegKey = ConfigStrings.AlternateRootSoftphoneDllRegKey();
                    _ = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null);
                }
                // The menu starts as available. The final value comes from the
                // client-configuration flag below, or from the catch block or the completeness
                // check if those apply.
                bClientConfigurationMenu = true;

                // Each Enabled field gets its default before the read, so a missing registry value
                // keeps the default. Light, brightness, flash speed, sound, volume and ring mode
                // have no default and are null when absent.
                ApplicationConfiguration.InComingCallEnabled = ConfigStrings.DefaultEnabled();
                // Registry.GetValue returns the supplied null both when the value name is missing
                // and when the subkey does not exist. Either case keeps the default set on the
                // line above.
                string registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.InComingCallEnabled = registryKeyValue;
                // The remaining fields take the registry result directly, so a missing value sets
                // them to null and later trips the completeness check.
                ApplicationConfiguration.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallLightName(), null);
                ApplicationConfiguration.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallBrightnessName(), null);
                ApplicationConfiguration.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallFlashSpeedName(), null);
                ApplicationConfiguration.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallSoundName(), null);
                ApplicationConfiguration.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallVolumeName(), null);
                ApplicationConfiguration.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.InComingCallRingModeName(), null);


                // This block and the eight that follow repeat the same pattern for each presence
                // state: default the enabled flag, overwrite it only when a value exists, then
                // copy the other six fields as read. Adding a state means adding a block here and
                // its seven fields to the check after the try block.
                ApplicationConfiguration.OnCallEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.OnCallEnabled = registryKeyValue;
                ApplicationConfiguration.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallLightName(), null);
                ApplicationConfiguration.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallBrightnessName(), null);
                ApplicationConfiguration.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallFlashSpeedName(), null);
                ApplicationConfiguration.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallSoundName(), null);
                ApplicationConfiguration.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallVolumeName(), null);
                ApplicationConfiguration.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.OnCallRingModeName(), null);

                // This block holds the settings for a queue call that the agent has not answered.
                ApplicationConfiguration.AcdAgentNotAnsweringEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.AcdAgentNotAnsweringEnabled = registryKeyValue;
                ApplicationConfiguration.AcdAgentNotAnsweringLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringLightName(), null);
                ApplicationConfiguration.AcdAgentNotAnsweringBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringBrightnessName(), null);
                ApplicationConfiguration.AcdAgentNotAnsweringFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringFlashSpeedName(), null);
                ApplicationConfiguration.AcdAgentNotAnsweringSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringSoundName(), null);
                ApplicationConfiguration.AcdAgentNotAnsweringVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringVolumeName(), null);
                ApplicationConfiguration.AcdAgentNotAnsweringRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AcdAgentNotAnsweringRingModeName(), null);

                ApplicationConfiguration.AvailableEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.AvailableEnabled = registryKeyValue;
                ApplicationConfiguration.AvailableLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableLightName(), null);
                ApplicationConfiguration.AvailableBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableBrightnessName(), null);
                ApplicationConfiguration.AvailableFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableFlashSpeedName(), null);
                ApplicationConfiguration.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableSoundName(), null);
                ApplicationConfiguration.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableVolumeName(), null);
                ApplicationConfiguration.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AvailableRingModeName(), null);

                ApplicationConfiguration.DNDEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.DNDEnabled = registryKeyValue;
                ApplicationConfiguration.DNDLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDLightName(), null);
                ApplicationConfiguration.DNDBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDBrightnessName(), null);
                ApplicationConfiguration.DNDFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDFlashSpeedName(), null);
                ApplicationConfiguration.DNDSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDSoundName(), null);
                ApplicationConfiguration.DNDVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDVolumeName(), null);
                ApplicationConfiguration.DNDRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.DNDRingModeName(), null);

                ApplicationConfiguration.AwayEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.AwayEnabled = registryKeyValue;
                ApplicationConfiguration.AwayLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayLightName(), null);
                ApplicationConfiguration.AwayBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayBrightnessName(), null);
                ApplicationConfiguration.AwayFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayFlashSpeedName(), null);
                ApplicationConfiguration.AwaySound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwaySoundName(), null);
                ApplicationConfiguration.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayVolumeName(), null);
                ApplicationConfiguration.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.AwayRingModeName(), null);

                ApplicationConfiguration.FollowUpEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.FollowUpEnabled = registryKeyValue;
                ApplicationConfiguration.FollowUpLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpLightName(), null);
                ApplicationConfiguration.FollowUpBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpBrightnessName(), null);
                ApplicationConfiguration.FollowUpFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpFlashSpeedName(), null);
                ApplicationConfiguration.FollowUpSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpSoundName(), null);
                ApplicationConfiguration.FollowUpVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpVolumeName(), null);
                ApplicationConfiguration.FollowUpRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.FollowUpRingModeName(), null);

                // This block holds the settings for the working-at-home state.
                ApplicationConfiguration.WorkingAtHomeEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.WorkingAtHomeEnabled = registryKeyValue;
                ApplicationConfiguration.WorkingAtHomeLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeLightName(), null);
                ApplicationConfiguration.WorkingAtHomeBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeBrightnessName(), null);
                ApplicationConfiguration.WorkingAtHomeFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeFlashSpeedName(), null);
                ApplicationConfiguration.WorkingAtHomeSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeSoundName(), null);
                ApplicationConfiguration.WorkingAtHomeVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeVolumeName(), null);
                ApplicationConfiguration.WorkingAtHomeRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.WorkingAtHomeRingModeName(), null);

                ApplicationConfiguration.MeetingEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.MeetingEnabled = registryKeyValue;
                ApplicationConfiguration.MeetingLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingLightName(), null);
                ApplicationConfiguration.MeetingBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingBrightnessName(), null);
                ApplicationConfiguration.MeetingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingFlashSpeedName(), null);
                ApplicationConfiguration.MeetingSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingSoundName(), null);
                ApplicationConfiguration.MeetingVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingVolumeName(), null);
                ApplicationConfiguration.MeetingRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.MeetingRingModeName(), null);

                ApplicationConfiguration.TrainingEnabled = ConfigStrings.DefaultEnabled();
                registryKeyValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingEnabledName(), null);
                if (registryKeyValue != null) ApplicationConfiguration.TrainingEnabled = registryKeyValue;
                ApplicationConfiguration.TrainingLight = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingLightName(), null);
                ApplicationConfiguration.TrainingBrightness = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingBrightnessName(), null);
                ApplicationConfiguration.TrainingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingFlashSpeedName(), null);
                ApplicationConfiguration.TrainingSound = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingSoundName(), null);
                ApplicationConfiguration.TrainingVolume = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingVolumeName(), null);
                ApplicationConfiguration.TrainingRingMode = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.TrainingRingModeName(), null);

                // The flag is reset on every load so that a disabled state from a previous call
                // does not survive when the value has since been removed or changed.
                ApplicationConfiguration.bClientConfigurationDisabled = false;
                // This re-reads the same value that chose the root above, now from whichever root
                // was selected. A missing value leaves the flag false, so the menu stays enabled.
                string ccValue = (string)Microsoft.Win32.Registry.GetValue(rootSoftphoneDllRegKey + ConfigStrings.ConfigurationSubKey(), ConfigStrings.ClientConfigurationValueName(), null);
                if (ccValue != null) {
                    // The registry text is lowercased before comparison, so "Disabled" and
                    // "DISABLED" both match. The match succeeds only if DisabledValue and
                    // EnabledValue return lowercase text. Any other text, including an empty
                    // string, falls through both branches and leaves client configuration enabled.
                    if(ccValue.ToLower().Equals(ConfigStrings.DisabledValue()))
                    {
                        ApplicationConfiguration.bClientConfigurationDisabled = true;
                    }
                    else if(ccValue.ToLower().Equals(ConfigStrings.EnabledValue()))
                    {
                        ApplicationConfiguration.bClientConfigurationDisabled = false;
                    }
                }
        
                // The menu flag mirrors the disabled flag here. The check after the try block can
                // still switch it back on.
                if(ApplicationConfiguration.bClientConfigurationDisabled)
                {
                    bClientConfigurationMenu = false;
                }
                else
                {
                    bClientConfigurationMenu = true;
                }
            }
            catch (Exception)
            {
                // On failure the menu stays available rather than locked, so a broken registry
                // never blocks access to the settings.
                bClientConfigurationMenu = true;
            }

            // If any of the seventy settings (ten states times seven fields) is null or empty, the
            // menu is forced back on, even when the registry marks client configuration as
            // disabled. Every read path above can leave a field null, so this check comes last and
            // its result wins over the flag. A blank enabled flag in the registry also counts,
            // because the default is applied only when the value is absent, not when it is empty.
            if ((String.IsNullOrEmpty(ApplicationConfiguration.InComingCallEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.InComingCallRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.OnCallRingMode)) ||
            (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.AcdAgentNotAnsweringRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.AvailableRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.DNDRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwaySound)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.AwayRingMode)) ||
            (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.FollowUpRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.WorkingAtHomeRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.MeetingRingMode)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingEnabled)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingLight)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingBrightness)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingFlashSpeed)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingSound)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingVolume)) || (String.IsNullOrEmpty(ApplicationConfiguration.TrainingRingMode)))
                bClientConfigurationMenu = true;
        }

        /// <summary>
        /// This method only forwards to pureConnectClient, which loads the contact-centre settings.
        /// It does not touch the registry values read above.
        /// </summary>
        private void GetPureConnectConfigurationSettings()
        {
            pureConnectClient.GetPureConnectConfigurationSettings();
        }
    }
}
