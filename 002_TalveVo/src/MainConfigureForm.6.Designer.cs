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
                cAppSettings.InComingCallEnabled = RegistryStrings.DefaultEnabledValue();
                string text3 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallEnabledName(), null);
                if (text3 != null)
                {
                    cAppSettings.InComingCallEnabled = text3;
                }
                cAppSettings.InComingCallLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallLightName(), null);
                cAppSettings.InComingCallBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallBrightnessName(), null);
                cAppSettings.InComingCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallFlashSpeedName(), null);
                cAppSettings.InComingCallSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallSoundName(), null);
                cAppSettings.InComingCallVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallVolumeName(), null);
                cAppSettings.InComingCallRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.InComingCallRingModeName(), null);
                cAppSettings.OnCallEnabled = RegistryStrings.DefaultEnabledValue();
                string text4 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallEnabledName(), null);
                if (text4 != null)
                {
                    cAppSettings.OnCallEnabled = text4;
                }
                cAppSettings.OnCallLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallLightName(), null);
                cAppSettings.OnCallBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallBrightnessName(), null);
                cAppSettings.OnCallFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallFlashSpeedName(), null);
                cAppSettings.OnCallSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallSoundName(), null);
                cAppSettings.OnCallVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallVolumeName(), null);
                cAppSettings.OnCallRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnCallRingModeName(), null);
                cAppSettings.OnQueueEnabled = RegistryStrings.DefaultEnabledValue();
                string text5 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueEnabledName(), null);
                if (text5 != null)
                {
                    cAppSettings.OnQueueEnabled = text5;
                }
                cAppSettings.OnQueueLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueLightName(), null);
                cAppSettings.OnQueueBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueBrightnessName(), null);
                cAppSettings.OnQueueFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueFlashSpeedName(), null);
                cAppSettings.OnQueueSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueSoundName(), null);
                cAppSettings.OnQueueVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueVolumeName(), null);
                cAppSettings.OnQueueRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.OnQueueRingModeName(), null);
                cAppSettings.NotRespondingEnabled = RegistryStrings.DefaultEnabledValue();
                string text6 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingEnabledName(), null);
                if (text6 != null)
                {
                    cAppSettings.NotRespondingEnabled = text6;
                }
                cAppSettings.NotRespondingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingLightName(), null);
                cAppSettings.NotRespondingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingBrightnessName(), null);
                cAppSettings.NotRespondingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingFlashSpeedName(), null);
                cAppSettings.NotRespondingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingSoundName(), null);
                cAppSettings.NotRespondingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingVolumeName(), null);
                cAppSettings.NotRespondingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.NotRespondingRingModeName(), null);
                cAppSettings.AvailableEnabled = RegistryStrings.DefaultEnabledValue();
                string text7 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableEnabledName(), null);
                if (text7 != null)
                {
                    cAppSettings.AvailableEnabled = text7;
                }
                cAppSettings.AvailableLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableLightName(), null);
                cAppSettings.AvailableBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableBrightnessName(), null);
                cAppSettings.AvailableFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableFlashSpeedName(), null);
                cAppSettings.AvailableSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableSoundName(), null);
                cAppSettings.AvailableVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableVolumeName(), null);
                cAppSettings.AvailableRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AvailableRingModeName(), null);
                cAppSettings.BusyEnabled = RegistryStrings.DefaultEnabledValue();
                string text8 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyEnabledName(), null);
                if (text8 != null)
                {
                    cAppSettings.BusyEnabled = text8;
                }
                cAppSettings.BusyLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyLightName(), null);
                cAppSettings.BusyBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyBrightnessName(), null);
                cAppSettings.BusyFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyFlashSpeedName(), null);
                cAppSettings.BusySound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusySoundName(), null);
                cAppSettings.BusyVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyVolumeName(), null);
                cAppSettings.BusyRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BusyRingModeName(), null);
                cAppSettings.AwayEnabled = RegistryStrings.DefaultEnabledValue();
                string text9 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayEnabledName(), null);
                if (text9 != null)
                {
                    cAppSettings.AwayEnabled = text9;
                }
                cAppSettings.AwayLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayLightName(), null);
                cAppSettings.AwayBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayBrightnessName(), null);
                cAppSettings.AwayFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayFlashSpeedName(), null);
                cAppSettings.AwaySound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwaySoundName(), null);
                cAppSettings.AwayVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayVolumeName(), null);
                cAppSettings.AwayRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.AwayRingModeName(), null);
                cAppSettings.BreakEnabled = RegistryStrings.DefaultEnabledValue();
                string text10 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakEnabledName(), null);
                if (text10 != null)
                {
                    cAppSettings.BreakEnabled = text10;
                }
                cAppSettings.BreakLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakLightName(), null);
                cAppSettings.BreakBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakBrightnessName(), null);
                cAppSettings.BreakFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakFlashSpeedName(), null);
                cAppSettings.BreakSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakSoundName(), null);
                cAppSettings.BreakVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakVolumeName(), null);
                cAppSettings.BreakRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.BreakRingModeName(), null);
                cAppSettings.MealEnabled = RegistryStrings.DefaultEnabledValue();
                string text11 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealEnabledName(), null);
                if (text11 != null)
                {
                    cAppSettings.MealEnabled = text11;
                }
                cAppSettings.MealLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealLightName(), null);
                cAppSettings.MealBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealBrightnessName(), null);
                cAppSettings.MealFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealFlashSpeedName(), null);
                cAppSettings.MealSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealSoundName(), null);
                cAppSettings.MealVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealVolumeName(), null);
                cAppSettings.MealRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MealRingModeName(), null);
                cAppSettings.MeetingEnabled = RegistryStrings.DefaultEnabledValue();
                string text12 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingEnabledName(), null);
                if (text12 != null)
                {
                    cAppSettings.MeetingEnabled = text12;
                }
                cAppSettings.MeetingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingLightName(), null);
                cAppSettings.MeetingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingBrightnessName(), null);
                cAppSettings.MeetingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingFlashSpeedName(), null);
                cAppSettings.MeetingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingSoundName(), null);
                cAppSettings.MeetingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingVolumeName(), null);
                cAppSettings.MeetingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.MeetingRingModeName(), null);
                cAppSettings.TrainingEnabled = RegistryStrings.DefaultEnabledValue();
                string text13 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingEnabledName(), null);
                if (text13 != null)
                {
                    cAppSettings.TrainingEnabled = text13;
                }
                cAppSettings.TrainingLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingLightName(), null);
                cAppSettings.TrainingBrightness = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingBrightnessName(), null);
                cAppSettings.TrainingFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingFlashSpeedName(), null);
                cAppSettings.TrainingSound = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingSoundName(), null);
                cAppSettings.TrainingVolume = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingVolumeName(), null);
                cAppSettings.TrainingRingMode = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.TrainingRingModeName(), null);
                cAppSettings.bCallSupervisorHotkeyEnabled = false;
                string text14 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyEnabledName(), null);
                if (text14 != null)
                {
                    if (text14.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        cAppSettings.bCallSupervisorHotkeyEnabled = true;
                    }
                    else if (text14.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        cAppSettings.bCallSupervisorHotkeyEnabled = false;
                    }
                }
                cAppSettings.szCallSupervisorHotkeyValue = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyValueName(), null);
                cAppSettings.szCallSupervisorHotkeyLight = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyLightName(), null);
                cAppSettings.szCallSupervisorHotkeyFlashSpeed = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallSupervisorHotkeyFlashSpeedName(), null);
                cAppSettings.bCallDurationAlert1Enabled = false;
                string text15 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationAlert1EnabledName(), null);
                if (text15 != null)
                {
                    if (text15.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        cAppSettings.bCallDurationAlert1Enabled = true;
                    }
                    else if (text15.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        cAppSettings.bCallDurationAlert1Enabled = false;
                    }
                }
                cAppSettings.nCallDuration1 = 5;
                string text16 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDuration1Name(), null);
                if (text16 != null)
                {
                    int.TryParse(text16, out cAppSettings.nCallDuration1);
                }
                cAppSettings.szCallDurationLight1 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationLight1Name(), null);
                cAppSettings.szCallDurationFlashSpeed1 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationFlashSpeed1Name(), null);
                cAppSettings.bCallDurationAlert2Enabled = false;
                string text17 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationAlert2EnabledName(), null);
                if (text17 != null)
                {
                    if (text17.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        cAppSettings.bCallDurationAlert2Enabled = true;
                    }
                    else if (text17.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        cAppSettings.bCallDurationAlert2Enabled = false;
                    }
                }
                cAppSettings.nCallDuration2 = 10;
                string text18 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDuration2Name(), null);
                if (text18 != null)
                {
                    int.TryParse(text18, out cAppSettings.nCallDuration2);
                }
                cAppSettings.szCallDurationLight2 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationLight2Name(), null);
                cAppSettings.szCallDurationFlashSpeed2 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.CallDurationFlashSpeed2Name(), null);
                cAppSettings.bClientConfigurationDisabled = false;
                string text19 = (string)Microsoft.Win32.Registry.GetValue(text + RegistryStrings.GenesysPremiumRegistryKey(), RegistryStrings.ClientConfigurationDisabledName(), null);
                if (text19 != null)
                {
                    if (text19.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        cAppSettings.bClientConfigurationDisabled = true;
                    }
                    else if (text19.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        cAppSettings.bClientConfigurationDisabled = false;
                    }
                }
                if (cAppSettings.bClientConfigurationDisabled)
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
            if (string.IsNullOrEmpty(cAppSettings.InComingCallEnabled) || string.IsNullOrEmpty(cAppSettings.InComingCallLight) || string.IsNullOrEmpty(cAppSettings.InComingCallBrightness) || string.IsNullOrEmpty(cAppSettings.InComingCallFlashSpeed) || string.IsNullOrEmpty(cAppSettings.InComingCallSound) || string.IsNullOrEmpty(cAppSettings.InComingCallVolume) || string.IsNullOrEmpty(cAppSettings.InComingCallRingMode) || string.IsNullOrEmpty(cAppSettings.OnCallEnabled) || string.IsNullOrEmpty(cAppSettings.OnCallLight) || string.IsNullOrEmpty(cAppSettings.OnCallBrightness) || string.IsNullOrEmpty(cAppSettings.OnCallFlashSpeed) || string.IsNullOrEmpty(cAppSettings.OnCallSound) || string.IsNullOrEmpty(cAppSettings.OnCallVolume) || string.IsNullOrEmpty(cAppSettings.OnCallRingMode) || string.IsNullOrEmpty(cAppSettings.OnQueueEnabled) || string.IsNullOrEmpty(cAppSettings.OnQueueLight) || string.IsNullOrEmpty(cAppSettings.OnQueueBrightness) || string.IsNullOrEmpty(cAppSettings.OnQueueFlashSpeed) || string.IsNullOrEmpty(cAppSettings.OnQueueSound) || string.IsNullOrEmpty(cAppSettings.OnQueueVolume) || string.IsNullOrEmpty(cAppSettings.OnQueueRingMode) || string.IsNullOrEmpty(cAppSettings.AvailableEnabled) || string.IsNullOrEmpty(cAppSettings.AvailableLight) || string.IsNullOrEmpty(cAppSettings.AvailableBrightness) || string.IsNullOrEmpty(cAppSettings.AvailableFlashSpeed) || string.IsNullOrEmpty(cAppSettings.AvailableSound) || string.IsNullOrEmpty(cAppSettings.AvailableVolume) || string.IsNullOrEmpty(cAppSettings.AvailableRingMode) || string.IsNullOrEmpty(cAppSettings.BusyEnabled) || string.IsNullOrEmpty(cAppSettings.BusyLight) || string.IsNullOrEmpty(cAppSettings.BusyBrightness) || string.IsNullOrEmpty(cAppSettings.BusyFlashSpeed) || string.IsNullOrEmpty(cAppSettings.BusySound) || string.IsNullOrEmpty(cAppSettings.BusyVolume) || string.IsNullOrEmpty(cAppSettings.BusyRingMode) || string.IsNullOrEmpty(cAppSettings.AwayEnabled) || string.IsNullOrEmpty(cAppSettings.AwayLight) || string.IsNullOrEmpty(cAppSettings.AwayBrightness) || string.IsNullOrEmpty(cAppSettings.AwayFlashSpeed) || string.IsNullOrEmpty(cAppSettings.AwaySound) || string.IsNullOrEmpty(cAppSettings.AwayVolume) || string.IsNullOrEmpty(cAppSettings.AwayRingMode) || string.IsNullOrEmpty(cAppSettings.BreakEnabled) || string.IsNullOrEmpty(cAppSettings.BreakLight) || string.IsNullOrEmpty(cAppSettings.BreakBrightness) || string.IsNullOrEmpty(cAppSettings.BreakFlashSpeed) || string.IsNullOrEmpty(cAppSettings.BreakSound) || string.IsNullOrEmpty(cAppSettings.BreakVolume) || string.IsNullOrEmpty(cAppSettings.BreakRingMode) || string.IsNullOrEmpty(cAppSettings.MealEnabled) || string.IsNullOrEmpty(cAppSettings.MealLight) || string.IsNullOrEmpty(cAppSettings.MealBrightness) || string.IsNullOrEmpty(cAppSettings.MealFlashSpeed) || string.IsNullOrEmpty(cAppSettings.MealSound) || string.IsNullOrEmpty(cAppSettings.MealVolume) || string.IsNullOrEmpty(cAppSettings.MealRingMode) || string.IsNullOrEmpty(cAppSettings.MeetingEnabled) || string.IsNullOrEmpty(cAppSettings.MeetingLight) || string.IsNullOrEmpty(cAppSettings.MeetingBrightness) || string.IsNullOrEmpty(cAppSettings.MeetingFlashSpeed) || string.IsNullOrEmpty(cAppSettings.MeetingSound) || string.IsNullOrEmpty(cAppSettings.MeetingVolume) || string.IsNullOrEmpty(cAppSettings.MeetingRingMode) || string.IsNullOrEmpty(cAppSettings.TrainingEnabled) || string.IsNullOrEmpty(cAppSettings.TrainingLight) || string.IsNullOrEmpty(cAppSettings.TrainingBrightness) || string.IsNullOrEmpty(cAppSettings.TrainingFlashSpeed) || string.IsNullOrEmpty(cAppSettings.TrainingSound) || string.IsNullOrEmpty(cAppSettings.TrainingVolume) || string.IsNullOrEmpty(cAppSettings.TrainingRingMode) || string.IsNullOrEmpty(cAppSettings.szCallSupervisorHotkeyValue) || string.IsNullOrEmpty(cAppSettings.szCallSupervisorHotkeyLight) || string.IsNullOrEmpty(cAppSettings.szCallSupervisorHotkeyFlashSpeed) || string.IsNullOrEmpty(cAppSettings.szCallDurationLight1) || string.IsNullOrEmpty(cAppSettings.szCallDurationFlashSpeed1) || string.IsNullOrEmpty(cAppSettings.szCallDurationLight2) || string.IsNullOrEmpty(cAppSettings.szCallDurationFlashSpeed2))
            {
                bConfigureControlsEnabled = true;
            }
        }

        private void LoadGenesysPremiumConfigurationSettings()
        {
            뼳뼚.GetGenesysPremiumConfigurationSettings();
        }
    }
}
