/*
 * Pulls unit details, users and check objects from a remote service over basic HTTP and writes
 * them into the local database through NHDBHelper. The constructor builds one channel that every
 * method reuses. GetDWXX queries by the code alone, while GetUsers and GetCheckObject query by the
 * combined unit key. Each download changes local data only when the service returns something, so
 * an empty or null reply leaves existing rows in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using TelriRa;

namespace RENNETIA.Sync
{
    /// <summary>
    /// 从云端下载单位信息、用户和检查对象
    /// </summary>
    public class GetOrUpload
    {
        /// <summary>
        /// 服务地址
        /// </summary>
        EndpointAddress addr;
        ChannelFactory<DWWSCloudSync.ICheckUsed> factory;
        /// <summary>
        /// 接口
        /// </summary>
        DWWSCloudSync.ICheckUsed client;
        /// <summary>
        /// 编码
        /// </summary>
        string code;
        /// <summary>
        /// 单位与编码
        /// </summary>
        string unitKey;
        /// <summary>
        /// 下载地址
        /// </summary>
        /// <param name="ip">IP</param>
        /// <param name="dwid">单位</param>
        /// <param name="sn">编码</param>
        public GetOrUpload(string ip, string dwid, string sn)
        {
            // Both timeouts are ten minutes and every size quota is raised to int.MaxValue, so
            // large replies are not rejected by the default limits.
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.Security.Mode = BasicHttpSecurityMode.None;
            addr = new EndpointAddress(string.Format("http://{0}/DWWSIServiceCloud/CheckUsed.svc", ip));
            factory = new ChannelFactory<DWWSCloudSync.ICheckUsed>(binding);
            ServiceKnownTypes.Apply(factory.Endpoint);
            client = factory.CreateChannel(addr);
            unitKey = "";
            code = sn;
            // The key is the plain concatenation of unit and code, e.g. dwid "12" and sn "34" give
            // "1234"; the empty assignment above is overwritten here.
            this.unitKey = dwid + sn;
        }
        public void GetDWXX()
        {
            try
            {
                var u = this.client.GetDWXX(code);
                DwInfo l = null;
                // The local table is treated as holding one unit: the first row is updated in
                // place, or a new row is created when the table is empty. Any further rows stay
                // untouched.
                if (u != null)
                {
                    IList<DwInfo> list = NHDBHelper.GetAll<DwInfo>();
                    if (list != null && list.Count > 0)
                    {
                        l = list[0];
                    }
                    else
                    {
                        l = new DwInfo();
                    }
                    l.CFJGJC = u.CFJGJC;
                    l.CZ = u.CZ;
                    l.DH = u.DH;
                    l.DWID = u.ID;
                    l.DWMC = u.DWMC;
                    l.DZ = u.DZ;
                    l.EMAIL = u.EMAIL;
                    l.LXR = u.LXR;
                    l.QZ1 = u.QZ1;
                    l.QZ2 = u.QZ2;
                    l.XZQHJC = u.XZQHJC;
                    l.YB = u.YB;
                    NHDBHelper.SaveOrUpdate((object)l);
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void GetUsers()
        {
            try
            {
                var u = this.client.GetUsers(unitKey);
                // The table is cleared only when at least one user arrives; then each returned
                // user is inserted.
                if (u != null && u.Count > 0)
                {
                    NHDBHelper.ExecuteScalar("delete [User]");
                    foreach (var item in u)
                    {
                        NHDBHelper.Save<User>(item);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void GetCheckObject()
        {
            try
            {
                
                // CheckSign is stored before CheckOption; if the first call throws, the second is
                // never made.
                var u = this.client.GetCheckObject(unitKey,"CheckSign");
                checkSave(u, "CheckSign");
                var result = this.client.GetCheckObject(unitKey,"CheckOption");
                checkSave(result, "CheckOption");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void checkSave(IList<object> objs,string model)
        {
            bool isth = true;
            if (objs != null && Convert.ToInt32(objs.Count) > 0)
            {
                foreach(object item in objs)
                {
                    string nm = item.GetType().Name;
                    // The table named by model is deleted once, just before saving the first item
                    // whose runtime type name equals model. Items of other types are saved without
                    // any delete, and if none match, the table is never cleared. For three
                    // CheckSign items, the table is emptied once, then three rows are saved.
                    if(model == nm && isth)
                    {
                       
                        NHDBHelper.ExecuteScalar(string.Format("delete {0}",model));
                        isth = false;
                    }
                    NHDBHelper.Save(item);
                }
            }
        }
    }
}
