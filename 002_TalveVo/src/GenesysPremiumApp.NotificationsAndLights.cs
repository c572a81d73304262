/*
 * Turns messages from a notification channel into presence changes, and turns those changes into
 * device light states and settings for the activity grid. When the channel opens,
 * OnNotificationChannelOpened clears registeredTypes and subscribes four topics built from the
 * current user id. It records each topic's event type, then reads routing status or presence once
 * to set a starting state. Each later message is matched to its topic in registeredTypes,
 * deserialized to that type and reduced to a presence string for ProcessPresenceStatus.
 * ApplyCurrentStatus compares presenceStatus with a fixed set of values, updates devices on a
 * change and posts a timer action to the form's thread. The remaining methods enable or disable
 * per-device activity settings, connect and disconnect, and save settings while holding
 * mainConfigureForm.mutexObject.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Media;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using WebSocketSharp;
using PureCloudPlatform.Client.V2.Extensions.Notifications;
using PureCloudPlatform.Client.V2.Model;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Each raw message is parsed twice: first as NotificationData&lt;JObject&gt;, only to read
        /// TopicName, then as the concrete type registered for that topic. Any exception from
        /// parsing or from a null member is caught and only its message is logged, so one bad
        /// message never escapes the socket event. The closing log line runs after success or a
        /// caught exception, but not after the early return for an unregistered topic.
        /// </summary>
        private void OnNotificationMessage(object sender, MessageEventArgs args)
        {
            WriteLog(a.eg.뻡뼺());
            Console.WriteLine(args.Data);
            try
            {
                string message = args.Data;
                WriteLog(a.eg.뻡뼐() + message);
                // JObject is used for this first pass so that any topic can be read before its
                // body type is known.
                NotificationData<JObject> notification = JsonConvert.DeserializeObject<NotificationData<JObject>>(args.Data);
                // TopicName must equal a key exactly as it was built in
                // OnNotificationChannelOpened. Only the four topics added there get past this
                // check.
                if (!registeredTypes.ContainsKey(notification.TopicName))
                {
                    WriteLog(a.eg.뻡뽋());
                    return;
                }
                // MakeGenericType builds, for example, NotificationData<CallConversation> at run
                // time from the registered Type. A new topic therefore needs a dictionary entry
                // plus a matching branch below.
                Type notificationType = typeof(NotificationData<>).MakeGenericType(registeredTypes[notification.TopicName]);
                INotificationData typedNotification = (INotificationData)JsonConvert.DeserializeObject(args.Data, notificationType);
                // Each branch compares the exact runtime type. A registered type with no branch
                // here is parsed and then ignored.
                if (typedNotification.GetType() == typeof(NotificationData<PresenceEventUserPresence>))
                {
                    WriteLog(a.eg.뻡뽀());
                    // A null EventBody or PresenceDefinition throws here and ends in the catch, so
                    // no presence is applied.
                    String systemPresence = ((NotificationData<PresenceEventUserPresence>)typedNotification).EventBody.PresenceDefinition.SystemPresence;
                    WriteLog(a.eg.뻡뼿() + systemPresence);
                    ProcessPresenceStatus(systemPresence);
                }
                else if (typedNotification.GetType() == typeof(NotificationData<CallConversation>))
                {
                    WriteLog(a.eg.뻡뼲());
                    NotificationData<CallConversation> callNotification = (NotificationData<CallConversation>)typedNotification;
                    // userId is set when the channel opens. Until then it may hold an earlier
                    // session's id or be null, and a null value throws on Equals and drops the
                    // message.
                    String currentUserId = userId;

                    // The default is only replaced in branches that also call
                    // ProcessPresenceStatus, so this starting value is never applied by itself.
                    String presence = a.eg.뼾();
                    // Only entries whose User.Id equals this user are acted on. Entries without a
                    // User are skipped. If several entries match, each one can call ProcessPresenceStatus,
                    // and the last one applied wins.
                    for (int i = 0; i < callNotification.EventBody.Participants.Count; i++)
                    {
                        if (callNotification.EventBody.Participants[i].User != null && currentUserId.Equals(callNotification.EventBody.Participants[i].User.Id))
                        {
                            // A participant with no Direction value matches neither the inbound
                            // nor the outbound branch and is skipped.
                            if (callNotification.EventBody.Participants[i].Direction.HasValue && callNotification.EventBody.Participants[i].Direction == CallMediaParticipant.DirectionEnum.Inbound)
                            {
                                WriteLog(a.eg.뻡뼵());
                                CallMediaParticipant.StateEnum? inboundState = callNotification.EventBody.Participants[i].State;
                                WriteLog(a.eg.뻡뼟() + inboundState);

                                // Only Alerting, Connected, Disconnected and Terminated are
                                // handled for inbound calls. Any other state is logged above and
                                // changes nothing.
                                if (inboundState == CallMediaParticipant.StateEnum.Alerting)
                                {
                                    presence = a.eg.뻡뻦();
                                    // Setting isRinging to true makes the routing-status branch
                                    // further down skip its second value while this call is
                                    // alerting.
                                    isRinging = true;
                                    WriteLog(a.eg.뻡뻤() + inboundState);
                                    ProcessPresenceStatus(presence);
                                }
                                else if (inboundState == CallMediaParticipant.StateEnum.Connected)
                                {
                                    presence = a.eg.뻡뼛();
                                    isRinging = false;
                                    WriteLog(a.eg.뻡뼣() + inboundState);
                                    ProcessPresenceStatus(presence);
                                }
                                else if (inboundState == CallMediaParticipant.StateEnum.Disconnected || inboundState == CallMediaParticipant.StateEnum.Terminated)
                                {
                                    WriteLog(a.eg.뻡뼟() + inboundState);
                                    isRinging = false;
                                    WriteLog(a.eg.뻡뼗());
                                    // After an inbound call ends, routing status is checked first.
                                    // If it equals one of the two known values, that value's
                                    // presence is applied and break leaves the participant loop,
                                    // so later participants are not examined.
                                    RoutingStatusResponse routingStatus = GetUserRoutingStatus(accessToken, userId);
                                    if (routingStatus != null)
                                    {
                                        string status = routingStatus.status;
                                        WriteLog(a.eg.뻡뼊() + status);
                                        if (status.ToLower() == a.eg.뻡뽆())
                                        {
                                            WriteLog(a.eg.뻡뽎());
                                            presence = a.eg.뻡뻬();
                                            ProcessPresenceStatus(presence);
                                            break;
                                        }
                                        if (status.ToLower() == a.eg.뻡뻴())
                                        {
                                            WriteLog(a.eg.뻡뼹());
                                            presence = a.eg.뻡뼮();
                                            ProcessPresenceStatus(presence);
                                            break;
                                        }
                                    }
                                    // This runs when routing status is null or matches neither
                                    // known value. The system presence is then read from the
                                    // current presence definition.
                                    WriteLog(a.eg.뻡뼰());
                                    PresenceResponse presenceResponse = GetUserPresence(accessToken, userId);
                                    if (presenceResponse != null)
                                    {
                                        // presenceDefinition is cast to JObject and indexed by a
                                        // fixed key. A missing key yields null, and that null is
                                        // passed on as the presence.
                                        presence = (string)((JObject)presenceResponse.presenceDefinition)[a.eg.뻡뼧()];
                                        WriteLog(a.eg.뻡뻪() + presence);
                                        ProcessPresenceStatus(presence);
                                    }
                                }
                            }
                            else if (callNotification.EventBody.Participants[i].Direction.HasValue && callNotification.EventBody.Participants[i].Direction == CallMediaParticipant.DirectionEnum.Outbound)
                            {
                                WriteLog(a.eg.뻡뽑());
                                CallMediaParticipant.StateEnum? outboundState = callNotification.EventBody.Participants[i].State;
                                if (outboundState == CallMediaParticipant.StateEnum.Connected)
                                {
                                    presence = a.eg.뻡뼛();
                                    WriteLog(a.eg.뻡뼟() + outboundState);
                                    ProcessPresenceStatus(presence);
                                }
                                else if (outboundState == CallMediaParticipant.StateEnum.Disconnected || outboundState == CallMediaParticipant.StateEnum.Terminated)
                                {
                                    WriteLog(a.eg.뻡뼟() + outboundState);
                                    // An ended outbound call goes straight to the presence
                                    // definition, without the routing-status check used for
                                    // inbound calls.
                                    presence = (string)((JObject)GetUserPresence(accessToken, userId).presenceDefinition)[a.eg.뻡뼧()];
                                    WriteLog(a.eg.뻡뻪() + presence);
                                    ProcessPresenceStatus(presence);
                                }
                            }
                        }
                    }
                }
                else if (typedNotification.GetType() == typeof(NotificationData<OutOfOffice>))
                {
                    WriteLog(a.eg.뻡뻨());
                    // When Active is true a fixed presence is applied. Otherwise the live presence
                    // is fetched, so leaving out-of-office restores the current system presence.
                    if (((NotificationData<OutOfOffice>)typedNotification).EventBody.Active.Value == true)
                    {
                        WriteLog(a.eg.뻡뻫());
                        string presence = a.eg.뻡뻣();
                        ProcessPresenceStatus(presence);
                    }
                    else
                    {
                        string presence = (string)((JObject)GetUserPresence(accessToken, userId).presenceDefinition)[a.eg.뻡뼧()];
                        WriteLog(a.eg.뻡뻼() + presence);
                        ProcessPresenceStatus(presence);
                    }
                }
                else if (typedNotification.GetType() == typeof(NotificationData<RoutingStatus>))
                {
                    WriteLog(a.eg.뻡뼝());
                    // The routing status is read by re-parsing the raw message three times. The
                    // whole message is parsed as RoutingStatusData, its eventBody is turned back
                    // into text and parsed as RoutingStatusDataEventBody, and its routingStatus is
                    // parsed as RoutingStatusResponse. typedNotification is not used in this
                    // branch.
                    RoutingStatusResponse routingStatus = JsonConvert.DeserializeObject<RoutingStatusResponse>(JsonConvert.DeserializeObject<RoutingStatusDataEventBody>(JsonConvert.DeserializeObject<RoutingStatusData>(args.Data).eventBody.ToString()).routingStatus.ToString());
                    // The lower-cased status is compared with two fixed values. Any other status
                    // changes nothing.
                    if (routingStatus.status.ToLower() == a.eg.뻡뽆())
                    {
                        WriteLog(a.eg.뻡뻭());
                        string presence = a.eg.뻡뻬();
                        ProcessPresenceStatus(presence);
                    }
                    else if (routingStatus.status.ToLower() == a.eg.뻡뻴())
                    {
                        WriteLog(a.eg.뻡뽟());
                        // The second value is applied only when no inbound call is alerting, so a
                        // routing change during ringing does not replace the ringing presence.
                        if (isRinging == false)
                        {
                            WriteLog(a.eg.뻡뽊());
                            string presence = a.eg.뻡뼮();
                            ProcessPresenceStatus(presence);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                 // Only ex.Message is logged. The stack trace and the offending message text are
                 // not written in this handler.
                 WriteLog(a.eg.뻡뻸() + ex.Message);
            }

            WriteLog(a.eg.뻡뼕());
        }
        /// <summary>
        /// Runs on every channel open, reconnects included. Clearing registeredTypes first stops
        /// the later Add calls from throwing ArgumentException on keys left from an earlier
        /// session.
        /// </summary>
        private void OnNotificationChannelOpened(object sender, EventArgs args)
        {
            WriteLog(a.eg.뻡뽈());
            try
            {
                if (registeredTypes != null)
                {
                    registeredTypes.Clear();
                }
                UsersMeResponse me = GetUsersMeResponse(accessToken);
                // userId is what OnNotificationMessage matches participants against, so call
                // messages are compared with the new id only from this point on.
                userId = me.id;
                WriteLog(a.eg.뻡뼁() + userId);
                // Each topic is a fixed prefix, the user id and a fixed suffix. This exact string
                // becomes the dictionary key that later TopicName values must equal.
                string presenceTopic = a.eg.뻡뼷() + me.id + a.eg.뻡뽌();
                SubscriptionSuccessResponse presenceSubscription = AddNotificationSubscription(accessToken, presenceTopic);
                // The type is registered whether or not the subscription returned a result. A
                // failed subscription is only logged.
                registeredTypes.Add(presenceTopic, typeof(PresenceEventUserPresence));
                if (presenceSubscription != null)
                {
                    WriteLog(a.eg.뻡뼂());
                }
                else
                {
                    WriteLog(a.eg.뻡뼇());
                }
                string callTopic = a.eg.뻡뼷() + me.id + a.eg.뻡뼔();
                SubscriptionSuccessResponse callSubscription = AddNotificationSubscription(accessToken, callTopic);
                registeredTypes.Add(callTopic, typeof(CallConversation));
                if (callSubscription != null)
                {
                    WriteLog(a.eg.뻡뻮());
                }
                else
                {
                    WriteLog(a.eg.뻡뼢());
                }
                string outOfOfficeTopic = a.eg.뻡뼷() + me.id + a.eg.뻡뼑();
                SubscriptionSuccessResponse outOfOfficeSubscription = AddNotificationSubscription(accessToken, outOfOfficeTopic);
                registeredTypes.Add(outOfOfficeTopic, typeof(OutOfOffice));
                if (outOfOfficeSubscription != null)
                {
                    WriteLog(a.eg.뻡뽇());
                }
                else
                {
                    WriteLog(a.eg.뻡뼴());
                }
                string routingStatusTopic = a.eg.뻡뼷() + me.id + a.eg.뻡뽛();
                SubscriptionSuccessResponse routingStatusSubscription = AddNotificationSubscription(accessToken, routingStatusTopic);
                registeredTypes.Add(routingStatusTopic, typeof(RoutingStatus));
                if (routingStatusSubscription != null)
                {
                    WriteLog(a.eg.뻡뼅());
                }
                else
                {
                    WriteLog(a.eg.뻡뽖());
                }
                // isConnected is set even if some subscriptions failed. Only an exception in this
                // method clears isConnected.
                isConnected = true;

                // The starting state uses the same order as an ended inbound call: routing status
                // first, then presence. presenceApplied takes the place of break.
                string presence = a.eg.뼾();
                WriteLog(a.eg.뻡뼗());
                RoutingStatusResponse routingStatus = GetUserRoutingStatus(accessToken, userId);
                bool presenceApplied = false;
                if (routingStatus != null)
                {
                    string status = routingStatus.status;
                    WriteLog(a.eg.뻡뼊() + status);
                    if (status.ToLower() == a.eg.뻡뽆())
                    {
                        WriteLog(a.eg.뻡뽎());
                        presence = a.eg.뻡뻬();
                        ProcessPresenceStatus(presence);
                        presenceApplied = true;
                    }
                    else if (status.ToLower() == a.eg.뻡뻴())
                    {
                        WriteLog(a.eg.뻡뼹());
                        presence = a.eg.뻡뼮();
                        ProcessPresenceStatus(presence);
                        presenceApplied = true;
                    }
                }
                // The fallback runs when routing status is null or matches neither value. Example:
                // a routing status outside the two values leaves presenceApplied false, so the
                // system presence is read and applied.
                if (!presenceApplied)
                {
                    WriteLog(a.eg.뻡뼰());
                    PresenceResponse presenceResponse = GetUserPresence(accessToken, userId);
                    if (presenceResponse != null)
                    {
                        presence = (string)((JObject)presenceResponse.presenceDefinition)[a.eg.뻡뼧()];
                        WriteLog(a.eg.뻡뻪() + presence);
                        ProcessPresenceStatus(presence);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from GetUsersMeResponse, clears isConnected. Topics
                // registered before the failure stay in registeredTypes.
                isConnected = false;
                WriteLog(a.eg.뻡뽅() + ex.Message);
            }

            WriteLog(a.eg.뻡뼠());
        }
        public string GetUserDisplayName()
        {
            return userDisplayName;
        }
        /// <summary>
        /// For each of the first iNumberOfLorrenexDevices devices whose activeClients contains a
        /// fixed tag, writes one localized value into slot 0 of all eleven per-device setting
        /// arrays. If the call grid has rows, it also sets its first row's second cell, enables the
        /// grid and saves.
        /// </summary>
        public void EnableDeviceFunctionsForActivities()
        {
            for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
            {
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()))
                {
                    incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onQueueSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    notRespondingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    breakSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    mealSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    meetingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    trainingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            // With an empty call grid, the arrays are still updated but the grid is left alone and
            // nothing is saved.
            if (callGrid.RowCount != 0)
            {
                callGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivityGrid();
                // SaveSettings makes the same bConfigureControlsEnabled check itself, so this
                // outer check only skips the call.
                if (mainConfigureForm.bConfigureControlsEnabled) { SaveSettings(); }
            }
        }

        /// <summary>
        /// Like EnableDeviceFunctionsForActivities, but it loops over every slot up to
        /// MAX_NUM_RADIO_BUTTONS instead of the connected count. It also refreshes the settings
        /// controls before saving.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesIfNoDeviceIsConnected()
        {
            for (int deviceIndex = 0; deviceIndex < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; deviceIndex++)
            {
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()))
                {
                    incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    onQueueSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    notRespondingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    awaySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    breakSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    mealSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    meetingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                    trainingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뼯());
                }
            }
            if (callGrid.RowCount != 0)
            {
                callGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뼯());
                EnableActivityGrid();
                if (mainConfigureForm.bConfigureControlsEnabled)
                {
                    RefreshSettingsControls();
                    SaveSettings();
                }
            }
        }
        /// <summary>
        /// Only re-enables the grid, and only when it has rows. No settings arrays are written.
        /// </summary>
        public void EnableDeviceFunctionsForActivitiesForAppliedDevice()
        {
            if (callGrid.RowCount != 0)
            {
                EnableActivityGrid();
            }
        }

        /// <summary>
        /// Uses the opposite test: devices whose activeClients lacks the tag get a different
        /// localized value in slot 0 of the same eleven arrays.
        /// </summary>
        public void DisableDeviceFunctionsForActivities()
        {
            for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
            {
                if (!mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()))
                {
                    incomingCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onCallSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    onQueueSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    notRespondingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    availableSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    busySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    awaySettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    breakSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    mealSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    meetingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                    trainingSettings[deviceIndex][0] = Localization.GetLocalizedString(a.eg.뻽뼂());
                }
            }
            if (callGrid.RowCount != 0)
            {
                callGrid.Rows[0].Cells[1].Value = Localization.GetLocalizedString(a.eg.뻽뼂());
                // Disabling does not depend on bConfigureControlsEnabled, but saving still does.
                DisableActivityGrid();
                if (mainConfigureForm.bConfigureControlsEnabled) { SaveSettings(); }
            }
        }
        /// <summary>
        /// Enabling respects bConfigureControlsEnabled. DisableActivityGrid always disables.
        /// </summary>
        internal void EnableActivityGrid()
        {
            if (mainConfigureForm.bConfigureControlsEnabled)
            {
                callGrid.Enabled = true;
            }
        }
        internal void DisableActivityGrid()
        {
            callGrid.Enabled = false;
        }
        /// <summary>
        /// presenceStatus is set outside this method. Each matching case moves currentLightStatus
        /// into previousLightStatus, sets the new light and hasActiveCall, and clears isReady.
        /// Device updates and timer calls happen only when the light actually changes. Exceptions
        /// are swallowed without logging.
        /// </summary>
        internal void ApplyCurrentStatus()
        {
            try
            {
                WriteLog(a.eg.뻡뻷());
                WriteLog(a.eg.뻡뻱() + presenceStatus);
                // The labels are method results, not constants, so each case is a var pattern with
                // a guard. The first matching guard wins. A status that matches none leaves the
                // light fields and isReady unchanged.
                switch (presenceStatus)
                {
                    case var case1 when case1 == a.eg.뼆뻧():
                        {
                            WriteLog(a.eg.뻡뼃());
                            // Example: two messages in a row with the same status. The second one
                            // still rewrites both fields, but previous equals current, so
                            // UpdateDeviceStatus and the timer action are not repeated.
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뼆뻧();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                // BeginInvoke queues the timer method on the form's thread and
                                // returns at once. The timers are therefore touched on that
                                // thread, even though this code can run from a socket event.
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnIdle));
                            }
                            isReady = false;
                            break;
                        }
                    case var case2 when case2 == a.eg.뼆뽐():
                        {
                            WriteLog(a.eg.뻡뼯());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뼆뽐();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                // This case is the only one that starts flash timers. Each enabled
                                // alert loads its configured duration into a remaining counter and
                                // starts its timer only when that value is positive. Example:
                                // alert 1 enabled with duration 0 leaves the counter at 0 with no
                                // timer, while alert 2 with duration 30 sets its counter to 30 and
                                // starts the fast timer.
                                if (bCallDurationAlert1ConfigSettingsEnabled)
                                {
                                    callDuration1Remaining = nCallDuration1ConfigSettings;
                                    if (callDuration1Remaining > 0)
                                    {
                                        mainConfigureForm.BeginInvoke((Action)(StartSlowFlashTimer));
                                    }
                                }
                                if (bCallDurationAlert2ConfigSettingsEnabled)
                                {
                                    callDuration2Remaining = nCallDuration2ConfigSettings;
                                    if (callDuration2Remaining > 0)
                                    {
                                        mainConfigureForm.BeginInvoke((Action)(StartFastFlashTimer));
                                    }
                                }
                            }
                            isReady = false;
                            break;
                        }
                    case var case3 when case3 == a.eg.뻶뽇():
                        {
                            WriteLog(a.eg.뻡뽉());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻶뽇();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnQueue));
                            }
                            isReady = false;
                            break;
                        }
                    case var case4 when case4 == a.eg.뻧뻳():
                        {
                            WriteLog(a.eg.뻡뽝());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻧뻳();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopFlashTimers));
                            }
                            isReady = false;
                            break;
                        }
                    case var case5 when case5 == a.eg.뻽뻸():
                        {
                            WriteLog(a.eg.뻡뼄());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻽뻸();
                            // hasActiveCall is set false here and in the away, break, meal,
                            // training and offline cases. It is set true in the other six cases.
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnAvailable));
                            }
                            isReady = false;
                            break;
                        }
                    case var case6 when case6 == a.eg.뻽뽈():
                        {
                            WriteLog(a.eg.뻡뼎());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻽뽈();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnBusy));
                            }
                            isReady = false;
                            break;
                        }
                    case var case7 when case7 == a.eg.뻽뼕():
                        {
                            WriteLog(a.eg.뼽뼾());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻽뼕();
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnAway));
                            }
                            isReady = false;
                            break;
                        }
                    case var case8 when case8 == a.eg.뻶뽈():
                        {
                            WriteLog(a.eg.뼽뻽());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻶뽈();
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnBreak));
                            }
                            isReady = false;
                            break;
                        }
                    case var case9 when case9 == a.eg.뻶뼁():
                        {
                            WriteLog(a.eg.뼽뼆());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻶뼁();
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnMeal));
                            }
                            isReady = false;
                            break;
                        }
                    case var case10 when case10 == a.eg.뻶뼴():
                        {
                            WriteLog(a.eg.뼽뽓());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻶뼴();
                            hasActiveCall = true;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnMeeting));
                            }
                            isReady = false;
                            break;
                        }
                    case var case11 when case11 == a.eg.뻶뼷():
                        {
                            WriteLog(a.eg.뼽뻶());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뻶뼷();
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnTraining));
                            }
                            isReady = false;
                            break;
                        }
                    case var case12 when case12 == a.eg.뼆뼆():
                        {
                            WriteLog(a.eg.뼽뻾());
                            previousLightStatus = currentLightStatus;
                            currentLightStatus = a.eg.뼆뼆();
                            hasActiveCall = false;
                            if (!previousLightStatus.Equals(currentLightStatus))
                            {
                                UpdateDeviceStatus();
                                mainConfigureForm.BeginInvoke((Action)(StopTimersOnOffline));
                            }
                            isReady = false;
                            break;
                        }
                }
                WriteLog(a.eg.뼽뻧());
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Only devices whose activeClients contains the fixed tag are turned off. The loop stops
        /// at iNumberOfLorrenexDevices.
        /// </summary>
        private void ResetDeviceLights()
        {
            WriteLog(a.eg.뼽뻡());
            for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
            {
                if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()))
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].TurnOffLight();
                }
            }
        }
        /// <summary>
        /// isEnabled is set before anything that can fail. The status grids are built only on the
        /// first connect. Controls are enabled and lights reset only when at least one device is
        /// present; with zero devices the buttons keep their previous state.
        /// </summary>
        internal void ConnectToService()
        {
            // isEnabled is already true at this point, even if a later step throws.
            isEnabled = true;
            if (!isInitialized)
            {
                InitializeStatusGrids();
            }
            mainConfigureForm.genesysPremiumApp.Connect(false);
            if (mainConfigureForm.iNumberOfLorrenexDevices > 0)
            {
                mainConfigureForm.buttonSelectDevice.Enabled = true;
                mainConfigureForm.buttonTestLight.Enabled = true;
                mainConfigureForm.buttonResetDefaults.Enabled = true;
                presenceGrid.Enabled = true;
                // The call grid and credentials link follow bConfigureControlsEnabled, while the
                // other buttons are enabled no matter what.
                if (mainConfigureForm.bConfigureControlsEnabled)
                { 
                    callGrid.Enabled = true;
                    mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = true;
                }
                mainConfigureForm.buttonDisconnectGenesysPremium.Enabled = true;
                mainConfigureForm.buttonConnectGenesysPremium.Enabled = true;
                // Lights are turned off first so UpdateDeviceStatus starts from a dark device.
                ResetDeviceLights();
                UpdateDeviceStatus();
            }
        }
        internal void DisconnectFromService()
        {
            // Alerts are stopped before disconnecting, so blink and pulse threads have ended
            // before the lights are reset below.
            StopDeviceAlerts();
            mainConfigureForm.genesysPremiumApp.DisconnectFromGenesysPremium();
            mainConfigureForm.buttonTestLight.Enabled = false;
            mainConfigureForm.buttonResetDefaults.Enabled = false;
            presenceGrid.Enabled = false;
            callGrid.Enabled = false;
            if (mainConfigureForm.bConfigureControlsEnabled)
            { 
                callGrid.Enabled = false;
            }
            mainConfigureForm.buttonDisconnectGenesysPremium.Enabled = false;
            mainConfigureForm.buttonConnectGenesysPremium.Enabled = false;
            mainConfigureForm.linkLabelGenesysPremiumClientCredentials.Enabled = false;
            isEnabled = false;
            ResetDeviceLights();
            // The reconnect timer is stopped last, so the service is not reconnected on its own
            // after an explicit disconnect.
            mainConfigureForm.genesysPremiumReconnectTimer.Stop();
        }
        /// <summary>
        /// A device being added or removed triggers the same steps: stop blink and pulse threads,
        /// then turn tagged lights off.
        /// </summary>
        internal void HandleDeviceRemoved()
        {
            StopDeviceAlerts();
            RefreshDeviceLights();
        }
        internal void HandleDeviceAdded()
        {
            StopDeviceAlerts();
            RefreshDeviceLights();
        }
        /// <summary>
        /// Walks every slot up to MAX_NUM_RADIO_BUTTONS and skips those with null or empty
        /// activeClients before calling Contains. Each stop flag is set before the matching wait
        /// call, so the wait happens after the thread has been told to stop.
        /// </summary>
        internal void StopDeviceAlerts()
        {
            for (int deviceIndex = 0; deviceIndex < MainConfigureForm.MAX_NUM_RADIO_BUTTONS; deviceIndex++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients) && mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(a.eg.뼆뻽()))
                {
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[deviceIndex].WaitForPulsateThread();
                }
            }
        }
        internal void RefreshDeviceLights()
        {
            ResetDeviceLights();
        }
        /// <summary>
        /// Returns at once when configure controls are off. Combo box texts are turned back into
        /// en-US strings, and each one is stored only when that result is non-empty, so a blank or
        /// unmapped entry keeps the stored value. All values are written to disk by one Save call
        /// at the end.
        /// </summary>
        internal void SaveSettings()
        {
            if (!mainConfigureForm.bConfigureControlsEnabled)
            {
                return;
            }

            // WaitOne, then Reset, then Set in finally, which keeps other code using the same
            // object waiting while the settings are written. The finally signals it again even if
            // writing throws.
            mainConfigureForm.mutexObject.WaitOne();
            mainConfigureForm.mutexObject.Reset();
            try
            {

            Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyEnabled = callSupervisorHotkeyCheckBox.Checked;
            if (!string.IsNullOrEmpty(callSupervisorHotkeyTextBox.Text))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyValue = callSupervisorHotkeyTextBox.Text;
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callSupervisorHotkeyLightComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyLight = Localization.GetEnUsStringFromLocalizedString(callSupervisorHotkeyLightComboBox.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callSupervisorHotkeyFlashSpeedComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallSupervisorHotkeyFlashSpeed = Localization.GetEnUsStringFromLocalizedString(callSupervisorHotkeyFlashSpeedComboBox.Text);
            }
            Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert1Enabled = callDurationAlert1CheckBox.Checked;
            try
            {
                // int.Parse throws on empty, non-numeric or out-of-range text, such as "abc" or
                // "99999999999". The empty catch then keeps the previously stored duration.
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration1 = int.Parse(callDuration1TextBox.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callDurationLight1ComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight1 = Localization.GetEnUsStringFromLocalizedString(callDurationLight1ComboBox.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callDurationFlashSpeed1ComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed1 = Localization.GetEnUsStringFromLocalizedString(callDurationFlashSpeed1ComboBox.Text);
            }
            Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationAlert2Enabled = callDurationAlert2CheckBox.Checked;
            try
            {
                // The same parse rule applies to the second duration. Example: "45" stores 45,
                // while "4.5" throws and leaves the old value.
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDuration2 = int.Parse(callDuration2TextBox.Text);
            }
            catch { }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callDurationLight2ComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationLight2 = Localization.GetEnUsStringFromLocalizedString(callDurationLight2ComboBox.Text);
            }
            if (!string.IsNullOrEmpty(Localization.GetEnUsStringFromLocalizedString(callDurationFlashSpeed2ComboBox.Text)))
            {
                Properties.ConfigSettingsGenesysPremiumCco.Default.CallDurationFlashSpeed2 = Localization.GetEnUsStringFromLocalizedString(callDurationFlashSpeed2ComboBox.Text);
            }

            // Save runs only inside the try, so the event is signaled again by the finally whether
            // or not saving succeeds.
            Properties.ConfigSettingsGenesysPremiumCco.Default.Save();

            }
            finally
            {
            mainConfigureForm.mutexObject.Set();
            }
        }
    }
}
