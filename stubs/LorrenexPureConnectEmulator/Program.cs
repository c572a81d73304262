// Stands in for LorrenexPureConnectEmulator.exe, the companion program that TalveVo's PureConnectAddIn
// (002 TalveVo.cs) starts from its own folder, and for the PureConnect (ICWS) server behind it. It connects
// to TalveVo's pipe "LorrenexPureConnect", takes the add-in's JSON commands (connect, disconnect, get current
// presence, exit) and answers with JSON responses, from its own state: the server, port and account it
// accepts and the user's presence, read from the state file StateFile (key=value lines, read every 0.5 s).
// Once the signed-in user's presence has been asked for, each change of it in that file is reported at once. It ends on the
// exit command or when TalveVo closes the pipe.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace LorrenexPureConnectEmulator
{
    // The add-in's messages (field names as TalveVo's LorrenexPureConnectCommand / LorrenexPureConnectResponse).
    public class Command
    {
        public bool bCmdConnect;
        public bool bCmdDisconnect;
        public bool bCmdGetCurrentPresence;
        public bool bCmdExitApp;
        public string szServerName;
        public string szPort;
        public bool bUseWindowsAuthentication;
        public string szUsername;
        public string szPassword;
    }

    public class Response
    {
        public bool bCmdConnect;
        public bool bCmdDisconnect;
        public bool bCmdCurrentPresence;
        public bool bCmdExitApp;
        public bool bStatusSuccess;
        public string szErrorMessage = "";
        public string szPresenceStatus = "";
    }

    public static class Program
    {
        public const string PipeName = "LorrenexPureConnect";

        // e.g. printf 'presence=Available\n' > ~/.config/Lorrenex/PureConnectEmulator.txt
        public static readonly string StateFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "PureConnectEmulator.txt");

        // The framework's own JSON serializer: TalveVo starts this program by a path whose folder part
        // Mono does not see (TalveVo.cs joins it with a backslash), so nothing is loaded from beside it.
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();
        private static NamedPipeClientStream pipe;
        private static readonly object writeLock = new object();
        private static bool signedIn;
        private static string reportedPresence;

        public static int Main(string[] args)
        {
            pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut);
            try
            {
                pipe.Connect(10000);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("LorrenexPureConnectEmulator: no TalveVo pipe: " + ex.Message);
                return 2;
            }
            new Thread(WatchPresence) { IsBackground = true }.Start();

            byte[] length = new byte[4];
            while (ReadExactly(length))
            {
                byte[] data = new byte[BitConverter.ToInt32(length, 0)];
                if (!ReadExactly(data))
                {
                    break;
                }
                Command command = Json.Deserialize<Command>(Encoding.UTF8.GetString(data));
                if (command != null && !Handle(command))
                {
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Answers one command; false after the exit command.
        /// </summary>
        private static bool Handle(Command command)
        {
            Dictionary<string, string> state = ReadState();
            if (command.bCmdConnect)
            {
                string error = CheckSignIn(command, state);
                lock (writeLock)
                {
                    signedIn = error == "";
                    reportedPresence = null;
                }
                Send(new Response { bCmdConnect = true, bStatusSuccess = error == "", szErrorMessage = error });
            }
            else if (command.bCmdDisconnect)
            {
                lock (writeLock)
                {
                    signedIn = false;
                }
                Send(new Response { bCmdDisconnect = true, bStatusSuccess = true });
            }
            else if (command.bCmdGetCurrentPresence)
            {
                if (signedIn)
                {
                    lock (writeLock)
                    {
                        reportedPresence = null;
                    }
                    ReportPresence(state);
                }
                else
                {
                    Send(new Response { bCmdCurrentPresence = true, szErrorMessage = "No user is signed in." });
                }
            }
            else if (command.bCmdExitApp)
            {
                Send(new Response { bCmdExitApp = true, bStatusSuccess = true });
                return false;
            }
            return true;
        }

        /// <summary>
        /// The server and port must be the ones in the state; with Windows authentication the signed-in
        /// user is taken, otherwise user name and password must match the state's account.
        /// </summary>
        private static string CheckSignIn(Command command, Dictionary<string, string> state)
        {
            if (!string.Equals(command.szServerName, state["server"], StringComparison.OrdinalIgnoreCase) || command.szPort != state["port"])
            {
                return "Cannot reach the PureConnect server " + command.szServerName + ":" + command.szPort + ".";
            }
            if (!command.bUseWindowsAuthentication && (command.szUsername != state["user"] || command.szPassword != state["password"] || state["user"] == ""))
            {
                return "The user name or password is incorrect.";
            }
            return "";
        }

        private static void WatchPresence()
        {
            while (true)
            {
                Thread.Sleep(500);
                if (signedIn && reportedPresence != null)
                {
                    ReportPresence(ReadState());
                }
            }
        }

        /// <summary>
        /// Reports the state's presence unless it was reported last.
        /// </summary>
        private static void ReportPresence(Dictionary<string, string> state)
        {
            string presence = state["presence"];
            lock (writeLock)
            {
                if (!signedIn || presence == reportedPresence)
                {
                    return;
                }
                reportedPresence = presence;
            }
            Send(new Response { bCmdCurrentPresence = true, bStatusSuccess = true, szPresenceStatus = presence });
        }

        private static Dictionary<string, string> ReadState()
        {
            Dictionary<string, string> state = new Dictionary<string, string>
            {
                { "server", "localhost" }, { "port", "8018" }, { "user", "" }, { "password", "" }, { "presence", "" }
            };
            try
            {
                foreach (string line in File.ReadAllLines(StateFile))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                    {
                        state[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return state;
        }

        private static void Send(Response response)
        {
            byte[] data = Encoding.UTF8.GetBytes(Json.Serialize(response));
            lock (writeLock)
            {
                try
                {
                    pipe.Write(BitConverter.GetBytes(data.Length), 0, 4);
                    pipe.Write(data, 0, data.Length);
                    pipe.Flush();
                }
                catch (IOException)
                {
                    Environment.Exit(0);
                }
            }
        }

        private static bool ReadExactly(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n;
                try
                {
                    n = pipe.Read(buffer, read, buffer.Length - read);
                }
                catch (IOException)
                {
                    return false;
                }
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }
    }
}
