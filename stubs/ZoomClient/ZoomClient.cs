// Stands in for the Zoom client connector that ZoomApp calls through the static class 뼾.뽓 (declared nowhere in
// the first commit: a bridge into the Zoom desktop client that calls back with a pointer to a notification
// text), and for the Zoom client behind it: one signed-in user whose presence is its own state. SetPresence
// changes it; once connected (뻽) the client also reads StatusFile every 0.5 s (first line the presence, second
// line the presence of the client's second presence field, both by the client's value names, e.g.
// printf 'InMeeting\nInMeeting\n' > ~/.config/Lorrenex/ZoomClientStatus.txt). While subscribed (뼆) each change
// goes to the registered callback (뼾) as a notification message: a JSON object (commandid, data, from, result,
// version) whose data[0] holds the presence, passed as a pointer to text that lives until the callback returns.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace 뼾
{
    public static class 뽓
    {
        /// <summary>The notification callback: msg points to the message text.</summary>
        public delegate void dm(IntPtr msg);

        private static readonly object sync = new object();
        private static readonly object notifySync = new object();
        private static dm callback;
        private static Timer statusFileTimer;
        private static bool subscribed;
        private static string lastFileText;
        private static string presenceStatus = "Offline";
        private static string presenceStatusV2 = "Offline";

        public static string StatusFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "ZoomClientStatus.txt");

        /// <summary>Registers the callback that receives the client's notifications.</summary>
        public static void 뼾(dm notificationCallback)
        {
            lock (sync)
                callback = notificationCallback;
        }

        /// <summary>Connects to the client: from now on it follows its presence (the status file too).</summary>
        public static void 뻽()
        {
            lock (sync)
            {
                if (statusFileTimer == null)
                    statusFileTimer = new Timer(ReadStatusFile, null, 0, 500);
            }
        }

        /// <summary>Subscribes to presence notifications; the client answers at once with the current presence.</summary>
        public static void 뼆()
        {
            lock (sync)
                subscribed = true;
            Notify();
        }

        /// <summary>Unsubscribes and disconnects. The callback stays registered for the next subscription.</summary>
        public static void eo()
        {
            lock (sync)
            {
                subscribed = false;
                statusFileTimer?.Dispose();
                statusFileTimer = null;
                lastFileText = null;
            }
        }

        /// <summary>The user's presence changes; a subscriber is told when it differs from the last one.</summary>
        public static void SetPresence(string status, string statusV2)
        {
            lock (sync)
            {
                if (status == presenceStatus && statusV2 == presenceStatusV2)
                    return;
                presenceStatus = status;
                presenceStatusV2 = statusV2;
            }
            Notify();
        }

        private static void Notify()
        {
            dm target;
            string message;
            lock (sync)
            {
                if (!subscribed || callback == null)
                    return;
                target = callback;
                message = "{\"commandid\":\"PresenceChanged\",\"data\":[{\"PresenceStatus\":\"" + presenceStatus
                    + "\",\"PresenceStatusV2\":\"" + presenceStatusV2 + "\"}],\"from\":\"ZoomClient\",\"result\":\"success\",\"version\":\"1.0\"}";
            }
            lock (notifySync)
            {
                IntPtr text = Marshal.StringToHGlobalAuto(message);
                try
                {
                    target(text);
                }
                finally
                {
                    Marshal.FreeHGlobal(text);
                }
            }
        }

        private static void ReadStatusFile(object state)
        {
            try
            {
                if (!File.Exists(StatusFile))
                    return;
                string text = File.ReadAllText(StatusFile);
                if (text == lastFileText)
                    return;
                lastFileText = text;
                string[] lines = text.Replace("\r", "").Split('\n');
                string status = lines[0].Trim();
                SetPresence(status, lines.Length > 1 && lines[1].Trim().Length > 0 ? lines[1].Trim() : status);
            }
            catch (IOException)
            {
            }
        }
    }
}
