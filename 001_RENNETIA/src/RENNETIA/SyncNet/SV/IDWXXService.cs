/*
 * WCF service contract that fetches a single DwInfo for the given access_token.
 */
namespace RENNETIA.SyncNet.SV
{
    using TelriRa;
    using System.ServiceModel;

    [ServiceContract]
    public interface IDWXXService
    {
        [OperationContract, ServiceKnownType(typeof(DwInfo))]
        DwInfo GetDWXX(string access_token);
    }
}
