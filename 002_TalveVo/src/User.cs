/*
 * Holds the self, applications and xframe links of a user entry as Href objects, and UserLinks
 * wraps it under _links. It shares self and xframe with AutoDiscoveryResponse, but carries
 * applications where that class carries user.
 */
namespace TalveVo
{
    public class User
    {
        private Href _self;
        private Href _applications;
        private Href _xframe;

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
        public Href applications
        {
            get
            {
                return _applications;
            }
            set
            {
                _applications= value;
            }
        }
        public Href xframe
        {
            get
            {
                return _xframe;
            }
            set
            {
                _xframe = value;
            }
        }
    }
}
