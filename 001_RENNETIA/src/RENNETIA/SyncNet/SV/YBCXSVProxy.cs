using System;
using System.Collections.Generic;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// This is the sampling counterpart of XCJCSVProxy. Every member forwards directly with the
    /// caller's token, so nulls, empty results and service exceptions reach the caller unchanged.
    /// </summary>
    public class YBCXSVProxy : SVProxyBase<IYBCXService>
    {
        #region 样本抽样
        /// <summary>
        /// All calls go through this field: the channel that GetProxy creates.
        /// </summary>
        private IYBCXService service;

        public YBCXSVProxy()
        {
            service = GetProxy();
        }
        /// <summary>
        /// 从服务器下载样本抽样基本信息
        /// </summary>
        /// <param name="id">CheckRecord id</param>
        /// <param name="version">CheckRecord version</param>
        /// <param name="access_token">用户Token</param>
        public CheckRecord CheckAndDownloadYBCXJBXX(string id, int version, string access_token)
        {
            // The version passed should be the one the client already holds; per the sync design,
            // a record comes back only when the server holds a newer one.
            return service.CheckAndDownloadYBCXJBXX(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载样本抽样被检查对象
        /// </summary>
        /// <param name="id">CheckObject id</param>
        /// <param name="version">CheckObject version</param>
        /// <param name="access_token">用户Token</param>
        public CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token)
        {
            return service.CheckAndDownloadCheckObjectForYBCX(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载样本抽样产品
        /// </summary>
        /// <param name="id">ProductForYBCX id</param>
        /// <param name="version">ProductForYBCX version</param>
        /// <param name="access_token">用户Token</param>
        public ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token)
        {
            return service.CheckAndDownloadProductForYBCX(id, version, access_token);
        }
        /// <summary>
        /// 从服务器下载样本抽样ZFWS
        /// </summary>
        /// <param name="id">AttachmentRecord id</param>
        /// <param name="version">AttachmentRecord version</param>
        /// <param name="access_token">用户Token</param>
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return service.CheckAndDownloadZFWS(id, version, access_token);
        }


        /// <summary>
        /// 客户端上传样本抽样基本信息
        /// </summary>
        public bool UploadYBCXJBXX(CheckRecord model, string access_token)
        {
            return service.UploadYBCXJBXX(model, access_token);
        }
        /// <summary>
        /// 客户端上传被检查对象
        /// </summary>
        public bool UploadCheckObjectForYBCX(CheckObject model, string access_token)
        {
            return service.UploadCheckObjectForYBCX(model, access_token);
        }
        /// <summary>
        /// 客户端上传产品
        /// </summary>
        public bool UploadProductForYBCX(ProductForYBCX model, string access_token)
        {
            // The boolean result is passed on unchanged, and nothing here acts on a false result.
            return service.UploadProductForYBCX(model, access_token);
        }
        
        /// <summary>
        /// 客户端上传ZFWS
        /// </summary>
        public bool UploadZFWS(AttachmentRecord model, string access_token)
        {
            return service.UploadZFWS(model, access_token);
        }


        /// <summary>
        /// 检查有哪些新的样本抽样基本信息
        /// 用户下载最近一次下载后修改的YBCXJBXX，先调用该方法获得这些YBCXJBXX的ID列表，再调用DownloadYBCXJBXX依次下载
        /// </summary>
        /// <param name="dt1">开始时间</param>
        /// <param name="dt2">结束时间 &lt;= dt2 </param>
        /// <param name="access_token">用户Token</param>
        public IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2, string access_token)
        {
            // This returns ids only. Call DownloadYBCXJBXX once for each id, and keep dt2 so it
            // can be the next dt1. The end time is inclusive, per the parameter note.
            return service.CheckNewYBCXJBXX(dt1, dt2, access_token);
        }
        /// <summary>
        /// 客户端下载样本抽样基本信息
        /// </summary>
        public CheckRecord DownloadYBCXJBXX(string id, string access_token)
        {
            return service.DownloadYBCXJBXX(id, access_token);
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
        public IList<ProductForYBCX> DownloadProductForYBCX(string id, string access_token)
        {
            // No version is sent with this call, so the full product list comes back every time.
            return service.DownloadProductForYBCX(id, access_token);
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
