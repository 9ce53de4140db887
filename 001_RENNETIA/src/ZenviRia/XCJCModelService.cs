/*
 * Handles the XCJC module's sync calls behind the same Common.CheckSN serial check as the other
 * model services, but only two of its methods reach the database. CheckUpdate compares client
 * model|id|version entries with stored versions. SaveOrUpdateObject writes client objects after
 * clearing an XCJCCPC header's child rows. GetUpdatedData and GetNewData return an empty list once
 * the serial passes.
 */
namespace ZenviRia {
    using DWWSIService;
    using System.Collections.Generic;
    using System;
    using System.Text.RegularExpressions;
    using System.ServiceModel;
    using TelriRa;
    using RENNETIA;

    public class XCJCModelService : IModelService {
        /// <summary>
        /// An entry gets 删除 when no record matches its id or the client's version is higher, and 更新
        /// when the stored version is higher. Equal versions and malformed entries add nothing.
        /// </summary>
        public List<string> CheckUpdate(string sn, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            List<string> needUpdateData = new List<string>();
            foreach (string d in ids) {
                string[] ts = d.Split('|');
                // There is no module-model list check here. Any \w+ name that maps to an entity
                // can be queried, and the entity must still have an int "Version" property.
                if (ts.Length == 3 && Regex.IsMatch(ts[0], @"^\w+$")) {
                    object obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                    if (obj == null) {
                        needUpdateData.Add(d + "|删除");
                    } else {
                        int version = (int)obj.GetType().GetProperty("Version").GetValue(obj, null);
                        if (Convert.ToInt32(ts[2]) > version) {
                            needUpdateData.Add(d+"|删除");
                        }
                        if (Convert.ToInt32(ts[2]) < version) {
                            needUpdateData.Add(d+"|更新");
                        }
                    }
                }
            }
            return needUpdateData;
        }

        /// <summary>
        /// Once the serial passes, it returns an empty list whatever ids holds.
        /// </summary>
        public List<object> GetUpdatedData(string sn, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }
            return new List<object>();
        }

        /// <summary>
        /// The objects are saved in list order. An XCJCCPC header first clears rows in three child
        /// tables: two by PID and the detail table by CPCSerialNo. The serial has its single quotes
        /// doubled so it stays inside each SQL literal.
        /// </summary>
        public void SaveOrUpdateObject(string sn, List<object> objs) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            foreach (object o in objs) {
                if (o.GetType().Name == "XCJCCPC") {
                    string id = o.GetType().GetProperty("CPCSerialNo").GetValue(o, null) as string;
                    id = id == null ? null : id.Replace("'", "''");
                    NHDBHelper.ExecuteNonQuery(string.Format("delete XCJCNodeA where PID='{0}'",id));
                    NHDBHelper.ExecuteNonQuery(string.Format("delete XCJCOtherGoodsInfo where PID='{0}'", id));
                    NHDBHelper.ExecuteNonQuery(string.Format("delete CheckCPCProductDocDetail where CPCSerialNo='{0}'", id));
                }
                NHDBHelper.SaveOrUpdate(o);
            }
        }
        /// <summary>
        /// d1, d2 and ids are not read. A caller with a valid serial always gets an empty list.
        /// </summary>
        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }
            return new List<object>();
        }
    }
}
