/*
 * Declares a WCF contract that moves four model types: InspectionBasicInfo, CheckObject,
 * ProductForXCJC and AttachmentRecord. It does so through CheckAndDownload calls that take an id
 * and a version, Upload calls that return a bool, and Download calls that take only the id.
 * CheckNewXCJCJBXX returns strings for a pair of DateTime values, and every operation ends with an
 * access_token string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    [ServiceContract]
    public interface IXCJCService
    {


        /// <summary>
        /// Each CheckAndDownload here returns one model, including a single ProductForXCJC, whereas
        /// DownloadProductForXCJC below returns a list.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        InspectionBasicInfo CheckAndDownloadXCJCJBXX(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token);
        

        /// <summary>
        ///上传基本信息
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        bool UploadXCJCJBXX(InspectionBasicInfo model, string access_token);
        /// <summary>
        ///上传被检查对象
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        bool UploadCheckObjectForXCJC(CheckObject model, string access_token);
        /// <summary>
        ///上传被检查产品
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        bool UploadProductForXCJC(ProductForXCJC model, string access_token);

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
        IList<String> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2, string access_token);


        /// <summary>
        /// The Download group drops the version argument. Its CheckObject operation is named
        /// DownloadCheckObject, without the ForXCJC suffix used by its Upload and CheckAndDownload
        /// counterparts.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(InspectionBasicInfo))]
        InspectionBasicInfo DownloadXCJCJBXX(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObject))]
        CheckObject DownloadCheckObject(string id, string access_token);
        /// <summary>
        /// Returns an IList of products for one id, so the result can hold zero, one or many items,
        /// unlike CheckAndDownloadProductForXCJC.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(ProductForXCJC))]
        IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token);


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
