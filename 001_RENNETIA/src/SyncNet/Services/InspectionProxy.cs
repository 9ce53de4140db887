/*
 * Passes inspection data (basic info, check objects, products and ZFWS documents) to and from a
 * remote IXCJCService contract. The constructor gets one channel from the base class's GetProxy.
 * Every method forwards its arguments unchanged to an operation on that channel and returns the
 * result as is. No method adds checks, retries or error handling, so any exception the channel
 * throws propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace SyncNet.Services
{
    /// <summary>
    /// InspectionProxy
    /// </summary>
    public class InspectionProxy : RENNETIA.SyncNet.SV.SVProxyBase<RENNETIA.SyncNet.SV.IXCJCService>
    {
        /// <summary>
        /// Set once in the constructor and shared by every call on this instance; nothing here
        /// reassigns it.
        /// </summary>
        private RENNETIA.SyncNet.SV.IXCJCService proxy;

        public InspectionProxy()
        {
            // Obtained when the instance is built rather than per call, so each method reuses the
            // same channel.
            proxy = GetProxy();
        }
        /// <summary>
        /// CheckAndDownloadXCJCJBXX
        /// </summary>
        public InspectionBasicInfo CheckAndDownloadXCJCJBXX(string id, int version, string access_token)
        {
            // The id and version go to the service with the token; any version comparison is done
            // there, not in this wrapper.
            return proxy.CheckAndDownloadXCJCJBXX(id, version, access_token);
        }

        /// <summary>
        /// CheckAndDownloadCheckObjectForXCJC
        /// </summary>
        public CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token)
        {
            return proxy.CheckAndDownloadCheckObjectForXCJC(id, version, access_token);
        }

        /// <summary>
        /// CheckAndDownloadProductForXCJC
        /// </summary>
        public ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token)
        {
            return proxy.CheckAndDownloadProductForXCJC(id, version, access_token);
        }

        /// <summary>
        /// CheckAndDownloadZFWS
        /// </summary>
        public EnforcementDocument CheckAndDownloadZFWS(string id, int version, string access_token)
        {
            return proxy.CheckAndDownloadZFWS(id, version, access_token);
        }

        /// <summary>
        /// UploadBasicInfo
        /// </summary>
        public bool UploadBasicInfo(InspectionBasicInfo model, string access_token)
        {
            // Forwards to the service's UploadXCJCJBXX operation; the bool is the service's own
            // answer.
            return proxy.UploadXCJCJBXX(model, access_token);
        }

        /// <summary>
        /// UploadCheckObjectForXCJC
        /// </summary>
        public bool UploadCheckObjectForXCJC(CheckObject model, string access_token)
        {
            return proxy.UploadCheckObjectForXCJC(model, access_token);
        }

        /// <summary>
        /// UploadProductForYBCX
        /// </summary>
        public bool UploadProductForYBCX(ProductForXCJC model, string access_token)
        {
            // Forwards to UploadProductForXCJC, the operation whose model type is ProductForXCJC.
            return proxy.UploadProductForXCJC(model, access_token);
        }

        /// <summary>
        /// UploadZFWS
        /// </summary>
        public bool UploadZFWS(EnforcementDocument model, string access_token)
        {
            return proxy.UploadZFWS(model, access_token);
        }

        /// <summary>
        /// CheckNewBasicInfo
        /// </summary>
        public IList<string> CheckNewBasicInfo(DateTime dt1, DateTime dt2, string access_token)
        {
            // Both bounds are passed as given; their order and time zone are not checked here.
            return proxy.CheckNewXCJCJBXX(dt1,dt2, access_token);
        }

        /// <summary>
        /// DownloadBasicInfo
        /// </summary>
        public InspectionBasicInfo DownloadBasicInfo(string id, string access_token)
        {
            return proxy.DownloadXCJCJBXX(id, access_token);
        }

        /// <summary>
        /// DownloadCheckObject
        /// </summary>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            return proxy.DownloadCheckObject(id, access_token);
        }

        /// <summary>
        /// DownloadProductForXCJC
        /// </summary>
        public IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token)
        {
            // Takes an id without a version and returns a list, unlike
            // CheckAndDownloadProductForXCJC, which returns one product.
            return proxy.DownloadProductForXCJC(id, access_token);
        }

        /// <summary>
        /// DownloadCheckZFWS
        /// </summary>
        public IList<String> DownloadCheckZFWS(string id, string access_token)
        {
            // Returns strings, while DownloadZFWS returns a full EnforcementDocument for one id.
            return proxy.DownloadCheckZFWS(id, access_token);
        }

        /// <summary>
        /// DownloadZFWS
        /// </summary>
        public EnforcementDocument DownloadZFWS(string id, string access_token)
        {
            return proxy.DownloadZFWS(id, access_token);
        }
    }

}
