// Stands in for the Genesys Cloud platform client library (PureCloudPlatform.Client.V2, no registry serves it here):
// only the notification types GenesysPremiumApp reads from the messages of its notification channel
// (GenesysPremiumApp.NotificationsAndLights.cs, OnNotificationMessage): a message's topic and body, the user's presence, a call's
// participants, out of office and routing status. Plain data, filled by Json.NET from the message text.
using System.Collections.Generic;

namespace PureCloudPlatform.Client.V2.Extensions.Notifications
{
    /// <summary>A notification of any topic; its body's type depends on the topic.</summary>
    public interface INotificationData
    {
    }

    /// <summary>One notification message: the topic it came on and its body.</summary>
    public class NotificationData<T> : INotificationData
    {
        public string TopicName { get; set; }
        public T EventBody { get; set; }
    }
}

namespace PureCloudPlatform.Client.V2.Model
{
    /// <summary>The user's presence changed.</summary>
    public class PresenceEventUserPresence
    {
        public PresenceDefinition PresenceDefinition { get; set; }
    }

    public class PresenceDefinition
    {
        /// <summary>The presence the service names, e.g. "Available", "Busy", "Meal".</summary>
        public string SystemPresence { get; set; }
    }

    /// <summary>A call of the user's changed: its participants, each with direction and state.</summary>
    public class CallConversation
    {
        public List<CallMediaParticipant> Participants { get; set; }
    }

    public class CallMediaParticipant
    {
        public enum DirectionEnum { Inbound, Outbound }

        public enum StateEnum { Alerting, Connected, Disconnected, Terminated }

        public ParticipantUser User { get; set; }
        public DirectionEnum? Direction { get; set; }
        public StateEnum? State { get; set; }
    }

    /// <summary>The user a participant stands for.</summary>
    public class ParticipantUser
    {
        public string Id { get; set; }
    }

    /// <summary>The user's out of office changed.</summary>
    public class OutOfOffice
    {
        public bool? Active { get; set; }
    }

    /// <summary>The user's routing status changed (read from the message by GenesysPremiumApp itself).</summary>
    public class RoutingStatus
    {
    }
}
