// Stands in for ITracker of the Flow tracking library "Shared" that FlowAppWrapper (004) loads: what the
// tracker daemons offer to FlowAppWrapper's TrackerManager and to the FlowLight handler.
namespace Shared
{
    public interface ITracker
    {
        bool IsRunning { get; }

        void Start();

        void Stop();
    }
}
