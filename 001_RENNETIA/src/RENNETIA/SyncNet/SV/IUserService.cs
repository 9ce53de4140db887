/*
 * Declares a WCF contract that returns a list of User records for a pageIndex and an access_token.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    [ServiceContract]
    public interface IUserService
    {
        [ServiceKnownType(typeof(User))]
        [OperationContract]
        IList<User> GetUser(int pageIndex, string access_token);
    }
}
