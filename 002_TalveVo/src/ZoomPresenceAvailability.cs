/*
 * Presence states numbered 0 to 6 in the order declared, with Unknown as zero.
 */
namespace TalveVo
{
    public enum ZoomPresenceAvailability
    {
        Unknown = 0,
        Online,
        IncomingCall,
        InMeeting,
        DoNotDisturb,
        Offline,
        Away
    }
}
