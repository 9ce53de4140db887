using System;
using System.Collections.Generic;
using System.ServiceModel;
using TelriRa;

namespace DWWSCloudSync
{
    /// <summary>
    /// The contract of the YBCX cloud sync (App.Sync.Cloud.CloudSyncClient at http://{ip}/DWWSCloudSync/YBCX.svc); RENNETIA.Sync.CloudClient reaches it through ICloudSync, with DWWSIService.IModelService's four operations as the callers use them: sn is the
    /// caller's key, ids its "model|id|version" entries (answered with a flag appended) or record IDs, d1 and d2 the
    /// date range as strings. The entities travel as objects, so they are declared here as known types.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(CheckRecord))]
    [ServiceKnownType(typeof(ProductForYBCX))]
    [ServiceKnownType(typeof(InspectionBasicInfo))]
    [ServiceKnownType(typeof(ProductForXCJC))]
    [ServiceKnownType(typeof(WorkflowRecord))]
    [ServiceKnownType(typeof(BasicInfo))]
    [ServiceKnownType(typeof(JYCXNodes))]
    [ServiceKnownType(typeof(CheckNCPProductDoc))]
    [ServiceKnownType(typeof(CheckNCPProductDetail))]
    [ServiceKnownType(typeof(CPCDocNodes))]
    [ServiceKnownType(typeof(CheckCPCProductDocDetail))]
    [ServiceKnownType(typeof(CheckProductDoc))]
    [ServiceKnownType(typeof(CheckProduct))]
    [ServiceKnownType(typeof(CheckProductAppendFile))]
    [ServiceKnownType(typeof(MaintenanceRecord))]
    [ServiceKnownType(typeof(CheckObject))]
    public interface ICloudSync2
    {
        [OperationContract]
        List<string> CheckUpdate(string sn, List<string> ids);
        [OperationContract]
        void SaveOrUpdateObject(string sn, List<object> objs);
        [OperationContract]
        List<object> GetUpdatedData(string sn, List<string> ids);
        [OperationContract]
        List<object> GetNewData(string sn, string d1, string d2, List<string> ids);
    }
}
