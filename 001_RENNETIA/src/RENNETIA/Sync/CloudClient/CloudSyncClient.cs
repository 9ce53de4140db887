/*
 * Wraps a WCF channel to a cloud sync service reached over plain HTTP at "{ip}/EcpVerSync.svc".
 * The constructor builds the binding, factory and channel once, and each public method casts that
 * shared channel to ICloudSync2 and forwards its arguments after the key held in Ver. Exceptions
 * from the service reach the caller.
 */
using System;
using System.Collections.Generic;
using TelriRa;
using DevExpress.Utils;
using System.ServiceModel;

namespace RENNETIA.Sync.CloudClient
{
    public class CloudSyncClient
    {
        
        EndpointAddress address = null;

        ChannelFactory<DWWSCloudSync.ICloudSync> cFactory = null;

        DWWSCloudSync.ICloudSync channel = null;

        private string Ver = string.Empty;

        private string _ID = string.Empty;

        public CloudSyncClient(string dwid,string sn,string ip)
        {
            #region WebService
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.Security.Mode = BasicHttpSecurityMode.None;
            // Message, buffer and reader limits are raised to their maximums so that large object
            // lists fit in one message.
            binding.MaxReceivedMessageSize = 2147483647L;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = 2147483647L;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            // Ten-minute send and receive timeouts leave room for long transfers.
            binding.SendTimeout = TimeSpan.FromMinutes(10.0);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(10.0);
            this.address = new EndpointAddress(string.Format("{0}/EcpVerSync.svc", ip));
            this.cFactory = new ChannelFactory<DWWSCloudSync.ICloudSync>(binding);
            // This runs before CreateChannel, so the channel is built from the endpoint after the
            // change.
            ServiceKnownTypes.Apply(this.cFactory.Endpoint);
            this.channel = this.cFactory.CreateChannel(this.address);
            this._ID = sn;
            // dwid and sn are joined with no separator, so "A1" and "77" give "A177".
            Ver = dwid + "" + sn;
            #endregion 
        }

        public List<string> CheckUpdate(List<string> ids)
        {
            try
            {
                // If the proxy does not implement ICloudSync2, this cast throws
                // InvalidCastException.
                return ((DWWSCloudSync.ICloudSync2)channel).CheckUpdate(Ver, ids);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        public void SaveOrUpdateObject(List<object> objs)
        {
            ((DWWSCloudSync.ICloudSync2)channel).SaveOrUpdateObject(Ver, objs);
        }

        public List<object> GetNewData(string d1, string d2, List<string> ids)
        {
            try
            {
                // d1 and d2 go to the service unchanged, with no parsing or checks.
                return ((DWWSCloudSync.ICloudSync2)channel).GetNewData(Ver, d1, d2,ids);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public List<object> GetUpdatedData(List<string> ids)
        {
            try
            {
                return ((DWWSCloudSync.ICloudSync2)channel).GetUpdatedData(Ver, ids);              
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
    }
}
