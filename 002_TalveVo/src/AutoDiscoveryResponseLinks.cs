/*
 * Wraps one AutoDiscoveryResponse under a property named _links, backed by the field m_links.
 */
namespace TalveVo
{
    public class AutoDiscoveryResponseLinks
    {
        private AutoDiscoveryResponse m_links;

        public AutoDiscoveryResponse _links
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
