/*
 * Provides file storage and model-data sync for remote clients, and every operation except
 * GetNewData first validates the caller's serial number through Common.CheckSN. FileService reads
 * and writes files under the application's startup folder, addressed by two folder names and a
 * file name, and resolves each path against that folder before touching the disk. YBCXModelService
 * compares client-reported version numbers with the stored AutoCode of each record and saves
 * objects sent back through NHDBHelper.
 */
namespace ZenviRia
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using DWWSIService;
    using RENNETIA;
    using System.Windows.Forms;
    public class Common
    {
        /// <summary>
        /// 检验是否有权限进行访问的的SN
        /// </summary>
        public static bool CheckSN(string sn)
        {
            // Single quotes in the serial number are doubled before it is formatted into the SQL
            // text, and the scalar result is cast to int, so the query must yield an integer
            // count; a null result counts as no access.
            object count = NHDBHelper.ExecuteScalar(string.Format(SYS_SNHelper.SQL_SELECT_SN, sn == null ? null : sn.Replace("'", "''")));
            if (count != null && (int)count > 0)
            {
                return true;
            }
            return false;
        }
    }
    public class FileService : IFileServcie
    {
        /// <summary>
        /// Both paths are made absolute before a case-insensitive prefix test, so "..\" segments
        /// are resolved first; for example, base "C:\App\" with "C:\App\a\..\b.txt" resolves to
        /// "C:\App\b.txt" and passes.
        /// </summary>
        private static bool IsUnderBase(string basePath, string path)
        {
            string fullBase = Path.GetFullPath(basePath);
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
        public void UploadFile(string sn, string dic1, string dic2, string fn, byte[] fbyte)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权错误");
            }
            // The target is StartupPath\dic1\dic2\fn, and both the folder and the full file path
            // are checked against the startup folder before any directory is created.
            string p = Application.StartupPath + @"\";
            string dir = p + dic1 + @"\" + dic2 + @"\";
            string fop = fn;
            if (!IsUnderBase(p, dir) || !IsUnderBase(p, dir + fop))
            {
                throw new FaultException("路径错误");
            }
            if (!Directory.Exists(p))
            {
                Directory.CreateDirectory(p);
            }
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            string filename = dir + fop;
            try
            {
                System.IO.MemoryStream memStream = new System.IO.MemoryStream(fbyte);
                // FileMode.Create replaces any existing file of that name, and FileShare.None
                // keeps other readers and writers out while the bytes are copied.
                using (FileStream fs = new FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
                {
                    memStream.CopyTo(fs);
                    memStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public byte[] DownloadFile(string sn, string dic1, string dic2, string fn)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权错误");
            }
            // When the file does not exist, this empty array is returned instead of a fault, so a
            // missing file looks the same to the caller as an empty one.
            byte[] fbyte = new byte[0];
            string p = Application.StartupPath + @"\";
            string dir = p + dic1 + @"\" + dic2 + @"\";
            string fop = fn;
            string filename = dir + fop;
            if (!IsUnderBase(p, dir) || !IsUnderBase(p, filename))
            {
                throw new FaultException("路径错误");
            }
            if (!Directory.Exists(p))
            {
                Directory.CreateDirectory(p);
            }
            FileStream fs=null;
            if (System.IO.File.Exists(filename))
            {
                // The file is opened with FileShare.None, so a concurrent upload to the same name
                // fails while it is being read.
                fs= new FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
            }
            else
            {
                return fbyte;
            }
            try
            {

                if(fs!=null && fs.CanRead)
                {
                    MemoryStream memStream = new System.IO.MemoryStream();
                    fs.CopyTo(memStream);
                    fs.Close();
                    fbyte = memStream.ToArray();
                }
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
            return fbyte;
        }

    }
    public class YBCXModelService : IModelService
    {
        /// <summary>
        /// 获取需要更新的数据
        /// </summary>
        public List<string> CheckUpdate(string sn, List<string> ids)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权错误"); 
            }
            List<string> objs = new List<string>();
            // Each item is "TypeName|ID|version". Items with a different number of parts, or with
            // a type name that is not dotted word characters, are skipped without any entry in the
            // result.
            foreach (string item in ids)
            {
                string[] vvs = item.Split('|');
                if (vvs.Length == 3 && Regex.IsMatch(vvs[0], @"^\w+(\.\w+)*$"))
                {
                    // The record is looked up by ID on the type TelriRa.<TypeName> in the Model
                    // assembly; if no record is found, it is reported with suffix 1.
                    object valueObj = NHDBHelper.GetObjectByPropertyName("ID", vvs[1], string.Format("TelriRa.{0}, Model", vvs[0]));
                    if (valueObj == null)
                    {
                        objs.Add(item + "|1");
                        continue;
                    }
                    int autocode =(int)valueObj.GetType().GetProperty("AutoCode").GetValue(valueObj, null);
                    // Example: for "YB_CX|a1|5" with a stored AutoCode of 3, the result holds
                    // "YB_CX|a1|5|1"; with 7 it holds "YB_CX|a1|5|2"; when the values are equal
                    // the item is left out.
                    if (Convert.ToInt32(vvs[2]) > autocode)
                    {
                        objs.Add(item + "|1");
                    }
                    if (Convert.ToInt32(vvs[2]) < autocode)
                    {
                        objs.Add(item + "|2");
                    }
                }
            }
            return objs;
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        public void SaveOrUpdateObject(string sn, List<object> objs)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权错误");
            }
            foreach (object obj in objs)
            {
                // For objects whose runtime type name is YB_CX, two statements on related tables
                // run before the save, with the ID quote-doubled as in CheckSN.
                if (obj.GetType().Name == "YB_CX")
                {
                    string id = obj.GetType().GetProperty("ID").GetValue(obj, null) as string;
                    string safeId = id == null ? null : id.Replace("'", "''");
                    NHDBHelper.ExecuteNonQuery(string.Format("update DX_CFGL set YB_ID='{0}' where YB_ID='{0}'", safeId));
                    NHDBHelper.ExecuteNonQuery(string.Format("update YB_ML set CX_ID='{0}' where CX_ID='{0}'", safeId));
                }
                // Every object in the list is saved, whether or not it went through the YB_CX
                // branch.
                NHDBHelper.SaveOrUpdate(obj);
            }
            
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public List<object> GetUpdatedData(string sn, List<string> ids)
        {
            if (!Common.CheckSN(sn))
            {
                throw new FaultException("授权错误");
            }
            // After the serial check, an empty list is always returned, and the ids are not read.
            List<object> objs = new List<object>();
            return objs;
        }
        public List<object> GetNewData(string sn, string d1,string d2, List<string> ids)
        {
            // The arguments are ignored and an empty list is returned.
            List<object> objs = new List<object>();
            return objs;
        }
    }
}
