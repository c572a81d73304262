// Stands in for FlowTracker.Daemon of the Flow tracking libraries (the flow tracker daemon, which works out whether the user is in flow):
// a plain tracker that keeps whether it was started or stopped.
using Shared;

namespace FlowTracker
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
