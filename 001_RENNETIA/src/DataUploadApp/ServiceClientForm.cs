/*
 * Wraps two WCF net.tcp services on the server named by SyncSettings.XFServerUrl: a data service
 * (IUploadService) and a file service (ISFileServcie). The constructor builds one shared binding,
 * opens a channel to each service and fixes the client identifier that most calls send. The public
 * methods pull unit details and users into the local NHDBHelper database, page check objects from
 * the server into an .xls file, and push locally queued modified records. Pushing runs
 * UploadModifiedObjects, then UploadImage and UploadAttachment, then UploadFile, which reads files
 * from disk and sends their bytes. The long-running methods show the shared loading form and hide
 * it again in a finally block.
 */
using Aspose.Cells;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using DWWSIService;
using TelriRa;
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;

namespace DataUploadApp
{
    internal class ServiceClientForm
    {
        /// <summary>
        /// Both channels share the one binding, so the quotas and timeouts set here apply to the
        /// data calls and to the file byte arrays alike. ServiceKnownTypes.Apply is called only on
        /// the data factory's endpoint, before its channel is created.
        /// </summary>
        public ServiceClientForm()
        {
            var netTcpBinding = new NetTcpBinding();
            netTcpBinding.Security.Mode = SecurityMode.None;
            // 2147483647 is Int32.MaxValue, which lifts the default message, buffer and
            // reader-quota limits so that large object lists and whole files fit in one message.
            netTcpBinding.MaxReceivedMessageSize = 2147483647L;
            netTcpBinding.MaxBufferPoolSize = 2147483647L;
            netTcpBinding.MaxBufferSize = 2147483647;
            netTcpBinding.ReaderQuotas.MaxArrayLength = 2147483647;
            netTcpBinding.ReaderQuotas.MaxStringContentLength = 2147483647;
            // Ten-minute receive and send timeouts allow long paged downloads and large file
            // transfers.
            netTcpBinding.ReceiveTimeout = new TimeSpan(0, 10, 0);
            netTcpBinding.SendTimeout = new TimeSpan(0, 10, 0);
            EndpointAddress endpointAddress = new EndpointAddress(string.Format("net.tcp://{0}/DWWS/DWUpServer", RENNETIA.Sync.SyncSettings.XFServerUrl));
            EndpointAddress endpointAddress2 = new EndpointAddress(string.Format("net.tcp://{0}/DWWS/FileService", RENNETIA.Sync.SyncSettings.XFServerUrl));
            this.waitingForm = new LoadingForm();
            this.channelFactory = new ChannelFactory<IUploadService>(netTcpBinding);
            RENNETIA.Sync.ServiceKnownTypes.Apply(this.channelFactory.Endpoint);
            this.uploadService = this.channelFactory.CreateChannel(endpointAddress);
            this.channelFactory2 = new ChannelFactory<ISFileServcie>(netTcpBinding);
            this.callback = this.channelFactory2.CreateChannel(endpointAddress2);
            // The client number is DWID, a space, then ServiceNumber, and it is computed only
            // once. If SaveProjectInfo later replaces SysPublicObj.DWInfo, this instance keeps
            // sending the old DWID.
            this.clientNo = SysPublicObj.DWInfo.DWID + " " + ClientManager.ServiceNumber;
        }

        /// <summary>
        /// Returns true only when CheckNet answers with exactly the fixed marker string, compared
        /// case-sensitively. Any other reply gives false, but a communication failure is rethrown
        /// as an exception rather than returned as false.
        /// </summary>
        public bool IsNetworkAvailable()
        {
            bool result;
            try
            {
                if (uploadService.CheckNet(clientNo) == "13CA71F0-3863-44F7-9DDA-06E18FE8BE0A")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Fetches the unit record by ServiceNumber alone rather than by clientNo, copies its
        /// fields into the first local DwInfo row (or a new row if the table is empty), saves it,
        /// then refreshes the global SysPublicObj.DWInfo.
        /// </summary>
        public void SaveProjectInfo()
        {
            try
            {
                waitingForm.Show();
                // The "as" cast yields null if the service returns some other type, and in that
                // case nothing local is changed.
                var downWorkUnits = uploadService.GetDWXX(ClientManager.ServiceNumber) as DWXX;
                if (downWorkUnits != null)
                {
                    var list = NHDBHelper.GetAll<DwInfo>();
                    DwInfo bdwxx;
                    if (!(list is null) && list.Count > 0)
                    {
                        bdwxx = list[0];
                    }
                    else
                    {
                        bdwxx = new DwInfo();
                    }

                    bdwxx.CFJGJC = downWorkUnits.CFJGJC;
                    bdwxx.CZ = downWorkUnits.CZ;
                    bdwxx.DH = downWorkUnits.DH;
                    bdwxx.DWID = downWorkUnits.ID;
                    bdwxx.DWMC = downWorkUnits.DWMC;
                    bdwxx.DZ = downWorkUnits.DZ;
                    bdwxx.EMAIL = downWorkUnits.EMAIL;
                    bdwxx.LXR = downWorkUnits.LXR;
                    bdwxx.QZ1 = downWorkUnits.QZ1;
                    bdwxx.QZ2 = downWorkUnits.QZ2;
                    bdwxx.XZQHJC = downWorkUnits.XZQHJC;
                    bdwxx.YB = downWorkUnits.YB;
                    NHDBHelper.SaveOrUpdate((object)bdwxx);
                    // Re-reading after the save sets the global to the persisted row instead of
                    // the in-memory object.
                    var list2 = NHDBHelper.GetAll<DwInfo>();
                    if (list2.Count > 0)
                    {
                        SysPublicObj.DWInfo = list2[0];
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                waitingForm.Hide();
            }
        }

        /// <summary>
        /// Replaces the whole local User table only when the server returns at least one user. A
        /// null or empty list leaves the existing local users untouched. The delete runs before any
        /// inserts.
        /// </summary>
        public void SyncUsers()
        {
            try
            {
                waitingForm.Show();
                var users = uploadService.GetUsers(clientNo);
                if (users != null && users.Count > 0)
                {
                    NHDBHelper.ExecuteNonQuery("DELETE FROM [User]  ");
                    foreach (var item in users)
                    {
                        var user = new User();
                        user.DH = item.SJHM;
                        user.DWID = item.DWID;
                        user.ID = item.ID;
                        // The local column stores the flag as an integer: 1 for true, 0 for false.
                        user.IsActive = item.IsActive ? 1 : 0;
                        user.Password = item.Password;
                        user.UserName = item.Name;
                        user.ZJH = item.ZFZJH;
                        NHDBHelper.SaveOrUpdate(user);
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                waitingForm.Hide();
            }
        }

        /// <summary>
        /// Writes a header row at row 0, then asks for pages 0, 1, 2 and so on until a null or
        /// empty page ends the loop. For example, pages of 3 and 2 rows followed by an empty page
        /// fill rows 1 to 5 and leave num at 6.
        /// </summary>
        public void ExportCheckObjectsToExcel()
        {
            try
            {
                waitingForm.Show();
                // The file sits in the startup folder and each successful export overwrites it.
                var text = Application.StartupPath + "\\CheckObject.xls";
                Workbook workbook = null;
                Worksheet worksheet = null;
                workbook = new Workbook();
                worksheet = workbook.Worksheets[0];
                worksheet.Cells[0, 0].PutValue("对象类别");
                worksheet.Cells[0, 1].PutValue("经营范围");
                worksheet.Cells[0, 2].PutValue("企业名称");
                worksheet.Cells[0, 3].PutValue("法人/负责人");
                worksheet.Cells[0, 4].PutValue("性别");
                worksheet.Cells[0, 5].PutValue("身份证号");
                worksheet.Cells[0, 6].PutValue("电话");
                worksheet.Cells[0, 7].PutValue("传真");
                worksheet.Cells[0, 8].PutValue("地址");
                worksheet.Cells[0, 9].PutValue("邮编");
                worksheet.Cells[0, 10].PutValue("GPS");
                worksheet.Cells[0, 11].PutValue("联系人");
                var flag = false;
                var num = 1;
                for (var i = 0; ; i++)
                {
                    var checkList = uploadService.GetCheckObject(clientNo, i);
                    if (checkList is null || checkList.Count <= 0)
                    {
                        break;
                    }
                    flag = true;
                    foreach (var current in checkList)
                    {
                        worksheet.Cells[num, 0].PutValue(current.DXLB);
                        worksheet.Cells[num, 1].PutValue(current.JYFW);
                        worksheet.Cells[num, 2].PutValue(current.QYMDMC);
                        worksheet.Cells[num, 3].PutValue(current.FRFZR);
                        worksheet.Cells[num, 4].PutValue(current.XB);
                        worksheet.Cells[num, 5].PutValue(current.SFZ);
                        worksheet.Cells[num, 6].PutValue(current.DH);
                        worksheet.Cells[num, 7].PutValue(current.CZ);
                        worksheet.Cells[num, 8].PutValue(current.DZ);
                        worksheet.Cells[num, 9].PutValue(current.YB);
                        worksheet.Cells[num, 10].PutValue(current.GPS);
                        worksheet.Cells[num, 11].PutValue(current.LXR);
                        num++;
                    }
                }

                // The file is saved only if at least one page had rows. Otherwise no file is
                // written and any earlier export stays on disk.
                if (flag)
                {
                    worksheet.AutoFitColumns();
                    // Excel97To2003 matches the .xls extension chosen above.
                    workbook.Save(text, SaveFormat.Excel97To2003);
                    waitingForm.Hide();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                waitingForm.Hide();
            }
        }

        /// <summary>
        /// Works through the local ModifiedObject queue only if the network check passes. Each
        /// entry names a model and an ID, and the entity is loaded from those. A record that the
        /// server does not accept with the marker string stays queued for a later run. An exception
        /// stops the loop, but entries already handled have been deleted.
        /// </summary>
        public void UploadModifiedObjects()
        {
            object obj = null;
            try
            {
                waitingForm.Show();
                if (IsNetworkAvailable())
                {
                    using (var enumerator = NHDBHelper.GetAll<ModifiedObject>().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            var current = enumerator.Current;
                            obj = NHDBHelper.GetObjectByID(current.ModelName, current.ModelID);
                            if (uploadService.UploadObject(clientNo, obj) == "13CA71F0-3863-44F7-9DDA-06E18FE8BE0A")
                            {
                                // Files are sent only after the server accepts the object. The
                                // queue entry is deleted last, so if a file upload throws, the
                                // entry remains.
                                UploadImage(obj);
                                UploadAttachment(obj);
                                NHDBHelper.Delete(current);
                            }
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                waitingForm.Hide();
            }
        }

        /// <summary>
        /// Selects, by the object's runtime type name, which properties hold file names, and
        /// uploads each one from the YW_ZFPZ folder. A type not listed uploads nothing here. A
        /// listed type must expose the named property, because GetProperty returns null otherwise
        /// and the following GetValue call throws.
        /// </summary>
        private void UploadImage(object mObj)
        {
            try
            {
                string text = "";
                var name = mObj.GetType().Name;
                switch (name)
                {
                    // This type has three file-name properties, uploaded one after another. A null
                    // or missing file is skipped by UploadFile.
                    case "SYSEnclosure":
                        text = mObj.GetType().GetProperty("XZ").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        text = mObj.GetType().GetProperty("Attachment2").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        text = mObj.GetType().GetProperty("Attachment3").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "SYSPhoto":
                        text = mObj.GetType().GetProperty("JGS").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "CheckObject":
                        text = mObj.GetType().GetProperty("CCTP").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "SYSPermit":
                        text = mObj.GetType().GetProperty("Attachment4").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "Document":
                        text = mObj.GetType().GetProperty("WDDZ").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "ObjectType6":
                        text = mObj.GetType().GetProperty("CCTP").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "ObjectType7":
                        text = mObj.GetType().GetProperty("Attachment5").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "ObjectType8":
                        text = mObj.GetType().GetProperty("Attachment6").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        text = mObj.GetType().GetProperty("Attachment7").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "ObjectType9":
                        text = mObj.GetType().GetProperty("Attachment8").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    case "ObjectType10":
                        text = mObj.GetType().GetProperty("Attachment8").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", name, text);
                        break;
                    // This type reads from and uploads under a fixed "SharedFolder" subfolder
                    // rather than its own type name.
                    case "ObjectType11":
                        text = mObj.GetType().GetProperty("Attachment9").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", "SharedFolder", text);
                        text = mObj.GetType().GetProperty("Attachment10").GetValue(mObj, null) as string;
                        UploadFile("YW_ZFPZ", "SharedFolder", text);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every uploaded object must have an AttachmentPath property, and ".dat" is appended to
        /// its value. A null AttachmentPath concatenates as empty and gives just ".dat".
        /// CheckObject files live in "CheckObjectFolder" rather than a folder named after the type.
        /// </summary>
        private void UploadAttachment(object mObj)
        {
            try
            {
                string name = mObj.GetType().Name;
                string fileName = mObj.GetType().GetProperty("AttachmentPath").GetValue(mObj, null) as string;
                if (name == "CheckObject")
                {
                    name = "CheckObjectFolder";
                }

                UploadFile("AttachmentCategory", name, fileName + ".dat");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds StartupPath\category\typeName\fileName. For example, AttachmentCategory,
        /// CheckObjectFolder and a.dat give StartupPath\AttachmentCategory\CheckObjectFolder\a.dat.
        /// A null fileName formats as empty, so the path names a folder, File.Exists returns false,
        /// and nothing is sent.
        /// </summary>
        private void UploadFile(string category, string typeName, string fileName)
        {
            try
            {
                var path = string.Format("{0}\\{1}\\{2}\\{3}", Application.StartupPath, category, typeName, fileName);
                if (File.Exists(path))
                {
                    var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    try
                    {
                        // The whole file is buffered in memory and sent as one array, which
                        // depends on the large quotas set in the constructor.
                        var memoryStream = new MemoryStream();
                        fileStream.CopyTo(memoryStream);
                        var array = memoryStream.ToArray();
                        memoryStream.Close();
                        // Zero-length files are not sent.
                        if (array.Length > 0)
                        {
                            // The same category, type name and file name are passed along with the
                            // bytes, so the service receives the file's relative location under
                            // the startup folder.
                            callback.UploadFile(clientNo, category, typeName, fileName, array);
                        }
                    }
                    finally
                    {
                        if (fileStream != null)
                        {
                            ((IDisposable)fileStream).Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes sn straight to the service along with the client number and returns its list
        /// unchanged. Failures are rethrown.
        /// </summary>
        public IList<Publish> GetPublishList2(int sn)
        {
            IList<Publish> publishList;
            try
            {
                publishList = uploadService.GetPublishList(clientNo, sn);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return publishList;
        }

        /// <summary>
        /// Uses a direct cast, so a reply of another type throws InvalidCastException, whereas
        /// SaveProjectInfo's "as" turns that case into null.
        /// </summary>
        public Publish GetPublish2(string fileName)
        {
            Publish result;
            try
            {
                result = (Publish)uploadService.GetPublish(clientNo, fileName);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Kept as a field alongside the channel it created.
        /// </summary>
        private ChannelFactory<IUploadService> channelFactory;

        private IUploadService uploadService;

        private ChannelFactory<ISFileServcie> channelFactory2;

        /// <summary>
        /// Despite its name, this is the file-service channel that UploadFile uses.
        /// </summary>
        private ISFileServcie callback;

        private string clientNo;

        /// <summary>
        /// One loading form is shared by every method, so calls made from within another method's
        /// window can hide it early. For example, UploadModifiedObjects calls IsNetworkAvailable,
        /// which does not touch the form.
        /// </summary>
        private LoadingForm waitingForm;
    }
}
