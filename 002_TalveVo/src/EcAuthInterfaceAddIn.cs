// Moved from CxcloudApp.EventsAndHttpServer.cs (first commit, lines 902-963): the pipe through which the sign-in helper
// program hands TeamsServerApp the OAuth response, used only by TeamsServerApp (StartEcAuthAddin,
// StopEcAuthAddin). Its file is left out of the build with CX cloud.
using System;
using System.Diagnostics;
using System.ServiceModel;

namespace TalveVo
{
    public class EcAuthPipeInterface : IEcAuthPipeInterface
    {
        /// <summary>
        /// WCF builds the service instances itself from the type given to ServiceHost, so they
        /// reach the app only through this static field. Initialize must set it before the first
        /// message arrives, or OnEcAuthMessage throws NullReferenceException.
        /// </summary>
        internal static TeamsServerApp teamsServerApp;
        void IEcAuthPipeInterface.OnEcAuthMessage(string str)
        {
            teamsServerApp.EcAddinProcessOAUTHResponse(str);
        }
    }
    public class EcAuthInterfaceAddIn
    {
        private ServiceHost serviceHost;
        internal TeamsServerApp teamsServerApp;
        internal void Open()
        {
            try
            {
                serviceHost = new ServiceHost(typeof(EcAuthPipeInterface), new Uri[]
                {
                    new Uri(a.eg.뻶뼾())
                });
                serviceHost.AddServiceEndpoint(typeof(IEcAuthPipeInterface), new NetNamedPipeBinding(), a.eg.뻶뻽());
                serviceHost.Open();
            }
            catch(Exception ex)
            {
                Console.WriteLine(a.eg.뻶뼆() + ex.Message);
            }
        }
        internal void Close()
        {
            try
            {
                if (serviceHost != null)
                {
                    // Abort drops the host at once without waiting for calls in progress, and
                    // nulling the field makes a second Close do nothing.
                    serviceHost.Abort();
                    serviceHost = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(a.eg.뻶뼆() + ex.Message);
            }
        }
        internal void Initialize()
        {
            EcAuthPipeInterface.teamsServerApp = teamsServerApp;
            string processName = a.eg.뼾();
            processName = a.eg.뻶뽓();
            try
            {
                Process[] processes = Process.GetProcessesByName(processName);
                foreach (Process process in processes)
                {
                    process.Kill();
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
