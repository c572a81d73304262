/*
 * Holds a rel label and an href string for one event link. Events.link uses it, and both
 * properties pass values through without checks.
 */
namespace TalveVo
{
    public class EventHref
    {
        private string _rel;
        private string _href;

        public string rel
        {
            get
            {
                return _rel;
            }
            set
            {
                _rel = value;
            }
        }
        public string href
        {
            get
            {
                return _href;
            }
            set
            {
                _href = value;
            }
        }
    }
}
