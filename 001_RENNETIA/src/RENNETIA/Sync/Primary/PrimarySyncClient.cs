/*
 * Opens a WCF channel to a primary sync service and passes calls straight through to it. The
 * constructor sets up a BasicHttpBinding, points it at an address built from ip, and creates one
 * channel. It also builds a combined identifier from dwid and sn. Each public method sends that
 * identifier, then its own arguments, to the matching service operation and returns the reply
 * unchanged.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using DWWSCloudSync;
using System.Collections.Generic;
using System.Security.Cryptography;
using Resources3;

namespace RENNETIA.Sync.Primary
{
    public class PrimarySyncClient
    {
        EndpointAddress ea;
        ChannelFactory<IPrimarySyncService> cf;
        /// <summary>
        /// Created once in the constructor and shared by every call.
        /// </summary>
        IPrimarySyncService icc;
        String apikey = "";
        /// <summary>
        /// Fixed at construction and sent as the first argument of each service call.
        /// </summary>
        String str = "";
        public PrimarySyncClient(String dwid, String sn, String ip)
        {
            BasicHttpBinding binding=new BasicHttpBinding();
            binding.Security.Mode = BasicHttpSecurityMode.None;
            // The limits are raised to Int32.MaxValue so that WCF's default quotas do not reject
            // large object lists.
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.MaxBufferSize = Int32.MaxValue;
            binding.ReaderQuotas.MaxArrayLength =Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            // Both timeouts are ten minutes, since TimeSpan(0, 10, 0) is hours, minutes and
            // seconds.
            binding.ReceiveTimeout =new TimeSpan(0, 10,0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            // ip fills the resolved format string; a result that is not a valid URI makes
            // EndpointAddress throw here.
            ea = new EndpointAddress(String.Format(StringTable.Resolve(66248), ip));
            cf = new ChannelFactory<IPrimarySyncService>(binding);
            // This must run before CreateChannel, because the factory's description can no longer
            // change once the factory opens.
            ServiceKnownTypes.Apply(cf.Endpoint);
            icc = cf.CreateChannel(ea);
            apikey = sn;
            str = dwid + StringTable.Resolve(8438) + sn;
        }
        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                return icc.CheckUpdate(str, ids);
                
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// With no try block, faults and communication errors reach the caller directly.
        /// </summary>
        public void SaveOrUpdateObject(List<object> objs)
        {
            icc.SaveOrUpdateObject(str, objs);
        }
        /// <summary>
        /// d1 and d2 go through unparsed.
        /// </summary>
        public List<object> GetNewData(String d1, String d2, List<String> ids)
        {
            try
            {
                return icc.GetNewData(str, d1, d2, ids);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        public List<object> GetUpdatedData(List<String> ids)
        {
            try
            {
                return icc.GetUpdatedData(str, ids);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    } 
}
