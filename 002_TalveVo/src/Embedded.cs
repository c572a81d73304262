/*
 * Carries one Me and one People object side by side. ApplicationsLinks exposes it through its
 * _embedded property, and neither setter checks its value.
 */
namespace TalveVo
{
    public class Embedded
    {
        private Me _me;
        private People _people;

        public Me me
        {
            get
            {
                return _me;
            }
            set
            {
                _me= value;
            }
        }
        public People people
        {
            get
            {
                return _people;
            }
            set
            {
                _people = value;
            }
        }
    }
}
