// Stands in for the Norsafen headset hub (a base with a headset on it) and the SDK through which it reports to the
// applications connected to it; no registry serves either, and no hub is here. A plain device: one hub whose state is
// its own, each change told to every connected application. Its state is the file StateFile
// (~/.config/Lorrenex/NorsafenHub.txt), read every 0.5 s while an application is connected; the hub is there while
// the file exists. One line per part of the state:
//   device attached | device detached            the hub's base (the device) on the computer
//   headset <event> <change>                    the headset's last event and the change it reported
//   call <id> <state>                           a call on the headset and its state, by the SDK's state names
// e.g. printf 'device attached\ncall 1 CallState_CallRinging\n' > ~/.config/Lorrenex/NorsafenHub.txt. A line that
// changes is told as it is; a new call id is a new call. An application connecting while the file is missing is told
// the hub is not connected; removing the file later tells it the hub disconnected.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace NorsafenHub
{
    /// <summary>
    /// One application's connection to the hub, under the name it gives (any name is taken).
    /// </summary>
    public class HubClient
    {
        public static string StateFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "NorsafenHub.txt");

        public event Action DeviceAttached;
        public event Action DeviceDetached;
        public event Action Disconnected;
        public event Action NotConnected;
        /// <summary>A call's id and state name.</summary>
        public event Action<int, string> CallChanged;
        /// <summary>The headset's event name and the change it reported.</summary>
        public event Action<string, string> HeadsetChanged;

        public string ApplicationName { get; private set; }

        private readonly Timer pollTimer;
        private bool checkedOnce;
        private bool present;
        private readonly Dictionary<string, string> told = new Dictionary<string, string>();

        public HubClient(string applicationName)
        {
            ApplicationName = applicationName;
            Console.WriteLine("[Norsafen hub stand-in] " + applicationName + " connected");
            pollTimer = new Timer(state => Poll(), null, 500, 500);
        }

        private void Poll()
        {
            lock (told)
            {
                string[] lines = File.Exists(StateFile) ? ReadLines() : null;
                if (lines == null)
                {
                    if (present)
                    {
                        present = false;
                        told.Clear();
                        Tell("disconnected", () => Disconnected?.Invoke());
                    }
                    else if (!checkedOnce)
                    {
                        Tell("not connected", () => NotConnected?.Invoke());
                    }
                    checkedOnce = true;
                    return;
                }
                checkedOnce = true;
                present = true;
                foreach (string line in lines)
                {
                    string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length < 2)
                    {
                        continue;
                    }
                    string part = words[0];
                    string value = line.Trim();
                    string before;
                    if (told.TryGetValue(part, out before) && before == value)
                    {
                        continue;
                    }
                    told[part] = value;
                    if (words[0] == "device" && words[1] == "attached")
                    {
                        Tell(value, () => DeviceAttached?.Invoke());
                    }
                    else if (words[0] == "device" && words[1] == "detached")
                    {
                        Tell(value, () => DeviceDetached?.Invoke());
                    }
                    else if (words[0] == "headset")
                    {
                        Tell(value, () => HeadsetChanged?.Invoke(words[1], words.Length > 2 ? words[2] : string.Empty));
                    }
                    else if (words[0] == "call" && words.Length == 3)
                    {
                        int id;
                        if (int.TryParse(words[1], out id))
                        {
                            Tell(value, () => CallChanged?.Invoke(id, words[2]));
                        }
                    }
                }
            }
        }

        private static string[] ReadLines()
        {
            try
            {
                return File.ReadAllLines(StateFile);
            }
            catch (IOException)
            {
                return new string[0];
            }
        }

        // A device goes on when an application fails on what it is told: the failure is printed.
        private void Tell(string what, Action tell)
        {
            Console.WriteLine("[Norsafen hub stand-in] to " + ApplicationName + ": " + what);
            try
            {
                tell();
            }
            catch (Exception e)
            {
                Console.WriteLine("[Norsafen hub stand-in] " + ApplicationName + " failed on it: " + e.Message);
            }
        }
    }
}
