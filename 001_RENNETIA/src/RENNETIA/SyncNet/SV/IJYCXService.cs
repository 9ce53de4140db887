/*
 * WCF service contract for exchanging BasicInfo, CheckObject, SubTemplate and AttachmentRecord
 * models with a remote service. Each model has an upload operation returning bool, a plain
 * download operation keyed by id, and a CheckAndDownload operation that also takes an int version.
 * Every operation takes access_token as its last parameter.
 */
namespace RENNETIA.SyncNet.SV
{
    using TelriRa;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IJYCXService
    {
        /// <summary>
        /// Each CheckAndDownload operation pairs with a Download operation for the same model,
        /// differing only by the extra version argument.
        /// </summary>
        [OperationContract, ServiceKnownType(typeof(BasicInfo))]
        BasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token);
        [OperationContract, ServiceKnownType(typeof(CheckObject))]
        CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token);
        [OperationContract, ServiceKnownType(typeof(SubTemplate))]
        SubTemplate CheckAndDownloadSubTemplate(string id, int version, string access_token);
        /// <summary>
        /// ServiceKnownType lets the data contract serializer carry BasicInfo as the model
        /// argument; the bool comes back from the service.
        /// </summary>
        [OperationContract, ServiceKnownType(typeof(BasicInfo))]
        bool UploadJYCXJBXX(BasicInfo model, string access_token);
        [OperationContract, ServiceKnownType(typeof(CheckObject))]
        bool UploadCheckObjectForJYCX(CheckObject model, string access_token);
        [OperationContract, ServiceKnownType(typeof(SubTemplate))]
        bool UploadSubTemplate(SubTemplate model, string access_token);
        /// <summary>
        /// Returns plain strings rather than models, so no known type is declared.
        /// </summary>
        [OperationContract]
        IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token);
        [OperationContract, ServiceKnownType(typeof(BasicInfo))]
        BasicInfo DownloadJYCXJBXX(string id, string access_token);
        [OperationContract, ServiceKnownType(typeof(CheckObject))]
        CheckObject DownloadCheckObject(string id, string access_token);
        /// <summary>
        /// Returns strings, unlike DownloadSubTemplate below, which returns a SubTemplate model.
        /// </summary>
        [OperationContract]
        IList<string> DownloadCheckSubTemplate(string id, string access_token);
        [OperationContract]
        IList<string> DownloadCheckZFWS(string id, string access_token);
        [OperationContract, ServiceKnownType(typeof(SubTemplate))]
        SubTemplate DownloadSubTemplate(string id, string access_token);
        [OperationContract, ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord DownloadZFWS(string id, string access_token);
        [OperationContract, ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        [OperationContract, ServiceKnownType(typeof(AttachmentRecord))]
        bool UploadZFWS(AttachmentRecord model, string access_token);
    }
}
