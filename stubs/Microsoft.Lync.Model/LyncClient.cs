// Stands in for the Lync client SDK (Microsoft.Lync.Model; no registry serves it) and the Lync / Skype for
// Business client program behind it: a plain client with one signed-in user, with only the members that
// TalveVo's SkypeForBusinessApp calls. The user's presence is the client's own state: SetAvailability changes
// it, and a client found through the state file follows that file (lines key=value: availability, name, uri),
// read every half second, so a run drives it by writing the file, e.g.
//   printf 'availability=Busy\n' > ~/.config/Lorrenex/LyncClient.txt
// Each change of the availability is printed and raises the user's ContactInformationChanged. Without a started client and
// without the file no client runs, and GetClient fails as it does when Lync is not running.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Microsoft.Lync.Model.Conversation;

namespace Microsoft.Lync.Model
{
    public enum ContactAvailability
    {
        Invalid,
        None,
        Free,
        FreeIdle,
        Busy = 6500,
        BusyIdle,
        DoNotDisturb,
        TemporarilyAway = 12500,
        Away,
        Offline
    }

    public enum ContactInformationType
    {
        Availability,
        DisplayName
    }

    public enum ContactEndpointType
    {
        VoiceMail
    }

    public enum ClientState
    {
        SignedIn,
        SigningOut,
        SignedOut,
        ShuttingDown
    }

    [Flags]
    public enum LyncClientCapabilityTypes
    {
        None = 0,
        CanSignIn = 1
    }

    public class ClientStateChangedEventArgs : EventArgs
    {
        public ClientState NewState { get; internal set; }
    }

    public class ContactInformationChangedEventArgs : EventArgs
    {
    }

    public class DelegatorClientCollectionEventArgs : EventArgs
    {
        public DelegatorClient DelegatorClient { get; internal set; }
    }

    public class ContactEndpoint
    {
        public string Uri { get; internal set; }
    }

    public class Phone
    {
        public ContactEndpoint Endpoint { get; internal set; }
    }

    public class Contact
    {
        private readonly Dictionary<ContactInformationType, object> information = new Dictionary<ContactInformationType, object>();

        public string Uri { get; internal set; }

        public event EventHandler<ContactInformationChangedEventArgs> ContactInformationChanged;

        public object GetContactInformation(ContactInformationType type)
        {
            lock (information)
            {
                object value;
                return information.TryGetValue(type, out value) ? value : null;
            }
        }

        internal void SetInformation(ContactInformationType type, object value)
        {
            lock (information)
            {
                object old;
                if (information.TryGetValue(type, out old) && Equals(old, value))
                    return;
                information[type] = value;
            }
            ContactInformationChanged?.Invoke(this, new ContactInformationChangedEventArgs());
        }
    }

    public class Self
    {
        public Contact Contact { get; internal set; }

        /// <summary>The user has no phone numbers set: asking for one fails.</summary>
        public Phone GetPhone(ContactEndpointType type)
        {
            throw new InvalidOperationException("No " + type + " phone is set.");
        }
    }

    public class DeviceManager
    {
        public object ActiveAudioDevice { get; internal set; }
        public object ActiveVideoDevice { get; internal set; }
    }

    public class ContactManager
    {
        public Contact GetContactByUri(string uri)
        {
            return new Contact { Uri = uri };
        }
    }

    public class DelegatorClient
    {
        public ConversationManager ConversationManager { get; } = new ConversationManager();
        public Self Self { get; } = new Self();
        public event EventHandler<ClientStateChangedEventArgs> StateChanged;
    }

    public class LyncClient
    {
        private static LyncClient running;
        private static readonly object gate = new object();

        /// <summary>The file a client started without StartClient follows.</summary>
        public static string StateFile { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorrenex", "LyncClient.txt");

        private Timer stateFileTimer;
        private string lastFileText;

        public LyncClientCapabilityTypes Capabilities { get; private set; } = LyncClientCapabilityTypes.CanSignIn;
        public ConversationManager ConversationManager { get; } = new ConversationManager();
        public Self Self { get; } = new Self();
        public DeviceManager DeviceManager { get; } = new DeviceManager();
        public ContactManager ContactManager { get; } = new ContactManager();
        public List<DelegatorClient> DelegatorClients { get; } = new List<DelegatorClient>();

        public event EventHandler<ClientStateChangedEventArgs> StateChanged;
        public event EventHandler<DelegatorClientCollectionEventArgs> DelegatorClientAdded;

        private LyncClient(string uri, string displayName, ContactAvailability availability)
        {
            Self.Contact = new Contact { Uri = uri };
            Self.Contact.SetInformation(ContactInformationType.DisplayName, displayName);
            Self.Contact.SetInformation(ContactInformationType.Availability, availability);
        }

        /// <summary>The running client: the one started in this process, else one that follows StateFile when it exists.</summary>
        public static LyncClient GetClient(bool sideBySide)
        {
            lock (gate)
            {
                if (running == null && File.Exists(StateFile))
                {
                    running = new LyncClient("sip:user@localhost", "User", ContactAvailability.Free);
                    running.ReadStateFile(null);
                    running.stateFileTimer = new Timer(running.ReadStateFile, null, 500, 500);
                }
                if (running == null)
                    throw new InvalidOperationException("The Lync client is not running.");
                return running;
            }
        }

        /// <summary>Starts the client with its signed-in user (the way a user starts Lync).</summary>
        public static LyncClient StartClient(string uri, string displayName, ContactAvailability availability)
        {
            lock (gate)
            {
                ExitClient();
                running = new LyncClient(uri, displayName, availability);
                return running;
            }
        }

        /// <summary>Shuts the client down: it reports ShuttingDown and is no longer found.</summary>
        public static void ExitClient()
        {
            LyncClient client;
            lock (gate)
            {
                client = running;
                running = null;
            }
            if (client == null)
                return;
            client.stateFileTimer?.Dispose();
            client.Capabilities = LyncClientCapabilityTypes.None;
            client.StateChanged?.Invoke(client, new ClientStateChangedEventArgs { NewState = ClientState.ShuttingDown });
        }

        /// <summary>The user's presence changes; the user's ContactInformationChanged is raised.</summary>
        public void SetAvailability(ContactAvailability availability)
        {
            if (Equals(Self.Contact.GetContactInformation(ContactInformationType.Availability), availability))
                return;
            Console.WriteLine("[Lync stand-in] " + Self.Contact.GetContactInformation(ContactInformationType.DisplayName) + ": " + availability);
            Self.Contact.SetInformation(ContactInformationType.Availability, availability);
        }

        private void ReadStateFile(object state)
        {
            try
            {
                string text = File.ReadAllText(StateFile);
                if (text == lastFileText)
                    return;
                lastFileText = text;
                foreach (string line in text.Split('\n'))
                {
                    string[] pair = line.Trim().Split(new[] { '=' }, 2);
                    if (pair.Length != 2)
                        continue;
                    string value = pair[1].Trim();
                    if (pair[0] == "availability")
                    {
                        ContactAvailability availability;
                        if (Enum.TryParse(value, true, out availability))
                            SetAvailability(availability);
                        else
                            Console.WriteLine("[Lync stand-in] unknown availability: " + value);
                    }
                    else if (pair[0] == "name")
                        Self.Contact.SetInformation(ContactInformationType.DisplayName, value);
                    else if (pair[0] == "uri")
                        Self.Contact.Uri = value;
                }
            }
            catch (IOException)
            {
            }
        }
    }
}
