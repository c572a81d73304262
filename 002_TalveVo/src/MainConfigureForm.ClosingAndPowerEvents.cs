/*
 * Handles the main form's shutdown, its tray and minimize behaviour, Windows power and session
 * events, and rebuilding the configuration tabs from the feature list stored in the registry. When
 * the user closes the window, the close is cancelled and the window is only hidden while AllowExit
 * is false. Otherwise, and also for Windows shutdown, Application.Exit calls and Task Manager
 * closes, a long teardown runs: stop the polling timers, disconnect the telephony and CTI links,
 * save each helper's settings, reset and turn off the light devices, close TAPI and the side
 * forms, then end the process with Environment.Exit. Power Resume and Suspend events, and the
 * session lock, unlock and logon methods, pass the event on to each helper whose hasItemToDisplay
 * is set. DoLoadMethodStuff builds the tab set, and HasSpaceConnect answers from that tab set, so
 * it reflects only the most recent build.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;

using Blynclight;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        /// <summary>
        /// Catch the event when the user tries to shut down the utility - title bar close button, Task Manager, Windows shutting down, etc.
        /// You can pass through some types of closure calls to allow the utility to exit without resistance.
        /// </summary>
        /// <param name="sender">Generic parameter, don't worry about it.</param>
        /// <param name="e">Generic parameter, don't worry about it.</param>
        void MyOnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The close reason is logged before any branch, so every path through this handler
            // leaves at least this one log line.
            LogWriter(ResourceStrings.CloseReasonLogPrefix() + e.CloseReason.ToString());
            // Only UserClosing takes this branch. WindowsShutDown, ApplicationExitCall and
            // TaskManagerClosing take the else-if below. Any other reason, such as
            // FormOwnerClosing, MdiFormClosing or None, matches neither branch, so no teardown
            // runs and the form closes normally.
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                // All three windows are hidden before AllowExit is checked, so they disappear on
                // both paths: the cancelled close and the full exit.
                Hide();
                configureForm.Hide();
                formHIDForceHideMini.Hide();
                // With AllowExit false, the title bar close acts as "hide to tray": the process
                // and all its connections keep running.
                if (AllowExit == false)
                {
                    LogWriter(ResourceStrings.ExitNotAllowedMessage());
                    // Setting Cancel keeps the form alive. The handler then returns without
                    // touching any device or connection.
                    e.Cancel = true;
                    // The helper windows are hidden on a separate thread because HideHelperWindows
                    // sleeps for 500 ms, which would freeze the UI thread if run here.
                    DoHidingAndDisplayingLorrenexForms();
                }
                else
                {
                    // Try cleanly shutting down the software - shut down the devices.
                    try
                    {
                        // Disposing the tray icon first removes it from the notification area at
                        // once, instead of leaving a stale icon while the rest of the teardown
                        // runs.
                        notifyIcon.Dispose();
                        // CancelAsync only requests cancellation, and the worker has to notice
                        // CancellationPending itself. If the worker was created without
                        // WorkerSupportsCancellation, this call throws, and the catch at the end
                        // of this block then skips every later step in it.
                        backgroundWorker.CancelAsync();
                        // Signals any thread blocked on exitEvent that the program is ending,
                        // before devices and connections go away underneath it.
                        exitEvent.Set();
                        // HideHelperWindows blocks this thread for about 500 ms, between two
                        // identical FindSopraPhones calls.
                        FindSopraPhones();
                        HideHelperWindows();
                        FindSopraPhones();
                        // Every polling timer is stopped before the disconnects and saves below,
                        // so a later tick cannot act on a helper that is already shutting down or
                        // gone.
                        timerActiveToBusyTransition.Stop();
                        timerBusyToOnlineTransition.Stop();
                        setMyDisplayNameTimer.Stop();
                        ShowBroadViewUCTimer.Stop();
                        tapiIntegrationTimer.Stop();
                        DeskPhoneStatusTimer.Stop();
                        dpAppAirPhoneStatusTimer.Stop();
                        EosStatusTimer.Stop();
                        tappiDeskPhoneStatusTimer.Stop();
                        deskPhoneRetryTimer.Stop();
                        setMyDisplayNameOnDPTimer.Stop();
                        BroadViewPolycomStatusTimer.Stop();
                        FanvilDeskPhoneStatusTimer.Stop();
                        windowsMessagingTimer.Stop();
                        initialCallLicenseCheckTimer.Stop();
                        presenceRefreshTimer.Stop();
                        outlookStatusTimer.Stop();
                        calendarCheckTimer.Stop();
                        teamsStatusTimer.Stop();
                        webexStatusTimer.Stop();
                        jabberStatusTimer.Stop();
                        zoomStatusTimer.Stop();
                        genesysStatusTimer.Stop();
                        ringCentralStatusTimer.Stop();
                        finesseStatusTimer.Stop();
                        densityStatusTimer.Stop();
                        spaceConnectStatusTimer.Stop();
                        licenseRefreshTimer.Stop();
                        // Hot-plug handling is cleaned up after the timers stop and before any
                        // device handles are closed further down.
                        hotPlugHandling.Cleanup();

                        // Each of these four disconnects has its own empty catch. A failure in one
                        // of them therefore never reaches the outer catch, which would skip all
                        // the settings saves and device shutdown that follow.
                        try
                        {
                            alticeDeskPhone.DisconnectFromCti();
                        }
                        catch { }
                        try
                        {
                            soundbarHIDImpactUc550.Disconnect();
                        }
                        catch { }
                        try
                        {
                            // reconnectDelayTimer may be null. When it exists it is stopped before
                            // Disconnect, so a pending reconnect cannot fire after the connection
                            // has been torn down.
                            if (this.briaConnectionHelper.reconnectDelayTimer != null)
                            {
                                this.briaConnectionHelper.reconnectDelayTimer.Stop();
                            }
                            this.briaConnectionHelper.Disconnect();
                        }
                        catch { }
                        try
                        {
                            // Same pattern as the Bria block above: stop any pending reconnect
                            // timer, then disconnect, with any failure contained to this block.
                            if (this.bvConnectionHelper.reconnectDelayTimer != null)
                            {
                                this.bvConnectionHelper.reconnectDelayTimer.Stop();
                            }
                            this.bvConnectionHelper.Disconnect();
                        }
                        catch { }
                        // DetachFromBroadView6X runs only when soundbarHidButton.firstStart6x is
                        // set.
                        if (soundbarHidButton.firstStart6x)
                        {
                            DetachFromBroadView6X();
                        }
                        // callHelper is closed here but its SaveSettings call comes much later in
                        // the sequence, after it has been closed.
                        callHelper.Close();
                        // From here on the saves and closes are not individually guarded. If one
                        // throws, control jumps to the catch below, and every later save, device
                        // reset and form close in this block is skipped.
                        outlook2010Helper.SaveSettings();
                        soundbarLorreNex.SaveSettings();
                        soundbarScreenBeam.SaveSettings();
                        soundbarScreenBeam.DisconnectFromExchange();
                        preferredUserName.Stop();
                        preferredUserName.SaveSettings();
                        ringCentralHelper.SaveSettings();
                        // The connected flags are read from configureForm, not from the helpers.
                        // RingCentral is disconnected only while configureForm reports it
                        // connected, but its settings were saved just above either way.
                        if (configureForm.bRngConnectedNow)
                        {
                            ringCentralHelper.Disconnect(true);
                        }
                        configServerWrapper.SaveSettings();
                        if (configureForm.bGenConnectedNow)
                        {
                            // After DisconnectFromGenesys, m_evtDisconnected is set explicitly,
                            // which releases anything waiting on that event even if no disconnect
                            // notification arrives.
                            configServerWrapper.DisconnectFromGenesys();
                            configServerWrapper.m_evtDisconnected.Set();
                        }
                        genesysPremiumConnectToSDKHelper.SaveSettings();
                        // Unlike the RingCentral, Genesys and PureConnect disconnects, the premium
                        // disconnect is not gated on a connected flag.
                        genesysPremiumConnectToSDKHelper.DisconnectFromGenesysPremium();
                        if (configureForm.bPureConnectConnectedNow)
                        {
                            pureConnectWhispir.Disconnect();
                        }
                        soundbarHidButton.SaveSettings();
                        polycomVVXHelper.SaveSettings();
                        soundbarNevaButton.SaveSettings();
                        soundbarKandy.SaveSettings();
                        briaConnectionHelper.SaveSettings();
                        soundbarJabra.SaveSettings();
                        callHelper.SaveSettings();
                        pureConnectWhispir.SaveSettings();
                        bvConnectionHelper.SaveSettings();
                        polycomPhoneHelper.SaveSettings();
                        alticeDeskPhone.SaveSettings();
                        soundbarXorcom.SaveSettings();
                        soundbarHIDImpactUc550.SaveSettings();
                        soundbarPres.SaveSettings();
                        cmbHelper.SaveSettings();
                        soundbarNorsafenBlackwire.SaveSettings();
                        // cmbHelper saves its settings before Shutdown, so what gets saved is its
                        // state while still running.
                        cmbHelper.Shutdown();
                        // Order matters here: the devices are reset while their HID and serial
                        // handles are still open, and only then are those handles closed.
                        ResetAllDevices();
                        CloseHidDevices();
                        CloseSerialDevices();
                        // aoLorrenexDevices must hold at least iNumberOfLorrenexDevices entries. A
                        // count of zero skips the loop.
                        for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                        {
                            // Each light device is turned off after its handles have been closed
                            // above, so this step depends on aoLorrenexDevices still being usable
                            // at this point.
                            aoLorrenexDevices[i].TurnOff();
                        }
                        // The light controller receives the same device count as the loop, so it
                        // closes the same number of devices the loop turned off.
                        blynclightController.CloseDevices(iNumberOfLorrenexDevices);
                        // The flag is cleared before CloseInterface. If the close throws, the flag
                        // already reads as not initialized.
                        if (m_TapiisInitialized == true)
                        {
                            m_TapiisInitialized = false;
                            m_tapiFormWrapper.CloseInterface();
                            m_tapiFormWrapper.CloseDevices();
                        }
                        formStatusDisplay.Close();
                        formLorrenexHotPlug.Close();
                        formViewWhisperDisplay.Close();
                        notifyIcon.Dispose();
                        // actuallyClosing is set before Close, so the flag is already true while
                        // configureForm processes its own closing.
                        if (configureForm != null)
                        {
                            configureForm.actuallyClosing = true;
                            configureForm.Close();
                        }
                        
                    }
                    catch (System.Exception ef)
                    {
                        // Teardown errors go only to the console, not to LogWriter, so they leave
                        // no trace in the program's own log.
                        Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ef.Message);
                    }
                    // Try cleanly closing our add-in .NET Assembly, if it is loaded by Skype.
                    try
                    {
                        // ShutDownAddIn runs before CloseWindowInSkype. If the first throws, the
                        // second is skipped.
                        skypeAddIn.ShutDownAddIn();
                        skypeAddIn.CloseWindowInSkype();
                    }
                    catch (System.Exception eg)
                    {
                        Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + eg.Message);
                    }
                    try
                    {
                        // The Flow process is ended only when configureForm reports the feature
                        // both present and enabled. The IVES and GSX blocks below use the same
                        // two-check gate.
                        if (configureForm.HasFlow() && configureForm.IsFlowEnabled())
                        {
                            flowAppWrapper.EndFlowAppProcess();
                        }
                    }
                    catch (System.Exception eh)
                    {
                        Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + eh.Message);
                    }
                    try
                    {
                        if (configureForm.HasIves() && configureForm.IsIvesEnabled())
                        {
                            talveVoIvesInterface.Close();
                        }
                    }
                    catch (System.Exception ei)
                    {
                        Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ei.Message);
                    }
                    try
                    {
                        if (configureForm.HasGSX() && configureForm.IsGsxEnabled())
                        {
                            gotoHelper.EndGSXAppProcess();
                        }
                    }
                    catch (System.Exception ej)
                    {
                        Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ej.Message);
                    }

                    // Unlike the steps around it, this call has no try/catch of its own. An
                    // exception here leaves the handler before the backup update and
                    // Environment.Exit.
                    EnterMasterClearFunction();

                    try
                    {
                        // If cursorChaseHelper.Shutdown throws, the timer stop and the sleep
                        // request are skipped too, and the empty catch hides it.
                        cursorChaseHelper.Shutdown();
                        cursorChaseTimer.Stop();
                        // The devices are sent to sleep only when iChaseCursorState is positive.
                        // Zero or a negative value skips the call.
                        if (iChaseCursorState > 0)
                        {
                            SendDevicesToSleep(true);
                        }
                    }
                    catch (System.Exception) { }
                    // The completion message is logged before the config backup is written, so it
                    // appears even if the backup step fails.
                    LogWriter(ResourceStrings.ShutdownCompleteMessage());

                    try
                    {
                        // Backup failures are swallowed so that Environment.Exit is still reached.
                        UpdateConfigBackupFile(true);
                        
                    }
                    catch (System.Exception)
                    {
                    }
                    // Environment.Exit ends the process at once with exit code 1. The FormClosing
                    // event never completes normally, and nothing after this call in the handler
                    // runs.
                    Environment.Exit(1);
                }
            }
            else if (e.CloseReason.Equals(CloseReason.WindowsShutDown) || (e.CloseReason.Equals(CloseReason.ApplicationExitCall) || (e.CloseReason.Equals(CloseReason.TaskManagerClosing)))) 
            {
                // This should hopefully catch the user logging out, forcing the system to log out via some "return" appcation, or the Task Manager closing the utility.
                try
                {
                    // This branch has no AllowExit check. Windows shutdown, Application.Exit calls
                    // and Task Manager closes always run the teardown and end the process.
                    notifyIcon.Dispose();
                    backgroundWorker.CancelAsync();
                    exitEvent.Set();
                    FindSopraPhones();
                    HideHelperWindows();
                    FindSopraPhones();
                    // If Windows is shutting down, update the EMS state.
                    if (configureForm.HasEms() == true)
                    {
                        // The EMS status is updated only for a Windows shutdown, not for an
                        // application exit call or a Task Manager close. The platform connection
                        // is re-established first, and its result is stored before the shutdown
                        // status is posted.
                        if (e.CloseReason.Equals(CloseReason.WindowsShutDown))
                        {
                            emsHelper.bEmsConnectionOk = configureForm.ConnectToEmsPlatformServices();
                            emsHelper.SetStatus(ResourceStrings.EmsShutdownStatus());
                        }
                    }
                    configureForm.HasJabra();
                    // The same timers are stopped as in the user-exit path, with
                    // windowsMessagingTimer and FanvilDeskPhoneStatusTimer in swapped order.
                    timerActiveToBusyTransition.Stop();
                    timerBusyToOnlineTransition.Stop();
                    setMyDisplayNameTimer.Stop();
                    ShowBroadViewUCTimer.Stop();
                    tapiIntegrationTimer.Stop();
                    DeskPhoneStatusTimer.Stop();
                    dpAppAirPhoneStatusTimer.Stop();
                    EosStatusTimer.Stop();
                    tappiDeskPhoneStatusTimer.Stop();
                    deskPhoneRetryTimer.Stop();
                    setMyDisplayNameOnDPTimer.Stop();
                    BroadViewPolycomStatusTimer.Stop();
                    windowsMessagingTimer.Stop();
                    FanvilDeskPhoneStatusTimer.Stop();
                    initialCallLicenseCheckTimer.Stop();
                    presenceRefreshTimer.Stop();
                    outlookStatusTimer.Stop();
                    calendarCheckTimer.Stop();
                    teamsStatusTimer.Stop();
                    webexStatusTimer.Stop();
                    jabberStatusTimer.Stop();
                    zoomStatusTimer.Stop();
                    genesysStatusTimer.Stop();
                    ringCentralStatusTimer.Stop();
                    finesseStatusTimer.Stop();
                    densityStatusTimer.Stop();
                    spaceConnectStatusTimer.Stop();
                    licenseRefreshTimer.Stop();
                    // As in the user-exit path, hot-plug handling is cleaned up after the timers
                    // stop and before the device handles are closed.
                    hotPlugHandling.Cleanup();

                    // Each disconnect again has its own empty catch, so a failing link cannot
                    // abort the shared try and skip the settings saves.
                    try
                    {
                        alticeDeskPhone.DisconnectFromCti();
                    }
                    catch { }
                    try
                    {
                        soundbarHIDImpactUc550.Disconnect();
                    }
                    catch { }
                    try
                    {
                        // A reconnect timer that exists is stopped before Disconnect, so it cannot
                        // reconnect during shutdown.
                        if (this.briaConnectionHelper.reconnectDelayTimer != null)
                        {
                            this.briaConnectionHelper.reconnectDelayTimer.Stop();
                        }
                        this.briaConnectionHelper.Disconnect();
                    }
                    catch { }
                    try
                    {
                        // Same stop-then-disconnect guard as the Bria block above.
                        if (this.bvConnectionHelper.reconnectDelayTimer != null)
                        {
                            this.bvConnectionHelper.reconnectDelayTimer.Stop();
                        }
                        this.bvConnectionHelper.Disconnect();
                    }
                    catch { }
                    if (soundbarHidButton.firstStart6x)
                    {
                        DetachFromBroadView6X();
                    }
                    // The helpers saved here are the same as on the user-exit path, but
                    // soundbarPres and soundbarNorsafenBlackwire are saved at different points.
                    // Any exception skips all later saves in this try.
                    callHelper.Close();
                    outlook2010Helper.SaveSettings();
                    soundbarLorreNex.SaveSettings();
                    soundbarScreenBeam.SaveSettings();
                    preferredUserName.Stop();
                    soundbarPres.SaveSettings();
                    soundbarScreenBeam.DisconnectFromExchange();
                    preferredUserName.SaveSettings();
                    soundbarHidButton.SaveSettings();
                    polycomVVXHelper.SaveSettings();
                    soundbarNevaButton.SaveSettings();
                    soundbarKandy.SaveSettings();
                    ringCentralHelper.SaveSettings();
                    // As in the other branch, RingCentral, Genesys and PureConnect are
                    // disconnected only when configureForm reports them connected.
                    if (configureForm.bRngConnectedNow)
                    {
                        ringCentralHelper.Disconnect(true);
                    }
                    soundbarNorsafenBlackwire.SaveSettings();
                    configServerWrapper.SaveSettings();
                    if (configureForm.bGenConnectedNow)
                    {
                        configServerWrapper.DisconnectFromGenesys();
                        // Sets m_evtDisconnected after the disconnect so waiters on that event are
                        // released.
                        configServerWrapper.m_evtDisconnected.Set();
                    }
                    genesysPremiumConnectToSDKHelper.SaveSettings();
                    genesysPremiumConnectToSDKHelper.DisconnectFromGenesysPremium();
                    if (configureForm.bPureConnectConnectedNow)
                    {
                        pureConnectWhispir.Disconnect();
                    }
                    briaConnectionHelper.SaveSettings();
                    soundbarJabra.SaveSettings();
                    callHelper.SaveSettings();
                    pureConnectWhispir.SaveSettings();
                    bvConnectionHelper.SaveSettings();
                    polycomPhoneHelper.SaveSettings();
                    alticeDeskPhone.SaveSettings();
                    soundbarXorcom.SaveSettings();
                    soundbarHIDImpactUc550.SaveSettings();
                    cmbHelper.SaveSettings();
                    // Settings are saved before Shutdown, matching the user-exit path.
                    cmbHelper.Shutdown();
                    // Reset, close HID, close serial, then turn off the light devices: the same
                    // order as the user-exit path.
                    ResetAllDevices();
                    CloseHidDevices();
                    CloseSerialDevices();
                    // The loop relies on aoLorrenexDevices holding at least
                    // iNumberOfLorrenexDevices entries. A count of zero skips it.
                    for (int i = 0; i < iNumberOfLorrenexDevices; i++)
                    {
                        aoLorrenexDevices[i].TurnOff();
                    }
                    blynclightController.CloseDevices(iNumberOfLorrenexDevices);
                    // TAPI is closed only if it was initialized, and the flag is cleared first.
                    if (m_TapiisInitialized == true)
                    {
                        m_TapiisInitialized = false;
                        m_tapiFormWrapper.CloseInterface();
                        m_tapiFormWrapper.CloseDevices();
                    }
                    // configureForm is not closed on this path, and notifyIcon is disposed only
                    // once, at the top. Environment.Exit below ends the process with those objects
                    // still open.
                    formStatusDisplay.Close();
                    formLorrenexHotPlug.Close();
                    formViewWhisperDisplay.Close();
                    // Here the cursor-chase shutdown sits inside the main try. In the user-exit
                    // path it runs after EnterMasterClearFunction instead.
                    try
                    {
                        cursorChaseHelper.Shutdown();
                        cursorChaseTimer.Stop();
                        if (iChaseCursorState > 0)
                        {
                            SendDevicesToSleep(true);
                        }
                    }
                    catch (System.Exception) { }
                    // Reached only if none of the steps in this try threw. Otherwise the catch
                    // below writes to the console instead.
                    LogWriter(ResourceStrings.ShutdownCompleteMessage());
                    
                }
                catch (System.Exception ef)
                {
                    Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ef.Message);
                }
                // Try cleanly closing our add-in .NET Assembly, if it is loaded by Skype.
                try
                {
                    // The add-in shutdown is separate from the main try, so it runs even if the
                    // device teardown failed.
                    skypeAddIn.ShutDownAddIn();
                    skypeAddIn.CloseWindowInSkype();
                }
                catch (System.Exception eg)
                {
                    Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + eg.Message);
                }
                try
                {
                    // Each external process is ended only when configureForm reports its feature
                    // both present and enabled.
                    if (configureForm.HasFlow() && configureForm.IsFlowEnabled())
                    {
                        flowAppWrapper.EndFlowAppProcess();
                    }
                }
                catch (System.Exception eh)
                {
                    Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + eh.Message);
                }
                try
                {
                    if (configureForm.HasIves() && configureForm.IsIvesEnabled())
                    {
                        talveVoIvesInterface.Close();
                    }
                }
                catch (System.Exception ei)
                {
                    Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ei.Message);
                }
                try
                {
                    if (configureForm.HasGSX() && configureForm.IsGsxEnabled())
                    {
                        gotoHelper.EndGSXAppProcess();
                    }
                }
                catch (System.Exception ej)
                {
                    Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ej.Message);
                }

                // EnterMasterClearFunction is unguarded here as well. An exception would skip the
                // backup and Environment.Exit.
                EnterMasterClearFunction();

                try
                {
                    // The backup is updated last, and failures are swallowed so the exit below is
                    // still reached.
                    UpdateConfigBackupFile(true);
                    
                }
                catch (System.Exception)
                {
                }
                // The process ends immediately with exit code 1, for every close reason routed to
                // this branch.
                Environment.Exit(1);
            }
        }


        /// <summary>
        /// Rebuilds the tab set from the registry feature list. The tabs are emptied and hidden
        /// first; each recognised feature then adds its tab and makes the control visible. Bria
        /// connects only while the soundbars feature is listed, and BroadView only while the
        /// desk-phone feature is listed; otherwise each is disconnected. TAPI is initialized or
        /// closed to match. After that, ApplyFeatureSelection runs, btnHID visibility is taken from
        /// the registry licence, and the SpaceConnect state is passed to the Outlook helper.
        /// Example: a list of FeatureDeskPhone then FeatureSoundbars gives tabPageDeskPhone before
        /// tabPageSoundbars, connects both links and, with bTapiEnabled set, initializes TAPI.
        /// </summary>
        internal void DoLoadMethodStuff()
        {
            bool hasSoundBars = false;
            bool hasDeskPhone = false;
            // The tabs start empty and hidden. If no entry matches a feature, tabControl stays
            // invisible.
            tabControl.TabPages.Clear();
            tabControl.Visible = false;
            string[] sCurrentFeaturesFromRegistry = configureForm.GetActiveFeatureSelectionListFromRegistry();
            // A null list returns right after the tabs were cleared. The Bria and BroadView
            // connections, TAPI, btnHID and the SpaceConnect state keep their previous values.
            if (sCurrentFeaturesFromRegistry == null)
            {
                return;
            }
            // string.Equals is ordinal and case-sensitive, so an entry must match the resource
            // string exactly to count.
            for (int i = 0; i < sCurrentFeaturesFromRegistry.Length; i++)
            {
                if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureSoundbars()))
                {
                    hasSoundBars = true;
                    break;
                }
            }
            for (int i = 0; i < sCurrentFeaturesFromRegistry.Length; i++)
            {
                if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureDeskPhone()))
                {
                    hasDeskPhone = true;
                    break;
                }
            }

            if (hasSoundBars)
            {
                // Connect is called only when not already connected, but Disconnect is called
                // whenever the feature is absent, even if no connection exists.
                if (!briaConnectionHelper.bIsConnectedToBria)
                {
                    briaConnectionHelper.Connect();
                }
            }
            else
            {
                briaConnectionHelper.Disconnect();
            }

            if (hasDeskPhone)
            {
                // Same rule for BroadView, driven by the desk-phone feature instead of soundbars.
                if (!bvConnectionHelper.bIsConnectedToBroadView)
                {
                    bvConnectionHelper.Connect();
                }
            }
            else
            {
                bvConnectionHelper.Disconnect();
            }
            // Tabs are added in registry order, not in the order of these checks. Entries that
            // match no feature are ignored.
            for (int i = 0; i < sCurrentFeaturesFromRegistry.Length; i++)
            {
                if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureSkypeForBusiness()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageSKYPEFORBUSINESS);
                }                
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureWindowsMessaging()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageWINDOWSMESSAGING);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureEnvisionHid()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageENVISIONHID);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureCmbHid()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageCMBHID);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureCmb()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageCMB);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureXcl317()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageXCL317);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureH0006()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageH0006);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureNorsafenBlackwire()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPagePLHBW);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureJaw()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageJaw);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureSbr()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageSBR);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureNext550()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageNext550);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureIves()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageEmbraIVES);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureSoundbars()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageSoundbars);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeaturePure()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageEmbraPURE);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeaturePure15x()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPagePURE15x);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeaturePure10x()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageEmbraPURE10x);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureDeskPhone()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageDeskPhone);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureHid()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageHid);
                    // Selecting the HID feature also initializes polycomPhoneHelper, and it does
                    // so on every rebuild in which the feature is listed.
                    polycomPhoneHelper.Initialize();
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureDensity()))
                {
                    // Licence-gated features add their tab only when the licence check passes. A
                    // listed but unlicensed feature is skipped without any message.
                    if (LicenseHelper.CheckIfValidDensityFeatureIsAvailable())
                    {
                        tabControl.Visible = true;
                        tabControl.TabPages.Add(tabPageEmbraDensity);
                    }
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureSpaceConnect()))
                {
                    // Whether this tab gets added is what HasSpaceConnect reports later, so an
                    // unlicensed SpaceConnect entry counts as absent.
                    if (LicenseHelper.CheckIfValidSpaceConnectFeatureIsAvailable())
                    {                      
                        tabControl.Visible = true;
                        tabControl.TabPages.Add(tabPageDevicesThroughSpaceConnect);
                    }
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureGenesysCco()))
                {
                    if (LicenseHelper.CheckIfValidGenesysCcoFeatureIsAvailable())
                    {
                        tabControl.Visible = true;
                        tabControl.TabPages.Add(tabPageEmbraGenesysCco);
                    }
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureFinesse()))
                {
                    if (LicenseHelper.CheckIfValidCiscoFinesseCcoFeatureIsAvailable())
                    {
                        tabControl.Visible = true;
                        tabControl.TabPages.Add(tabPageFinesse);
                    }
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureFlow()))
                {
                    if (LicenseHelper.CheckIfValidFlowFeatureIsAvailable())
                    {
                        tabControl.Visible = true;
                        tabControl.TabPages.Add(tabPageFlowApp);
                    }
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureG01()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageG01LorrenexDevice);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureBtn01()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageBTN01);
                }
                else if (sCurrentFeaturesFromRegistry[i].Equals(ResourceStrings.FeatureDongle()))
                {
                    tabControl.Visible = true;
                    tabControl.TabPages.Add(tabPageDongle);
                }
            }
            // HasUcProtocolEnabled re-reads the registry and tests for the same desk-phone entry
            // as hasDeskPhone. The flag keeps InitializeInterface from running twice, and
            // CloseInterface from running without a prior init.
            if (bTapiEnabled && HasUcProtocolEnabled())
            {
                if (!m_TapiisInitialized)
                {
                    m_TapiisInitialized = true;
                    m_tapiFormWrapper.InitializeInterface();
                }
            }
            else
            {
                if (m_TapiisInitialized)
                {
                    m_TapiisInitialized = false;
                    // Turning TAPI off here calls only CloseInterface. The shutdown paths also
                    // call CloseDevices.
                    m_tapiFormWrapper.CloseInterface();
                }
            }
            // ApplyFeatureSelection runs after the tab set is complete and TAPI has been set up.
            ApplyFeatureSelection();
            bool hasSpaceConnect = false;
            string customerNameInMessageAsString;
            string emailAddressFromCustomerAsString;
            string licenseStartDateAsString;
            string licenseEndDateAsString;
            string licenseTypeAsString;
            bool moreThanOneDailyLaunchIsAllowed = false;
            string defaultValue = ResourceStrings.DefaultText();
            // btnHID is shown only when a registry licence is found and it allows more than one
            // daily launch. A missing licence, or a licence without that allowance, hides it.
            if (LicenseHelper.CheckIfLicenseAvailableInRegistry(
                out customerNameInMessageAsString,
                out emailAddressFromCustomerAsString,
                out licenseStartDateAsString,
                out licenseEndDateAsString,
                out licenseTypeAsString,
                out moreThanOneDailyLaunchIsAllowed,
                out defaultValue))
            {
                if (moreThanOneDailyLaunchIsAllowed)
                {
                    btnHID.Visible = true;
                }
                else
                {
                    btnHID.Visible = false;
                }
            }
            else
            {
                btnHID.Visible = false;
            }
            // Read back from the tabs built above, so the SpaceConnect state counts only when the
            // feature is both listed and licensed.
            hasSpaceConnect = HasSpaceConnect();
            outlook2010Helper.UpdateSpaceConnectState(hasSpaceConnect);
        }


        /// <summary>
        /// Reports whether the SpaceConnect tab page is currently in tabControl. The answer depends
        /// on the most recent DoLoadMethodStuff run.
        /// </summary>
        internal bool HasSpaceConnect()
        {
            bool returnBool = false;
            if (tabControl.TabPages.Contains(tabPageDevicesThroughSpaceConnect))
            {
                returnBool = true;
            }
            return returnBool;
        }


        /// <summary>
        /// Reads the feature list from the registry on every call and returns true only if it
        /// contains the desk-phone entry. A null list gives false.
        /// </summary>
        internal bool HasUcProtocolEnabled()
        {
            bool returnBool = false;
            string[] saFeatures = configureForm.GetActiveFeatureSelectionListFromRegistry();
            if (saFeatures == null)
            {
                return returnBool;
            }
            for (int i = 0; i < saFeatures.Length; i++)
            {
                if (saFeatures[i].Equals(ResourceStrings.FeatureDeskPhone()))
                {
                    returnBool = true;
                    break;
                }
            }
            return returnBool;
        }


        private void DoHidingAndDisplayingLorrenexForms()
        {
            // A new thread is created on every call, and hidingThread keeps only the latest one.
            // Such a thread is a foreground thread by default, so it can keep the process alive
            // until it finishes.
            hidingThread = new Thread(new ThreadStart(DoHidingAndDisplayingLorrenexFormsThread));
            hidingThread.Priority = ThreadPriority.Normal;
            hidingThread.Start();
        }


        private void DoHidingAndDisplayingLorrenexFormsThread()
        {
            // The wait blocks until hidingEvent is signalled. The Reset right after it blocks
            // later hiding threads until the Set below. If the event is never set, this thread
            // waits forever.
            hidingEvent.WaitOne();
            hidingEvent.Reset();
            HideHelperWindows();
            hidingEvent.Set();
        }


        private void HideHelperWindows()
        {
            try
            {
                // The helper windows are hidden only when cmbHelper has something to display and
                // bHideHelperWindows is set.
                if (cmbHelper.hasItemToDisplay && bHideHelperWindows)
                {
                    cmbHelper.HideWindows();
                }
                // The 500 ms sleep runs whether or not anything was hidden, and it blocks
                // whichever thread called this method.
                Thread.Sleep(500);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ResourceStrings.ExceptionLogPrefix() + ex.Message);
            }
        }


        // Method that minimizes the utility window to the system tray.
        void MyonSizeChanged(object sender, EventArgs e)
        {
            // Only the Minimized state acts here: the window goes to the tray. Restored and
            // maximized size changes do nothing.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                notifyIcon.Visible = true;
            }
        }     


        /// <summary>
        /// Resets each light device in turn. Shutdown calls this before the HID and serial handles
        /// are closed.
        /// </summary>
        private void ResetAllDevices()
        {
            // Relies on the same device count as the other loops over aoLorrenexDevices.
            for (int i = 0; i < iNumberOfLorrenexDevices; i++)
            {
                aoLorrenexDevices[i].Reset();
            }
        }


        // Method that shows the tray icon's context menu on a left click.
        void MyonIconClicked(object sender, MouseEventArgs e)
        {
            // Only a left click is handled here, since NotifyIcon already shows its menu on a
            // right click. The private method's name comes from ResourceStrings. If GetMethod
            // finds no such method it returns null, and Invoke then throws a
            // NullReferenceException.
            if (e.Button == MouseButtons.Left)
            {
                // Use a bit of reflection to get around modal dialog protection in the NotifyIcon class.
                // Forcing the icon's context menu to show from an action that's not triggered from the icon.
                typeof(NotifyIcon).GetMethod(ResourceStrings.ContextMenuMethodName(), BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notifyIcon, null);
            }
        }       


        // General on event activities.
        internal void SystemIsGoingOnWhenUnLockedOrLoggedOn()
        {
            try
            {
                // The flag is set before the call, so it is already true while
                // Button4ExecuteClickForm(false) runs.
                optionsWentThroughOptionsPage = true;
                this.Button4ExecuteClickForm(false);
                // Each helper gets OnSessionUnlock only while its hasItemToDisplay is set.
                // Inactive helpers are not told about the unlock.
                if (outlook2010Helper.hasItemToDisplay)
                {
                    outlook2010Helper.OnSessionUnlock();
                }
                if (soundbarLorreNex.hasItemToDisplay)
                {
                    soundbarLorreNex.OnSessionUnlock();
                }
                if (soundbarPres.hasItemToDisplay)
                {
                    soundbarPres.OnSessionUnlock();
                }
                if (soundbarScreenBeam.hasItemToDisplay)
                {
                    soundbarScreenBeam.OnSessionUnlock();
                }
                if (preferredUserName.hasItemToDisplay)
                {
                    preferredUserName.OnSessionUnlock();
                }
                if (soundbarHidButton.hasItemToDisplay)
                {
                    soundbarHidButton.OnSessionUnlock();
                }
                if (polycomVVXHelper.hasItemToDisplay)
                {
                    polycomVVXHelper.OnSessionUnlock();
                }
                if (soundbarNevaButton.hasItemToDisplay)
                {
                    soundbarNevaButton.OnSessionUnlock();
                }
                if (soundbarKandy.hasItemToDisplay)
                {
                    soundbarKandy.OnSessionUnlock();
                }
                if (alticeDeskPhone.hasItemToDisplay)
                {
                    alticeDeskPhone.OnSessionUnlock();
                }
                if (soundbarXorcom.hasItemToDisplay)
                {
                    soundbarXorcom.OnSessionUnlock();
                }
                if (soundbarHIDImpactUc550.hasItemToDisplay)
                {
                    soundbarHIDImpactUc550.OnSessionUnlock();
                }
                if (ringCentralHelper.hasItemToDisplay)
                {
                    ringCentralHelper.OnSessionUnlock();
                }
                if (briaConnectionHelper.hasItemToDisplay)
                {
                    briaConnectionHelper.OnSessionUnlock();
                }
                if (soundbarJabra.hasItemToDisplay)
                {
                    soundbarJabra.OnSessionUnlock();
                }
                if (callHelper.hasItemToDisplay)
                {
                    callHelper.OnSessionUnlock();
                }
                if (pureConnectWhispir.hasItemToDisplay)
                {
                    pureConnectWhispir.OnSessionUnlock();
                }
                if (bvConnectionHelper.hasItemToDisplay)
                {
                    bvConnectionHelper.OnSessionUnlock();
                }
                if (polycomPhoneHelper.hasItemToDisplay)
                {
                    polycomPhoneHelper.OnSessionUnlock();
                }
                if (soundbarNorsafenBlackwire.hasItemToDisplay)
                {
                    soundbarNorsafenBlackwire.OnSessionUnlock();
                }
                if (configServerWrapper.hasItemToDisplay)
                {
                    configServerWrapper.OnSessionUnlock();
                }
                if (cmbHelper.hasItemToDisplay)
                {
                    cmbHelper.OnSessionUnlock();
                }
                if (genesysPremiumConnectToSDKHelper.hasItemToDisplay)
                {
                    genesysPremiumConnectToSDKHelper.OnSessionUnlock();
                }
                // The mini form and status displays are refreshed after all helpers have processed
                // the unlock, so they show the post-unlock state.
                formHIDForceHideMini.RefreshDisplay();
                UpdateAllStatusDisplays();
                // On unlock, EMS reconnects, refreshes, sets its status and starts monitoring. The
                // logon path below does not start monitoring.
                if (configureForm.HasEms())
                {
                    emsHelper.bEmsConnectionOk = configureForm.ConnectToEmsPlatformServices();
                    emsHelper.RefreshStatus();
                    emsHelper.SetStatus();
                    emsHelper.StartMonitoring();
                }
                if (configureForm.HasJabra())
                {
                    // unlockPending is set before Reattach, so the flag is already true when
                    // Reattach runs.
                    jabraSdkHelper.unlockPending = true;
                    jabraSdkHelper.Reattach();
                }
            }
            catch (System.Exception ex)
            {
                // An exception from any helper stops every notification after it, and the error is
                // logged with the wake prefix.
                LogWriter(ResourceStrings.WakeErrorPrefix() + ex.Message);
            }
        }


        // Method for waking the devices for lorrenex.
        internal void WakeAllFormsDevicesRework()
        {
            // Unlike the unlock path, every helper receives OnSessionLogon whether or not
            // hasItemToDisplay is set. There is no try/catch, so the first exception propagates to
            // the caller and skips the rest.
            bSessionRestored = true;
            this.Button4ExecuteClickForm(false);
            outlook2010Helper.OnSessionLogon();
            soundbarLorreNex.OnSessionLogon();
            soundbarPres.OnSessionLogon();
            soundbarScreenBeam.OnSessionLogon();
            preferredUserName.OnSessionLogon();
            soundbarHidButton.OnSessionLogon();
            polycomVVXHelper.OnSessionLogon();
            soundbarNevaButton.OnSessionLogon();
            soundbarKandy.OnSessionLogon();
            alticeDeskPhone.OnSessionLogon();
            soundbarXorcom.OnSessionLogon();
            soundbarHIDImpactUc550.OnSessionLogon();
            ringCentralHelper.OnSessionLogon();
            briaConnectionHelper.OnSessionLogon();
            soundbarJabra.OnSessionLogon();
            callHelper.OnSessionLogon();
            pureConnectWhispir.OnSessionLogon();
            bvConnectionHelper.OnSessionLogon();
            polycomPhoneHelper.OnSessionLogon();
            configServerWrapper.OnSessionLogon();
            soundbarNorsafenBlackwire.OnSessionLogon();
            cmbHelper.OnSessionLogon();
            genesysPremiumConnectToSDKHelper.OnSessionLogon();
            formHIDForceHideMini.RefreshDisplay();
            UpdateAllStatusDisplays();
            if (configureForm.HasEms())
            {
                emsHelper.bEmsConnectionOk = configureForm.ConnectToEmsPlatformServices();
                // The logon status is posted first, then refreshed, then SetStatus() without an
                // argument runs last.
                emsHelper.SetStatus(ResourceStrings.EmsLogonStatus());
                emsHelper.RefreshStatus();
                emsHelper.SetStatus();
            }
            if (configureForm.HasJabra())
            {
                // logonPending is set before Reattach, mirroring unlockPending in the unlock path.
                jabraSdkHelper.logonPending = true;
                jabraSdkHelper.Reattach();
            }
        }


        /// <summary>
        /// Returns true for Windows version 6.3 or higher. Example: 6.3 (Windows 8.1) gives true,
        /// 6.1 gives false, 6.2 gives false. Under .NET Framework, without an application manifest
        /// declaring newer Windows support, Windows 8.1 and later report 6.2 and so give false.
        /// </summary>
        private bool DoesOsFeatureBlueToothLeGeoFencingExist()
        {
            int majorVersionField = Environment.OSVersion.Version.Major;

            int minorVersionField = Environment.OSVersion.Version.Minor;

            /*
             *  Blue Tooth Low Energy with Geo Fencing is only available from Windows 8.1 (version 6.3) onwards.
             */
            if (majorVersionField > 6 || (majorVersionField == 6 && minorVersionField >= 3))
            {
                return true;
            }
            return false;
        }


        // General method to handle power management settings that have changed, based on operating systen events from Windows - such as lock/unlock, log on/log off, suspend/resume
        private void GeneralPowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // Both log lines are written before the try, so the mode is recorded even if the
            // handling below fails.
            LogWriter(ResourceStrings.PowerModeChangedStart());
            LogWriter(ResourceStrings.PowerModePrefix() + e.Mode.ToString());
            try
            {
                /*
                 *  Added to Prevent the "LEDS not being on after lights off events"
                 */
                try
                {
                    // The light controller is recreated when it is null, before any resume or
                    // suspend work runs. A failure to create it is swallowed, and the mode
                    // handling still runs.
                    if (blynclightController == null)
                    {
                        blynclightController = new BlynclightController();
                    }
                }
                catch
                {
                }

                // Resume runs the wake sequence, and Suspend runs the sleep sequence.
                // StatusChange, such as a switch between battery and AC power, is ignored. Any
                // exception from either sequence is swallowed silently, and the end log line is
                // still written.
                if (e.Mode == PowerModes.Resume)
                {
                    // The resume flag is set before SystemIsGoingOn, so it is already true during
                    // the wake sequence.
                    bResumingOnPowerModeChanged = true;
                    SystemIsGoingOn();
                }
                else if (e.Mode == PowerModes.StatusChange)
                {
                    
                }
                else if (e.Mode == PowerModes.Suspend)
                {
                    SystemIsGoingOff();
                    
                }
            }
            catch
            {
            }
            LogWriter(ResourceStrings.PowerModeChangedEnd());
        }


        // General on event activities.
        private void SystemIsGoingOn()
        {
            LogWriter(ResourceStrings.SystemGoingOnStart());
            // bCheckOutlook is false after resume and set to true on suspend.
            bCheckOutlook = false;
            this.Button4ExecuteClickForm(false);
            // Only helpers with hasItemToDisplay set get OnSystemResume. There is no try here, so
            // one exception skips the remaining helpers and the end log line, while
            // GeneralPowerModeChanged swallows it.
            if (outlook2010Helper.hasItemToDisplay)
            {
                outlook2010Helper.OnSystemResume();
            }
            if (soundbarLorreNex.hasItemToDisplay)
            {
                soundbarLorreNex.OnSystemResume();
            }
            if (soundbarPres.hasItemToDisplay)
            {
                soundbarPres.OnSystemResume();
            }
            if (soundbarScreenBeam.hasItemToDisplay)
            {
                soundbarScreenBeam.OnSystemResume();
            }
            if (preferredUserName.hasItemToDisplay)
            {
                preferredUserName.OnSystemResume();
            }
            if (soundbarHidButton.hasItemToDisplay)
            {
                soundbarHidButton.OnSystemResume();
            }
            if (polycomVVXHelper.hasItemToDisplay)
            {
                polycomVVXHelper.OnSystemResume();
            }
            if (soundbarNevaButton.hasItemToDisplay)
            {
                soundbarNevaButton.OnSystemResume();
            }
            if (soundbarKandy.hasItemToDisplay)
            {
                soundbarKandy.OnSystemResume();
            }
            if (alticeDeskPhone.hasItemToDisplay)
            {
                alticeDeskPhone.OnSystemResume();
            }
            if (soundbarXorcom.hasItemToDisplay)
            {
                soundbarXorcom.OnSystemResume();
            }
            if (soundbarHIDImpactUc550.hasItemToDisplay)
            {
                soundbarHIDImpactUc550.OnSystemResume();
            }
            if (ringCentralHelper.hasItemToDisplay)
            {
                ringCentralHelper.OnSystemResume();
            }
            if (briaConnectionHelper.hasItemToDisplay)
            {
                briaConnectionHelper.OnSystemResume();
            }
            if (soundbarJabra.hasItemToDisplay)
            {
                soundbarJabra.OnSystemResume();
            }
            if (callHelper.hasItemToDisplay)
            {
                callHelper.OnSystemResume();
            }
            if (pureConnectWhispir.hasItemToDisplay)
            {
                pureConnectWhispir.OnSystemResume();
            }
            if (bvConnectionHelper.hasItemToDisplay)
            {
                bvConnectionHelper.OnSystemResume();
            }
            if (polycomPhoneHelper.hasItemToDisplay)
            {
                polycomPhoneHelper.OnSystemResume();
            }
            if (configServerWrapper.hasItemToDisplay)
            {
                configServerWrapper.OnSystemResume();
            }
            if (cmbHelper.hasItemToDisplay)
            {
                cmbHelper.OnSystemResume();
            }
            if (soundbarNorsafenBlackwire.hasItemToDisplay)
            {
                soundbarNorsafenBlackwire.OnSystemResume();
            }
            if (genesysPremiumConnectToSDKHelper.hasItemToDisplay)
            {
                genesysPremiumConnectToSDKHelper.OnSystemResume();
            }
            // Cursor chasing resumes after all helpers have been notified.
            cursorChaseHelper.Resume();
            // The display names and both the current and previous Polycom status text are set to
            // the default text. UpdateNameDisplayText then runs with those defaults instead of the
            // pre-suspend values.
            soundbarGn9350e.displayName = ResourceStrings.DefaultText();
            soundbarGn9350e.secondaryDisplayName = ResourceStrings.DefaultText();
            polycomPhoneHelper.statusText = ResourceStrings.DefaultText();
            polycomPhoneHelper.previousStatusText = ResourceStrings.DefaultText();
            soundbarGn9350e.UpdateNameDisplayText();
            LogWriter(ResourceStrings.SystemGoingOnEnd());
        }


        // General off event activities.
        private void SystemIsGoingOff()
        {
            LogWriter(ResourceStrings.SystemGoingOffStart());
            // Set at the start of the suspend sequence. SystemIsGoingOn clears it on resume.
            bCheckOutlook = true;
            // Only helpers with hasItemToDisplay set get OnSystemSuspend. Any exception stops the
            // rest of the sequence, including the TAPI close and the lights-off loop.
            if (outlook2010Helper.hasItemToDisplay)
            {
                outlook2010Helper.OnSystemSuspend();
            }
            if (soundbarLorreNex.hasItemToDisplay)
            {
                soundbarLorreNex.OnSystemSuspend();
            }
            if (soundbarPres.hasItemToDisplay)
            {
                soundbarPres.OnSystemSuspend();
            }
            if (soundbarScreenBeam.hasItemToDisplay)
            {
                soundbarScreenBeam.OnSystemSuspend();
            }
            if (preferredUserName.hasItemToDisplay)
            {
                preferredUserName.OnSystemSuspend();
            }
            if (soundbarHidButton.hasItemToDisplay)
            {
                soundbarHidButton.OnSystemSuspend();
            }
            if (polycomVVXHelper.hasItemToDisplay)
            {
                polycomVVXHelper.OnSystemSuspend();
            }
            if (soundbarNevaButton.hasItemToDisplay)
            {
                soundbarNevaButton.OnSystemSuspend();
            }
            if (soundbarKandy.hasItemToDisplay)
            {
                soundbarKandy.OnSystemSuspend();
            }
            if (alticeDeskPhone.hasItemToDisplay)
            {
                alticeDeskPhone.OnSystemSuspend();
            }
            if (soundbarXorcom.hasItemToDisplay)
            {
                soundbarXorcom.OnSystemSuspend();
            }
            if (soundbarHIDImpactUc550.hasItemToDisplay)
            {
                soundbarHIDImpactUc550.OnSystemSuspend();
            }
            if (ringCentralHelper.hasItemToDisplay)
            {
                ringCentralHelper.OnSystemSuspend();
            }
            if (briaConnectionHelper.hasItemToDisplay)
            {
                briaConnectionHelper.OnSystemSuspend();
            }
            if (soundbarJabra.hasItemToDisplay)
            {
                soundbarJabra.OnSystemSuspend();
            }
            if (callHelper.hasItemToDisplay)
            {
                callHelper.OnSystemSuspend();
            }
            if (pureConnectWhispir.hasItemToDisplay)
            {
                pureConnectWhispir.OnSystemSuspend();
            }
            if (bvConnectionHelper.hasItemToDisplay)
            {
                bvConnectionHelper.OnSystemSuspend();
            }
            if (polycomPhoneHelper.hasItemToDisplay)
            {
                polycomPhoneHelper.OnSystemSuspend();
            }
            if (configServerWrapper.hasItemToDisplay)
            {
                configServerWrapper.OnSystemSuspend();
            }
            if (soundbarNorsafenBlackwire.hasItemToDisplay)
            {
                soundbarNorsafenBlackwire.OnSystemSuspend();
            }
            if (cmbHelper.hasItemToDisplay)
            {
                cmbHelper.OnSystemSuspend();
            }
            if (genesysPremiumConnectToSDKHelper.hasItemToDisplay)
            {
                genesysPremiumConnectToSDKHelper.OnSystemSuspend();
            }
            // Cursor chasing is suspended after the helpers and before TAPI is closed.
            cursorChaseHelper.Suspend();
            // TAPI is closed on suspend only when it is enabled, the desk-phone feature is listed
            // and TAPI is initialized. Clearing the flag lets a later DoLoadMethodStuff run call
            // InitializeInterface again.
            if (bTapiEnabled && HasUcProtocolEnabled() && m_TapiisInitialized)
            {
                m_TapiisInitialized = false;
                m_tapiFormWrapper.CloseInterface();
            }
            // The light devices are turned off last, using the same count-based loop as the
            // shutdown paths.
            for (int i = 0; i < iNumberOfLorrenexDevices; i++)
            {
                aoLorrenexDevices[i].TurnOff();
            }
            LogWriter(ResourceStrings.SystemGoingOffEnd());
        }


        // General off event activities.
        private void SystemIsGoingOffWhenLockedOrLoggedOff()
        {
            // The session-lock flag is set before any helper is notified.
            LogWriter(ResourceStrings.SessionLockStart());
            bSessionLocked = true;
            // Helpers with hasItemToDisplay set get OnSessionLock, here with configServerWrapper
            // after cmbHelper. Unlike suspend, a lock does not close TAPI, suspend cursor chasing
            // or turn off the light devices.
            if (outlook2010Helper.hasItemToDisplay)
            {
                outlook2010Helper.OnSessionLock();
            }
            if (soundbarLorreNex.hasItemToDisplay)
            {
                soundbarLorreNex.OnSessionLock();
            }
            if (soundbarPres.hasItemToDisplay)
            {
                soundbarPres.OnSessionLock();
            }
            if (soundbarScreenBeam.hasItemToDisplay)
            {
                soundbarScreenBeam.OnSessionLock();
            }
            if (preferredUserName.hasItemToDisplay)
            {
                preferredUserName.OnSessionLock();
            }
            if (soundbarHidButton.hasItemToDisplay)
            {
                soundbarHidButton.OnSessionLock();
            }
            if (polycomVVXHelper.hasItemToDisplay)
            {
                polycomVVXHelper.OnSessionLock();
            }
            if (soundbarNevaButton.hasItemToDisplay)
            {
                soundbarNevaButton.OnSessionLock();
            }
            if (soundbarKandy.hasItemToDisplay)
            {
                soundbarKandy.OnSessionLock();
            }
            if (alticeDeskPhone.hasItemToDisplay)
            {
                alticeDeskPhone.OnSessionLock();
            }
            if (soundbarXorcom.hasItemToDisplay)
            {
                soundbarXorcom.OnSessionLock();
            }
            if (soundbarHIDImpactUc550.hasItemToDisplay)
            {
                soundbarHIDImpactUc550.OnSessionLock();
            }
            if (ringCentralHelper.hasItemToDisplay)
            {
                ringCentralHelper.OnSessionLock();
            }
            if (briaConnectionHelper.hasItemToDisplay)
            {
                briaConnectionHelper.OnSessionLock();
            }
            if (soundbarJabra.hasItemToDisplay)
            {
                soundbarJabra.OnSessionLock();
            }
            if (callHelper.hasItemToDisplay)
            {
                callHelper.OnSessionLock();
            }
            if (pureConnectWhispir.hasItemToDisplay)
            {
                pureConnectWhispir.OnSessionLock();
            }
            if (bvConnectionHelper.hasItemToDisplay)
            {
                bvConnectionHelper.OnSessionLock();
            }
            if (polycomPhoneHelper.hasItemToDisplay)
            {
                polycomPhoneHelper.OnSessionLock();
            }
            if (soundbarNorsafenBlackwire.hasItemToDisplay)
            {
                soundbarNorsafenBlackwire.OnSessionLock();
            }
            if (cmbHelper.hasItemToDisplay)
            {
                cmbHelper.OnSessionLock();
            }
            if (configServerWrapper.hasItemToDisplay)
            {
                configServerWrapper.OnSessionLock();
            }
            if (genesysPremiumConnectToSDKHelper.hasItemToDisplay)
            {
                genesysPremiumConnectToSDKHelper.OnSessionLock();
            }
            // The end message is reached only if no helper threw, since this method has no
            // try/catch.
            LogWriter(ResourceStrings.SessionLockEnd());
        }
    }
}
