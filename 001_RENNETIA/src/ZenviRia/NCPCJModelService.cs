/*
 * Serves the NCPCJ module's sync calls. Each public method first requires Common.CheckSN to accept
 * the serial and otherwise throws a FaultException. Client entries of the form model|id|version
 * pass a \w+ check and the ModelEnum.NCPCJModels list before they are turned into "TelriRa.{name},
 * Model" type lookups. A CPCJDoc header is tied to two child tables: CPCDocNodes and
 * CheckCPCProductDocDetail. Saving a header clears both tables, and reading or listing a header
 * also returns rows from both.
 */
namespace ZenviRia {
    using System.Collections.Generic;
    using System;
    using System.Text.RegularExpressions;
    using DWWSIService;
    using System.ServiceModel;
    using RENNETIA;
    using TelriRa;

    public class NCPCJModelService : IModelService {
        /// <summary>
        /// True only for names in ModelEnum.NCPCJModels. This list is what controls which entity
        /// names may be looked up as types.
        /// </summary>
        private static bool IsModuleModel(string name) {
            foreach (string m in ModelEnum.NCPCJModels) {
                if (m == name) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same version comparison as the other model services. A missing record or a client
        /// version above the stored one yields 删除, a lower client version yields 更新, and an equal
        /// version yields no entry. Example: "CPCJDoc|X9|4" against a stored Version of 4 is left
        /// out of the result.
        /// </summary>
        public List<string> CheckUpdate(string sn, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            List<string> needUpdateData = new List<string>();
            foreach (string d in ids) {
                string[] ts = d.Split('|');
                if (ts.Length == 3 && Regex.IsMatch(ts[0], @"^\w+$") && IsModuleModel(ts[0])) {
                    object obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                    if (obj == null) {
                        needUpdateData.Add(d + "|删除");
                    } else {
                        // The entity type must have an int Version property. Otherwise the
                        // GetProperty result is null or the cast fails, and the call throws.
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
        /// Saves the client's objects one by one in list order. A CPCJDoc header first has its old
        /// child rows removed, so only the children sent with it remain after the sync.
        /// </summary>
        public void SaveOrUpdateObject(string sn, List<object> objs) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            foreach (object o in objs) {
                if (o.GetType().Name == "CPCJDoc") {
                    string id = o.GetType().GetProperty("CPCSerialNo").GetValue(o, null) as string;
                    // Single quotes are doubled so the serial stays inside the SQL string literal.
                    id = id == null ? null : id.Replace("'", "''");
                    NHDBHelper.ExecuteNonQuery(string.Format("delete CPCDocNodes where PID='{0}'",id));
                    // This detail table is cleared by its CPCSerialNo column, while GetUpdatedData
                    // and GetNewData look it up by PID.
                    NHDBHelper.ExecuteNonQuery(string.Format("delete CheckCPCProductDocDetail where CPCSerialNo='{0}'", id));
                }
                NHDBHelper.SaveOrUpdate(o);
            }
        }
        /// <summary>
        /// Returns the current stored objects for valid entries, whatever version the client sent.
        /// For a CPCJDoc entry, the header, its CPCDocNodes row and its CheckCPCProductDocDetail
        /// row are each added only when found.
        /// </summary>
        public List<object> GetUpdatedData(string sn, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }
            List<object> objs = new List<object>();
            object obj = null;
            foreach (string d in ids) {
                string[] ts = d.Split('|');
                if (ts.Length == 3 && Regex.IsMatch(ts[0], @"^\w+$") && IsModuleModel(ts[0])) {
                    if (ts[0] == "CPCJDoc") {
                        //根据ID查询对象
                        obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                        if (obj!=null) {
                            objs.Add(obj);
                        }

                        //根据PID查询对象
                        obj = NHDBHelper.GetObjectByPropertyName("PID", ts[1], "TelriRa.CPCDocNodes, Model");
                        if (obj != null) {
                            objs.Add(obj);
                        }
                        obj = NHDBHelper.GetObjectByPropertyName("PID", ts[1], "TelriRa.CheckCPCProductDocDetail, Model");
                        if (obj != null) {
                            objs.Add(obj);
                        }
                    } else {
                        //根据ID查询对象
                        obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                        if (obj != null) {
                            objs.Add(obj);
                        }
                    }
                }
            }
            return objs;
        }
        /// <summary>
        /// Lists CheckNCPProductDoc records dated between d1 and d2 whose ID is not in ids. For
        /// each one, it walks every name in ModelEnum.NCPCJModels. The CPCJDoc name adds the record
        /// itself plus both child lookups, and every other name adds one PID lookup. An empty or
        /// null date result returns an empty list.
        /// </summary>
        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }
            List<object> objs = new List<object>();
            IList<CheckNCPProductDoc> jys = NHDBHelper.GetAllBetweenDate<CheckNCPProductDoc>(d1, d2);
            if (jys != null && jys.Count > 0) {
                bool isExists = false;
                foreach (CheckNCPProductDoc o in jys) {
                    isExists = false;
                    // A linear scan of ids for each record, so the work grows with the number of
                    // records times the number of ids.
                    foreach (string d in ids) {
                        if (o.ID == d) {
                            isExists = true;
                            break;
                        }
                    }
                    if (!isExists) {
                        foreach (string m in ModelEnum.NCPCJModels) {
                            object obj;
                            if (m == "CPCJDoc") {
                                //添加主表记录
                                obj = o;
                                if (obj != null) {
                                    objs.Add(obj);
                                }
                                //根据PID查询对象
                                obj = NHDBHelper.GetObjectByPropertyName("PID", o.ID, "TelriRa.CPCDocNodes, Model");
                                if (obj != null) {
                                    objs.Add(obj);
                                }
                                obj = NHDBHelper.GetObjectByPropertyName("PID", o.ID, "TelriRa.CheckCPCProductDocDetail, Model");
                                if (obj != null) {
                                    objs.Add(obj);
                                }
                            } else {
                                // Other models are joined on PID.
                                obj = NHDBHelper.GetObjectByPropertyName("PID", o.ID, "TelriRa." + m + ", Model");
                                if (obj != null) {
                                    objs.Add(obj);
                                }
                            }
                        }
                    }
                }
            }
            return objs;
        }
    }
}
