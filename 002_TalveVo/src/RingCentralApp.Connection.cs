namespace TalveVo
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class RingCentralApp
    {
        #region private event handler
        /// <summary>
        /// 订阅事件得到的消息时的回调方法
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="message">消息内容</param>
        private void Notification(object obj, RingCentral.Net.WebSocket.WsgMessage message)
        {
            Dbg.TraceF(SRes.RC_NOTIFY);

            if (message != null)
            {
                if (message.body != null)
                {
                    string sStatusJSON = message.body.ToString();
                    // Only messages whose body text contains the subscription-notification marker
                    // are traced as such. Everything else, including a null message or null body, is
                    // ignored apart from the trace.
                    if (!String.IsNullOrEmpty(sStatusJSON) && sStatusJSON.Contains(SRes.SUBSCRIPTION_NOTIFICATION))
                    {
                        Dbg.TraceF(SRes.RC_NOTIFY_SUBSCRIPTION_RCVD);
                    }
                }
            }

            Dbg.TraceF(SRes.RC_NOTIFY_RETURN);
        }
        #endregion

        /// <summary>
        /// Runs the whole sign-in and subscription sequence synchronously and returns true only if
        /// no step returned early and no exception was thrown. Each step starts asynchronous work
        /// and then blocks on AuthorizationReceivedEvent or AuthorizationDoneEvent, so this must
        /// not run on the UI thread. The browser window is posted to mainConfigureForm with
        /// BeginInvoke, and a blocked UI thread would never create it, so AuthorizationDoneEvent
        /// would never be set. When bIsSilent is true, failures are only traced and no message box
        /// is shown.
        /// </summary>
        internal bool ConnectToRingCentral(bool bIsSilent)
        {
            bool bSuccess = true;
            Dbg.TraceF(SRes.RC_CON);

            try
            {
                // Both handles are cleared first so that a signal left over from an earlier
                // attempt or from DisconnectWebsocket cannot release the first WaitOne below
                // before its own step has answered.
                AuthorizationDoneEvent.Reset();
                AuthorizationReceivedEvent.Reset();
                if (rcClient == null)
                {
                    Dbg.TraceF(SRes.RC_CON6);
                    signIntoVoipClient();
                }

                if (!MainConfigureForm.IsConnectedToInternet())
                {
                    Dbg.TraceF(SRes.RC_CON41);
                    return false;
                }

                sRingCentralRefreshToken = Properties.RingCentralCredentials.Default.RingCentralRefreshToken;
                // rcToken is cleared before Connect so that a null value after the wait means the
                // stored refresh token was refused, not that a token from an earlier session is
                // still set.
                rcToken = null;
                if (!string.IsNullOrEmpty(sRingCentralRefreshToken))
                {
                    Dbg.TraceF(SRes.RC_CON2);
                    Dbg.TraceF(SRes.RC_CON7);
                    RefreshToken(sRingCentralRefreshToken);
                    // AuthorizationReceivedEvent is a manual-reset handle, so every WaitOne here
                    // is followed by Reset. Without the Reset the handle stays signalled, and the
                    // next WaitOne would return at once and read the result of the previous step.
                    AuthorizationReceivedEvent.WaitOne();
                    AuthorizationReceivedEvent.Reset();

                    // The stored refresh token was refused, so this falls back to the full browser
                    // login, the same sequence as the branch with no stored token.
                    if (rcToken == null)
                    {
                        Dbg.TraceF(SRes.RC_CON9);
                        Dbg.TraceF(SRes.RC_CON10);
                        RingCentralCheckReg();

                        AuthorizationReceivedEvent.WaitOne();
                        AuthorizationReceivedEvent.Reset();

                        if (string.IsNullOrEmpty(sRingCentralUrl))
                        {
                            Dbg.TraceF(SRes.RC_CON11);
                            return false;
                        }

                        Dbg.TraceF(SRes.RC_CON12 + sRingCentralUrl);
                        // The window must be created on the UI thread, so it is posted there. This
                        // thread then waits until the browser flow sets AuthorizationDoneEvent.
                        // That handle is auto-reset, so one Set releases exactly one wait.
                        mainConfigureForm.BeginInvoke(new Action(ConnectRCToolStripMenuItem_Click));
                        AuthorizationDoneEvent.WaitOne();

                        Dbg.TraceF(SRes.RC_CON24);
                        // sPreTalveVoToken is cleared when the browser window is created, so an
                        // empty value here means the browser login gave back nothing during this
                        // attempt.
                        if (string.IsNullOrEmpty(sPreTalveVoToken))
                        {
                            Dbg.TraceF(SRes.RC_CON13);
                            if (!bIsSilent)
                            {
                                MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON21) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            bSuccess = false;
                            Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                            return bSuccess;
                        }

                        Dbg.TraceF(SRes.RC_CON14);
                        Dbg.TraceF(SRes.RC_CON15);
                        RingCentralSignFunc(sPreTalveVoToken);
                        AuthorizationReceivedEvent.WaitOne();
                        AuthorizationReceivedEvent.Reset();

                        if (rcToken == null)
                        {
                            Dbg.TraceF(SRes.RC_CON16);

                            if (!bIsSilent)
                            {
                                MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON22) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            bSuccess = false;
                            Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                            return bSuccess;
                        }

                        string sAccessToken = rcToken.access_token;
                        // The refresh token returned with the new access token replaces the stored
                        // one and is saved below. The token read from settings is not used again
                        // after this point.
                        sRingCentralRefreshToken = rcToken.refresh_token;

                        if (string.IsNullOrEmpty(sAccessToken))
                        {
                            Dbg.TraceF(SRes.RC_CON17);

                            if (!bIsSilent)
                            {
                                MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON22) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            bSuccess = false;
                            Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                            return bSuccess;
                        }

                        Dbg.TraceF(SRes.RC_CON18);
                        Dbg.TraceF(SRes.RC_CON19);
                        // The refresh token is persisted only after an access token has been
                        // confirmed non-empty, so a failed sign-in never overwrites the stored
                        // token.
                        SaveRingCentralRefreshToken();
                    }
                    else
                    {
                        Dbg.TraceF(SRes.RC_CON8);
                        string sAccessToken = rcToken.access_token;
                        sRingCentralRefreshToken = rcToken.refresh_token;
                        Dbg.TraceF(SRes.RC_CON18);
                        Dbg.TraceF(SRes.RC_CON19);

                        if (string.IsNullOrEmpty(sAccessToken))
                        {
                            Dbg.TraceF(SRes.RC_CON25);
                            if (!bIsSilent)
                            {
                                MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON22) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }

                            bSuccess = false;
                            Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                            return bSuccess;
                        }

                        SaveRingCentralRefreshToken();
                    }
                }
                else
                {
                    Dbg.TraceF(SRes.RC_CON3);
                    RingCentralCheckReg();

                    AuthorizationReceivedEvent.WaitOne();
                    AuthorizationReceivedEvent.Reset();

                    if (string.IsNullOrEmpty(sRingCentralUrl))
                    {
                        Dbg.TraceF(SRes.RC_CON26);
                        return false;
                    }

                    Dbg.TraceF(SRes.RC_CON4);
                    mainConfigureForm.BeginInvoke(new Action(CreateAndLaunchBrowserWindow));
                    AuthorizationDoneEvent.WaitOne();

                    Dbg.TraceF(SRes.RC_CON24);
                    if (string.IsNullOrEmpty(sPreTalveVoToken))
                    {
                        Dbg.TraceF(SRes.RC_CON5);
                        if (!bIsSilent)
                        {
                            MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON21) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                        bSuccess = false;
                        Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                        return bSuccess;
                    }

                    Dbg.TraceF(SRes.RC_CON14);
                    Dbg.TraceF(SRes.RC_CON15);
                    RingCentralSignFunc(sPreTalveVoToken);
                    AuthorizationReceivedEvent.WaitOne();
                    AuthorizationReceivedEvent.Reset();

                    if (rcToken == null)
                    {
                        Dbg.TraceF(SRes.RC_CON20);
                        if (!bIsSilent)
                        {
                            MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON22) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                        bSuccess = false;
                        Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                        return bSuccess;
                    }

                    string sAccessToken = rcToken.access_token;
                    sRingCentralRefreshToken = rcToken.refresh_token;

                    if (string.IsNullOrEmpty(sAccessToken))
                    {
                        Dbg.TraceF(SRes.RC_CON35);
                        if (!bIsSilent)
                        {
                            MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON22) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }

                        bSuccess = false;
                        Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
                        return bSuccess;
                    }

                    Dbg.TraceF(SRes.RC_CON18);
                    Dbg.TraceF(SRes.RC_CON19);
                    SaveRingCentralRefreshToken();
                }

                Dbg.TraceF(SRes.RC_CON27);
                // These steps must run in this order: the websocket must be open before
                // subscriptions are made on it, and the current status is queried last. Each call
                // signals AuthorizationReceivedEvent when it finishes. None of their results is
                // checked here, so this method returns true even if one of them fails without
                // throwing.
                RingCentralSubscriptionFunc();
                AuthorizationReceivedEvent.WaitOne();
                AuthorizationReceivedEvent.Reset();

                Dbg.TraceF(SRes.RC_CON28);

                Dbg.TraceF(SRes.RC_CON29);

                // The two entries are passed as the list of items to subscribe to for presence
                // updates.
                string[] asFnLst = new string[]
                {
                    SRes.RC_CON37,
                    SRes.RC_CON38
                };
                Dbg.TraceF(SRes.RC_CON30);
                Step_Subscribe(asFnLst);
                AuthorizationReceivedEvent.WaitOne();
                AuthorizationReceivedEvent.Reset();

                Dbg.TraceF(SRes.RC_CON31);
                GetExtensionInfo();
                AuthorizationReceivedEvent.WaitOne();
                AuthorizationReceivedEvent.Reset();
            }
            catch (Exception exnc)
            {
                // Any exception from any step ends up here. Steps that already succeeded, such as
                // a saved refresh token, are not undone.
                bSuccess = false;
                Dbg.TraceF(SRes.RC_CON32 + exnc.Message);
                if (!bIsSilent)
                {
                    MessageBox.Show(Localization.GetLocalizedString(SRes.RC_CON23) + SRes.PLEASE_VISIT_TO_REGISTER, Localization.GetLocalizedString(SRes.SignInFailure), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            Dbg.TraceF(SRes.RC_CON33 + bSuccess.ToString());
            return bSuccess;
        }

        private void Handle_Notification(string message)
        {
            Dbg.TraceF(SRes.RC_NOTIFY_TAKE);
            try
            {
                Console.WriteLine(SRes.RC_NOTIFY_CONSOLE);
                Dbg.TraceF(SRes.RC_NOTIFY_TAKE2);

                Dbg.TraceF(SRes.RC_NOTIFY_TAKE3 + message);

                Dbg.TraceF(SRes.RC_NOTIFY_TAKE4);
                // The raw JSON is deserialized into SubscriptionMessage. A malformed message
                // throws and is caught below, and the state is left unchanged.
                SubscriptionMessage response = Newtonsoft.Json.JsonConvert.DeserializeObject<SubscriptionMessage>(message);
                Dbg.TraceF(SRes.RC_NOTIFY_TAKE5);

                if (response != null)
                {
                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE6);
                    // Only the first active call's direction is used. With no active calls,
                    // direction stays SRes.EMPTY, which DetermineCurrentStatus treats as a value
                    // to compare, not as missing.
                    activeCalls[] activeCallArray = response.body.activeCalls;
                    string direction = SRes.EMPTY;

                    if (activeCallArray?.Length > 0)
                    {
                        direction = activeCallArray[0].direction;
                    }

                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE7 + response.body.presenceStatus);
                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE8 + response.body.dndStatus);
                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE9 + response.body.telephonyStatus);
                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE10 + direction);

                    Console.WriteLine(SRes.RC_NOTIFY_OUT7 + response.body.presenceStatus);
                    Console.WriteLine(SRes.RC_NOTIFY_OUT8 + response.body.dndStatus);
                    Console.WriteLine(SRes.RC_NOTIFY_OUT9 + response.body.telephonyStatus);
                    Console.WriteLine(SRes.RC_NOTIFY_OUT10 + direction);
                    DetermineCurrentStatus(response.body.presenceStatus, response.body.dndStatus, response.body.telephonyStatus, direction);
                }
                else
                {
                    Dbg.TraceF(SRes.RC_NOTIFY_TAKE29);
                }

                Dbg.TraceF(SRes.RC_NOTIFY_TAKE28);
            }
            catch (Exception e)
            {
                Console.WriteLine(SRes.RC_NOTIFY_ERR + e.Message);
                Dbg.TraceF(SRes.RC_NOTIFY_TAKE30 + e.Message);
            }

            Dbg.TraceF(SRes.RC_NOTIFY_TAKE31);
        }

        internal void DisconnectFromRingCentral(bool bChangeState = true)
        {
            Dbg.TraceF(SRes.RC_DIS);
            try
            {
                DisconnectWebsocket();
                // The cached states are reset to unknown so that the first notification after a
                // reconnect is not compared against the state from before the disconnect.
                sCurrentState = SRes.CALL_UNKNOWN;
                bSuspended = false;
                sCurrentPhoneState = SRes.CALL_UNKNOWN;
                sStatusData = SRes.CALL_UNKNOWN;

                if (bChangeState)
                {
                    HandleDisconnected();
                }
            }
            catch (Exception exnc)
            {
                Console.WriteLine(SRes.RC_DIS2 + exnc.Message);
                Dbg.TraceF(SRes.RC_DIS3 + exnc.Message);
            }

            Dbg.TraceF(SRes.RC_DIS4);
        }

        private void DisconnectWebsocket()
        {
            Dbg.TraceF(SRes.RC_DWS);

            try
            {
                if (WebSocketExtension != null)
                {
                    if (WebSocketExtension.ws != null)
                    {
                        WebSocketExtension.ws.Dispose();
                    }
                }
            }
            catch (Exception exnc)
            {
                Dbg.TraceF(SRes.RC_DWS4 + exnc.Message);
            }

            // The handle is signalled even when there was no socket to dispose, so a thread
            // blocked in ConnectToRingCentral is released instead of waiting forever. The state it
            // then reads may be stale or null.
            AuthorizationReceivedEvent.Set();
            Dbg.TraceF(SRes.RC_DWS5);
        }

        internal void DisconnectWebsocketDnd()
        {
            Dbg.TraceF(SRes.RC_DWSD);

            try
            {
                // false keeps HandleDisconnected from running, so the disconnected indication
                // is not shown.
                DisconnectFromRingCentral(false);
            }
            catch (Exception exnc)
            {
                Dbg.TraceF(SRes.RC_DWSD2 + exnc.Message);
            }

            Dbg.TraceF(SRes.RC_DWSD3);
        }

        /// <summary>
        /// Maps the service's presence, do-not-disturb and telephony strings to one phone state.
        /// The branches are tested in order and the first match wins: an idle line with no call
        /// direction, then ringing, then busy, then the do-not-disturb variants, then offline.
        /// Ringing is tested before busy so that an incoming call shows as ringing even while
        /// presence already reports busy. If no branch matches, sCurrentPhoneState keeps its
        /// previous value.
        /// </summary>
        private void DetermineCurrentStatus(string sPresenceState, string sDndState, string sTelephoniState, string sFromToDirection)
        {
            Dbg.TraceF(SRes.RC_DET3);

            // Null and empty inputs are replaced with SRes.EMPTY so that the ToLower comparisons
            // below do not throw on null. sFromToDirection is not normalized this way.
            if (String.IsNullOrEmpty(sPresenceState))
            {
                sPresenceState = SRes.EMPTY;
            }

            if (String.IsNullOrEmpty(sDndState))
            {
                sDndState = SRes.EMPTY;
            }

            if (String.IsNullOrEmpty(sTelephoniState))
            {
                sTelephoniState = SRes.EMPTY;
            }

            // Comparison is case-insensitive because every input is lower-cased, so the SRes
            // constants used here have to be lower-case to ever match.
            if (sTelephoniState.ToLower().Equals(SRes.NO_CALL)
               && sFromToDirection.ToLower().Equals(SRes.RC_NO_DIRECTION))
            {
                sCurrentPhoneState = SRes.READY;
            }
            else if (sTelephoniState.ToLower().Equals(SRes.RING) || sTelephoniState.ToLower().Equals(SRes.INCOMING))
            {
                sCurrentPhoneState = SRes.CALL_RINGING;
            }
            else if (sPresenceState.ToLower().Equals(SRes.BUSY))
            {
                sCurrentPhoneState = SRes.CALL_INCALL;
            }
            else if (sPresenceState.ToLower().Equals(SRes.AVAILABLE) && sDndState.ToLower().Equals(SRes.DO_NOT_ACCEPT_ANY_CALLS) && !sTelephoniState.ToLower().Equals(SRes.RING))
            {
                sCurrentPhoneState = SRes.NOT_READY;
            }
            else if (sPresenceState.ToLower().Equals(SRes.AVAILABLE) && sDndState.ToLower().Equals(SRes.DO_NOT_ACCEPT_DEPARTMENT_CALLS))
            {
                sCurrentPhoneState = SRes.DO_NOT_DISTURB;
            }
            else if (sPresenceState.ToLower().Equals(SRes.OFFLINE))
            {
                sCurrentPhoneState = SRes.CALL_UNKNOWN;
            }

            // AppendCallGrabState runs even when no branch matched, so it sees either the new
            // state or the unchanged previous one.
            AppendCallGrabState();
            Dbg.TraceF(SRes.RC_DET5);
        } //end private void DetermineCurrentStatus

        /// <summary>
        /// RingCentral登录界面
        /// </summary>
        /// <param name="sUrl"></param>
        private void CreateAndLaunchBrowserWindow(string sUrl)
        {
            Dbg.TraceF(SRes.RC_BROCRE);

            // Both results are cleared before the page loads, so ConnectToRingCentral treats an
            // empty sPreTalveVoToken after AuthorizationDoneEvent as a failed login and never as a
            // token from an earlier window.
            sPreTalveVoToken = SRes.EMPTY;
            sAuthorizationResponse = SRes.EMPTY;

            if (lorrenexBrowserWindow != null)
            {
                try
                {
                    // Any previous window is disposed and replaced, so there is never more than
                    // one sign-in window. Exceptions during disposal are ignored. If the old
                    // window still reports that it is not disposed, no new window is created or
                    // navigated.
                    lorrenexBrowserWindow.Dispose();
                }
                catch { }

                if (lorrenexBrowserWindow.IsDisposed)
                {
                    lorrenexBrowserWindow = new LorrenexBrowserWindow();
                    lorrenexBrowserWindow.rngApp = this;
                    lorrenexBrowserWindow.sCurrentApplication = SRes.RINGCENTRAL_APP;
                    lorrenexBrowserWindow.Text = Localization.GetLocalizedString(SRes.RINGCENTRAL_REGISTER);
                    lorrenexBrowserWindow.NavigateUrl(sUrl);
                }
            }
            else
            {
                lorrenexBrowserWindow = new LorrenexBrowserWindow();
                lorrenexBrowserWindow.rngApp = this;
                lorrenexBrowserWindow.sCurrentApplication = SRes.RINGCENTRAL_APP;
                lorrenexBrowserWindow.Text = Localization.GetLocalizedString(SRes.RINGCENTRAL_REGISTER);
                lorrenexBrowserWindow.NavigateUrl(sUrl);
            }

            Dbg.TraceF(SRes.RC_BRO);
        }

        /// <summary>
        /// 保存mRingCentralRefreshToken
        /// </summary>
        internal void SaveRingCentralRefreshToken()
        {
            Dbg.TraceF(SRes.RC_SAVE);

            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {
            Properties.RingCentralCredentials.Default.RingCentralRefreshToken = sRingCentralRefreshToken;
            Properties.RingCentralCredentials.Default.Save();
            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }

            Dbg.TraceF(SRes.RC_SAVE_RETURN);
        }

        public string ringCentralServer = SRes.EMPTY;

        public class PresenceResponse
        {
            public string uri { get; set; }
            public ExtensionDetails extension { get; set; }
            public string presenceStatus { get; set; }
            public string telephonyStatus { get; set; }
            public string userStatus { get; set; }
            public string dndStatus { get; set; }
            public string allowSeeMyPresence { get; set; }
            public string ringOnMonitoredCall { get; set; }
            public string pickUpCallsOnHold { get; set; }
        } //end public class PresenceResponse

        internal int iCurrentConnectionState = -1;

        /// <summary>
        /// The call-state lists below are the values matched against each state group.
        /// arrNotConnectedCall repeats the disconnected values and adds NOT_CONNECTED.
        /// </summary>
        private string[] arrDisconnectedCall = new string[] {
                          SRes.DISCONNECTED
                        , SRes.CALL_DISCONNECTED
                        , SRes.SIGN_OFF
                        , SRes.CALL_RELEASED
                        , SRes.olphDevState_Init
                        , SRes.CALLFAIL };

        private string[] arrNotConnectedCall = new string[] {
                          SRes.DISCONNECTED
                        , SRes.NOT_CONNECTED
                        , SRes.CALL_DISCONNECTED
                        , SRes.SIGN_OFF
                        , SRes.CALL_RELEASED
                        , SRes.olphDevState_Init
                        , SRes.CALLFAIL };

        private string[] arrAvailableCall = new string[] { SRes.IDLE, SRes.CALL_STATE_IDLE, SRes.AGENT_AVAILABLE };
        private string[] arrAvailableCallAvailableState = new string[] { SRes.AGENT_READY, SRes.TAKE_ALL_CALLS, SRes.LOGGED_IN, SRes.ON_HOOK };

        private string[] arrNotReadyCall = new string[] {
                        SRes.HOLDING
                        ,SRes.WRAPUP
                        ,SRes.RESERVED
                        ,SRes.I_SDT
                        ,SRes.CALLED_PTY_RINGING
                        ,SRes.olInCallState_Paused
                        ,SRes.AGENT_BUSY
                        ,SRes.BREAK_IN
                        ,SRes.BREAK_OUT
                        ,SRes.TRAINING
                        ,SRes.NOT_AVAILABLE
                        };

        private string[] arrNotReadyCallNotReadyState = new string[] {
                        SRes.HOLDING
                        ,SRes.WRAPUP
                        ,SRes.RESERVED
                        ,SRes.I_SDT
                        ,SRes.CALLED_PTY_RINGING
                        ,SRes.olInCallState_Paused
                        ,SRes.AGENT_BUSY
                        ,SRes.BREAK_IN
                        ,SRes.BREAK_OUT
                        ,SRes.TRAINING
                        ,SRes.CALL_WRAPUP
                        ,SRes.CALL_HOLDING
                        ,SRes.CALL_RESERVED
                        ,SRes.CALL_PAUSED
                        ,SRes.NOT_AVAILABLE
                        };

        private string[] arrBusyCall = new string[] {
                 SRes.IN_CALL
                ,SRes.DIALING_INTERNAL
                ,SRes.DIALING_EXTERNAL
                ,SRes.OUTBOUND_REQUEST
                ,SRes.CALL_INCALL_INBOUND
                ,SRes.CALL_INCALL_OUTBOUND
                ,SRes.DIALING_INBOUND_CALLING
                ,SRes.DIALING_INTERNAL_CALLING
                ,SRes.DIALING_OUTBOUND_REQ
                ,SRes.DIALING_INTERNAL_REQ
                ,SRes.DIALING_EXTERNAL_CALLING
                ,SRes.HOLD
                ,SRes.RING_OUTGOING
                ,SRes.CONFERENCE
                ,SRes.NOT_AVAILABLE
                };

        private string[] arrBusyCallBusyState = new string[] {
                 SRes.DIALING
                ,SRes.TRANSFERRING
                ,SRes.CONFERENCING
                ,SRes.CALL_DIALING
                ,SRes.REQUESTED
                };

        private string[] arrOfferedCall = new string[] { SRes.OFFERED, SRes.PREWORK, SRes.PREWORK_CN };

        private string[] arrRingingCall = new string[] { SRes.RING_INCOMING, SRes.ALERTING };

        /// <summary>
        /// The phone states that DetermineCurrentStatus can produce, apart from CALL_UNKNOWN.
        /// </summary>
        private string[] arrRingCentralStates = new string[] { SRes.READY, SRes.CALL_RINGING, SRes.CALL_INCALL, SRes.NOT_READY, SRes.DO_NOT_DISTURB };

        private string sStatusData = SRes.CALL_UNKNOWN;
        internal string sCurrentState = SRes.CALL_UNKNOWN;
        private string sCurrentPhoneState = SRes.CALL_UNKNOWN;
        private string sFromStatusData = SRes.EMPTY;
        private string sToStatusData = SRes.EMPTY;
        internal string sPreTalveVoToken = SRes.EMPTY;
        internal string sRingCentralRefreshToken = SRes.EMPTY;
        internal string sAuthorizationResponse = SRes.EMPTY;
        private string sRingCentralUrl = SRes.EMPTY;
        private string sDndDirection = SRes.RC_DND_DIRECTION;
        /// <summary>
        /// Manual reset: every waiter must Reset after its WaitOne, as ConnectToRingCentral does,
        /// or later waits return at once.
        /// </summary>
        internal EventWaitHandle AuthorizationReceivedEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
        internal EventWaitHandle SignalReadyEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// Auto reset: it clears itself after releasing one waiter, so it needs no Reset after the
        /// wait.
        /// </summary>
        internal EventWaitHandle AuthorizationDoneEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
        private string sCallState = SRes.EMPTY;

        public RingCentralApp()
        {
        }

        /// <summary>
        /// Overload with no parameters, used so that the call can be posted with BeginInvoke as an
        /// Action. It reads sRingCentralUrl when it runs, so the field must already be set by
        /// OAuthLogin.
        /// </summary>
        private void ConnectRCToolStripMenuItem_Click()
        {
            Dbg.TraceF(SRes.RC_CON4);
            CreateAndLaunchBrowserWindow(sRingCentralUrl);
        }

        private void CreateAndLaunchBrowserWindow()
        {
            CreateAndLaunchBrowserWindow(sRingCentralUrl);
        }
    }
}
