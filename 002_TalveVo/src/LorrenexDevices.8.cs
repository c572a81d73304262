using System;
using System.Management;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.ServiceModel;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        /// <summary>
        /// Handles a status turning off. It mirrors SetGenesysPremiumStatus, but reads its settings from the tables under
        /// pureConnectApp and passes the turn-off marker to ApplyStatus. It shares the same gate and setting fields with
        /// SetGenesysPremiumStatus, so an on-event and an off-event are applied one at a time, never interleaved.
        /// </summary>
        internal void SetPureConnectStatus(string status)
        {
            if (sleep || bIdentifying || mainConfigureForm.pauseSync || mainConfigureForm.overrideActive) return;

            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();

            // The set of statuses here is not the same as in SetGenesysPremiumStatus. Some cases match on-status names,
            // some match off-status names, and each case reads its own table. Renaming a constant
            // therefore affects both methods differently.
            switch (status)
            {
                default:
                    break;
                case string value when value.Equals(Constants.STR시황블린컨트롤라이트셋()):
                    // Same row layout as in SetGenesysPremiumStatus: column 0 is the in-use flag, 1 goes to lightColor, 3 to soundSetting,
                    // 2 to flashSetting, and columns 4 to 6 are read only for the listed device types. The
                    // row at index deviceIndex must have at least seven columns for those device types and
                    // at least four for the others, or the index throws.
                    if (mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.incomingCallSettings[deviceIndex][6];
                        }
                        // Uses the turn-off marker instead of the turn-on marker, so ApplyStatus can tell a
                        // release apart from a set, even when the status name is the same as in SetGenesysPremiumStatus.
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황데스드릭스위치오프()):
                    if (mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.dndSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황스위치셋()):
                    if (mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.awaySettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황블린미니라이트오프()):
                    if (mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.followUpSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황뮨광무드라이트셋()):
                    if (mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.meetingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황스위치오프()):
                    if (mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.acdAgentNotAnsweringSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황인디케이라이트셋()):
                    if (mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.availableSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황블린미니라이트셋()):
                    if (mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.onCallSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황뮨광무드라이트오프()):
                    if (mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.workingAtHomeSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황블린라이트셋()):
                    if (mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.STR사용여부값())))
                    {
                        lightColor = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][1];
                        soundSetting = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][3];
                        flashSetting = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 || deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            extraSetting1 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][4];
                            extraSetting2 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][5];
                            extraSetting3 = mainConfigureForm.pureConnectApp.trainingSettings[deviceIndex][6];
                        }
                        ApplyStatus(Constants.STR상황문자열해제(), value);
                    }
                    break;
                case string value when value.Equals(Constants.STR시황삼보건강보조제무선푸시폰충전기위치셋()):
                    lightOff = true;
                    WaitForBlinkThread();
                    TurnOffLight();
                    break;

            }

            // Reopens the gate shared with SetGenesysPremiumStatus. An early return at the top of this method skips both
            // Reset and Set, so the gate stays as it was.
            statusUpdateHandle.Set();
        }
    }
}
