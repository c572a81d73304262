/*
 * Holds two presence fields that ZoomNotificationReceived tests, sometimes both together.
 */
namespace TalveVo
{
    public class ZoomPresence
    {
        public ZoomPresenceAvailability PresenceStatus;
        public ZoomPresenceAvailabilityV2 PresenceStatusV2;
    }
}
