/*
 * Describes one event as an EventHref link plus a type string. Sender keeps these in an array
 * under its events property.
 */
namespace TalveVo
{
    public class Events
    {
        private EventHref _link;
        private string _type;

        public EventHref link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
            }
        }
        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
    }
}
