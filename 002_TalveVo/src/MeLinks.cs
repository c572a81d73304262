/*
 * Holds three Href links for a Me entry: self, makeMeAvailable and presence. Each is null until
 * set, so a caller must check the Href before it reads the href string inside.
 */
namespace TalveVo
{
    public class MeLinks
    {
        private Href _self;
        private Href _makeMeAvailable;
        private Href _presence;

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
        public Href makeMeAvailable
        {
            get
            {
                return _makeMeAvailable;
            }
            set
            {
                _makeMeAvailable = value;
            }
        }
        public Href presence
        {
            get
            {
                return _presence;
            }
            set
            {
                _presence = value;
            }
        }
    }
}
