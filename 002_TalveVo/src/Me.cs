/*
 * Describes one person entry with name, uri, title and department strings plus a MeLinks set of
 * URLs. It has the same four string fields as People, but the link type differs, so the two
 * classes cannot be used in place of each other. Embedded holds one of each.
 */
namespace TalveVo
{
    public class Me
    {
        private string _name;
        private string _uri;
        private string _title;
        private string _department;
        /// <summary>
        /// Backs the public _links property and starts null, so code reading _links.presence must
        /// check _links first.
        /// </summary>
        private MeLinks m_links;

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        public string uri
        {
            get
            {
                return _uri;
            }
            set
            {
                _uri = value;
            }
        }
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string department
        {
            get
            {
                return _department;
            }
            set
            {
                _department = value;
            }
        }
        public MeLinks _links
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
