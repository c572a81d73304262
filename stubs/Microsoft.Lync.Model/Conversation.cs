// Stands in for the conversation part of the Lync client SDK (Microsoft.Lync.Model.Conversation): the client's
// conversations, with only the members SkypeForBusinessApp calls. The stand-in client holds no conversation
// unless a test adds one (ConversationManager.AddConversation); its modalities keep the state they are given.
using System;
using System.Collections.Generic;

namespace Microsoft.Lync.Model.Conversation
{
    public enum ModalityTypes
    {
        InstantMessage,
        AudioVideo
    }

    public enum ModalityState
    {
        Invalid,
        Disconnected,
        Connecting,
        ConnectingToCaller,
        Notified,
        Connected,
        Disconnecting,
        OnHold,
        Joining,
        Forwarding
    }

    public enum ConversationState
    {
        Invalid,
        Active,
        Inactive,
        Terminated
    }

    public enum ModalityDisconnectReason
    {
        Forbidden
    }

    public enum ParticipantProperty
    {
        EventID
    }

    public class ModalityStateChangedEventArgs : EventArgs
    {
        public ModalityState NewState { get; internal set; }
    }

    public class ConversationStateChangedEventArgs : EventArgs
    {
        public ConversationState NewState { get; internal set; }
    }

    public class ConversationManagerEventArgs : EventArgs
    {
        public Conversation Conversation { get; internal set; }
    }

    public class Participant
    {
        public bool IsSelf { get; set; }
        public Contact Contact { get; set; }
        public IDictionary<ParticipantProperty, object> Properties { get; } = new Dictionary<ParticipantProperty, object>();
    }

    public class Modality
    {
        public Conversation Conversation { get; internal set; }
        public ModalityState State { get; private set; } = ModalityState.Disconnected;

        public event EventHandler<ModalityStateChangedEventArgs> ModalityStateChanged;

        /// <summary>The modality moves to another state and reports it.</summary>
        public void SetState(ModalityState state)
        {
            State = state;
            ModalityStateChanged?.Invoke(this, new ModalityStateChangedEventArgs { NewState = state });
        }

        public IAsyncResult BeginForward(Contact contact, AsyncCallback callback, object state)
        {
            SetState(ModalityState.Forwarding);
            SetState(ModalityState.Disconnected);
            return null;
        }

        public IAsyncResult BeginDisconnect(ModalityDisconnectReason reason, AsyncCallback callback, object state)
        {
            SetState(ModalityState.Disconnected);
            return null;
        }
    }

    public class Conversation
    {
        private readonly Dictionary<ModalityTypes, Modality> modalities = new Dictionary<ModalityTypes, Modality>();

        public Conversation()
        {
            foreach (ModalityTypes type in Enum.GetValues(typeof(ModalityTypes)))
                modalities[type] = new Modality { Conversation = this };
        }

        public IDictionary<ModalityTypes, Modality> Modalities { get { return modalities; } }
        public IList<Participant> Participants { get; } = new List<Participant>();
        public ConversationState State { get; private set; } = ConversationState.Active;

        public event EventHandler<ConversationStateChangedEventArgs> StateChanged;

        public void SetState(ConversationState state)
        {
            State = state;
            StateChanged?.Invoke(this, new ConversationStateChangedEventArgs { NewState = state });
        }
    }

    public class ConversationManager
    {
        public IList<Conversation> Conversations { get; } = new List<Conversation>();

        public event EventHandler<ConversationManagerEventArgs> ConversationAdded;
        public event EventHandler<ConversationManagerEventArgs> ConversationRemoved;

        /// <summary>A conversation starts (a call or a message comes in, or the user starts one).</summary>
        public void AddConversation(Conversation conversation)
        {
            Conversations.Add(conversation);
            ConversationAdded?.Invoke(this, new ConversationManagerEventArgs { Conversation = conversation });
        }

        public void RemoveConversation(Conversation conversation)
        {
            Conversations.Remove(conversation);
            ConversationRemoved?.Invoke(this, new ConversationManagerEventArgs { Conversation = conversation });
        }
    }
}
