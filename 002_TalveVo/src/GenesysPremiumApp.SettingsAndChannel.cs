/*
 * Handles the settings controls, drives the USB status lights, calls the notification REST
 * endpoints and runs a small loopback HTTP server. Nearly every settings event ends in
 * FindAllServers, which drops the live connection so that the next connect uses the edited values.
 * ChangeState and ChangePresenceState choose a state string and a speed string, turn them into a
 * colour and a flash speed on each matching device, and then set isReady. ChangeState also acts as
 * a toggle: a call made while isReady is set resets the lights instead. The REST helpers share
 * currentRegion, the authorization header and the proxy settings, and each one returns null when
 * its request fails. HttpServer accepts loopback connections on a background thread and starts one
 * HttpProcessor thread per client, which parses the request and passes GET or POST to the server's
 * abstract handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using WebSocketSharp;
using Blynclight;
using System.Text;

namespace TalveVo
{
    public partial class GenesysPremiumApp
    {
        /// <summary>
        /// Checks only the first character of the hotkey text, which must be an uppercase letter
        /// A–Z or a digit 0–9. For example, "Q1" and "7x" pass, while "q" fails because lowercase
        /// letters fall outside 'A'–'Z'. Empty text does nothing at all, not even a disconnect.
        /// </summary>
        private void submitButton_Click(object sender,
                                        EventArgs e)
        {
            if (callSupervisorHotkeyTextBox.TextLength > 0)
            {
                char[] chars = callSupervisorHotkeyTextBox.Text.ToCharArray();
                // A character that is outside A–Z is still accepted if the nested check finds it
                // is a digit, so only characters that fail both ranges reach the warning.
                if ((chars[0] < 'A') || (chars[0] > 'Z'))
                {
                    if ((chars[0] < '0') || (chars[0] > '9'))
                    {
                        MessageBox.Show(Localization.GetLocalizedString(Strings.Validate_Subscription_Id_),
                                        Localization.GetLocalizedString(Strings.Info_),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1);
                        // The field is cleared and the method returns before FindAllServers, so a
                        // rejected key leaves the connection as it is.
                        callSupervisorHotkeyTextBox.Text = Strings.NullString;
                        return;
                    }
                }
                // The connection is dropped only after validation passes.
                FindAllServers();
            }
        }

        /// <summary>
        /// Always disconnects first. Only when the checkbox has just been cleared does it drop
        /// isReady and reset the light on every device whose activeClients contains the result of
        /// a.eg.뼆뻽(), and only if isEnabled is set.
        /// </summary>
        private void deviceControlCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            FindAllServers();
            if (callSupervisorHotkeyCheckBox.Checked == false)
            {
                isReady = false;
                // ResetLight takes the device index, so each matching device is reset on its own
                // and devices without a match keep their light.
                for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i)
                {
                    if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        if (isEnabled == true)
                        {
                            mainConfigureForm.blynclightController.ResetLight(i);
                        }
                    }
                }
                // Called once after the loop, even when no device matched.
                UpdateDeviceStatus();
            }
        }

        /// <summary>
        /// Acts only when the checkbox is checked and a light is currently shown (isReady). It
        /// clears isReady before calling ChangeState so that ChangeState takes its display path
        /// rather than its reset path. The 'k' argument selects the hotkey light and flash-speed
        /// settings.
        /// </summary>
        private void speedLowButton_Click(object sender, EventArgs e)
        {
            FindAllServers();
            if (callSupervisorHotkeyCheckBox.Checked == true)
            {
                if (isReady == true)
                {
                    isReady = false;
                    ChangeState((byte)'k');
                }
            }
        }

        /// <summary>
        /// Does the same as the low-speed button, with the same 'k' argument, so both buttons show
        /// the same configured light and speed.
        /// </summary>
        private void speedMediumButton_Click(object sender, EventArgs e)
        {
            FindAllServers();
            if (callSupervisorHotkeyCheckBox.Checked == true)
            {
                if (isReady == true)
                {
                    isReady = false;
                    ChangeState((byte)'k');
                }
            }
        }

        /// <summary>
        /// Shows a light on every device that matches a.eg.뼆뻽(), choosing the colour from a state
        /// string and the flashing from a speed string. Only 'k' picks the configured hotkey
        /// settings. Any other byte keeps the Available/Medium defaults, which give green with
        /// medium flashing. isReady is set only when the whole loop finishes.
        /// </summary>
        internal void ChangeState(byte currentState)
        {
            try
            {
                // With no devices the method returns early and isReady keeps its old value, so a
                // later toggle still sees the earlier state.
                if (mainConfigureForm.iNumberOfLorrenexDevices == 0)
                {
                    return;
                }
                string state = Strings.Available;
                string speed = Strings.Medium;
                // A negative selectedRowIndex also returns before anything is shown, with isReady
                // untouched.
                if (selectedRowIndex < 0)
                {
                    return;
                }
                // A call made while isReady is set turns every USB light off,
                // resets the state and returns without showing anything. Callers that want the
                // light updated must clear the flag first, as the speed buttons do.
                if (isReady == true)
                {
                    isReady = false;
                    for (int i = 0; i < mainConfigureForm.iNumberOfLorrenexDevices; ++i)
                    {
                        if (mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뼆뻽()))
                        {
                            if (isEnabled == true)
                            {
                                mainConfigureForm.blynclightController.ResetLight(i);
                            }
                        }
                    }
                    UpdateDeviceStatus();
                    return;
                }
                // The byte is compared with the char 'k' as a number, so only the exact value of
                // 'k' replaces the defaults.
                if (currentState == 'k')
                {
                    state = szCallSupervisorInteractionsHotkeyConfigSettingsLight;
                    speed = szCallSupervisorInteractionsHotkeyConfigSettingsFlashSpeed;
                }
                // The colour and flash calls run only for devices whose activeClients contains the
                // result of a.eg.뼆뻽() and only while isEnabled is set. Devices that fail either
                // check are skipped.
                for (int deviceIfx = 0; deviceIfx < mainConfigureForm.iNumberOfLorrenexDevices; ++deviceIfx)
                {
                    if (mainConfigureForm.aoLorrenexDevices[deviceIfx].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        if (isEnabled == true)
                        {
                            // The state strings are tested in a fixed order: Available green,
                            // On_Queue yellow, Busy red, Meeting blue, Not_Responding off, Away
                            // magenta. A string that matches none of them calls no Display, but
                            // the flash settings below are still applied.
                            if (state == Strings.Available)
                            {
                                // Display takes only a colour and no device index, while the flash
                                // calls below take deviceIfx.
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Green);
                            }
                            else if (state == Strings.On_Queue)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Yellow);
                            }
                            else if (state == Strings.Busy)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Red);
                            }
                            else if (state == Strings.Meeting)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Blue);
                            }
                            else if (state == Strings.Not_Responding)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Off);
                            }
                            else if (state == Strings.Away)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Magenta);
                            }

                            // Continuous_On stops flashing and keeps the light steady. Every other
                            // speed string starts flashing.
                            if (speed == Strings.Continuous_On)
                            {
                                mainConfigureForm.blynclightController.StopLightFlash(deviceIfx);
                            }
                            else
                            {
                                // Slow selects 3, Medium 2 and Fast 1. A speed string that matches
                                // none of these still reaches StartLightFlash, with no speed
                                // selected in this call.
                                if (speed == Strings.Slow)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 3);
                                }
                                else if (speed == Strings.Medium)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 2);
                                }
                                else if (speed == Strings.Fast)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 1);
                                }

                                mainConfigureForm.blynclightController.StartLightFlash(deviceIfx);
                            }
                        }
                    }
                }
                // Reached only if no exception was thrown. An exception goes to the empty catch
                // below, so isReady keeps its previous value and no message is shown.
                isReady = true;
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the low and medium buttons, this only disconnects and never calls ChangeState.
        /// </summary>
        private void speedHighButton_Click(object sender, EventArgs e)
        {
            FindAllServers();
        }

        /// <summary>
        /// Parses callDuration1TextBox into callDuration1Remaining, which StartSlowFlashTimer reads
        /// as minutes. Empty text returns early, keeping the old value and leaving the connection
        /// open. Negative or non-numeric input shows a warning, clears the box and sets the value
        /// to 0. Only valid input reaches FindAllServers.
        /// </summary>
        private void slowFlashTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(callDuration1TextBox.Text))
            {
                return;
            }
            try
            {
                // Int32.Parse throws on text such as "abc" or on numbers beyond the int range, and
                // the catch below handles both. For example, "5" stores 5, which
                // StartSlowFlashTimer later turns into 300000 ms.
                callDuration1Remaining = Int32.Parse(callDuration1TextBox.Text);
                // Parse accepts a leading minus sign, so a negative value needs its own check
                // here.
                if (callDuration1Remaining < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(Strings.Validate_Numeric_Value_Only_),
                                        Localization.GetLocalizedString(Strings.Info_),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                    callDuration1TextBox.Text = Strings.NullString;
                    callDuration1Remaining = 0;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Localization.GetLocalizedString(Strings.Validate_Numeric_Value_Only_),
                                        Localization.GetLocalizedString(Strings.Info_),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                callDuration1TextBox.Text = Strings.NullString;
                callDuration1Remaining = 0;
                return;
            }
            FindAllServers();
        }

        /// <summary>
        /// Apart from disconnecting, this handler and the two below do nothing.
        /// </summary>
        private void mediumFlashTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            FindAllServers();
        }

        private void highFlashTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            FindAllServers();
        }

        private void slowFlashTimeTextBox_Leave(object sender, EventArgs e)
        {
            FindAllServers();
        }

        /// <summary>
        /// Same rules as the first duration handler, but for callDuration2TextBox and
        /// callDuration2Remaining, which StartFastFlashTimer reads as minutes.
        /// </summary>
        private void highFlashTimeTextBox_TextChanged_1(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(callDuration2TextBox.Text))
            {
                return;
            }
            try
            {
                callDuration2Remaining = Int32.Parse(callDuration2TextBox.Text);
                if (callDuration2Remaining < 0)
                {
                    MessageBox.Show(Localization.GetLocalizedString(Strings.Validate_Numeric_Value_Only_),
                                        Localization.GetLocalizedString(Strings.Info_),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                    callDuration2TextBox.Text = Strings.NullString;
                    callDuration2Remaining = 0;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Localization.GetLocalizedString(Strings.Validate_Numeric_Value_Only_),
                                        Localization.GetLocalizedString(Strings.Info_),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                callDuration2TextBox.Text = Strings.NullString;
                callDuration2Remaining = 0;
                return;
            }
            FindAllServers();

        }

        private void subscriptionTextBox_TextChanged_1(object sender, EventArgs e)
        {
            FindAllServers();
        }

        private void projectComboBox_TextChanged(object sender, EventArgs e)
        {
            FindAllServers();
        }

        /// <summary>
        /// When focus leaves an empty first duration box, Strings.DefaultFlashTime is put back so
        /// the field is not left blank.
        /// </summary>
        private void slowFlashTimeTextBox_Leave_1(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(callDuration1TextBox.Text))
            {
                callDuration1TextBox.Text = Strings.DefaultFlashTime;
            }
        }

        /// <summary>
        /// Does the same as the handler above for the second duration box.
        /// </summary>
        private void highFlashTimeTextBox_Leave_1(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(callDuration2TextBox.Text))
            {
                callDuration2TextBox.Text = Strings.DefaultFlashTime;
            }
        }

        /// <summary>
        /// Shows a presence-driven state on every USB light. Unlike ChangeState, it never resets
        /// first when isReady is already set.
        /// </summary>
        internal void ChangePresenceState(int presence)
        {
            // presence 1 uses the first call-duration light and speed settings, and presence 2
            // uses the second. Any other number keeps the Available/Medium defaults, which give
            // green with medium flashing. The same early returns as in ChangeState apply: no
            // devices, or a negative selectedRowIndex.
            try
            {
                if (mainConfigureForm.iNumberOfLorrenexDevices == 0)
                {
                    return;
                }
                string state = Strings.Available;
                string speed = Strings.Medium;
                if (selectedRowIndex < 0)
                {
                    return;
                }
                switch (presence)
                {
                    case 1:
                        state = szCallDuration1LightConfigSettings;
                        speed = szCallDuration1FlashSpeedConfigSettings;
                        break;
                    case 2:
                        state = szCallDuration2LightConfigSettings;
                        speed = szCallDuration2FlashSpeedConfigSettings;
                        break;
                }

                for (int deviceIfx = 0; deviceIfx < mainConfigureForm.iNumberOfLorrenexDevices; ++deviceIfx)
                {
                    // The device filter, the colour order and the speed mapping are the same as in
                    // ChangeState: Slow 3, Medium 2, Fast 1, and Continuous_On stops flashing.
                    if (mainConfigureForm.aoLorrenexDevices[deviceIfx].activeClients.Contains(a.eg.뼆뻽()))
                    {
                        if (isEnabled == true)
                        {
                            if (state == Strings.Available)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Green);
                            }
                            else if (state == Strings.On_Queue)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Yellow);
                            }
                            else if (state == Strings.Busy)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Red);
                            }
                            else if (state == Strings.Meeting)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Blue);
                            }
                            else if (state == Strings.Not_Responding)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Off);
                            }
                            else if (state == Strings.Away)
                            {
                                mainConfigureForm.blynclightController.Display(BlynclightController.Color.Magenta);
                            }

                            if (speed == Strings.Continuous_On)
                            {
                                mainConfigureForm.blynclightController.StopLightFlash(deviceIfx);
                            }
                            else
                            {
                                if (speed == Strings.Slow)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 3);
                                }
                                else if (speed == Strings.Medium)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 2);
                                }
                                else if (speed == Strings.Fast)
                                {
                                    mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIfx, 1);
                                }

                                mainConfigureForm.blynclightController.StartLightFlash(deviceIfx);
                            }
                        }
                    }
                }
                // Set only when the loop finishes, so a later ChangeState call made while the flag
                // is set will reset the lights.
                isReady = true;
            }
            catch (System.Exception ex)
            {
            }
        }


        /// <summary>
        /// Drops the live connection, leaving the lights as they are. Almost every settings change
        /// calls this, so any edit interrupts notifications.
        /// </summary>
        internal void FindAllServers()
        {
            // The start and end log entries bracket the disconnect, so a gap between them in the
            // log points to time spent inside the disconnect.
            WriteLog(Strings.FindAllServers_started);
            DisconnectFromGenesysPremiumWithoutLightReset();
            WriteLog(Strings.FindAllServers_ended);
        }

        /// <summary>
        /// Stores the prefixed client id together with the region and subscription id. Only a
        /// change in the client id triggers a disconnect. For example, calling again with the same
        /// client id and a new region stores the region but keeps the current connection.
        /// </summary>
        internal void RunOAuth(string clientId, string region, string subscriptionId)
        {
            try
            {
                // The prefix is added before the comparison, so both currentClientId and
                // lastClientId always hold prefixed values and compare like with like.
                clientId = Strings.OAuthClientOverride + clientId;
                lastClientId = currentClientId;
                currentClientId = clientId;
                currentRegion = region;
                currentSubscriptionId = subscriptionId;
                if (!lastClientId.Equals(currentClientId))
                {
                    WriteLog(Strings.OAUTH_is_being_triggered);
                    FindAllServers();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Each call creates a new server on port 9052 and replaces httpServer. HttpServer.listen
        /// binds it to the loopback address only.
        /// </summary>
        internal void StartListener()
        {
            try
            {
                httpServer = new MyHttpServer(9052, this);
                httpServer.StartListener();
            }
            catch (System.Exception ex)
            {
            }
        }

        internal void StopListener()
        {
            try
            {
                if (httpServer != null)
                {
                    httpServer.StopListener();
                    // Setting the field to null makes a second StopListener call do nothing and
                    // lets StartListener create a fresh server.
                    httpServer = null;
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// POSTs with no body to currentRegion + NotificationUrlExtension and deserializes the JSON
        /// reply into a WebSocketCreationResponse. Unlike the other helpers, it sets no Timeout,
        /// uses activeRequest instead of secondaryRequest, and writes failures to the console
        /// rather than to WriteLog. It returns null on any failure.
        /// </summary>
        private WebSocketCreationResponse GetWebSocketCreationResponse(string client_credentials_header)
        {
            WriteLog(Strings.GetWebSocketCreationResponse_started);
            WebSocketCreationResponse webSocketCreationResponse = null;

            try
            {
                string url = currentRegion + Strings.NotificationUrlExtension;

                activeRequest = WebRequest.Create(url);
                activeRequest.ContentType = Strings.ApplicationJson;
                activeRequest.Method = Strings.POST;
                // The caller supplies the whole Authorization header value, and it is added
                // unchanged.
                activeRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    // A new WebProxy is built for each request from proxyUri whenever usesProxy is
                    // set.
                    activeRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                WebResponse webResponse = activeRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();

                webResponse.Close();
                webStream.Close();
                responseReader.Close();

                webSocketCreationResponse = JsonConvert.DeserializeObject<WebSocketCreationResponse>(response);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            // Cleared on both success and failure, so a non-null activeRequest means a creation
            // request is still in progress.
            activeRequest = null;
            WriteLog(Strings.GetWebSocketCreationResponse_ended);
            return webSocketCreationResponse;
        }

        /// <summary>
        /// GETs currentRegion + UsersMeUrlExtension with a 30000 ms (30 s) timeout. It logs the URL
        /// and the full response body, and returns null if the request or the deserialization
        /// fails.
        /// </summary>
        private UsersMeResponse GetUsersMeResponse(string client_credentials_header)
        {
            WriteLog(Strings.GetUsersMeResponse_started);
            UsersMeResponse usersMeResponse = null;

            try
            {
                string url = currentRegion + Strings.UsersMeUrlExtension;

                WriteLog(Strings.Url_ + url);

                secondaryRequest = WebRequest.Create(url);
                secondaryRequest.ContentType = Strings.ApplicationJson;
                secondaryRequest.Method = Strings.GET;
                secondaryRequest.Timeout = 30000;
                secondaryRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    secondaryRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                WebResponse webResponse = secondaryRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();

                webResponse.Close();
                webStream.Close();
                responseReader.Close();
                WriteLog(Strings.Users_Me_ + response);

                usersMeResponse = JsonConvert.DeserializeObject<UsersMeResponse>(response);
            }
            catch (System.Exception ex)
            {
                WriteLog(Strings.Users_Me_request_Exception_during_response_ + ex.Message);
            }
            WriteLog(Strings.GetUsersMeResponse_ended);

            return usersMeResponse;
        }

        /// <summary>
        /// Posts one topic to the open channel's subscriptions. The body is subscriptionTopic
        /// wrapped between the OpenSquareBrace and CloseSquareBrace strings and encoded as ASCII,
        /// so any non-ASCII character is sent as '?'. The reply is deserialized into a
        /// SubscriptionSuccessResponse, and the method returns null on failure.
        /// </summary>
        private SubscriptionSuccessResponse AddNotificationSubscription(string client_credentials_header, string subscriptionTopic)
        {
            WriteLog(Strings.AddNotificationSubscription_started);
            SubscriptionSuccessResponse notificationSubscriptionResponse = null;

            try
            {
                // Add and remove both use the subscription URL built from channelId, so
                // they act on the channel that is open at the time.
                string url = currentRegion + Strings.NotificationApiExtension + channelId + Strings.SubscriptionExtension;
                WriteLog(Strings.Subscription_url_ + url);
                secondaryRequest = WebRequest.Create(url);
                secondaryRequest.ContentType = Strings.ApplicationJson;
                secondaryRequest.Method = Strings.POST;
                secondaryRequest.Timeout = 30000;
                secondaryRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    secondaryRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                string submission = Strings.OpenSquareBrace + subscriptionTopic + Strings.CloseSquareBrace;
                byte[] byteArray = Encoding.ASCII.GetBytes(submission);

                // ContentLength must be set before GetRequestStream opens the body stream. Its
                // value counts bytes, and after ASCII encoding each character is one byte.
                secondaryRequest.ContentLength = byteArray.Length;
                Stream writeStream = secondaryRequest.GetRequestStream();

                if (writeStream == null)
                {
                    // This early return skips the final end log entry.
                    return null;
                }
                writeStream.Write(byteArray, 0, byteArray.Length);
                writeStream.Close();

                WebResponse webResponse = secondaryRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();

                webResponse.Close();
                webStream.Close();
                responseReader.Close();
                WriteLog(Strings.Added_Subscription + response);

                notificationSubscriptionResponse = JsonConvert.DeserializeObject<SubscriptionSuccessResponse>(response);
            }
            catch (System.Exception ex)
            {
                WriteLog(Strings.Add_Subscription_Exception_during_response_ + ex.Message);
            }
            WriteLog(Strings.AddNotificationSubscription_ended);
            return notificationSubscriptionResponse;
        }

        /// <summary>
        /// Sends DELETE to the same channel subscription URL that AddNotificationSubscription posts
        /// to. registeredTypes is cleared only after a response has been read, so a failed delete
        /// leaves it as it was. Failures are not logged.
        /// </summary>
        private void RemoveNotificationSubscription(string client_credentials_header)
        {
            WriteLog(Strings.RemoveNotificationSubscription_started);
            try
            {
                string url = currentRegion + Strings.NotificationApiExtension + channelId + Strings.SubscriptionExtension;
                WriteLog(Strings.Remove_subscription_url_ + url);
                secondaryRequest = WebRequest.Create(url);
                secondaryRequest.ContentType = Strings.ApplicationJson;
                secondaryRequest.Method = Strings.DELETE;
                secondaryRequest.Timeout = 30000;
                secondaryRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    secondaryRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                WebResponse webResponse = secondaryRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();

                webResponse.Close();
                webStream.Close();
                responseReader.Close();
                if (registeredTypes != null)
                {
                    registeredTypes.Clear();
                }
            }
            catch (System.Exception ex)
            {
            }
            WriteLog(Strings.RemoveNotificationSubscription_ended);
        }

        /// <summary>
        /// GETs currentRegion + UrlUsers + userId + UsersPresensceUrlExtension with a 30 s timeout
        /// and logs the raw body before deserializing it. Returns null on failure.
        /// </summary>
        private PresenceResponse GetUserPresence(string client_credentials_header, string userId)
        {
            WriteLog(Strings.GetUserPresence);
            PresenceResponse presenceResponse = null;

            try
            {
                string url = currentRegion + Strings.UrlUsers + userId + Strings.UsersPresensceUrlExtension;
                WriteLog(Strings.url_ + url);

                secondaryRequest = WebRequest.Create(url);
                secondaryRequest.ContentType = Strings.ApplicationJson;
                secondaryRequest.Method = Strings.GET;
                secondaryRequest.Timeout = 30000;
                secondaryRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    secondaryRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                WebResponse webResponse = secondaryRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();

                webResponse.Close();
                webStream.Close();
                responseReader.Close();
                WriteLog(Strings.Presence_ + response);
                presenceResponse = JsonConvert.DeserializeObject<PresenceResponse>(response);
            }
            catch (System.Exception ex)
            {
                WriteLog(Strings.User_presence_request_Exception_during_response_ + ex.Message);
            }
            WriteLog(Strings.GetUserPresence_Exit);
            return presenceResponse;
        }

        /// <summary>
        /// Builds its URL the same way as GetUserPresence, but with the routing-status extension.
        /// It does not log the response body.
        /// </summary>
        private RoutingStatusResponse GetUserRoutingStatus(string client_credentials_header, string userId)
        {
            WriteLog(Strings.GetUserRoutingStatus_started);
            RoutingStatusResponse routingStatusResponse = null;

            try
            {
                string url = currentRegion + Strings.UrlUsers + userId + Strings.UsersRoutingStatusUrlExtension;
                WriteLog(Strings.Routing_url_ + url);

                // secondaryRequest is overwritten by each helper and is never cleared, so it
                // always holds the most recent request from any of them.
                secondaryRequest = WebRequest.Create(url);
                secondaryRequest.ContentType = Strings.ApplicationJson;
                secondaryRequest.Method = Strings.GET;
                secondaryRequest.Timeout = 30000;
                secondaryRequest.Headers.Add(HttpRequestHeader.Authorization, client_credentials_header);
                if (usesProxy == true)
                {
                    secondaryRequest.Proxy = new System.Net.WebProxy(proxyUri);
                }

                WebResponse webResponse = secondaryRequest.GetResponse();
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);
                string response = responseReader.ReadToEnd().Trim();
                webResponse.Close();
                webStream.Close();
                responseReader.Close();

                routingStatusResponse = JsonConvert.DeserializeObject<RoutingStatusResponse>(response);
            }
            catch (System.Exception ex)
            {
                WriteLog(Strings.User_routing_state_request_Exception_during_response_ + ex.Message);
            }
            WriteLog(Strings.GetUserRoutingStatus_ended);
            return routingStatusResponse;
        }

        /// <summary>
        /// Sends the Strings.Ping text over the socket when one exists. Without a socket it does
        /// nothing, and send errors are ignored.
        /// </summary>
        internal void SendKeepAliveMessage()
        {
            try
            {
                if (webSocket != null)
                {
                    webSocket.Send(Strings.Ping);
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Reconnect and RetryConnect both call Connect(false) and behave the same.
        /// </summary>
        private void Reconnect()
        {
            Connect(false);
        }

        private void RetryConnect()
        {
            Connect(false);
        }

        /// <summary>
        /// C# events keep every handler added, so running this twice on the same webSocket would
        /// deliver each event twice. It belongs once after each new socket is created.
        /// </summary>
        private void RegisterWebSocketEvents()
        {
            webSocket.OnOpen += OnNotificationChannelOpened;
            webSocket.OnMessage += OnNotificationMessage;
            webSocket.OnError += OnWebSocketError;
            webSocket.OnClose += OnWebSocketClose;
        }

        private void StartKeepAliveTimer()
        {
            mainConfigureForm.timerGenPremium3.Start();
        }

        private void StartReconnectTimer()
        {
            mainConfigureForm.genesysPremiumReconnectTimer.Start();
        }

        /// <summary>
        /// Stops both call-duration timers. Each StopTimersOn... method below does exactly the same
        /// and differs only in name.
        /// </summary>
        private void StopFlashTimers()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        /// <summary>
        /// Converts minutes to milliseconds for the timer interval. For example, 5 minutes gives 5
        /// * 60 * 1000 = 300000 ms. The interval is set again on every start, so a changed duration
        /// applies the next time the timer starts.
        /// </summary>
        private void StartSlowFlashTimer()
        {
            mainConfigureForm.timerGenPremium1.Interval = callDuration1Remaining * 60 * 1000;
            mainConfigureForm.timerGenPremium1.Start();
        }

        private void StartFastFlashTimer()
        {
            // Uses the same conversion as StartSlowFlashTimer, but reads callDuration2Remaining
            // and drives timerGenPremium2.
            mainConfigureForm.timerGenPremium2.Interval = callDuration2Remaining * 60 * 1000;
            mainConfigureForm.timerGenPremium2.Start();
        }

        private void StopTimersOnAvailable()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnBusy()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnAway()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnMeeting()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnBreak()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnMeal()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnTraining()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnOffline()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnQueue()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        private void StopTimersOnIdle()
        {
            mainConfigureForm.timerGenPremium1.Stop();
            mainConfigureForm.timerGenPremium2.Stop();
        }

        /// <summary>
        /// Serves one accepted TCP client on its own thread. It reads the request line and headers
        /// from inputStream, reads the body for POST, and passes control to the owning HttpServer's
        /// handler, which writes the reply through outputStream. Header names are stored exactly as
        /// received, and Hashtable string keys are case-sensitive.
        /// </summary>
        public class HttpProcessor
        {
            public TcpClient socket;
            public HttpServer srv;
            public StreamWriter outputStream;
            public string http_method;
            public string http_url;
            public string http_protocol_versionstring;
            private const int BUF_SIZE = 4096;
            public Hashtable httpHeaders = new Hashtable();
            /// <summary>
            /// 10 * 1024 * 1024 = 10485760 bytes is the largest Content-Length accepted. A larger
            /// value throws before any body byte is read.
            /// </summary>
            private static int MAX_POST_SIZE = 10 * 1024 * 1024;
            private Stream inputStream;

            public HttpProcessor(TcpClient s, HttpServer srv)
            {
                socket = s;
                this.srv = srv;
            }
            /// <summary>
            /// Reads one byte at a time until '\n' or the end of the stream (-1), skipping every
            /// '\r'. Each byte becomes the char with the same code, so bytes above 127 are not
            /// decoded as UTF-8. It never returns null. On an exception it returns whatever has
            /// been read so far.
            /// </summary>
            private string streamReadLine(Stream inputStream)
            {
                int next_char;
                string data = Strings.NullString;
                try
                {
                    while (true)
                    {
                        next_char = inputStream.ReadByte();
                        if (next_char == '\n')
                        {
                            break;
                        }
                        if (next_char == '\r')
                        {
                            continue;
                        }
                        if (next_char == -1)
                        {
                            break;
                        }
                        ;
                        data += Convert.ToChar(next_char);
                    }
                }
                catch (System.Exception ex)
                {

                }
                return data;
            }
            public void process()
            {
                // The input and output sides each wrap the same network stream in a separate
                // BufferedStream.
                inputStream = new BufferedStream(socket.GetStream());

                outputStream = new StreamWriter(new BufferedStream(socket.GetStream()));
                try
                {
                    parseRequest();
                    readHeaders();
                    if (http_method.Equals(Strings.GET))
                    {
                        handleGETRequest();
                    }
                    else if (http_method.Equals(Strings.POST))
                    {
                        handlePOSTRequest();
                    }
                    // Flushing is needed because the StreamWriter and its BufferedStream hold the
                    // reply until flushed. The socket is closed only after that.
                    outputStream.Flush();
                    inputStream = null;
                    outputStream = null;
                    socket.Close();
                }
                catch (System.Exception e)
                {
                    // Any failure while parsing or handling is printed, and writeFailure then
                    // writes a 400 status.
                    Console.WriteLine(Strings.ColonSpace + e.ToString());
                    writeFailure();
                }
            }

            /// <summary>
            /// The first line must split on single spaces into exactly three tokens. For example,
            /// "GET /status HTTP/1.1" gives the method GET (uppercased), the URL /status and the
            /// version HTTP/1.1. A double space or a missing version gives a different count and
            /// throws.
            /// </summary>
            public void parseRequest()
            {
                String request = streamReadLine(inputStream);
                string[] tokens = request.Split(' ');

                if (tokens.Length != 3)
                {
                    throw new Exception(Strings.Invalid_http_request);
                }
                http_method = tokens[0].ToUpper();
                http_url = tokens[1];
                http_protocol_versionstring = tokens[2];

                Console.WriteLine(Strings.Starting_ + request);
            }


            public void readHeaders()
            {


                Console.WriteLine(Strings.Readheaders);



                String line;


                // Because streamReadLine never returns null, this loop ends only through the
                // blank-line return or an exception.
                while ((line = streamReadLine(inputStream)) != null)
                {

                    if (line.Equals(Strings.NullString))
                    {

                        Console.WriteLine(Strings.Got_Request_Headers);

                        return;

                    }



                    // Splits at the first colon only, so "Host: localhost:9052" gives the name
                    // "Host" and the value "localhost:9052". A line with no colon throws, and
                    // process turns that into a 400.
                    int separator = line.IndexOf(':');

                    if (separator == -1)
                    {

                        throw new Exception(Strings.Invalid_http_header_line + line);

                    }

                    string name = line.Substring(0, separator);

                    int pos = separator + 1;

                    // Only spaces are skipped after the colon. Tabs stay in the value.
                    while ((pos < line.Length) && (line[pos] == ' '))
                    {

                        pos++; // strip any spaces

                    }



                    string value = line.Substring(pos, line.Length - pos);

                    Console.WriteLine(Strings.Header___0___Value_____1_, name, value);

                    // The indexer overwrites the entry, so when a header name repeats, the last
                    // value wins.
                    httpHeaders[name] = value;

                }

            }



            public void handleGETRequest()
            {
                srv.handleGETRequest(this);
            }


            /// <summary>
            /// When Content-Length is present, reads exactly that many bytes in chunks of at most
            /// 4096 into a MemoryStream. For example, 10000 bytes arrive as reads of 4096, 4096 and
            /// 1808. Without the header, an empty stream is passed on. A non-numeric length makes
            /// Convert.ToInt32 throw, and a negative one skips the loop.
            /// </summary>
            public void handlePOSTRequest()
            {
                Console.WriteLine(Strings.Get_post_data);

                int content_len = 0;

                MemoryStream ms = new MemoryStream();

                if (this.httpHeaders.ContainsKey(Strings.ContentLengthText))
                {

                    content_len = Convert.ToInt32(this.httpHeaders[Strings.ContentLengthText]);

                    if (content_len > MAX_POST_SIZE)
                    {

                        throw new Exception(

                            String.Format(Strings.POST_Content_Length_too_big__0_, content_len));

                    }

                    byte[] buf = new byte[BUF_SIZE];

                    int to_read = content_len;

                    while (to_read > 0)
                    {


                        Console.WriteLine(Strings.Starting_Read_____0__, to_read);


                        // Read may return fewer bytes than requested, so to_read is reduced by
                        // numread rather than by the size requested.
                        int numread = this.inputStream.Read(buf, 0, Math.Min(BUF_SIZE, to_read));


                        Console.WriteLine(Strings.Read_____0__, numread);


                        // A zero read while bytes are still expected means the peer closed the
                        // connection early, and that is reported as an exception.
                        if (numread == 0)
                        {

                            if (to_read == 0)
                            {

                                break;

                            }

                            else
                            {

                                throw new Exception(Strings.Client_disconnected_during_post);

                            }

                        }



                        to_read -= numread;

                        ms.Write(buf, 0, numread);

                    }

                    // Rewinds the buffer so the handler's StreamReader starts at the first body
                    // byte.
                    ms.Seek(0, SeekOrigin.Begin);

                }



                Console.WriteLine(Strings.Calling);

                srv.handlePOSTRequest(this, new StreamReader(ms));
            }


            /// <summary>
            /// Writes the 200 status line, the content type (text/html unless given), the
            /// Connection line and a blank line that ends the headers. The handler then writes the
            /// body to outputStream.
            /// </summary>
            public void writeSuccess(string content_type = "text/html")
            {
                try
                {
                    outputStream.WriteLine(Strings.HTTP_11_200_OK);
                    outputStream.WriteLine(Strings.ContentType + content_type);
                    outputStream.WriteLine(Strings.Connection);
                    outputStream.WriteLine(Strings.NullString);
                }
                catch (System.Exception ex)
                {

                }

            }



            /// <summary>
            /// Writes a 400 status, the Connection line and the blank line that ends the headers.
            /// Write errors are ignored.
            /// </summary>
            public void writeFailure()
            {
                try
                {
                    outputStream.WriteLine(Strings.HTTP_11_400_BAD_REQUEST);
                    outputStream.WriteLine(Strings.Connection);
                    outputStream.WriteLine(Strings.NullString);
                }
                catch (System.Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Owns the TcpListener and the accept loop. Subclasses supply the GET and POST handlers
        /// that each HttpProcessor calls.
        /// </summary>
        public abstract class HttpServer
        {
            protected int port;
            TcpListener listener;
            bool is_active;

            public abstract void handleGETRequest(HttpProcessor p);
            public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
            public HttpServer(int port)
            {
                this.port = port;
            }

            /// <summary>
            /// is_active is set before the thread starts, so the accept loop runs at least once.
            /// </summary>
            public void StartListener()
            {
                is_active = true;
                Thread thread = new Thread(new ThreadStart(listen));
                thread.Start();
            }

            /// <summary>
            /// Binds to the loopback address only and blocks in AcceptTcpClient. Each accepted
            /// client gets its own thread running HttpProcessor.process, and the loop waits 101 ms
            /// before accepting the next client. Any exception, including the one from a stopped
            /// listener, ends the loop.
            /// </summary>
            public void listen()
            {
                try
                {
                    listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    while (is_active)
                    {
                        Thread thread = new Thread(new ThreadStart(new HttpProcessor(listener.AcceptTcpClient(), this).process));
                        thread.Start();
                        System.Threading.Thread.Sleep(101);
                    }
                }
                catch (System.Exception ex)
                {

                }
            }

            /// <summary>
            /// Clearing is_active alone would not unblock AcceptTcpClient, so Stop is also called,
            /// which makes the blocked accept throw and lets listen return.
            /// </summary>
            public void StopListener()
            {
                is_active = false;
                if (listener != null)
                {
                    listener.Stop();
                    // Also closes the underlying socket after Stop.
                    listener.Server.Close();
                }
            }

        }

        public partial class MyHttpServer : HttpServer
        {
            /// <summary>
            /// Set in the constructor from the app that creates the server, so request handling can
            /// reach that instance.
            /// </summary>
            public GenesysPremiumApp genesyspremiumApp;
            public MyHttpServer(int port, GenesysPremiumApp genesyspremiumApp)
                : base(port)
            {
                this.genesyspremiumApp = genesyspremiumApp;
            }
        }
    }
}
