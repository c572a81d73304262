/*
 * Combines a Links set of URLs with an array of Sender entries, each of which holds Events. The
 * setter keeps the array reference it is given rather than a copy of it.
 */
namespace TalveVo
{
    public class EventChannel
    {
        private Links m_links;
        private Sender[] _sender;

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
        public Sender[] sender
        {
            get
            {
                return _sender;
            }
            set
            {
                _sender = value;
            }
        }
    }
}
