/*
 * Wraps one User under a property named _links, backed by the field m_links.
 */
namespace TalveVo
{
    public class UserLinks
    {
        private User m_links;

        public User _links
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
