/*
 * Mutable presence record: numeric availability plus availability text and activity text.
 */
namespace TeamsClientLib
{
    public class PresenceStatus
    {
        public int nPresenceAvailability;
        public string presenceAvailability;
        public string presenceActivity;
    }
}
