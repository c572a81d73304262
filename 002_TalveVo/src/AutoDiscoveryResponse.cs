/*
 * Holds three link entries, self, user and xframe, each an Href wrapping one URL string. Setters
 * store whatever they receive, including null, and getters return it unchanged.
 * AutoDiscoveryResponseLinks reaches it through its _links property.
 */
namespace TalveVo
{
    public class AutoDiscoveryResponse
    {
        private Href _self;
        private Href _user;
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
        public Href user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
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
