using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TalveVo
{
    public partial class MainConfigureForm
    {
        private void ReadGenesysRegistrySettings()
        {
            try
            {
                string gsLMPath = RegistryStrings.LocalMachinePath();
                if ((string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.ClientConfigurationDisabled(), null) == null)
                {
                    gsLMPath = RegistryStrings.AlternateLocalMachinePath();
                }

                bConfigurationEnabled = true;
                configurationSettingsGenesys.InComingCallEnabled = RegistryStrings.DefaultEnabled();
                String routeEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallEnabled(), null);
                if (routeEnabled != null)
                {
                    configurationSettingsGenesys.InComingCallEnabled = routeEnabled;
                }

                configurationSettingsGenesys.InComingCallLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallLight(), null);
                configurationSettingsGenesys.InComingCallBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallBrightness(), null);
                configurationSettingsGenesys.InComingCallFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallFlashSpeed(), null);
                configurationSettingsGenesys.InComingCallSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallSound(), null);
                configurationSettingsGenesys.InComingCallVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallVolume(), null);
                configurationSettingsGenesys.InComingCallRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallRingMode(), null);

                configurationSettingsGenesys.OnCallEnabled = RegistryStrings.DefaultEnabled();
                string gsMessageRouteEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallEnabled(), null);
                if (gsMessageRouteEnabled != null)
                {
                    configurationSettingsGenesys.OnCallEnabled = gsMessageRouteEnabled;
                }

                configurationSettingsGenesys.OnCallLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallLight(), null);
                configurationSettingsGenesys.OnCallBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallBrightness(), null);
                configurationSettingsGenesys.OnCallFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallFlashSpeed(), null);
                configurationSettingsGenesys.OnCallSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallSound(), null);
                configurationSettingsGenesys.OnCallVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallVolume(), null);
                configurationSettingsGenesys.OnCallRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallRingMode(), null);

                configurationSettingsGenesys.OnQueueEnabled = RegistryStrings.DefaultEnabled();
                string gsIncomingCallEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueEnabled(), null);
                if (gsIncomingCallEnabled != null)
                {
                    configurationSettingsGenesys.OnQueueEnabled = gsIncomingCallEnabled;
                }

                configurationSettingsGenesys.OnQueueLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueLight(), null);
                configurationSettingsGenesys.OnQueueBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueBrightness(), null);
                configurationSettingsGenesys.OnQueueFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueFlashSpeed(), null);
                configurationSettingsGenesys.OnQueueSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueSound(), null);
                configurationSettingsGenesys.OnQueueVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueVolume(), null);
                configurationSettingsGenesys.OnQueueRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueRingMode(), null);

                configurationSettingsGenesys.AvailableEnabled = RegistryStrings.DefaultEnabled();
                string gsActiveStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableEnabled(), null);
                if (gsActiveStatusEnabled != null)
                {
                    configurationSettingsGenesys.AvailableEnabled = gsActiveStatusEnabled;
                }

                configurationSettingsGenesys.AvailableLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableLight(), null);
                configurationSettingsGenesys.AvailableBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableBrightness(), null);
                configurationSettingsGenesys.AvailableFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableFlashSpeed(), null);
                configurationSettingsGenesys.AvailableSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableSound(), null);
                configurationSettingsGenesys.AvailableVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableVolume(), null);
                configurationSettingsGenesys.AvailableRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableRingMode(), null);

                configurationSettingsGenesys.BusyEnabled = RegistryStrings.DefaultEnabled();
                string gsDoNotDisturbEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyEnabled(), null);
                if (gsDoNotDisturbEnabled != null)
                {
                    configurationSettingsGenesys.BusyEnabled = gsDoNotDisturbEnabled;
                }

                configurationSettingsGenesys.BusyLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyLight(), null);
                configurationSettingsGenesys.BusyBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyBrightness(), null);
                configurationSettingsGenesys.BusyFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyFlashSpeed(), null);
                configurationSettingsGenesys.BusySound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusySound(), null);
                configurationSettingsGenesys.BusyVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyVolume(), null);
                configurationSettingsGenesys.BusyRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyRingMode(), null);

                configurationSettingsGenesys.AwayEnabled = RegistryStrings.DefaultEnabled();
                string gsLeaveStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayEnabled(), null);
                if (gsLeaveStatusEnabled != null)
                {
                    configurationSettingsGenesys.AwayEnabled = gsLeaveStatusEnabled;
                }

                configurationSettingsGenesys.AwayLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayLight(), null);
                configurationSettingsGenesys.AwayBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayBrightness(), null);
                configurationSettingsGenesys.AwayFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayFlashSpeed(), null);
                configurationSettingsGenesys.AwaySound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwaySound(), null);
                configurationSettingsGenesys.AwayVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayVolume(), null);
                configurationSettingsGenesys.AwayRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayRingMode(), null);

                configurationSettingsGenesys.BreakEnabled = RegistryStrings.DefaultEnabled();
                string szBreakStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakEnabled(), null);
                if (szBreakStatusEnabled != null)
                {
                    configurationSettingsGenesys.BreakEnabled = szBreakStatusEnabled;
                }

                configurationSettingsGenesys.BreakLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakLight(), null);
                configurationSettingsGenesys.BreakBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakBrightness(), null);
                configurationSettingsGenesys.BreakFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakFlashSpeed(), null);
                configurationSettingsGenesys.BreakSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakSound(), null);
                configurationSettingsGenesys.BreakVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakVolume(), null);
                configurationSettingsGenesys.BreakRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakRingMode(), null);

                configurationSettingsGenesys.MealEnabled = RegistryStrings.DefaultEnabled();
                string szMealStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealEnabled(), null);
                if (szMealStatusEnabled != null)
                {
                    configurationSettingsGenesys.MealEnabled = szMealStatusEnabled;
                }

                configurationSettingsGenesys.MealLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealLight(), null);
                configurationSettingsGenesys.MealBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealBrightness(), null);
                configurationSettingsGenesys.MealFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealFlashSpeed(), null);
                configurationSettingsGenesys.MealSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealSound(), null);
                configurationSettingsGenesys.MealVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealVolume(), null);
                configurationSettingsGenesys.MealRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealRingMode(), null);

                configurationSettingsGenesys.MeetingEnabled = RegistryStrings.DefaultEnabled();
                string szMeetingStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingEnabled(), null);
                if (szMeetingStatusEnabled != null)
                {
                    configurationSettingsGenesys.MeetingEnabled = szMeetingStatusEnabled;
                }

                configurationSettingsGenesys.MeetingLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingLight(), null);
                configurationSettingsGenesys.MeetingBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingBrightness(), null);
                configurationSettingsGenesys.MeetingFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingFlashSpeed(), null);
                configurationSettingsGenesys.MeetingSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingSound(), null);
                configurationSettingsGenesys.MeetingVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingVolume(), null);
                configurationSettingsGenesys.MeetingRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingRingMode(), null);

                configurationSettingsGenesys.TrainingEnabled = RegistryStrings.DefaultEnabled();
                string szTrainingStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingEnabled(), null);
                if (szTrainingStatusEnabled != null)
                {
                    configurationSettingsGenesys.TrainingEnabled = szTrainingStatusEnabled;
                }

                configurationSettingsGenesys.TrainingLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingLight(), null);
                configurationSettingsGenesys.TrainingBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingBrightness(), null);
                configurationSettingsGenesys.TrainingFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingFlashSpeed(), null);
                configurationSettingsGenesys.TrainingSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingSound(), null);
                configurationSettingsGenesys.TrainingVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingVolume(), null);
                configurationSettingsGenesys.TrainingRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingRingMode(), null);
                configurationSettingsGenesys.bCallSupervisorHotkeyEnabled = false;
                string szCallSupervisorHotkeyFlag = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyEnabled(), null);
                if (szCallSupervisorHotkeyFlag != null)
                {
                    if (szCallSupervisorHotkeyFlag.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesys.bCallSupervisorHotkeyEnabled = true;
                    }
                    else if (szCallSupervisorHotkeyFlag.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesys.bCallSupervisorHotkeyEnabled = false;
                    }
                }

                configurationSettingsGenesys.szCallSupervisorHotkeyValue = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyValue(), null);
                configurationSettingsGenesys.szCallSupervisorHotkeyLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyLight(), null);
                configurationSettingsGenesys.szCallSupervisorHotkeyFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyFlashSpeed(), null);

                configurationSettingsGenesys.bCallDurationAlert1Enabled = false;
                String szCallDurationAlert1Enabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationAlert1Enabled(), null);
                if (szCallDurationAlert1Enabled != null)
                {
                    if (szCallDurationAlert1Enabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesys.bCallDurationAlert1Enabled = true;
                    }
                    else if (szCallDurationAlert1Enabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesys.bCallDurationAlert1Enabled = false;
                    }
                }

                configurationSettingsGenesys.nCallDuration1 = 5;
                String szCallDuration1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDuration1(), null);
                if (szCallDuration1 != null)
                {
                    int.TryParse(szCallDuration1, out configurationSettingsGenesys.nCallDuration1);
                }

                configurationSettingsGenesys.szCallDurationLight1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationLight1(), null);
                configurationSettingsGenesys.szCallDurationFlashSpeed1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationFlashSpeed1(), null);

                configurationSettingsGenesys.bCallDurationAlert2Enabled = false;
                String szCallDurationAlert2Enabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationAlert2Enabled(), null);
                if (szCallDurationAlert2Enabled != null)
                {
                    if (szCallDurationAlert2Enabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesys.bCallDurationAlert2Enabled = true;
                    }
                    else if (szCallDurationAlert2Enabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesys.bCallDurationAlert2Enabled = false;
                    }
                }

                configurationSettingsGenesys.nCallDuration2 = 10;
                String szCallDuration2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDuration2(), null);
                if (szCallDuration2 != null)
                {
                    int.TryParse(szCallDuration2, out configurationSettingsGenesys.nCallDuration2);
                }


                configurationSettingsGenesys.szCallDurationLight2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationLight2(), null);
                configurationSettingsGenesys.szCallDurationFlashSpeed2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationFlashSpeed2(), null);

                configurationSettingsGenesys.bClientConfigurationDisabled = false;
                string szClientConfigurationDisabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.ClientConfigurationDisabled(), null);
                if (szClientConfigurationDisabled != null)
                {
                    if (szClientConfigurationDisabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        configurationSettingsGenesys.bClientConfigurationDisabled = true;
                    }
                    else if (szClientConfigurationDisabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        configurationSettingsGenesys.bClientConfigurationDisabled = false;
                    }
                }

                if (configurationSettingsGenesys.bClientConfigurationDisabled == true)
                {
                    bConfigurationEnabled = false;
                }
                else
                {
                    bConfigurationEnabled = true;
                }
                
            }
            catch (Exception )
            {
                bConfigurationEnabled = true;
            }


            if ((string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.InComingCallRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnCallRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.OnQueueRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AvailableRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusySound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BusyRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwaySound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.AwayRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.BreakRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MealRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.MeetingRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingEnabled)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingLight)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingBrightness)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingFlashSpeed)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingSound)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingVolume)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.TrainingRingMode)) ||
               (string.IsNullOrEmpty(configurationSettingsGenesys.szCallSupervisorHotkeyValue)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallSupervisorHotkeyLight)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallSupervisorHotkeyFlashSpeed)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallDurationLight1)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallDurationFlashSpeed1)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallDurationLight2)) ||
                (string.IsNullOrEmpty(configurationSettingsGenesys.szCallDurationFlashSpeed2))
                )
            {
                bConfigurationEnabled = true;
            }
        }

        private void GetGenesysConfigurationSettings()
        {
            genesysApp.GetGenesysConfigurationSettings();
        }

    }
}
