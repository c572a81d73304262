/*
 * Holds a rel label plus activity and availability strings for one presence reading. Inside
 * TeamsServerApp, a nested class with the same name hides this one, so code there must write
 * TalveVo.PresenceResponse to reach it.
 */
namespace TalveVo
{
    public class PresenceResponse
    {
        private string _rel;
        private string _activity;
        private string _availability;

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
        public string activity
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
            }
        }
        public string availability
        {
            get
            {
                return _availability;
            }
            set
            {
                _availability = value;
            }
        }
    }
}
