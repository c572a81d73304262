/*
 * Lists the call, mute, shutdown and connection actions that can be requested or reported; None is
 * 0, the default, and the others count up from 1 in the order declared.
 */
namespace TalveVo
{
    public enum HubSDKActionType
    {
        None,
        IncomingCall,
        OutgoingCall,
        InsertCall,
        AnswerCall,
        HoldCall,
        ResumeCall,
        SetMute,
        TerminateCall,
        Shutdown,
        CheckCOMAPIActive,
        ConnectToAPI,
        DialOutbound,
        AudioOffEndCall
    }
}
