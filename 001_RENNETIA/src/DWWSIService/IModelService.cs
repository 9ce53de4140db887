/*
 * Declares a WCF contract for exchanging model objects tagged by an sn string. CheckUpdate returns
 * strings for a list of ids, SaveOrUpdateObject sends objects, and GetUpdatedData and GetNewData
 * return objects. Because these lists are typed as object, the data contract serializer can carry
 * only the concrete classes named in the ServiceKnownType attributes, and any other class fails at
 * runtime.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TelriRa;

namespace DWWSIService
{
    [ServiceContract]
    [ServiceKnownType(typeof(NcpDocument))]
    [ServiceKnownType(typeof(BasicInfo))]
    [ServiceKnownType(typeof(NcpCheckDocument))]
    [ServiceKnownType(typeof(CheckDocument))]
    [ServiceKnownType(typeof(WorkflowRecord))]
    [ServiceKnownType(typeof(CheckDocObject))]
    [ServiceKnownType(typeof(CheckDocRecord))]
    [ServiceKnownType(typeof(CHOUYANGDAN))]
    [ServiceKnownType(typeof(CHOUYANGQRD))]
    [ServiceKnownType(typeof(CPQRTZSForCheck))]
    [ServiceKnownType(typeof(CheckProduct))]
    [ServiceKnownType(typeof(CheckNCPProductDoc))]
    [ServiceKnownType(typeof(CheckProductDoc))]
    [ServiceKnownType(typeof(CheckObject))]
    [ServiceKnownType(typeof(CheckObjectForDoc))]
    [ServiceKnownType(typeof(CYQZPZ))]
    [ServiceKnownType(typeof(DwInfo))]
    [ServiceKnownType(typeof(CheckRecord))]
    [ServiceKnownType(typeof(InspectionBasicInfo))]
    public interface IModelService
    {
        [OperationContract]
        List<string> CheckUpdate(string sn, List<string> ids);
        /// <summary>
        /// This operation is not marked IsOneWay, so the call waits for a reply, and a service
        /// exception comes back as a fault even though the return type is void.
        /// </summary>
        [OperationContract]
        void SaveOrUpdateObject(string sn, List<Object> objs);
        [OperationContract]
        List<object> GetUpdatedData(string sn, List<string> ids);

        [OperationContract]
        List<object> GetNewData(string sn, string d1, string d2, List<string> ids);
    }
}
