/*
 * WCF service contract that delivers status and call events, one operation for each kind of event,
 * so the receiver knows which event happened from the operation that was called. The incoming IM,
 * incoming call and on-call operations carry a user presence string. The initialization operation
 * carries two names. The finished, cancelled, status and add-in signal operations take no
 * arguments.
 */
namespace TalveVo
{
    using System.ServiceModel;

    [ServiceContract]
    public interface ISkypeStatusPipeInterface
    {

        [OperationContract()]
        void OnSkypeIncomingIM(string userPresence);

        [OperationContract()]
        void OnSkypeIncomingCall(string userPresence);

        [OperationContract()]
        void OnSkypeOnCall(string userPresence);

        [OperationContract()]
        void OnSkypeCallFinished();

        [OperationContract()]
        void OnSkypeCallCancelled();

        [OperationContract()]
        void OnSkypeStatusAvailable();

        [OperationContract()]
        void OnSkypeStatusAway();

        [OperationContract()]
        void OnSkypeStatusDoNotDisturb();

        [OperationContract()]
        void OnSkypeStatusOffline();

        [OperationContract()]
        void OnSkypeAddinActiveSignalReceived();

        /// <summary>
        /// This is the only operation with two arguments: the display name and the full name arrive
        /// as separate strings.
        /// </summary>
        [OperationContract()]
        void OnSkypeInterfaceInitialized(string displayName, string fullName);
    }
}
