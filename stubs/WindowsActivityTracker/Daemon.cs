// Stands in for WindowsActivityTracker.Daemon of the Flow tracking libraries (the Windows activity tracker daemon, which records the window in use):
// a plain tracker that keeps whether it was started or stopped.
using Shared;

namespace WindowsActivityTracker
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
