// Stand-in for the cloud sync servers (the DWWSCloudSync contracts of RENNETIA/Sync and App/Sync), written for this
// project: hosts ICloudSync2, ICloudSync, ICloudSyncChannel, IPrimarySyncService, ISecondarySyncService,
// ICloudSyncContract and ICheckUsed over BasicHttpBinding on 127.0.0.1, at the paths their clients name; and the
// client's own services (ZenviRia), one of them under ICloudSyncChannel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using DWWSCloudSync;
using TelriRa;

namespace Services
{
    /// <summary>
    /// One cloud sync service: keeps the records uploaded to it (and those a try puts in Held) by their ID. CheckUpdate
    /// answers each "a|b|c" entry with the caller's own flag appended: the upload flag where the record named by the
    /// entry's key field is not held or is held with an older version than the entry's, the download flag where the
    /// held one is newer; an equal version is not answered. GetUpdatedData answers the held records the entries name;
    /// GetNewData the held records whose ModifiedDate lies in the range and whose ID the caller does not list.
    /// </summary>
    public class CloudSyncService
    {
        private readonly int keyField;
        private readonly int versionField;
        private readonly string versionProperty;

        /// <param name="keyField">the field of an entry holding the record's key (its ID, or the property KeyProperty)</param>
        /// <param name="versionField">the field holding its version, -1 where the entries carry none</param>
        /// <param name="versionProperty">the record's property that field is compared with</param>
        public CloudSyncService(int keyField, int versionField, string versionProperty, string uploadFlag, string downloadFlag)
        {
            this.keyField = keyField;
            this.versionField = versionField;
            this.versionProperty = versionProperty;
            UploadFlag = uploadFlag;
            DownloadFlag = downloadFlag;
        }

        public string UploadFlag { get; }
        public string DownloadFlag { get; }

        /// <summary>The property an entry's key field is matched against.</summary>
        public string KeyProperty { get; set; } = "ID";

        /// <summary>The records held, in the order they came.</summary>
        public List<object> Held { get; } = new List<object>();

        /// <summary>The keys (sn) the calls came with, in order.</summary>
        public List<string> Keys { get; } = new List<string>();

        /// <summary>The objects of every SaveOrUpdateObject call, in order.</summary>
        public List<object> Received { get; } = new List<object>();

        private static object Get(object o, string property)
        {
            var p = o.GetType().GetProperty(property);
            return p == null ? null : p.GetValue(o, null);
        }

        private object Find(string property, string value)
        {
            lock (Held) return Held.FirstOrDefault(o => Convert.ToString(Get(o, property)) == value);
        }

        private static int Compare(string a, string b)
        {
            if (DateTime.TryParse(a, out var da) && DateTime.TryParse(b, out var db)) return da.CompareTo(db);
            if (decimal.TryParse(a, NumberStyles.Any, CultureInfo.InvariantCulture, out var na) && decimal.TryParse(b, NumberStyles.Any, CultureInfo.InvariantCulture, out var nb)) return na.CompareTo(nb);
            return string.CompareOrdinal(a, b);
        }

        public List<string> CheckUpdate(string sn, List<string> ids)
        {
            lock (Keys) Keys.Add(sn);
            var answer = new List<string>();
            foreach (string entry in ids ?? new List<string>())
            {
                string[] f = entry.Split('|');
                if (f.Length != 3) continue;
                object held = Find(KeyProperty, f[keyField]);
                if (held == null)
                {
                    answer.Add(entry + "|" + UploadFlag);
                    continue;
                }
                if (versionField < 0)
                {
                    answer.Add(entry + "|" + DownloadFlag);
                    continue;
                }
                int c = Compare(f[versionField], Convert.ToString(Get(held, versionProperty)));
                if (c > 0) answer.Add(entry + "|" + UploadFlag);
                if (c < 0) answer.Add(entry + "|" + DownloadFlag);
            }
            return answer;
        }

        public void SaveOrUpdateObject(string sn, List<object> objs)
        {
            lock (Keys) Keys.Add(sn);
            foreach (object o in objs ?? new List<object>())
            {
                lock (Held)
                {
                    Received.Add(o);
                    string id = Convert.ToString(Get(o, "ID"));
                    int i = Held.FindIndex(h => h.GetType() == o.GetType() && Convert.ToString(Get(h, "ID")) == id);
                    if (i >= 0) Held[i] = o; else Held.Add(o);
                }
            }
        }

        public List<object> GetUpdatedData(string sn, List<string> ids)
        {
            lock (Keys) Keys.Add(sn);
            var answer = new List<object>();
            foreach (string entry in ids ?? new List<string>())
            {
                string[] f = entry.Split('|');
                object held = f.Length == 3 ? Find(KeyProperty, f[keyField]) : null;
                if (held != null) answer.Add(held);
            }
            return answer;
        }

        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids)
        {
            lock (Keys) Keys.Add(sn);
            DateTime from = DateTime.Parse(d1), to = DateTime.Parse(d2);
            var known = new HashSet<string>(ids ?? new List<string>());
            lock (Held)
                return Held.Where(o => Get(o, "ModifiedDate") is DateTime d && d >= from && d <= to && !known.Contains(Convert.ToString(Get(o, "ID")))).ToList();
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class YbcxCloud : CloudSyncService, ICloudSync2
    {
        // App.Sync.Cloud.YBCXSyncForm: "model|ID|ModifyTime", "1" goes up, "0" comes down; the time is compared with
        // the record's ModifiedDate.
        public YbcxCloud() : base(1, 2, "ModifiedDate", "1", "0") { }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class JgdxCloud : CloudSyncService, ICloudSync
    {
        // RENNETIA.Sync.CloudClient.JGDXSyncForm: "model|ModifiedDate|ID", "'0'" goes up, "'1'" comes down.
        public JgdxCloud() : base(2, 1, "ModifiedDate", "'0'", "'1'") { }
    }

    /// <summary>
    /// The XCJC client (RENNETIA.Sync.Remote) is served by the client's own ZenviRia.YBCXModelService, under the
    /// client's contract: the path it asks is YBCXSync, and it reads the flags that service answers ("model|ID|..."
    /// with "1" up, "2" down). It works on NHDBHelper's database and accepts the keys of its table SYS_SN.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class XcjcCloud : ZenviRia.YBCXModelService, ICloudSyncChannel
    {
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NcpcjCloud : CloudSyncService, IPrimarySyncService
    {
        // RENNETIA.Sync.Primary.NCPCJSyncForm: "model|ID|DJDate", "0" goes up, "1" comes down.
        public NcpcjCloud() : base(1, 2, "DJDate", "0", "1") { }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class JycxCloud : CloudSyncService, ISecondarySyncService
    {
        // RENNETIA.Sync.Secondary.SyncForm: "model|REPORT_NO|DWID" (no version), "0X0008" goes up, "0X000d" comes down.
        public JycxCloud() : base(1, -1, null, "0X0008", "0X000d") { KeyProperty = "REPORT_NO"; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ZalratraCloud : CloudSyncService, ICloudSyncContract
    {
        // App.Sync.Client.ZALRATRASyncForm: "type|BaseType|ID" (no version), "发送" goes up, "接收" comes down.
        public ZalratraCloud() : base(2, -1, null, "发送", "接收") { }
    }

    /// <summary>
    /// ICheckUsed: the unit by its serial number, its users and the records of a model by the unit's key.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class CheckUsedCloud : ICheckUsed
    {
        public string SerialNumber { get; set; }
        public DWXX Unit { get; set; }
        public List<User> Users { get; } = new List<User>();
        public List<object> Records { get; } = new List<object>();

        public DWXX GetDWXX(string sn) => sn == SerialNumber ? Unit : null;
        public IList<User> GetUsers(string code) => code == Unit?.ID + SerialNumber ? Users.ToList() : new List<User>();
        public IList<object> GetCheckObject(string code, string model) =>
            code == Unit?.ID + SerialNumber ? Records.Where(r => r.GetType().Name == model).ToList() : new List<object>();
    }

    /// <summary>
    /// The cloud's services on one port: http://127.0.0.1:port/ followed by each client's path.
    /// </summary>
    public class CloudServer : IDisposable
    {
        public YbcxCloud Ybcx { get; } = new YbcxCloud();
        public JgdxCloud Jgdx { get; } = new JgdxCloud();
        public XcjcCloud Xcjc { get; } = new XcjcCloud();
        public NcpcjCloud Ncpcj { get; } = new NcpcjCloud();
        public JycxCloud Jycx { get; } = new JycxCloud();
        public ZalratraCloud Zalratra { get; } = new ZalratraCloud();
        public CheckUsedCloud CheckUsed { get; } = new CheckUsedCloud();

        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>
        /// The paths: DWWSCloudSync/YBCX.svc (ICloudSync2), EcpVerSync.svc (ICloudSync), DWWSICStockIntegration.svc
        /// (ICloudSyncContract), DWWSIServiceCloud/CheckUsed.svc (ICheckUsed), and PrimarySync.svc and SecondarySync.svc
        /// for the two contracts whose clients' paths are hidden strings; ICloudSyncChannel at YBCXSync/YBCXSync on
        /// xcjcPort (its client always asks port 8000).
        /// </summary>
        public void Start(int port, int xcjcPort)
        {
            string b = "http://127.0.0.1:" + port + "/";
            Host(Ybcx, typeof(ICloudSync2), b + "DWWSCloudSync/YBCX.svc");
            Host(Jgdx, typeof(ICloudSync), b + "EcpVerSync.svc");
            Host(Xcjc, typeof(ICloudSyncChannel), "http://127.0.0.1:" + xcjcPort + "/YBCXSync/YBCXSync");
            Host(Ncpcj, typeof(IPrimarySyncService), b + "PrimarySync.svc");
            Host(Jycx, typeof(ISecondarySyncService), b + "SecondarySync.svc");
            Host(Zalratra, typeof(ICloudSyncContract), b + "DWWSICStockIntegration.svc");
            Host(CheckUsed, typeof(ICheckUsed), b + "DWWSIServiceCloud/CheckUsed.svc");
        }

        /// <summary>
        /// The client's own services (ZenviRia), each answering IModelService at http://127.0.0.1:port/ZenviRia/
        /// followed by its class name.
        /// </summary>
        public void StartZenviRia(int port)
        {
            foreach (Type service in new[] { typeof(ZenviRia.YBCXModelService), typeof(ZenviRia.XCJCModelService),
                typeof(ZenviRia.NCPCJModelService), typeof(ZenviRia.JYCXModelService), typeof(ZenviRia.ZALRATRAModelService) })
                Host(service, typeof(DWWSIService.IModelService), "http://127.0.0.1:" + port + "/ZenviRia/" + service.Name);
        }

        private void Host(object service, Type contract, string address)
        {
            var binding = new BasicHttpBinding();
            binding.Security.Mode = BasicHttpSecurityMode.None;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            var host = service is Type type ? new ServiceHost(type) : new ServiceHost(service);
            host.AddServiceEndpoint(contract, binding, address);
            foreach (var endpoint in host.Description.Endpoints) RENNETIA.Sync.ServiceKnownTypes.Apply(endpoint);
            host.Open();
            hosts.Add(host);
        }

        public void Dispose()
        {
            foreach (var h in hosts) h.Close();
            hosts.Clear();
        }
    }
}
