/*
 * WCF service contract that passes status update text and a separate no-argument signal saying
 * that the interface is active.
 */
namespace TalveVo
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IUniteStatusPipeInterface
    {

        [OperationContract()]
        void OnUniteStatusUpdate(string statusMessage);

        [OperationContract()]
        void OnUniteInterfaceActiveSignalReceived();
    }
}
