/*
 * Connects to a running Teams client through its Office integration COM interface and reports the
 * signed-in user's presence. ConnectToTeamsClient calls CreateClient, which detects the client
 * with IsRunning, creates it by class id, checks its interface and authenticates by trying up to
 * three short names. It then calls AttachToClient, which subscribes to the user's own contact and
 * hooks the change handler, and finally records the executable path. Presence changes go from the
 * COM event through AttachToContactInformation into the one shared presenceStatus object and out
 * through OnPresenceChange; GetCurrentPresenceStatus fills the same object on demand. Cleanup
 * releases the connection so that a later connect starts over.
 */
namespace TeamsClientLib
{
    using Localization;
    using Microsoft.Office.Uc;
    using Microsoft.Win32;
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class TeamsClient
    {
        /// <summary>
        /// Null means not connected. ConnectToTeamsClient only connects while this is null, and
        /// Cleanup sets it back to null.
        /// </summary>
        private UCOfficeIntegration ucomLib;
        private LyncClient ucomLync;
        private ClientState ucomState;
        private Contact ucomContact;
        private string ucomClientExecutablePath;
        private ContactSubscription ucomContactSubscription;
        private const int conAvailabilityFree = 3500;
        private const int conAvailabilityAway = 15500;
        private const int conAvailabilityDoNotDisturb = 9500;
        private const int conAvailabilityBusy = 6500;
        /// <summary>
        /// Backing delegate for OnPresenceChange. It is null when there are no subscribers.
        /// </summary>
        private PresenceChangeEventHandler PresenceChange;
        /// <summary>
        /// Set by IsRunning. When both flags are true, CreateClient and GetProcessName_Executable
        /// use the new client because it is tested first.
        /// </summary>
        private bool msteamsClient;
        private bool oldteamsClient;
        /// <summary>
        /// Starts as the primary name. CreateClient replaces it with whichever name passes the
        /// authentication check, and AttachToClient then uses that name.
        /// </summary>
        private string clientShortName = StringTable.ClientShortNamePrimary();
        /// <summary>
        /// A single shared instance. Both read paths and the event paths update this object, and
        /// GetCurrentPresenceStatus returns it, so a caller's reference sees later changes.
        /// </summary>
        private PresenceStatus presenceStatus = new PresenceStatus();
        /// <summary>
        /// Replaced with the contact's display name once AttachToClient has run.
        /// </summary>
        public string userDisplayName = StringTable.EmptyText();

        /// <summary>
        /// The client to talk to when it is not the installed one (where there is no COM, a client in
        /// this process). Left null, CreateClient finds the running client and activates it.
        /// </summary>
        public UCOfficeIntegration Client { get; set; }

        public event PresenceChangeEventHandler OnPresenceChange
        {
            add
            {
                // Lock-free add. The loop builds a combined delegate from a snapshot and swaps it
                // in only if the field still holds that snapshot; otherwise it retries with the
                // newer value, so concurrent subscriptions do not overwrite each other.
                PresenceChangeEventHandler originalDelegate = PresenceChange;
                PresenceChangeEventHandler local2;
                do
                {
                    local2 = originalDelegate;
                    PresenceChangeEventHandler local3 = (PresenceChangeEventHandler) Delegate.Combine(local2, value);
                    originalDelegate = Interlocked.CompareExchange<PresenceChangeEventHandler>(ref PresenceChange, local3, local2);
                }
                while (originalDelegate != local2);
            }
            remove
            {
                // Same compare-and-retry loop as add, using Delegate.Remove.
                PresenceChangeEventHandler originalDelegate = PresenceChange;
                PresenceChangeEventHandler local2;
                do
                {
                    local2 = originalDelegate;
                    PresenceChangeEventHandler local3 = (PresenceChangeEventHandler) Delegate.Remove(local2, value);
                    originalDelegate = Interlocked.CompareExchange<PresenceChangeEventHandler>(ref PresenceChange, local3, local2);
                }
                while (originalDelegate != local2);
            }
        }

        /// <summary>
        /// Connects only while ucomLib is null. If already connected it returns false without doing
        /// anything. It returns true only after all three steps finish without throwing.
        /// </summary>
        public bool ConnectToTeamsClient()
        {
            bool presenceReady = false;
            try
            {
                if (ucomLib == null)
                {
                    CreateClient();
                    AttachToClient();
                    GetProcessName_Executable();
                    presenceReady = true;
                }
            }
            catch (Exception ex)
            {
                presenceReady = false;
                // Rethrows only the message, so callers see a plain Exception and lose the
                // original type and stack trace.
                throw new Exception(ex.Message, null);
            }
            return presenceReady;
        }

        public PresenceStatus GetCurrentPresenceStatus()
        {
            try
            {
                // Passing all four types makes ReadContactInformation read availability, activity
                // and activity id.
                ContactInformationType[] temp_presence = new ContactInformationType[] { ContactInformationType.ucPresenceAvailability, ContactInformationType.ucPresenceActivity, ContactInformationType.ucPresenceActivityId, ContactInformationType.ucPresenceAttributionString };
                ReadContactInformation(temp_presence);
            }
            catch (Exception)
            {
                // Any failure, including a null ucomContact before a connection exists, is
                // reported as numeric 0 with the offline and not-available text instead of being
                // thrown.
                this.presenceStatus.nPresenceAvailability = 0;
                this.presenceStatus.presenceActivity = StringTable.OfflineText();
                this.presenceStatus.presenceAvailability = StringTable.NotAvailableText();
            }
            return this.presenceStatus;
        }

        private void CreateClient()
        {
            // A client given through Client is taken as it is: it is neither looked up nor activated.
            ucomLib = ucomLib ?? Client;
            if (ucomLib == null)
            {
                try
                {
                    // Also sets msteamsClient and oldteamsClient. When it returns true, at least
                    // one is set, so one of the branches below assigns ucomLib.
                    if (!IsRunning())
                    {
                        throw new Exception(StringTable.ClientNotRunningMessage(), null);
                    }
                    if (msteamsClient)
                    {
                        ucomLib = (UCOfficeIntegration) Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(StringTable.NewClientClassId())));
                    }
                    else if (oldteamsClient)
                    {
                        ucomLib = (UCOfficeIntegration) Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(StringTable.ClassicClientClassId())));
                    }
                    // Asks the object's IUnknown for the interface with the stored id. A nonzero
                    // HRESULT means the object does not implement it.
                    IntPtr pUnk = Marshal.GetIUnknownForObject(ucomLib);
                    IntPtr ppvObject = IntPtr.Zero;
                    Guid guid = new Guid(StringTable.OfficeIntegrationInterfaceId());
                    if (Marshal.QueryInterface(pUnk, ref guid, out ppvObject) != 0)
                    {
                        throw new Exception(StringTable.InterfaceNotSupportedMessage(), null);
                    }
                    // Tries the primary, secondary and tertiary short names in that order. The
                    // first one whose authentication info equals the expected text stays in
                    // clientShortName, and it throws only if all three fail.
                    if (!ucomLib.GetAuthenticationInfo(this.clientShortName).Equals(StringTable.ExpectedAuthenticationInfo()))
                    {
                        this.clientShortName = StringTable.ClientShortNameSecondary();
                        if (!ucomLib.GetAuthenticationInfo(this.clientShortName).Equals(StringTable.ExpectedAuthenticationInfo()))
                        {
                            this.clientShortName = StringTable.ClientShortNameTertiary();
                            if (!ucomLib.GetAuthenticationInfo(this.clientShortName).Equals(StringTable.ExpectedAuthenticationInfo()))
                            {
                                throw new Exception(StringTable.AuthenticationFailedMessage(), null);
                            }
                        }
                    }
                }
                catch (COMException)
                {
                    // A COM failure clears ucomLib so that the next ConnectToTeamsClient tries to
                    // create the client again.
                    ucomLib = null;
                    throw;
                }
            }
        }

        /// <summary>
        /// Takes the signed-in user's contact from the client, subscribes to its presence fields and
        /// hooks the change handler, so that presence changes reach Contact_OnContactInformationChanged.
        /// </summary>
        private void AttachToClient()
        {
            ucomLync = ucomLib.GetLyncClient(this.clientShortName);
            ucomState = ucomLync.State;
            ucomContact = ucomLync.Self;
            // The display name comes back as an object and is cast to string.
            userDisplayName = (string) ucomContact.GetContactInformation(ContactInformationType.ucDisplayName);
            ucomContactSubscription = ucomLync.CreateSubscription();
            ucomContactSubscription.AddContact(ucomContact);
            // Subscribes to the same four fields that GetCurrentPresenceStatus reads.
            ucomContactSubscription.Subscribe(new ContactInformationType[] { ContactInformationType.ucPresenceAvailability, ContactInformationType.ucPresenceActivity, ContactInformationType.ucPresenceActivityId, ContactInformationType.ucPresenceAttributionString });
            ucomContact.OnContactInformationChanged += Contact_OnContactInformationChanged;
        }

        /// <summary>
        /// Notes the executable of the running client that IsRunning found, the new client's first.
        /// </summary>
        private void GetProcessName_Executable()
        {
            Process[] processesByName = Process.GetProcessesByName(msteamsClient ? StringTable.NewClientProcessName() : StringTable.ClassicClientProcessName());
            if (processesByName.Length != 0)
            {
                // Only the first matching process is used. Reading MainModule can throw, and
                // ConnectToTeamsClient rethrows that.
                ucomClientExecutablePath = processesByName[0].MainModule.FileName;
            }
        }

        /// <summary>
        /// Unhooks the change handler, ends the subscription and lets the client go, so that the next
        /// ConnectToTeamsClient starts afresh.
        /// </summary>
        public void Cleanup()
        {
            if (ucomContact != null)
            {
                // Unhooks before unsubscribing, so the handler is detached before the subscription
                // ends.
                ucomContact.OnContactInformationChanged -= Contact_OnContactInformationChanged;
            }
            if (ucomContactSubscription != null)
            {
                ucomContactSubscription.Unsubscribe();
            }
            ucomContactSubscription = null;
            ucomContact = null;
            ucomLync = null;
            // The Client property is not cleared, so a later CreateClient reuses the same given
            // object.
            ucomLib = null;
        }

        /// <summary>
        /// Reports offline and not available to subscribers first and then disconnects, so handlers
        /// run while the connection still exists.
        /// </summary>
        private void AttachToContactInformation()
        {
            this.presenceStatus.presenceAvailability = StringTable.NotAvailableText();
            this.presenceStatus.presenceActivity = StringTable.OfflineText();
            TriggerPresenceChanged();
            Cleanup();
        }

        /// <summary>
        /// Clears both flags and then checks each client independently. A client counts only if its
        /// registry value is 2 and a process with its name exists. For example, new client value 2
        /// with its process running and classic value 1 gives msteamsClient true, oldteamsClient
        /// false, and returns true.
        /// </summary>
        public bool IsRunning()
        {
            msteamsClient = false;
            oldteamsClient = false;
            // Registry.GetValue returns null when the key is missing and the default 0 when only
            // the value is missing. The int cast throws if the stored value is not a DWORD.
            object objRegMsTeamsClientisVersionCheck =  Microsoft.Win32.Registry.GetValue(StringTable.NewClientRegistryKey(), StringTable.RegistryValueName(), 0);
            if ((objRegMsTeamsClientisVersionCheck != null) && (((int)objRegMsTeamsClientisVersionCheck) == 2))
            {
                Process[] processesByName = Process.GetProcessesByName(StringTable.NewClientProcessName());

                if ((processesByName != null) && (processesByName.Length != 0))
                {
                    msteamsClient = true;
                }
            }
            object objRegOldTeamsClientVersionCheck = Microsoft.Win32.Registry.GetValue(StringTable.ClassicClientRegistryKey(), StringTable.RegistryValueName(), 0);
            if ((objRegOldTeamsClientVersionCheck != null) && (((int)objRegOldTeamsClientVersionCheck) == 2))
            {
                Process[] processesByName = Process.GetProcessesByName(StringTable.ClassicClientProcessName());

                if ((processesByName != null) && (processesByName.Length != 0))
                {
                    oldteamsClient = true;
                }
            }
            return msteamsClient || oldteamsClient;
        }

        private void ConversationManager_ConversationRemoved(ConversationManager pSender, ConversationManagerEventData pEventData)
        {
        }

        private void ConversationManager_ConversationAdded(ConversationManager pSender, ConversationManagerEventData pEventData)
        {
        }

        /// <summary>
        /// Called by the COM contact when subscribed fields change. It passes the list of changed
        /// fields on and rethrows any failure as a plain Exception.
        /// </summary>
        private void Contact_OnContactInformationChanged(Contact _eventSource, ContactInformationChangedEventData _eventData)
        {
            try
            {
                ContactInformationType[] presence = _eventData.ChangedContactInformation;
                AttachToContactInformation(presence);
            }
            catch (Exception _exp)
            {
                throw new Exception(_exp.Message);
            }
        }

        /// <summary>
        /// Builds presence only from the fields named as changed. Availability is read only when it
        /// is in the list; otherwise it stays None, the mapping below sets the offline text, and
        /// nPresenceAvailability keeps its old value.
        /// </summary>
        private void AttachToContactInformation(ContactInformationType[] presence)
        {
            bool isContactPresence = false;
            bool isCustomActivity = false;
            bool isCustomActivityId = false;
            ContactAvailability availability = ContactAvailability.None;
            string presenceActivity = StringTable.EmptyText();
            string presenceActivityId = StringTable.EmptyText();
            try
            {
                // Each of the three loops sets one flag if its type appears anywhere in the list
                // and stops at the first match.
                foreach (ContactInformationType presenceType in presence)
                {
                    if (presenceType == ContactInformationType.ucPresenceAvailability)
                    {
                        isContactPresence = true;
                        break;
                    }
                }
                foreach (ContactInformationType customPresenceType in presence)
                {
                    if (customPresenceType == ContactInformationType.ucPresenceActivity)
                    {
                        isCustomActivity = true;
                        break;
                    }
                }
                foreach (ContactInformationType customPresenceIdType in presence)
                {
                    if (customPresenceIdType == ContactInformationType.ucPresenceActivityId)
                    {
                        isCustomActivityId = true;
                        break;
                    }
                }
                if (isContactPresence)
                {
                    // The cast to the enum does not check the value, so a number outside the named
                    // members still reaches the mapping below.
                    availability = (ContactAvailability) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceAvailability);
                    this.presenceStatus.nPresenceAvailability = (int) availability;
                }
                if (isCustomActivity)
                {
                    presenceActivity = (string) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceActivity);
                }
                if (isCustomActivityId)
                {
                    presenceActivityId = (string) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceActivityId);
                }
                // Maps groups of values to text. For example, 0x1964 (6500, Busy) gives the busy
                // text. A value matching no branch, such as 4000, leaves the previous availability
                // text unchanged.
                if ((availability == ContactAvailability.Free) || (availability == ContactAvailability.FreeIdle))
                {
                    this.presenceStatus.presenceAvailability = StringTable.AvailableText();
                }
                else if ((availability == ContactAvailability.Away) || (availability == ContactAvailability.TemporarilyAway))
                {
                    this.presenceStatus.presenceAvailability = StringTable.AwayText();
                }
                else if (availability == ContactAvailability.DoNotDisturb)
                {
                    this.presenceStatus.presenceAvailability = StringTable.DoNotDisturbText();
                }
                else if ((availability == ContactAvailability.Busy) || (availability == ContactAvailability.BusyIdle))
                {
                    this.presenceStatus.presenceAvailability = StringTable.BusyText();
                }
                else if ((availability == ContactAvailability.Invalid) || (availability == ContactAvailability.None) || (availability == ContactAvailability.Offline))
                {
                    this.presenceStatus.presenceAvailability = StringTable.OfflineText();
                }
                // Must run after the mapping: busy text is replaced only when the activity id
                // equals the stored busy id. Both comparisons use string ==, which compares
                // content.
                if ((this.presenceStatus.presenceAvailability == StringTable.BusyText()) && (presenceActivityId == StringTable.BusyActivityId()))
                {
                    this.presenceStatus.presenceAvailability = StringTable.BusyActivityText();
                }
                this.presenceStatus.presenceActivity = presenceActivity;
                // A null or empty activity is shown as the offline text.
                if (string.IsNullOrEmpty(this.presenceStatus.presenceActivity))
                {
                    this.presenceStatus.presenceActivity = StringTable.OfflineText();
                }
                // Raised only after all fields are set, so subscribers get a complete copy.
                TriggerPresenceChanged();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same reading and mapping as the event path, but without raising OnPresenceChange.
        /// GetCurrentPresenceStatus calls it with all four types.
        /// </summary>
        private void ReadContactInformation(ContactInformationType[] presence)
        {
            bool isContactPresence = false;
            bool isCustomActivity = false;
            bool isCustomActivityId = false;
            ContactAvailability availability = ContactAvailability.None;
            string presenceActivity = StringTable.EmptyText();
            string presenceActivityId = StringTable.EmptyText();
            try
            {
                foreach (ContactInformationType presenceType in presence)
                {
                    if (presenceType == ContactInformationType.ucPresenceAvailability)
                    {
                        isContactPresence = true;
                        break;
                    }
                }
                foreach (ContactInformationType customPresenceType in presence)
                {
                    if (customPresenceType == ContactInformationType.ucPresenceActivity)
                    {
                        isCustomActivity = true;
                        break;
                    }
                }
                foreach (ContactInformationType customPresenceIdType in presence)
                {
                    if (customPresenceIdType == ContactInformationType.ucPresenceActivityId)
                    {
                        isCustomActivityId = true;
                        break;
                    }
                }
                if (isContactPresence)
                {
                    availability = (ContactAvailability) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceAvailability);
                    this.presenceStatus.nPresenceAvailability = (int) availability;
                }
                if (isCustomActivity)
                {
                    presenceActivity = (string) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceActivity);
                }
                if (isCustomActivityId)
                {
                    presenceActivityId = (string) this.ucomContact.GetContactInformation(ContactInformationType.ucPresenceActivityId);
                }
                if ((availability == ContactAvailability.Free) || (availability == ContactAvailability.FreeIdle))
                {
                    this.presenceStatus.presenceAvailability = StringTable.AvailableText();
                }
                else if ((availability == ContactAvailability.Away) || (availability == ContactAvailability.TemporarilyAway))
                {
                    this.presenceStatus.presenceAvailability = StringTable.AwayText();
                }
                else if (availability == ContactAvailability.DoNotDisturb)
                {
                    this.presenceStatus.presenceAvailability = StringTable.DoNotDisturbText();
                }
                else if ((availability == ContactAvailability.Busy) || (availability == ContactAvailability.BusyIdle))
                {
                    this.presenceStatus.presenceAvailability = StringTable.BusyText();
                }
                else if ((availability == ContactAvailability.Invalid) || (availability == ContactAvailability.None) || (availability == ContactAvailability.Offline))
                {
                    this.presenceStatus.presenceAvailability = StringTable.OfflineText();
                }
                // Same busy refinement as the event path; it must come after the mapping.
                if ((this.presenceStatus.presenceAvailability == StringTable.BusyText()) && (presenceActivityId == StringTable.BusyActivityId()))
                {
                    this.presenceStatus.presenceAvailability = StringTable.BusyActivityText();
                }
                this.presenceStatus.presenceActivity = presenceActivity;
                if (string.IsNullOrEmpty(this.presenceStatus.presenceActivity))
                {
                    this.presenceStatus.presenceActivity = StringTable.OfflineText();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets fixed text and raises the event without reading the client. nPresenceAvailability
        /// keeps its current value.
        /// </summary>
        public void DoTriggerPresenceChange()
        {
            this.presenceStatus.presenceActivity = StringTable.AwayText();
            this.presenceStatus.presenceAvailability = StringTable.TriggerAvailabilityText();
            TriggerPresenceChanged();
        }

        private void TriggerPresenceChanged()
        {
            // With no subscribers, nothing happens. Each raise passes new event args holding a
            // copy of the current text.
            if (PresenceChange != null)
            {
                PresenceChange(this, new PresenceChangeEventArgs(this.presenceStatus));
            }
        }

        /// <summary>
        /// Signature for OnPresenceChange handlers. The sender is the TeamsClient instance.
        /// </summary>
        public delegate void PresenceChangeEventHandler(object sender, PresenceChangeEventArgs e);
    }
}
