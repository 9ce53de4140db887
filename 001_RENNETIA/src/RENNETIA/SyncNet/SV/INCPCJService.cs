/*
 * Declares a WCF contract for exchanging nine record types with a remote service. Each type has
 * three operations with matching names: CheckAndDownload takes an id and an int version, Upload
 * sends a whole model and returns a bool, and Download takes only the id. Two extra queries return
 * lists of strings, one for a pair of DateTime values and one for an id. Every operation ends with
 * an access_token string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// The contract sets no Name or Namespace, so WCF builds each default action from the default
    /// namespace, the interface name and the operation name, such as
    /// INCPCJService/UploadCheckProduct. Operations that share a name with INYTRPCJService
    /// therefore still get distinct actions.
    /// </summary>
    [ServiceContract]
    public interface INCPCJService
    {
        /// <summary>
        /// The CheckAndDownload, Upload and Download groups list the types in the same order, so
        /// adding a type means adding one operation, with its ServiceKnownType, to each group.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        NcpCheckDocument CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        CheckDocObject CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpDocument))]
        NcpDocument CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        CheckDocRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);
        /// <summary>
        /// The ZFWS operations in every group carry an AttachmentRecord rather than a document
        /// model.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token);

        /// <summary>
        /// Upload results are a bare bool, so apart from a false value a caller learns of a failure
        /// only through a fault.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        bool UploadCheckProduct(CheckProduct model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        bool UploadNCPNYWTJYXYS(NcpCheckDocument model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        bool UploadXCPSYSLWTJYXYS(CheckDocObject model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpDocument))]
        bool UploadNCPSJYPWTD(NcpDocument model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        bool UploadNCPZLAQJDCCCYGZD(CheckDocument model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        bool UploadZLJDCCJGTZD(CheckDocRecord model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        bool UploadZFWS(AttachmentRecord model, string access_token);

        /// <summary>
        /// This is the only operation keyed by two DateTime values instead of an id, and it returns
        /// plain strings, not models.
        /// </summary>
        [OperationContract]
        IList<String> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token);


        /// <summary>
        /// This group covers the same types as the CheckAndDownload group above, but without the
        /// version argument.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckNCPProductDoc))]
        CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct DownloadCheckProduct(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        NcpCheckDocument DownloadNCPNYWTJYXYS(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        CheckDocObject DownloadXCPSYSLWTJYXYS(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpDocument))]
        NcpDocument DownloadNCPSJYPWTD(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocument))]
        CheckDocument DownloadNCPZLAQJDCCCYGZD(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        CheckDocRecord DownloadZLJDCCJGTZD(string id, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord DownloadZFWS(string id, string access_token);

        /// <summary>
        /// Returns a list of strings for one id rather than an AttachmentRecord, and unlike
        /// CheckAndDownloadZFWS it takes no version.
        /// </summary>
        [OperationContract]
        IList<String> DownloadCheckZFWS(string id, string access_token);

        
        
    }
}
