// Starts the stand-in for the local UC client (see LocalUcClient.cs) and takes its changes from standard input;
// "example" runs the README example of CommunicatorLib against a stand-in started in the same process.
using System;
using System.Threading;
using CommunicatorLib;

namespace LocalUcClient
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "example")
            {
                Example(args.Length > 1 ? args[1] : "http://localhost:5506");
                return;
            }
            string url = args.Length > 0 ? args[0] : "http://localhost:5506";
            LocalUcClient client = new LocalUcClient(url);
            client.Start();
            Console.WriteLine("Local UC client stand-in at " + url + ". Commands: presence STATUS | call incoming|outgoing STATE | signout");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2 && words[0] == "presence")
                    client.SetPresence(words[1]);
                else if (words.Length == 3 && words[0] == "call")
                    client.SetCallState(words[1], words[2]);
                else if (words.Length == 1 && words[0] == "signout")
                    client.SignOut();
                else if (words.Length > 0)
                    Console.WriteLine("?");
            }
            // Without input (started in the background) it keeps serving.
            Thread.Sleep(Timeout.Infinite);
        }

        static void Example(string url)
        {
            LocalUcClient host = new LocalUcClient(url);
            host.Start();

            CommunicatorClient communicator = new CommunicatorClient { communicatorClientUrl = url };
            communicator.OnPresenceCallStatusChange += (sender, e) =>
                Console.WriteLine("event: presence " + e.presenceCallStatus.presenceStatus + ", call " + e.presenceCallStatus.callStatus);
            Console.WriteLine("Connect: " + communicator.Connect() + " (" + (int)communicator.responseStatusCode + " " + communicator.responseDescription + ")");
            Thread.Sleep(500);

            host.SetPresence("Busy");
            host.SetCallState("incoming", "ringing");
            Thread.Sleep(500);

            communicator.Disconnect();
            host.Stop();
        }
    }
}
