/*
 * Mirrors the IXCJCService layout, with CheckRecord and ProductForYBCX in place of
 * InspectionBasicInfo and ProductForXCJC. CheckAndDownload calls take an id and a version, Upload
 * calls send a model and return a bool, and Download calls take only the id. CheckNewYBCXJBXX
 * returns strings for a pair of DateTime values, and every operation ends with an access_token
 * string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// DownloadCheckObject, UploadZFWS and the other names shared with IXCJCService get distinct
    /// default actions, because WCF builds each action from its interface name.
    /// </summary>
    [ServiceContract]
    public interface IYBCXService
    {


        [OperationContract]
        [ServiceKnownType(typeof(CheckRecord))]
        CheckRecord CheckAndDownloadYBCXJBXX(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token);
        /// <summary>
        /// CheckAndDownloadProductForYBCX returns a single product while DownloadProductForYBCX
        /// below returns a list, so callers must handle both shapes.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        

        /// <summary>
        ///上传基本信息
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckRecord))]
        bool UploadYBCXJBXX(CheckRecord model, string access_token);
        /// <summary>
        ///上传被检查对象
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        bool UploadCheckObjectForYBCX(CheckObject model, string access_token);
        /// <summary>
        ///上传被检查产品
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        bool UploadProductForYBCX(ProductForYBCX model, string access_token);

        /// <summary>
        ///上传执法文书
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        bool UploadZFWS(AttachmentRecord model, string access_token);

        /// <summary>
        /// 检查是否有新的检查
        /// </summary>
        [OperationContract]
        IList<String> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(CheckRecord))]
        CheckRecord DownloadYBCXJBXX(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject DownloadCheckObject(string id, string access_token);
        /// <summary>
        /// The list may hold zero, one or many products for the given id.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForYBCX))]
        IList<ProductForYBCX> DownloadProductForYBCX(string id, string access_token);


        /// <summary>
        /// Returns strings for an id rather than an AttachmentRecord, and takes no version.
        /// </summary>
        [OperationContract]
        IList<String> DownloadCheckZFWS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord DownloadZFWS(string id, string access_token);
        
    }
}
