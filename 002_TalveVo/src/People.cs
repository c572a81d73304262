/*
 * Describes the entry in the people slot of Embedded: name, uri, title and department strings and
 * a PeopleLinks set. It mirrors Me field for field, except that _links is typed PeopleLinks, whose
 * links name presence subscriptions instead of makeMeAvailable and presence.
 */
namespace TalveVo
{
    public class People
    {
        private string _name;
        private string _uri;
        private string _title;
        private string _department;
        /// <summary>
        /// Starts null, so code following presenceSubscriptions must check both this field and the
        /// Href inside it.
        /// </summary>
        private PeopleLinks m_links;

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
        public PeopleLinks _links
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
