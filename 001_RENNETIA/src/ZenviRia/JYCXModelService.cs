/*
 * Answers one module's sync calls from remote clients through NHDBHelper, after each public method
 * rejects the call with a FaultException unless Common.CheckSN accepts the serial. CheckUpdate and
 * GetUpdatedData read client entries of the form model|id|version, and IsModuleModel limits which
 * model names become type lookups. GetNewData returns records in a date range that the client does
 * not list, together with their child rows. SaveOrUpdateObject writes objects sent back by the
 * client, clearing a header's node rows first.
 */
namespace ZenviRia {
    using System.Collections.Generic;
    using System;
    using System.Text.RegularExpressions;
    using DWWSIService;
    using System.ServiceModel;
    using TelriRa;
    using RENNETIA;

    public class JYCXModelService : IModelService {
        /// <summary>
        /// True only for names listed in ModelEnum.JYCXModels. The name later becomes the type
        /// looked up as "TelriRa.{0}, Model", so this list is what limits which entities a client can query.
        /// </summary>
        private static bool IsModuleModel(string name) {
            foreach (string m in ModelEnum.JYCXModels) {
                if (m == name) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns only the entries that differ from the server. An entry gets the 删除 suffix when
        /// its record is gone or the client's version is ahead, and the 更新 suffix when the stored
        /// version is higher. Equal versions add nothing. Example: the client sends "JYCXJBXX|A1|3"
        /// and the stored Version is 5, so "JYCXJBXX|A1|3|更新" is returned.
        /// </summary>
        public List<string> CheckUpdate(string sn, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            List<string> needUpdateData = new List<string>();
            foreach (string d in ids) {
                // An entry that does not split into exactly three parts, or that names an unlisted
                // model, is dropped without any reply entry.
                string[] ts = d.Split('|');
                // The \w+ check runs before IsModuleModel, so a model name with spaces or symbols
                // never reaches the type lookup.
                if (ts.Length == 3 && Regex.IsMatch(ts[0], @"^\w+$") && IsModuleModel(ts[0])) {
                    object obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                    if (obj == null) {
                        needUpdateData.Add(d + "|删除");
                    } else {
                        // Every module model must expose an int "Version" property, or this cast
                        // or GetProperty lookup throws.
                        int version = (int)obj.GetType().GetProperty("Version").GetValue(obj, null);
                        // ts[2] must be an integer string, or Convert.ToInt32 throws and the whole
                        // call fails, not just this entry.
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
        /// Objects are written in list order. A header's node rows are deleted before the header is
        /// saved, so old nodes are cleared and the nodes sent in the same call take their place.
        /// </summary>
        public void SaveOrUpdateObject(string sn, List<object> objs) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }

            foreach (object o in objs) {
                // Only the runtime class name is compared, not its namespace.
                if (o.GetType().Name == "JYCXJBXX") {
                    string id = o.GetType().GetProperty("CPCSerialNo").GetValue(o, null) as string;
                    // Doubling single quotes keeps the serial inside the quoted SQL literal built
                    // on the next line.
                    id = id == null ? null : id.Replace("'", "''");
                    NHDBHelper.ExecuteNonQuery(string.Format("delete JYCXNodes where PID='{0}'",id));
                }
                NHDBHelper.SaveOrUpdate(o);
            }
        }
        /// <summary>
        /// Reloads the stored objects for each valid entry and ignores the version part. A JYCXJBXX
        /// entry also pulls the JYCXNodes row whose PID equals the same id. A lookup that finds
        /// nothing adds nothing, so the result can have fewer items than ids.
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
                    if (ts[0] == "JYCXJBXX") {
                        //根据ID查询对象
                        obj = NHDBHelper.GetObjectByPropertyName("CPCSerialNo", ts[1], string.Format("TelriRa.{0}, Model", ts[0]));
                        if (obj != null) {
                            objs.Add(obj);
                        }

                        //根据PID查询对象
                        obj = NHDBHelper.GetObjectByPropertyName("PID", ts[1], "TelriRa.JYCXNodes, Model");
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
        /// d1 and d2 go to GetAllBetweenDate as the range bounds. ids lists record IDs the client
        /// already holds, and those records are skipped. Each remaining record makes one pass over
        /// ModelEnum.JYCXModels, so it contributes itself, its nodes, and one PID match per other
        /// listed model.
        /// </summary>
        public List<object> GetNewData(string sn, string d1, string d2, List<string> ids) {
            if (!Common.CheckSN(sn)) {
                throw new FaultException("接收模块授权失败");
            }
            List<object> objs = new List<object>();
            IList<BasicInfo> jys = NHDBHelper.GetAllBetweenDate<BasicInfo>(d1, d2);
            if (jys != null && jys.Count > 0) {
                bool isExists = false;
                foreach (BasicInfo o in jys) {
                    isExists = false;
                    foreach (string d in ids) {
                        if (o.ID == d) {
                            isExists = true;
                            break;
                        }
                    }
                    if (!isExists) {
                        foreach (string m in ModelEnum.JYCXModels) {
                            object obj;
                            if (m == "JYCXJBXX") {
                                //添加主表记录
                                obj = o;
                                if (obj != null) {
                                    objs.Add(obj);
                                }

                                //根据PID查询对象
                                obj = NHDBHelper.GetObjectByPropertyName("PID", o.ID, "TelriRa.JYCXNodes, Model");
                                if (obj != null) {
                                    objs.Add(obj);
                                }
                            } else {
                                // Non-header models are matched on PID, not CPCSerialNo.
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
