// Stands in for the Office UC interop types (Microsoft.Office.Uc) that TeamsClientLib.TeamsClient uses to talk
// to the Teams client: the client object, its signed-in user's contact, a presence subscription and their events.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Uc
{
    public enum ContactInformationType
    {
        ucPresenceAvailability,
        ucPresenceActivity,
        ucPresenceActivityId,
        ucPresenceAttributionString,
        ucDisplayName
    }

    public enum ClientState
    {
        ucClientStateSignedOut,
        ucClientStateSignedIn
    }

    /// <summary>The object a client exposes to Office integration.</summary>
    public interface UCOfficeIntegration
    {
        string GetAuthenticationInfo(string version);
        LyncClient GetLyncClient(string version);
    }

    public class LyncClient
    {
        public LyncClient(Contact self)
        {
            Self = self;
        }

        public ClientState State { get; set; } = ClientState.ucClientStateSignedIn;
        public Contact Self { get; }

        public ContactSubscription CreateSubscription()
        {
            return new ContactSubscription();
        }
    }

    public delegate void ContactInformationChangedEventHandler(Contact _eventSource, ContactInformationChangedEventData _eventData);

    public class ContactInformationChangedEventData : EventArgs
    {
        public ContactInformationChangedEventData(ContactInformationType[] changed)
        {
            ChangedContactInformation = changed;
        }

        public ContactInformationType[] ChangedContactInformation { get; }
    }

    public class Contact
    {
        readonly Dictionary<ContactInformationType, object> information = new Dictionary<ContactInformationType, object>();
        internal readonly List<ContactInformationType> subscribed = new List<ContactInformationType>();

        public event ContactInformationChangedEventHandler OnContactInformationChanged;

        public object GetContactInformation(ContactInformationType type)
        {
            lock (information)
            {
                object value;
                information.TryGetValue(type, out value);
                return value;
            }
        }

        /// <summary>Sets fields; subscribers hear of those that changed and are subscribed.</summary>
        public void SetContactInformation(IDictionary<ContactInformationType, object> values)
        {
            List<ContactInformationType> changed = new List<ContactInformationType>();
            lock (information)
            {
                foreach (KeyValuePair<ContactInformationType, object> value in values)
                {
                    object old;
                    if (information.TryGetValue(value.Key, out old) && Equals(old, value.Value))
                        continue;
                    information[value.Key] = value.Value;
                    if (subscribed.Contains(value.Key))
                        changed.Add(value.Key);
                }
            }
            if (changed.Count != 0 && OnContactInformationChanged != null)
                OnContactInformationChanged(this, new ContactInformationChangedEventData(changed.ToArray()));
        }
    }

    public class ContactSubscription
    {
        readonly List<Contact> contacts = new List<Contact>();
        readonly List<ContactInformationType> types = new List<ContactInformationType>();

        public void AddContact(Contact contact)
        {
            contacts.Add(contact);
        }

        public void Subscribe(ContactInformationType[] contactInformationTypes)
        {
            types.AddRange(contactInformationTypes);
            foreach (Contact contact in contacts)
                contact.subscribed.AddRange(contactInformationTypes);
        }

        public void Unsubscribe()
        {
            foreach (Contact contact in contacts)
                foreach (ContactInformationType type in types)
                    contact.subscribed.Remove(type);
            types.Clear();
        }
    }

    public class ConversationManager
    {
    }

    public class ConversationManagerEventData : EventArgs
    {
    }
}
