using Newtonsoft.Json;
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;


namespace TalveVo
{
    public partial class MainConfigureForm : Form
    {
        public class HttpProcessor
        {
            public TcpClient socket;
            public HttpServer srv;

            private Stream inputStream;
            public StreamWriter outputStream;

            public String http_method;
            public String http_url;
            public String http_protocol_versionstring;
            public Hashtable httpHeaders = new Hashtable();



            /// <summary>
            /// Bounds both a single line, in chars, and a POST body, in bytes.
            /// </summary>
            private static int MAX_POST_SIZE = 10 * 1024 * 1024; // 10MB
            private const int BUF_SIZE = 4096;
            public HttpProcessor(TcpClient s, HttpServer srv)
            {
                this.socket = s;
                this.srv = srv;
            }



            /// <summary>
            /// Reads one line a byte at a time so nothing past the line end is taken from the
            /// stream and a POST body still starts at the next byte. CR is dropped, LF ends the
            /// line, and end of stream returns whatever was gathered. Each byte becomes one char,
            /// so a multi-byte UTF-8 character arrives as several chars.
            /// </summary>
            private string streamReadLine(Stream inputStream)
            {
                int next_char;
                StringBuilder data = new StringBuilder(a.eg.뼾());
                bool lineTooLong = false;
                try
                {
                    while (true)
                    {
                        next_char = inputStream.ReadByte();
                        if (next_char == '\n') { break; }
                        if (next_char == '\r') { continue; }
                        if (next_char == -1) { break; }
                        // Checked before appending, so a line stops at exactly MAX_POST_SIZE chars
                        // (10 * 1024 * 1024 = 10,485,760).
                        if (data.Length >= MAX_POST_SIZE) { lineTooLong = true; break; }
                        data.Append(Convert.ToChar(next_char));
                    }
                }
                catch (Exception ex)
                {

                }
                // The throw sits outside the try so the catch above cannot swallow it; it reaches
                // process, which answers with writeFailure.
                if (lineTooLong)
                {
                    throw new Exception("Request line exceeds maximum length");
                }
                return data.ToString();
            }
            /// <summary>
            /// Handles one connection on its own thread. The order is fixed: parseRequest and
            /// readHeaders must consume exactly the request line and headers from the shared
            /// inputStream before a POST body is read.
            /// </summary>
            public void process()
            {
                // we can't use a StreamReader for input, because it buffers up extra data on us inside it's
                // "processed" view of the world, and we want the data raw after the headers
                inputStream = new BufferedStream(socket.GetStream());

                // Input and output wrap the same network stream in separate buffers; nothing
                // reaches the client until Flush.
                outputStream = new StreamWriter(new BufferedStream(socket.GetStream()));
                try
                {   
                    parseRequest();
                    readHeaders();
                    // Any other method gets nothing written before the socket closes.
                    if (http_method.Equals(a.eg.뼽뼜()))
                    {
                        handleGETRequest();
                    }
                    else if (http_method.Equals(a.eg.뻶뻿()))
                    {
                        handlePOSTRequest();
                    }
                    // Flush has to come before Close, or the buffered response is dropped.
                    outputStream.Flush();
                    inputStream = null; outputStream = null;
                    socket.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(a.eg.뻶뼆() + e.ToString());
                    writeFailure();
                }
            }

            /// <summary>
            /// The request line must split into exactly three tokens on single spaces, as in "GET
            /// /x HTTP/1.1". A doubled space produces extra tokens and throws. The method is
            /// uppercased so its case in the request does not matter.
            /// </summary>
            public void parseRequest()
            {
                String request = streamReadLine(inputStream);
                string[] tokens = request.Split(' ');
                if (tokens.Length != 3)
                {
                    throw new Exception(a.eg.뽚뻰());
                }
                http_method = tokens[0].ToUpper();
                http_url = tokens[1];
                http_protocol_versionstring = tokens[2];

                Console.WriteLine(a.eg.뽚뽊() + request);
            }

            /// <summary>
            /// Header lines are read until the terminating line matched below, and each one must
            /// contain a colon. A repeated name overwrites the earlier value. Names keep the
            /// sender's case, and the default Hashtable comparer is case-sensitive, so lookups must
            /// use that exact case.
            /// </summary>
            public void readHeaders()
            {
                Console.WriteLine(a.eg.뽚뻸());
                String line;
                while ((line = streamReadLine(inputStream)) != null)
                {
                    if (line.Equals(a.eg.뼾()))
                    {
                        Console.WriteLine(a.eg.뽚뼕());
                        return;
                    }

                    int separator = line.IndexOf(':');
                    if (separator == -1)
                    {
                        throw new Exception(a.eg.뽚뻵() + line);
                    }
                    String name = line.Substring(0, separator);
                    int pos = separator + 1;
                    // Only spaces after the colon are stripped; tabs and trailing whitespace stay
                    // in the value. For example, "Host:  a" gives "a".
                    while ((pos < line.Length) && (line[pos] == ' '))
                    {
                        pos++; // strip any spaces
                    }

                    string value = line.Substring(pos, line.Length - pos);
                    Console.WriteLine(a.eg.뽚뽈(), name, value);
                    httpHeaders[name] = value;
                }
            }

            public void handleGETRequest()
            {
                srv.handleGETRequest(this);
            }

            /// <summary>
            /// The body is read whole into memory before the handler runs. Without the length
            /// header, the handler gets an empty stream.
            /// </summary>
            public void handlePOSTRequest()
            {
                // this post data processing just reads everything into a memory stream.

                Console.WriteLine(a.eg.뽚뼁());
                int content_len = 0;
                MemoryStream ms = new MemoryStream();
                if (this.httpHeaders.ContainsKey(a.eg.뽚뼬()))
                {
                    // A non-numeric length throws, and process then sends writeFailure. A negative
                    // length skips the loop and gives an empty body.
                    content_len = Convert.ToInt32(this.httpHeaders[a.eg.뽚뼬()]);
                    // The limit is checked before reading, so an oversized declared body is
                    // refused without buffering any of it.
                    if (content_len > MAX_POST_SIZE)
                    {
                        throw new Exception(
                            string.Format(a.eg.뽚뽒(),
                            content_len));
                    }
                    byte[] buf = new byte[BUF_SIZE];
                    int to_read = content_len;
                    while (to_read > 0)
                    {
                        Console.WriteLine(a.eg.뽚뼷(), to_read);
                        // Never asks for more than the bytes still owed, so data after the
                        // declared body is not read.
                        int numread = this.inputStream.Read(buf, 0, Math.Min(BUF_SIZE, to_read));
                        Console.WriteLine(a.eg.뽚뽌(), numread);
                        // The loop only runs while bytes are owed, so a zero read here means the
                        // stream ended before the declared length arrived.
                        if (numread == 0)
                        {
                            if (to_read == 0)
                            {
                                break;
                            }
                            else
                            {
                                throw new Exception(a.eg.뽚뼀());
                            }
                        }
                        to_read -= numread;
                        ms.Write(buf, 0, numread);
                    }
                    // Rewinds so the handler reads the body from its start.
                    ms.Seek(0, SeekOrigin.Begin);
                }
                Console.WriteLine(a.eg.뽚뼂());

                this.srv.handlePOSTRequest(this, new StreamReader(ms));
            }

            /// <summary>
            /// Writes the status line, Content-Type, one more header line, then the line ending the
            /// header block. Write errors are ignored so a failed write does not propagate to the
            /// handler.
            /// </summary>
            public void writeSuccess(string content_type = "text/html")
            {
                // this is the successful HTTP response line
                try
                {
                    this.outputStream.WriteLine(a.eg.뽚뼇());
                    // these are the HTTP headers...          
                    this.outputStream.WriteLine(a.eg.뽚뼔() + content_type);
                    this.outputStream.WriteLine(a.eg.뽚뻮());

                    this.outputStream.WriteLine(a.eg.뼾()); // this terminates the HTTP headers.. everything after this is HTTP body.. 
                }
                catch (Exception ex)
                {

                }
            }


            /// <summary>
            /// Same layout without Content-Type; process calls it after any exception.
            /// </summary>
            public void writeFailure()
            {
                // this is an http failure response
                try
                {
                    this.outputStream.WriteLine(a.eg.뽚뼢());
                    // these are the HTTP headers
                    this.outputStream.WriteLine(a.eg.뽚뻮());

                    this.outputStream.WriteLine(a.eg.뼾()); // this terminates the HTTP headers. 
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Accepts TCP connections on port and hands each one to an HttpProcessor on a new thread.
        /// Subclasses supply the GET and POST handling.
        /// </summary>
        public abstract class HttpServer
        {
            protected int port;
            TcpListener listener;
            bool is_active = false;

            public HttpServer(int port)
            {
                this.port = port;
            }

            /// <summary>
            /// listen runs on its own thread so the caller is not blocked by AcceptTcpClient.
            /// </summary>
            public void StartListener()
            {
                is_active = true;
                Thread thread = new global::System.Threading.Thread(
                    new global::System.Threading.ThreadStart(listen));
                thread.Start();
            }

            public void listen()
            {
                try
                {
                    // IPAddress.Any binds every local interface, not only loopback.
                    this.listener = new global::System.Net.Sockets.TcpListener(
                        global::System.Net.IPAddress.Any, this.port);
                    this.listener.Start();
                    // is_active is only checked between accepts. A thread blocked in
                    // AcceptTcpClient leaves only when StopListener stops the listener, which
                    // makes the accept throw into the catch below.
                    while (this.is_active)
                    {
                        global::System.Threading.Thread thread = 
                            new global::System.Threading.Thread(new
                            ThreadStart(
                                new HttpProcessor(listener.AcceptTcpClient(), this).process));
                        thread.Start();
                        // Pausing 101 ms after each accept caps the accept rate at about 1000 /
                        // 101 ≈ 9.9 connections per second.
                        Thread.Sleep(101);
                    }
                }
                catch (Exception ex)
                {

                }
            }

            /// <summary>
            /// Clearing is_active alone would leave the listen thread blocked in accept. If listen
            /// has not yet created the listener, no socket is touched.
            /// </summary>
            public void StopListener()
            {
                is_active = false;
                if (listener != null)
                {
                    listener.Stop();
                    listener.Server.Close();
                }
            }

            public abstract void handleGETRequest(HttpProcessor p);
            public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
        }

        public class MyHttpServer : HttpServer
        {
            public MainConfigureForm mainConfigureForm;

            public MyHttpServer(int port, MainConfigureForm mainConfigureForm)
                : base(port)
            {
                this.mainConfigureForm = mainConfigureForm;
            }
            /// <summary>
            /// The success header goes out before the URL is parsed, so the client gets the same
            /// response whether parsing works or not. The decoded URL is split on braces, and the
            /// text between the first pair is wrapped and deserialized; for example "/x{a}" splits
            /// into "/x", "a" and "". A URL with no brace leaves no commandArray[1], and the
            /// resulting exception is caught.
            /// </summary>
            public override void handleGETRequest(HttpProcessor p)
            {
                Console.WriteLine(a.eg.뼌뽟(), p.http_url);

                String incomingLorrenexLightCommand = p.http_url;
                p.writeSuccess(a.eg.뼌뽊());

                // UrlDecode turns %7B and %7D into braces, so encoded braces split as well; '+'
                // also becomes a space.
                incomingLorrenexLightCommand = HttpUtility.UrlDecode(p.http_url);
                try
                {
                    string[] commandArray =
                        incomingLorrenexLightCommand.Split('{', '}');
                    RequestParamsJson requestParamsJson =
                        JsonConvert.DeserializeObject<RequestParamsJson>
                        (a.eg.뼌뽎() + commandArray[1] + a.eg.뼌뻬());
                }
                catch (Exception ex)
                {

                }
            }
            /// <summary>
            /// The body is read to the end before the success response is written.
            /// </summary>
            public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
            {
                Console.WriteLine(a.eg.뼌뽈(), p.http_url);
                String data = inputData.ReadToEnd();
                
                p.writeSuccess(a.eg.뼌뽊());
            }
        }

        /// <summary>
        /// Json.NET fills these public fields by matching JSON keys to field names, ignoring case
        /// when there is no exact match.
        /// </summary>
        public class RequestParamsJson
        {
            public string parameter1_Type;
            public string parameter1;
            public string parameter2_Type;
            public string parameter2;
            public string parameter3_Type;
            public string parameter3;
        }

        internal static byte settingsState = 3;
        /// <summary>
        /// Sleeps 50 ms on the calling thread before the texts change.
        /// </summary>
        private void SetStatusTexts()
        {
            Thread.Sleep(50);
            this.뻵뻥.Text = a.eg.뻮();
            this.뻵뼼.Text = a.eg.뽐뽉();
        }
        /// <summary>
        /// Each ShowBusyStateN sets one label to localized text and disables two controls, and the
        /// matching ClearBusyStateN reverses it. Calls must be paired by number, and as with all
        /// WinForms controls they must run on the UI thread.
        /// </summary>
        private void ShowBusyState1()
        {
            this.뻿뼖.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻿뼻.Enabled = false;
            this.뻿뽔.Enabled = false;
        }
        private void ClearBusyState1()
        {
            this.뻿뼖.Text = a.eg.뼾();
            this.뻿뼻.Enabled = true;
            this.뻿뽔.Enabled = true;
        }
        private void ShowBusyState2()
        {
            this.뻵뽌.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻵뽈.Enabled = false;
            this.뻵뼂.Enabled = false;
        }
        private void ClearBusyState2()
        {
            this.뻵뽌.Text = a.eg.뼾();
            this.뻵뽈.Enabled = true;
            this.뻵뼂.Enabled = true;
        }
        private void ShowBusyState3()
        {
            this.뼜뻹.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼜뼒.Enabled = false;
            this.뼜뻢.Enabled = false;
        }
        private void ClearBusyState3()
        {
            this.뼜뻹.Text = a.eg.뼾();
            this.뼜뼒.Enabled = true;
            this.뼜뻢.Enabled = true;
        }
        private void ShowBusyState4()
        {
            this.뼋뼠.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼋뼅.Enabled = false;
            this.뼋뻷.Enabled = false;
        }
        private void ClearBusyState4()
        {
            this.뼋뼠.Text = a.eg.뼾();
            this.뼋뼅.Enabled = true;
            this.뼋뻷.Enabled = true;
        }
        private void ShowBusyState5()
        {
            this.뻵뼧.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻵뼹.Enabled = false;
            this.뻵뻪.Enabled = false;
        }
        private void ClearBusyState5()
        {
            this.뻵뼧.Text = a.eg.뼾();
            this.뻵뼹.Enabled = true;
            this.뻵뻪.Enabled = true;
        }
        private void ShowBusyState6()
        {
            this.뼋뼕.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼋뽟.Enabled = false;
            this.뼋뽈.Enabled = false;
        }
        private void ClearBusyState6()
        {
            this.뼋뼕.Text = a.eg.뼾();
            this.뼋뽟.Enabled = true;
            this.뼋뽈.Enabled = true;
        }
        private void ShowBusyState7()
        {
            this.뻿뼀.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻿뼞.Enabled = false;
            this.뻿뼭.Enabled = false;
        }
        private void ClearBusyState7()
        {
            this.뻿뼀.Text = a.eg.뼾();
            this.뻿뼞.Enabled = true;
            this.뻿뼭.Enabled = true;
        }
        private void ShowBusyState8()
        {
            this.뽄뼽.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뽄뻾.Enabled = false;
            this.뽄뼍.Enabled = false;
        }
        private void ClearBusyState8()
        {
            this.뽄뼽.Text = a.eg.뼾();
            this.뽄뻾.Enabled = true;
            this.뽄뼍.Enabled = true;
        }
        private void ShowBusyState9()
        {
            this.뽄뻷.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뽄뻮.Enabled = false;
            this.뽄뻱.Enabled = false;
        }
        private void ClearBusyState9()
        {
            this.뽄뻷.Text = a.eg.뼾();
            this.뽄뻮.Enabled = true;
            this.뽄뻱.Enabled = true;
        }
        private void ShowBusyState10()
        {
            this.뽄뽙.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뽄뽃.Enabled = false;
            this.뽄뽍.Enabled = false;
        }
        private void ClearBusyState10()
        {
            this.뽄뽙.Text = a.eg.뼾();
            this.뽄뽃.Enabled = true;
            this.뽄뽍.Enabled = true;
        }
        private void ShowBusyState11()
        {
            this.뻿뼗.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻿뻤.Enabled = false;
            this.뻿뼊.Enabled = false;
        }
        private void ClearBusyState11()
        {
            this.뻿뼗.Text = a.eg.뼾();
            this.뻿뻤.Enabled = true;
            this.뻿뼊.Enabled = true;
        }
        private void ShowBusyState12()
        {
            this.뼞뽃.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼞뼡.Enabled = false;
            this.뼞뼏.Enabled = false;
        }
        private void ClearBusyState12()
        {
            this.뼞뽃.Text = a.eg.뼾();
            this.뼞뼡.Enabled = true;
            this.뼞뼏.Enabled = true;
        }
        private void ShowBusyState13()
        {
            this.뼋뽘.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼋뻡.Enabled = false;
            this.뼋뼙.Enabled = false;
        }
        private void ClearBusyState13()
        {
            this.뼋뽘.Text = a.eg.뼾();
            this.뼋뻡.Enabled = true;
            this.뼋뼙.Enabled = true;
        }
        private void ShowBusyState14()
        {
            this.뻿뼍.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻿뻧.Enabled = false;
            this.뻿뽘.Enabled = false;
        }
        private void ClearBusyState14()
        {
            this.뻿뼍.Text = a.eg.뼾();
            this.뻿뻧.Enabled = true;
            this.뻿뽘.Enabled = true;
        }
        private void ShowBusyState15()
        {
            this.뻵뼃.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻵뼠.Enabled = false;
            this.뻵뼯.Enabled = false;
        }
        private void ClearBusyState15()
        {
            this.뻵뼃.Text = a.eg.뼾();
            this.뻵뼠.Enabled = true;
            this.뻵뼯.Enabled = true;
        }
        private void ShowBusyState16()
        {
            this.뻵뼗.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻵뼛.Enabled = false;
            this.뻵뼊.Enabled = false;
        }
        private void ClearBusyState16()
        {
            this.뻵뼗.Text = a.eg.뼾();
            this.뻵뼛.Enabled = true;
            this.뻵뼊.Enabled = true;
        }
        private void ShowBusyState17()
        {
            this.뼞뼹.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼞뽎.Enabled = false;
            this.뼞뼮.Enabled = false;
        }
        private void ClearBusyState17()
        {
            this.뼞뼹.Text = a.eg.뼾();
            this.뼞뽎.Enabled = true;
            this.뼞뼮.Enabled = true;
        }
        private void ShowBusyState18()
        {
            this.뼞뻻.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뼞뼻.Enabled = false;
            this.뼞뼨.Enabled = false;
        }
        private void ClearBusyState18()
        {
            this.뼞뻻.Text = a.eg.뼾();
            this.뼞뼻.Enabled = true;
            this.뼞뼨.Enabled = true;
        }
        private void ShowBusyState19()
        {
            // Groups 19, 21 and 22 use a different localized key from the other groups.
            this.뼞뽀.Text = Localization.GetLocalizedString(a.eg.뼭뽏());
            this.뼞뼺.Enabled = false;
            this.뼞뼿.Enabled = false;
        }
        private void ClearBusyState19()
        {
            this.뼞뽀.Text = a.eg.뼾();
            this.뼞뼺.Enabled = true;
            this.뼞뼿.Enabled = true;
        }
        private void ShowBusyState20()
        {
            this.뻿뼏.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻿뽞.Enabled = false;
            this.뻿뼱.Enabled = false;
        }
        private void ClearBusyState20()
        {
            this.뻿뼏.Text = a.eg.뼾();
            this.뻿뽞.Enabled = true;
            this.뻿뼱.Enabled = true;
        }
        private void ShowBusyState21()
        {
            this.뻵뽃.Text = Localization.GetLocalizedString(a.eg.뼭뽏());
            this.뻵뼏.Enabled = false;
            this.뻵뽙.Enabled = false;
        }
        private void ClearBusyState21()
        {
            this.뻵뽃.Text = a.eg.뼾();
            this.뻵뼏.Enabled = true;
            this.뻵뽙.Enabled = true;
        }
        private void ShowBusyState22()
        {
            this.뼜뼂.Text = Localization.GetLocalizedString(a.eg.뼭뽏());
            this.뼜뼇.Enabled = false;
            this.뼜뻮.Enabled = false;
        }
        private void ClearBusyState22()
        {
            this.뼜뼂.Text = a.eg.뼾();
            this.뼜뼇.Enabled = true;
            this.뼜뻮.Enabled = true;
        }
        private void ShowBusyState23()
        {
            this.뻵뼚.Text = Localization.GetLocalizedString(a.eg.뼭뼩());
            this.뻵뼩.Enabled = false;
            this.뻵뼉.Enabled = false;
        }
        private void ClearBusyState23()
        {
            this.뻵뼚.Text = a.eg.뼾();
            this.뻵뼩.Enabled = true;
            this.뻵뼉.Enabled = true;
        }
        private void RunQueuedAction1()
        {
            this.뻱();
        }
        /// <summary>
        /// EnableSelectionControls reverses this for the same two controls.
        /// </summary>
        private void DisableSelectionControls()
        {
            this.뻿뻱.Enabled = false;
            this.뻿뼠.Enabled = false;
        }
        private void EnableSelectionControls()
        {
            this.뻿뻱.Enabled = true;
            this.뻿뼠.Enabled = true;
        }
        private void RunQueuedAction2()
        {
            this.뻽뽚();
        }
    }
}
