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

                // A window closed while its run goes on leaves the program running.
                Ui.Named<Button>(hub, "btnYBCXSync").PerformClick();
                Application.OpenForms.OfType<App.Sync.Cloud.YBCXSyncForm>().Single().Close();
                Ui.Pump(TimeSpan.FromSeconds(3));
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
        public void JgdxSyncSendsAndFetchesTheRecordsOfItsCheckObjects()
        {
            TestDb.Create();
            using (var cloud = StartCloud())
            using (var hub = OpenHub())
            {
                // A check object in the range: its records (DSRID, as App.Reporting.MainForm stores them) are checked
                // by their ModifiedDate.
                var party = new CheckObject { QYMDMC = "企业", ModifiedDate = InRange };
                NHDBHelper.SaveOrUpdate((object)party);
                NHDBHelper.SaveOrUpdate((object)new XZJGWS { ID = "ZJ-2", DSRID = party.ID, DWID = "DW-1", ModifiedDate = InRange });
                NHDBHelper.SaveOrUpdate((object)new XZJGWS { ID = "ZJ-3", DSRID = party.ID, DWID = "DW-1", WSMC = "本地", ModifiedDate = InRange });
                cloud.Jgdx.Held.Add(new XZJGWS { ID = "ZJ-3", WSMC = "云端", ModifiedDate = InRange.AddHours(1) });
                cloud.Jgdx.Held.Add(new XZJGWS { ID = "ZJ-1", ModifiedDate = InRange });

                string log = RunModal<RENNETIA.Sync.CloudClient.JGDXSyncForm>(hub, "btnJGDXSync", "数据完整性检查结束。", "数据同步失败");
                Assert.Contains("下载并更新数据完成", log);
                Assert.EndsWith("数据完整性检查结束。\r\n", log);
                Assert.Equal("ZJ-2", Assert.IsType<XZJGWS>(Assert.Single(cloud.Jgdx.Received)).ID);
                Assert.Equal("云端", NHDBHelper.FindById<XZJGWS>("ZJ-3").WSMC);
                Assert.NotNull(NHDBHelper.FindById<XZJGWS>("ZJ-1"));
                Assert.Equal("DW-1SN-7", cloud.Jgdx.Keys.Last());
            }
        }

        [Fact]
        public void XcjcSyncIsAnsweredByTheClientsOwnServiceOnPort8000()
        {
            TestDb.Create();
            // As Services.exe is started (README): the registration service and the XCJC cloud share port 8000.
            using (var registration = Task.Run(() => Services.Program.Start(8000, new PCService(new string[0]))).Result)
            using (var cloud = StartCloud(8000))
            using (var hub = OpenHub())
            {
                // ZenviRia's YBCX service answers it, and refuses a key its table SYS_SN does not hold: the form
                // reports a lost network.
                string[] ends = { "同步完成", "网络已断开", "服务器IP错误！" };
                Assert.EndsWith("网络已断开\r\n", RunModal<RENNETIA.Sync.Remote.SyncForm>(hub, "btnCJSync", ends));

                NHDBHelper.ExecuteNonQuery("insert into SYS_SN (SN) values ('DW-1:SN-7')");
                string log = RunModal<RENNETIA.Sync.Remote.SyncForm>(hub, "btnCJSync", ends);
                Assert.Contains("要求更新的数据完成", log);
                Assert.EndsWith("同步完成\r\n", log);

                // Its own record in the range is looked up under each name of ModelEnum.XCJCModels, which names no
                // entity: the form reports a lost network.
                NHDBHelper.SaveOrUpdate((object)new XCJCJBXX { ModifiedDate = InRange });
                Assert.EndsWith("网络已断开\r\n", RunModal<RENNETIA.Sync.Remote.SyncForm>(hub, "btnCJSync", ends));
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
                    Assert.Equal("对象类别", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("GPS", sheet.GetRow(0).GetCell(10).StringCellValue);
                    Assert.Equal(3, sheet.LastRowNum);
                    Assert.Equal("类别3", sheet.GetRow(3).GetCell(0).StringCellValue);
                    Assert.Equal("企业1", sheet.GetRow(1).GetCell(2).StringCellValue);
                    Assert.Equal("GPS2", sheet.GetRow(2).GetCell(10).StringCellValue);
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

        /// <summary>A channel of IModelService to one of the client's own services on the cloud's stand-in.</summary>
        static DWWSIService.IModelService ZenviRia(string service)
        {
            var factory = new ChannelFactory<DWWSIService.IModelService>(new BasicHttpBinding(), "http://" + SyncSettings.CloudServerUrl + "/ZenviRia/" + service);
            ServiceKnownTypes.Apply(factory.Endpoint);
            return factory.CreateChannel();
        }

        [Fact]
        public void ZenviRiaServicesKeepAndAnswerRecordsForAKnownSerialNumberOnly()
        {
            TestDb.Create();
            NHDBHelper.ExecuteNonQuery("insert into SYS_SN (SN) values ('SN-7')");
            using (var cloud = new CloudServer())
            {
                int port = Ui.FreePort();
                Task.Run(() => cloud.StartZenviRia(port)).Wait();
                SyncSettings.CloudServerUrl = "127.0.0.1:" + port;
                var ybcx = ZenviRia("YBCXModelService");
                var zalratra = ZenviRia("ZALRATRAModelService");
                Assert.Throws<FaultException>(() => ybcx.CheckUpdate("SN-8", new List<string>()));
                Assert.Throws<FaultException>(() => zalratra.SaveOrUpdateObject("SN-8", new List<object> { new CheckProductDoc() }));
                Assert.Empty(NHDBHelper.GetAll<CheckProductDoc>());

                // A case goes up and is kept; an entry the database lacks is answered "1" (send it).
                ybcx.SaveOrUpdateObject("SN-7", new List<object> { new YBCXJBXX { ID = "YB-1", AJMC = "案件" } });
                Assert.Equal("案件", NHDBHelper.FindById<YBCXJBXX>("YB-1").AJMC);
                Assert.Equal(new[] { "YBCXJBXX|YB-2|1|1" }, ybcx.CheckUpdate("SN-7", new List<string> { "YBCXJBXX|YB-2|1" }));

                // A sampling document goes up with its product and comes back with it for its entry.
                zalratra.SaveOrUpdateObject("SN-7", new List<object> { new CheckProductDoc { ID = "CPD-1", TaskSrc = "抽查" }, new CheckProduct { DocID = "CPD-1", ProductName = "种子" } });
                var back = zalratra.GetUpdatedData("SN-7", new List<string> { "CheckProductDoc|CPD-1|0" });
                Assert.Equal("抽查", Assert.IsType<CheckProductDoc>(back[0]).TaskSrc);
                Assert.Equal("种子", Assert.IsType<CheckProduct>(back[1]).ProductName);

                // A stored record's entry is compared with AutoCode and EditCount, which no entity has.
                Assert.Throws<FaultException>(() => ybcx.CheckUpdate("SN-7", new List<string> { "YBCXJBXX|YB-1|1" }));
                Assert.Throws<FaultException>(() => zalratra.CheckUpdate("SN-7", new List<string> { "CheckProductDoc|CPD-1|0" }));
            }
        }

        [Fact]
        public void UploadServersFileServiceKeepsAFileForAKnownKeyOnly()
        {
            TestDb.Create();
            NHDBHelper.ExecuteNonQuery("insert into SYS_SN (SN) values ('DW-1 SN-7')");
            var host = StartUpload(UploadStandIn());
            string folder = Application.StartupPath + "\\" + "YW_ZFPZ" + "\\" + "CheckObject" + "\\";
            try
            {
                // A channel of the contract the upload client calls (ISFileServcie) at the address it opens: ZenviRia's
                // FileService answers it.
                var files = new ChannelFactory<DWWSIService.ISFileServcie>(new NetTcpBinding(SecurityMode.None), "net.tcp://" + SyncSettings.XFServerUrl + "/DWWS/FileService").CreateChannel();
                Assert.Throws<FaultException>(() => files.UploadFile("DW-1 SN-8", "YW_ZFPZ", "CheckObject", "a.jpg", new byte[] { 1, 2, 3 }));
                Assert.Empty(files.DownloadFile("DW-1 SN-7", "YW_ZFPZ", "CheckObject", "a.jpg"));

                files.UploadFile("DW-1 SN-7", "YW_ZFPZ", "CheckObject", "a.jpg", new byte[] { 1, 2, 3 });
                Assert.Equal(new byte[] { 1, 2, 3 }, files.DownloadFile("DW-1 SN-7", "YW_ZFPZ", "CheckObject", "a.jpg"));
            }
            finally
            {
                host.Close();
                // On Linux the backslashes are part of the names: a file and two folders beside the program's own.
                File.Delete(folder + "a.jpg");
                foreach (string dir in new[] { folder, Application.StartupPath + "\\" })
                    if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
