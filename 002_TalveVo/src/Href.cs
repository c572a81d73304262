/*
 * Wraps one href string; Links, MeLinks, User and other link sets hold it.
 */
namespace TalveVo
{
    public class Href
    {
        private string _href;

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
