/*
 * The first seven values match ZoomPresenceAvailability; four more states follow, numbered 7
 * through 10.
 */
namespace TalveVo
{
    public enum ZoomPresenceAvailabilityV2
    {
        Unknown = 0,
        Online,
        IncomingCall,
        InMeeting,
        DoNotDisturb,
        Offline,
        Away,
        InCalendarEvent,
        Presenting,
        Busy,
        OutOfOffice
    }
}
