/*
 * Receives agent-state and statistics messages over a self-hosted HTTPS listener and turns them
 * into nameplate updates and coloured light alerts. HttpServer.listen loads a certificate, accepts
 * TCP clients and runs one HttpProcessor per connection on its own thread. The processor completes
 * the TLS handshake, reads the request line and headers, and calls back into MyHttpServer
 * according to the request method. For GET, MyHttpServer rebuilds a JSON string from the URL, then
 * either stores an AgentStatus or copies queue, team or agent figures into the shared
 * statisticsValue before calling the app's update methods. ProcessWallboardAlerts separately reads
 * those shared figures while holding alertWaitHandle, picks the first threshold rule that fires,
 * and then drives the Blynclight devices or clears the alert.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;
using Blynclight;

namespace TalveVo
{
    public partial class CiscoFinesseApp
    {
        /// <summary>
        /// Checks up to eight threshold rules against the shared statisticsValue. On the first rule
        /// that fires, it stops the alarm timers and drives the Blynclight devices with that rule's
        /// colour, flash speed and action; when none fires it calls ClearAlert. The rules read
        /// CallsInQueue or LoggedIn, and only queue statistics messages update those two fields, so
        /// team and agent messages leave these inputs at their last queue values.
        /// </summary>
        private void ProcessWallboardAlerts()
        {
            string enterpriseName = statisticsValue.EnterpriseName;
            // The label shows the EnterpriseName last copied from a queue statistics message. It
            // is refreshed on every call, before the gate below is taken.
            mainConfigureForm.enterpriseNameLabel.Text = enterpriseName;

            // WaitOne waits until the handle is signalled and Reset clears it again, so a later
            // caller waits at this line until Set at the end of the method reopens it.
            alertWaitHandle.WaitOne();
            alertWaitHandle.Reset();


            // The rules are checked only if at least one of these eight values is true. When all
            // are false, nothing is shown or cleared and the gate is simply reopened.
            if (뼍뼘 || 뼍뼚 || 뼍뻥 || 뼍뽙 || 뼍뼫 || 뼍뽋 || 뼍뻦 || 뼍뽆)
            {
                float threshold = 0;
                float currentValue = 0;
                // These are starting values for the three settings. Each rule block below
                // overwrites all three before it tests its condition, so after a trigger they hold
                // the settings of the rule that fired.
                string alertColor = 12.Holocene();
                string flashSpeed = 33.Dandelion();
                string alertAction = 8.New();
                // The rule blocks run in a fixed order, and every later block is skipped once
                // alertTriggered is true. The first rule that fires therefore wins, even if a
                // later rule would also match.
                try
                {
                    bool alertTriggered = false;
                    if (뼍뼘)
                    {
                        // TryParse leaves currentValue at 0 when the text is null or not a number,
                        // so a missing CallsInQueue compares as 0. For example, under the second
                        // mode with threshold 2, a missing value still fires the rule.
                        float.TryParse(statisticsValue.CallsInQueue, out currentValue);
                        threshold = 뼍뽔;
                        alertColor = 뼍뼸;
                        flashSpeed = 뼍뼩;
                        alertAction = 뼍뽏;
                        // The mode string is matched against four localized strings that select
                        // >=, <=, == or != in that order; if it matches none, this rule cannot
                        // fire. Example: threshold 5 and CallsInQueue "7" under the first mode
                        // gives 7 >= 5, so the rule fires.
                        if (뼍뼖 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뼖 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뼖 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            // Float equality is exact. "5" and "5.0" both parse to 5 and match a
                            // threshold of 5, but "5.1" does not.
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뼖 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    // The second rule reads the same CallsInQueue figure with its own threshold,
                    // settings and mode. It is tested only when the first rule is off or did not
                    // fire.
                    if (!alertTriggered && 뼍뼚)
                    {
                        float.TryParse(statisticsValue.CallsInQueue, out currentValue);
                        threshold = 뼍뻹;
                        alertColor = 뼍뼼;
                        flashSpeed = 뼍뻢;
                        alertAction = 뼍뼪;
                        if (뼍뼉 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뼉 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뼉 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뼉 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    // From here some rules read LoggedIn instead of CallsInQueue. Like
                    // CallsInQueue, LoggedIn is refreshed only by queue statistics messages.
                    if (!alertTriggered && 뼍뻥)
                    {
                        float.TryParse(statisticsValue.LoggedIn, out currentValue);
                        threshold = 뼍뽞;
                        alertColor = 뼍뼱;
                        flashSpeed = 뼍뽃;
                        alertAction = 뼍뼏;
                        if (뼍뼡 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뼡 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뼡 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뼡 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    if (!alertTriggered && 뼍뽙)
                    {
                        float.TryParse(statisticsValue.LoggedIn, out currentValue);
                        threshold = 뼍뼶;
                        alertColor = 뼍뻯;
                        flashSpeed = 뼍뻲;
                        alertAction = 뼍뽠;
                        if (뼍뽍 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뽍 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뽍 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뽍 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    // The remaining four blocks follow the same pattern: the next two read
                    // CallsInQueue and the last two read LoggedIn, each with its own threshold,
                    // settings and mode.
                    if (!alertTriggered && 뼍뼫)
                    {
                        float.TryParse(statisticsValue.CallsInQueue, out currentValue);
                        threshold = 뼍뽜;
                        alertColor = 뼍뼐;
                        flashSpeed = 뼍뻩;
                        alertAction = 뼍뼺;
                        if (뼍뻳 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뻳 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뻳 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뻳 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    if (!alertTriggered && 뼍뽋)
                    {
                        float.TryParse(statisticsValue.CallsInQueue, out currentValue);
                        threshold = 뼍뼿;
                        alertColor = 뼍뼟;
                        flashSpeed = 뼍뼲;
                        alertAction = 뼍뼵;
                        if (뼍뽀 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뽀 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뽀 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뽀 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    if (!alertTriggered && 뼍뻦)
                    {
                        float.TryParse(statisticsValue.LoggedIn, out currentValue);
                        threshold = 뼍뼛;
                        alertColor = 뼍뼊;
                        flashSpeed = 뼍뼣;
                        alertAction = 뼍뼗;
                        if (뼍뻤 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뻤 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뻤 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뻤 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    if (!alertTriggered && 뼍뽆)
                    {
                        float.TryParse(statisticsValue.LoggedIn, out currentValue);
                        threshold = 뼍뻬;
                        alertColor = 뼍뼮;
                        flashSpeed = 뼍뻴;
                        alertAction = 뼍뼹;
                        if (뼍뽎 == Localization.GetLocalizedString(13.Estimation()))
                        {
                            if (currentValue >= threshold) alertTriggered = true;
                        }
                        else if (뼍뽎 == Localization.GetLocalizedString(7.Holocene()))
                        {
                            if (currentValue <= threshold) alertTriggered = true;
                        }
                        else if (뼍뽎 == Localization.GetLocalizedString(24.Dandelion()))
                        {
                            if (currentValue == threshold) alertTriggered = true;
                        }
                        else if (뼍뽎 == Localization.GetLocalizedString(26.Dandelion()))
                        {
                            if (currentValue != threshold) alertTriggered = true;
                        }
                    }
                    // On a trigger, the alarm timers and any running flash are stopped first, so
                    // the new rule's effect replaces whatever alert was showing before.
                    if (alertTriggered)
                    {
                        // BeginInvoke queues StopAlarmTimers on the form's UI thread and returns
                        // at once, so the timers may stop after the light commands below have
                        // already been sent.
                        mainConfigureForm.BeginInvoke(new System.Action(StopAlarmTimers));
                        StopAlertFlash();
                        currentAgentState = 20.Estimation();
                        뽘뼗 = true;

                        // The three settings pass through Localization's en-US mapping before the
                        // matching below. That matching compares them with fixed strings, not with
                        // localized strings as the rule modes above do.
                        alertColor = Localization.GetEnUsStringFromLocalizedString(alertColor);
                        alertAction = Localization.GetEnUsStringFromLocalizedString(alertAction);
                        flashSpeed = Localization.GetEnUsStringFromLocalizedString(flashSpeed);

                        // A device gets commands only if its activeClients contains the given
                        // client string and isFinesseEnabled is set. The colour call takes no
                        // device index, so it runs once for each qualifying device.
                        for (int deviceIndex = 0; deviceIndex < mainConfigureForm.iNumberOfLorrenexDevices; deviceIndex++)
                        {
                            if (mainConfigureForm.aoLorrenexDevices[deviceIndex].activeClients.Contains(18.New()) && isFinesseEnabled)
                            {
                                // A colour that matches none of the six strings leaves the
                                // displayed colour unchanged, and the action handling below still
                                // runs.
                                if (alertColor == 12.Holocene())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Red);
                                }
                                else if (alertColor == 11.Holocene())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Yellow);
                                }
                                else if (alertColor == 12.Estimation())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Purple);
                                }
                                else if (alertColor == 12.Dandelion())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Green);
                                }
                                else if (alertColor == 8.Dandelion())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.Blue);
                                }
                                else if (alertColor == 12.Lantern())
                                {
                                    mainConfigureForm.blynclightController.Display(BlynclightController.Color.White);
                                }
                                // There are three action strings. One stops flashing on this
                                // device, one selects a speed and starts flashing, and one
                                // replaces flashing with StartPulsingColor. Any other action only
                                // sets the colour.
                                if (alertAction == 9.Estimation())
                                {
                                    mainConfigureForm.blynclightController.StopLightFlash(deviceIndex);
                                }
                                else if (alertAction == 8.New())
                                {
                                    // The three speed strings map to levels 3, 2 and 1. An
                                    // unmatched speed keeps the device's current speed, but
                                    // flashing is still started.
                                    if (flashSpeed == 10.New())
                                    {
                                        mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 3);
                                    }
                                    else if (flashSpeed == 8.Holocene())
                                    {
                                        mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 2);
                                    }
                                    else if (flashSpeed == 33.Dandelion())
                                    {
                                        mainConfigureForm.blynclightController.SelectLightFlashSpeed(deviceIndex, 1);
                                    }
                                    mainConfigureForm.blynclightController.StartLightFlash(deviceIndex);
                                }
                                else if (alertAction == 33.Lantern())
                                {
                                    StopAlertFlash();
                                    // StartPulsingColor receives the colour after the en-US
                                    // mapping, which is the same value the colour matching above
                                    // used.
                                    StartPulsingColor(alertColor);
                                }
                            }
                        }
                    }
                    else
                    {
                        // When no rule fires, ClearAlert takes over, so an alert shown earlier is
                        // removed once its figure no longer meets the threshold.
                        ClearAlert();
                    }
                }
                catch (Exception e)
                {
                }
            }

            // Set reopens the gate taken at the top. It is reached after every outcome of the rule
            // block, because exceptions inside that block are caught above.
            alertWaitHandle.Set();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke and stops all four alarm timers on the form.
        /// </summary>
        private void StopAlarmTimers()
        {
            mainConfigureForm.alarmTimer.Stop();
            mainConfigureForm.AlarmTimer_1.Stop();
            mainConfigureForm.AlarmTimer_2.Stop();
            mainConfigureForm.AlarmTimer_3.Stop();
        }


        /// <summary>
        /// Serves one accepted connection: it wraps the socket in TLS, reads the request line and
        /// headers byte by byte, hands GET, POST or OPTIONS to the owning HttpServer, then flushes
        /// and closes. The public fields are what the server's handlers read and write.
        /// </summary>
        public class HttpProcessor
        {
            public TcpClient socket;
            public HttpServer srv;

            public SslStream sslStream;

            //Data from socket
            public string http_method;
            public string http_url;
            public string http_protocol_versionstring;
            /// <summary>
            /// Keys are header names exactly as sent. Hashtable's default comparer is
            /// case-sensitive, so lookups must use the same casing, and a repeated header keeps
            /// only its last value.
            /// </summary>
            public Hashtable httpHeaders = new Hashtable();
            private X509Certificate2 serverCertificate;

            public CiscoFinesseApp cfinApp;

            /// <summary>
            /// Upper limit on the Content-Length that handlePOSTRequest accepts. A larger body is
            /// refused before any of it is read.
            /// </summary>
            private static int MAX_POST_SIZE = 10 * 1024 * 1024; // 10MB
            /// <summary>
            /// Chunk size for body reads. For example, a 10000-byte body is read as 4096, 4096 and
            /// then 1808 bytes.
            /// </summary>
            private const int BUF_SIZE = 4096;

            public HttpProcessor(TcpClient s, X509Certificate2 serverCertificate, HttpServer srv, CiscoFinesseApp cfinApp)
            {
                this.socket = s;
                this.srv = srv;
                this.serverCertificate = serverCertificate;
                this.cfinApp = cfinApp;
            }

            /// <summary>
            /// Reads one line one byte at a time: LF ends the line, CR is dropped, and end of
            /// stream (-1) ends it early. Each byte becomes one char directly, so multi-byte UTF-8
            /// is not decoded. A read exception such as a timeout is swallowed and the partial line
            /// is returned.
            /// </summary>
            private string streamReadLine(SslStream stream)
            {
                int nextByte;
                string line = 26.Project();
                try
                {
                    while (true)
                    {
                        nextByte = stream.ReadByte();
                        if (nextByte.Equals(10)) break;
                        if (nextByte.Equals(13)) continue;
                        if (nextByte.Equals(-1))
                        {
                            break;
                        }
                        line += Convert.ToChar(nextByte);
                    }
                }
                catch (Exception)
                {
                }
                return line;
            }

            /// <summary>
            /// Order matters here. The handshake must finish before parseRequest and readHeaders
            /// can read, and the headers must be read before a POST so its body starts where
            /// readHeaders stopped. Any exception is logged and answered with writeFailure.
            /// </summary>
            public void process()
            {
                // we can't use a StreamReader for input, because it buffers up extra data on us inside it's
                // "processed" view of the world, and we want the data raw after the headers
                try
                {
                    cfinApp.logData(50.Competition());
                    // With leaveInnerStreamOpen set to true, disposing the SslStream would not
                    // close the socket; socket.Close below releases it.
                    sslStream = new SslStream(socket.GetStream(), true);
                    sslStream.AuthenticateAsServer(serverCertificate);
                    cfinApp.logData(50.New());

                    // Each single read and write is limited to 5 seconds. A timed-out read inside
                    // streamReadLine ends the line instead of raising an error.
                    sslStream.ReadTimeout = 5000;
                    sslStream.WriteTimeout = 5000;

                    parseRequest();
                    readHeaders();
                    // A method that matches none of the three names gets no reply, but the stream
                    // is still flushed and the socket closed.
                    if (http_method.Equals(34.Holocene()))
                    {
                        cfinApp.logData(50.Dandelion());
                        handleGETRequest();
                    }
                    else if (http_method.Equals(4.Estimation()))
                    {
                        cfinApp.logData(50.Holocene());
                        handlePOSTRequest();
                    }
                    else if (http_method.Equals(50.Harbor()))
                    {
                        handleOPTIONSRequest();
                    }
                    // Flush sends any buffered reply before the socket is closed.
                    sslStream.Flush();
                    sslStream = null;
                    socket.Close();
                }
                catch (Exception e)
                {
                    cfinApp.logData(50.Illumination() + e.Message);
                    writeFailure();
                }
                cfinApp.logData(50.Estimation());
            }


            /// <summary>
            /// Expects exactly three space-separated tokens, such as "GET /path HTTP/1.1". A raw
            /// space in the URL or a blank first line gives a different count and throws, which
            /// process answers with writeFailure. Upper-casing the method lets "get" match too.
            /// </summary>
            public void parseRequest()
            {
                string[] tokens = streamReadLine(sslStream).Split(' ');
                if (tokens.Length != 3)
                {
                    throw new Exception(50.Orchard());
                }
                http_method = tokens[0].ToUpper();
                http_url = tokens[1];
                http_protocol_versionstring = tokens[2];

            }

            /// <summary>
            /// Reads header lines until one comes back equal to streamReadLine's starting value,
            /// which is what a bare CRLF line or end of stream returns.
            /// </summary>
            public void readHeaders()
            {

                string line;
                while ((line = streamReadLine(sslStream)) != null)
                {
                    if (line.Equals(26.Project()))
                    {
                        return;
                    }
                    // Splits at the first colon so values may contain colons: "Host: a:443" gives
                    // name "Host" and value "a:443". Only spaces after the colon are skipped, not
                    // tabs. A line with no colon throws, and the request fails.
                    int separator = line.IndexOf(':');
                    if (separator == -1)
                    {
                        throw new Exception(50.Project() + line);
                    }
                    string name = line.Substring(0, separator);
                    int position = separator + 1;
                    for (; (position < line.Length) && (line[position] == ' '); position++) ;
                    string value = line.Substring(position, line.Length - position);
                    httpHeaders[name] = value;
                }
            }

            public void handleGETRequest()
            {
                cfinApp.logData(50.Inauguration());
                srv.handleGETRequest(this);
                cfinApp.logData(50.Option());
            }

            public void handleOPTIONSRequest()
            {
                cfinApp.logData(50.PostalZone());
                srv.handleOPTIONSRequest(this);
                cfinApp.logData(50.Ammunition());

            }
            /// <summary>
            /// The body is copied into a MemoryStream before the handler runs, so the handler reads
            /// from memory rather than the TLS stream. Without a Content-Length header, or with a
            /// zero or negative one, the handler gets an empty stream.
            /// </summary>
            public void handlePOSTRequest()
            {
                cfinApp.logData(50.Hawthorn());

                int contentLength = 0;
                MemoryStream body = new MemoryStream();
                if (httpHeaders.ContainsKey(50.Compass()))
                {
                    // Convert.ToInt32 throws on a non-numeric value, which process turns into
                    // writeFailure.
                    contentLength = Convert.ToInt32(httpHeaders[50.Compass()]);
                    if (contentLength > MAX_POST_SIZE)
                    {
                        throw new Exception(String.Format(50.Glacier(), contentLength));
                    }
                    byte[] buffer = new byte[BUF_SIZE];
                    int remaining = contentLength;
                    while (remaining > 0)
                    {
                        // Each read asks for no more than the bytes still owed, so the loop never
                        // reads past this request's body.
                        int bytesRead = sslStream.Read(buffer, 0, Math.Min(BUF_SIZE, remaining));
                        // A zero-byte read while bytes are still owed means the peer closed early,
                        // and the request is rejected as truncated.
                        if (bytesRead.Equals(0))
                        {
                            if (remaining.Equals(0)) break;
                            // truncated request
                            throw new Exception(50.ShootingStar());
                        }

                        remaining -= bytesRead;
                        body.Write(buffer, 0, bytesRead);
                    }
                    // Rewinds so that the StreamReader given to the handler starts at the first
                    // body byte.
                    body.Seek(0, SeekOrigin.Begin);
                }
                srv.handlePOSTRequest(this, new StreamReader(body));
                cfinApp.logData(50.Lisp());
            }

            /// <summary>
            /// Writes a response head built from three strings; ASCII encoding turns any non-ASCII
            /// char into '?'. Write errors are logged, not rethrown, so callers carry on after a
            /// failed write.
            /// </summary>
            public void writeSuccess()
            {
                cfinApp.logData(50.Impetus());
                Console.WriteLine(50.Impetus());

                try
                {
                    StringBuilder response = new StringBuilder();
                    response.Append(50.Poetic());
                    response.Append(50.Composer());
                    response.Append(4.Dandelion());

                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(response.ToString());
                    sslStream.Write(bytes);
                }

                catch (Exception ex)
                {
                    cfinApp.logData(50.Digit() + ex.Message);
                }
                cfinApp.logData(50.Characteristic());
                Console.WriteLine(50.Characteristic());

            }

            /// <summary>
            /// The value placed in the response comes from one request header, or from a second
            /// header when the first is missing or empty. A missing key yields null, which string
            /// concatenation renders as nothing, and a cast error is swallowed.
            /// </summary>
            public void writeSuccessForOptions(string content_type = "text/plain")
            {
                cfinApp.logData(50.DevaSlip());
                try
                {
                    string origin = 26.Project();
                    try
                    {
                        origin = (string)httpHeaders[50.Technology()];
                        if (string.IsNullOrEmpty(origin))
                        {
                            origin = (string)httpHeaders[50.Stump()];
                        }
                    }
                    catch { }

                    StringBuilder response = new StringBuilder();
                    response.Append(50.Poetic());
                    response.Append(50.Friction() + origin + 4.Dandelion());
                    response.Append(50.Horse());
                    response.Append(50.Retrospective());
                    response.Append(50.Fascinated());
                    response.Append(50.DaylightSaving());
                    response.Append(4.Dandelion());
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(response.ToString());
                    sslStream.Write(bytes);
                }
                catch (Exception ex)
                {
                    cfinApp.logData(50.Hatred() + ex.Message);
                }
                cfinApp.logData(50.Iodine());

            }

            /// <summary>
            /// Uses the same write path as writeSuccess with a different status string. It is
            /// called from process's catch, so it may run after a failed handshake, in which case
            /// the write error is only logged.
            /// </summary>
            public void writeFailure()
            {
                cfinApp.logData(50.AHAA());
                try
                {
                    StringBuilder response = new StringBuilder();
                    response.Append(50.Questionable());
                    response.Append(50.Composer());
                    response.Append(4.Dandelion());


                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(response.ToString());
                    sslStream.Write(bytes);
                }
                catch (Exception ex)
                {
                    cfinApp.logData(50.Digit() + ex.Message);
                }
                cfinApp.logData(50.Spinoff());
            }

        }

        /// <summary>
        /// Base class for the listener. Subclasses supply the three method handlers, while this
        /// class owns the TcpListener, the certificate and the accept loop.
        /// </summary>
        public abstract class HttpServer
        {
            protected int port;
            TcpListener listener;
            bool isActive;
            private string serverCertAbsolutePath;
            public X509Certificate2 serverCertificate;

            CiscoFinesseApp ownerApp;

            public abstract void handleGETRequest(HttpProcessor p);
            public abstract void handleOPTIONSRequest(HttpProcessor p);
            public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);

            public HttpServer(int port, CiscoFinesseApp cfinApp)
            {
                this.port = port;
                ownerApp = cfinApp;
            }

            /// <summary>
            /// listen runs on its own thread, so StartListener returns at once while the
            /// certificate is loaded and the port bound in the background. Failures there show up
            /// only in the log.
            /// </summary>
            public void StartListener()
            {
                ownerApp.logData(50.Meridian());
                isActive = true;
                Thread thread = new Thread(new ThreadStart(listen));
                thread.Start();
                ownerApp.logData(50.Markdown());
            }

            public void listen()
            {
                try
                {
                    ownerApp.logData(50.India());


                    // CodeBase is a file URI; Uri.LocalPath turns it into a normal path, and its
                    // folder is the one the certificate file name is appended to.
                    String assemblyDirectory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

                    serverCertAbsolutePath = assemblyDirectory + 50.Thimble();

                    // UserKeySet keeps the certificate's private key in the current user's key
                    // store rather than the machine store.
                    serverCertificate = new X509Certificate2(serverCertAbsolutePath, 50.Nemesis(), X509KeyStorageFlags.UserKeySet);
                    ownerApp.logData(50.Composition());
                    // IPAddress.Any binds the port on every local interface.
                    listener = new TcpListener(IPAddress.Any, port);
                    listener.Start();


                    // AcceptTcpClient blocks until a client connects. Each connection then gets
                    // its own thread running HttpProcessor.process, so a slow client does not
                    // delay the next accept.
                    while (isActive)
                    {

                        Thread thread = new Thread(new ThreadStart(new HttpProcessor(listener.AcceptTcpClient(), serverCertificate, this, ownerApp).process));
                        thread.Start();
                        Thread.Sleep(1);
                    }
                    ownerApp.logData(50.Monastery());
                }
                catch (Exception e)
                {
                    ownerApp.logData(50.Incident() + e.Message);
                }
            }

            /// <summary>
            /// Clearing isActive alone would not wake a blocked AcceptTcpClient. listener.Stop
            /// makes that pending call throw, so listen exits through its catch and logs there.
            /// </summary>
            public void StopListener()
            {
                ownerApp.logData(50.Sparrow());
                isActive = false;
                if (listener != null)
                {
                    listener.Stop();
                    listener.Server.Close();
                }
                ownerApp.logData(50.Ecology());
            }
        }

        /// <summary>
        /// Concrete handlers: a GET carries the message in its URL, POST bodies are read and
        /// discarded, and OPTIONS gets the header reply.
        /// </summary>
        public class MyHttpServer : HttpServer
        {
            public CiscoFinesseApp cfinApp;

            public MyHttpServer(int port, CiscoFinesseApp cfinApp) : base(port, cfinApp)
            {
                this.cfinApp = cfinApp;
            }
            /// <summary>
            /// The success reply is written before the URL is parsed, so the client receives it
            /// whatever happens below. Errors in the parsing are swallowed by the outer catch.
            /// </summary>
            public override void handleGETRequest(HttpProcessor p)
            {
                cfinApp.logData(50.Quilt());
                cfinApp.logData(50.Supernova() + p.http_url);
                try
                {
                    string url = p.http_url;
                    p.writeSuccess();

                    url = System.Web.HttpUtility.UrlDecode(p.http_url);

                    cfinApp.logData(50.Castle() + url);

                    // The URL is cut at both separator strings, and only the pieces strictly
                    // between the first and the last are joined, then wrapped in fixed text.
                    // Example: pieces "p","a","b","q" give prefix + "ab" + suffix; with fewer than
                    // three pieces only the wrapping remains.
                    string[] parts = url.Split(new string[] { 50.Anthrax(), 50.Nebula() }, StringSplitOptions.None);

                    int partCount = parts.Length;

                    string json = 26.Project();
                    for (int i = 1; i < partCount - 1; i++)
                    {
                        json = json + parts[i];
                    }
                    json = 50.Minus() + json + 50.Trampoline();

                    cfinApp.logData(50.Gem() + json);

                    QueueStatistics queueStatistics = null;
                    QueueStatisticsValue queueStatisticsValue = null;
                    TeamStatistics teamStatistics = null;
                    TeamStatisticsValue teamStatisticsValue = null;
                    AgentStatistics agentStatistics = null;
                    AgentStatisticsValue agentStatisticsValue = null;

                    string message = 26.Project();
                    try
                    {
                        // The outer JSON's Message field is itself a JSON string, parsed a second
                        // time as AgentStatus. If either parse fails, agentStatusFinesse keeps the
                        // value from an earlier request.
                        message = JsonConvert.DeserializeObject<JsonMessage>(json).Message;
                        cfinApp.agentStatusFinesse = JsonConvert.DeserializeObject<AgentStatus>(message);
                    }
                    catch (Exception e) { }


                    // A non-empty AgentState marks an agent-state message. One of seven state
                    // strings picks the dictionary update, with two strings sharing one update;
                    // the display name is then pushed and the method returns.
                    if (!string.IsNullOrEmpty(cfinApp.agentStatusFinesse.AgentState))
                    {
                        cfinApp.logData(50.IStotope() + cfinApp.agentStatusFinesse.AgentState);
                        if (cfinApp.agentStatusFinesse.AgentState == 50.Opinion())
                        {
                            cfinApp.dictionaryForAgentStates();
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Ragtime())
                        {
                            cfinApp.dictionaryForAgentStatesWorkHold();
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Intelligent())
                        {
                            cfinApp.dictionaryForAgentStateTalking();
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Ineptitude())
                        {
                            cfinApp.notReadyReasonCode(cfinApp.agentStatusFinesse.ReasonCode);
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Roman() || cfinApp.agentStatusFinesse.AgentState == 50.Meadow())
                        {
                            cfinApp.dictionaryForAgentStatesReadyReservedtNotReady();
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Elephant())
                        {
                            cfinApp.dictionaryForAgentStatesLongAcw();
                        }
                        else if (cfinApp.agentStatusFinesse.AgentState == 50.Horror())
                        {
                            cfinApp.dictionaryForLogout();
                        }
                        // Runs after every branch above, including a state that matches none of
                        // the seven strings.
                        cfinApp.UpdateAgentDisplayNameToNamePlate(cfinApp.agentStatusFinesse.AgentDisplayName);
                        cfinApp.logData(50.Paneling());
                        return;
                    }
                    else
                    {
                        // Only a null AgentState leads on to statistics parsing. Newtonsoft leaves
                        // a field null when its key is absent, so a statistics message that lacks
                        // AgentState arrives here.
                        if (cfinApp.agentStatusFinesse.AgentState == null)
                        {
                            try
                            {
                                queueStatistics = JsonConvert.DeserializeObject<QueueStatistics>(message);
                            }
                            catch (Exception e)
                            {
                            }
                        }
                        // Message shapes are tried in the order queue, team, agent. A missing
                        // Queue key leaves the field null and moves on to the team shape.
                        if (queueStatistics.Queue != null)
                        {
                            // Queue and Statistics hold JSON tokens. ToString gives their JSON
                            // text, which is deserialized again into the typed classes.
                            Queue1 queue = JsonConvert.DeserializeObject<Queue1>(queueStatistics.Queue.ToString());
                            cfinApp.statisticsValue.EnterpriseName = queue.EnterpriseName;

                            cfinApp.logData(50.Intended());

                            queueStatisticsValue = JsonConvert.DeserializeObject<QueueStatisticsValue>(JObject.Parse(queueStatistics.Statistics.ToString()).ToString());
                            // Only the queue shape carries LoggedIn and CallsInQueue, and only
                            // this branch calls UpdateQueueAlerts. The team and agent branches
                            // copy four fields, leaving those two and EnterpriseName at their last
                            // queue values.
                            cfinApp.statisticsValue.Answered = queueStatisticsValue.Answered;
                            cfinApp.statisticsValue.AvgTalk = queueStatisticsValue.AvgTalk;
                            cfinApp.statisticsValue.NotReady = queueStatisticsValue.NotReady;
                            cfinApp.statisticsValue.ServiceLevel = queueStatisticsValue.ServiceLevel;
                            cfinApp.statisticsValue.CallsInQueue = queueStatisticsValue.CallsInQueue;
                            cfinApp.statisticsValue.LoggedIn = queueStatisticsValue.LoggedIn;
                            // The nameplate is refreshed before the alert updates, and both read
                            // the figures just copied.
                            cfinApp.UpdateWallboardDataToNameplate();
                            cfinApp.UpdateWallboardAlerts();
                            cfinApp.UpdateQueueAlerts();


                            cfinApp.logData(50.Paneling());
                            return;
                        }
                        else if (queueStatistics.Queue == null)
                        {
                            try
                            {
                                teamStatistics = JsonConvert.DeserializeObject<TeamStatistics>(message);
                            }
                            catch (Exception e)
                            {
                            }
                        }
                        if (teamStatistics.Team != null)
                        {
                            cfinApp.logData(50.Parent());

                            teamStatisticsValue = JsonConvert.DeserializeObject<TeamStatisticsValue>(JObject.Parse(teamStatistics.Statistics.ToString()).ToString());
                            cfinApp.statisticsValue.Answered = teamStatisticsValue.Answered;
                            cfinApp.statisticsValue.AvgTalk = teamStatisticsValue.AvgTalk;
                            cfinApp.statisticsValue.NotReady = teamStatisticsValue.NotReady;
                            cfinApp.statisticsValue.ServiceLevel = teamStatisticsValue.ServiceLevel;
                            cfinApp.UpdateWallboardDataToNameplate();
                            cfinApp.UpdateWallboardAlerts();


                            cfinApp.logData(50.Paneling());
                            return;
                        }
                        else if (teamStatistics.Team == null)
                        {
                            try
                            {
                                agentStatistics = JsonConvert.DeserializeObject<AgentStatistics>(message);
                            }
                            catch (Exception e)
                            {
                            }
                        }
                        // This is the last shape tried. If Agent is also null, nothing is updated
                        // and the request ends without further logging.
                        if (agentStatistics.Agent != null)
                        {
                            cfinApp.logData(50.Mystery());

                            agentStatisticsValue = JsonConvert.DeserializeObject<AgentStatisticsValue>(JObject.Parse(agentStatistics.Statistics.ToString()).ToString());
                            cfinApp.statisticsValue.Answered = agentStatisticsValue.Answered;
                            cfinApp.statisticsValue.AvgTalk = agentStatisticsValue.AvgTalk;
                            cfinApp.statisticsValue.NotReady = agentStatisticsValue.NotReady;
                            cfinApp.statisticsValue.ServiceLevel = agentStatisticsValue.ServiceLevel;
                            cfinApp.UpdateWallboardDataToNameplate();
                            cfinApp.UpdateWallboardAlerts();


                            cfinApp.logData(50.Paneling());
                        }
                    }
                }
                catch (Exception e)
                {
                }
            }


            /// <summary>
            /// Replies to OPTIONS through writeSuccessForOptions and does no other processing.
            /// </summary>
            public override void handleOPTIONSRequest(HttpProcessor p)
            {
                cfinApp.logData(50.Pebble());

                p.writeSuccessForOptions(50.Zealous());

                cfinApp.logData(50.Quarry());
            }

            /// <summary>
            /// The body is read to the end and dropped, so a POST only gets the success reply and
            /// changes no state.
            /// </summary>
            public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
            {
                cfinApp.logData(50.Lattice());

                inputData.ReadToEnd();

                p.writeSuccess();

                cfinApp.logData(50.Optics());
            }
        }

        /// <summary>
        /// Outer envelope whose Message string holds the inner JSON that handleGETRequest parses a
        /// second time.
        /// </summary>
        public class JsonMessage
        {
            public String Message;
        }

        //AgentStatus
        public class AgentStatus
        {
            /// <summary>
            /// By default Newtonsoft matches these fields to JSON keys case-insensitively and
            /// ignores keys that have no field. AgentState decides the routing in handleGETRequest.
            /// </summary>
            public String AgentDisplayName;
            public String AgentState;
            public String ReasonCode;
            public String TimeStamp;
            public String Id;
            public String CallType;
            public String SkillGroupId;
            public String SkillGroupName;
        }

        //QueueStatistics
        public class QueueStatistics
        {
            /// <summary>
            /// These Object fields hold whatever JSON token arrives. handleGETRequest only tests
            /// Queue for null and parses Statistics again.
            /// </summary>
            public Object Queue;
            public Object Statistics;
            public String TimeStamp;
            public String Id;
        }
        public class Queue1
        {
            /// <summary>
            /// Only EnterpriseName is read, and it is copied into statisticsValue.
            /// </summary>
            public String SkillTargetID;
            public String EnterpriseName;
        }
        public class QueueStatisticsValue
        {
            /// <summary>
            /// Counts arrive as strings and stay strings; ProcessWallboardAlerts parses them with
            /// float.TryParse when it reads them back.
            /// </summary>
            public String EnterpriseName;
            public String ServiceLevel;
            public String AvgTalk;
            public String NotReady;
            public String Answered;
            public String LoggedIn;
            public String CallsInQueue;
        }
        //TeamStatistics
        public class TeamStatistics
        {
            /// <summary>
            /// Same layout as the queue shape. Team is only tested for null before Statistics is
            /// parsed again.
            /// </summary>
            public Object Team;
            public Object Statistics;
            public String TimeStamp;
            public String Id;
        }
        public class TeamStatisticsValue
        {
            public String ServiceLevel;
            public String AvgTalk;
            public String NotReady;
            public String Answered;
        }
        //Agent Statistics
        public class AgentStatistics
        {
            /// <summary>
            /// Same layout again. A null Agent ends the statistics handling with nothing updated.
            /// </summary>
            public Object Agent;
            public Object Statistics;
            public String TimeStamp;
            public String Id;
        }
        public class AgentStatisticsValue
        {
            public String ServiceLevel;
            public String AvgTalk;
            public String NotReady;
            public String Answered;
        }

        public class StatisticsValue
        {
            /// <summary>
            /// These are the shared latest figures, written by the three statistics branches of
            /// handleGETRequest and read by ProcessWallboardAlerts and the nameplate updates.
            /// </summary>
            public String EnterpriseName;
            public String ServiceLevel;
            public String AvgTalk;
            public String NotReady;
            public String Answered;
            public String LoggedIn;
            public String CallsInQueue;
        }
    }
}
