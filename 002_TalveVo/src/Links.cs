/*
 * Groups five URLs, self, batch, events, policies and next, each as an Href that stays null until
 * it is set. ApplicationsLinks and EventChannel each expose an instance of it through a property
 * named _links, so both share this one shape.
 */
namespace TalveVo
{
    public class Links
    {
        private Href _self;
        private Href _batch;
        private Href _events;
        private Href _policies;
        /// <summary>
        /// Nothing here initializes next, so code reading next.href must first check that next
        /// itself is not null.
        /// </summary>
        private Href _next;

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
        public Href batch
        {
            get
            {
                return _batch;
            }
            set
            {
                _batch = value;
            }
        }
        public Href events
        {
            get
            {
                return _events;
            }
            set
            {
                _events = value;
            }
        }
        public Href policies
        {
            get
            {
                return _policies;
            }
            set
            {
                _policies = value;
            }
        }
        public Href next
        {
            get
            {
                return _next;
            }
            set
            {
                _next = value;
            }
        }
    }
}
