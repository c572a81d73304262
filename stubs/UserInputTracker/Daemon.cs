// Stands in for UserInputTracker.Daemon of the Flow tracking libraries (the user input tracker daemon, which records keyboard and mouse use):
// a plain tracker that keeps whether it was started or stopped.
using Shared;

namespace UserInputTracker
{
    public class Daemon : ITracker
    {
        public bool IsRunning { get; private set; }

        public void Start()
        {
            IsRunning = true;
        }

        public void Stop()
        {
            IsRunning = false;
        }
    }
}
