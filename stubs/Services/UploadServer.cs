// Stand-in for the upload server (DWWSIService.IUploadService and the file service over net.tcp), written for this
// project: answers the unit, its users and its check objects from what it holds and keeps what is uploaded; its files
// are kept by the client's own file service (ZenviRia.FileService, IFileServcie: the contract ISFileServcie the client
// calls, under the same actions).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using DWWSIService;
using TelriRa;

namespace Services
{
    /// <summary>
    /// The upload service: a client key it knows (unit id, a space, serial number) is answered with the token the
    /// client compares against; what is uploaded is kept in order. The files go to ZenviRia.FileService's folders
    /// beside the program, for the keys of NHDBHelper's table SYS_SN.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UploadService : ZenviRia.FileService, IUploadService
    {
        /// <summary>The answer of CheckNet and UploadObject that the client takes for "done".</summary>
        public const string Ok = "13CA71F0-3863-44F7-9DDA-06E18FE8BE0A";

        public DWXX Unit { get; set; }
        public List<DWUser> Users { get; } = new List<DWUser>();
        public List<CheckObject> CheckObjects { get; } = new List<CheckObject>();
        public List<Publish> Publishes { get; } = new List<Publish>();
        public int PageSize { get; set; } = 20;

        /// <summary>Objects uploaded, as received.</summary>
        public List<object> Uploaded { get; } = new List<object>();

        /// <summary>Client keys seen by the calls, in order.</summary>
        public List<string> Keys { get; } = new List<string>();

        public string CheckNet(string code)
        {
            lock (Keys) Keys.Add(code);
            return Unit != null && code == Unit.ID + " " + SerialNumber ? Ok : "";
        }

        /// <summary>The serial number the unit is registered with.</summary>
        public string SerialNumber { get; set; }

        public string UploadObject(string code, object obj)
        {
            if (CheckNet(code) != Ok || obj == null) return "";
            lock (Uploaded) Uploaded.Add(obj);
            return Ok;
        }

        public object GetDWXX(string sn)
        {
            return sn == SerialNumber ? Unit : null;
        }

        public IList<DWUser> GetUsers(string code)
        {
            return CheckNet(code) == Ok ? Users.ToList() : new List<DWUser>();
        }

        public IList<CheckObject> GetCheckObject(string code, int page)
        {
            return CheckNet(code) == Ok ? CheckObjects.Skip(page * PageSize).Take(PageSize).ToList() : new List<CheckObject>();
        }

        public IList<Publish> GetPublishList(string code, int page)
        {
            return CheckNet(code) == Ok ? Publishes.Skip(page * PageSize).Take(PageSize).ToList() : new List<Publish>();
        }

        public Publish GetPublish(string code, string id)
        {
            return CheckNet(code) == Ok ? Publishes.FirstOrDefault(p => p.ID == id) : null;
        }
    }


    public static class UploadServer
    {
        /// <summary>
        /// Opens the two services on net.tcp://127.0.0.1:port/DWWS/DWUpServer and /DWWS/FileService over the binding
        /// the client uses (no security).
        /// </summary>
        public static ServiceHost Start(int port, UploadService upload)
        {
            var binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var host = new ServiceHost(upload);
            host.AddServiceEndpoint(typeof(IUploadService), binding, "net.tcp://127.0.0.1:" + port + "/DWWS/DWUpServer");
            host.AddServiceEndpoint(typeof(IFileServcie), binding, "net.tcp://127.0.0.1:" + port + "/DWWS/FileService");
            foreach (var endpoint in host.Description.Endpoints) RENNETIA.Sync.ServiceKnownTypes.Apply(endpoint);
            host.Open();
            return host;
        }
    }
}
