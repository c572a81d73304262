/*
 * Turns an incoming event string into light, timer and device actions for the device at
 * deviceIndex. ChangeLightTo(string) closes statusUpdateHandle and picks the beep table for the
 * event. It copies the chosen row's columns into shared fields and calls MakePresenceChange, which
 * converts those fields to en-US text and acts on them by deviceType. For nine deviceType values
 * that pass may reset and redial the device and set preferred devices from per-provider counts.
 * Every deviceType other than 1 and 2 then gets a light level and may start a provider timer, and
 * the presence applied is kept in 뼓뻻 for the next call.
 */
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using static BriaClientConnect.BriaClientOperations;
using static CommunicatorLib.CommunicatorOperations;
using BroadViewClient;
using System.ServiceModel;
using Microsoft.Lync.Model;
using static WebExTeamsClientLib.WebExTeamsClientOperations;
using TeamsClientLib;
using System.Threading;
using PureCloudPlatform.Client.V2.Model;
using static genesyslib.GenesysOperations;
using static FlaUI.UIA3.UIA3Automation;

namespace TalveVo
{
    public partial class LorrenexDevices
    {
        #region Controlling the Core Methods for all operations
        /// <summary>
        /// Applies the presence fields loaded by ChangeLightTo(string) to the light, and for some
        /// values of deviceType also switches the preferred device and redials it. Every step runs inside a
        /// catch that discards the exception, so a failure part-way stops the remaining steps with
        /// no error shown and leaves 뼓뻻 unchanged.
        /// </summary>
        private void MakePresenceChange(string voipApp, string voipProvider)
        {
            // Each of the six fields is replaced by its en-US form, so the Equals checks below see
            // en-US text rather than the localized table text. This try is separate from the next
            // one. A failure here leaves the fields after the failing one in their loaded form,
            // but the light update below still runs.
            try
            {
                뼓뽐 = Localization.GetEnUsStringFromLocalizedString(뼓뽐);
                뼓뼓 = Localization.GetEnUsStringFromLocalizedString(뼓뼓);
                뼓뼳 = Localization.GetEnUsStringFromLocalizedString(뼓뼳);
                뼓뻰 = Localization.GetEnUsStringFromLocalizedString(뼓뻰);
                뼓뻵 = Localization.GetEnUsStringFromLocalizedString(뼓뻵);
                뼓뻿 = Localization.GetEnUsStringFromLocalizedString(뼓뻿);
            }
            catch (Exception) { }

            try
            {
                // 뼓뼍 is raised before the parameterless ChangeLightTo. This method clears it again
                // only in the two GetPresence branches below, so on every other path it is still
                // true when this method returns.
                뼓뼍 = true;
                ChangeLightTo();
                // 뼓뼙 is likewise set just before UpdateLightState and is not cleared anywhere in
                // this method.
                뼓뼙 = true;
                UpdateLightState();

                // For deviceType values 1 and 2, only the Available case drives the light directly. Any
                // other presence is handed to GetPresence with 뼓뼍 cleared, and none of the
                // device-switching steps below run.
                if (deviceType == 1 || deviceType == 2)
                {
                    // Example: deviceType 2 with 뼓뼓 equal to Available runs StopAllCalls only.
                    // Starting the Polycom timer also needs the event to be toggleConfigure,
                    // Polycom in activeClients and voipApp equal to Polycom.
                    if (뼓뼓.Equals(Constants.Available))
                    {
                        StopAllCalls();
                        if (voipProvider.Equals(Constants.toggleConfigure) && activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                        {
                            // 뼓뽒 is the same timer this method uses for Polycom in the
                            // toggleConfigure branch further down. Here it gets an interval of
                            // 5000 and is started.
                            뼓뽒.Interval = 5000.0;
                            뼓뽒.Start();
                        }
                    }
                    else if (voipProvider.Equals(Constants.toggleConfigure))
                    {
                        // GetPresence receives true here because voipProvider matched
                        // toggleConfigure, and false in the branch below. Both branches clear 뼓뼍
                        // before the call.
                        뼓뼍 = false;
                        this.GetPresence(true, voipApp);
                    }
                    else
                    {
                        뼓뼍 = false;
                        this.GetPresence(false, voipApp);
                    }
                }
                else
                {
                    // Only these nine deviceType values have the extra settings in columns 4 to 6, and
                    // only they run the reset-and-switch sequence. This must stay the same list as
                    // the checks in ChangeLightTo(string) that fill 뼓뻰, 뼓뻵 and 뼓뻿. Otherwise this
                    // block reads values left over from an earlier event.
                    if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                        deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                    {
                        // StatusChanged gates the whole reset-and-switch sequence. When it is
                        // false, the nine types fall straight through to the mode and light steps
                        // below, like every other deviceType.
                        if (StatusChanged)
                        {
                            // The first cycle resets and closes the pair, waits 300 ms, then calls
                            // and opens it again. It runs whenever StatusChanged is true, before
                            // the settings in 뼓뻰, 뼓뻵 and 뼓뻿 are looked at.
                            ResetDeviceStatusAndClosePair();

                            // Thread.Sleep blocks the calling thread. When this is reached from
                            // ChangeLightTo(string), statusUpdateHandle stays reset during the
                            // wait, so other callers of ChangeLightTo wait as well.
                            System.Threading.Thread.Sleep(300);
                            MakeDeviceCallAndOpenPair();
                            // If any one of the three settings matches, the same reset cycle runs
                            // a second time, and the counting, preferred-device and redial steps
                            // are skipped. Example: 뼓뻵 equal to UserPresenceSubscription gives two
                            // cycles of 300 ms sleep each, 600 ms in all.
                            if (뼓뻰.Equals(Constants.RetrieveCompanyDirectory) ||
                                뼓뻵.Equals(Constants.UserPresenceSubscription) ||
                                뼓뻿.Equals(Constants.ResetDeviceMode))
                            {
                                // The second cycle is identical to the first, including the 300 ms
                                // wait between closing and reopening.
                                ResetDeviceStatusAndClosePair();

                                System.Threading.Thread.Sleep(300);
                                MakeDeviceCallAndOpenPair();
                            }
                            else
                            {
                                // These are the defaults used when no app branch below matches: 1
                                // for the prior count and 2 for the current count.
                                // UpdateLorrenexDevices then gets 1 and SetPreferredDevices gets
                                // 2.
                                byte priorSwitchedDeviceCountActiveCount = 1,
                                currentSwitchedDeviceCountActiveCount = 2;

                                // Each arm needs both the provider in activeClients and voipApp
                                // naming it. The first arm that holds asks that provider's object
                                // on mainConfigureForm for a byte count from deviceType and 뼓뻰.
                                // From ChangeLightTo(string), voipApp is Constants.CanvasPolycom,
                                // so with CanvasPolycom active the count comes from
                                // mainConfigureForm.beep.
                                if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.cisco.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.polycom.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.PltCus) && voipApp.Equals(Constants.PltCus))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.polycomCustomers.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Avaya) && voipApp.Equals(Constants.Avaya))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.avaya.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Gen) && voipApp.Equals(Constants.Gen))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.genesys.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.GenC) && voipApp.Equals(Constants.GenC))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.genesysChannel.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.WxT) && voipApp.Equals(Constants.WxT))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.wxt.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.WxTC) && voipApp.Equals(Constants.WxTC))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.wxtChannel.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Tms) && voipApp.Equals(Constants.Tms))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.teams.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.CanvasPolycom) && voipApp.Equals(Constants.CanvasPolycom))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.beep.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Dsp) && voipApp.Equals(Constants.Dsp))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.desksign.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Rc) && voipApp.Equals(Constants.Rc))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.ringcentral.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.RcC) && voipApp.Equals(Constants.RcC))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.ringcentralChannel.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Mx) && voipApp.Equals(Constants.Mx))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.mix.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.MxC) && voipApp.Equals(Constants.MxC))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.mixChannel.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Cus) && voipApp.Equals(Constants.Cus))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.custom.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Slb) && voipApp.Equals(Constants.Slb))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.skypeLobby.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.dpbJabber.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Skp4B) && voipApp.Equals(Constants.Skp4B))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.skype4B.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Bria) && voipApp.Equals(Constants.Bria))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.bria.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Zm) && voipApp.Equals(Constants.Zm))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.zoom.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                else if (activeClients.Contains(Constants.Bw) && voipApp.Equals(Constants.Bw))
                                    priorSwitchedDeviceCountActiveCount =
                                    mainConfigureForm.broadsoft.CountActiveVoIPConnections(deviceType, 뼓뻰);
                                // UpdateLorrenexDevices runs whether or not an arm matched, and
                                // before the second count is taken.
                                UpdateLorrenexDevices(priorSwitchedDeviceCountActiveCount);

                                // Unlike the chain above, this chain uses 뼓뻵, not deviceType and 뼓뻰. Its
                                // order of providers also differs, but only one condition can be
                                // true for a given voipApp, so the order does not change the
                                // result.
                                if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.cisco.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.polycom.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.PltCus) && voipApp.Equals(Constants.PltCus))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.polycomCustomers.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Avaya) && voipApp.Equals(Constants.Avaya))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.avaya.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Gen) && voipApp.Equals(Constants.Gen))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.genesys.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.GenC) && voipApp.Equals(Constants.GenC))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.genesysChannel.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.WxT) && voipApp.Equals(Constants.WxT))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.wxt.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.WxTC) && voipApp.Equals(Constants.WxTC))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.wxtChannel.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Tms) && voipApp.Equals(Constants.Tms))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.teams.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.CanvasPolycom) && voipApp.Equals(Constants.CanvasPolycom))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.beep.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Dsp) && voipApp.Equals(Constants.Dsp))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.desksign.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Rc) && voipApp.Equals(Constants.Rc))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.ringcentral.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Skp4B) && voipApp.Equals(Constants.Skp4B))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.skype4B.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Bria) && voipApp.Equals(Constants.Bria))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.bria.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Zm) && voipApp.Equals(Constants.Zm))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.zoom.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Bw) && voipApp.Equals(Constants.Bw))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.broadsoft.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.RcC) && voipApp.Equals(Constants.RcC))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.ringcentralChannel.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Mx) && voipApp.Equals(Constants.Mx))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.mix.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.MxC) && voipApp.Equals(Constants.MxC))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.mixChannel.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Cus) && voipApp.Equals(Constants.Cus))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.custom.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.Slb) && voipApp.Equals(Constants.Slb))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.skypeLobby.GetSwitchedDeviceCount(뼓뻵);
                                else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB))
                                    currentSwitchedDeviceCountActiveCount = mainConfigureForm.dpbJabber.GetSwitchedDeviceCount(뼓뻵);
                                // SetPreferredDevices always follows ClearPreferredDevices here.
                                // The pair runs after UpdateLorrenexDevices, so the prior count is
                                // applied before the current one.
                                ClearPreferredDevices();
                                SetPreferredDevices(currentSwitchedDeviceCountActiveCount);

                                // 뼓뻿 selects how the device is redialled after the switch.
                                // RetrievePersonalContacts uses MakeADeviceCall,
                                // DoNotRetrievePersonalContacts uses MakeDeviceCallOnPair, and any
                                // other value skips both the hang-up and the redial.
                                // ResetDeviceMode cannot reach here, since it took the
                                // second-cycle branch above.
                                if (뼓뻿.Equals(Constants.RetrievePersonalContacts))
                                {
                                    HangUpDeviceCalls();
                                    System.Threading.Thread.Sleep(300);
                                    MakeADeviceCall();
                                    // Example: with RetrievePersonalContacts, the sleeps on this
                                    // path are 300 ms before the first call, then 300 and 800 ms
                                    // here. That makes 1400 ms in all before the light steps below
                                    // run.
                                    System.Threading.Thread.Sleep(800);
                                }
                                else if (뼓뻿.Equals(Constants.DoNotRetrievePersonalContacts))
                                {
                                    HangUpDeviceCalls();
                                    System.Threading.Thread.Sleep(300);
                                    MakeDeviceCallOnPair();
                                    System.Threading.Thread.Sleep(800);
                                }
                            }


                        }
                    }

                    // This mode step runs for every deviceType other than 1 and 2, whether or not
                    // it is one of the nine types and whether or not StatusChanged was true. 뼓뼳
                    // comes from column 3, which ChangeLightTo(string) loads for all device types.
                    // Values other than CallMode and DoNotDisturbMode do nothing here.
                    if (뼓뼳.Equals(Constants.CallMode))
                    {
                        PrepareForCallUpdate();
                    }
                    else if (뼓뼳.Equals(Constants.DoNotDisturbMode))
                    {
                        PrepareForDoNotDisturb();
                    }

                    // This Available branch does the same as the one for deviceType 1 and 2, but it first
                    // sets the Available light and waits 150 ms before stopping the calls.
                    if (뼓뼓.Equals(Constants.Available))
                    {
                        BlynclightSetAvailable();
                        System.Threading.Thread.Sleep(150);
                        StopAllCalls();
                        if (voipProvider.Equals(Constants.toggleConfigure) && activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                        {
                            뼓뽒.Interval = 5000.0;
                            뼓뽒.Start();
                        }
                    }
                    else if (voipProvider.Equals(Constants.toggleConfigure))
                    {
                        // For the toggleConfigure event with any presence other than Available,
                        // the light is first set to Available. After 100 ms the calls are stopped,
                        // and SetLightTo runs before the Away level is chosen.
                        BlynclightSetAvailable();
                        System.Threading.Thread.Sleep(100);
                        StopAllCalls();
                        SetLightTo();

                        // Levels and intervals pair up as Away 1 and 8000, Occupied 2 and 5000,
                        // DoNotDisturb 3 and 3500. Only the timer of the matching provider gets
                        // the interval: Cisco uses 뼓뼬, Polycom 뼓뽒 and DpB 뼓뼀. Example: Occupied
                        // with Cisco active and voipApp Cisco gives BlynclightSetAway(2) and
                        // 뼓뼬.Interval 5000.
                        if (뼓뼓.Equals(Constants.Away))
                        {
                            this.BlynclightSetAway((byte)1);

                            if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                                뼓뼬.Interval = 8000.0;
                            else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                                뼓뽒.Interval = 8000.0;
                            else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB))
                                뼓뼀.Interval = 8000.0;
                        }
                        else if (뼓뼓.Equals(Constants.Occupied))
                        {
                            this.BlynclightSetAway((byte)2);

                            if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                                뼓뼬.Interval = 5000.0;
                            else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                                뼓뽒.Interval = 5000.0;
                            else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB))
                                뼓뼀.Interval = 5000.0;
                        }
                        else if (뼓뼓.Equals(Constants.DoNotDisturb))
                        {
                            this.BlynclightSetAway((byte)3);

                            if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                                뼓뼬.Interval = 3500.0;
                            else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                                뼓뽒.Interval = 3500.0;
                            else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB))
                                뼓뼀.Interval = 3500.0;
                        }

                        // The matching timer is enabled even when 뼓뼓 is none of the three values
                        // above, in which case it keeps its previous interval. The DpB timer is
                        // left off while mainConfigureForm.dpbJabber.StatusTimerSuspended is true,
                        // although its interval has already been set.
                        if (activeClients.Contains(Constants.Cisco) && voipApp.Equals(Constants.Cisco))
                            뼓뼬.Enabled = true;
                        else if (activeClients.Contains(Constants.Polycom) && voipApp.Equals(Constants.Polycom))
                            뼓뽒.Enabled = true;
                        else if (activeClients.Contains(Constants.DpB) && voipApp.Equals(Constants.DpB) && !mainConfigureForm.dpbJabber.StatusTimerSuspended)
                            뼓뼀.Enabled = true;


                    }
                    else if (뼓뼓.Equals(Constants.Inactive) && deviceType != 21 && deviceType != 22 &&
                        deviceType != 23 && deviceType != 24)
                    {
                        // This is reached for Inactive when deviceType is not 21, 22, 23 or 24 and
                        // the event was not toggleConfigure. Example: deviceType 4 with Inactive
                        // sets Available, waits 100 ms and calls DoBlynclightSetInactive.
                        // deviceType 21 with Inactive goes to the else branch instead and gets
                        // BlynclightSetAway(4).
                        BlynclightSetAvailable();
                        System.Threading.Thread.Sleep(100);
                        DoBlynclightSetInactive();
                    }
                    else
                    {
                        // 뼓뻻 holds the presence stored by the previous call that reached the end
                        // of this method. When coming out of Inactive, the light is set to
                        // Available and given 100 ms before the new level is applied.
                        if (뼓뻻 == Constants.Inactive)
                        {
                            BlynclightSetAvailable();
                            System.Threading.Thread.Sleep(100);
                        }
                        StopAllCalls();
                        // Levels 1 to 4 stand for Away, Occupied, DoNotDisturb and Inactive, as in
                        // the toggleConfigure branch. A presence outside these four sets no level
                        // but still gets StopAllCalls and SetLightTo. Here SetLightTo runs after
                        // the level is set, which is the reverse of the toggleConfigure branch.
                        if (뼓뼓.Equals(Constants.Away))
                            this.BlynclightSetAway((byte)1);
                        else if (뼓뼓.Equals(Constants.Occupied))
                            this.BlynclightSetAway((byte)2);
                        else if (뼓뼓.Equals(Constants.DoNotDisturb))
                            this.BlynclightSetAway((byte)3);
                        else if (뼓뼓.Equals(Constants.Inactive))
                            this.BlynclightSetAway((byte)4);
                        SetLightTo();
                    }
                }
                // The value is stored after the en-US conversion, so the Inactive check above
                // compares en-US text on the next call. This line also runs on the deviceType 1
                // and 2 path.
                뼓뻻 = 뼓뼓;
            }
            catch (Exception) { }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Maps an event string to one of the beep settings tables on mainConfigureForm, one table
        /// per event, and uses the row at deviceIndex. The row applies only if column 0 equals the
        /// localized MyPresenceText. Then columns 1 to 3, plus 4 to 6 for the nine device types,
        /// are copied into the shared fields. MakePresenceChange then runs with voipApp set to
        /// CanvasPolycom and x as voipProvider. Connect uses no table, and null or unlisted strings
        /// change nothing.
        /// </summary>
        internal void ChangeLightTo(string x)
        {
            // This is set when column 0 of the chosen row matches. A row that does not match
            // leaves every shared field as it was.
            bool handledPresence = false;
            // This flag is raised only by the Meeting and Occupied branches when their row does
            // not match. It is read after the handle is released.
            bool LorrenexDeviceEnumIsNotDefined = false;
            // This check comes before WaitOne. So while identifying, while 뼓뽕 is set, or once the
            // form has started closing, the call returns without touching statusUpdateHandle or
            // any field.
            if (뼓뽕 || bIdentifying || mainConfigureForm.FormClosingLaunched || mainConfigureForm.FormClosingStaged) return;

            // After WaitOne returns, Reset closes the handle, so callers arriving later block in
            // WaitOne until the finally block sets it again. All of MakePresenceChange, including
            // its sleeps, runs while the handle is closed.
            statusUpdateHandle.WaitOne();
            statusUpdateHandle.Reset();
            // There is no catch here. An exception, such as a row shorter than the columns read,
            // still reopens the handle in finally. It then leaves this method and skips the
            // SetBeepStatus step.
            try
            {

            if (x != null)
            {
                // Each event has its own table. Ringing uses beepArray, Meeting
                // beepArrayByMeetings, toggleConfigure beepArrayByCompanies, Occupied
                // beepArrayByDevice, InCall beepArrayByIncoming, DialOut beepArrayByLocal, Away
                // beepArrayByActivityPresence, Busy beepArrayByBusy and DoNotDisturb
                // beepArrayByContacts. The == tests compare string values, so x must match a
                // constant's text exactly.
                if (x == Constants.Ringing)
                {
                    // Column 0 is compared with the localized MyPresenceText, so the tables hold
                    // localized text. MakePresenceChange later converts the copied columns to
                    // en-US before comparing them.
                    if (mainConfigureForm.beep.beepArray[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        // Column 2 goes to 뼓뼓, the presence that MakePresenceChange tests against
                        // Available, Away and the rest. Column 3 goes to 뼓뼳, the mode it tests
                        // against CallMode and DoNotDisturbMode. Column 1 goes to 뼓뽐, which that
                        // method only converts.
                        뼓뽐 = mainConfigureForm.beep.beepArray[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArray[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArray[deviceIndex][2];
                        // These are the same nine deviceType values that MakePresenceChange
                        // checks. For other types, columns 4 to 6 are not read, so a row for them
                        // needs only four entries.
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArray[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArray[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArray[deviceIndex][6];
                        }
                        // Every call in this method passes CanvasPolycom as voipApp and the event
                        // itself as voipProvider. So the toggleConfigure branches in
                        // MakePresenceChange are taken only for the toggleConfigure event.
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.Meeting)
                {
                    // Meeting is one of the two events whose non-matching row triggers
                    // SetBeepStatus after the handle is released; the other is Occupied.
                    if (mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByMeetings[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                    else
                        LorrenexDeviceEnumIsNotDefined = true;
                }
                else if (x == Constants.toggleConfigure)
                {
                    if (mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByCompanies[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.Occupied)
                {
                    // Occupied is matched here by event string only. The row's column 2 then
                    // decides the presence actually applied, which need not be Occupied.
                    if (mainConfigureForm.beep.beepArrayByDevice[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByDevice[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                    else
                        LorrenexDeviceEnumIsNotDefined = true;
                }
                else if (x == Constants.InCall)
                {
                    // InCall, DialOut, Away, Busy and DoNotDisturb, like Ringing and
                    // toggleConfigure, do nothing when their row does not match.
                    if (mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByIncoming[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.DialOut)
                {
                    if (mainConfigureForm.beep.beepArrayByLocal[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByLocal[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.Away)
                {
                    if (mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByActivityPresence[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.Busy)
                {
                    if (mainConfigureForm.beep.beepArrayByBusy[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByBusy[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.DoNotDisturb)
                {
                    // DoNotDisturb as an event reads beepArrayByContacts. The presence it applies
                    // comes from that row's column 2.
                    if (mainConfigureForm.beep.beepArrayByContacts[deviceIndex][0].Equals(Localization.GetLocalizedString(Constants.MyPresenceText)))
                        handledPresence = true;
                    if (handledPresence)
                    {
                        뼓뽐 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][1]; 뼓뼳 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][3]; 뼓뼓 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][2];
                        if (deviceType == 4 || deviceType == 16 || deviceType == 24 || deviceType == 21 ||
                            deviceType == 7 || deviceType == 13 || deviceType == 22 || deviceType == 6 || deviceType == 14)
                        {
                            뼓뻰 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][4];
                            뼓뻵 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][5];
                            뼓뻿 = mainConfigureForm.beep.beepArrayByContacts[deviceIndex][6];
                        }
                        MakePresenceChange(Constants.CanvasPolycom, x);
                    }
                }
                else if (x == Constants.Connect)
                {
                    // Connect skips the tables and MakePresenceChange. It raises 뼓뼍, calls the
                    // parameterless ChangeLightTo and then RestoreLightState, leaving the shared
                    // presence fields and 뼓뻻 unchanged.
                    뼓뼍 = true;
                    ChangeLightTo();
                    RestoreLightState();
                }
            }

            }
            finally
            {
                // This runs on every path past the early return, including exceptions. So a
                // failure inside a branch cannot leave later callers blocked in WaitOne.
                statusUpdateHandle.Set();
            }
            // SetBeepStatus runs after the handle is set again, outside the guarded section. It
            // runs only when a Meeting or Occupied row did not match.
            if (LorrenexDeviceEnumIsNotDefined)
            {
                LorrenexDeviceEnumIsNotDefined = false;
                mainConfigureForm.beep.SetBeepStatus();
            }
        }
        #endregion


    }

}
