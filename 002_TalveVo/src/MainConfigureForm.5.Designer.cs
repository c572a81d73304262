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
                genesysSettings.InComingCallEnabled = RegistryStrings.DefaultEnabled();
                String routeEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallEnabled(), null);
                if (routeEnabled != null)
                {
                    genesysSettings.InComingCallEnabled = routeEnabled;
                }

                genesysSettings.InComingCallLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallLight(), null);
                genesysSettings.InComingCallBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallBrightness(), null);
                genesysSettings.InComingCallFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallFlashSpeed(), null);
                genesysSettings.InComingCallSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallSound(), null);
                genesysSettings.InComingCallVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallVolume(), null);
                genesysSettings.InComingCallRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.InComingCallRingMode(), null);

                genesysSettings.OnCallEnabled = RegistryStrings.DefaultEnabled();
                string gsMessageRouteEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallEnabled(), null);
                if (gsMessageRouteEnabled != null)
                {
                    genesysSettings.OnCallEnabled = gsMessageRouteEnabled;
                }

                genesysSettings.OnCallLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallLight(), null);
                genesysSettings.OnCallBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallBrightness(), null);
                genesysSettings.OnCallFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallFlashSpeed(), null);
                genesysSettings.OnCallSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallSound(), null);
                genesysSettings.OnCallVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallVolume(), null);
                genesysSettings.OnCallRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnCallRingMode(), null);

                genesysSettings.OnQueueEnabled = RegistryStrings.DefaultEnabled();
                string gsIncomingCallEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueEnabled(), null);
                if (gsIncomingCallEnabled != null)
                {
                    genesysSettings.OnQueueEnabled = gsIncomingCallEnabled;
                }

                genesysSettings.OnQueueLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueLight(), null);
                genesysSettings.OnQueueBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueBrightness(), null);
                genesysSettings.OnQueueFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueFlashSpeed(), null);
                genesysSettings.OnQueueSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueSound(), null);
                genesysSettings.OnQueueVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueVolume(), null);
                genesysSettings.OnQueueRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.OnQueueRingMode(), null);

                genesysSettings.AvailableEnabled = RegistryStrings.DefaultEnabled();
                string gsActiveStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableEnabled(), null);
                if (gsActiveStatusEnabled != null)
                {
                    genesysSettings.AvailableEnabled = gsActiveStatusEnabled;
                }

                genesysSettings.AvailableLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableLight(), null);
                genesysSettings.AvailableBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableBrightness(), null);
                genesysSettings.AvailableFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableFlashSpeed(), null);
                genesysSettings.AvailableSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableSound(), null);
                genesysSettings.AvailableVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableVolume(), null);
                genesysSettings.AvailableRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AvailableRingMode(), null);

                genesysSettings.BusyEnabled = RegistryStrings.DefaultEnabled();
                string gsDoNotDisturbEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyEnabled(), null);
                if (gsDoNotDisturbEnabled != null)
                {
                    genesysSettings.BusyEnabled = gsDoNotDisturbEnabled;
                }

                genesysSettings.BusyLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyLight(), null);
                genesysSettings.BusyBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyBrightness(), null);
                genesysSettings.BusyFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyFlashSpeed(), null);
                genesysSettings.BusySound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusySound(), null);
                genesysSettings.BusyVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyVolume(), null);
                genesysSettings.BusyRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BusyRingMode(), null);

                genesysSettings.AwayEnabled = RegistryStrings.DefaultEnabled();
                string gsLeaveStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayEnabled(), null);
                if (gsLeaveStatusEnabled != null)
                {
                    genesysSettings.AwayEnabled = gsLeaveStatusEnabled;
                }

                genesysSettings.AwayLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayLight(), null);
                genesysSettings.AwayBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayBrightness(), null);
                genesysSettings.AwayFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayFlashSpeed(), null);
                genesysSettings.AwaySound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwaySound(), null);
                genesysSettings.AwayVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayVolume(), null);
                genesysSettings.AwayRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.AwayRingMode(), null);

                genesysSettings.BreakEnabled = RegistryStrings.DefaultEnabled();
                string szBreakStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakEnabled(), null);
                if (szBreakStatusEnabled != null)
                {
                    genesysSettings.BreakEnabled = szBreakStatusEnabled;
                }

                genesysSettings.BreakLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakLight(), null);
                genesysSettings.BreakBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakBrightness(), null);
                genesysSettings.BreakFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakFlashSpeed(), null);
                genesysSettings.BreakSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakSound(), null);
                genesysSettings.BreakVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakVolume(), null);
                genesysSettings.BreakRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.BreakRingMode(), null);

                genesysSettings.MealEnabled = RegistryStrings.DefaultEnabled();
                string szMealStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealEnabled(), null);
                if (szMealStatusEnabled != null)
                {
                    genesysSettings.MealEnabled = szMealStatusEnabled;
                }

                genesysSettings.MealLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealLight(), null);
                genesysSettings.MealBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealBrightness(), null);
                genesysSettings.MealFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealFlashSpeed(), null);
                genesysSettings.MealSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealSound(), null);
                genesysSettings.MealVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealVolume(), null);
                genesysSettings.MealRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MealRingMode(), null);

                genesysSettings.MeetingEnabled = RegistryStrings.DefaultEnabled();
                string szMeetingStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingEnabled(), null);
                if (szMeetingStatusEnabled != null)
                {
                    genesysSettings.MeetingEnabled = szMeetingStatusEnabled;
                }

                genesysSettings.MeetingLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingLight(), null);
                genesysSettings.MeetingBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingBrightness(), null);
                genesysSettings.MeetingFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingFlashSpeed(), null);
                genesysSettings.MeetingSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingSound(), null);
                genesysSettings.MeetingVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingVolume(), null);
                genesysSettings.MeetingRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.MeetingRingMode(), null);

                genesysSettings.TrainingEnabled = RegistryStrings.DefaultEnabled();
                string szTrainingStatusEnabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingEnabled(), null);
                if (szTrainingStatusEnabled != null)
                {
                    genesysSettings.TrainingEnabled = szTrainingStatusEnabled;
                }

                genesysSettings.TrainingLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingLight(), null);
                genesysSettings.TrainingBrightness = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingBrightness(), null);
                genesysSettings.TrainingFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingFlashSpeed(), null);
                genesysSettings.TrainingSound = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingSound(), null);
                genesysSettings.TrainingVolume = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingVolume(), null);
                genesysSettings.TrainingRingMode = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.TrainingRingMode(), null);
                genesysSettings.bCallSupervisorHotkeyEnabled = false;
                string szCallSupervisorHotkeyFlag = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyEnabled(), null);
                if (szCallSupervisorHotkeyFlag != null)
                {
                    if (szCallSupervisorHotkeyFlag.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        genesysSettings.bCallSupervisorHotkeyEnabled = true;
                    }
                    else if (szCallSupervisorHotkeyFlag.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        genesysSettings.bCallSupervisorHotkeyEnabled = false;
                    }
                }

                genesysSettings.szCallSupervisorHotkeyValue = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyValue(), null);
                genesysSettings.szCallSupervisorHotkeyLight = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyLight(), null);
                genesysSettings.szCallSupervisorHotkeyFlashSpeed = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallSupervisorHotkeyFlashSpeed(), null);

                genesysSettings.bCallDurationAlert1Enabled = false;
                String szCallDurationAlert1Enabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationAlert1Enabled(), null);
                if (szCallDurationAlert1Enabled != null)
                {
                    if (szCallDurationAlert1Enabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        genesysSettings.bCallDurationAlert1Enabled = true;
                    }
                    else if (szCallDurationAlert1Enabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        genesysSettings.bCallDurationAlert1Enabled = false;
                    }
                }

                genesysSettings.nCallDuration1 = 5;
                String szCallDuration1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDuration1(), null);
                if (szCallDuration1 != null)
                {
                    int.TryParse(szCallDuration1, out genesysSettings.nCallDuration1);
                }

                genesysSettings.szCallDurationLight1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationLight1(), null);
                genesysSettings.szCallDurationFlashSpeed1 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationFlashSpeed1(), null);

                genesysSettings.bCallDurationAlert2Enabled = false;
                String szCallDurationAlert2Enabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationAlert2Enabled(), null);
                if (szCallDurationAlert2Enabled != null)
                {
                    if (szCallDurationAlert2Enabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        genesysSettings.bCallDurationAlert2Enabled = true;
                    }
                    else if (szCallDurationAlert2Enabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        genesysSettings.bCallDurationAlert2Enabled = false;
                    }
                }

                genesysSettings.nCallDuration2 = 10;
                String szCallDuration2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDuration2(), null);
                if (szCallDuration2 != null)
                {
                    int.TryParse(szCallDuration2, out genesysSettings.nCallDuration2);
                }


                genesysSettings.szCallDurationLight2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationLight2(), null);
                genesysSettings.szCallDurationFlashSpeed2 = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.CallDurationFlashSpeed2(), null);

                genesysSettings.bClientConfigurationDisabled = false;
                string szClientConfigurationDisabled = (string)Registry.GetValue(gsLMPath + RegistryStrings.GenesysSubKey(), RegistryStrings.ClientConfigurationDisabled(), null);
                if (szClientConfigurationDisabled != null)
                {
                    if (szClientConfigurationDisabled.ToLower().Equals(RegistryStrings.TrueValue()))
                    {
                        genesysSettings.bClientConfigurationDisabled = true;
                    }
                    else if (szClientConfigurationDisabled.ToLower().Equals(RegistryStrings.FalseValue()))
                    {
                        genesysSettings.bClientConfigurationDisabled = false;
                    }
                }

                if (genesysSettings.bClientConfigurationDisabled == true)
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


            if ((string.IsNullOrEmpty(genesysSettings.InComingCallEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallLight)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallSound)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.InComingCallRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallLight)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallSound)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.OnCallRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueLight)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueSound)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.OnQueueRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableLight)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableSound)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.AvailableRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyLight)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.BusySound)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.BusyRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayLight)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.AwaySound)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.AwayRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakLight)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakSound)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.BreakRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.MealEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.MealLight)) ||
               (string.IsNullOrEmpty(genesysSettings.MealBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.MealFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.MealSound)) ||
               (string.IsNullOrEmpty(genesysSettings.MealVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.MealRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingLight)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingSound)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.MeetingRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingEnabled)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingLight)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingBrightness)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingFlashSpeed)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingSound)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingVolume)) ||
               (string.IsNullOrEmpty(genesysSettings.TrainingRingMode)) ||
               (string.IsNullOrEmpty(genesysSettings.szCallSupervisorHotkeyValue)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallSupervisorHotkeyLight)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallSupervisorHotkeyFlashSpeed)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallDurationLight1)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallDurationFlashSpeed1)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallDurationLight2)) ||
                (string.IsNullOrEmpty(genesysSettings.szCallDurationFlashSpeed2))
                )
            {
                bConfigurationEnabled = true;
            }
        }

        private void GetGenesysConfigurationSettings()
        {
            뼳뼸.GetGenesysConfigurationSettings();
        }

    }
}
