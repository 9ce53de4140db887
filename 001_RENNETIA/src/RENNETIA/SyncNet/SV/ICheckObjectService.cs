/*
 * WCF service contract that returns a list of CheckObject records for a given pageIndex and
 * access_token.
 */
namespace RENNETIA.SyncNet.SV
{
    using TelriRa;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface ICheckObjectService
    {
        [OperationContract, ServiceKnownType(typeof(CheckObject))]
        IList<CheckObject> GetCheckObjects(int pageIndex, string access_token);
    }
}
