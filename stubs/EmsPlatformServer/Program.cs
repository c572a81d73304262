// Start of the EMS platform stand-in (see EmsPlatformServer.cs): serves until Enter or end of input;
// "example [API URL]" runs the README's library example against a running stand-in instead.
using System;
using System.Threading;

namespace EmsPlatformServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "example")
            {
                return Example.Run(args.Length > 1 ? args[1] : "http://localhost:8087/api/v1");
            }
            string rootUrl = args.Length > 0 ? args[0] : "http://localhost:8087/";
            using (var server = new EmsPlatformServer(rootUrl))
            {
                server.Start();
                Console.WriteLine("EMS platform stand-in: EmsPlatformServicesUrl = " + server.ApiUrl + ", client id " + server.ClientId);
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
