// Start of the update-server stand-in (see UpdateServer.cs): "UpdateServer.exe [root URL] [version installer-file]"
// serves until Enter or end of input; with a version and a file it publishes that file as the latest release.
using System;
using System.IO;
using System.Threading;

namespace UpdateServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string rootUrl = args.Length > 0 ? args[0] : "http://localhost:8089/";
            using (var server = new UpdateServer(rootUrl))
            {
                if (args.Length > 2)
                {
                    server.Publish(args[1], Path.GetFileName(args[2]), File.ReadAllBytes(args[2]), "");
                }
                server.Start();
                Console.WriteLine("update-server stand-in: UpdateServerUrl = " + server.UpdateInformationUrl);
                if (Console.In.ReadLine() == null)
                {
                    // no console input (started in the background): serve until killed
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
