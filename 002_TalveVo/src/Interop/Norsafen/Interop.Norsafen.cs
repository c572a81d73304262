/*
 * Declares the COM interop types used for call and device events: a delegate for call-state-change
 * notifications, whose argument is marshalled as a COM interface, and enums for device event
 * kinds, audio route, ring tone, call state and device change state. Every TypeIdentifierAttribute
 * gives the same scope GUID and a full type name. That lets the runtime treat these locally
 * declared types as equivalent to the matching types in the interop assembly. The enum values are
 * fixed integers shared with the COM side, so renumbering a member changes the meaning of what is
 * exchanged.
 */
namespace Interop.Norsafen {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Delegate definition of method Interop.Norsafen.ICOMCallEvents_onCallStateChangedEventHandler.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.ICOMCallEvents_onCallStateChangedEventHandler")]
    public delegate void ICOMCallEvents_onCallStateChangedEventHandler([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] COMCallEventArgs callEventArgs);
    
    /// <summary>
    /// COMDeviceEventType.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.COMDeviceEventType")]
    [GuidAttribute("870689EC-3BD8-33FE-924D-77841FF30ACA")]
    public enum COMDeviceEventType
    {
        /// <summary>
        /// Zero is Unknown, which is also what an unset COMDeviceEventType holds. The headset, base
        /// and ATD kinds each come as a pair: a button press and a state change.
        /// </summary>
        DeviceEventType_Unknown = 0,
        DeviceEventType_HeadsetButtonPressed = 1,
        DeviceEventType_HeadsetStateChanged = 2,
        DeviceEventType_BaseButtonPressed = 3,
        DeviceEventType_BaseStateChanged = 4,
        DeviceEventType_ATDButtonPressed = 5,
        DeviceEventType_ATDStateChanged = 6,
    }
    
    /// <summary>
    /// CallAudioRoute.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.CallAudioRoute")]
    [GuidAttribute("B012B82E-FAC9-4130-83B9-4792C266E39C")]
    public enum CallAudioRoute
    {
        /// <summary>
        /// Only two routes exist. Because 0 is the headset route, a default-initialized
        /// CallAudioRoute points to the headset.
        /// </summary>
        AudioRoute_ToHeadset = 0,
        AudioRoute_ToSpeaker = 1,
    }
    
    /// <summary>
    /// CallRingTone.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.CallRingTone")]
    [GuidAttribute("7FE9141C-95BC-4C47-A08A-D2A7E71175BF")]
    public enum CallRingTone
    {
        /// <summary>
        /// Unknown is the only named ring tone, so any nonzero number cast to CallRingTone still
        /// converts but matches no member.
        /// </summary>
        RingTone_Unknown = 0,
    }
    
    /// <summary>
    /// CallState.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.CallState")]
    [GuidAttribute("EA5CF474-7B60-3C13-B8DE-4D171CD24DE7")]
    public enum CallState
    {
        /// <summary>
        /// Values run from 0 to 33 without gaps and mix call control commands, call progress, mute,
        /// mobile call, Don and Doff, media, hook and device notifications in one list. A number
        /// above 33 still casts to CallState but matches no member.
        /// </summary>
        CallState_Unknown = 0,
        CallState_AcceptCall = 1,
        CallState_TerminateCall = 2,
        CallState_HoldCall = 3,
        CallState_Resumecall = 4,
        CallState_Flash = 5,
        CallState_CallInProgress = 6,
        CallState_CallRinging = 7,
        CallState_CallEnded = 8,
        CallState_TransferToHeadSet = 9,
        CallState_TransferToSpeaker = 10,
        CallState_MuteON = 11,
        CallState_MuteOFF = 12,
        CallState_MobileCallRinging = 13,
        CallState_MobileCallInProgress = 14,
        CallState_MobileCallEnded = 15,
        CallState_Don = 16,
        CallState_Doff = 17,
        CallState_CallIdle = 18,
        CallState_Play = 19,
        CallState_Pause = 20,
        CallState_Stop = 21,
        CallState_DTMFKey = 22,
        CallState_RejectCall = 23,
        CallState_Hook = 24,
        CallState_HookIdle = 25,
        CallState_HookDocked = 26,
        CallState_HookUndocked = 27,
        CallState_BaseEvent = 28,
        CallState_AnsweredAndEnded = 29,
        CallState_UnansweredAndEnded = 30,
        CallState_DeviceChange = 31,
        CallState_DeviceArrived = 32,
        CallState_MakeCall = 33,
    }
    
    /// <summary>
    /// DeviceChangeState.
    /// </summary>
    [TypeIdentifierAttribute("69ED1B66-6D98-4C42-858E-7D8CB2728AB7", "Interop.Norsafen.DeviceChangeState")]
    [GuidAttribute("F7AC38CD-CF2C-41B9-A22E-B8EF9E73EF8B")]
    public enum DeviceChangeState
    {
        /// <summary>
        /// Added is 1 and Removed is 2; Unknown at 0 is what a default-initialized value holds.
        /// </summary>
        DeviceState_Unknown = 0,
        DeviceState_Added = 1,
        DeviceState_Removed = 2,
    }
}
