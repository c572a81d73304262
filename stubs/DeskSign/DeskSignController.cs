// Stands in for the desk sign's USB driver (namespace DeskSign, DeskSignController), a device that can't be had here:
// only the member TalveVo calls. The stand-in sign is on USB while it has an ID: DESKSIGN_STUB_ID (environment,
// read at start; none or 0 = no sign), or Plug(id) / Unplug() in the same process.
using System;

namespace DeskSign
{
    public class DeskSignController
    {
        private static ulong pluggedId;

        static DeskSignController()
        {
            ulong.TryParse(Environment.GetEnvironmentVariable("DESKSIGN_STUB_ID"), out pluggedId);
        }

        /// <summary>A desk sign with this ID comes on USB.</summary>
        public static void Plug(ulong deskSignId)
        {
            pluggedId = deskSignId;
        }

        /// <summary>The desk sign leaves USB.</summary>
        public static void Unplug()
        {
            pluggedId = 0;
        }

        /// <summary>
        /// Reads the ID of the desk sign on USB into deskSignId (0 when no sign is there); true when the driver
        /// answered.
        /// </summary>
        public bool ReadDeskSignId(ref ulong deskSignId)
        {
            deskSignId = pluggedId;
            Console.WriteLine("[DeskSign stand-in] sign ID read: " + pluggedId);
            return true;
        }
    }
}
