// Start of the Genesys cloud stand-in (see GenesysCloudServer.cs): "GenesysCloudServer.exe [root URL] [presence]"
// serves until end of input; each line typed is the user's new presence (available, busy, meal, ...).
using System;
using System.Threading;

namespace GenesysCloudServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string rootUrl = args.Length > 0 ? args[0] : "http://localhost:8091/";
            using (var server = new GenesysCloudServer(rootUrl, args.Length > 1 ? args[1] : "offline"))
            {
                server.Start();
                Console.WriteLine("Genesys cloud stand-in: GenesysApiUrl = " + server.RootUrl + ", presence " + server.Presence);
                string line;
                bool anyInput = false;
                while ((line = Console.In.ReadLine()) != null)
                {
                    anyInput = true;
                    if (line.Trim().Length == 0)
                        continue;
                    server.SetPresence(line.Trim());
                    Console.WriteLine("presence " + server.Presence);
                }
                if (!anyInput)
                {
                    // no console input (started in the background): serve until killed; PUT changes the presence
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
