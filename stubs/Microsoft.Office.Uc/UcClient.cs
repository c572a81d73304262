// Stands in for the Teams client's Office integration object (the COM object TeamsClient activates): one
// signed-in user whose presence the caller changes with SetPresence. There is no COM here, so TeamsClient
// reaches it through its Client setting; the stand-in takes no part in the COM handshake.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Uc
{
    public class UcClient : UCOfficeIntegration
    {
        readonly LyncClient lyncClient;

        public UcClient(string userDisplayName)
        {
            lyncClient = new LyncClient(new Contact());
            lyncClient.Self.SetContactInformation(new Dictionary<ContactInformationType, object> {
                { ContactInformationType.ucDisplayName, userDisplayName },
                { ContactInformationType.ucPresenceAvailability, 0 },
                { ContactInformationType.ucPresenceActivity, "" },
                { ContactInformationType.ucPresenceActivityId, "" } });
        }

        public string GetAuthenticationInfo(string version)
        {
            throw new NotSupportedException("The stand-in is reached through TeamsClient.Client, not through COM.");
        }

        public LyncClient GetLyncClient(string version)
        {
            return lyncClient;
        }

        /// <summary>availability: a ContactAvailability value (e.g. 3500 free, 6500 busy, 15500 away).</summary>
        public void SetPresence(int availability, string activity, string activityId)
        {
            lyncClient.Self.SetContactInformation(new Dictionary<ContactInformationType, object> {
                { ContactInformationType.ucPresenceAvailability, availability },
                { ContactInformationType.ucPresenceActivity, activity },
                { ContactInformationType.ucPresenceActivityId, activityId } });
        }
    }
}
