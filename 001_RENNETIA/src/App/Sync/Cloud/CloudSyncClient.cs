/*
 * Wraps a WCF channel to a cloud sync service so callers can check for updates, upload objects,
 * and download new or changed data. The constructor builds an unsecured HTTP binding and a channel
 * for the given host, then composes a key from the dwid and serial. Every call passes that key as
 * its first argument, so the constructor must finish before any method is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace App.Sync.Cloud
{
    public class CloudSyncClient
    {
        System.ServiceModel.EndpointAddress endpoint = null;
        private ChannelFactory<DWWSCloudSync.ICloudSync2> channel = null;
        private DWWSCloudSync.ICloudSync2 proxy = null;

        string zt_SN = "";

        public CloudSyncClient(string dwid,string sn, string ip)
        {
            zt_SN = sn;

            {
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.None;
                // Quotas and buffer sizes are raised to the Int32 maximum so that large object
                // lists are not rejected by the binding's default size limits.
                binding.ReaderQuotas.MaxArrayLength = System.Int32.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = System.Int32.MaxValue;
                binding.MaxReceivedMessageSize = System.Int32.MaxValue;
                binding.MaxBufferPoolSize = 2147483647;
                binding.MaxBufferSize = System.Int32.MaxValue;
                // Ten-minute receive and send timeouts leave room for long uploads and downloads.
                binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                binding.SendTimeout = new TimeSpan(0, 10, 0);
                endpoint = new System.ServiceModel.EndpointAddress(string.Format("http://{0}/DWWSCloudSync/YBCX.svc", ip));
                channel = new System.ServiceModel.ChannelFactory<DWWSCloudSync.ICloudSync2>(binding);
                // The known types are applied to the endpoint before CreateChannel, so the channel
                // is built with them.
                RENNETIA.Sync.ServiceKnownTypes.Apply(channel.Endpoint);
            }
            proxy = channel.CreateChannel(endpoint);
            // The key is dwid, then a resource-table string, then sn, with nothing else between
            // them.
            key = string.Concat(dwid, Resources3.StringTable.Resolve(8438), sn);
        }

        /// <summary>
        /// This initializer runs before the constructor body, so the empty value lasts only until
        /// the constructor assigns the key.
        /// </summary>
        string key = "";

        /// <summary>
        /// 检查更新
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<String> CheckUpdate(List<String> ids)
        {
            try
            {
                List<String> result = new List<string>();
                result = proxy.CheckUpdate(key, ids);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 服务器多对象保存
        /// </summary>
        /// <param name="objs"></param>
        public void SaveOrUpdateObject(List<object> objs)
        {
            // Unlike the other calls, this has no catch block, so service faults reach the caller
            // directly.
            proxy.SaveOrUpdateObject(key, objs);
        }

        /// <summary>
        /// 下载新数据
        /// </summary>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        public List<object> GetNewData(String d1, String d2, List<String> ids)
        {
            try
            {
                List<object> result = proxy.GetNewData(key, d1, d2, ids);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 下载修改的数据
        /// </summary>
        /// <returns></returns>
        public List<object> GetUpdatedData(List<String> ids)
        {
            try
            {
                List<object> result = proxy.GetUpdatedData(key, ids);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
