/*
 * Syncs a local client database with a remote upload service over two WCF net.tcp channels, and
 * exports remote data to an Excel sheet. The constructor builds both channels and a client key,
 * which every later service call sends. The pull methods copy the unit record and users from the
 * service into local NHibernate tables, and page through check objects into a spreadsheet. The
 * push path uploads each object recorded as modified, then its attachments and document files
 * through the file channel, and deletes the marker only after a successful upload. Each public
 * method shows the loading form and hides it in a finally block.
 */
using Aspose.Cells;

namespace WcfUploadClient
{
    using DWWSIService;
    using TelriRa;
    using WcfUploadClient;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Windows.Forms;

    internal class UploadServiceClient
    {
        /// <summary>
        /// Shown while a long call runs and hidden in every method's finally block, so it closes
        /// even when the call throws.
        /// </summary>
        private Control loadingForm;
        /// <summary>
        /// Typed as object but always holds an EndpointAddress, which is cast back when the channel
        /// is created.
        /// </summary>
        private object uploadAddress;
        private object fileAddress;
        private ChannelFactory<ISFileServcie> fileFactory;
        private ChannelFactory<IUploadService> uploadFactory;
        private ISFileServcie fileService;
        private IUploadService uploadService;
        /// <summary>
        /// Built once in the constructor from the stored DWID and the service number; every service
        /// call except GetDWXX passes it.
        /// </summary>
        private string clientKey;

        public UploadServiceClient()
        {
            // Runs before any resource string below is resolved.
            AppBootstrap.Bootstrapper.Prepare();
            this.loadingForm = new RENNETIA.LoadingForm();
            // One binding is shared by both factories: no transport security, Int32.MaxValue
            // message and quota limits so whole files can travel in a single message, and
            // 10-minute send and receive timeouts.
            NetTcpBinding binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            binding.MaxReceivedMessageSize = 0x7fffffffL;
            binding.MaxBufferPoolSize = 0x7fffffffL;
            binding.MaxBufferSize = 0x7fffffff;
            binding.ReaderQuotas.MaxArrayLength = 0x7fffffff;
            binding.ReaderQuotas.MaxStringContentLength = 0x7fffffff;
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            this.uploadFactory = new ChannelFactory<IUploadService>(binding);
            // Known types are added to the upload endpoint before CreateChannel, because the
            // endpoint description is fixed once a channel exists; the file endpoint does not get
            // them.
            RENNETIA.Sync.ServiceKnownTypes.Apply(this.uploadFactory.Endpoint);
            // Both addresses are format strings filled with the same resource value, so the two
            // services share that part of the address.
            this.uploadAddress = new EndpointAddress(string.Format(GetLocalizedString(0x1FD4), GetLocalizedString(0x200C)));
            this.uploadService = this.uploadFactory.CreateChannel((EndpointAddress)this.uploadAddress);
            this.fileFactory = new ChannelFactory<ISFileServcie>(binding);
            this.fileAddress = new EndpointAddress(string.Format(GetLocalizedString(0x2028), GetLocalizedString(0x200C)));
            this.fileService = this.fileFactory.CreateChannel((EndpointAddress)this.fileAddress);
            // The key is the DWID, a separator string and the service number joined together. It
            // is not rebuilt later, even if SaveDwInfo replaces DWInfo.
            this.clientKey = RENNETIA.Public.SysPublicObj.DWInfo.DWID + GetLocalizedString(0x205C) + RENNETIA.Common.ClientManager.ServiceNumber;
        }

        internal static string GetLocalizedString(int id)
        {
            // Every literal text in this class (addresses, property names, file paths, reply
            // codes) comes through this lookup by integer id.
            return (string)ServiceLocator.ResourceStrings.Resolve(id);
        }

        private static string ReadStringProperty(object target, int propertyNameId)
        {
            // Reads a public property by a name resolved from the resource table. GetProperty
            // returns null for an unknown name, which leads to a NullReferenceException. A
            // property value that is not a string comes back as null.
            return target.GetType().GetProperty(GetLocalizedString(propertyNameId)).GetValue(target, null) as string;
        }

        public bool CheckConnection()
        {
            bool flag;
            try
            {
                // Connected means the reply exactly equals resource 0x2062. UploadModifiedObjects
                // compares upload replies with the same string. A network failure propagates as an
                // exception rather than returning false.
                if (((IUploadService) this.uploadService).CheckNet(this.clientKey) == GetLocalizedString(0x2062))
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return flag;
        }

        public void SaveDwInfo()
        {
            try
            {
                this.loadingForm.Show();
                // The unit record is fetched by service number, not by client key; a null or
                // non-DWXX reply leaves local data untouched.
                TelriRa.DWXX dXX = ((IUploadService) this.uploadService).GetDWXX(RENNETIA.Common.ClientManager.ServiceNumber) as TelriRa.DWXX;
                if (dXX != null)
                {
                    TelriRa.BDWXX bXx;
                    IList<TelriRa.BDWXX> all = RENNETIA.NHDBHelper.GetAll<TelriRa.BDWXX>();
                    // Only one local BDWXX row is kept: the first existing row is overwritten, and
                    // a new one is created only when the table is empty.
                    if ((all != null) && (all.Count > 0))
                    {
                        bXx = all[0];
                    }
                    else
                    {
                        bXx = new TelriRa.BDWXX();
                    }
                    bXx.CFJGJC = dXX.CFJGJC;
                    bXx.CZ = dXX.CZ;
                    bXx.DH = dXX.DH;
                    bXx.DWID = dXX.ID;
                    bXx.DWMC = dXX.DWMC;
                    bXx.DZ = dXX.DZ;
                    bXx.EMAIL = dXX.EMAIL;
                    bXx.LXR = dXX.LXR;
                    bXx.QZ1 = dXX.QZ1;
                    bXx.QZ2 = dXX.QZ2;
                    bXx.XZQHJC = dXX.XZQHJC;
                    bXx.YB = dXX.YB;
                    RENNETIA.NHDBHelper.SaveOrUpdate<TelriRa.BDWXX>(bXx);
                    // The table is reloaded after saving so SysPublicObj.DWInfo refers to the
                    // stored row rather than to the in-memory copy.
                    IList<TelriRa.BDWXX> list2 = RENNETIA.NHDBHelper.GetAll<TelriRa.BDWXX>();
                    if (list2.Count > 0)
                    {
                        RENNETIA.Public.SysPublicObj.DWInfo = list2[0];
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        public void SyncUsers()
        {
            try
            {
                this.loadingForm.Show();
                IList<TelriRa.DWUser> users = ((IUploadService) this.uploadService).GetUsers(this.clientKey);
                // A null or empty user list skips everything, including the statement below, so
                // local users survive a failed or empty reply.
                if ((users != null) && (users.Count > 0))
                {
                    // This statement from the resource table runs before any user is saved.
                    RENNETIA.NHDBHelper.ExecuteNonQuery(GetLocalizedString(0x206A));
                    foreach (TelriRa.DWUser user in users)
                    {
                        TelriRa.User user2 = new TelriRa.User();
                        user2.DH = user.SJHM;
                        user2.DWID = user.DWID;
                        user2.ID = user.ID;
                        // The local table stores the active flag as an integer: true becomes 1,
                        // false becomes 0.
                        user2.IsActive = user.IsActive ? 1 : 0;
                        user2.Password = user.Password;
                        user2.UserName = user.Name;
                        user2.ZJH = user.ZFZJH;
                        RENNETIA.NHDBHelper.SaveOrUpdate<TelriRa.User>(user2);
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        public void ExportCheckObjectsToExcel()
        {
            try
            {
                this.loadingForm.Show();
                // Application.StartupPath joined with a resource string; this string is the full
                // file path handed to workbook.Save.
                string excelDirectory = Application.StartupPath + GetLocalizedString(0x20BC);
                Workbook workbook = null;
                Worksheet worksheet = null;
                workbook = new Workbook();
                worksheet = workbook.Worksheets[0];
                // Row 0 holds thirteen header cells, in columns 0 through 12.
                worksheet.Cells[0, 0].PutValue(GetLocalizedString(0x20DC));
                worksheet.Cells[0, 1].PutValue(GetLocalizedString(0x20E8));
                worksheet.Cells[0, 2].PutValue(GetLocalizedString(0x20F4));
                worksheet.Cells[0, 3].PutValue(GetLocalizedString(0x2104));
                worksheet.Cells[0, 4].PutValue(GetLocalizedString(0x2112));
                worksheet.Cells[0, 5].PutValue(GetLocalizedString(0x211A));
                worksheet.Cells[0, 6].PutValue(GetLocalizedString(0x2124));
                worksheet.Cells[0, 7].PutValue(GetLocalizedString(0x212C));
                worksheet.Cells[0, 8].PutValue(GetLocalizedString(0x2134));
                worksheet.Cells[0, 9].PutValue(GetLocalizedString(0x213C));
                worksheet.Cells[0, 10].PutValue(GetLocalizedString(0x2144));
                worksheet.Cells[0, 11].PutValue(GetLocalizedString(0x214C));
                worksheet.Cells[0, 12].PutValue(GetLocalizedString(0x2154));
                bool flag = false;
                int pageIndex = 0;
                // Data rows start at 1 because row 0 holds the headers. The counter keeps running
                // across pages, so pages of 3 and 2 items fill rows 1 to 5.
                int num2 = 1;
                while (true)
                {
                    // Pages are requested from index 0 upward until the service returns null or an
                    // empty list. With pages of 3 and 2 items, the third call, with index 2, ends
                    // the loop.
                    IList<TelriRa.CheckObject> checkObject = ((IUploadService) this.uploadService).GetCheckObject(this.clientKey, pageIndex);
                    if ((checkObject == null) || (checkObject.Count == 0))
                    {
                        break;
                    }
                    flag = true;
                    using (IEnumerator<TelriRa.CheckObject> enumerator = checkObject.GetEnumerator())
                    {
                        CheckObject item;
                        while (enumerator.MoveNext())
                        {
                            item = enumerator.Current;
                            worksheet.Cells[num2, 0].PutValue(item.DXLB);
                            worksheet.Cells[num2, 1].PutValue(item.JYFW);
                            worksheet.Cells[num2, 2].PutValue(item.QYMDMC);
                            worksheet.Cells[num2, 3].PutValue(item.FRFZR);
                            worksheet.Cells[num2, 4].PutValue(item.XB);
                            worksheet.Cells[num2, 5].PutValue(item.SFZ);
                            worksheet.Cells[num2, 6].PutValue(item.DH);
                            worksheet.Cells[num2, 7].PutValue(item.CZ);
                            worksheet.Cells[num2, 8].PutValue(item.DZ);
                            worksheet.Cells[num2, 9].PutValue(item.YB);
                            // Column 10 is left blank in data rows.
                            worksheet.Cells[num2, 11].PutValue(item.GPS);
                            worksheet.Cells[num2, 12].PutValue(item.LXR);
                            num2++;
                        }
                    }
                    pageIndex++;
                }
                // If the first page is already empty, no workbook is saved and no existing file is
                // overwritten.
                if (flag)
                {
                    worksheet.AutoFitColumns();
                    // Saved in the Excel 97–2003 format at the path built above.
                    workbook.Save(excelDirectory, SaveFormat.Excel97To2003);
                    this.loadingForm.Hide();
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        public void UploadModifiedObjects()
        {
            object obj2;
            try
            {
                this.loadingForm.Show();
                // Nothing is uploaded without a successful connection check. Pending markers then
                // remain for a later run.
                if (this.CheckConnection())
                {
                    foreach (TelriRa.ModifiedObject obj3 in RENNETIA.NHDBHelper.GetAll<TelriRa.ModifiedObject>())
                    {
                        // Each marker names a model type and an id, and the full object is loaded
                        // from the local database by those two values.
                        obj2 = RENNETIA.NHDBHelper.GetObjectByID(obj3.ModelName, obj3.ModelID);
                        // Attachments, document and marker deletion follow only a reply equal to
                        // the success string. Any other reply keeps the marker, so the object is
                        // retried next time.
                        if ((string)((IUploadService) this.uploadService).UploadObject(this.clientKey, obj2) == GetLocalizedString(0x2062))
                        {
                            this.UploadAttachments(obj2);
                            this.UploadDocument(obj2);
                            // An exception from any object ends the loop. Markers of objects that
                            // were already uploaded stay deleted, and the remaining markers stay
                            // pending.
                            RENNETIA.NHDBHelper.Delete<TelriRa.ModifiedObject>(obj3);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        private void UploadAttachments(object ReadObject)
        {
            string str;
            try
            {
                string str3 = ReadObject.GetType().Name;
                // Every attachment goes under this same top-level directory, and only the
                // subdirectory and file name change per type.
                string dsDir = GetLocalizedString(0x222E);
                // Dispatch is by the runtime type name, compared with resource strings. A type
                // matching no branch uploads nothing. Each branch reads one to three string
                // properties and uploads one file for each.
                if (str3 == GetLocalizedString(0x216A))
                {
                    str = ReadStringProperty(ReadObject, 0x225E);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21FA))
                {
                    str = ReadStringProperty(ReadObject, 0x22DC);
                    // In this branch the subdirectory is a separate resource string, not the type
                    // name.
                    this.UploadLocalFile(dsDir, GetLocalizedString(0x22E8), str);
                    str = ReadStringProperty(ReadObject, 0x22F4);
                    this.UploadLocalFile(dsDir, GetLocalizedString(0x22E8), str);
                }
                else if (str3 == GetLocalizedString(0x21CE))
                {
                    str = ReadStringProperty(ReadObject, 0x22AC);
                    this.UploadLocalFile(dsDir, str3, str);
                    str = ReadStringProperty(ReadObject, 0x22B8);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21BC))
                {
                    str = ReadStringProperty(ReadObject, 0x2298);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21A2))
                {
                    str = ReadStringProperty(ReadObject, 0x228C);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21EA))
                {
                    str = ReadStringProperty(ReadObject, 0x22CC);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x215E))
                {
                    str = ReadStringProperty(ReadObject, 0x221E);
                    this.UploadLocalFile(dsDir, str3, str);
                    str = ReadStringProperty(ReadObject, 0x2246);
                    this.UploadLocalFile(dsDir, str3, str);
                    str = ReadStringProperty(ReadObject, 0x2252);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21DA))
                {
                    // Reads the same property id as the branch for 0x21EA.
                    str = ReadStringProperty(ReadObject, 0x22CC);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x2176))
                {
                    str = ReadStringProperty(ReadObject, 0x2274);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x2182))
                {
                    str = ReadStringProperty(ReadObject, 0x2280);
                    this.UploadLocalFile(dsDir, str3, str);
                }
                else if (str3 == GetLocalizedString(0x21AE))
                {
                    // Reads the same property id as the branch for 0x2176.
                    str = ReadStringProperty(ReadObject, 0x2274);
                    this.UploadLocalFile(dsDir, str3, str);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void UploadDocument(object ReadObject)
        {
            string fileName;
            try
            {
                string name = ReadObject.GetType().Name;
                // The base file name comes from one property shared by all types, and a resource
                // suffix is appended below.
                fileName = ReadStringProperty(ReadObject, 0x2300);
                // Objects of one type name are filed under a different subdirectory name; all
                // other types use their own type name.
                if (name == GetLocalizedString(0x2176))
                {
                    name = GetLocalizedString(0x2308);
                }
                // Documents use a top-level directory separate from the one UploadAttachments
                // uses.
                this.UploadLocalFile(GetLocalizedString(0x2316), name, fileName + GetLocalizedString(0x2320));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void UploadLocalFile(string dsDir, string subDir, string fileName)
        {
            byte[] buffer;
            try
            {
                // The format string is filled with four values in order: startup path, top-level
                // directory, subdirectory and file name. The server receives the same three parts
                // separately.
                string path = string.Format(GetLocalizedString(0x232C), new object[] { Application.StartupPath, dsDir, subDir, fileName });
                // A missing local file is skipped with no error, so objects without attachments
                // still upload.
                if (File.Exists(path))
                {
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        MemoryStream destination = new MemoryStream();
                        // The whole file is read into memory and sent as one byte array, which the
                        // binding's Int32.MaxValue limits allow.
                        stream.CopyTo((Stream) destination);
                        int length = 0;
                        buffer = destination.ToArray();
                        destination.Close();
                        length = buffer.Length;
                        // Zero-length files are not sent.
                        if (length > 0)
                        {
                            this.fileService.UploadFile(this.clientKey, dsDir, subDir, fileName, buffer);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public IList<TelriRa.Publish> GetPublishList2(int pageIndex)
        {
            try
            {
                // Returns the service page as it arrives, which may be null or empty. The caller
                // picks the zero-based page index.
                return ((IUploadService) this.uploadService).GetPublishList(this.clientKey, pageIndex);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public TelriRa.Publish GetPublish2(string publishID)
        {
            try
            {
                // Returns whatever the service sends for this id, null included, with no local
                // caching.
                return ((IUploadService) this.uploadService).GetPublish(this.clientKey, publishID);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
