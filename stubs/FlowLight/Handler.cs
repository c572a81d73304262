// Stands in for FlowLight.Handler, the FlowLight logic that decides the user's flow presence and tells
// FlowAppWrapper (004) of each change. Its presence is its own state: SetPresence changes it, and once
// started it reads the file StatusFile (first line the presence, second line its source), so a run drives it
// by writing that file, e.g. printf 'Busy\nFlowTracker\n' > ~/.config/Lorrenex/FlowLightStatus.txt
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Shared;

namespace FlowLight
{
    public class Handler
    {
        public class PresenceStatus
        {
            public string presenceActivity;
            public string source;
        }

        public class PresenceChangeEventArgs : EventArgs
        {
            public PresenceStatus presenceStatus;
        }

        public delegate void PresenceChangeEventHandler(PresenceChangeEventArgs e);

        public event PresenceChangeEventHandler OnPresenceChange;
        public event EventHandler FlowLightStarted;

        private static Handler instance;
        private List<ITracker> trackers = new List<ITracker>();
        private PresenceStatus current = new PresenceStatus();
        private string lastFileText;
        private Timer statusFileTimer;

        public bool FlowLightEnabled { get; set; } = true;

        public string StatusFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "FlowLightStatus.txt");

        public static Handler GetInstance()
        {
            if (instance == null)
                instance = new Handler();
            return instance;
        }

        public void SetTrackers(List<ITracker> trackers)
        {
            this.trackers = trackers;
        }

        public void Start()
        {
            if (statusFileTimer == null)
                statusFileTimer = new Timer(ReadStatusFile, null, 0, 500);

            FlowLightStarted?.Invoke(this, EventArgs.Empty);
        }

        // Raises OnPresenceChange when the presence or its source differs from the current one.
        public void SetPresence(string presenceActivity, string source)
        {
            PresenceStatus status;
            lock (this)
            {
                if (presenceActivity == current.presenceActivity && source == current.source)
                    return;
                current = new PresenceStatus { presenceActivity = presenceActivity, source = source };
                status = current;
            }
            OnPresenceChange?.Invoke(new PresenceChangeEventArgs { presenceStatus = status });
        }

        private void ReadStatusFile(object state)
        {
            try
            {
                if (!File.Exists(StatusFile))
                    return;
                string text = File.ReadAllText(StatusFile);
                if (text == lastFileText)
                    return;
                lastFileText = text;
                string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length > 0)
                    SetPresence(lines[0].Trim(), lines.Length > 1 ? lines[1].Trim() : "FlowLight");
            }
            catch (IOException)
            {
            }
        }
    }
}
