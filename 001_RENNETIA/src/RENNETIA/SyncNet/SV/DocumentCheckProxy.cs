/*
 * Forwards every call to one service object of type INCPCJService, which the constructor obtains
 * once from GetProxy and keeps for the instance's lifetime. Each public method passes its
 * arguments and the caller's access token through unchanged and returns the service's answer.
 * Methods come in parallel groups per record type: fetch by id and version, upload returning a
 * bool, and fetch by id alone. Two further methods return lists of strings. Nothing here catches
 * exceptions, so any failure raised by the service reaches the caller directly.
 */
using System;
using System.Collections.Generic;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// The base class is closed over INCPCJService, and GetProxy's result is assignable to a field
    /// of that interface type.
    /// </summary>
    public class DocumentCheckProxy : SVProxyBase<INCPCJService>
    {
        /// <summary>
        /// Every member below reads this field; it holds the channel that GetProxy creates.
        /// </summary>
        private INCPCJService _proxy;

        public DocumentCheckProxy()
        {
            // The channel is fetched here, once per instance, so every later call reuses it. There
            // is no null check: if GetProxy returned null, each method would throw
            // NullReferenceException on first use.
            _proxy = GetProxy();
        }

        /// <summary>
        /// Each CheckAndDownload method hands id, version and access_token to the service in the
        /// same order. It then casts the result to the concrete record type. A cast to the wrong
        /// type throws InvalidCastException here rather than at a later point of use.
        /// </summary>
        public CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token)
        {
            return (CheckNCPProductDoc)_proxy.CheckAndDownloadNCPProductDoc(id, version, access_token);
        }
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            return (CheckProduct)_proxy.CheckAndDownloadCheckProduct(id, version, access_token);
        }
        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            return (CheckObjectForDoc)_proxy.CheckAndDownloadCheckObjectForDoc(id, version, access_token);
        }
        public NcpCheckDocument CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            return (NcpCheckDocument)_proxy.CheckAndDownloadNCPNYWTJYXYS(id, version, access_token);
        }
        public CheckDocObject CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            return (CheckDocObject)_proxy.CheckAndDownloadXCPSYSLWTJYXYS(id, version, access_token);
        }
        public NcpDocument CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token)
        {
            return (NcpDocument)_proxy.CheckAndDownloadNCPSJYPWTD(id, version, access_token);
        }
        public CheckDocument CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token)
        {
            return (CheckDocument)_proxy.CheckAndDownloadNCPZLAQJDCCCYGZD(id, version, access_token);
        }
        public CheckDocRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            return (CheckDocRecord)_proxy.CheckAndDownloadZLJDCCJGTZD(id, version, access_token);
        }
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return (AttachmentRecord)_proxy.CheckAndDownloadZFWS(id, version, access_token);
        }
        /// <summary>
        /// Each Upload method returns the service's boolean as is; this class adds no retry,
        /// logging or translation of a false result.
        /// </summary>
        public bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token)
        {
            return _proxy.UploadCheckNCPProductDoc(model, access_token);
        }
        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            return _proxy.UploadCheckProduct(model, access_token);
        }
        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            return _proxy.UploadCheckObjectForDoc(model, access_token);
        }
        public bool UploadNCPNYWTJYXYS(NcpCheckDocument model, string access_token)
        {
            return _proxy.UploadNCPNYWTJYXYS(model, access_token);
        }
        public bool UploadXCPSYSLWTJYXYS(CheckDocObject model, string access_token)
        {
            return _proxy.UploadXCPSYSLWTJYXYS(model, access_token);
        }
        public bool UploadNCPSJYPWTD(NcpDocument model, string access_token)
        {
            return _proxy.UploadNCPSJYPWTD(model, access_token);
        }
        public bool UploadNCPZLAQJDCCCYGZD(CheckDocument model, string access_token)
        {
            return _proxy.UploadNCPZLAQJDCCCYGZD(model, access_token);
        }
        public bool UploadZLJDCCJGTZD(CheckDocRecord model, string access_token)
        {
            return _proxy.UploadZLJDCCJGTZD(model, access_token);
        }
        public bool UploadZFWS(AttachmentRecord model, string access_token)
        {
            return _proxy.UploadZFWS(model, access_token);
        }
        /// <summary>
        /// The two dates are forwarded in the given order without checking that dt1 is not after
        /// dt2. Any handling of a reversed or empty range is left to the service.
        /// </summary>
        public IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            return _proxy.CheckNewCheckNCPProductDoc(dt1, dt2, access_token);
        }
        /// <summary>
        /// The Download methods mirror the CheckAndDownload group above but send no version, only
        /// the id and token. Their results are cast to the same record types as their
        /// CheckAndDownload counterparts.
        /// </summary>
        public CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token)
        {
            return (CheckNCPProductDoc)_proxy.DownloadCheckNCPProductDoc(id, access_token);
        }
        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            return (CheckProduct)_proxy.DownloadCheckProduct(id, access_token);
        }
        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            return (CheckObjectForDoc)_proxy.DownloadCheckObjectForDoc(id, access_token);
        }
        public NcpCheckDocument DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            return (NcpCheckDocument)_proxy.DownloadNCPNYWTJYXYS(id, access_token);
        }
        public CheckDocObject DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            return (CheckDocObject)_proxy.DownloadXCPSYSLWTJYXYS(id, access_token);
        }
        public NcpDocument DownloadNCPSJYPWTD(string id, string access_token)
        {
            return (NcpDocument)_proxy.DownloadNCPSJYPWTD(id, access_token);
        }
        public CheckDocument DownloadNCPZLAQJDCCCYGZD(string id, string access_token)
        {
            return (CheckDocument)_proxy.DownloadNCPZLAQJDCCCYGZD(id, access_token);
        }
        public CheckDocRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            return (CheckDocRecord)_proxy.DownloadZLJDCCJGTZD(id, access_token);
        }
        public AttachmentRecord DownloadZFWS(string id, string access_token)
        {
            return (AttachmentRecord)_proxy.DownloadZFWS(id, access_token);
        }
        /// <summary>
        /// Unlike DownloadZFWS, this method applies no cast, because the service result is already
        /// returned as an IList of strings.
        /// </summary>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            return _proxy.DownloadCheckZFWS(id, access_token);
        }
    }
}
