using System;
using Blynclight;

namespace TalveVo
{
    public partial class GenesysApp
    {
        internal void SetCoachingLEDcolor(int aucCoachingIDS)
        {
            try
            {
                if (mainConfigureForm.iSelectedLorrenexDeviceCount == 0)
                {
                    return;
                }
                string sColorSelectionTemp = GlobalVars.sAvailableLED;
                string sFlashSelectionTemp = GlobalVars.sMediumflash;
                if (뽘뻱 < 0)
                {
                    return;
                }
                switch (aucCoachingIDS)
                {
                    case 1:
                        sColorSelectionTemp = 뼙뼩;

                        sFlashSelectionTemp = 뼙뽏;
                        break;

                    case 2:
                        sColorSelectionTemp = 뼙뼉;

                        sFlashSelectionTemp = 뼙뻹;
                        break;
                }
                for (int iDevice = 0; iDevice < mainConfigureForm.iSelectedLorrenexDeviceCount; iDevice++)
                {
                    if (mainConfigureForm.aoLorrenexDevices[iDevice].DevicePhoneName.Contains(GlobalVars.sTalveVo) && 뼙뻵)
                    {
                        if (sColorSelectionTemp == GlobalVars.sAvailableLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Green);
                        }
                        else if (sColorSelectionTemp == GlobalVars.sRedLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Purple);
                        }

                        else if (sColorSelectionTemp == GlobalVars.sAmberLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Amber);
                        }
                        else if (sColorSelectionTemp == GlobalVars.sBlueLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Blue);
                        }

                        else if (sColorSelectionTemp == GlobalVars.sOrangeLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Orange);
                        }
                        else if (sColorSelectionTemp == GlobalVars.sCyanLED)
                        {
                            mainConfigureForm.lorrenexwDevice.Display(BlynclightController.Color.Cyan);
                        }

                        if (sFlashSelectionTemp == GlobalVars.sNoflash)
                        {
                            mainConfigureForm.lorrenexwDevice.StopLightFlash(iDevice);
                        }
                        else
                        {
                            if (sFlashSelectionTemp == GlobalVars.sSlowflash)
                            {
                                mainConfigureForm.lorrenexwDevice.SelectLightFlashSpeed(iDevice, 3);
                            }
                            else if (sFlashSelectionTemp == GlobalVars.sMediumflash)
                            {
                                mainConfigureForm.lorrenexwDevice.SelectLightFlashSpeed(iDevice, 2);
                            }
                            else if (sFlashSelectionTemp == GlobalVars.sFastflash)
                            {
                                mainConfigureForm.lorrenexwDevice.SelectLightFlashSpeed(iDevice, 1);
                            }
                            mainConfigureForm.lorrenexwDevice.StartLightFlash(iDevice);
                        }
                    }
                }

                뼙뻯 = true;
            }
            catch (Exception Ex)
            {
            }
        }

        internal void DisconnectFromGenesysAndLogoff()
        {
            DisconnectFromGenesys();
            mainConfigureForm.genesysCloudHandling.CheckAndLogoffCCO();
        }

        internal void ConnectToGenesys()
        {
            accessToken = GlobalValues.Space;
            GetTokenAndUserDetails();
            StartGenesysMonitoring();
        }

        void StartGenesysMonitoring()
        {
            string sStatus = GlobalVars.sGenesysStatusOffline;
            ProcessGenesysStatus(sStatus);
        }

        private void ProcessWorkTimer()
        {
            StartWorkTimers();
        }

        private void ProcessNotReadyTimer()
        {
            StartWorkTimers();
        }

        private void ProcessWorkTimerOnLogOff()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void ProcessWorkTimerInterval()
        {
            mainConfigureForm.workTimer.Interval = 뼙뻺 * 60 * 1000;
            mainConfigureForm.workTimer.Start();
        }

        private void NotReadyOnlyTimerInterval()
        {
            mainConfigureForm.NotReadyOnlyTimer.Interval = 뼙뼫 * 60 * 1000; //milliseconds
            mainConfigureForm.NotReadyOnlyTimer.Start();
        }

        private void StopLogWorking()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void WorkWhenStop()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT1()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void NotReadyT1OnlyTimerIntervalStart()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void TellSupervisor()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT2()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void HotNotReadyT3()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void NotReadyT2OnlyTimerIntervalStart()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }

        private void StopAllTimers()
        {
            mainConfigureForm.workTimer.Stop();
            mainConfigureForm.NotReadyOnlyTimer.Stop();
        }
    }
}
