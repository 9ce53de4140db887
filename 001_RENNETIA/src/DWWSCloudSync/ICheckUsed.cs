using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract RENNETIA.Sync.GetOrUpload calls (http://{ip}/DWWSIServiceCloud/CheckUsed.svc): the unit by serial
    /// number, its users and the records of a model (CheckSign, CheckOption) by the unit's key.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(CheckSign))]
    [ServiceKnownType(typeof(CheckOption))]
    public interface ICheckUsed
    {
        [OperationContract]
        DWXX GetDWXX(string sn);
        [OperationContract]
        IList<User> GetUsers(string code);
        [OperationContract]
        IList<object> GetCheckObject(string code, string model);
    }
}
