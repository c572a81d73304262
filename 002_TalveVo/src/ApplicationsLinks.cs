/*
 * Pairs an Embedded payload (one Me and one People entry) with a Links set of URLs. Both
 * properties store and return the reference exactly as given.
 */
namespace TalveVo
{
    public class ApplicationsLinks
    {
        private Embedded m_embedded;
        private Links  m_links;

        public Embedded _embedded
        {
            get
            {
                return m_embedded;
            }
            set
            {
                m_embedded = value;
            }
        }

        public Links _links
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
