// Stand-in for the supervision platform the client syncs its records with (the contracts of
// RENNETIA/SyncNet/SV), written for this project: hosts INCPCJService, INYTRPCJService, IXCJCService,
// IYBCXService, IJYCXService, IDWXXService, IUserService and ICheckObjectService over BasicHttpBinding
// on 127.0.0.1, each at the base address followed by the contract's name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using RENNETIA.SyncNet.SV;
using TelriRa;
using AttachmentRecord = TelriRa.ZFWS;
using BasicInfo = TelriRa.JYCXJBXX;
using CheckDocObject = TelriRa.XCPSYSLWTJYXYS;
using CheckDocRecord = TelriRa.ZLJDCCJGTZD;
using CheckDocument = TelriRa.NCPZLAQJDCCCYGZD;
using CheckRecord = TelriRa.YBCXJBXX;
using InspectionBasicInfo = TelriRa.XCJCJBXX;
using DwInfo = TelriRa.BDWXX;
using NcpCheckDocument = TelriRa.NCPNYWTJYXYS;
using NcpDocument = TelriRa.NCPSJYPWTD;

namespace Services
{
    /// <summary>
    /// Keeps what is uploaded, per entity and per unit, and answers from what it holds. A token
    /// speaks for the unit it was given with SetUnit; any other token is a unit of its own. Within a
    /// unit a record is kept by its ID: CheckAndDownload answers the kept copy only when its Version
    /// is higher than the caller's (else null); an upload is refused while a higher Version is kept;
    /// Download answers the record with that ID, or else the first whose DocID is that ID (a case's
    /// child record, an attachment of a document); CheckNew answers the IDs whose ModifiedDate lies
    /// in the range; the paged Get calls answer PageSize records a page, pages counted from 1, and
    /// an empty page after the last.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PlatformService : INCPCJService, INYTRPCJService, IXCJCService, IYBCXService, IJYCXService,
        IDWXXService, IUserService, ICheckObjectService
    {
        private static readonly Type[] Contracts =
        {
            typeof(INCPCJService), typeof(INYTRPCJService), typeof(IXCJCService), typeof(IYBCXService),
            typeof(IJYCXService), typeof(IDWXXService), typeof(IUserService), typeof(ICheckObjectService)
        };

        private readonly object gate = new object();
        private readonly Dictionary<string, DwInfo> units = new Dictionary<string, DwInfo>();
        private readonly Dictionary<string, Dictionary<Type, List<object>>> kept = new Dictionary<string, Dictionary<Type, List<object>>>();

        /// <summary>Records a paged Get answers at a time.</summary>
        public int PageSize = 20;

        /// <summary>The tokens given speak for this unit: they see the same records, and GetDWXX answers it.</summary>
        public void SetUnit(DwInfo unit, params string[] tokens)
        {
            lock (gate)
            {
                foreach (string token in tokens)
                    units[token ?? ""] = unit;
            }
        }

        /// <summary>Keeps a record as the platform's copy for the token's unit, replacing one with the same ID.</summary>
        public void Put(string token, object record)
        {
            lock (gate)
            {
                List<object> list = Records(token, record.GetType());
                list.RemoveAll(r => Id(r) == Id(record));
                list.Add(record);
            }
        }

        /// <summary>The copy kept for the token's unit with this ID, or null.</summary>
        public T Find<T>(string token, string id) where T : class
        {
            lock (gate)
                return (T)Records(token, typeof(T)).FirstOrDefault(r => Id(r) == id);
        }

        /// <summary>Every record of the type kept for the token's unit.</summary>
        public IList<T> All<T>(string token)
        {
            lock (gate)
                return Records(token, typeof(T)).Cast<T>().ToList();
        }

        /// <summary>
        /// Opens the contracts on http://127.0.0.1:port/ContractName.
        /// </summary>
        public static ServiceHost Start(int port, PlatformService platform)
        {
            var host = new ServiceHost(platform, new Uri("http://127.0.0.1:" + port + "/"));
            foreach (Type contract in Contracts)
                host.AddServiceEndpoint(contract, new BasicHttpBinding(), contract.Name);
            host.Open();
            foreach (ChannelDispatcher cd in host.ChannelDispatchers)
                foreach (EndpointDispatcher ed in cd.Endpoints)
                    ed.AddressFilter = new MatchAllMessageFilter();
            return host;
        }

        private List<object> Records(string token, Type type)
        {
            DwInfo unit;
            string key = units.TryGetValue(token ?? "", out unit) ? "unit:" + unit.ID : "token:" + token;
            Dictionary<Type, List<object>> byType;
            if (!kept.TryGetValue(key, out byType))
                kept[key] = byType = new Dictionary<Type, List<object>>();
            List<object> list;
            if (!byType.TryGetValue(type, out list))
                byType[type] = list = new List<object>();
            return list;
        }

        private static object Member(object record, string name)
        {
            var property = record.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(record, null);
        }

        private static string Id(object record)
        {
            return (string)Member(record, "ID");
        }

        private bool Upload(object model, string token)
        {
            lock (gate)
            {
                List<object> list = Records(token, model.GetType());
                object held = list.FirstOrDefault(r => Id(r) == Id(model));
                if (held != null && (int)Member(held, "Version") > (int)Member(model, "Version"))
                    return false;
                list.Remove(held);
                list.Add(model);
                return true;
            }
        }

        private T CheckAndDownload<T>(string id, int version, string token) where T : class
        {
            T held = Find<T>(token, id);
            return held != null && (int)Member(held, "Version") > version ? held : null;
        }

        private T Download<T>(string id, string token) where T : class
        {
            lock (gate)
            {
                List<object> list = Records(token, typeof(T));
                return (T)(list.FirstOrDefault(r => Id(r) == id) ?? list.FirstOrDefault(r => (string)Member(r, "DocID") == id));
            }
        }

        private IList<T> DownloadAll<T>(string id, string token)
        {
            lock (gate)
                return Records(token, typeof(T)).Where(r => (string)Member(r, "DocID") == id).Cast<T>().ToList();
        }

        private IList<string> CheckNew<T>(DateTime dt1, DateTime dt2, string token)
        {
            lock (gate)
                return Records(token, typeof(T)).Where(r => (DateTime)Member(r, "ModifiedDate") >= dt1 && (DateTime)Member(r, "ModifiedDate") <= dt2)
                    .Select(Id).ToList();
        }

        private IList<T> Page<T>(int pageIndex, string token)
        {
            lock (gate)
                return Records(token, typeof(T)).Skip((pageIndex - 1) * PageSize).Take(PageSize).Cast<T>().ToList();
        }

        // Attachments (ZFWS) of every contract
        public AttachmentRecord CheckAndDownloadZFWS(string id, int version, string access_token) { return CheckAndDownload<AttachmentRecord>(id, version, access_token); }
        public bool UploadZFWS(AttachmentRecord model, string access_token) { return Upload(model, access_token); }
        public AttachmentRecord DownloadZFWS(string id, string access_token) { return Download<AttachmentRecord>(id, access_token); }
        /// <summary>The IDs of the attachments of the record with this ID; of all attachments when the ID is empty.</summary>
        public IList<string> DownloadCheckZFWS(string id, string access_token)
        {
            lock (gate)
                return Records(access_token, typeof(AttachmentRecord)).Where(r => string.IsNullOrEmpty(id) || (string)Member(r, "DocID") == id).Select(Id).ToList();
        }

        /// <summary>The check object of the on-site inspection, general or simple procedure record with this ID.</summary>
        public CheckObject DownloadCheckObject(string id, string access_token)
        {
            object record = Download<InspectionBasicInfo>(id, access_token) ?? (object)Download<CheckRecord>(id, access_token) ?? Download<BasicInfo>(id, access_token);
            return record == null ? null : Find<CheckObject>(access_token, (string)Member(record, "DSRID"));
        }

        // INCPCJService and INYTRPCJService
        public CheckNCPProductDoc CheckAndDownloadNCPProductDoc(string id, int version, string access_token) { return CheckAndDownload<CheckNCPProductDoc>(id, version, access_token); }
        public CheckProduct CheckAndDownloadCheckProduct(string id, int version, string access_token) { return CheckAndDownload<CheckProduct>(id, version, access_token); }
        public CheckObjectForDoc CheckAndDownloadCheckObjectForDoc(string id, int version, string access_token) { return CheckAndDownload<CheckObjectForDoc>(id, version, access_token); }
        public NcpCheckDocument CheckAndDownloadNCPNYWTJYXYS(string id, int version, string access_token) { return CheckAndDownload<NcpCheckDocument>(id, version, access_token); }
        public CheckDocObject CheckAndDownloadXCPSYSLWTJYXYS(string id, int version, string access_token) { return CheckAndDownload<CheckDocObject>(id, version, access_token); }
        public NcpDocument CheckAndDownloadNCPSJYPWTD(string id, int version, string access_token) { return CheckAndDownload<NcpDocument>(id, version, access_token); }
        public CheckDocument CheckAndDownloadNCPZLAQJDCCCYGZD(string id, int version, string access_token) { return CheckAndDownload<CheckDocument>(id, version, access_token); }
        public CheckDocRecord CheckAndDownloadZLJDCCJGTZD(string id, int version, string access_token) { return CheckAndDownload<CheckDocRecord>(id, version, access_token); }
        public CheckProductDoc CheckAndDownloadCheckProductDoc(string id, int version, string access_token) { return CheckAndDownload<CheckProductDoc>(id, version, access_token); }
        public CHOUYANGDAN CheckAndDownloadCHOUYANGDAN(string id, int version, string access_token) { return CheckAndDownload<CHOUYANGDAN>(id, version, access_token); }
        public CHOUYANGQRD CheckAndDownloadCHOUYANGQRD(string id, int version, string access_token) { return CheckAndDownload<CHOUYANGQRD>(id, version, access_token); }
        public CPQRTZSForCheck CheckAndDownloadCPQRTZSForCheck(string id, int version, string access_token) { return CheckAndDownload<CPQRTZSForCheck>(id, version, access_token); }

        public bool UploadCheckNCPProductDoc(CheckNCPProductDoc model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckProduct(CheckProduct model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckObjectForDoc(CheckObjectForDoc model, string access_token) { return Upload(model, access_token); }
        public bool UploadNCPNYWTJYXYS(NcpCheckDocument model, string access_token) { return Upload(model, access_token); }
        public bool UploadXCPSYSLWTJYXYS(CheckDocObject model, string access_token) { return Upload(model, access_token); }
        public bool UploadNCPSJYPWTD(NcpDocument model, string access_token) { return Upload(model, access_token); }
        public bool UploadNCPZLAQJDCCCYGZD(CheckDocument model, string access_token) { return Upload(model, access_token); }
        public bool UploadZLJDCCJGTZD(CheckDocRecord model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckProductDoc(CheckProductDoc model, string access_token) { return Upload(model, access_token); }
        public bool UploadCHOUYANGDAN(CHOUYANGDAN model, string access_token) { return Upload(model, access_token); }
        public bool UploadCHOUYANGQRD(CHOUYANGQRD model, string access_token) { return Upload(model, access_token); }
        public bool UploadCPQRTZSForCheck(CPQRTZSForCheck model, string access_token) { return Upload(model, access_token); }

        public IList<string> CheckNewCheckNCPProductDoc(DateTime dt1, DateTime dt2, string access_token) { return CheckNew<CheckNCPProductDoc>(dt1, dt2, access_token); }
        public IList<string> CheckNewCheckProductDoc(DateTime dt1, DateTime dt2, string access_token) { return CheckNew<CheckProductDoc>(dt1, dt2, access_token); }

        public CheckNCPProductDoc DownloadCheckNCPProductDoc(string id, string access_token) { return Download<CheckNCPProductDoc>(id, access_token); }
        public CheckProduct DownloadCheckProduct(string id, string access_token) { return Download<CheckProduct>(id, access_token); }
        public CheckObjectForDoc DownloadCheckObjectForDoc(string id, string access_token) { return Download<CheckObjectForDoc>(id, access_token); }
        public NcpCheckDocument DownloadNCPNYWTJYXYS(string id, string access_token) { return Download<NcpCheckDocument>(id, access_token); }
        public CheckDocObject DownloadXCPSYSLWTJYXYS(string id, string access_token) { return Download<CheckDocObject>(id, access_token); }
        public NcpDocument DownloadNCPSJYPWTD(string id, string access_token) { return Download<NcpDocument>(id, access_token); }
        public CheckDocument DownloadNCPZLAQJDCCCYGZD(string id, string access_token) { return Download<CheckDocument>(id, access_token); }
        public CheckDocRecord DownloadZLJDCCJGTZD(string id, string access_token) { return Download<CheckDocRecord>(id, access_token); }
        public CheckProductDoc DownloadCheckProductDoc(string id, string access_token) { return Download<CheckProductDoc>(id, access_token); }
        public CHOUYANGDAN DownloadCHOUYANGDAN(string id, string access_token) { return Download<CHOUYANGDAN>(id, access_token); }
        public CHOUYANGQRD DownloadCHOUYANGQRD(string id, string access_token) { return Download<CHOUYANGQRD>(id, access_token); }
        public CPQRTZSForCheck DownloadCPQRTZSForCheck(string id, string access_token) { return Download<CPQRTZSForCheck>(id, access_token); }

        // IXCJCService
        public InspectionBasicInfo CheckAndDownloadXCJCJBXX(string id, int version, string access_token) { return CheckAndDownload<InspectionBasicInfo>(id, version, access_token); }
        public CheckObject CheckAndDownloadCheckObjectForXCJC(string id, int version, string access_token) { return CheckAndDownload<CheckObject>(id, version, access_token); }
        public ProductForXCJC CheckAndDownloadProductForXCJC(string id, int version, string access_token) { return CheckAndDownload<ProductForXCJC>(id, version, access_token); }
        public bool UploadXCJCJBXX(InspectionBasicInfo model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckObjectForXCJC(CheckObject model, string access_token) { return Upload(model, access_token); }
        public bool UploadProductForXCJC(ProductForXCJC model, string access_token) { return Upload(model, access_token); }
        public IList<string> CheckNewXCJCJBXX(DateTime dt1, DateTime dt2, string access_token) { return CheckNew<InspectionBasicInfo>(dt1, dt2, access_token); }
        public InspectionBasicInfo DownloadXCJCJBXX(string id, string access_token) { return Download<InspectionBasicInfo>(id, access_token); }
        public IList<ProductForXCJC> DownloadProductForXCJC(string id, string access_token) { return DownloadAll<ProductForXCJC>(id, access_token); }

        // IYBCXService
        public CheckRecord CheckAndDownloadYBCXJBXX(string id, int version, string access_token) { return CheckAndDownload<CheckRecord>(id, version, access_token); }
        public CheckObject CheckAndDownloadCheckObjectForYBCX(string id, int version, string access_token) { return CheckAndDownload<CheckObject>(id, version, access_token); }
        public ProductForYBCX CheckAndDownloadProductForYBCX(string id, int version, string access_token) { return CheckAndDownload<ProductForYBCX>(id, version, access_token); }
        public bool UploadYBCXJBXX(CheckRecord model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckObjectForYBCX(CheckObject model, string access_token) { return Upload(model, access_token); }
        public bool UploadProductForYBCX(ProductForYBCX model, string access_token) { return Upload(model, access_token); }
        public IList<string> CheckNewYBCXJBXX(DateTime dt1, DateTime dt2, string access_token) { return CheckNew<CheckRecord>(dt1, dt2, access_token); }
        public CheckRecord DownloadYBCXJBXX(string id, string access_token) { return Download<CheckRecord>(id, access_token); }
        public IList<ProductForYBCX> DownloadProductForYBCX(string id, string access_token) { return DownloadAll<ProductForYBCX>(id, access_token); }

        // IJYCXService
        public BasicInfo CheckAndDownloadJYCXJBXX(string id, int version, string access_token) { return CheckAndDownload<BasicInfo>(id, version, access_token); }
        public CheckObject CheckAndDownloadCheckObjectForJYCX(string id, int version, string access_token) { return CheckAndDownload<CheckObject>(id, version, access_token); }
        public SubTemplate CheckAndDownloadSubTemplate(string id, int version, string access_token) { return CheckAndDownload<SubTemplate>(id, version, access_token); }
        public bool UploadJYCXJBXX(BasicInfo model, string access_token) { return Upload(model, access_token); }
        public bool UploadCheckObjectForJYCX(CheckObject model, string access_token) { return Upload(model, access_token); }
        public bool UploadSubTemplate(SubTemplate model, string access_token) { return Upload(model, access_token); }
        public IList<string> CheckNewJYCXJBXX(DateTime dt1, DateTime dt2, string access_token) { return CheckNew<BasicInfo>(dt1, dt2, access_token); }
        public BasicInfo DownloadJYCXJBXX(string id, string access_token) { return Download<BasicInfo>(id, access_token); }
        public IList<string> DownloadCheckSubTemplate(string id, string access_token) { return DownloadAll<SubTemplate>(id, access_token).Select(t => t.ID).ToList(); }
        public SubTemplate DownloadSubTemplate(string id, string access_token) { return Download<SubTemplate>(id, access_token); }

        // IDWXXService, IUserService, ICheckObjectService
        public DwInfo GetDWXX(string access_token)
        {
            DwInfo unit;
            lock (gate)
                return units.TryGetValue(access_token ?? "", out unit) ? unit : null;
        }
        public IList<User> GetUser(int pageIndex, string access_token) { return Page<User>(pageIndex, access_token); }
        public IList<CheckObject> GetCheckObjects(int pageIndex, string access_token) { return Page<CheckObject>(pageIndex, access_token); }
    }
}
