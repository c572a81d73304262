/*
 * Hosts a WCF named-pipe service implemented by SkypeStatusPipeInterface and starts or kills the
 * external add-in process found next to this assembly. StartAddin hands the shared SkypeForHomeApp
 * to the pipe service's static field before launching the add-in. It also kills any instances
 * already running. GetPipeHostState reports a missing host as Faulted.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Diagnostics;

namespace TalveVo
{
    public class SkypeAddIn 
    {

        /// <summary>
        /// Null until StartPipeHost creates a host, and reset to null by StopPipeHost.
        /// </summary>
        private ServiceHost pipeHost = null;
        internal SkypeForHomeApp skypeForHomeApp;


        private Process process;

       

        public SkypeAddIn()
        {
        }


        internal void StartPipeHost()
        {
             try
            {

                // Registering a type rather than an instance means WCF creates
                // SkypeStatusPipeInterface objects itself, so they reach the app only through the
                // static field set in StartAddin.
                pipeHost = new ServiceHost(typeof(SkypeStatusPipeInterface), new Uri[] { new Uri(Defs.PipeBaseAddress)});


                pipeHost.AddServiceEndpoint(typeof(ISkypeStatusPipeInterface), new NetNamedPipeBinding(), Defs.PipeEndpointName);

                pipeHost.Open();

           
            }
            catch (Exception ex)
            {
                // If Open throws, pipeHost keeps the unopened host, so GetPipeHostState reports
                // that host's own state instead of treating it as absent.
                Console.WriteLine(Defs.PipeErrorPrefix + ex.Message);
            }


        }


        internal void StopPipeHost()
        {
            try
            {
                if (pipeHost != null)
                {
                    // Abort tears the host down at once without waiting for calls in progress,
                    // unlike Close.
                    pipeHost.Abort();
                    

                    pipeHost = null;

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(Defs.PipeErrorPrefix + ex.Message);
            }




        }


        internal void StartAddin()
        {

         

            // Every pipe handler dereferences this static field, so it is assigned before the
            // add-in can start sending calls.
            SkypeStatusPipeInterface.skypeForHomeApp = skypeForHomeApp;


            try
            {
                String filePath;

                try
                {
                    // Killing every process with this name leaves only the one started below;
                    // errors here are swallowed so the launch still goes ahead.
                    Process[] processlist = Process.GetProcessesByName(Defs.AddinProcessName);

                    foreach (Process runningProcess in processlist)
                    {
                        runningProcess.Kill();
                    }
                }
                catch (Exception e)
                {
                }

                
                // CodeBase is a file URI, and Uri.LocalPath turns it into a filesystem path; the
                // add-in path is then joined by plain concatenation, so any separator comes from
                // the constant.
                filePath = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                filePath = filePath + Defs.AddinExecutablePath;

                process = System.Diagnostics.Process.Start(filePath);
               

            }
            catch (Exception ex)
            {
               

            }



        }



        internal void StopAddin()
        {
            try
            {
                

                Process[] processlist = Process.GetProcessesByName(Defs.AddinProcessName);

                foreach (Process process in processlist)
                {
                    process.Kill();
                }


            }
            catch
            {
               

            }


        }

        internal CommunicationState GetPipeHostState()
        {

            CommunicationState state = CommunicationState.Created;

            try
            {
                if (pipeHost != null)
                {
                    state = pipeHost.State;
                }
                else
                {

                    // No host at all is reported as Faulted, the same as a failed state read.
                    state = CommunicationState.Faulted;
                }      
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine(ex.Message);
                state = CommunicationState.Faulted;
            }


            
            return state;

        }



    }
}
