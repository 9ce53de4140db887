/*
 * Forwards sync calls over a WCF channel to a service on port 8000 of the given host, sending a
 * key built from the dwid and sn values as each call's first argument. The constructor builds the
 * binding, factory and channel once, and every method then uses that one shared channel, returning
 * the server's result or letting its exception reach the caller.
 */
using DWWSCloudSync;
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace RENNETIA.Sync.Remote
{
    public class CloudSyncClient
    {
        private EndpointAddress address;
        private ChannelFactory<ICloudSyncChannel> cf;
        private ICloudSyncChannel server;
        /// <summary>
        /// Holds "dwid:sn"; for dwid "A" and sn "7" it is "A:7".
        /// </summary>
        private string Sn = "";
        private string S0 = "";

        #region 构造函数
        public CloudSyncClient(string dwid, string sn, string ip)
        {
            Sn = sn;
            BasicHttpBinding http = new BasicHttpBinding();
            http.Security.Mode = BasicHttpSecurityMode.None;
            // Size and quota limits are set to the Int32 maximum and timeouts to ten minutes, so
            // large object lists are not rejected by the binding's default limits.
            http.MaxReceivedMessageSize = 2147483647;
            http.MaxBufferPoolSize = 2147483647;
            http.MaxBufferSize = Int32.MaxValue;
            http.ReaderQuotas.MaxArrayLength = int.MaxValue;
            http.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            http.ReceiveTimeout = new TimeSpan(0, 10, 0);
            http.SendTimeout = new TimeSpan(0, 10, 0);
            address = new EndpointAddress(string.Format("http://{0}:8000/YBCXSync/YBCXSync", ip));
            cf = new ChannelFactory<ICloudSyncChannel>(http);
            // Runs before CreateChannel, so the channel is created from the endpoint after
            // ServiceKnownTypes has applied its changes to it.
            ServiceKnownTypes.Apply(cf.Endpoint);
            server = cf.CreateChannel(address);
            S0 = dwid + ":" + sn;
        }

        #endregion
        #region 方法
        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                List<string> result = new List<string>();
                // The empty list created above is replaced by the server's result.
                result = server.CheckUpdate(S0, ids);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void SaveOrUpdateObject(List<object> objs)
        {
            server.SaveOrUpdateObject(S0, objs);
        }

        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                return server.GetNewData(S0, d1, d2, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return server.GetUpdatedData(S0, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
