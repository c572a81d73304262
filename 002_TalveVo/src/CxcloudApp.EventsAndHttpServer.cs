using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Text;
using System.Web;
using System.Collections;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Diagnostics;

using System.Linq;                    
using Clifton.Core;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace TalveVo
{
    public partial class CxcloudApp
    {
        internal void Disable()
        {
            // Errors from stopping the listener are swallowed, so the controls below are disabled
            // even if the stop fails.
            try
            {
                StopHttpServer();
            }
            catch (Exception)
            {
            }
            mainConfigureForm.cbxLorrenexDevicesList.Enabled = false;
            mainConfigureForm.cxcloudButton2.Enabled = false;
            dataGridMenu.Enabled = false;
            dataGridConfigure.Enabled = false;
            mainConfigureForm.cxcloudButton3.Enabled = false;
            mainConfigureForm.cxcloudPairButton.Enabled = false;
            // With this flag false, OnSessionUnlocked no longer reapplies the last requested
            // status. OnResume does not check the flag.
            bsPresenceIntegration = false;
            UpdateMatchingDevices();
        }

        /// <summary>
        /// Connect and disconnect run the same sequence: stop blink and pulse work on matching
        /// devices, then recompute which devices should light.
        /// </summary>
        internal void OnDeviceConnected()
        {
            ResetDevices();
            UpdateLights();
        }

        internal void OnDeviceDisconnected()
        {
            ResetDevices();
            UpdateLights();
        }

        internal void OnSessionLocked()
        {
            Log(a.eg.뽓뻭());
            // Both fields are set to the same value, so the next ApplyStatus with a different
            // requestedStatus counts as a change and calls UpdateVendorPresence.
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            inMeeting = false;
            ResetDevices();
            UpdateMatchingDevices();
            Log(a.eg.뽓뽟());
        }

        internal void OnSessionUnlocked()
        {
            Log(a.eg.뽓뽊());
            // requestedStatus is left as it was, so ApplyStatus below replays the last status
            // requested before the lock. Because currentStatus was just reset, that replay reaches
            // UpdateVendorPresence unless the request equals the reset value.
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            inMeeting = false;
            if (bsPresenceIntegration)
            {
                ApplyStatus();
            }
            Log(a.eg.뽓뻸());
        }

        internal void OnSuspend()
        {
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            inMeeting = false;
            ResetDevices();
            UpdateMatchingDevices();
        }

        /// <summary>
        /// Unlike OnSessionUnlocked, this reapplies the last requested status without checking
        /// bsPresenceIntegration.
        /// </summary>
        internal void OnResume()
        {
            currentStatus = a.eg.뼆뼆();
            previousStatus = a.eg.뼆뼆();
            inMeeting = false;
            ApplyStatus();
        }
        internal void UpdateLights()
        {
            UpdateMatchingDevices();
        }
        /// <summary>
        /// Visits MAX_NUM_RADIO_BUTTONS slots, so aoLorrenexDevices must hold at least that many
        /// non-null entries. Only devices whose activeClients contains the a.eg.뻽뽅() value are
        /// touched.
        /// </summary>
        internal void ResetDevices()
        {
            for (int i = 0; i < (int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()))
                {
                    // Each stop flag is set before the matching wait call, and blink is handled
                    // fully before pulse, so the two threads are stopped one after the other.
                    mainConfigureForm.aoLorrenexDevices[i].lightOff = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForBlinkThread();
                    mainConfigureForm.aoLorrenexDevices[i].pulseStopped = true;
                    mainConfigureForm.aoLorrenexDevices[i].WaitForPulsateThread();
                }
            }
        }
        /// <summary>
        /// Uses the same device filter as ResetDevices, but only calls Set on each matching
        /// device's statusUpdateHandle and does not wait.
        /// </summary>
        internal void SignalDevices()
        {
            for (int i = 0; i < (int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS; i++)
            {
                if (!string.IsNullOrEmpty(mainConfigureForm.aoLorrenexDevices[i].activeClients) && mainConfigureForm.aoLorrenexDevices[i].activeClients.Contains(a.eg.뻽뽅()))
                {
                    mainConfigureForm.aoLorrenexDevices[i].statusUpdateHandle.Set();
                }
            }
        }
        /// <summary>
        /// Maps requestedStatus onto one of eight known values. The values set by OnCallRinging,
        /// OnCallConnected, OnCallHeld, OnCallWrapUp and OnPresenceBusy set inMeeting true; those
        /// from OnPresenceAvailable, OnPresenceAway and OnPresenceOffline set it false. A null,
        /// empty or unknown request changes nothing. For example, if the status is ringing and a
        /// connected request arrives, previous becomes ringing, current becomes connected and
        /// UpdateVendorPresence runs. Sending connected again finds previous equal to current and
        /// skips the update.
        /// </summary>
        internal void ApplyStatus()
        {
            try
            {
                if (!string.IsNullOrEmpty(requestedStatus))
                {
                    if (requestedStatus.Equals(a.eg.뼆뻧()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뼆뻧();
                        inMeeting = true;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뼆뽐()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뼆뽐();
                        inMeeting = true;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뽓뼕()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뽓뼕();
                        inMeeting = true;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뽓뽈()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뽓뽈();
                        inMeeting = true;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뼆뼍()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뼆뼍();
                        inMeeting = false;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뽓뻼()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뽓뻼();
                        inMeeting = false;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뻽뽈()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뻽뽈();
                        inMeeting = true;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                    else if (requestedStatus.Equals(a.eg.뼆뼆()))
                    {
                        previousStatus = currentStatus;
                        currentStatus = a.eg.뼆뼆();
                        inMeeting = false;
                        if (!previousStatus.Equals(currentStatus))
                        {
                            UpdateVendorPresence();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, including those from UpdateVendorPresence, go only to the console and
                // are not logged through Log.
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// StartListener returns as soon as the listener thread starts. Certificate-loading and
        /// port-binding errors therefore happen on that thread and are logged there, not caught
        /// here.
        /// </summary>
        internal void StartHttpServer()
        {
            try
            {
                Log(a.eg.뽓뼁());
                localHttpServer = new MyHttpServer(8446, this);
                localHttpServer.StartListener();
            }
            catch (Exception ex)
            {
                Log(a.eg.뽓뼷() + ex.Message);
            }
            Log(a.eg.뽓뽌());
        }
        internal void StopHttpServer()
        {
            try
            {
                Log(a.eg.뽓뼂());
                // The field is cleared after stopping, so a second call, or a call before any
                // start, only logs.
                if (localHttpServer != null)
                {
                    localHttpServer.StopListener();
                    localHttpServer = null;
                }
            }
            catch (Exception ex)
            {
                Log(a.eg.뽓뼇() + ex.Message);
            }
            Log(a.eg.뽓뼔());
        }
        /// <summary>
        /// Each call and presence handler follows the same pattern: log, store the target value in
        /// requestedStatus, snapshot currentStatus, and let ApplyStatus decide whether the change
        /// reaches UpdateVendorPresence. These handlers run on the per-connection threads of the
        /// HTTP server.
        /// </summary>
        private void OnCallRinging()
        {
            Log(a.eg.뽓뻮());
            requestedStatus = a.eg.뼆뻧();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뼢());
        }

        private void OnCallConnected()
        {
            Log(a.eg.뽓뼑());
            requestedStatus = a.eg.뼆뽐();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뽇());
        }

        private void OnCallHeld()
        {
            Log(a.eg.뽓뼴());
            requestedStatus = a.eg.뽓뼕();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뽛());
        }

        private void OnCallWrapUp()
        {
            Log(a.eg.뽓뼅());
            requestedStatus = a.eg.뽓뽈();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뽖());
        }

        private void OnPresenceAvailable()
        {
            Log(a.eg.뽓뽅());
            requestedStatus = a.eg.뼆뼍();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뼠());
        }

        private void OnPresenceAway()
        {
            Log(a.eg.뽓뻷());
            requestedStatus = a.eg.뽓뻼();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뻱());
        }

        private void OnPresenceBusy()
        {
            Log(a.eg.뽓뼃());
            requestedStatus = a.eg.뻽뽈();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뼯());
        }

        private void OnPresenceOffline()
        {
            Log(a.eg.뽓뽉());
            requestedStatus = a.eg.뼆뼆();
            previousStatus = currentStatus;
            ApplyStatus();
            Log(a.eg.뽓뽝());
        }
        /// <summary>
        /// The HTTP classes nested below also call this private method. When loggingEnabled is
        /// false, every log call in this file is dropped.
        /// </summary>
        private void Log(string str)
        {
            if (!loggingEnabled)
            {
                return;
            }
            Logger.WriteToLog(str);
        }
        internal int selectedDeviceIndex = -1;

        /// <summary>
        /// Each outer array has one slot per radio-button device. Every inner array starts out
        /// null.
        /// </summary>
        internal string[][] incomingCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onCallSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] incomingChatSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] onChatSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] availableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] unavailableSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] busySettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] brightnessSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];
        internal string[][] flashSpeedSettings = new string[(int)MainConfigureForm.MAX_NUM_RADIO_BUTTONS][];

        private string[] colorNames = new string[]
        {
            a.eg.뼆뼜(),
            a.eg.뻱(),
            a.eg.뼆뼋(),
            a.eg.뼆뽄(),
            a.eg.뼆뼞(),
            a.eg.뻽뽃()
        };
        /// <summary>
        /// The same entries as colorNames, with a.eg.뻷() inserted at the second position.
        /// </summary>
        private string[] extendedColorNames = new string[]
        {
            a.eg.뼆뼜(),
            a.eg.뻷(),
            a.eg.뻱(),
            a.eg.뼆뼋(),
            a.eg.뼆뽄(),
            a.eg.뼆뼞(),
            a.eg.뻽뽃()
        };
        private string[] speedNames = new string[]
        {
            a.eg.뻽뼡(),
            a.eg.뻽뽞(),
            a.eg.뻽뻥()
        };
        private string[] volumeNames = new string[]
        {
            a.eg.뻽뼶(),
            a.eg.뻽뽍(),
            a.eg.뻽뽙(),
            a.eg.뻽뼏()
        };

        private string[] tuneNames = new string[]
        {
            a.eg.뻽뼗(),
            a.eg.뻽뼊(),
            a.eg.뻽뽆(),
            a.eg.뻽뽎(),
            a.eg.뻽뻬(),
            a.eg.뻽뻴(),
            a.eg.뻽뼹(),
            a.eg.뻽뼮(),
            a.eg.뻽뼰(),
            a.eg.뻽뼧(),
            a.eg.뻽뽠()
        };
        /// <summary>
        /// Holds tuneNames with four more entries inserted before the final entry, which both lists
        /// share.
        /// </summary>
        private string[] extendedTuneNames = new string[]
        {
            a.eg.뻽뼗(),
            a.eg.뻽뼊(),
            a.eg.뻽뽆(),
            a.eg.뻽뽎(),
            a.eg.뻽뻬(),
            a.eg.뻽뻴(),
            a.eg.뻽뼹(),
            a.eg.뻽뼮(),
            a.eg.뻽뼰(),
            a.eg.뻽뼧(),
            a.eg.뻽뻪(),
            a.eg.뻽뽑(),
            a.eg.뻽뻨(),
            a.eg.뻽뻫(),
            a.eg.뻽뽠()
        };

        /// <summary>
        /// Shares only its final entry with tuneNames and extendedTuneNames.
        /// </summary>
        private string[] alternateTuneNames = new string[]
        {
            a.eg.뼃(),
            a.eg.뻽뻩(),
            a.eg.뻽뼺(),
            a.eg.뻽뼐(),
            a.eg.뻽뽋(),
            a.eg.뻽뽀(),
            a.eg.뻽뼿(),
            a.eg.뻽뼲(),
            a.eg.뻽뼵(),
            a.eg.뻽뼟(),
            a.eg.뻽뻦(),
            a.eg.뻽뻤(),
            a.eg.뻽뼛(),
            a.eg.뻽뼣(),
            a.eg.뻽뽠()
        };
        private string[] patternNames = new string[]
        {
            a.eg.뻽뻯(),
            a.eg.뻽뻣(),
            a.eg.뻽뼫(),
            a.eg.뻽뻼(),
            a.eg.뻽뼝()
        };
        private string[] modeNames = new string[]
        {
            a.eg.뽓뼄(),
            a.eg.뽓뼎()
        };
        private string[] flashNames = new string[]
        {
            a.eg.뻽뻳(),
            a.eg.뻽뽜(),
            a.eg.뻽뻺()
        };

        private string[] toggleNames = new string[]
        {
            a.eg.뼯(),
            a.eg.뻽뼂()
        };

        /// <summary>
        /// Lists the seven non-offline values ApplyStatus accepts, in the order of its branches.
        /// The offline value a.eg.뼆뼆() is left out.
        /// </summary>
        private string[] statusNames = new string[]
        {
            a.eg.뼆뻧(),
            a.eg.뼆뽐(),
            a.eg.뽓뼕(),
            a.eg.뽓뽈(),
            a.eg.뼆뼍(),
            a.eg.뽓뻼(),
            a.eg.뻽뽈()
        };


        /// <summary>
        /// All three start at the same value that lock, unlock, suspend and resume reset to, so a
        /// fresh instance behaves like one just unlocked.
        /// </summary>
        private string previousStatus = a.eg.뼆뼆();
        internal string currentStatus = a.eg.뼆뼆();
        private string requestedStatus = a.eg.뼆뼆();

        /// <summary>
        /// Handles one accepted connection. The public fields are filled by parseRequest and
        /// readHeaders and then read by the HttpServer handlers, which write their responses
        /// through sslStream.
        /// </summary>
        public class HttpProcessor
        {
            public TcpClient socket;
            public HttpServer srv;
            public SslStream sslStream;
            public string http_method;
            public string http_url;
            public string http_protocol_versionstring;
            public Hashtable httpHeaders = new Hashtable();
            private X509Certificate2 certificate;
            public CxcloudApp cxcloudApp;
            private const int BufferSize = 4096;
            /// <summary>
            /// Upper limit on a POST body: 10485760 bytes, or 10 MiB.
            /// </summary>
            private static int MaxPostSize = 10485760;
            public HttpProcessor(TcpClient s, X509Certificate2 serverCertificate, HttpServer srv, CxcloudApp cxcloudApp)
            {
                socket = s;
                this.srv = srv;
                certificate = serverCertificate;
                this.cxcloudApp = cxcloudApp;
            }
            /// <summary>
            /// Reads one byte at a time, skips every CR and stops at LF or end of stream. Each byte
            /// becomes one char, so multi-byte UTF-8 text is not rebuilt. For example, the bytes of
            /// "Host: x\r\n" give "Host: x". A read error, such as the 5-second timeout, is
            /// swallowed and the partial line is returned. The result is never null; at end of
            /// stream it is the starting value, which readHeaders treats as the end of headers.
            /// </summary>
            private String ReadLine(SslStream stream)
            {
                int next_char;
                string data = a.eg.뼾();
                try
                {
                    while (true)
                    {
                        next_char = stream.ReadByte();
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
                        else
                        {
                            data += Convert.ToChar(next_char);
                        }
                    }
                }
                catch(Exception ex)
                {

                }
                return data;
            }
            /// <summary>
            /// The order is required: the TLS handshake must finish before any read, and the
            /// request line must be read before the headers, which must be read before the body. A
            /// method other than GET, POST or OPTIONS gets no response and is simply closed.
            /// </summary>
            public void process()
            {
                try
                {
                    cxcloudApp.Log(a.eg.뽚뽘());
                    // Passing true keeps the underlying network stream open when the SslStream is
                    // released. The connection ends only when socket.Close runs.
                    sslStream = new SslStream(socket.GetStream(), true);
                    sslStream.AuthenticateAsServer(certificate);
                    cxcloudApp.Log(a.eg.뽚뼙());
                    // A client that stalls for more than 5 seconds makes a read or write throw.
                    sslStream.ReadTimeout = 5000;
                    sslStream.WriteTimeout = 5000;
                    parseRequest();
                    
                    readHeaders();
                    if (http_method.Equals(a.eg.뼽뼜()))
                    {
                        cxcloudApp.Log(a.eg.뽚뼥());
                        handleGETRequest();
                    }
                    else if (http_method.Equals(a.eg.뻶뻿()))
                    {
                        cxcloudApp.Log(a.eg.뽚뼤());
                        handlePOSTRequest();
                    }
                    else if (http_method.Equals(a.eg.뽚뽐()))
                    {
                        handleOPTIONSRequest();
                    }
                    sslStream.Flush();
                    sslStream = null;
                    socket.Close();
                }
                catch (Exception ex)
                {
                    // Any parse, handshake or handler exception lands here, and writeFailure then
                    // tries to send an error status on the same stream.
                    cxcloudApp.Log(a.eg.뽚뼓() + ex.Message);
                    writeFailure();
                }
                cxcloudApp.Log(a.eg.뽚뼳());
            }
            
            public void parseRequest()
            {
                // Splits on single spaces, so "GET /path HTTP/1.1" gives three parts. A URL
                // containing a literal space, or a doubled space, gives a different count and is
                // rejected.
                string[] array = this.ReadLine(sslStream).Split(new char[]
                {
                    ' '
                });
                if (array.Length != 3)
                {
                    throw new Exception(a.eg.뽚뻰());
                }
                http_method = array[0].ToUpper();
                http_url = array[1];
                http_protocol_versionstring = array[2];
            }
            /// <summary>
            /// Stops at the first line equal to the a.eg.뼾() value, the same value ReadLine returns
            /// at end of stream. For "Content-Length:   42", the key is "Content-Length" and the
            /// value is "42": leading spaces are skipped, but trailing ones are kept. Keys are
            /// case-sensitive, and a repeated header keeps its last value. A line with no colon
            /// throws.
            /// </summary>
            public void readHeaders()
            {
                string text;
                while ((text = this.ReadLine(sslStream)) != null)
                {
                    if (text.Equals(a.eg.뼾()))
                    {
                        return;
                    }
                    int num = text.IndexOf(':');
                    if (num == -1)
                    {
                        throw new Exception(a.eg.뽚뻵() + text);
                    }
                    string key = text.Substring(0, num);
                    int num2 = num + 1;
                    while (num2 < text.Length && text[num2] == ' ')
                    {
                        num2++;
                    }
                    string value = text.Substring(num2, text.Length - num2);
                    httpHeaders[key] = value;
                }
            }
            public void handleGETRequest()
            {
                cxcloudApp.Log(a.eg.뽚뻿());
                srv.handleGETRequest(this);
                cxcloudApp.Log(a.eg.뽚뼜());
            }
            public void handleOPTIONSRequest()
            {
                cxcloudApp.Log(a.eg.뽚뼋());
                srv.handleOPTIONSRequest(this);
                cxcloudApp.Log(a.eg.뽚뽄());
            }
            /// <summary>
            /// Reads exactly Content-Length bytes in chunks of at most 4096; 10000 bytes are read
            /// as 4096, 4096 and 1808. Without the header, the handler gets an empty reader. A
            /// non-numeric length throws from Convert.ToInt32, and a zero or negative length reads
            /// nothing.
            /// </summary>
            public void handlePOSTRequest()
            {
                cxcloudApp.Log(a.eg.뽚뼞());
                int num = 0;
                MemoryStream memoryStream = new MemoryStream();
                if (httpHeaders.ContainsKey(a.eg.뽚뼬()))
                {
                    num = Convert.ToInt32(httpHeaders[a.eg.뽚뼬()]);
                    if (num > MaxPostSize)
                    {
                        throw new Exception(string.Format(a.eg.뽚뽒(), num));
                    }
                    byte[] buffer = new byte[BufferSize];
                    int i = num;
                    while (i > 0)
                    {
                        // Read may return fewer bytes than asked. The loop keeps going until the
                        // remaining count i reaches zero, and stops with an exception if the
                        // stream ends early.
                        int num2 = sslStream.Read(buffer, 0, Math.Min(BufferSize, i));
                        if (num2 == 0)
                        {
                            if (i == 0)
                            {
                                break;
                            }
                            throw new Exception(a.eg.뽚뼀());
                        }
                        else
                        {
                            i -= num2;
                            memoryStream.Write(buffer, 0, num2);
                        }
                    }
                    // Rewinds to the start so the StreamReader sees the body from its first byte
                    // instead of the write position.
                    memoryStream.Seek(0L, SeekOrigin.Begin);
                }
                StreamReader inputData = new StreamReader(memoryStream);
                
                srv.handlePOSTRequest(this, inputData);
                
                cxcloudApp.Log(a.eg.뽚뼭());
            }
            /// <summary>
            /// Sends three fixed ASCII pieces, a status line, a header and a terminator, as one
            /// write. A write failure is logged and not rethrown, so the handler that called this
            /// still runs to completion.
            /// </summary>
            public void writeSuccess()
            {
                cxcloudApp.Log(a.eg.뽚뽕());
                Console.WriteLine(a.eg.뽚뽕());
                try
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(a.eg.뽚뽂());
                    stringBuilder.Append(a.eg.뽚뼦());
                    stringBuilder.Append(a.eg.뻶뽠());
                    byte[] bytes = Encoding.ASCII.GetBytes(stringBuilder.ToString());
                    sslStream.Write(bytes);
                }
                catch (Exception ex)
                {
                    cxcloudApp.Log(a.eg.뽚뼻() + ex.Message);
                }
                cxcloudApp.Log(a.eg.뽚뽗());
                Console.WriteLine(a.eg.뽚뽗());
            }
            /// <summary>
            /// Copies the value of one request header into a response header, falling back to a
            /// second header when the first is absent or empty. A missing key gives null from the
            /// Hashtable, and null concatenates as an empty string. Four more fixed headers and the
            /// terminator follow.
            /// </summary>
            public void writeSuccessForOptions(string content_type = "text/plain")
            {
                cxcloudApp.Log(a.eg.뽚뽁());
                try
                {
                    string str = a.eg.뼾();
                    try
                    {
                        str = (string)httpHeaders[a.eg.뽚뻻()];
                        if (string.IsNullOrEmpty(str))
                        {
                            str = (string)httpHeaders[a.eg.뽚뼨()];
                        }
                    }
                    catch
                    {

                    }
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(a.eg.뽚뽂());
                    stringBuilder.Append(a.eg.뽚뽚() + str + a.eg.뻶뽠());
                    stringBuilder.Append(a.eg.뽚뼌());
                    stringBuilder.Append(a.eg.뽚뼒());
                    stringBuilder.Append(a.eg.뽚뼈());
                    stringBuilder.Append(a.eg.뽚뼘());
                    stringBuilder.Append(a.eg.뻶뽠());
                    byte[] bytes = Encoding.ASCII.GetBytes(stringBuilder.ToString());
                    sslStream.Write(bytes);
                }
                catch (Exception ex)
                {
                    cxcloudApp.Log(a.eg.뽚뼖() + ex.Message);
                }
                cxcloudApp.Log(a.eg.뽚뽔());
            }
            /// <summary>
            /// Has the same shape as writeSuccess but a different first piece; the header and
            /// terminator pieces are shared.
            /// </summary>
            public void writeFailure()
            {
                cxcloudApp.Log(a.eg.뽚뼩());
                try
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    stringBuilder.Append(a.eg.뽚뽏());
                    stringBuilder.Append(a.eg.뽚뼦());
                    stringBuilder.Append(a.eg.뻶뽠());
                    byte[] bytes = Encoding.ASCII.GetBytes(stringBuilder.ToString());
                    sslStream.Write(bytes);
                }
                catch (Exception ex)
                {
                    cxcloudApp.Log(a.eg.뽚뼻() + ex.Message);
                }
                cxcloudApp.Log(a.eg.뽚뼸());
            }
        }

        /// <summary>
        /// Owns the TCP listener and the certificate. Subclasses supply the three method handlers
        /// that HttpProcessor.process calls.
        /// </summary>
        public abstract class HttpServer
        {
            protected int port;
            private TcpListener listener;
            private bool isActive;
            private string certificatePath;
            public X509Certificate2 serverCertificate;
            private CxcloudApp app;
            public abstract void handleGETRequest(HttpProcessor p);
            public abstract void handleOPTIONSRequest(HttpProcessor p);
            public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
            public HttpServer(int port, CxcloudApp cxcloudApp)
            {
                this.port = port;
                app = cxcloudApp;
            }
            public void StartListener()
            {
                app.Log(a.eg.뽚뼚());
                isActive = true;
                // A new Thread is a foreground thread by default, so the listener keeps the
                // process alive until StopListener ends its loop.
                Thread thread = new Thread(new ThreadStart(listen));
                thread.Start();
                app.Log(a.eg.뽚뼉());
            }
            public void listen()
            {
                try
                {
                    app.Log(a.eg.뽚뻹());
                    // CodeBase is a URI; converting it to a local path gives the folder that holds
                    // the running assembly, and the certificate file is looked up there.
                    string localPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                    certificatePath = localPath + a.eg.뽚뻢();
                    serverCertificate = new X509Certificate2(certificatePath, a.eg.뽚뼪(), X509KeyStorageFlags.UserKeySet);
                    app.Log(a.eg.뽚뼼());
                    // Binds only to the loopback address, so only processes on this machine can
                    // connect.
                    listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    while (isActive)
                    {
                        // AcceptTcpClient blocks until a client connects. When StopListener stops
                        // the listener, the pending accept throws, and listen leaves through the
                        // catch below rather than the loop test.
                        HttpProcessor httpProcessor = new HttpProcessor(listener.AcceptTcpClient(), serverCertificate, this, app);
                        Thread thread = new Thread(new ThreadStart(httpProcessor.process));
                        thread.Start();
                        // Each connection gets its own thread, so handlers for several clients can
                        // run at once against the same CxcloudApp fields.
                        Thread.Sleep(1);
                    }
                    app.Log(a.eg.뽚뻥());
                }
                catch (Exception ex)
                {
                    app.Log(a.eg.뽚뼡() + ex.Message);
                }
            }
            /// <summary>
            /// listener is still null if listen has not reached its creation yet, for example while
            /// the certificate is loading. In that case only isActive is cleared.
            /// </summary>
            public void StopListener()
            {
                app.Log(a.eg.뽚뽞());
                isActive = false;
                if (listener != null)
                {
                    listener.Stop();
                    listener.Server.Close();
                }
                app.Log(a.eg.뽚뽃());
            }
        }

        public class MyHttpServer : HttpServer
        {
            public CxcloudApp cxcloudApp;
            public MyHttpServer(int port, CxcloudApp cxcloudApp) : base(port, cxcloudApp)
            {
                this.cxcloudApp = cxcloudApp;
            }
            /// <summary>
            /// The success response is written before the URL is parsed, so the client gets the
            /// same answer even when the message is malformed or ignored.
            /// </summary>
            public override void handleGETRequest(HttpProcessor p)
            {
                cxcloudApp.Log(a.eg.뼌뼛());
                cxcloudApp.Log(a.eg.뼌뼣() + p.http_url);
                try
                {
                    string src = p.http_url;
                    p.writeSuccess();
                    src = System.Web.HttpUtility.UrlDecode(p.http_url);
                    cxcloudApp.Log(a.eg.뼌뼗() + src);
                    // After URL-decoding, the URL is split on two separators. Only the inner
                    // pieces are joined and wrapped into a JSON object. For example, pieces [p0,
                    // p1, p2, p3] give prefix + p1 + p2 + suffix. Fewer than three pieces leave
                    // text empty, and the method returns.
                    string[] array = src.Split(new string[]
                    {
                        a.eg.뼌뼊(),
                        a.eg.뼌뽆()
                    }, StringSplitOptions.None);
                    int num = array.Length;
                    string text = a.eg.뼾();
                    for (int i = 1; i < num - 1; i++)
                    {
                        text += array[i];
                    }
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    text = a.eg.뼌뽎() + text + a.eg.뼌뻬();
                    cxcloudApp.Log(a.eg.뼌뻴() + text);
                    CxCloudMessage cxcloudMessage = JsonConvert.DeserializeObject<CxCloudMessage>(text);
                    if (cxcloudMessage == null)
                    {
                        return;
                    }
                    // Call state wins over presence. One call-state value is ignored, each branch
                    // accepts two spellings compared in lower case, and an unmatched call state
                    // falls through to the presence checks.
                    if (!string.IsNullOrEmpty(cxcloudMessage.AgentCallState) && !cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뼹()))
                    {
                        if (cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼦뼣()) || cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼆뼥()))
                        {
                            cxcloudApp.OnCallRinging();
                            return;
                        }
                        if (cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뼮()) || cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼆뼝()))
                        {
                            cxcloudApp.OnCallConnected();
                            return;
                        }
                        if (cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뼰()) || cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뼧()))
                        {
                            cxcloudApp.OnCallHeld();
                            return;
                        }
                        if (cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뻪()) || cxcloudMessage.AgentCallState.ToLower().Equals(a.eg.뼌뽑()))
                        {
                            cxcloudApp.OnCallWrapUp();
                            return;
                        }
                    }
                    // Only the first matching presence value is acted on. An unknown value changes
                    // nothing.
                    if (!string.IsNullOrEmpty(cxcloudMessage.AgentPresenceState))
                    {
                        if (cxcloudMessage.AgentPresenceState.ToLower().Equals(a.eg.뼆뼽()))
                        {
                            cxcloudApp.OnPresenceAvailable();
                            return;
                        }
                        if (cxcloudMessage.AgentPresenceState.ToLower().Equals(a.eg.뼌뻨()))
                        {
                            cxcloudApp.OnPresenceAway();
                            return;
                        }
                        if (cxcloudMessage.AgentPresenceState.ToLower().Equals(a.eg.뼆뽘()))
                        {
                            cxcloudApp.OnPresenceBusy();
                            return;
                        }
                        if (cxcloudMessage.AgentPresenceState.ToLower().Equals(a.eg.뼆뻿()))
                        {
                            cxcloudApp.OnPresenceOffline();
                        }
                    }
                    return;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Answers every OPTIONS request the same way, whatever its URL.
            /// </summary>
            public override void handleOPTIONSRequest(HttpProcessor p)
            {
                cxcloudApp.Log(a.eg.뼌뻫());
                string http_url = p.http_url;
                p.writeSuccessForOptions(a.eg.뼌뻣());
                cxcloudApp.Log(a.eg.뼌뻼());
            }
            /// <summary>
            /// Reads the body through to the end and discards it, then reports success. POST never
            /// changes status.
            /// </summary>
            public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
            {
                cxcloudApp.Log(a.eg.뼌뼝());
                inputData.ReadToEnd();

                p.writeSuccess();
                cxcloudApp.Log(a.eg.뼌뻭());
            }
        }

        /// <summary>
        /// Json.NET fills these public fields from JSON properties with matching names. Of these
        /// fields, only AgentCallState and AgentPresenceState are read here.
        /// </summary>
        public class CxCloudMessage
        {
            public string AgentPresenceState;
            public string AgentCallState;
            public string AgentDisplayName;
            public string TimeStamp;
            public string Id;
        }
    }
}
