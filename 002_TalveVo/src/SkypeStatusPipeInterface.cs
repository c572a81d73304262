/*
 * Receives add-in events over the named pipe and applies them to the one SkypeForHomeApp shared
 * through a static field. Presence and call events clear pendingStatus and call UpdateStatus. The
 * heartbeat resets the missed-signal counter, and initialization stores the user's name.
 * Call-finished and call-cancelled events change nothing.
 */
using System.ServiceModel;
using System.Windows;
using Microsoft.Lync.Model;
using Microsoft.Lync.Model.Conversation;

namespace TalveVo
{
    public class SkypeStatusPipeInterface : TalveVo.ISkypeStatusPipeInterface
    {
        /// <summary>
        /// Static because WCF constructs the service instances, leaving no instance to hand the app
        /// to.
        /// </summary>
        internal static SkypeForHomeApp skypeForHomeApp;

        public void OnSkypeIncomingIM(string userPresence)
        {
            // A null presence skips the switch but still clears pendingStatus and updates below.
            if (userPresence != null)
            {
                switch (userPresence)
                {
                    case "Busy":
                    case "Away":
                    case "In a call":
                    case "Offline":
                    case "Available":
                    case "Do Not Disturb":
                    case "Busy (Presenting)":
                    case "Busy (Presenting, Do not Disturb)":
                    case "Busy (In a conference call)":
                        // Only these exact, case-sensitive strings clear fallbackStatus; any other
                        // text leaves it unchanged.
                        skypeForHomeApp.fallbackStatus = "";
                        break;

                    default:
                        break;

                }




            }


            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();



        }


        public void OnSkypeIncomingCall(string userPresence)
        {
            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeOnCall(string userPresence)
        {

            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeCallFinished()
        {

        }

        public void OnSkypeCallCancelled()
        {

        }

        public void OnSkypeStatusAvailable()
        {


            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeStatusAway()
        {


            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeStatusDoNotDisturb()
        {

            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeStatusOffline()
        {



            skypeForHomeApp.pendingStatus = "";
            skypeForHomeApp.UpdateStatus();
        }

        public void OnSkypeAddinActiveSignalReceived()
        {
            // Each heartbeat sets the missed count back to zero.
            skypeForHomeApp.AddinSignalMissedCount = 0;
        }

        public void OnSkypeInterfaceInitialized(string displayName, string fullName)
        {
            // fullName is stored into userDisplayName; the displayName argument is not used.
            skypeForHomeApp.userDisplayName = fullName;
        }



    }

}
