/*
 * Reflects a Teams user's presence on a set of devices. It signs the user in with an OAuth
 * authorization code protected by a PKCE verifier, keeps the refresh token AES-encrypted in
 * application settings, and reads presence and the user profile over HTTP with the access token.
 * Presence values arrive from Connect, polling and the call/IM event handler, are written to 뼭뼫,
 * and are handed to a new thread running UpdateTeamsPresenceStatus. That thread waits on the
 * quitWaitHandler gate, maps the value into teamsStatus, 뼭뼶 and teamsOverride, and calls
 * UpdateDeviceStatuses when the shown state changes. Lifecycle methods reset those states to
 * pending and stop or signal the devices whose activeClients match the Teams filter, while UI-side
 * work is queued onto mainConfigureForm with BeginInvoke.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Threading;
using TalveVo.Properties;
using Newtonsoft.Json;
using CommonUtility;

namespace TalveVo
{
    /// <summary>
    /// Processes and manages the status of Microsoft Teams application.
    /// </summary>
    public partial class TeamsServerApp
    {
        /// <summary>
        /// Teams Server App processing. Enables the Teams devices and starts the presence processing.
        /// </summary>
        internal void Process()
        {
            // Process, StartAgent and ReloadAgent all reset the shown state to pending first, so
            // the next real presence value differs from it and always triggers UpdateDeviceStatuses instead of being
            // skipped as unchanged.
            this.LogDebugInfo("TeamsServerApp.Process - Started");

            // teamsStatus holds the state last shown and 뼭뼶 the one before it; both start at pending so no
            // stale state survives a restart.
            teamsStatus = TalveVo18.eStatusPending.Value;
            뼭뼶 = TalveVo18.eStatusPending.Value;
            // teamsOverride is cleared together with the pending reset, matching the false value
            // the pending branch of UpdateTeamsPresenceStatus writes for that state.
            teamsOverride = false;

            // Device effects are stopped before the activity grid is refreshed, so the refresh
            // runs after every matching device has finished its blink and pulsate waits.
            EnableTeamsDevices();
            RefreshActivityGrid();

            this.LogDebugInfo("TeamsServerApp.Process - Stopped");
        }

        /// <summary>
        /// Internal function to reload Agent Module.
        /// </summary>
        internal void ReloadAgent()
        {
            // Unlike StartAgent, no device threads are stopped and the grid is not refreshed; only
            // the presence states are reset and, when connected, the current value is processed
            // again.
            this.LogDebugInfo("TeamsServerApp.ReloadAgent - Started");

            teamsStatus = TalveVo18.eStatusPending.Value;
            뼭뼶 = TalveVo18.eStatusPending.Value;
            teamsOverride = false;

            // The presence is only reprocessed when teamsConnected is set; otherwise the reset states wait for
            // the next poll or notification.
            if (teamsConnected)
            {
                // The value already in 뼭뼫 is reprocessed on a new thread. Because teamsStatus is
                // now pending, any non-empty, non-pending value there differs from it and leads to
                // UpdateDeviceStatuses, while a pending value compares equal and does nothing.
                OnTeamsPresenceStatusChange();
            }

            this.LogDebugInfo("TeamsServerApp.ReloadAgent - Stopped");
        }

        /// <summary>
        /// Internal function to start the Agent Module.
        /// </summary>
        internal void StartAgent()
        {
            // Performs the same steps as Process in the same order; only the log text differs.
            this.LogDebugInfo("TeamsServerApp.StartAgent - Started");

            teamsStatus = TalveVo18.eStatusPending.Value;
            뼭뼶 = TalveVo18.eStatusPending.Value;
            teamsOverride = false;

            EnableTeamsDevices();
            RefreshActivityGrid();

            this.LogDebugInfo("TeamsServerApp.StartAgent - Stopped");
        }

        /// <summary>
        /// Internal function to update the Agent Module.
        /// </summary>
        internal void UpdateAgent()
        {
            // Performs the same steps as ReloadAgent: reset to pending, then reprocess only when
            // teamsConnected is set.
            this.LogDebugInfo("TeamsServerApp.UpdateAgent - Started");

            teamsStatus = TalveVo18.eStatusPending.Value;
            뼭뼶 = TalveVo18.eStatusPending.Value;
            teamsOverride = false;

            if (teamsConnected)
            {
                OnTeamsPresenceStatusChange();
            }

            this.LogDebugInfo("TeamsServerApp.UpdateAgent - Stopped");
        }

        /// <summary>
        /// Internal function to refresh the Agent Module.
        /// </summary>
        internal void RefreshAgent()
        {
            // Only the activity grid is refreshed; presence states, teamsOverride and device
            // threads are left as they are.
            this.LogDebugInfo("TeamsServerApp.RefreshAgent - Started");
            RefreshActivityGrid();
            this.LogDebugInfo("TeamsServerApp.RefreshAgent - Stopped");
        }

        /// <summary>
        /// Enables all connected devices that are assigned to Teams.
        /// </summary>
        internal void EnableTeamsDevices()
        {
            this.LogDebugInfo("TeamsServerApp.EnableTeamsDevices - Started");
            // Only devices whose activeClients contains the Teams filter text are touched; a null or empty activeClients
            // is skipped before Contains is called, so it cannot throw.
            for (int iDevice = 0; iDevice < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; iDevice++)
            {
                // The index runs from 0 to MAX_NUM_RADIO_BUTTONS - 1, so aoLorrenexDevices must
                // hold at least that many non-null entries or this loop throws.
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[iDevice].activeClients) &&
                    mainConfigureForm.aoLorrenexDevices[iDevice].activeClients.Contains(TalveVo18.eTeamsDeviceFilter.Value))
                {
                    // For each matching device the flag of an effect is written before waiting on
                    // that effect's thread, blink first and pulsate second. The loop blocks on
                    // each matching device in turn, so the method returns only after every
                    // matching device has passed both waits.
                    mainConfigureForm.aoLorrenexDevices[iDevice].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[iDevice].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[iDevice].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[iDevice].WaitForPulsateThread();
                }
            }
            this.LogDebugInfo("TeamsServerApp.EnableTeamsDevices - Stopped");
        }

        /// <summary>
        /// Signals all connected devices that are assigned to Teams.
        /// </summary>
        internal void ReleaseTeamsDevices()
        {
            // Uses the same Teams filter as EnableTeamsDevices, but instead of stopping effects it
            // sets each matching device's statusUpdateHandle and does not wait for anything.
            this.LogDebugInfo("TeamsServerApp.ReleaseTeamsDevices - Started");
            for (int iDevice = 0; iDevice < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; iDevice++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[iDevice].activeClients) &&
                    mainConfigureForm.aoLorrenexDevices[iDevice].activeClients.Contains(TalveVo18.eTeamsDeviceFilter.Value))
                {
                    mainConfigureForm.aoLorrenexDevices[iDevice].statusUpdateHandle.Set();
                }
            }
            this.LogDebugInfo("TeamsServerApp.ReleaseTeamsDevices - Stopped");
        }

        /// <summary>
        /// Internal function to unload the Agent Module.
        /// </summary>
        internal void UnloadAgent()
        {
            // Devices are signalled before the add-in is stopped. StopEcAuthAddin does nothing
            // when no add-in is held, so unloading without a prior start does not throw there.
            this.LogDebugInfo("TeamsServerApp.UnloadAgent - Started");

            ReleaseTeamsDevices();
            StopEcAuthAddin();

            this.LogDebugInfo("TeamsServerApp.UnloadAgent - Stopped");
        }

        /// <summary>
        /// Returns the Teams user Display name.
        /// </summary>
        /// <returns>Teams User Display name.</returns>
        public string GetUserDisplayName()
        {
            this.LogDebugInfo("TeamsServerApp.GetUserDisplayName - Started");
            // The name is only read here. Connect sets it from GetCurrentUser, and when that
            // returns null the value from an earlier connection, or null, is returned.
            this.LogDebugInfo("TeamsServerApp.GetUserDisplayName - Teams User Display Name = " + userDisplayName);

            return userDisplayName;
        }

        /// <summary>
        /// Internal function to process the current Teams presence state.
        /// </summary>
        internal void UpdateTeamsPresenceStatus()
        {
            // Each presence change runs this on its own thread (see OnTeamsPresenceStatusChange),
            // so all of the work is serialized by quitWaitHandler.
            try
            {
                // WaitOne followed by Reset acts as a gate: a thread passes when the handle is set
                // and then closes it until the Set after the catch. Because that Set sits outside
                // the try, an exception in the body still reopens the gate for the next waiting
                // thread.
                quitWaitHandler.WaitOne();
                quitWaitHandler.Reset();

                // BeginInvoke queues VoidStopTimerRetry on the UI thread without waiting, so this thread does not
                // block on the form.
                mainConfigureForm.BeginInvoke(new Action(VoidStopTimerRetry));
                // While an incoming call is being shown and imAlertExtraDurationEnabled is set, a new Available, Busy or
                // Presenting state is held back. The hold lasts until ewUserUpdatePresence is set or imAlertExtraDurationInSeconds seconds
                // pass; for example imAlertExtraDurationInSeconds = 10 waits at most 10000 ms.
                if (teamsStatus == TalveVo18.eNotificationIncomingCallMessage.Value &&
                    imAlertExtraDurationEnabled)
                {
                    if (뼭뼫 == TalveVo18.eStatusAvailable.Value ||
                        뼭뼫 == TalveVo18.eStatusBusy.Value ||
                        뼭뼫 == TalveVo18.eStatusPresenting.Value)
                    {
                        // Reset comes first so that a Set left over from an earlier update cannot
                        // end the hold at once. The bool result of WaitOne is ignored, so a
                        // timeout and a signal both continue into the state switch below.
                        ewUserUpdatePresence.Reset();
                        ewUserUpdatePresence.WaitOne(imAlertExtraDurationInSeconds * 1000);
                    }
                }

                // An empty or null 뼭뼫, which GetTeamsPresenceStatus produces on an empty token, a
                // failed request or an unmapped availability, skips every branch and leaves
                // teamsStatus, 뼭뼶 and teamsOverride as they were.
                if (!string.IsNullOrEmpty(뼭뼫))
                {
                    // For an incoming message, remember whether the user was away, offline or out
                    // of office when it arrived. The Away branch below uses that flag to run VoidStartTimerRetryTeamsSignIn
                    // once the user is back in that state.
                    if (뼭뼫.Equals(TalveVo18.eNotificationIncomingIMMessage.Value))
                    {
                        // A fresh presence read is made here because 뼭뼫 now holds the notification
                        // value rather than a presence. The HTTP request runs while the gate is
                        // closed, so other queued updates wait up to its 30-second timeout.
                        string checkTeamsAvailability = GetTeamsPresenceStatus();
                        if (checkTeamsAvailability == TalveVo18.eStatusAway.Value ||
                            checkTeamsAvailability == TalveVo18.eStatusOffline.Value ||
                            checkTeamsAvailability == TalveVo18.eStatusInCall.Value
                            )
                        {
                            뼭뻨 = true;
                            Console.WriteLine("TCCC is enabled - m_bTeamsUserPresenceStatus = " + 뼭뻨.ToString());
                        }
                        else
                        {
                            뼭뻨 = false;
                            Console.WriteLine("TCCC is enabled - m_bTeamsUserPresenceStatus = " + 뼭뻨.ToString());
                        }

                        // Each branch shifts the current shown state into 뼭뼶 before writing the
                        // new one, and calls UpdateDeviceStatuses only when the two differ. Repeating the same state
                        // therefore never switches the lights again.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eNotificationIncomingIMMessage.Value;

                        // teamsOverride is true for message, call, in-a-call, presenting and busy states, and
                        // false for available, away and pending.
                        teamsOverride = true;

                        // Worked example: with teamsStatus Available, 뼭뼶 becomes Available and
                        // teamsStatus becomes the IM value, so they differ and the devices are
                        // updated. A second IM notification finds both equal and does not update
                        // again.
                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            // In this method 뼭뻣 is set to true in every branch just before
                            // UpdateDeviceStatuses, and cleared only in the Away branch when a
                            // sign-in retry timer is queued.
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eNotificationIncomingCallMessage.Value))
                    {
                        // Same as the message branch, but the away flag for calls is kept
                        // separately in 뼭뻫 and leads to VoidStartTimerRetryWebexTeamsSignIn.
                        string checkTeamsAvailability = GetTeamsPresenceStatus();

                        if (checkTeamsAvailability == TalveVo18.eStatusAway.Value ||
                            checkTeamsAvailability == TalveVo18.eStatusOffline.Value ||
                            checkTeamsAvailability == TalveVo18.eStatusInCall.Value
                            )
                        {
                            뼭뻫 = true;
                            Console.WriteLine("TCCC is enabled - m_bTeamsUserCallPresenceStatus = " + 뼭뻫.ToString());
                        }
                        else
                        {
                            뼭뻫 = false;
                            Console.WriteLine("TCCC is enabled - m_bTeamsUserCallPresenceStatus = " + 뼭뻫.ToString());
                        }
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eNotificationIncomingCallMessage.Value;

                        teamsOverride = true;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusInACall.Value))
                    {
                        // No availability check is made for this state. GetTeamsPresenceStatus
                        // yields the in-a-call value whenever the activity reports a call,
                        // whatever the availability was.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusInACall.Value;

                        teamsOverride = true;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusAvailable.Value))
                    {
                        // Available clears teamsOverride. It is one of the three states that the
                        // incoming-call hold above can delay.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusAvailable.Value;

                        teamsOverride = false;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusAway.Value) ||
                             뼭뼫.Equals(TalveVo18.eStatusOffline.Value) ||
                             뼭뼫.Equals(TalveVo18.eStatusInCall.Value)
                            )
                    {
                        // Away, offline and the out-of-office state all collapse into the single
                        // Away state. For example, going from Away to Offline leaves teamsStatus
                        // equal to 뼭뼶, so UpdateDeviceStatuses is skipped.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusAway.Value;

                        teamsOverride = false;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }

                        // The IM flag is tested before the call flag. If both are set, only the IM
                        // retry timer is queued and 뼭뻫 stays set, so the call retry timer is
                        // queued on a later pass through this branch even when the devices do not
                        // change.
                        if (뼭뻨)
                        {
                            뼭뻨 = false;
                            뼭뻣 = false;
                            // The retry timer is started on the UI thread through BeginInvoke, and
                            // 뼭뻣 is cleared together with the flag that led here.
                            mainConfigureForm.BeginInvoke(new Action(VoidStartTimerRetryTeamsSignIn));
                        }
                        else if (뼭뻫)
                        {
                            뼭뻫 = false;
                            뼭뻣 = false;
                            mainConfigureForm.BeginInvoke(new Action(VoidStartTimerRetryWebexTeamsSignIn));
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusPresenting.Value))
                    {
                        // Presenting keeps its own state rather than folding into Busy, so a
                        // change between Presenting and Busy still counts as a change and updates
                        // the devices.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusPresenting.Value;

                        teamsOverride = true;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusBusy.Value) ||
                             뼭뼫.Equals(TalveVo18.eStatusDoNotDisturb.Value))
                    {
                        // Do-not-disturb is folded into Busy, so a change from Busy to
                        // DoNotDisturb compares equal here and the devices are not updated.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusBusy.Value;

                        teamsOverride = true;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                    else if (뼭뼫.Equals(TalveVo18.eStatusPending.Value))
                    {
                        // A pending value, which GetTeamsPresenceStatus returns for an unknown
                        // presence, restores the reset state. Right after a reset it compares
                        // equal and does nothing.
                        뼭뼶 = teamsStatus;
                        teamsStatus = TalveVo18.eStatusPending.Value;

                        teamsOverride = false;

                        if (!뼭뼶.Equals(teamsStatus))
                        {
                            뼭뻣 = true;
                            UpdateDeviceStatuses();
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                // An exception is only written to the console. If it comes from
                // UpdateDeviceStatuses, the new teamsStatus is already stored, so the same value
                // later compares equal and is not applied again.
                Console.WriteLine(oException.Message);
            }

            quitWaitHandler.Set();
        }

        /// <summary>
        /// Starts UpdateTeamsPresenceStatus on a fresh thread and returns at once, so callers such
        /// as Connect and the call/IM handler do not wait for the gate or for the HTTP presence
        /// read. connectToBrowserThread references only the thread started most recently.
        /// </summary>
        internal void OnTeamsPresenceStatusChange()
        {
            // A new thread is started per change, and none of them are joined. Ordering between
            // them comes only from the quitWaitHandler gate, not from the order they were started.
            connectToBrowserThread = new Thread(UpdateTeamsPresenceStatus);
            connectToBrowserThread.Priority = ThreadPriority.Normal;
            connectToBrowserThread.Start();
        }

        private void SetTeamsPresenceState(string newState, string sIncomingCallOrIM)
        {
            // Stores newState in 뼭뼫 and schedules its processing. Any exception, for example from
            // starting the thread, is swallowed, so the caller gets no sign of failure.
            try
            {
                뼭뼫 = newState;
                Console.WriteLine("##### TeamsServerApp.SetTeamsPresenceState - Session state changed - strTeamsPresenceState=" + 뼭뼫);

                OnTeamsPresenceStatusChange();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Connect to Teams server.
        /// </summary>
        /// <param name="bSilentConectionParam">Whether silent connection to Teams server.</param>
        /// <returns>Returns true if connecting to Teams server is successful, otherwise false.</returns>
        public bool Connect(bool bSilentConectionParam)
        {
            // Connect runs the whole sign-in on the calling thread. When no cached refresh token
            // is usable, it queues the login on mainConfigureForm and then blocks, so it must not
            // run on that form's UI thread. The queued login, and the later release of the wait,
            // both need that thread free.
            this.LogDebugInfo("TeamsServerApp.Connect - Started");

            // A new PKCE pair is made on each Connect. The verifier is kept in 뼭뻸 for the code
            // exchange and the challenge in 뼭뼕 for the sign-in URI, so both must come from the
            // same Connect for the exchange to match.
            pkceHelper = new PKCEHelper();
            뼭뻸 = pkceHelper.CodeVerifier;
            뼭뼕 = pkceHelper.CodeChallenge;
            Console.WriteLine("TeamsServerApp.Connect - codeVerifier created = " + !string.IsNullOrEmpty(뼭뻸));
            Console.WriteLine("TeamsServerApp.Connect - codeChallenge = " + 뼭뼕);

            bool bIsConnected = true;
            뼭뼷 = bSilentConectionParam;
            bearerTokenInfo = new BearerTokenInfo();

            // 뼭뽟, which is logged as the client ID, and 뼭뽊 both go into the sign-in URI and into
            // the body of every token request.
            뼭뽟 = TalveVo19.eData41.Value;
            뼭뽊 = TalveVo19.eData40.Value;

            this.LogDebugInfo("TeamsServerApp.Connect - Teams ClientID = " + 뼭뽟);

            // Reset before any path that may wait on it, so that a Set left by an earlier
            // disconnect or session reset does not end the coming sign-in wait early.
            ewSingleSignOnTokenAvailable.Reset();

            try
            {
                // Without an internet connection the method returns false at once, and the cached
                // refresh token is neither read nor overwritten.
                if (MainConfigureForm.IsConnectedToInternet() == false)
                {
                    this.LogDebugInfo("TeamsServerApp.Connect - No internet connection");

                    bIsConnected = false;
                }
                else
                {
                    try
                    {
                        // The setting holds Base64 text of AES output written by
                        // SaveCachedTeamsRefreshToken with the same aesEncryption key and IV. Bad
                        // Base64 or a throwing decrypt is caught and leaves the token empty, which
                        // sends Connect down the interactive sign-in path.
                        szSingleSignOnRefreshToken = TeamsServerCredentials.Default.TeamsServerRefreshToken;

                        string sDecryptedRefreshToken = szSingleSignOnRefreshToken;
                        // The loop body runs once, which matches the single encryption pass in
                        // SaveCachedTeamsRefreshToken.
                        for (int iCount = 0; iCount < 1; iCount++)
                            sDecryptedRefreshToken = Utils.AesDecryptStringFromBytes(Convert.FromBase64String(sDecryptedRefreshToken), aesEncryption.Key, aesEncryption.IV);
                        szSingleSignOnRefreshToken = sDecryptedRefreshToken;
                    }
                    catch (Exception)
                    {
                        szSingleSignOnRefreshToken = "";
                    }
                    this.LogDebugInfo("TeamsServerApp.Connect - Decrypted refresh token found = " + !string.IsNullOrEmpty(szSingleSignOnRefreshToken));

                    szAccessToken = "";
                    string sExpiresInSecs = "";
                    BearerTokenInfo refreshToken = null;
                    if (string.IsNullOrEmpty(szSingleSignOnRefreshToken))
                    {
                        // With no usable cached token the user signs in interactively. This call
                        // blocks until ewSingleSignOnTokenAvailable is set and then exchanges the
                        // code held in 뼭뼿.
                        refreshToken = GetNewAccessTokenByUserRefreshToken(뼭뼰 ?? "", "");
                    }
                    else
                    {
                        refreshToken = GetNewAccessTokenUsingRefreshToken(szSingleSignOnRefreshToken);
                    }

                    // A null result comes from a failed request, an empty code or token, or an
                    // exception. It clears the token and saves that cleared value, so the next
                    // Connect finds no cached refresh token to reuse from this attempt.
                    if (refreshToken == null)
                    {
                        szSingleSignOnRefreshToken = "";
                        SaveCachedTeamsRefreshToken();
                        bIsConnected = false;
                        this.LogDebugInfo("TeamsServerApp.Connect - Refresh token not found");
                    }
                    else
                    {
                        szAccessToken = refreshToken.accessToken;
                        sExpiresInSecs = refreshToken.accessTokenExpiresInSecs;
                        szSingleSignOnRefreshToken = refreshToken.refreshToken;

                        this.LogDebugInfo("TeamsServerApp.Connect - Access Token received: " + !string.IsNullOrEmpty(szAccessToken));
                        this.LogDebugInfo("TeamsServerApp.Connect - Expires In: " + sExpiresInSecs);
                        this.LogDebugInfo("TeamsServerApp.Connect - Refresh Token received: " + !string.IsNullOrEmpty(szSingleSignOnRefreshToken));

                        // All three values must be non-empty. If the reply lacks any of them, for
                        // example no refresh_token, both tokens are wiped and that empty value is
                        // saved instead of a partial result.
                        if (string.IsNullOrEmpty(szAccessToken) || string.IsNullOrEmpty(sExpiresInSecs) || string.IsNullOrEmpty(szSingleSignOnRefreshToken))
                        {
                            szAccessToken = "";
                            szSingleSignOnRefreshToken = "";
                            SaveCachedTeamsRefreshToken();
                            bIsConnected = false;
                            this.LogDebugInfo("TeamsServerApp.Connect - Refresh token not found");
                        }
                        else
                        {
                            // The refresh token just received replaces the cached one right away,
                            // before any polling or presence work begins.
                            SaveCachedTeamsRefreshToken();
                            int iTeamsUserAvailabilityPollingIntervalInSeconds = 0;
                            try
                            {
                                // expires_in is parsed as whole seconds. A missing or non-numeric
                                // value gives 0, which skips VoidOnStart below.
                                iTeamsUserAvailabilityPollingIntervalInSeconds = int.Parse(sExpiresInSecs);
                            }
                            catch (Exception)
                            {
                                iTeamsUserAvailabilityPollingIntervalInSeconds = 0;
                            }

                            iPollTime = iTeamsUserAvailabilityPollingIntervalInSeconds;
                            // Lifetimes from 3301 to 3600 seconds are cut to 3300. For example,
                            // 3600 becomes 3300, five minutes short of the full hour, while 3300
                            // or less and anything above 3600 are kept as they are.
                            if (iPollTime > 3300 && iPollTime <= 3600)
                            {
                                iPollTime = 3300;
                            }

                            this.LogDebugInfo("TeamsServerApp.Connect - SetTeamsAvailabilityPollingInterval = " + iPollTime.ToString());

                            // iPollTime gates only VoidOnStart. VoidOnStartWebexTeams is queued
                            // whenever tokens were received.
                            if (iPollTime > 0)
                            {
                                mainConfigureForm.BeginInvoke(new Action(VoidOnStart));
                            }
                            mainConfigureForm.BeginInvoke(new Action(VoidOnStartWebexTeams));

                            // The first presence read goes straight into 뼭뼫 and is processed on a
                            // new thread, so the devices follow the current presence without
                            // waiting for a change. If teamsStatus is still pending from a reset,
                            // any other non-empty value here updates them.
                            string sPresenceState = GetTeamsPresenceStatus();
                            this.LogDebugInfo("TeamsServerApp.Connect - sTeamsPresenceStates = " + sPresenceState);
                            뼭뼫 = sPresenceState;
                            OnTeamsPresenceStatusChange();

                            mainConfigureForm.BeginInvoke(new Action(VoidCreateSkypeEvents));

                            // A null profile, from an empty token or a failed request, leaves
                            // userDisplayName and userPrincipalName at their previous values.
                            UsersMeResponse objUsersInfoResponse = GetCurrentUser();
                            if (objUsersInfoResponse != null)
                            {
                                userDisplayName = objUsersInfoResponse.displayName;
                                userPrincipalName = objUsersInfoResponse.userPrincipalName;
                            }
                            this.LogDebugInfo("TeamsServerApp.Connect - userDisplayName = " + userDisplayName);
                            this.LogDebugInfo("TeamsServerApp.Connect - userPrincipalName = " + userPrincipalName);
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                // bIsConnected becomes false only on the explicit failure paths above. An
                // exception thrown after the tokens were saved is logged, and the method still
                // returns true.
                this.LogDebugInfo("TeamsServerApp.Connect - oException=" + oException.Message);
            }

            this.LogDebugInfo("TeamsServerApp.Connect - bIsConnected = " + bIsConnected.ToString());

            return bIsConnected;
        }

        /// <summary>
        /// Disconnect from Teams server. 
        /// </summary>
        public void DisconnectFromTeamsServer()
        {
            this.LogDebugInfo("TeamsServerApp.Disconnect - Started");

            // All states are set to pending, and ewSingleSignOnTokenAvailable is set to release a sign-in that may be
            // blocked waiting for a code.
            뼭뼫 = TalveVo18.eStatusPending.Value;
            teamsStatus = TalveVo18.eStatusPending.Value;
            teamsOverride = false;
            뼭뼶 = TalveVo18.eStatusPending.Value;

            ewSingleSignOnTokenAvailable.Set();

            try
            {
                // The tokens are kept, unlike in ResetTeamsUserSession, so a later Connect can
                // still use the cached refresh token. An exception from BeginInvoke, for example
                // when the form has no window handle, is ignored so that the grid is still
                // refreshed.
                mainConfigureForm.BeginInvoke(new Action(VoidDemolishSkypeEvents));
            }
            catch (Exception)
            {
            }

            RefreshActivityGrid();
            this.LogDebugInfo("TeamsServerApp.Disconnect - Stopped");
        }

        /// <summary>
        /// Reset current Teams user status. 
        /// </summary>
        public void ResetTeamsUserSession()
        {
            this.LogDebugInfo("TeamsServerApp.ResetTeamsUserSession - Started");

            // Both tokens are cleared in memory and bearerTokenInfo is dropped. Setting
            // ewSingleSignOnTokenAvailable then releases a Connect that is waiting for sign-in; it
            // goes on with the code in 뼭뼿, and if that is empty the exchange returns null and
            // Connect reports failure.
            szAccessToken = "";
            szSingleSignOnRefreshToken = "";
            bearerTokenInfo = null;
            ewSingleSignOnTokenAvailable.Set();

            this.LogDebugInfo("TeamsServerApp.ResetTeamsUserSession - Resetting saved refresh token");
            // The cleared token is encrypted and saved so that it replaces the cached refresh
            // token in settings before the browser is opened.
            SaveCachedTeamsRefreshToken();

            // The sign-out page is opened last. A failure to start it is only logged and does not
            // undo the cleared tokens.
            LorrenexLogoutFromTeamsSpUri();

            this.LogDebugInfo("TeamsServerApp.ResetTeamsUserSession - Stopped");
        }

        /// <summary>
        /// On incoming call or incoming message.
        /// </summary>
        /// <param name="sender">Object instance raising the event.</param>
        /// <param name="eIncomingCallMessageWrapper">Infomation about incoming call or incoming message.</param>
        private void TeamsCallOrIMStatusChange(object sender, TeamsIMCallCapture.IncomingCallIMStatusChangeEventArgs eIncomingCallMessageWrapper)
        {
            this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - Started");

            // sIncomingCallOrIM must be non-null, because Equals is called on it and this handler
            // catches nothing.
            string sIncomingCallOrIM = eIncomingCallMessageWrapper.incomingCallIMStatus.sIncomingCallOrIM;
            this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - sIncomingCallOrIM = " + sIncomingCallOrIM);
            // Each branch starts or stops a UI-thread retry timer, stores the new value in 뼭뼫 and
            // schedules processing. A value matching none of the three branches is only logged.
            if (sIncomingCallOrIM.Equals(TalveVo18.eNotificationIncomingIMMessage.Value))
            {
                mainConfigureForm.BeginInvoke(new Action(VoidStopTimerRetrySignIn));
                this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - TeamsIMListener");
                뼭뼫 = TalveVo18.eNotificationIncomingIMMessage.Value;
                OnTeamsPresenceStatusChange();
            }
            else if (sIncomingCallOrIM.Equals(TalveVo18.eNotificationIncomingCallMessage.Value))
            {
                mainConfigureForm.BeginInvoke(new Action(VoidStopTimerRetrySignInWebexTeams));
                this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - TeamsCallListener");
                뼭뼫 = TalveVo18.eNotificationIncomingCallMessage.Value;
                OnTeamsPresenceStatusChange();
            }
            else if (sIncomingCallOrIM.Equals(TalveVo18.eNotificationNoCallOrIM.Value))
            {
                mainConfigureForm.BeginInvoke(new Action(VoidStartTimerRetrySignInAgain));
                this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - TeamsCallListenerOrIMListener");

                // When the notification ends, a fresh presence read replaces the notification
                // value, so UpdateTeamsPresenceStatus moves the devices back to the user's current
                // presence.
                string sPresenceState = GetTeamsPresenceStatus();
                뼭뼫 = sPresenceState;
                OnTeamsPresenceStatusChange();
            }

            this.LogDebugInfo("TeamsServerApp.TeamsCallOrIMStatusChange - Stopped");
        }

        /// <summary>
        /// Logout from the Teams sign-in service in the browser.
        /// </summary>
        private void LorrenexLogoutFromTeamsSpUri()
        {
            this.LogDebugInfo("TeamsServerApp.LorrenexLogoutFromTeamsSpUri - Started");
            try
            {
                // The URI is built from the same base parts, 뼭뼮, eData47 and 뼭뼧, as the sign-in
                // and token endpoints, and is handed to Process.Start. Any exception is only
                // logged.
                System.Diagnostics.Process.Start(뼭뼮 + TalveVo19.eData47.Value + 뼭뼧 + TalveVo19.eData65.Value);
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.LorrenexLogoutFromTeamsSpUri - Exception - " + oException.Message);
            }
            this.LogDebugInfo("TeamsServerApp.LorrenexLogoutFromTeamsSpUri - Stopped");
        }

        /// <summary>
        /// Cache the encrypted Teams refresh token in the application settings.
        /// </summary>
        internal void SaveCachedTeamsRefreshToken()
        {
            this.LogDebugInfo("TeamsServerApp.SaveCachedTeamsRefreshToken - Started");
            // mutexObject is a form-wide gate (WaitOne then Reset) around writing the settings, so
            // concurrent saves do not interleave. It is set again after Save returns, or after a
            // failure.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {

            string sEncryptedRefreshToken = "";
            // The current token is passed to AesEncryptStringToBytes as it is, even when empty. If
            // encryption throws, an empty string is saved instead.
            string sDecryptedRefreshToken = szSingleSignOnRefreshToken;
            try
            {
                // A single pass produces Base64 text of the AES output. This is the exact form
                // that the decrypt loop in Connect reverses with the same key and IV.
                for (int iCount = 0; iCount < 1; iCount++)
                {
                    sEncryptedRefreshToken = Convert.ToBase64String(Utils.AesEncryptStringToBytes(sDecryptedRefreshToken, aesEncryption.Key, aesEncryption.IV));
                    sDecryptedRefreshToken = sEncryptedRefreshToken;
                }
            }
            catch (Exception)
            {
                sEncryptedRefreshToken = "";
            }

            this.LogDebugInfo("TeamsServerApp.SaveCachedTeamsRefreshToken - refresh token present = " + !string.IsNullOrEmpty(szSingleSignOnRefreshToken));
            this.LogDebugInfo("TeamsServerApp.SaveCachedTeamsRefreshToken - sEncryptedRefreshToken = " + sEncryptedRefreshToken);

            // Save writes the settings to disk, so the token outlives the process and Connect can
            // read it at the next start.
            TeamsServerCredentials.Default.TeamsServerRefreshToken = sEncryptedRefreshToken;
            TeamsServerCredentials.Default.Save();

            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }

            this.LogDebugInfo("TeamsServerApp.SaveCachedTeamsRefreshToken - Stopped");
        }

        /// <summary>
        /// Get new access token by letting the user sign in and exchanging the received OAuth code.
        /// </summary>
        /// <param name="cachedRefreshToken"></param>
        /// <param name="oAuthCode"></param>
        /// <returns></returns>
        private BearerTokenInfo GetNewAccessTokenByUserRefreshToken(string cachedRefreshToken, string oAuthCode)
        {
            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - Started");

            // Builds the sign-in URI from the client ID 뼭뽟, 뼭뽊, the eData51 path (also sent later
            // as the redirect URI) and the PKCE challenge 뼭뼕. It stores the URI and this instance
            // on an eb object and queues that object's 뼾 on the UI thread.
            BearerTokenInfo bearerTokenInfo = null;

            try
            {
                eb oLoginRequest = new eb();
                oLoginRequest.뻻뽖 = this;
                string sEcServerCodeChallengeUriPath = TalveVo19.eData51.Value;
                oLoginRequest.뻻뼅 = 뼭뼮 + TalveVo19.eData47.Value + 뼭뼧 + TalveVo19.eData48.Value + 뼭뽟 + TalveVo19.eData49.Value + 뼭뽊 + TalveVo19.eData59.Value + sEcServerCodeChallengeUriPath + TalveVo19.eData50.Value + 뼭뼕 + TalveVo19.eData53.Value;
                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - sEcServerCodeChallengeUri = " + oLoginRequest.뻻뼅);

                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - Waiting for OAuth code from WebView HandleBrowserNavigatingEvent");
                // After queuing, this thread blocks. 뼭뼿 is read only after the wait ends, so the
                // value EcAddinProcessOAUTHResponse stored by then is the one exchanged.
                mainConfigureForm.BeginInvoke(new Action(oLoginRequest.뼾));

                // There is no timeout: only ewSingleSignOnTokenAvailable.Set ends this wait.
                ewSingleSignOnTokenAvailable.WaitOne();

                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - OAuth Code received = " + !string.IsNullOrEmpty(뼭뼿));

                // Request type eData52 selects the authorization-code body, which includes the
                // PKCE verifier 뼭뻸. An empty 뼭뼿 makes the exchange return null without sending any
                // HTTP request.
                bearerTokenInfo = GetNewAccessTokenUsingRefreshToken(TalveVo19.eData52.Value, 뼭뼿);
            }
            catch (Exception oException)
            {
                // Any exception is logged and null is returned, which Connect treats as a failed
                // sign-in.
                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - Exception - " + oException.Message);
            }

            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenByClientId - Stopped");

            return bearerTokenInfo;
        }

        /// <summary>
        /// Start the EAuth add-in.
        /// </summary>
        private void StartEcAuthAddin()
        {
            this.LogDebugInfo("TeamsServerApp.StartEcAuthAddin - Started");
            try
            {
                // A new add-in is created on each call and linked back to this instance through
                // teamsServerApp before Initialize and Open. If either of them throws, the field
                // still references the new add-in.
                ecAuthInterfaceAddIn = new EcAuthInterfaceAddIn();
                ecAuthInterfaceAddIn.teamsServerApp = this;
                ecAuthInterfaceAddIn.Initialize();
                ecAuthInterfaceAddIn.Open();
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.StartEcAuthAddin - Exception - " + oException.Message);
            }
            this.LogDebugInfo("TeamsServerApp.StartEcAuthAddin - Stopped");
        }

        /// <summary>
        /// Stop the EAuth add-in.
        /// </summary>
        private void StopEcAuthAddin()
        {
            this.LogDebugInfo("TeamsServerApp.StopEcAuthAddin - Started");
            try
            {
                // The field is set to null after Close, so a second stop does nothing. If Close
                // throws, the field keeps the add-in and the exception is only logged.
                if (ecAuthInterfaceAddIn != null)
                {
                    ecAuthInterfaceAddIn.Close();
                    ecAuthInterfaceAddIn = null;
                }
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.StopEcAuthAddin - Exception - " + oException.Message);
            }
            this.LogDebugInfo("TeamsServerApp.StopEcAuthAddin - Stopped");
        }

        /// <summary>
        /// Request for new access token using refresh token.
        /// </summary>
        /// <param name="sRefreshToken">Teams user refresh token.</param>
        /// <returns>New bearer token info.</returns>
        private BearerTokenInfo GetNewAccessTokenUsingRefreshToken(string sRefreshToken)
        {
            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Started");

            // Wraps the two-argument overload with the refresh request type eData60 and only adds
            // logging. A null result means the request failed or was never sent.
            BearerTokenInfo oBearerTokenInfo = null;
            try
            {
                oBearerTokenInfo = GetNewAccessTokenUsingRefreshToken(TalveVo19.eData60.Value, sRefreshToken);
                if (oBearerTokenInfo != null)
                {
                    this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - accessToken received = " + !string.IsNullOrEmpty(oBearerTokenInfo.accessToken));
                    this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - refreshToken received = " + !string.IsNullOrEmpty(oBearerTokenInfo.refreshToken));
                    this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - expireInSeconds = " + oBearerTokenInfo.accessTokenExpiresInSecs);
                }
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Exception - " + oException.Message);
            }

            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Stopped");
            return oBearerTokenInfo;
        }

        /// <summary>
        /// Request for new access token using an authorization code or a refresh token.
        /// </summary>
        /// <param name="sTokenRequestType">Kind of token request.</param>
        /// <param name="sCodeOrRefreshToken">OAuth code or refresh token.</param>
        /// <returns>New bearer token info.</returns>
        private BearerTokenInfo GetNewAccessTokenUsingRefreshToken(string sTokenRequestType, string sCodeOrRefreshToken)
        {
            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Started");

            // Builds the token request body for one of two request types: eData52, an
            // authorization-code exchange carrying the verifier, or eData60, a refresh. It POSTs
            // the body to the token endpoint with a 30-second timeout and copies three fields of
            // the JSON reply into a new BearerTokenInfo. Empty arguments return null without any
            // request.
            BearerTokenInfo oBearerTokenInfo = null;
            try
            {
                if (!string.IsNullOrEmpty(sTokenRequestType) && !string.IsNullOrEmpty(sCodeOrRefreshToken))
                {
                    string strSpUserTokenUriDomain = 뼭뼮 + TalveVo19.eData47.Value + 뼭뼧 + TalveVo19.eData64.Value;

                    this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - URI = " + strSpUserTokenUriDomain);
                    this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Parm = " + sTokenRequestType);

                    string sGrantType = "";
                    string strContentPostData = "";
                    string sRedirectUri = TalveVo19.eData51.Value;
                    bool bIsAuthorizationCodeRequest = sTokenRequestType == TalveVo19.eData52.Value;
                    // Only these two request types lead to a request. Any other type is logged and
                    // null is returned.
                    if (!bIsAuthorizationCodeRequest && sTokenRequestType != TalveVo19.eData60.Value)
                    {
                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Neither User Token nor Refresh token");
                    }
                    else
                    {
                        if (bIsAuthorizationCodeRequest)
                        {
                            // The code body carries the code, client ID, verifier, redirect URI
                            // and 뼭뽊. The refresh body carries the same values except the
                            // verifier.
                            sGrantType = TalveVo19.eData54.Value;
                            strContentPostData = TalveVo19.eData55.Value + sGrantType + TalveVo19.eData56.Value + sCodeOrRefreshToken + TalveVo19.eData57.Value + 뼭뽟 + TalveVo19.eData58.Value + 뼭뻸 + TalveVo19.eData59.Value + sRedirectUri + TalveVo19.eData62.Value + 뼭뽊;
                        }
                        else
                        {
                            sGrantType = TalveVo19.eData61.Value;
                            strContentPostData = TalveVo19.eData55.Value + sGrantType + TalveVo19.eData63.Value + sCodeOrRefreshToken + TalveVo19.eData57.Value + 뼭뽟 + TalveVo19.eData59.Value + sRedirectUri + TalveVo19.eData62.Value + 뼭뽊;
                        }

                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - URI = " + strSpUserTokenUriDomain);
                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - GrantType = " + sGrantType);
                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - strContentPostData length: " + strContentPostData.Length);

                        WebRequest oWebRequest = WebRequest.Create(strSpUserTokenUriDomain);
                        oWebRequest.ContentType = TalveVo18.eAPPICATION_JSON.Value;
                        oWebRequest.Method = TalveVo18.ePOST.Value;
                        oWebRequest.Timeout = 30000;

                        // The body is encoded as ASCII, so ContentLength equals the character
                        // count, and any non-ASCII character in a token or code is sent as a
                        // question mark.
                        byte[] baPostData = Encoding.ASCII.GetBytes(strContentPostData);
                        oWebRequest.ContentLength = baPostData.Length;

                        Stream oRequestStream;
                        if ((oRequestStream = oWebRequest.GetRequestStream()) == null)
                        {
                            return null;
                        }

                        oRequestStream.Write(baPostData, 0, baPostData.Length);
                        oRequestStream.Close();

                        // GetResponse throws WebException for an HTTP error status. The handler
                        // below turns it into a log line with the status and body, and null is
                        // returned.
                        WebResponse oWebResponse = oWebRequest.GetResponse();
                        Stream stream = oWebResponse.GetResponseStream();
                        StreamReader oStreamReader = new StreamReader(stream);
                        string responseText = oStreamReader.ReadToEnd().Trim();

                        oWebResponse.Close();
                        stream.Close();
                        oStreamReader.Close();

                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - response received, length = " + responseText.Length);

                        // If the body deserializes to null, reading access_token throws, which the
                        // general handler catches before returning null. Fields absent from the
                        // JSON stay null, and Connect treats that as failure.
                        BearerTokenResponse oBearerTokenResponse = JsonConvert.DeserializeObject<BearerTokenResponse>(responseText);

                        oBearerTokenInfo = new BearerTokenInfo();
                        oBearerTokenInfo.accessToken = oBearerTokenResponse.access_token;
                        oBearerTokenInfo.refreshToken = oBearerTokenResponse.refresh_token;
                        // expires_in is kept as a string. Callers parse it as seconds to derive
                        // iPollTime.
                        oBearerTokenInfo.accessTokenExpiresInSecs = oBearerTokenResponse.expires_in;

                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - oBearerTokenInfo.accessToken received = " + !string.IsNullOrEmpty(oBearerTokenInfo.accessToken));
                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - oBearerTokenInfo.refreshToken received = " + !string.IsNullOrEmpty(oBearerTokenInfo.refreshToken));
                        this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - oBearerTokenInfo.expireInSeconds = " + oBearerTokenInfo.accessTokenExpiresInSecs);
                    }
                }
            }
            catch (WebException oException)
            {
                // For an HTTP error the status code, description and response body are formatted
                // with eData67. Without a response, for example on a timeout, only the
                // WebExceptionStatus is logged.
                string sErrorMessage = "";
                if (oException.Response != null)
                {
                    using (HttpWebResponse response = (HttpWebResponse)oException.Response)
                    {
                        using (StreamReader oStreamReader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = oStreamReader.ReadToEnd();
                            sErrorMessage = string.Format(TalveVo19.eData67.Value, (int)response.StatusCode, response.StatusDescription, responseText);
                        }
                    }
                }
                else
                {
                    sErrorMessage = TalveVo19.eData68.Value + oException.Status.ToString();
                }
                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Exception - " + sErrorMessage);
            }
            catch (Exception oException)
            {
                // Any other exception is logged with its full ToString, including the stack trace.
                this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Exception - " + oException.ToString());
            }

            this.LogDebugInfo("TeamsServerApp.GetNewAccessTokenUsingRefreshToken - Stopped");
            return oBearerTokenInfo;
        }

        /// <summary>
        /// Request for new Teams access token. 
        /// </summary>
        internal void RequestForNewTeamsAccessToken()
        {
            // Renews the tokens from the cached refresh token only; with none cached it does
            // nothing, and it never falls back to interactive sign-in. When all values arrive, it
            // saves the new refresh token, derives iPollTime as Connect does, and queues
            // VoidStartTimerRetryWebexTeamsSignInAgain when iPollTime is positive.
            this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - Started");
            try
            {
                if (!string.IsNullOrEmpty(szSingleSignOnRefreshToken))
                {
                    BearerTokenInfo oBearerTokenInfo = GetNewAccessTokenUsingRefreshToken(szSingleSignOnRefreshToken);

                    szAccessToken = oBearerTokenInfo.accessToken;
                    szSingleSignOnRefreshToken = oBearerTokenInfo.refreshToken;
                    string sExpiresInSecs = oBearerTokenInfo.accessTokenExpiresInSecs;

                    if (oBearerTokenInfo != null)
                    {
                        this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - accessToken received = " + !string.IsNullOrEmpty(szAccessToken));
                        this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - refreshToken received = " + !string.IsNullOrEmpty(szSingleSignOnRefreshToken));
                        this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - expireInSeconds = " + sExpiresInSecs);
                    }

                    // If any value is empty, for example a reply without refresh_token, both
                    // in-memory tokens are cleared and the cached token is overwritten with that
                    // empty value.
                    if (string.IsNullOrEmpty(szAccessToken) || string.IsNullOrEmpty(sExpiresInSecs) || string.IsNullOrEmpty(szSingleSignOnRefreshToken))
                    {
                        this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - Teams user presence states are invalid");
                        szAccessToken = "";
                        szSingleSignOnRefreshToken = "";
                        SaveCachedTeamsRefreshToken();
                    }
                    else
                    {
                        SaveCachedTeamsRefreshToken();
                        int iTeamsUserAvailabilityPollingIntervalInSeconds = 0;
                        try
                        {
                            iTeamsUserAvailabilityPollingIntervalInSeconds = int.Parse(sExpiresInSecs);
                        }
                        catch (Exception)
                        {
                            iTeamsUserAvailabilityPollingIntervalInSeconds = 0;
                        }

                        iPollTime = iTeamsUserAvailabilityPollingIntervalInSeconds;
                        // Same limit as in Connect: 3301 to 3600 seconds becomes 3300, and any
                        // other value is kept.
                        if (iPollTime > 3300 && iPollTime <= 3600)
                        {
                            iPollTime = 3300;
                        }
                        if (iPollTime > 0)
                        {
                            this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - dwTeamsUserAvailabilityPollingIntervalInSeconds = " + iPollTime.ToString());
                            mainConfigureForm.BeginInvoke(new Action(VoidStartTimerRetryWebexTeamsSignInAgain));
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - Exception - " + oException.Message);
            }
            this.LogDebugInfo("TeamsServerApp.RequestForNewTeamsAccessToken - Stopped");
        }

        /// <summary>
        /// Get current status of Teams presence
        /// </summary>
        /// <returns>Current Teams presence status.</returns>
        private string GetTeamsPresenceStatus()
        {
            // Returns a TalveVo18 status value. It returns an empty string when the token is
            // empty, when the request or parsing fails before a match, or when the availability
            // matches nothing and the activity is not a call.
            this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - Started");

            string strPresenceState = "";
            try
            {
                if (string.IsNullOrEmpty(szAccessToken))
                {
                    this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - Access token is empty");
                }
                else
                {
                    // 뼭뼰 is the base for both this presence request and the profile request in
                    // GetCurrentUser.
                    string strSpUserTokenUriDomain = 뼭뼰 + TalveVo19.eData66.Value;
                    this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - URI = " + strSpUserTokenUriDomain);

                    WebRequest oWebRequest = WebRequest.Create(strSpUserTokenUriDomain);
                    oWebRequest.ContentType = TalveVo18.eGetContentType.Value;
                    oWebRequest.Method = TalveVo18.eGET.Value;
                    // The stored access token is placed in the Authorization header with nothing
                    // added in front of it.
                    oWebRequest.Headers.Add("Authorization", szAccessToken);
                    oWebRequest.Timeout = 30000;

                    WebResponse oWebResponse = oWebRequest.GetResponse();
                    Stream stream = oWebResponse.GetResponseStream();
                    StreamReader oStreamReader = new StreamReader(stream);
                    string responseText = oStreamReader.ReadToEnd().Trim();

                    oWebResponse.Close();
                    stream.Close();
                    oStreamReader.Close();

                    this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - responseText = " + responseText);

                    // A null PresenceResponse or a null availability throws on the comparisons
                    // below, and the catch then returns an empty string.
                    PresenceResponse oPresenceResponse = JsonConvert.DeserializeObject<PresenceResponse>(responseText);

                    string availability = "";
                    string activity = "";
                    availability = oPresenceResponse.availability;
                    activity = oPresenceResponse.activity;

                    this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - availability = " + availability);
                    this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - activity = " + activity);

                    // Availability is compared in lower case, so the TalveVo18 values must be
                    // lower case to match. Out-of-office maps to the eStatusInCall state, which
                    // UpdateTeamsPresenceStatus treats like away.
                    if (availability.ToLower() == TalveVo18.eAvailable.Value)
                    {
                        strPresenceState = TalveVo18.eStatusAvailable.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.eBusy.Value)
                    {
                        strPresenceState = TalveVo18.eStatusBusy.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.eDoNotDisturb.Value)
                    {
                        strPresenceState = TalveVo18.eStatusDoNotDisturb.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.ePresenting.Value)
                    {
                        strPresenceState = TalveVo18.eStatusPresenting.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.eOutOfOffice.Value)
                    {
                        strPresenceState = TalveVo18.eStatusInCall.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.eAway.Value)
                    {
                        strPresenceState = TalveVo18.eStatusAway.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.eOffline.Value)
                    {
                        strPresenceState = TalveVo18.eStatusOffline.Value;
                    }
                    else if (availability.ToLower() == TalveVo18.ePresenceUnknown.Value)
                    {
                        strPresenceState = TalveVo18.eStatusPending.Value;
                    }

                    // The activity check runs last and wins over any availability; for example,
                    // availability busy with activity in a call gives eStatusInACall. A null
                    // activity throws here after the availability was already mapped, and the
                    // catch then returns that mapped value.
                    if (activity.ToLower() == TalveVo18.eInACall.Value)
                    {
                        strPresenceState = TalveVo18.eStatusInACall.Value;
                    }
                }
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - Exception - " + oException.Message);
            }

            this.LogDebugInfo("TeamsServerApp.GetTeamsPresenceStatus - sPresenceState = " + strPresenceState);
            return strPresenceState;
        }

        /// <summary>
        /// Reads the current Teams presence and processes it when it has changed.
        /// </summary>
        internal void CheckTeamsPresenceStatus()
        {
            this.LogDebugInfo("TeamsServerApp.CheckTeamsPresenceStatus - Started");

            // Processing is scheduled only when the value differs from the previous 뼭뼫, which is
            // kept in 뼭뻳 for the comparison, so repeated polls with the same presence start no
            // threads. For example, a previous IM value followed by Available counts as a change.
            string sPresenceState = GetTeamsPresenceStatus();
            뼭뻳 = 뼭뼫;
            뼭뼫 = sPresenceState;
            this.LogDebugInfo("TeamsServerApp.CheckTeamsPresenceStatus - strTeamsPresenceState = " + 뼭뼫);

            // If 뼭뼫 was still null before this poll, Equals on 뼭뻳 throws. OnTeamsPresencePolling
            // drops that exception, and the next poll compares normally because 뼭뼫 now holds the
            // fresh value.
            if (!뼭뻳.Equals(뼭뼫))
            {
                OnTeamsPresenceStatusChange();
            }
        }

        /// <summary>
        /// Polls the Teams presence, ignoring any error.
        /// </summary>
        internal void OnTeamsPresencePolling()
        {
            try
            {
                // Every exception from the poll is dropped, so a failed poll leaves 뼭뼫 and the
                // shown state as they were before the failing step.
                CheckTeamsPresenceStatus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Get the current Teams user.
        /// </summary>
        /// <returns>Teams current user. Returns null if there is any error in HTTP(s) request.</returns>
        private UsersMeResponse GetCurrentUser()
        {
            this.LogDebugInfo("TeamsServerApp.GetCurrentUser - Started");
            // Uses the same request pattern as GetTeamsPresenceStatus with path eData69 and
            // deserializes the whole reply into UsersMeResponse. Null is returned for an empty
            // token or any failure.
            UsersMeResponse oUsersMeResponse = null;
            try
            {
                if (string.IsNullOrEmpty(szAccessToken))
                {
                    this.LogDebugInfo("TeamsServerApp.GetCurrentUser - Access token is empty");
                }
                else
                {
                    string strSpUserTokenUriDomain = 뼭뼰 + TalveVo19.eData69.Value;
                    this.LogDebugInfo("TeamsServerApp.GetCurrentUser - URI = " + strSpUserTokenUriDomain);

                    WebRequest oWebRequest = WebRequest.Create(strSpUserTokenUriDomain);
                    oWebRequest.ContentType = TalveVo18.eGetContentType.Value;
                    oWebRequest.Method = TalveVo18.eGET.Value;
                    oWebRequest.Headers.Add("Authorization", szAccessToken);
                    oWebRequest.Timeout = 30000;

                    WebResponse oWebResponse = oWebRequest.GetResponse();
                    Stream stream = oWebResponse.GetResponseStream();
                    StreamReader oStreamReader = new StreamReader(stream);
                    string responseText = oStreamReader.ReadToEnd().Trim();

                    oWebResponse.Close();
                    stream.Close();
                    oStreamReader.Close();

                    this.LogDebugInfo("TeamsServerApp.GetCurrentUser - responseText = " + responseText);

                    oUsersMeResponse = JsonConvert.DeserializeObject<UsersMeResponse>(responseText);
                }
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.GetCurrentUser - Exception - " + oException.Message);
            }

            this.LogDebugInfo("TeamsServerApp.GetCurrentUser - Stopped");

            return oUsersMeResponse;
        }

        // Process the EAuth OAuth response.
        internal void EcAddinProcessOAUTHResponse(string szOAUTHResponse)
        {
            this.LogDebugInfo("TeamsServerApp.EcAddinProcessOAUTHResponse - Started");
            try
            {
                this.LogDebugInfo("TeamsServerApp.EcAddinProcessOAUTHResponse - OAUTHResponse received, length = " + (szOAUTHResponse == null ? 0 : szOAUTHResponse.Length));

                // JsonConvert.DeserializeObject throws ArgumentNullException for a null string.
                // The catch below then skips queuing VoidOnQuitThread, and 뼭뼿 keeps its earlier
                // value.
                EcAuthResponse oEcAuthResponse = JsonConvert.DeserializeObject<EcAuthResponse>(szOAUTHResponse);
                if (oEcAuthResponse != null)
                {
                    // The code is only stored here. The blocked sign-in continues after ewSingleSignOnTokenAvailable is set,
                    // and that is left to VoidOnQuitThread on the UI thread.
                    뼭뼿 = oEcAuthResponse.szAuthorizationCode;
                }
                else
                {
                    this.LogDebugInfo("TeamsServerApp.EcAddinProcessOAUTHResponse - oEcAuthResponse = null");
                }

                // VoidOnQuitThread is queued even when the reply deserialized to null; in that
                // case 뼭뼿 is left unchanged for the exchange that follows.
                mainConfigureForm.BeginInvoke(new Action(VoidOnQuitThread));
            }
            catch (Exception oException)
            {
                this.LogDebugInfo("TeamsServerApp.EcAddinProcessOAUTHResponse - Exception - " + oException.Message);
            }
            this.LogDebugInfo("TeamsServerApp.EcAddinProcessOAUTHResponse - Stopped");
        }
    }
}
