/*
 * Holds one parsed notification, and ZoomNotificationReceived reads only data.
 */
using System.Linq;

namespace TalveVo
{
    public class ZoomNotificationMessasge
    {
        public string commandid;
        public object[] data;
        public string from;
        public string result;
        public string version; 

       }
}
