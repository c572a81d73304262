using System;
using Interop.Norsafen;
using NorsafenHub;

namespace TalveVo
{
    /// <summary>
    /// TalveVo's connector to the Norsafen headset hub's SDK, declared nowhere in the first commit and written from
    /// PhubApp's uses: MainConfigureForm.Phone.cs makes it with a name (a.eg.뽓(), a token here) and handles its four
    /// events, PhubApp.SdkHandlers.cs reads the info and error kinds. It is TalveVo's own: its call and headset events carry the
    /// SDK's interop types, which TalveVo embeds (Interop/Norsafen, TypeIdentifier) and no other assembly can hand
    /// over. It connects to the hub under the name it is given (the hub is the stand-in stubs/NorsafenHub) and tells
    /// each report of the hub as its own event.
    /// </summary>
    public class HubSDKConnector
    {
        public enum SDKInfoType
        {
            sdk_disconnected,
            sdk_device_attached,
            sdk_device_detached
        }

        public enum SDKErrorType
        {
            sdk_not_connected,
            sdk_size_error
        }

        public class SDKInfoArgs : EventArgs
        {
            public SDKInfoType EventType;
            public string msg;
        }

        public class SDKErrorArgs : EventArgs
        {
            public SDKErrorType EventType;
            public string msg;
        }

        public delegate void SDKInfoHandler(object sender, SDKInfoArgs e);
        public delegate void SDKErrorHandler(object sender, SDKErrorArgs e);
        public delegate void CallStateChangedHandler(COMCallEventArgs e);
        public delegate void HeadsetStateChangedHandler(COMDeviceListenerEventArgs e);

        public event SDKInfoHandler SDKInfo;
        public event SDKErrorHandler SDKError;
        public event CallStateChangedHandler CallStateChanged;
        public event HeadsetStateChangedHandler HeadsetStateChanged;

        private readonly HubClient hub;

        public HubSDKConnector(string applicationName)
        {
            hub = new HubClient(applicationName);
            hub.DeviceAttached += () => Info(SDKInfoType.sdk_device_attached);
            hub.DeviceDetached += () => Info(SDKInfoType.sdk_device_detached);
            hub.Disconnected += () => Info(SDKInfoType.sdk_disconnected);
            hub.NotConnected += () => SDKError?.Invoke(this, new SDKErrorArgs { EventType = SDKErrorType.sdk_not_connected, msg = applicationName });
            hub.CallChanged += (id, state) => CallStateChanged?.Invoke(new COMCallEventArgs(new COMCall(id), (CallState)Enum.Parse(typeof(CallState), state)));
            hub.HeadsetChanged += (eventType, change) => HeadsetStateChanged?.Invoke(new COMDeviceListenerEventArgs((COMDeviceEventType)Enum.Parse(typeof(COMDeviceEventType), eventType), change));
        }

        private void Info(SDKInfoType type)
        {
            SDKInfo?.Invoke(this, new SDKInfoArgs { EventType = type, msg = hub.ApplicationName });
        }
    }
}
