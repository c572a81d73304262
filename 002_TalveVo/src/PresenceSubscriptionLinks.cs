/*
 * Wraps one PresenceSubscription under a property named _links, backed by the field m_links.
 */
namespace TalveVo
{
    public class PresenceSubscriptionLinks
    {
        private PresenceSubscription m_links;

        public PresenceSubscription _links
        {
            get
            {
                return m_links;
            }
            set
            {
                m_links = value;
            }
        }
    }
}
