/*
 * Gives client code typed access to a remote WCF service. Each public method of CheckServiceProxy
 * passes its arguments, including the access token, to a single channel and returns that channel's
 * result. The generic base class builds the channel. It reads the platform address from the
 * application's config through SVSettings, adds the contract interface's type name to form the
 * endpoint, and creates a ChannelFactory over a default BasicHttpBinding. The derived constructor
 * calls GetProxy once, after the base constructor has set up the factory and endpoint, so every
 * method of one proxy instance shares that channel. Exceptions from channel creation or from the
 * remote calls reach the caller.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using TelriRa;
namespace RENNETIA.SyncNet.SV
{
    /// <summary>
    /// The type argument picks the contract, and its simple type name, INYTRPCJService, becomes the
    /// last path segment of the endpoint. Each region groups the operations for one document kind.
    /// Most kinds have a versioned download, an upload and a forced download. CheckProductDoc adds
    /// a query by time range, and ZFWS adds a call that returns a list of strings.
    /// </summary>
    public class CheckServiceProxy : SVProxyBase<INYTRPCJService>
    {
        /// <summary>
        /// The channel that GetProxy creates, stored once per proxy.
        /// </summary>
        private INYTRPCJService _channel;

        /// <summary>
        /// The base constructor runs before this body, so factory and endpoint already exist when
        /// GetProxy is called. If the PlatformAddress setting is missing, construction throws
        /// inside the base constructor before any channel exists.
        /// </summary>
        public CheckServiceProxy()
        {
            // There is one channel per instance, and every method below reuses it. In WCF, a
            // channel that faults after a communication error stays faulted. Later calls on the
            // same instance then fail as well, and creating a new proxy instance is how a new
            // channel is obtained.
            _channel = GetProxy();
        }

        #region ICheckProductDoc Members
        /// <summary>
        /// 检查并下载CheckProductDoc
        /// </summary>
        /// <param name="id">CheckProductDoc的有效Id</param>
        /// <param name="version">CheckProductDoc的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CheckProductDoc，如果版本不一致则拋出异常</returns>
        public CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token)
        {
            // The token is passed on as given; this class neither checks nor refreshes it. Any
            // exception from the remote call goes straight to the caller without being caught
            // here.
            return _channel.CheckAndDownloadCheckProductDoc(id, version, access_token);
        }

        /// <summary>
        /// 上传CheckProductDoc
        /// </summary>
        /// <param name="model">递交的CheckProductDoc</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCheckProductDoc(CheckProductDoc model, string access_token)
        {
            // The service's bool is returned as it comes. A false result and a thrown exception
            // are separate outcomes that the caller has to handle.
            return _channel.UploadCheckProductDoc(model, access_token);
        }
        /// <summary>
        /// 查询服务端新增加的CheckProductDoc信息，主要提供给客户端用于同步服务端新增加的CheckProductDoc信息
        /// </summary>
        /// <param name="dt1">起始时间</param>
        /// <param name="dt2">结束时间</param>
        /// <returns>IList(string)返回主健编号列表</returns>
        public IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token)
        {
            // Both times are sent as given; nothing here checks that dt1 comes before dt2. The
            // result holds key strings rather than documents.
            return _channel.CheckNewCheckProductDoc(dt1, dt2, access_token);
        }
        /// <summary>
        /// 下载CheckProductDoc，与CheckAndDownloadCheckProductDoc不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CheckProductDoc的有效Id</param>
        /// <returns>返回服务器上的CheckProductDoc</returns>
        public CheckProductDoc DownloadCheckProductDoc(string id, string access_token)
        {
            // This uses the same channel as the versioned download; only the operation invoked
            // differs, which is why no version argument is taken.
            return _channel.DownloadCheckProductDoc(id, access_token);
        }
        #endregion

        #region ICheckProductInfo Members
        /// <summary>
        /// 检查并下载CheckProduct
        /// </summary>
        /// <param name="id">CheckProduct的有效Id</param>
        /// <param name="version">CheckProduct的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CheckProduct，如果版本不一致则拋出异常</returns>
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token)
        {
            // The version is forwarded unchanged; any comparison happens on the service side of
            // the channel.
            return _channel.CheckAndDownloadCheckProduct(id, version, access_token);
        }

        /// <summary>
        /// 上传CheckProduct
        /// </summary>
        /// <param name="model">递交的CheckProduct</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCheckProduct(CheckProduct model, string access_token)
        {
            // This returns the service's result directly, just like the other upload methods in
            // this class.
            return _channel.UploadCheckProduct(model, access_token);
        }
        /// <summary>
        /// 下载CheckProduct，与CheckAndDownloadCheckProduct不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CheckProduct的有效Id</param>
        /// <returns>返回服务器上的CheckProduct</returns>
        public CheckProduct DownloadCheckProduct(string id, string access_token)
        {
            return _channel.DownloadCheckProduct(id, access_token);
        }
        #endregion

        #region ICheckObjectForDoc Members
        /// <summary>
        /// 检查并下载CheckObjectForDoc
        /// </summary>
        /// <param name="id">CheckObjectForDoc的有效Id</param>
        /// <param name="version">CheckObjectForDoc的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CheckObjectForDoc，如果版本不一致则拋出异常</returns>
        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token)
        {
            // This follows the same forwarding pattern as the other versioned downloads, sharing
            // the instance's single channel.
            return _channel.CheckAndDownloadCheckObjectForDoc(id, version, access_token);
        }

        /// <summary>
        /// 上传CheckObjectForDoc
        /// </summary>
        /// <param name="model">递交的CheckObjectForDoc</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token)
        {
            return _channel.UploadCheckObjectForDoc(model, access_token);
        }
        /// <summary>
        /// 下载CheckObjectForDoc，与CheckAndDownloadCheckObjectForDoc不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CheckObjectForDoc的有效Id</param>
        /// <returns>返回服务器上的CheckObjectForDoc</returns>
        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token)
        {
            return _channel.DownloadCheckObjectForDoc(id, access_token);
        }
        #endregion

        #region ICHOUYANGDAN Members
        /// <summary>
        /// 检查并下载CHOUYANGDAN
        /// </summary>
        /// <param name="id">CHOUYANGDAN的有效Id</param>
        /// <param name="version">CHOUYANGDAN的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CHOUYANGDAN，如果版本不一致则拋出异常</returns>
        public CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token)
        {
            // The type, method and operation names all use CHOUYANGDAN, so the call on the channel
            // matches the method name here.
            return _channel.CheckAndDownloadCHOUYANGDAN(id, version, access_token);
        }

        /// <summary>
        /// 上传CHOUYANGDAN
        /// </summary>
        /// <param name="model">递交的CHOUYANGDAN</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token)
        {
            return _channel.UploadCHOUYANGDAN(model, access_token);
        }
        /// <summary>
        /// 下载CHOUYANGDAN，与CheckAndDownloadCHOUYANGDAN不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CHOUYANGDAN的有效Id</param>
        /// <returns>返回服务器上的CHOUYANGDAN</returns>
        public CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token)
        {
            return _channel.DownloadCHOUYANGDAN(id, access_token);
        }
        #endregion

        #region ICHOUYANGQRD Members
        /// <summary>
        /// 检查并下载CHOUYANGQRD
        /// </summary>
        /// <param name="id">CHOUYANGQRD的有效Id</param>
        /// <param name="version">CHOUYANGQRD的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CHOUYANGQRD，如果版本不一致则拋出异常</returns>
        public CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token)
        {
            // The CHOUYANGQRD operations mirror the CHOUYANGDAN ones one for one.
            return _channel.CheckAndDownloadCHOUYANGQRD(id, version, access_token);
        }

        /// <summary>
        /// 上传CHOUYANGQRD
        /// </summary>
        /// <param name="model">递交的CHOUYANGQRD</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token)
        {
            return _channel.UploadCHOUYANGQRD(model, access_token);
        }
        /// <summary>
        /// 下载CHOUYANGQRD，与CheckAndDownloadCHOUYANGQRD不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CHOUYANGQRD的有效Id</param>
        /// <returns>返回服务器上的CHOUYANGQRD</returns>
        public CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token)
        {
            return _channel.DownloadCHOUYANGQRD(id, access_token);
        }
        #endregion

        #region INCPNYWTJYXYS Members
        /// <summary>
        /// 检查并下载NCPNYWTJYXYS
        /// </summary>
        /// <param name="id">NCPNYWTJYXYS的有效Id</param>
        /// <param name="version">NCPNYWTJYXYS的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的NCPNYWTJYXYS，如果版本不一致则拋出异常</returns>
        public NcpCheckDocument CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token)
        {
            // The operation keeps the NCPNYWTJYXYS name while the data type is NcpCheckDocument.
            // Searching the code by either name alone finds only part of this path.
            return _channel.CheckAndDownloadNCPNYWTJYXYS(id, version, access_token);
        }

        /// <summary>
        /// 上传NCPNYWTJYXYS
        /// </summary>
        /// <param name="model">递交的NCPNYWTJYXYS</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadNCPNYWTJYXYS(NcpCheckDocument model, string access_token)
        {
            return _channel.UploadNCPNYWTJYXYS(model, access_token);
        }
        /// <summary>
        /// 下载NCPNYWTJYXYS，与CheckAndDownloadNCPNYWTJYXYS不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">NCPNYWTJYXYS的有效Id</param>
        /// <returns>返回服务器上的NCPNYWTJYXYS</returns>
        public NcpCheckDocument DownloadNCPNYWTJYXYS(string id, string access_token)
        {
            return _channel.DownloadNCPNYWTJYXYS(id, access_token);
        }
        #endregion

        #region IXCPSYSLWTJYXYS Members
        /// <summary>
        /// 检查并下载XCPSYSLWTJYXYS
        /// </summary>
        /// <param name="id">XCPSYSLWTJYXYS的有效Id</param>
        /// <param name="version">XCPSYSLWTJYXYS的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的XCPSYSLWTJYXYS，如果版本不一致则拋出异常</returns>
        public CheckDocObject CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token)
        {
            // The operation is named XCPSYSLWTJYXYS but the model type is CheckDocObject; the same
            // name split applies to the upload and forced download below.
            return _channel.CheckAndDownloadXCPSYSLWTJYXYS(id, version, access_token);
        }

        /// <summary>
        /// 上传XCPSYSLWTJYXYS
        /// </summary>
        /// <param name="model">递交的XCPSYSLWTJYXYS</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadXCPSYSLWTJYXYS(CheckDocObject model, string access_token)
        {
            return _channel.UploadXCPSYSLWTJYXYS(model, access_token);
        }
        /// <summary>
        /// 下载XCPSYSLWTJYXYS，与CheckAndDownloadXCPSYSLWTJYXYS不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">XCPSYSLWTJYXYS的有效Id</param>
        /// <returns>返回服务器上的XCPSYSLWTJYXYS</returns>
        public CheckDocObject DownloadXCPSYSLWTJYXYS(string id, string access_token)
        {
            return _channel.DownloadXCPSYSLWTJYXYS(id, access_token);
        }
        #endregion

        #region IZLJDCCJGTZD Members
        /// <summary>
        /// 检查并下载ZLJDCCJGTZD
        /// </summary>
        /// <param name="id">ZLJDCCJGTZD的有效Id</param>
        /// <param name="version">ZLJDCCJGTZD的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的ZLJDCCJGTZD，如果版本不一致则拋出异常</returns>
        public CheckDocRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token)
        {
            // The operation is named ZLJDCCJGTZD but carries CheckDocRecord values in all three
            // methods of this region.
            return _channel.CheckAndDownloadZLJDCCJGTZD(id, version, access_token);
        }

        /// <summary>
        /// 上传ZLJDCCJGTZD
        /// </summary>
        /// <param name="model">递交的ZLJDCCJGTZD</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadZLJDCCJGTZD(CheckDocRecord model, string access_token)
        {
            return _channel.UploadZLJDCCJGTZD(model, access_token);
        }
        /// <summary>
        /// 下载ZLJDCCJGTZD，与CheckAndDownloadZLJDCCJGTZD不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">ZLJDCCJGTZD的有效Id</param>
        /// <returns>返回服务器上的ZLJDCCJGTZD</returns>
        public CheckDocRecord DownloadZLJDCCJGTZD(string id, string access_token)
        {
            return _channel.DownloadZLJDCCJGTZD(id, access_token);
        }
        #endregion

        #region ICPQRTZSForCheck Members
        /// <summary>
        /// 检查并下载CPQRTZSForCheck
        /// </summary>
        /// <param name="id">CPQRTZSForCheck的有效Id</param>
        /// <param name="version">CPQRTZSForCheck的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的CPQRTZSForCheck，如果版本不一致则拋出异常</returns>
        public CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token)
        {
            // Here the type name and the operation name agree, so CPQRTZSForCheck is both the
            // model and part of the operation name.
            return _channel.CheckAndDownloadCPQRTZSForCheck(id, version, access_token);
        }

        /// <summary>
        /// 上传CPQRTZSForCheck
        /// </summary>
        /// <param name="model">递交的CPQRTZSForCheck</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token)
        {
            return _channel.UploadCPQRTZSForCheck(model, access_token);
        }
        /// <summary>
        /// 下载CPQRTZSForCheck，与CheckAndDownloadCPQRTZSForCheck不同它跳过版本验证直接下载，属于强制下载
        /// </summary>
        /// <param name="id">CPQRTZSForCheck的有效Id</param>
        /// <returns>返回服务器上的CPQRTZSForCheck</returns>
        public CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token)
        {
            return _channel.DownloadCPQRTZSForCheck(id, access_token);
        }
        #endregion

        #region IZFWS Members
        /// <summary>
        /// 下载ZFWS
        /// </summary>
        /// <param name="id">ZFWS的有效Id</param>
        /// <returns>返回服务器上的ZFWS</returns>
        public AttachmentRecord DownloadZFWS(string id, string access_token)
        {
            // The ZFWS operations carry AttachmentRecord values rather than a type named after
            // ZFWS.
            return _channel.DownloadZFWS(id, access_token);
        }
        /// <summary>
        /// 下载CheckZFWS
        /// </summary>
        /// <param name="id">id可以为空，不为空时则下载与该id相关的报检单</param>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            // Unlike the other download calls, this returns a list of strings instead of a model.
            // The id is passed through as given, empty or not, and the channel decides how to
            // treat it.
            return _channel.DownloadCheckZFWS(id, access_token);
        }

        /// <summary>
        /// 上传ZFWS
        /// </summary>
        /// <param name="model">递交的ZFWS</param>
        /// <returns>返回上传是否成功，如果版本不一致则拋出异常</returns>
        public bool UploadZFWS(AttachmentRecord model, string access_token)
        {
            // The model is sent as given; it is not checked for null or validated on this side
            // before the remote call.
            return _channel.UploadZFWS(model, access_token);
        }
        /// <summary>
        /// 检查并下载ZFWS
        /// </summary>
        /// <param name="id">ZFWS的有效Id</param>
        /// <param name="version">ZFWS的当前版本号，会判断服务器上数据最新版本号与该值是否一致</param>
        /// <returns>返回服务器上的ZFWS，如果版本不一致则拋出异常</returns>
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            // This uses the same three-argument shape as the other versioned downloads: id,
            // caller's version and token.
            return _channel.CheckAndDownloadZFWS(id, version, access_token);
        }
        #endregion

    }
    /// <summary>
    /// The platform's address: the setting PlatformAddress of the program's config file.
    /// </summary>
    public static class SVSettings
    {
        /// <summary>
        /// A static field initializer reads this value when SVSettings is first used and keeps it
        /// for the rest of the process, so later edits to the config file are not seen. If the key
        /// is absent, AppSettings yields null.
        /// </summary>
        public static string PlatformAddress = ConfigurationManager.AppSettings["PlatformAddress"];
    }
    /// <summary>
    /// T is the service contract interface that the factory builds channels for. Derived proxies
    /// pick T and call GetProxy in their own constructor.
    /// </summary>
    public class SVProxyBase<T>
    {
        private string address;
        private string serviceName;
        private ChannelFactory<T> factory;
        private EndpointAddress endpoint;
        /// <summary>
        /// This binding is public and is the same instance that the constructor hands to the
        /// factory.
        /// </summary>
        public BasicHttpBinding serviceBinding = null;
        /// <summary>
        /// The endpoint is the platform's address (SVSettings.PlatformAddress) followed by the
        /// contract's name.
        /// </summary>
        public SVProxyBase()
        {
            // The address comes from the shared static setting, so every proxy in the process,
            // whatever its contract, uses the same base address.
            address = SVSettings.PlatformAddress;
            // Type.Name gives the simple name without namespace. For UserSVProxy that is
            // IUserService, and for CheckServiceProxy it is INYTRPCJService.
            serviceName = typeof(T).Name;
            serviceBinding = new BasicHttpBinding();
            // The factory is built from the binding alone, without an address; the endpoint is
            // supplied later to CreateChannel.
            factory = new ChannelFactory<T>(serviceBinding);
            // TrimEnd removes every trailing slash before exactly one is added. A base address
            // ending in "//", "/" or no slash therefore gives the same endpoint: base + "/" +
            // serviceName. A null address throws NullReferenceException here.
            endpoint = new EndpointAddress(address.TrimEnd('/') + "/" + serviceName);
        }
        /// <summary>
        /// Each call creates a new channel from the same factory and endpoint. The derived classes
        /// call it once and keep the result in their _channel field.
        /// </summary>
        public T GetProxy()
        {
            try
            {
                // Creating the channel does not contact the service, so an unreachable address
                // usually shows up only on the first remote call.
                return factory.CreateChannel(endpoint);
            }
            catch (Exception ex)
            {
                // Any exception from channel creation propagates out of the derived constructor,
                // so no proxy object is returned to its caller.
                throw ex;
            }
        }
    }
}
