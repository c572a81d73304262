using Clifton.Core.Pipes;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Threading;

namespace TalveVo
{
    public class LorrenexPureConnectCommand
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
        public LorrenexPureConnectCommand()
        {
            bCmdConnect = false;
            bCmdDisconnect = false;
            bCmdGetCurrentPresence = false;
            bCmdExitApp = false;
            szServerName = "";
            szPort = "";
            bUseWindowsAuthentication = false;
            szUsername = "";
            szPassword = "";
        }
    }
    public class LorrenexPureConnectResponse
    {
        public bool bCmdConnect;
        public bool bCmdDisconnect;
        public bool bCmdCurrentPresence;
        public bool bCmdExitApp;
        public bool bStatusSuccess;
        public string szErrorMessage;
        public string szPresenceStatus;

        public LorrenexPureConnectResponse()
        {
            bCmdConnect = false;
            bCmdDisconnect = false;
            bCmdCurrentPresence = false;
            bCmdExitApp = false;
            bStatusSuccess = false;
            szErrorMessage = "";
            szPresenceStatus = "";
        }
    }

    public class LorrenexPureConnectInterface
    {
        internal PureConnectAddIn m_objPureConnectAddIn;
        ServerPipe m_objServerPipe = null;
        internal bool m_bClientConnected;
        bool m_bDiagnosticsMode = false;

        public LorrenexPureConnectInterface()
        {
        }
        public void Initialize()
        {
            try
            {
                if (m_objServerPipe == null)
                {
                    m_objServerPipe = StartServerPipe();
                }
            }
            catch (Exception)
            {
            }
        }
        internal void Log(string szText)
        {
            if (!m_bDiagnosticsMode)
            {
                return;
            }
            Logger.WriteToLog(szText);
        }
        public void Close()
        {
            try
            {
                if (m_objServerPipe != null)
                {
                    m_objServerPipe.Close();
                    m_objServerPipe = null;
                }
            }
            catch (Exception)
            {
            }
        }
        ServerPipe StartServerPipe()
        {
            try
            {
                m_objServerPipe = new ServerPipe("LorrenexPureConnect", (pipe) => pipe.StartStringReaderAsync());
                m_objServerPipe.DataReceived += OnDataFromLorrenexPureConnect;
                m_objServerPipe.Connected += objServerPipe_OnClientConnected;
                m_objServerPipe.PipeClosed += objServerPipe_OnClientDisconnected;
#if DEBUG
                m_bDiagnosticsMode = true;
#endif

            }
            catch (Exception objException)
            {
                Log("StartServerPipe Failed - " + objException.Message);
            }
            return m_objServerPipe;
        }
        internal void SendMessageToLorrenexPureConnect(string szMessage)
        {
            try
            {
                m_objServerPipe.WriteString(szMessage);
            }
            catch (Exception ex)
            {
                Log("SendMessagetoLorrenexPureConnect Failed - " + ex.Message);
            }
        }
        void OnDataFromLorrenexPureConnect(object sender, PipeEventArgs e)
        {
            m_objPureConnectAddIn.MessageReceivedFromLorrenexPureConnect(e.String);
        }
        void objServerPipe_OnClientConnected(object sender, EventArgs e)
        {
            m_bClientConnected = true;
        }
        void objServerPipe_OnClientDisconnected(object sender, EventArgs e)
        {
            m_bClientConnected = false;
        }
    }

    public class PureConnectAddIn
    {
        internal PureConnectApp m_objPureConnectApp;
        System.Diagnostics.Process m_objPureConnectAppProcess = null;
        LorrenexPureConnectInterface m_objLorrenexPureConnectInterface = null;

        public PureConnectAddIn()
        {
        }
        internal void PureConnect_AddIn_Startup()
        {
            m_objLorrenexPureConnectInterface = new LorrenexPureConnectInterface();
            m_objLorrenexPureConnectInterface.m_objPureConnectAddIn = this;
            try
            {

                System.Diagnostics.Process[] localByName;
                try
                {
                    localByName = System.Diagnostics.Process.GetProcessesByName("LorrenexPureConnectEmulator");
                    if (localByName != null)
                    {
                        foreach (Process objLocal in localByName)
                        {
                            objLocal.Kill(); ;
                        }
                    }
                }
                catch (Exception)
                {
                }
                m_objLorrenexPureConnectInterface.Initialize();
                string szPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\LorrenexPureConnectEmulator.exe";
                m_objPureConnectAppProcess = System.Diagnostics.Process.Start(szPath);
            }
            catch (Exception)
            {
            }
        }
        internal void PureConnect_AddIn_ShutDown()
        {
            try
            {
                SendMessagetoLorrenexPureConnectExit();
                Thread.Sleep(300);
                if (m_objLorrenexPureConnectInterface != null)
                {
                    m_objLorrenexPureConnectInterface.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        internal void RestartApplication()
        {
            PureConnect_AddIn_ShutDown();
            PureConnect_AddIn_Startup();
        }

        internal void SendMessagetoLorrenexPureConnect(string szServerName, string szPort, bool bUseWindowsAuthentication, string szUsername, string szPassword)
        {
            m_objLorrenexPureConnectInterface.Log("Sending SendMessagetoLorrenexPureConnect From LorrenexPureConnectAddin");
            try
            {
                //Build a string and serialize with json

                LorrenexPureConnectCommand objLorrenexPureConnectCommand = new LorrenexPureConnectCommand();

                objLorrenexPureConnectCommand.bCmdConnect = true;
                objLorrenexPureConnectCommand.szServerName = szServerName;
                objLorrenexPureConnectCommand.szPort = szPort;
                objLorrenexPureConnectCommand.bUseWindowsAuthentication = bUseWindowsAuthentication;
                objLorrenexPureConnectCommand.szUsername = szUsername;
                objLorrenexPureConnectCommand.szPassword = szPassword;

                string szSerializedCommand = JsonConvert.SerializeObject(objLorrenexPureConnectCommand);

                if (m_objLorrenexPureConnectInterface != null)
                {
                    m_objLorrenexPureConnectInterface.SendMessageToLorrenexPureConnect(szSerializedCommand);
                }

            }
            catch (Exception ex)
            {
                m_objLorrenexPureConnectInterface.Log("SendMessageLorrenexPureConnect Failed - " + ex.Message);
            }
            m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnect OK");
        }

        internal void SendMessagetoLorrenexPureConnectDisconnect()
        {
            m_objLorrenexPureConnectInterface.Log("Sending SendMessagetoLorrenexPureConnectDisconnect From LorrenexPureConnectAddin");
            try
            {
                //Build a string and serialize with json

                LorrenexPureConnectCommand objLorrenexPureConnectCommand = new LorrenexPureConnectCommand();

                objLorrenexPureConnectCommand.bCmdDisconnect = true;

                string szSerializedCommand = JsonConvert.SerializeObject(objLorrenexPureConnectCommand);

                if (m_objLorrenexPureConnectInterface != null)
                {
                    m_objLorrenexPureConnectInterface.SendMessageToLorrenexPureConnect(szSerializedCommand);
                }

            }
            catch (Exception ex)
            {
                m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectDisconnect Failed - " + ex.Message);
            }
            m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectDisconnect OK");
        }

        internal void SendMessagetoLorrenexPureConnectGetCurrentPresence()
        {
            m_objLorrenexPureConnectInterface.Log("Sending SendMessagetoLorrenexPureConnectGetCurrentPresence From LorrenexPureConnectAddin");
            try
            {
                //Build a string and serialize with json

                LorrenexPureConnectCommand objLorrenexPureConnectCommand = new LorrenexPureConnectCommand();

                objLorrenexPureConnectCommand.bCmdGetCurrentPresence = true;

                string szSerializedCommand = JsonConvert.SerializeObject(objLorrenexPureConnectCommand);

                if (m_objLorrenexPureConnectInterface != null)
                {
                    m_objLorrenexPureConnectInterface.SendMessageToLorrenexPureConnect(szSerializedCommand);
                }

            }
            catch (Exception ex)
            {
                m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectGetCurrentPresence Failed - " + ex.Message);
            }
            m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectGetCurrentPresence OK");
        }

        internal void SendMessagetoLorrenexPureConnectExit()
        {
            m_objLorrenexPureConnectInterface.Log("Sending SendMessagetoLorrenexPureConnectExit From LorrenexPureConnectAddin");
            try
            {
                //Build a string and serialize with json

                LorrenexPureConnectCommand objLorrenexPureConnectCommand = new LorrenexPureConnectCommand();

                objLorrenexPureConnectCommand.bCmdExitApp = true;

                string szSerializedCommand = JsonConvert.SerializeObject(objLorrenexPureConnectCommand);

                if (m_objLorrenexPureConnectInterface != null)
                {
                    m_objLorrenexPureConnectInterface.SendMessageToLorrenexPureConnect(szSerializedCommand);
                }

            }
            catch (Exception ex)
            {
                m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectExit Failed - " + ex.Message);
            }
            m_objLorrenexPureConnectInterface.Log("SendMessagetoLorrenexPureConnectExit OK");
        }

        internal void MessageReceivedFromLorrenexPureConnect(string szMessage)
        {
            m_objLorrenexPureConnectInterface.Log("Received Message From ReceivedMessagefromLorrenexPureConnect");

            try
            {
                if (!string.IsNullOrEmpty(szMessage))
                {
                    //Deserialize json string
                    LorrenexPureConnectResponse objLorrenexPureConnectResponse = JsonConvert.DeserializeObject<LorrenexPureConnectResponse>(szMessage);
                    if (objLorrenexPureConnectResponse == null)
                    {
                        m_objLorrenexPureConnectInterface.Log("MessageReceivedFromLorrenexPureConnect objLorrenexPureConnectResponse is NULL");
                        return;
                    }
                    if (objLorrenexPureConnectResponse.bCmdConnect)
                    {
                        m_objPureConnectApp.PureConnect_LoginResult_Handler(objLorrenexPureConnectResponse.bStatusSuccess, objLorrenexPureConnectResponse.szErrorMessage);
                    }
                    else if (objLorrenexPureConnectResponse.bCmdCurrentPresence)
                    {
                        m_objPureConnectApp.PureConnect_SetCurrentPresence(objLorrenexPureConnectResponse.szPresenceStatus);
                    }
                    else if (objLorrenexPureConnectResponse.bCmdExitApp)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                m_objLorrenexPureConnectInterface.Log("MessageReceivedFromLorrenexPureConnect Failed - " + ex.Message);
            }
            m_objLorrenexPureConnectInterface.Log("OnDataFromLorrenexPureConnect OK");
        }
    }

}
