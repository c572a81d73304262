namespace TalveVo
{
    public partial class MainConfigureForm : System.Windows.Forms.Form
    {
        // Methods

        private void LoadGenesysPremiumRegistrySettings()
        {
            try
            {
                string text = RegistryStrings.PrimaryRegistryRoot();
                if ((string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.ClientConfigurationDisabledName(), null) == null)
                {
                    text = RegistryStrings.FallbackRegistryRoot();
                    string text2 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.ClientConfigurationDisabledName(), null);
                }
                bConfigureControlsEnabled = true;
                configurationSettingsGenesysPremium.InComingCallEnabled = RegistryStrings.DefaultEnabledValue();
                string text3 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallEnabledName(), null);
                if (text3 != null)
                {
                    configurationSettingsGenesysPremium.InComingCallEnabled = text3;
                }
                configurationSettingsGenesysPremium.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallLightName(), null);
                configurationSettingsGenesysPremium.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallBrightnessName(), null);
                configurationSettingsGenesysPremium.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallFlashSpeedName(), null);
                configurationSettingsGenesysPremium.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallSoundName(), null);
                configurationSettingsGenesysPremium.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallVolumeName(), null);
                configurationSettingsGenesysPremium.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallRingModeName(), null);
                configurationSettingsGenesysPremium.OnCallEnabled = RegistryStrings.DefaultEnabledValue();
                string text4 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallEnabledName(), null);
                if (text4 != null)
                {
                    configurationSettingsGenesysPremium.OnCallEnabled = text4;
                }
                configurationSettingsGenesysPremium.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallLightName(), null);
                configurationSettingsGenesysPremium.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallBrightnessName(), null);
                configurationSettingsGenesysPremium.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallFlashSpeedName(), null);
                configurationSettingsGenesysPremium.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallSoundName(), null);
                configurationSettingsGenesysPremium.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallVolumeName(), null);
                configurationSettingsGenesysPremium.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallRingModeName(), null);
                configurationSettingsGenesysPremium.OnQueueEnabled = RegistryStrings.DefaultEnabledValue();
                string text5 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueEnabledName(), null);
                if (text5 != null)
                {
                    configurationSettingsGenesysPremium.OnQueueEnabled = text5;
                }
                configurationSettingsGenesysPremium.OnQueueLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueLightName(), null);
                configurationSettingsGenesysPremium.OnQueueBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueBrightnessName(), null);
                configurationSettingsGenesysPremium.OnQueueFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueFlashSpeedName(), null);
                configurationSettingsGenesysPremium.OnQueueSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueSoundName(), null);
                configurationSettingsGenesysPremium.OnQueueVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueVolumeName(), null);
                configurationSettingsGenesysPremium.OnQueueRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueRingModeName(), null);
                configurationSettingsGenesysPremium.NotRespondingEnabled = RegistryStrings.DefaultEnabledValue();
                string text6 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingEnabledName(), null);
                if (text6 != null)
                {
                    configurationSettingsGenesysPremium.NotRespondingEnabled = text6;
                }
                configurationSettingsGenesysPremium.NotRespondingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingLightName(), null);
                configurationSettingsGenesysPremium.NotRespondingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingBrightnessName(), null);
                configurationSettingsGenesysPremium.NotRespondingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingFlashSpeedName(), null);
                configurationSettingsGenesysPremium.NotRespondingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingSoundName(), null);
                configurationSettingsGenesysPremium.NotRespondingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingVolumeName(), null);
                configurationSettingsGenesysPremium.NotRespondingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingRingModeName(), null);
                configurationSettingsGenesysPremium.AvailableEnabled = RegistryStrings.DefaultEnabledValue();
                string text7 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableEnabledName(), null);
                if (text7 != null)
                {
                    configurationSettingsGenesysPremium.AvailableEnabled = text7;
                }
                configurationSettingsGenesysPremium.AvailableLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableLightName(), null);
                configurationSettingsGenesysPremium.AvailableBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableBrightnessName(), null);
                configurationSettingsGenesysPremium.AvailableFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableFlashSpeedName(), null);
                configurationSettingsGenesysPremium.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableSoundName(), null);
                configurationSettingsGenesysPremium.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableVolumeName(), null);
                configurationSettingsGenesysPremium.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableRingModeName(), null);
                configurationSettingsGenesysPremium.BusyEnabled = RegistryStrings.DefaultEnabledValue();
                string text8 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyEnabledName(), null);
                if (text8 != null)
                {
                    configurationSettingsGenesysPremium.BusyEnabled = text8;
                }
                configurationSettingsGenesysPremium.BusyLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyLightName(), null);
                configurationSettingsGenesysPremium.BusyBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyBrightnessName(), null);
                configurationSettingsGenesysPremium.BusyFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyFlashSpeedName(), null);
                configurationSettingsGenesysPremium.BusySound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusySoundName(), null);
                configurationSettingsGenesysPremium.BusyVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyVolumeName(), null);
                configurationSettingsGenesysPremium.BusyRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyRingModeName(), null);
                configurationSettingsGenesysPremium.AwayEnabled = RegistryStrings.DefaultEnabledValue();
                string text9 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayEnabledName(), null);
                if (text9 != null)
                {
                    configurationSettingsGenesysPremium.AwayEnabled = text9;
                }
                configurationSettingsGenesysPremium.AwayLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayLightName(), null);
                configurationSettingsGenesysPremium.AwayBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayBrightnessName(), null);
                configurationSettingsGenesysPremium.AwayFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayFlashSpeedName(), null);
                configurationSettingsGenesysPremium.AwaySound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwaySoundName(), null);
                configurationSettingsGenesysPremium.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayVolumeName(), null);
                configurationSettingsGenesysPremium.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayRingModeName(), null);
                configurationSettingsGenesysPremium.BreakEnabled = RegistryStrings.DefaultEnabledValue();
                string text10 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakEnabledName(), null);
                if (text10 != null)
                {
                    configurationSettingsGenesysPremium.BreakEnabled = text10;
                }
                configurationSettingsGenesysPremium.BreakLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakLightName(), null);
                configurationSettingsGenesysPremium.BreakBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakBrightnessName(), null);
                configurationSettingsGenesysPremium.BreakFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakFlashSpeedName(), null);
                configurationSettingsGenesysPremium.BreakSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakSoundName(), null);
                configurationSettingsGenesysPremium.BreakVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakVolumeName(), null);
                configurationSettingsGenesysPremium.BreakRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakRingModeName(), null);
                configurationSettingsGenesysPremium.MealEnabled = RegistryStrings.DefaultEnabledValue();
                string text11 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealEnabledName(), null);
                if (text11 != null)
                {
                    configurationSettingsGenesysPremium.MealEnabled = text11;
                }
                configurationSettingsGenesysPremium.MealLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealLightName(), null);
                configurationSettingsGenesysPremium.MealBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealBrightnessName(), null);
                configurationSettingsGenesysPremium.MealFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealFlashSpeedName(), null);
                configurationSettingsGenesysPremium.MealSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealSoundName(), null);
                configurationSettingsGenesysPremium.MealVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealVolumeName(), null);
                configurationSettingsGenesysPremium.MealRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealRingModeName(), null);
                configurationSettingsGenesysPremium.MeetingEnabled = RegistryStrings.DefaultEnabledValue();
                string text12 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingEnabledName(), null);
                if (text12 != null)
                {
                    configurationSettingsGenesysPremium.MeetingEnabled = text12;
                }
                configurationSettingsGenesysPremium.MeetingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingLightName(), null);
                configurationSettingsGenesysPremium.MeetingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingBrightnessName(), null);
                configurationSettingsGenesysPremium.MeetingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingFlashSpeedName(), null);
                configurationSettingsGenesysPremium.MeetingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingSoundName(), null);
                configurationSettingsGenesysPremium.MeetingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingVolumeName(), null);
                configurationSettingsGenesysPremium.MeetingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingRingModeName(), null);
                configurationSettingsGenesysPremium.TrainingEnabled = RegistryStrings.DefaultEnabledValue();
                string text13 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingEnabledName(), null);
                if (text13 != null)
                {
                    configurationSettingsGenesysPremium.TrainingEnabled = text13;
                }
                configurationSettingsGenesysPremium.TrainingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingLightName(), null);
                configurationSettingsGenesysPremium.TrainingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingBrightnessName(), null);
                configurationSettingsGenesysPremium.TrainingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingFlashSpeedName(), null);
                configurationSettingsGenesysPremium.TrainingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingSoundName(), null);
                configurationSettingsGenesysPremium.TrainingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingVolumeName(), null);
                configurationSettingsGenesysPremium.TrainingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingRingModeName(), null);
                configurationSettingsGenesysPremium.bCallSupervisorHotkeyEnabled = false;
                string text14 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyEnabledName(), null);
                if (text14 != null)
                {
                    if (text14.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesysPremium.bCallSupervisorHotkeyEnabled = true;
                    }
                    else if (text14.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesysPremium.bCallSupervisorHotkeyEnabled = false;
                    }
                }
                configurationSettingsGenesysPremium.szCallSupervisorHotkeyValue = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyValueName(), null);
                configurationSettingsGenesysPremium.szCallSupervisorHotkeyLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyLightName(), null);
                configurationSettingsGenesysPremium.szCallSupervisorHotkeyFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyFlashSpeedName(), null);
                configurationSettingsGenesysPremium.bCallDurationAlert1Enabled = false;
                string text15 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationAlert1EnabledName(), null);
                if (text15 != null)
                {
                    if (text15.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesysPremium.bCallDurationAlert1Enabled = true;
                    }
                    else if (text15.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesysPremium.bCallDurationAlert1Enabled = false;
                    }
                }
                configurationSettingsGenesysPremium.nCallDuration1 = 5;
                string text16 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDuration1Name(), null);
                if (text16 != null)
                {
                    int.TryParse(text16, out configurationSettingsGenesysPremium.nCallDuration1);
                }
                configurationSettingsGenesysPremium.szCallDurationLight1 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationLight1Name(), null);
                configurationSettingsGenesysPremium.szCallDurationFlashSpeed1 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationFlashSpeed1Name(), null);
                configurationSettingsGenesysPremium.bCallDurationAlert2Enabled = false;
                string text17 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationAlert2EnabledName(), null);
                if (text17 != null)
                {
                    if (text17.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesysPremium.bCallDurationAlert2Enabled = true;
                    }
                    else if (text17.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesysPremium.bCallDurationAlert2Enabled = false;
                    }
                }
                configurationSettingsGenesysPremium.nCallDuration2 = 10;
                string text18 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDuration2Name(), null);
                if (text18 != null)
                {
                    int.TryParse(text18, out configurationSettingsGenesysPremium.nCallDuration2);
                }
                configurationSettingsGenesysPremium.szCallDurationLight2 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationLight2Name(), null);
                configurationSettingsGenesysPremium.szCallDurationFlashSpeed2 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationFlashSpeed2Name(), null);
                configurationSettingsGenesysPremium.bClientConfigurationDisabled = false;
                string text19 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.ClientConfigurationDisabledName(), null);
                if (text19 != null)
                {
                    if (text19.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesysPremium.bClientConfigurationDisabled = true;
                    }
                    else if (text19.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesysPremium.bClientConfigurationDisabled = false;
                    }
                }
                if (configurationSettingsGenesysPremium.bClientConfigurationDisabled)
                {
                    bConfigureControlsEnabled = false;
                }
                else
                {
                    bConfigureControlsEnabled = true;
                }
            }
            catch (System.Exception)
            {
                bConfigureControlsEnabled = true;
            }
            if (string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.InComingCallRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnCallRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.OnQueueRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AvailableRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusySound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BusyRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwaySound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.AwayRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.BreakRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MealRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.MeetingRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingEnabled) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingBrightness) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingSound) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingVolume) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.TrainingRingMode) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallSupervisorHotkeyValue) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallSupervisorHotkeyLight) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallSupervisorHotkeyFlashSpeed) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallDurationLight1) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallDurationFlashSpeed1) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallDurationLight2) || string.IsNullOrEmpty(configurationSettingsGenesysPremium.szCallDurationFlashSpeed2))
            {
                bConfigureControlsEnabled = true;
            }
        }

        private void LoadGenesysPremiumConfigurationSettings()
        {
            genesysPremiumApp.GetGenesysPremiumConfigurationSettings();
        }
    }
}
