/*
 * Declares a WCF contract covering ten record types. Each type has a CheckAndDownload operation
 * that takes an id and an int version, an Upload operation that sends a model and returns a bool,
 * and a Download operation that takes only the id. CheckNewCheckProductDoc and DownloadCheckZFWS
 * return lists of strings instead of models, and every operation ends with an access_token string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// The CheckProduct, CheckObjectForDoc, NCPNYWTJYXYS, XCPSYSLWTJYXYS, ZLJDCCJGTZD and ZFWS
    /// operations repeat names and signatures found in INCPCJService. Neither contract sets a Name
    /// or Namespace, so WCF derives each action from the interface name, and the two contracts
    /// never share an action.
    /// </summary>
    [ServiceContract]
    public interface INYTRPCJService
    {
        /// <summary>
        /// Operations are grouped by type in CheckAndDownload, Upload and Download order, and in
        /// this first group CheckNewCheckProductDoc sits between Upload and Download.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        bool UploadCheckProductDoc(CheckProductDoc model, string access_token);
        /// <summary>
        /// Unlike the other operations, this one is selected by two DateTime values and returns
        /// plain strings rather than a CheckProductDoc.
        /// </summary>
        [OperationContract]
        IList<String> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProductDoc))]
        CheckProductDoc DownloadCheckProductDoc(string id, string access_token);




        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        bool UploadCheckProduct(CheckProduct model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckProduct))]
        CheckProduct DownloadCheckProduct(string id, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckObjectForDoc))]
        CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token);



        /// <summary>
        /// CHOUYANGDAN and CHOUYANGQRD follow the same three-operation pattern and appear in this
        /// contract but not in INCPCJService.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGDAN))]
        CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CHOUYANGQRD))]
        CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token);


        /// <summary>
        /// In the NcpCheckDocument, CheckDocObject and CheckDocRecord groups the operation names do
        /// not follow the model type name, so check the ServiceKnownType to see which class is
        /// sent.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        NcpCheckDocument CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        bool UploadNCPNYWTJYXYS(NcpCheckDocument model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(NcpCheckDocument))]
        NcpCheckDocument DownloadNCPNYWTJYXYS(string id, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        CheckDocObject CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        bool UploadXCPSYSLWTJYXYS(CheckDocObject model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocObject))]
        CheckDocObject DownloadXCPSYSLWTJYXYS(string id, string access_token);


        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        CheckDocRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        bool UploadZLJDCCJGTZD(CheckDocRecord model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CheckDocRecord))]
        CheckDocRecord DownloadZLJDCCJGTZD(string id, string access_token);


        /// <summary>
        /// CPQRTZSForCheck is also absent from INCPCJService, and its Upload returns a bool like
        /// every other Upload here.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(CPQRTZSForCheck))]
        CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token);


        /// <summary>
        /// The ZFWS group breaks the usual order, listing Download, DownloadCheckZFWS, Upload and
        /// then CheckAndDownload. All of these carry an AttachmentRecord except DownloadCheckZFWS.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord DownloadZFWS(string id, string access_token);
        /// <summary>
        /// Returns a list of strings for one id instead of an AttachmentRecord, and takes no
        /// version.
        /// </summary>
        [OperationContract]
        IList<String> DownloadCheckZFWS(string id, string access_token);

        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        bool UploadZFWS(AttachmentRecord model, string access_token);
        [OperationContract]
        [ServiceKnownType(typeof(AttachmentRecord))]
        AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token);

    }
}
