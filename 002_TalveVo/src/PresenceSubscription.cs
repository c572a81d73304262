/*
 * Holds the self, memberships and addToPresenceSubscription links of one subscription, each an
 * Href wrapper. PresenceSubscriptionLinks wraps it under _links. Every setter stores the reference
 * as given, so a null link stays null.
 */
namespace TalveVo
{
    public class PresenceSubscription
    {
        private Href _self;
        private Href _memberships;
        private Href _addToPresenceSubscription;

        public Href self
        {
            get
            {
                return _self;
            }
            set
            {
                _self = value;
            }
        }
        public Href memberships
        {
            get
            {
                return _memberships;
            }
            set
            {
                _memberships = value;
            }
        }
        public Href addToPresenceSubscription
        {
            get
            {
                return _addToPresenceSubscription;
            }
            set
            {
                _addToPresenceSubscription = value;
            }
        }
    }
}
