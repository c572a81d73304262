namespace Interop.Norsafen
{
    /// <summary>
    /// The Norsafen headset SDK's event arguments that PhubApp's handlers read (PhubApp.SaveSettings.cs LogCallEvent,
    /// LogHeadsetEvent) and Interop.Norsafen.cs does not hold: declared from those reads. Like the types beside them
    /// they are TalveVo's own copies of the SDK's interop types, so they are declared here and handed over by
    /// HubSDKConnector, which makes them from what the hub (stubs/NorsafenHub) reports.
    /// </summary>
    public class COMCallEventArgs
    {
        public COMCallEventArgs(COMCall call, CallState callState)
        {
            this.call = call;
            CallState = callState;
        }

        public COMCall call { get; private set; }
        public CallState CallState { get; private set; }
    }

    /// <summary>
    /// A call on the headset, by the id the hub gives it.
    /// </summary>
    public class COMCall
    {
        public COMCall(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }

    /// <summary>
    /// A headset event: its type and, for a headset state change, the change the headset reported.
    /// </summary>
    public class COMDeviceListenerEventArgs
    {
        public COMDeviceListenerEventArgs(COMDeviceEventType deviceEventType, string headsetStateChange)
        {
            DeviceEventType = deviceEventType;
            HeadsetStateChange = headsetStateChange;
        }

        public COMDeviceEventType DeviceEventType { get; private set; }
        public string HeadsetStateChange { get; private set; }
    }
}
