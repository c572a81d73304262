// UniteInterfaceAddIn: declared nowhere in the first commit. The main window makes it (MainConfigureForm.Constructor.cs:112) and
// hands it uniteApp (:641); UniteApp.OneLightStep.cs 뻧 calls 뼆() then 뼾() when Unite starts, UniteApp.EventsAndSave.cs OnUniteUserSignedOut
// 뻽() then 뽓() when its user signs out. Written from those callers and from its twins SkypeAddIn and
// EcAuthInterfaceAddIn: it hosts UniteStatusPipeInterface (IUniteStatusPipeInterface, UniteApp.EventsAndSave.cs) on a named pipe,
// through which the Unite plug-in reports its status. The pipe's address is an application setting
// (ConfigSettingsUnite.PipeBaseAddress, PipeEndpointName).
using System;
using System.ServiceModel;
using TalveVo.Properties;

namespace TalveVo
{
    public class UniteInterfaceAddIn
    {
        /// <summary>
        /// Null when never opened or after 뻽.
        /// </summary>
        private ServiceHost pipeHost = null;
        internal UniteApp uniteApp;

        /// <summary>
        /// Hands the pipe interface its UniteApp; runs before 뼾 opens the pipe, so the first call finds it.
        /// </summary>
        internal void 뼆()
        {
            UniteStatusPipeInterface.uniteApp = uniteApp;
        }

        /// <summary>
        /// Opens the pipe host. A failure is only printed, with the prefix of the add-in's other messages.
        /// </summary>
        internal void 뼾()
        {
            try
            {
                pipeHost = new ServiceHost(typeof(UniteStatusPipeInterface), new Uri[] { new Uri(ConfigSettingsUnite.Default.PipeBaseAddress) });
                pipeHost.AddServiceEndpoint(typeof(IUniteStatusPipeInterface), new NetNamedPipeBinding(), ConfigSettingsUnite.Default.PipeEndpointName);
                pipeHost.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(a.eg.뻶뼆() + ex.Message);
            }
        }

        /// <summary>
        /// Closes the pipe host (Abort, so it does not wait on open pipe sessions).
        /// </summary>
        internal void 뻽()
        {
            try
            {
                if (pipeHost != null)
                {
                    pipeHost.Abort();
                    pipeHost = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(a.eg.뻶뼆() + ex.Message);
            }
        }

        /// <summary>
        /// Takes the UniteApp back from the pipe interface, after 뻽 closed the pipe.
        /// </summary>
        internal void 뽓()
        {
            UniteStatusPipeInterface.uniteApp = null;
        }
    }
}
