using System.Collections.Generic;
using Shared;

namespace FlowAppWrapper.Tracker
{
    /// <summary>
    /// Keeps the registered trackers and starts, stops, pauses and continues them together. Pause stops
    /// the trackers that are running; Continue starts again only those that Pause stopped.
    /// </summary>
    public class TrackerManager
    {
        private static TrackerManager instance;
        private readonly List<ITracker> trackers = new List<ITracker>();
        private readonly List<ITracker> pausedTrackers = new List<ITracker>();

        public static TrackerManager GetInstance()
        {
            if (instance == null)
                instance = new TrackerManager();
            return instance;
        }

        public void Register(ITracker tracker)
        {
            trackers.Add(tracker);
        }

        public List<ITracker> GetTrackers()
        {
            // The caller gets the manager's own list rather than a copy.
            return trackers;
        }

        public void Start()
        {
            foreach (ITracker tracker in trackers)
                tracker.Start();
        }

        public void Stop()
        {
            // Dropping the paused list here means a later Continue restarts nothing that this Stop
            // stopped.
            pausedTrackers.Clear();
            foreach (ITracker tracker in trackers)
                tracker.Stop();
        }

        public void Pause()
        {
            foreach (ITracker tracker in trackers)
            {
                // Only trackers running at the pause are recorded, so Continue leaves trackers
                // that were already stopped stopped.
                if (tracker.IsRunning)
                {
                    tracker.Stop();
                    pausedTrackers.Add(tracker);
                }
            }
        }

        public void Continue()
        {
            foreach (ITracker tracker in pausedTrackers)
                tracker.Start();
            pausedTrackers.Clear();
        }
    }
}
