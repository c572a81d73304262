// Start of the Bria softphone stand-in (see Softphone.cs): "BriaSoftphone.exe [status] [text]" serves until end
// of input. Each line typed is a change at the softphone:
//   presence <status> [text]    the user's presence (available, away, busy, dnd ...); text defaults to the status
//   call <state>                a call rings (ringing), is answered (connected), held (hold), ended (ended)
//   missed                      the ringing call goes unanswered
//   voicemail | textmessages    a new voicemail or text message
using System;
using System.Threading;

namespace BriaSoftphone
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string status = args.Length > 0 ? args[0] : "available";
            using (var softphone = new Softphone(status, args.Length > 1 ? args[1] : status))
            {
                softphone.Log = line => Console.WriteLine("[Bria softphone stand-in] " + line);
                softphone.Start();
                Console.WriteLine("Bria softphone stand-in: pipe " + Softphone.PipeName + ", presence " + softphone.PresenceStatus);
                string line;
                bool anyInput = false;
                while ((line = Console.In.ReadLine()) != null)
                {
                    anyInput = true;
                    string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;
                    switch (words[0])
                    {
                        case "presence" when words.Length > 1:
                            softphone.SetPresence(words[1], words.Length > 2 ? words[2] : words[1]);
                            break;
                        case "call" when words.Length > 1:
                            softphone.SetCallState(words[1]);
                            break;
                        case "missed":
                            softphone.MissCall();
                            break;
                        case "voicemail":
                        case "textmessages":
                            softphone.Notify(words[0]);
                            break;
                        default:
                            Console.WriteLine("commands: presence <status> [text], call <state>, missed, voicemail, textmessages");
                            break;
                    }
                }
                if (!anyInput)
                {
                    // no console input (started in the background): serve until killed
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
