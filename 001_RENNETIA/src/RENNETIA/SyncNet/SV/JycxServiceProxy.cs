using System;
using System.Collections.Generic;
using TelriRa;

namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// Every method forwards its arguments unchanged to a client obtained from the base class and
    /// returns its result as is, so null returns, false results and exceptions from the service
    /// reach the caller untouched.
    /// </summary>
    public class JycxServiceProxy : SVProxyBase<IJYCXService>
    {
        #region 上传

        /// <summary>
        /// 检查车辆的详细信息，如果服务器上的数据比较新，则下载。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public BasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token)
        {
            // The version is the local copy's version; the service decides whether its copy is
            // newer, so callers must handle a result meaning nothing newer.
            return GetProxy().CheckAndDownloadJYCXJBXX(id, version, access_token);
        }
        /// <summary>
        /// 检查服务器上的检验车型中的复检处方，如果检测到，则下载更新。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token)
        {
            // Same version comparison as the basic record, applied to the re-inspection
            // prescription of one record.
            return GetProxy().CheckAndDownloadCheckObjectForJYCX(id, version, access_token);

        }
        /// <summary>
        ///  检查并下载检验车型对应的子模板。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="version"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public SubTemplate CheckAndDownloadSubTemplate(string id, int version, string access_token)
        {
            // Same version comparison, applied to a sub-template; the id is the sub-template's own
            // id, as listed by DownloadCheckSubTemplate.
            return GetProxy().CheckAndDownloadSubTemplate(id, version, access_token);
        }

        /// <summary>
        /// 上传检验车型的检验检测结果
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UploadJYCXJBXX(BasicInfo model, string access_token)
        {
            // The returned flag is the service's own answer; a false result is not turned into an
            // exception here.
            return GetProxy().UploadJYCXJBXX(model, access_token);

        }

        /// <summary>
        /// 上传复检处方数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadCheckObjectForJYCX(CheckObject model, string access_token)
        {
            return GetProxy().UploadCheckObjectForJYCX(model, access_token);

        }

        /// <summary>
        /// 上传检验车型的子模板检验检测结果
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UploadSubTemplate(SubTemplate model, string access_token)
        {
            return GetProxy().UploadSubTemplate(model, access_token);

        }

        #endregion

        #region 下载

        /// <summary>
        /// 检查最新的数据，得到检验车辆的编号列表。
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public IList<string> CheckNewJYCXJBXX(DateTime dt1,DateTime dt2, string access_token)
        {
            // The two times bound the period searched for changed records and are passed in the
            // given order; the result holds record ids to fetch one by one with DownloadJYCXJBXX.
            return GetProxy().CheckNewJYCXJBXX(dt1,dt2, access_token);
        }


        /// <summary>
        /// 下载检验车型的详细信息。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BasicInfo DownloadJYCXJBXX(string id, string access_token)
        {
            return GetProxy().DownloadJYCXJBXX(id, access_token);
        }


        /// <summary>
        /// 下载检验车型关联的处方信息.
        /// </summary>
        /// <returns></returns>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            return GetProxy().DownloadCheckObject(id, access_token);
        }
        /// <summary>
        /// 下载检验车型对应需要同步的子模板的编号列表。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public IList<string> DownloadCheckSubTemplate(string id, string access_token)
        {
            // Returns ids only; each sub-template then needs its own DownloadSubTemplate or
            // CheckAndDownloadSubTemplate call.
            return GetProxy().DownloadCheckSubTemplate(id, access_token);
        }
        /// <summary>
        /// 下载检验车型所对应的整方数据。
        /// </summary>
        /// <param name="id">检验车型编号</param>
        /// <param name="access_token">访问令牌</param>
        /// <returns></returns>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            // Returns ids only; each attached document is then fetched with DownloadZFWS or
            // CheckAndDownloadZFWS.
            return GetProxy().DownloadCheckZFWS(id, access_token);
        }
        /// <summary>
        /// 下载检验车型对应的子模板数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public SubTemplate DownloadSubTemplate(string id, string access_token)
        {
            return GetProxy().DownloadSubTemplate(id, access_token);
        }
        /// <summary>
        /// 下载整方数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public AttachmentRecord DownloadZFWS(string id, string access_token)
        {
            return GetProxy().DownloadZFWS(id, access_token);
        }
        
        /// <summary>
        /// 检查并下载整方数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            // Unlike DownloadZFWS, this takes the local version so the service can skip sending an
            // unchanged document.
            return GetProxy().CheckAndDownloadZFWS(id, version , access_token);
        }
        /// <summary>
        /// 上传整方数据。
        /// </summary>
        /// <param name="model"></param>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public bool UploadZFWS(AttachmentRecord model, string access_token)
        {
            return GetProxy().UploadZFWS(model,access_token);
        }


        #endregion
    }
}
