using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.Sync;
using Services;
using TelriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Cloud sync (DWWSSyncForm and its six forms), the upload client (DataUploadApp, WcfUploadClient) and the
    /// client's own services (ZenviRia), against the stand-ins of stubs/Services on 127.0.0.1.
    /// </summary>
    public class CloudTests
    {
        static readonly Assembly Client = typeof(NHDBHelper).Assembly;

        static object New(string type) => Activator.CreateInstance(Client.GetType(type, true), true);

        static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        // ---------------------------------------------------------------- the cloud sync forms

        static DateTime InRange => DateTime.Now.Date.AddDays(-1);

        /// <summary>
        /// The cloud's stand-in on a free port, its XCJC service on xcjcPort where one is given; the setting
        /// CloudServerUrl points at it as host:port.
        /// </summary>
        static CloudServer StartCloud(int xcjcPort = 0)
        {
            int port = Ui.FreePort();
            var cloud = new CloudServer();
            Task.Run(() => cloud.Start(port, xcjcPort == 0 ? port : xcjcPort)).Wait();
            SyncSettings.CloudServerUrl = "127.0.0.1:" + port;
            SysPublicObj.DWInfo = new BDWXX { DWID = "DW-1" };
            ClientManager.ServiceNumber = "SN-7";
            return cloud;
        }

        static Form OpenHub()
        {
            var hub = new DWWSSyncForm();
            hub.Show();
            Application.DoEvents();
            return hub;
        }

        /// <summary>Pumps messages until the sync form's log shows one of the texts its worker ends with.</summary>
        static string WaitForLog(Form form, params string[] ends)
        {
            var memo = form.Controls.OfType<DevExpress.XtraEditors.MemoEdit>().Single();
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!ends.Any(memo.Text.Contains))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60), "the sync did not end: " + memo.Text);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return memo.Text;
        }

        /// <summary>
        /// Runs open, which shows a sync form T modally; when the form's log shows one of the texts its worker ends
        /// with, the dialog is ended and the log returned. The log is read on each tick of a timer, so the modal loop
        /// keeps handing the worker's lines to the form meanwhile.
        /// </summary>
        static string RunModal<T>(Action open, params string[] ends) where T : Form
        {
            T form = null;
            string log = null;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                form = form ?? Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                string text = form.Controls.OfType<DevExpress.XtraEditors.MemoEdit>().Single().Text;
                if (ends.Any(text.Contains)) log = text;
                else if (watch.Elapsed < TimeSpan.FromSeconds(60)) return;
                timer.Stop();
                form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try { open(); }
            finally
            {
                timer.Dispose();
                form?.Dispose();
            }
            Assert.True(log != null, typeof(T).Name + " did not end");
            return log;
        }

        static string RunModal<T>(Form hub, string button, params string[] ends) where T : Form
        {
            return RunModal<T>(() => Ui.Named<Button>(hub, button).PerformClick(), ends);
        }

        [Fact]
        public void YbcxSyncFetchesTheCloudsNewRecordsAndStopsAtItsHiddenModelNames()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            using (var hub = OpenHub())
            {
                cloud.Ybcx.Held.Add(new YBCXJBXX { ID = "YB-1", AJMC = "云端案件", ModifiedDate = InRange });
                cloud.Ybcx.Held.Add(new YBCXJBXX { ID = "YB-OLD", ModifiedDate = InRange.AddDays(-90) });
                Ui.Named<Button>(hub, "btnYBCXSync").PerformClick();
                var form = Application.OpenForms.OfType<App.Sync.Cloud.YBCXSyncForm>().Single();
                try
                {
                    string log = WaitForLog(form, "同步完成！", "同步出错");
                    Assert.Contains("获取更新信息！", log);
                    Assert.EndsWith("同步完成！\n", log);
                }
                finally { form.Close(); }
                Assert.Equal("云端案件", NHDBHelper.GetAll<YBCXJBXX>().Single().AJMC);
                Assert.Equal("DW-1", cloud.Ybcx.Keys.Last().Substring(0, 4));

                // With a record of its own in the range it looks up each model of ModelEnum.YBCXModels under a type
                // name made of hidden strings: the lookup fails and the form reports the failure.
                Ui.Named<Button>(hub, "btnYBCXSync").PerformClick();
                form = Application.OpenForms.OfType<App.Sync.Cloud.YBCXSyncForm>().Single();
                try { Assert.EndsWith("同步出错\n", WaitForLog(form, "同步完成！", "同步出错")); }
                finally { form.Close(); }
                Assert.Empty(cloud.Ybcx.Received);
            }
        }

        [Fact]
        public void ZalratraSyncFetchesTheCloudsNewRecordsAndStopsAtItsModelNames()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            using (var hub = OpenHub())
            {
                cloud.Zalratra.Held.Add(new CheckProductDoc { ID = "CPD-1", TaskSrc = "云端抽查", ModifiedDate = InRange });
                string log = RunModal<App.Sync.Client.ZALRATRASyncForm>(hub, "btnTPSync", "执行完毕", "instance of an object");
                Assert.Contains("4.正在检查上级单据更新", log);
                Assert.EndsWith("执行完毕\r\n", log);
                Assert.Equal("云端抽查", NHDBHelper.GetAll<CheckProductDoc>().Single().TaskSrc);
                Assert.Equal("DW-1zalratraSN-7", cloud.Zalratra.Keys.Last());

                // Now the record is the form's own: it is looked up under each name of ModelEnum.ZALRATRAModels
                // ("TRJB", ...), which names no entity, and the form shows the failure's message.
                log = RunModal<App.Sync.Client.ZALRATRASyncForm>(hub, "btnTPSync", "执行完毕", "instance of an object");
                Assert.Equal("1.开始与上级区域数据同步。。。。。。\r\nObject reference not set to an instance of an object\r\n", log);
                Assert.Empty(cloud.Zalratra.Received);
            }
        }

        [Fact]
        public void JgdxSyncFetchesTheCloudsNewRecordsOnItsOwnAddressForm()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            using (var hub = OpenHub())
            {
                // The hub hands it the setting (host:port); this client puts no scheme before it.
                Assert.Throws<UriFormatException>(() => Ui.Named<Button>(hub, "btnJGDXSync").PerformClick());

                cloud.Jgdx.Held.Add(new XZJGWS { ID = "ZJ-1", ModifiedDate = InRange });
                string url = "http://" + SyncSettings.CloudServerUrl;
                string log = RunModal<RENNETIA.Sync.CloudClient.JGDXSyncForm>(
                    () => new RENNETIA.Sync.CloudClient.JGDXSyncForm(InRange.AddDays(-1), InRange.AddDays(2), url).ShowDialog(),
                    "数据完整性检查结束。", "数据同步失败");
                Assert.Contains("下载并更新数据完成", log);
                Assert.EndsWith("数据完整性检查结束。\r\n", log);
                Assert.Equal("ZJ-1", NHDBHelper.GetAll<XZJGWS>().Single().ID);

                // A check object of its own in the range: it asks NHDBHelper.GetAll for a property named by an SQL
                // text, which fails, and the form reports a network failure.
                NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "企业", ModifiedDate = InRange });
                log = RunModal<RENNETIA.Sync.CloudClient.JGDXSyncForm>(
                    () => new RENNETIA.Sync.CloudClient.JGDXSyncForm(InRange.AddDays(-1), InRange.AddDays(2), url).ShowDialog(),
                    "数据完整性检查结束。", "数据同步失败");
                Assert.EndsWith("网络不通或服务器没有打开，数据同步失败\r\n", log);
                Assert.Empty(cloud.Jgdx.Received);
            }
        }

        [Fact]
        public void XcjcSyncFetchesTheCloudsNewRecordsOnPort8000()
        {
            TestDb.Create();
            // As Services.exe is started (README): the registration service and the XCJC cloud share port 8000.
            using (var hub = OpenHub())
            using (var registration = Task.Run(() => Services.Program.Start(8000, new PCService(new string[0]))).Result)
            using (var cloud = StartCloud(8000))
            {
                // The hub hands it host:port; this client adds its own scheme and port 8000.
                Assert.Throws<UriFormatException>(() => Ui.Named<Button>(hub, "btnCJSync").PerformClick());

                cloud.Xcjc.Held.Add(new XCJCJBXX { ID = "XC-1", ModifiedDate = InRange });
                string log = RunModal<RENNETIA.Sync.Remote.SyncForm>(
                    () => new RENNETIA.Sync.Remote.SyncForm(InRange.AddDays(-1), InRange.AddDays(2), "127.0.0.1").ShowDialog(),
                    "同步完成", "网络已断开", "服务器IP错误！");
                Assert.Contains("要求更新的数据完成", log);
                Assert.EndsWith("同步完成\r\n", log);
                Assert.Equal("XC-1", NHDBHelper.GetAll<XCJCJBXX>().Single().ID);
                Assert.Equal("DW-1:SN-7", cloud.Xcjc.Keys.Last());

                // Its own record in the range is looked up under each name of ModelEnum.XCJCModels, which names no
                // entity: the form reports a lost network.
                log = RunModal<RENNETIA.Sync.Remote.SyncForm>(
                    () => new RENNETIA.Sync.Remote.SyncForm(InRange.AddDays(-1), InRange.AddDays(2), "127.0.0.1").ShowDialog(),
                    "同步完成", "网络已断开", "服务器IP错误！");
                Assert.EndsWith("网络已断开\r\n", log);
                Assert.Empty(cloud.Xcjc.Received);
            }
        }

        [Fact]
        public void NcpcjAndJycxSyncStopAtTheirHiddenAddresses()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            using (var hub = OpenHub())
            {
                // Both clients format their service addresses from hidden strings: an empty address.
                Assert.Throws<UriFormatException>(() => Ui.Named<Button>(hub, "btnNCPSync").PerformClick());
                Assert.Throws<UriFormatException>(() => Ui.Named<Button>(hub, "btnJYCXSync").PerformClick());
                Assert.Empty(cloud.Ncpcj.Keys);
                Assert.Empty(cloud.Jycx.Keys);
            }
        }

        [Fact]
        public void GetOrUploadReplacesTheUnitUsersAndCheckRecordsFromTheCloud()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            {
                cloud.CheckUsed.SerialNumber = "SN-7";
                cloud.CheckUsed.Unit = new DWXX { ID = "DW-1", DWMC = "云端单位", YB = "330000" };
                cloud.CheckUsed.Users.Add(new User { ID = "U-1", UserName = "张三", DWID = "DW-1", IsActive = 1 });
                cloud.CheckUsed.Records.Add(new CheckSign { ID = "CS-1" });
                cloud.CheckUsed.Records.Add(new CheckOption { ID = "OP-1" });
                NHDBHelper.SaveOrUpdate((object)new User { UserName = "旧用户" });
                NHDBHelper.SaveOrUpdate((object)new CheckSign { ID = "CS-OLD" });

                var cloudData = new GetOrUpload(SyncSettings.CloudServerUrl, "DW-1", "SN-7");
                cloudData.GetDWXX();
                cloudData.GetUsers();
                cloudData.GetCheckObject();

                var unit = NHDBHelper.GetAll<BDWXX>().Single();
                Assert.Equal(new[] { "DW-1", "云端单位", "330000" }, new[] { unit.DWID, unit.DWMC, unit.YB });
                Assert.Equal("张三", NHDBHelper.GetAll<User>().Single().UserName);
                Assert.Equal("CS-1", NHDBHelper.GetAll<CheckSign>().Single().ID);
                Assert.Equal("OP-1", NHDBHelper.GetAll<CheckOption>().Single().ID);

                // Another unit's key gets no users, and the local ones stay.
                new GetOrUpload(SyncSettings.CloudServerUrl, "DW-9", "SN-7").GetUsers();
                Assert.Equal("张三", NHDBHelper.GetAll<User>().Single().UserName);
            }
        }

        // ---------------------------------------------------------------- the upload client

        static UploadService UploadStandIn()
        {
            var upload = new UploadService { SerialNumber = "SN-7", PageSize = 2 };
            upload.Unit = new DWXX { ID = "DW-1", DWMC = "某县农业执法大队", DH = "0791-1234567", LXR = "王五" };
            upload.Users.Add(new DWUser { ID = "U-1", DWID = "DW-1", Name = "张三", Password = "p1", SJHM = "13800000001", ZFZJH = "ZF-1", IsActive = true });
            upload.Users.Add(new DWUser { ID = "U-2", DWID = "DW-1", Name = "李四", Password = "p2", SJHM = "13800000002", ZFZJH = "ZF-2", IsActive = false });
            for (int i = 1; i <= 3; i++)
                upload.CheckObjects.Add(new CheckObject { ID = "CO-" + i, DXLB = "类别" + i, QYMDMC = "企业" + i, DH = "电话" + i, GPS = "GPS" + i });
            return upload;
        }

        static ServiceHost StartUpload(UploadService upload)
        {
            int p = Ui.FreePort();
            var host = Task.Run(() => UploadServer.Start(p, upload)).Result;
            SyncSettings.XFServerUrl = "127.0.0.1:" + p;
            SysPublicObj.DWInfo = new BDWXX { DWID = "DW-1" };
            ClientManager.ServiceNumber = "SN-7";
            return host;
        }

        [Fact]
        public void UploadClientFetchesTheUnitAndUsersAndExportsTheCheckObjects()
        {
            TestDb.Create();
            var upload = UploadStandIn();
            var host = StartUpload(upload);
            try
            {
                var client = New("DataUploadApp.ServiceClientForm");
                Call(client, "SaveProjectInfo");
                var unit = NHDBHelper.GetAll<BDWXX>().Single();
                Assert.Equal("DW-1", unit.DWID);
                Assert.Equal("某县农业执法大队", unit.DWMC);
                Assert.Equal("某县农业执法大队", SysPublicObj.DWInfo.DWMC);

                Call(client, "SyncUsers");
                var users = NHDBHelper.GetAll<User>().OrderBy(u => u.ID).ToList();
                Assert.Equal(new[] { "张三", "李四" }, users.Select(u => u.UserName));
                Assert.Equal(new[] { 1, 0 }, users.Select(u => u.IsActive));
                Assert.Equal("13800000001", users[0].DH);

                string xls = Application.StartupPath + "\\CheckObject.xls";
                File.Delete(xls);
                Call(client, "ExportCheckObjectsToExcel");
                using (var fs = File.OpenRead(xls))
                {
                    var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                    Assert.Equal("日期", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal(3, sheet.LastRowNum);
                    Assert.Equal("类别3", sheet.GetRow(3).GetCell(0).StringCellValue);
                    Assert.Equal("企业1", sheet.GetRow(1).GetCell(2).StringCellValue);
                    Assert.Equal("GPS2", sheet.GetRow(2).GetCell(11).StringCellValue);
                }
                File.Delete(xls);
            }
            finally { host.Close(); }
        }

        [Fact]
        public void UploadClientSendsAQueuedChangeAndStopsAtItsAttachment()
        {
            TestDb.Create();
            var upload = UploadStandIn();
            var host = StartUpload(upload);
            try
            {
                var doc = new CheckProductDoc { TaskSrc = "抽查", ModifiedDate = DateTime.Now };
                NHDBHelper.SaveOrUpdate((object)doc);
                NHDBHelper.SaveOrUpdate((object)new ModifiedObject { ModelName = typeof(CheckProductDoc).AssemblyQualifiedName, ModelID = doc.ID });
                var client = New("DataUploadApp.ServiceClientForm");

                // UploadAttachment reads a property AttachmentPath that no entity has: the object has gone up, its
                // file has not, and the change stays queued.
                Assert.Throws<NullReferenceException>(() => Call(client, "UploadModifiedObjects"));
                Assert.Equal(doc.ID, Assert.IsType<CheckProductDoc>(Assert.Single(upload.Uploaded)).ID);
                Assert.Equal("抽查", ((CheckProductDoc)upload.Uploaded[0]).TaskSrc);
                Assert.Empty(upload.Files);
                Assert.Single(NHDBHelper.GetAll<ModifiedObject>());
                Assert.Equal("DW-1 SN-7", upload.Keys.Last());
            }
            finally { host.Close(); }
        }

        [Fact]
        public void UploadClientOfAnotherUnitIsRefusedAndSendsNothing()
        {
            TestDb.Create();
            var upload = UploadStandIn();
            var host = StartUpload(upload);
            try
            {
                SysPublicObj.DWInfo = new BDWXX { DWID = "DW-9" };
                var doc = new CheckProductDoc { ModifiedDate = DateTime.Now };
                NHDBHelper.SaveOrUpdate((object)doc);
                NHDBHelper.SaveOrUpdate((object)new ModifiedObject { ModelName = typeof(CheckProductDoc).AssemblyQualifiedName, ModelID = doc.ID });
                var client = New("DataUploadApp.ServiceClientForm");
                Assert.False((bool)Call(client, "IsNetworkAvailable"));
                Call(client, "UploadModifiedObjects");
                Call(client, "SyncUsers");
                Assert.Empty(upload.Uploaded);
                Assert.Single(NHDBHelper.GetAll<ModifiedObject>());
                Assert.Empty(NHDBHelper.GetAll<User>());
            }
            finally { host.Close(); }
        }

        [Fact]
        public void WcfUploadClientStopsAtItsHiddenAddresses()
        {
            // The copy in WcfUploadClient builds both addresses from hidden strings: an empty address.
            var e = Assert.Throws<TargetInvocationException>(() => New("WcfUploadClient.UploadServiceClient"));
            Assert.IsType<UriFormatException>(e.InnerException);
        }

        // ---------------------------------------------------------------- ZenviRia, the client's own services

        [Fact]
        public void ZenviRiaAnswersAKnownSerialNumberFromTheDatabaseAndRefusesAnUnknownOne()
        {
            TestDb.Create();
            NHDBHelper.ExecuteNonQuery("insert into SYS_SN (SN) values ('SN-7')");
            var known = new CheckProductDoc { ModifiedDate = new DateTime(2024, 5, 2) };
            NHDBHelper.SaveOrUpdate((object)known);
            var service = new ZenviRia.ZALRATRAModelService();
            string d1 = new DateTime(2024, 5, 1).ToString(), d2 = new DateTime(2024, 5, 31).ToString();

            var refused = Assert.Throws<FaultException>(() => service.CheckUpdate("SN-8", new List<string>()));
            Assert.Equal("授权认证码无效！", refused.Message);
            Assert.Throws<FaultException>(() => service.GetNewData("SN-8", d1, d2, new List<string> { known.ID }));

            Assert.Empty(service.CheckUpdate("SN-7", new List<string>()));
            Assert.Empty(service.GetNewData("SN-7", d1, d2, new List<string> { known.ID }));

            // Each record lookup hands NHDBHelper.GetObjectByPropertyName a bracketed name ("[CheckProductDoc]",
            // "[TRJB]") where it takes a type name, so a checked entry and a record the caller lacks stop there.
            Assert.ThrowsAny<Exception>(() => service.CheckUpdate("SN-7", new List<string> { "CheckProductDoc|" + known.ID + "|0" }));
            Assert.ThrowsAny<Exception>(() => service.GetNewData("SN-7", d1, d2, new List<string>()));
        }

        [Fact]
        public void ZenviRiaFileServiceKeepsAFileForAKnownSerialNumberOnly()
        {
            TestDb.Create();
            NHDBHelper.ExecuteNonQuery("insert into SYS_SN (SN) values ('SN-7')");
            var files = new ZenviRia.FileService();
            string folder = Application.StartupPath + "\\" + "YW_ZFPZ" + "\\" + "CheckObject" + "\\";
            try
            {
                Assert.Throws<FaultException>(() => files.UploadFile("SN-8", "YW_ZFPZ", "CheckObject", "a.jpg", new byte[] { 1, 2, 3 }));
                Assert.Throws<FaultException>(() => files.DownloadFile("SN-8", "YW_ZFPZ", "CheckObject", "a.jpg"));
                Assert.Empty(files.DownloadFile("SN-7", "YW_ZFPZ", "CheckObject", "a.jpg"));

                files.UploadFile("SN-7", "YW_ZFPZ", "CheckObject", "a.jpg", new byte[] { 1, 2, 3 });
                Assert.Equal(new byte[] { 1, 2, 3 }, files.DownloadFile("SN-7", "YW_ZFPZ", "CheckObject", "a.jpg"));
            }
            finally
            {
                // On Linux the backslashes are part of the names: a file and two folders beside the program's own.
                File.Delete(folder + "a.jpg");
                foreach (string dir in new[] { folder, Application.StartupPath + "\\" })
                    if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
