/*
 * Synchronises model records between the caller and the server database over a service contract,
 * with every public method rejecting a bad authorisation code through Common.CheckSN by throwing
 * FaultException before touching the database. Records are named by "Type|ID|EditCount" strings,
 * and the type name is turned into the assembly-qualified name "TelriRa.<Type>, Model" for lookup
 * through RenneTia.NHDBHelper. CheckUpdate compares edit counts and tags stale entries,
 * GetUpdatedData loads records by ID, GetNewData returns documents in a date range that the caller
 * does not list, and SaveOrUpdateObject writes records back. CheckProductDoc records carry
 * CheckProduct rows and an append-file record.
 */
using System;
using System.Collections.Generic;
using TelriRa;
using DWWSIService;
using System.ServiceModel;

namespace ZenviRia
{
    public class ZALRATRAModelService : DWWSIService.IModelService
    {
        /// <summary>
        /// 检查本地服务器是否需要更新
        /// </summary>
        /// <param name="ids">本地用户对应需要申请数据的id，类名|类的主键id|用户的获取到最新数据时的编辑次数对照表</param>
        /// <returns></returns>
        public System.Collections.Generic.List<string> CheckUpdate(string sn,System.Collections.Generic.List<string> ids)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权认证码无效！");
            }
            List<string> backIds = new List<string>();
            foreach (string id in ids)
            {
                // Entries that do not split into exactly three parts are skipped silently, and so
                // are unknown types.
                string[] values = id.Split('|');
                if (values.Length == 3)
                {
                    object cModel = RenneTia.NHDBHelper.GetObjectByPropertyName("ID", values[1],
                        "TelriRa." + values[0] + ", Model");
                    if (cModel == null)
                    {
                        backIds.Add(id + "1");//数据库被删除了
                    }
                    else
                    {
                        // The model must expose an int EditCount property. If it lacks one,
                        // GetProperty returns null and the call throws.
                        int editCount=(int)cModel.GetType().GetProperty("EditCount").GetValue(cModel, null);
                        // A non-numeric third part makes Convert.ToInt32 throw. If the counts are
                        // equal, nothing is added.
                        if (Convert.ToInt32(values[2]) > editCount)
                        {
                            // The tag is appended with no separator. For example,
                            // "CheckProductDoc|abc|3" becomes "CheckProductDoc|abc|31". It still
                            // splits into three parts, so it can be passed back to GetUpdatedData,
                            // which ignores the third part.
                            backIds.Add(id + "1");//数据库被删除了
                        }
                        if (Convert.ToInt32(values[2]) < editCount)
                        {
                            backIds.Add(id + "2");//需要更新本地的数据
                        }
                    }
                }
            }
            return backIds;
        }

        /// <summary>
        /// 保存函产查勘模型数据
        /// </summary>
        /// <param name="objs"></param>
        public void SaveOrUpdateObject(string sn,System.Collections.Generic.List<object> objs)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权认证码无效！");
            }
            foreach (object oj in objs)
            {
                // Only the runtime type's simple name is compared, so any class named
                // CheckProductDoc matches.
                if (oj.GetType().Name == "CheckProductDoc")
                {
                    string id = oj.GetType().GetProperty("ID").GetValue(oj, null) as string;
                    // The document's existing child rows and append files are removed before
                    // saving. Children saved earlier in the same list would be deleted as well, so
                    // a document must come before its own children in objs.
                    RenneTia.NHDBHelper.ExecuteNonQuery(string.Format("DELETE FROM CheckProduct WHERE CheckProductDocID='{0}'", EscapeSql(id)));
                    RenneTia.NHDBHelper.ExecuteNonQuery(string.Format("DELETE FROM CheckProductAppendFile WHERE CheckProductDocID='{0}'", EscapeSql(id)));
                }
                // Every object, including the document itself, is then inserted or updated.
                RenneTia.NHDBHelper.SaveOrUpdate(oj);
            }
        }

        /// <summary>
        /// 获取需要更新的单据
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<object> GetUpdatedData(string sn,List<string> ids)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权认证码无效！");
            }
            List<object> cModels = new List<object>();
            object obj = null;
            foreach (string id in ids)
            {
                string[] values = id.Split('|');
                if (values.Length == 3)
                {
                    // For documents, the result holds the document, then its CheckProduct rows
                    // matched on DocID, then at most one append file.
                    if (values[0] == "CheckProductDoc")
                    {
                        obj = RenneTia.NHDBHelper.GetObjectByPropertyName("ID", values[1],
                            "TelriRa." + values[0] + ", Model");
                        if (obj != null)
                        {
                            cModels.Add(obj);
                        }

                        //子表数据
                        IList<TelriRa.CheckProduct> pros = RenneTia.NHDBHelper.GetAll<TelriRa.CheckProduct>(
                            "DocID", values[1]);
                        if (pros != null && pros.Count > 0)
                        {
                            cModels.AddRange(pros);
                        }
                        //附件
                        object fileObj = RenneTia.NHDBHelper.GetObjectByPropertyName("CheckProductDocID", values[1],
                            "TelriRa.CheckProductAppendFile, Model");
                        if (fileObj != null)
                        {
                            cModels.Add(fileObj);
                        }
                    }
                    else
                    {
                        obj = RenneTia.NHDBHelper.GetObjectByPropertyName("ID", values[1],
                            "TelriRa." + values[0] + ", Model");
                        if (obj != null)
                        {
                            cModels.Add(obj);
                        }
                    }
                }
            }
            return cModels;
        }

        /// <summary>
        /// 获取新增的数据
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<object> GetNewData(string sn, string d1, string d2,List<string> ids)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权认证码无效！");
            }
            List<object> cModels = new List<object>();
            // d1 and d2 are passed through as strings, and their parsing is left to the helper.
            IList<CheckProductDoc> docs = RenneTia.NHDBHelper.GetAllBetweenDate<CheckProductDoc>(d1,d2);
            if (docs != null && docs.Count > 0)
            {
                bool isNew = false;
                foreach (CheckProductDoc doc in docs)
                {
                    isNew = false;
                    // isNew becomes true when the document's ID appears in ids, so only documents
                    // that the caller did not list are returned. Each document scans the whole ids
                    // list.
                    foreach (string id in ids)
                    {
                        if (doc.ID == id)
                        {
                            isNew = true;
                            break;
                        }
                    }
                    if (!isNew)
                    {
                        // The output follows the order of ModelEnum.ZALRATRAModels. If that list
                        // lacks "CheckProductDoc", the document itself and its child rows are not
                        // returned.
                        foreach (string typeName in ModelEnum.ZALRATRAModels)
                        {
                            object m = null;
                            if (typeName == "CheckProductDoc")
                            {
                                m = doc;
                                if (m != null)
                                {
                                    cModels.Add(m);
                                }
                                
                                IList<TelriRa.CheckProduct> pros = RenneTia.NHDBHelper.GetAll<TelriRa.CheckProduct>(
                                    "DocID", doc.ID);
                                if (pros != null && pros.Count > 0)
                                {
                                    cModels.AddRange(pros);
                                }

                                object fileObj = RenneTia.NHDBHelper.GetObjectByPropertyName("CheckProductDocID", doc.ID,
                                    "TelriRa.CheckProductAppendFile, Model");
                                if (fileObj != null)
                                {
                                    cModels.Add(fileObj);//附件
                                }
                            }
                            else
                            {
                                // Related types other than the document are looked up by
                                // CheckProductDocID, and at most one object per type is returned.
                                m = RenneTia.NHDBHelper.GetObjectByPropertyName("CheckProductDocID", doc.ID,
                                    "TelriRa." + typeName + ", Model");
                                if (m != null)
                                {
                                    cModels.Add(m);
                                }
                            }
                        }
                    }
                }
            }
            return cModels;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. A null value
        /// stays null, which string.Format renders as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
