using System;
using System.Collections.Generic;
using System.ServiceModel;
using DWWSIService;

namespace App.Sync.Client
{
    /// <summary>
    /// Wraps one channel, created once in the constructor and shared by every call.
    /// </summary>
    public class SyncClient
    {
        EndpointAddress address;
        ChannelFactory<DWWSCloudSync.ICloudSyncContract> ss;
        DWWSCloudSync.ICloudSyncContract proxy;
        String _sn = "";
        String _md5Token = "";
        public SyncClient(String dwid, String sn, String ip)
        {
            _sn = sn;
            // Built once from dwid and sn and sent unchanged as the first argument of every
            // service call.
            _md5Token = dwid + "zalratra" + sn;
            BasicHttpBinding _b = new BasicHttpBinding();
            _b.Security.Mode = BasicHttpSecurityMode.None;
            // 2147483647 is Int32.MaxValue, lifting the 64 KB defaults so large object lists are
            // not rejected.
            _b.MaxReceivedMessageSize = 2147483647;
            _b.MaxBufferPoolSize = 2147483647;
            _b.MaxBufferSize = 2147483647;
            _b.ReaderQuotas.MaxArrayLength = 2147483647;
            _b.ReaderQuotas.MaxStringContentLength = 2147483647;
            // Ten minutes lets long sync calls finish.
            _b.ReceiveTimeout = new TimeSpan(0, 10, 0);
            _b.SendTimeout = new TimeSpan(0, 10, 0);
            ss = new ChannelFactory<DWWSCloudSync.ICloudSyncContract>(_b);
            // Must run before CreateChannel, which opens the factory, so objects sent as Object
            // serialize.
            RENNETIA.Sync.ServiceKnownTypes.Apply(ss.Endpoint);
            address = new EndpointAddress(String.Format("http://{0}/DWWSICStockIntegration.svc", ip));
            proxy = ss.CreateChannel(address);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public List<String> CheckUpdate(List<String> ids)
        {
            try
            {
                return proxy.CheckUpdate(_md5Token, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存or更新对象
        /// </summary>
        public void SaveOrUpdateObject(List<Object> objs)
        {
            proxy.SaveOrUpdateObject(_md5Token, objs);
        }


        /// <summary>
        /// 获取服务器数据
        /// </summary>
        public List<Object> GetNewData(String d1,String d2,List<String> ids)
        {
            try
            {
                return proxy.GetNewData(_md5Token,d1,d2, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<Object> GetUpdatedData(List<String> ids)
        {
            try
            {
                return proxy.GetUpdatedData(_md5Token, ids);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
