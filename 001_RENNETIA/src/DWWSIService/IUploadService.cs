/*
 * Declares a WCF contract that sends single objects and reads lists keyed by a code string.
 * CheckNet and UploadObject return strings, and GetDWXX returns an object for an sn. Users, check
 * objects and publish entries come back as typed lists, or as a single Publish for an id. The
 * paged calls take an int page whose numbering the contract does not fix.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TelriRa;

namespace DWWSIService
{
    [ServiceContract]
    [ServiceKnownType(typeof(NcpDocument))]
    [ServiceKnownType(typeof(NcpCheckDocument))]
    [ServiceKnownType(typeof(CheckDocument))]
    [ServiceKnownType(typeof(WorkflowRecord))]
    [ServiceKnownType(typeof(CheckDocObject))]
    [ServiceKnownType(typeof(CheckDocRecord))]
    [ServiceKnownType(typeof(CHOUYANGQRD))]
    [ServiceKnownType(typeof(CPQRTZSForCheck))]
    [ServiceKnownType(typeof(DWXX))]
    [ServiceKnownType(typeof(Publish))]
    [ServiceKnownType(typeof(CheckProduct))]
    [ServiceKnownType(typeof(CheckNCPProductDoc))]
    [ServiceKnownType(typeof(CheckProductDoc))]
    [ServiceKnownType(typeof(CheckObject))]
    [ServiceKnownType(typeof(CheckObjectForDoc))]
    [ServiceKnownType(typeof(CYQZPZ))]
    [ServiceKnownType(typeof(BasicInfo))]
    [ServiceKnownType(typeof(CHOUYANGDAN))]
    [ServiceKnownType(typeof(DWUser))]
    public interface IUploadService
    {
        [OperationContract]
        string CheckNet(string code);
        /// <summary>
        /// The obj parameter and GetDWXX's return value are declared as object, so they serialize
        /// only when their runtime type is one of the ServiceKnownType classes above, such as DWXX
        /// or CheckDocument.
        /// </summary>
        [OperationContract]
        string UploadObject(string code, object obj);

        [OperationContract]
        object GetDWXX(string sn);

        [OperationContract]
        IList<DWUser> GetUsers(string code);
        [OperationContract]
        IList<CheckObject> GetCheckObject(string code, int page);
        [OperationContract]
        IList<Publish> GetPublishList(string code, int page);
        [OperationContract]
        Publish GetPublish(string code, string id);
    }
}
