/*
 * WCF service contract with one request-reply operation that passes a single text message to
 * whatever service implements it.
 */
namespace TalveVo
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IEcAuthPipeInterface
    {

        [OperationContract()]
        void OnEcAuthMessage(string szMessage);

    }
}
