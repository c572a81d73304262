// Stands in for the IVES program (the video relay service client whose state TalveVo's IVES page follows):
// it connects to the pipe TalveVoIvesInterface opens (ConfigSettingsIves.PIPECLIENTNAME, default
// "LorrenexIvesClient"; under Mono the socket /tmp/CoreFxPipe_<name>) and reports its state, one message per
// change: each line typed into the console (or piped in) is the program's new state, in its own words
// ("Available", "InCall", ...). Each message is a 4-byte little-endian length and then that many bytes of UTF-8.
// It ends at the end of its input, which closes the pipe: TalveVo then sees the program gone.
using System;
using System.IO.Pipes;
using System.Text;

namespace IvesClient
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string pipeName = args.Length > 0 ? args[0] : "LorrenexIvesClient";
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
            {
                try
                {
                    pipe.Connect(10000);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("IvesClient: no TalveVo pipe " + pipeName + ": " + ex.Message);
                    return 2;
                }
                Console.WriteLine("IvesClient: connected to " + pipeName);
                string state;
                while ((state = Console.ReadLine()) != null)
                {
                    state = state.Trim();
                    if (state.Length == 0)
                    {
                        continue;
                    }
                    byte[] data = Encoding.UTF8.GetBytes(state);
                    pipe.Write(BitConverter.GetBytes(data.Length), 0, 4);
                    pipe.Write(data, 0, data.Length);
                    pipe.Flush();
                    Console.WriteLine("IvesClient: sent " + state);
                }
            }
            return 0;
        }
    }
}
