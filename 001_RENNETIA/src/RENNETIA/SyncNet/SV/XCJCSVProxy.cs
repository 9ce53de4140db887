using System;
using System.Collections.Generic;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// Every member forwards straight to the service with the caller's access token and adds no
    /// checks, retries or caching, so nulls, empty lists and service exceptions reach the caller
    /// unchanged.
    /// </summary>
    public class XCJCSVProxy : SVProxyBase<IXCJCService>
    {
        #region 现场检查
        /// <summary>
        /// All calls go through this field: the channel that GetProxy creates.
        /// </summary>
        private IXCJCService service;

        public XCJCSVProxy()
        {
            service = GetProxy();
        }
        /// <summary>
        /// 从服务器下载现场检查基本信息
        /// </summary>
        /// <param name="id">InspectionBasicInfo id</param>
        /// <param name="version">InspectionBasicInfo version</param>
        /// <param name="access_token">用户Token</param>
        public InspectionBasicInfo CheckAndDownloadXCJCJBXX(string id, int version, string access_token)
        {
            // The version passed should be the one the client already holds; per the sync design,
            // a record comes back only when the server holds a newer one.
            return service.CheckAndDownloadXCJCJBXX(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载现场检查被检查对象
        /// </summary>
        /// <param name="id">CheckObject id</param>
        /// <param name="version">CheckObject version</param>
        /// <param name="access_token">用户Token</param>
        public CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token)
        {
            return service.CheckAndDownloadCheckObjectForXCJC(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载现场检查产品
        /// </summary>
        /// <param name="id">ProductForXCJC id</param>
        /// <param name="version">ProductForXCJC version</param>
        /// <param name="access_token">用户Token</param>
        public ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token)
        {
            return service.CheckAndDownloadProductForXCJC(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载现场检查ZFWS
        /// </summary>
        /// <param name="id">AttachmentRecord id</param>
        /// <param name="version">AttachmentRecord version</param>
        /// <param name="access_token">用户Token</param>
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return service.CheckAndDownloadZFWS(id, version, access_token);
        }


        /// <summary>
        /// 客户端上传现场检查基本信息
        /// </summary>
        public bool UploadXCJCJBXX(InspectionBasicInfo model, string access_token)
        {
            return service.UploadXCJCJBXX(model, access_token);
        }
        /// <summary>
        /// 客户端上传被检查对象
        /// </summary>
        public bool UploadCheckObjectForXCJC(CheckObject model, string access_token)
        {
            return service.UploadCheckObjectForXCJC(model, access_token);
        }
        /// <summary>
        /// 客户端上传产品
        /// </summary>
        public bool UploadProductForYBCX(ProductForXCJC model, string access_token)
        {
            // The method name says YBCX, but it takes a ProductForXCJC and calls the XCJC product
            // upload.
            return service.UploadProductForXCJC(model, access_token);
        }

        /// <summary>
        /// 客户端上传ZFWS
        /// </summary>
        public bool UploadZFWS(AttachmentRecord model, string access_token)
        {
            return service.UploadZFWS(model, access_token);
        }


        /// <summary>
        /// 检查有哪些新的现场检查基本信息
        /// 用户下载最近一次下载后修改的XCJCJBXX，先调用该方法获得这些XCJCJBXX的ID列表，再调用DownloadXCJCJBXX依次下载
        /// </summary>
        /// <param name="dt1">开始时间</param>
        /// <param name="dt2">结束时间 &lt;= dt2 </param>
        /// <param name="access_token">用户Token</param>
        public IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            // This returns ids only. Call DownloadXCJCJBXX once for each id, and keep dt2 so it
            // can be the next dt1. The end time is inclusive, per the parameter note.
            return service.CheckNewXCJCJBXX(dt1, dt2, access_token);
        }
        /// <summary>
        /// 客户端下载现场检查基本信息
        /// </summary>
        public InspectionBasicInfo DownloadXCJCJBXX(string id, string access_token)
        {
            return service.DownloadXCJCJBXX(id, access_token);
        }
        /// <summary>
        /// 下载被检查对象
        /// </summary>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            return service.DownloadCheckObject(id, access_token);
        }
        /// <summary>
        /// 通过ID获取产品列表
        /// </summary>
        public IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token)
        {
            // Unlike the CheckAndDownload calls, this sends no version, so the full list comes
            // back on every call.
            return service.DownloadProductForXCJC(id, access_token);
        }
        /// <summary>
        /// 通过ID获取ZFWS的ID列表
        /// </summary>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            // Two steps are needed here: this gets the attachment ids, then DownloadZFWS must be
            // called once for each.
            return service.DownloadCheckZFWS(id, access_token);
        }
        /// <summary>
        /// 下载ZFWS
        /// </summary>
        public AttachmentRecord DownloadZFWS(string id, string access_token)
        {
            return service.DownloadZFWS(id, access_token);
        }
        #endregion
    }
}
