using System;


namespace TalveVo
{
    public partial class CiscoJabberApp
    {
        internal void UpdateDeviceStatus()
        {
            // A negative 뼙뻱 means there is no device to drive, so nothing is sent. Any other value
            // is used directly as an index into aoLorrenexDevices and must be within its bounds.
            if (뼙뻱 < 0)
            {
                return;
            }
            // The index is read once here, and every branch below addresses the same device
            // through num.
            int num = 뼙뻱;
            // Equals only matches when details is exactly the device key. In that case the general
            // status 뼥뼬 goes out without consulting any tracked app. A device whose details also
            // carry an app key fails this test and falls to the Contains branches below.
            if (mainConfigureForm.aoLorrenexDevices[num].details.Equals(StringKeys.DeviceKey()) && 뼙뽈)
            {
                // Every path that sends sets CMDRCVDFLAG to true first, so the flag is already set
                // when the send method runs. Keep this order in any new branch.
                mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                mainConfigureForm.aoLorrenexDevices[num].SendStatus(뼥뼬);
            }
            else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.DeviceKey()) && 뼙뽈 && 뼥뼻)
            {
                // 뼥뽒 takes precedence over every tracked app. When it is set, the general status
                // is sent even if an app condition below would also hold.
                if (뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendStatus(뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.NotifierKey()) && mainConfigureForm.notifierApp.notifyOn && mainConfigureForm.notifierApp.notifyOk)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendNotifierState(mainConfigureForm.notifierApp.notifyState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsAlertKey()) && mainConfigureForm.teamsAlertApp.teamsNotReady && mainConfigureForm.teamsAlertApp.teamsalerted)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsAlert(mainConfigureForm.teamsAlertApp.teamsMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsCalendarKey()) && mainConfigureForm.teamsCalendarApp.teamsCalendaring && mainConfigureForm.teamsCalendarApp.teamsCalendarGood)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsCalendar(mainConfigureForm.teamsCalendarApp.teamsCalendarMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsConfKey()) && mainConfigureForm.teamsConfApp.TARGET_CHANGE_AVAIL_STATUSTEAMS && mainConfigureForm.teamsConfApp.teamsConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsConference(mainConfigureForm.teamsConfApp.teamsConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoomConfKey()) && mainConfigureForm.zoomConfApp.TARGET_CHANGE_AVAIL_STATUSZM && mainConfigureForm.zoomConfApp.zmConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoomConference(mainConfigureForm.zoomConfApp.zmConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.WebexConfKey()) && mainConfigureForm.webexConfApp.TARGET_CHANGE_AVAIL_STATUS_WEBEX && mainConfigureForm.webexConfApp.webexConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendWebexConference(mainConfigureForm.webexConfApp.webexConfListAPICOUNT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.JabberStatesKey()) && mainConfigureForm.jabberStatesApp.AVAILSTATUSFLAG && mainConfigureForm.jabberStatesApp.TARGET_CHANGE_STATESJABBER)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendJabberState(mainConfigureForm.jabberStatesApp.statesJabber);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BriaStatesKey()) && mainConfigureForm.briaStatesApp.AVAILSTATUSFLAG && mainConfigureForm.briaStatesApp.TARGET_CHANGE_STATESBRIA)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBriaState(mainConfigureForm.briaStatesApp.statesBria);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SoftphoneStatesKey()) && mainConfigureForm.softphoneStatesApp.TARGET_CHANGE_STATE && mainConfigureForm.softphoneStatesApp.AVAILSTATUSFLAG)
                {
                    // This branch calls STATES rather than a Send method, with the softphone app's
                    // states value.
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].STATES(mainConfigureForm.softphoneStatesApp.states);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.IpPhoneStatesKey()) && mainConfigureForm.ipPhoneStatesApp.AVAILSTATUSFLAG && mainConfigureForm.ipPhoneStatesApp.TARGET_CHANGE_STATESIP)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendIpPhoneState(mainConfigureForm.ipPhoneStatesApp.statesIP);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoiperStatesKey()) && mainConfigureForm.zoiperStatesApp.AVAILSTATUSFLAG && mainConfigureForm.zoiperStatesApp.TARGET_CHANGE_STATESZOIPER)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoiperState(mainConfigureForm.zoiperStatesApp.statesZOIPER);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MacSoftphoneStatesKey()) && mainConfigureForm.macSoftphoneStatesApp.TARGET_CHANGE_STATESMACSOFTPHONEAPP && mainConfigureForm.macSoftphoneStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMacSoftphoneState(mainConfigureForm.macSoftphoneStatesApp.statesMacSoftphoneApp);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BlueJeansStatesKey()) && mainConfigureForm.blueJeansStatesApp.TARGET_CHANGE_STATESBLUEJEANS && mainConfigureForm.blueJeansStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBlueJeansState(mainConfigureForm.blueJeansStatesApp.statesBJ);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MachineStatesKey()) && mainConfigureForm.machineStatesApp.TARGET_CHANGE_STATESMachine && mainConfigureForm.machineStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMachineState(mainConfigureForm.machineStatesApp.statesMachine);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenStatesKey()) && mainConfigureForm.genStatesApp.Gen_OutCall && mainConfigureForm.genStatesApp.TARGET_CHANGE_STATESGEN)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenState(mainConfigureForm.genStatesApp.statesGen);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GgStatesKey()) && mainConfigureForm.ggStatesApp.GG_Link_Alert && mainConfigureForm.ggStatesApp.TARGET_CHANGE_STATESGG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGgState(mainConfigureForm.ggStatesApp.statesGG);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1Ok)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1Ok)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenesysKey()) && mainConfigureForm.genesysApp.GENESYS_ON && mainConfigureForm.genesysApp.StatusAccept)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenesysStatus(mainConfigureForm.genesysApp.statusGenesys2);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SenAvailKey()) && mainConfigureForm.senAvailApp.TARGET_CHANGE_AVAIL_STATUS && mainConfigureForm.senAvailApp.SEN_AVAIL_True)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].AVAILSTATUS(mainConfigureForm.senAvailApp.SENAVAILSTATUS);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsStatusKey()) && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_TARGET && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_AVAIL)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].TEAMSSTATUS(mainConfigureForm.teamsStatusApp.AvailStatusteams);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ButtonReadyKey()) && mainConfigureForm.buttonReadyApp.BTNREADY && mainConfigureForm.buttonReadyApp.BTNREADYOK)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendButtonReadyState(mainConfigureForm.buttonReadyApp.BTNREADYSTATE);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendStatus(뼥뼬);
                }
            }
            else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.DeviceKey()) && 뼙뽈 && !뼥뼻 && !뼥뼬.Equals(StringKeys.IdleStatus()))
            {
                // 뼥뽒 again outranks every app, as in the chain above.
                if (뼥뽒)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendStatus(뼥뼬);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.NotifierKey()) && mainConfigureForm.notifierApp.notifyOn && mainConfigureForm.notifierApp.notifyOk)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendNotifierState(mainConfigureForm.notifierApp.notifyState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsAlertKey()) && mainConfigureForm.teamsAlertApp.teamsNotReady && mainConfigureForm.teamsAlertApp.teamsalerted)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsAlert(mainConfigureForm.teamsAlertApp.teamsMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsCalendarKey()) && mainConfigureForm.teamsCalendarApp.teamsCalendaring && mainConfigureForm.teamsCalendarApp.teamsCalendarGood)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsCalendar(mainConfigureForm.teamsCalendarApp.teamsCalendarMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsConfKey()) && mainConfigureForm.teamsConfApp.TARGET_CHANGE_AVAIL_STATUSTEAMS && mainConfigureForm.teamsConfApp.teamsConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsConference(mainConfigureForm.teamsConfApp.teamsConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoomConfKey()) && mainConfigureForm.zoomConfApp.TARGET_CHANGE_AVAIL_STATUSZM && mainConfigureForm.zoomConfApp.zmConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoomConference(mainConfigureForm.zoomConfApp.zmConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.WebexConfKey()) && mainConfigureForm.webexConfApp.TARGET_CHANGE_AVAIL_STATUS_WEBEX && mainConfigureForm.webexConfApp.webexConfListTHREAD)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendWebexConference(mainConfigureForm.webexConfApp.webexConfListAPICOUNT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.JabberStatesKey()) && mainConfigureForm.jabberStatesApp.AVAILSTATUSFLAG && mainConfigureForm.jabberStatesApp.TARGET_CHANGE_STATESJABBER)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendJabberState(mainConfigureForm.jabberStatesApp.statesJabber);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BriaStatesKey()) && mainConfigureForm.briaStatesApp.AVAILSTATUSFLAG && mainConfigureForm.briaStatesApp.TARGET_CHANGE_STATESBRIA)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBriaState(mainConfigureForm.briaStatesApp.statesBria);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SoftphoneStatesKey()) && mainConfigureForm.softphoneStatesApp.TARGET_CHANGE_STATE && mainConfigureForm.softphoneStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].STATES(mainConfigureForm.softphoneStatesApp.states);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.IpPhoneStatesKey()) && mainConfigureForm.ipPhoneStatesApp.AVAILSTATUSFLAG && mainConfigureForm.ipPhoneStatesApp.TARGET_CHANGE_STATESIP)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendIpPhoneState(mainConfigureForm.ipPhoneStatesApp.statesIP);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoiperStatesKey()) && mainConfigureForm.zoiperStatesApp.AVAILSTATUSFLAG && mainConfigureForm.zoiperStatesApp.TARGET_CHANGE_STATESZOIPER)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoiperState(mainConfigureForm.zoiperStatesApp.statesZOIPER);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MacSoftphoneStatesKey()) && mainConfigureForm.macSoftphoneStatesApp.TARGET_CHANGE_STATESMACSOFTPHONEAPP && mainConfigureForm.macSoftphoneStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMacSoftphoneState(mainConfigureForm.macSoftphoneStatesApp.statesMacSoftphoneApp);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BlueJeansStatesKey()) && mainConfigureForm.blueJeansStatesApp.TARGET_CHANGE_STATESBLUEJEANS && mainConfigureForm.blueJeansStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBlueJeansState(mainConfigureForm.blueJeansStatesApp.statesBJ);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MachineStatesKey()) && mainConfigureForm.machineStatesApp.TARGET_CHANGE_STATESMachine && mainConfigureForm.machineStatesApp.AVAILSTATUSFLAG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMachineState(mainConfigureForm.machineStatesApp.statesMachine);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenStatesKey()) && mainConfigureForm.genStatesApp.Gen_OutCall && mainConfigureForm.genStatesApp.TARGET_CHANGE_STATESGEN)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenState(mainConfigureForm.genStatesApp.statesGen);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GgStatesKey()) && mainConfigureForm.ggStatesApp.GG_Link_Alert && mainConfigureForm.ggStatesApp.TARGET_CHANGE_STATESGG)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGgState(mainConfigureForm.ggStatesApp.statesGG);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1Ok)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1Ok)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenesysKey()) && mainConfigureForm.genesysApp.GENESYS_ON && mainConfigureForm.genesysApp.StatusAccept)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenesysStatus(mainConfigureForm.genesysApp.statusGenesys2);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SenAvailKey()) && mainConfigureForm.senAvailApp.TARGET_CHANGE_AVAIL_STATUS && mainConfigureForm.senAvailApp.SEN_AVAIL_True)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].AVAILSTATUS(mainConfigureForm.senAvailApp.SENAVAILSTATUS);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsStatusKey()) && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_TARGET && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_AVAIL)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].TEAMSSTATUS(mainConfigureForm.teamsStatusApp.AvailStatusteams);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ButtonReadyKey()) && mainConfigureForm.buttonReadyApp.BTNREADY && mainConfigureForm.buttonReadyApp.BTNREADYOK)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendButtonReadyState(mainConfigureForm.buttonReadyApp.BTNREADYSTATE);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.NotifierKey()) && mainConfigureForm.notifierApp.notifyOn && mainConfigureForm.notifierApp.notifyOkAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendNotifierState(mainConfigureForm.notifierApp.notifyState);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsAlertKey()) && mainConfigureForm.teamsAlertApp.teamsNotReady && mainConfigureForm.teamsAlertApp.teamsalertedAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsAlert(mainConfigureForm.teamsAlertApp.teamsMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsCalendarKey()) && mainConfigureForm.teamsCalendarApp.teamsCalendaring && mainConfigureForm.teamsCalendarApp.teamsCalendarGoodAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsCalendar(mainConfigureForm.teamsCalendarApp.teamsCalendarMsg);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsConfKey()) && mainConfigureForm.teamsConfApp.TARGET_CHANGE_AVAIL_STATUSTEAMS && mainConfigureForm.teamsConfApp.teamsConfListTHREADAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendTeamsConference(mainConfigureForm.teamsConfApp.teamsConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoomConfKey()) && mainConfigureForm.zoomConfApp.TARGET_CHANGE_AVAIL_STATUSZM && mainConfigureForm.zoomConfApp.zmConfListTHREADAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoomConference(mainConfigureForm.zoomConfApp.zmConfListCOUNTTEXT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.WebexConfKey()) && mainConfigureForm.webexConfApp.TARGET_CHANGE_AVAIL_STATUS_WEBEX && mainConfigureForm.webexConfApp.webexConfListTHREADAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendWebexConference(mainConfigureForm.webexConfApp.webexConfListAPICOUNT);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.JabberStatesKey()) && mainConfigureForm.jabberStatesApp.AVAILSTATUSFLAG && mainConfigureForm.jabberStatesApp.TARGET_CHANGE_STATESJABBERAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendJabberState(mainConfigureForm.jabberStatesApp.statesJabber);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BriaStatesKey()) && mainConfigureForm.briaStatesApp.AVAILSTATUSFLAG && mainConfigureForm.briaStatesApp.TARGET_CHANGE_STATESBRIAAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBriaState(mainConfigureForm.briaStatesApp.statesBria);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SoftphoneStatesKey()) && mainConfigureForm.softphoneStatesApp.TARGET_CHANGE_STATE && mainConfigureForm.softphoneStatesApp.AVAILSTATUSFLAGAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].STATES(mainConfigureForm.softphoneStatesApp.states);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.IpPhoneStatesKey()) && mainConfigureForm.ipPhoneStatesApp.AVAILSTATUSFLAG && mainConfigureForm.ipPhoneStatesApp.TARGET_CHANGE_STATESIPAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendIpPhoneState(mainConfigureForm.ipPhoneStatesApp.statesIP);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ZoiperStatesKey()) && mainConfigureForm.zoiperStatesApp.AVAILSTATUSFLAG && mainConfigureForm.zoiperStatesApp.TARGET_CHANGE_STATESZOIPERAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendZoiperState(mainConfigureForm.zoiperStatesApp.statesZOIPER);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MacSoftphoneStatesKey()) && mainConfigureForm.macSoftphoneStatesApp.TARGET_CHANGE_STATESMACSOFTPHONEAPP && mainConfigureForm.macSoftphoneStatesApp.AVAILSTATUSFLAGAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMacSoftphoneState(mainConfigureForm.macSoftphoneStatesApp.statesMacSoftphoneApp);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.BlueJeansStatesKey()) && mainConfigureForm.blueJeansStatesApp.TARGET_CHANGE_STATESBLUEJEANS && mainConfigureForm.blueJeansStatesApp.AVAILSTATUSFLAGAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendBlueJeansState(mainConfigureForm.blueJeansStatesApp.statesBJ);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.MachineStatesKey()) && mainConfigureForm.machineStatesApp.TARGET_CHANGE_STATESMachine && mainConfigureForm.machineStatesApp.AVAILSTATUSFLAGAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendMachineState(mainConfigureForm.machineStatesApp.statesMachine);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenStatesKey()) && mainConfigureForm.genStatesApp.Gen_OutCall && mainConfigureForm.genStatesApp.TARGET_CHANGE_STATESGENAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenState(mainConfigureForm.genStatesApp.statesGen);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GgStatesKey()) && mainConfigureForm.ggStatesApp.GG_Link_Alert && mainConfigureForm.ggStatesApp.TARGET_CHANGE_STATESGGAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGgState(mainConfigureForm.ggStatesApp.statesGG);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1OkAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.Uc1Key()) && mainConfigureForm.uc1App.UC1Ready && mainConfigureForm.uc1App.UC1OkAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].UCSTATUS1(mainConfigureForm.uc1App.UC1RDY);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.GenesysKey()) && mainConfigureForm.genesysApp.GENESYS_ON && mainConfigureForm.genesysApp.StatusAcceptAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendGenesysStatus(mainConfigureForm.genesysApp.statusGenesys2);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.SenAvailKey()) && mainConfigureForm.senAvailApp.TARGET_CHANGE_AVAIL_STATUS && mainConfigureForm.senAvailApp.SEN_AVAIL_TrueAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].AVAILSTATUS(mainConfigureForm.senAvailApp.SENAVAILSTATUS);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.TeamsStatusKey()) && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_TARGET && mainConfigureForm.teamsStatusApp.TEAMS_STATUS_AVAILAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].TEAMSSTATUS(mainConfigureForm.teamsStatusApp.AvailStatusteams);
                }
                else if (mainConfigureForm.aoLorrenexDevices[num].details.Contains(StringKeys.ButtonReadyKey()) && mainConfigureForm.buttonReadyApp.BTNREADY && mainConfigureForm.buttonReadyApp.BTNREADYOKAlt)
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendButtonReadyState(mainConfigureForm.buttonReadyApp.BTNREADYSTATE);
                }
                else
                {
                    mainConfigureForm.aoLorrenexDevices[num].CMDRCVDFLAG = true;
                    mainConfigureForm.aoLorrenexDevices[num].SendStatus(뼥뼬);
                }
            }
        }
    }
}
