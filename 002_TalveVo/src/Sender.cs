/*
 * Holds an Events array; the property is named events while its field is _event.
 */
namespace TalveVo
{
    public class Sender
    {
        private Events[] _event;

        public Events[] events
        {
            get
            {
                return _event;
            }
            set
            {
                _event = value;
            }
        }
    }
}
