/*
 * Holds three Href links for a People entry: self, presenceSubscriptionMemberships and
 * presenceSubscriptions. PresenceSubscription has a similar three-link shape for a single
 * subscription. No property here checks or copies its value.
 */
namespace TalveVo
{
    public class PeopleLinks
    {
        private Href _self;
        private Href _presenceSubscriptionMemberships;
        private Href _presenceSubscriptions;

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
        public Href presenceSubscriptionMemberships
        {
            get
            {
                return _presenceSubscriptionMemberships;
            }
            set
            {
                _presenceSubscriptionMemberships = value;
            }
        }
        public Href presenceSubscriptions
        {
            get
            {
                return _presenceSubscriptions;
            }
            set
            {
                _presenceSubscriptions = value;
            }
        }
    }
}
