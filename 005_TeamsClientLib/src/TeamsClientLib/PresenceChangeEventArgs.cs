/*
 * Event data carrying its own copy of the presence text at the time the event is raised.
 */
namespace TeamsClientLib
{
    using System;

    public class PresenceChangeEventArgs : EventArgs
    {
        private PresenceStatus internalPresenceStatus = new PresenceStatus();

        /// <summary>
        /// Copies only the two strings. nPresenceAvailability stays 0, and later changes to
        /// TeamsClient's shared status do not reach this copy.
        /// </summary>
        public PresenceChangeEventArgs(PresenceStatus presenceStatus)
        {
            this.internalPresenceStatus.presenceActivity = presenceStatus.presenceActivity;
            this.internalPresenceStatus.presenceAvailability = presenceStatus.presenceAvailability;
        }

        public PresenceStatus presenceStatus =>
            this.internalPresenceStatus;
    }
}
