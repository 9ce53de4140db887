/*
 * Drives each WorkSync sync form end to end against a platform host on a free local port, with a
 * freshly created local database behind it. The case tests seed local records with Local and run a
 * form once to send them. They then change the platform's copies (raising Version to 2), add
 * platform-only records with Remote, and run the form again to check that both kinds come back.
 * Run shows a form and keeps pumping Windows messages until the form's log text box holds an
 * expected final line. The remaining tests call the service proxies directly to pin down version
 * checks, date ranges, paging, token separation between units and failure lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.SyncNet.SV;
using Services;
using TelriRa;
using WorkSync.SyncNet;
using Xunit;
using AttachmentRecord = TelriRa.ZFWS;
using BasicInfo = TelriRa.JYCXJBXX;
using CheckDocObject = TelriRa.XCPSYSLWTJYXYS;
using CheckDocRecord = TelriRa.ZLJDCCJGTZD;
using CheckDocument = TelriRa.NCPZLAQJDCCCYGZD;
using CheckRecord = TelriRa.YBCXJBXX;
using InspectionBasicInfo = TelriRa.XCJCJBXX;
using NcpCheckDocument = TelriRa.NCPNYWTJYXYS;
using NcpDocument = TelriRa.NCPSJYPWTD;

namespace Tests
{
    /// <summary>
    /// The WorkSync forms syncing cases with the supervision platform's stand-in (stubs/Services/Platform.cs).
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// Static readonly fields, so both are fixed once, a day either side of the class's first
        /// use. Every record below gets ModifiedDate = DateTime.Now, so it falls inside From..To,
        /// and a range starting at To holds none of them.
        /// </summary>
        static readonly DateTime From = DateTime.Now.AddDays(-1), To = DateTime.Now.AddDays(1);

        /// <summary>A fresh database, a unit and its user logged in, and the platform on a free port.</summary>
        static ServiceHost Platform(out PlatformService platform)
        {
            // Runs first so that the unit and user saved below go into the new database rather
            // than one left by an earlier test.
            TestDb.Create();
            var unit = new BDWXX { DWMC = "某县农业执法大队" };
            // Saved before the user is built because the user's DWID is read from unit.ID.
            NHDBHelper.SaveOrUpdate((object)unit);
            var user = new User { UserName = "张三", DWID = unit.ID, IsActive = 1 };
            NHDBHelper.SaveOrUpdate((object)user);
            // These are process-wide statics shared by every test in the class, and each call to
            // Platform replaces them. The forms and the token helper run against this current unit
            // and user.
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = user;
            int port = Ui.FreePort();
            // Every proxy reaches the platform through this address. The failure tests later
            // overwrite it with a second free port where nothing listens, while this host stays
            // open on the first.
            SVSettings.PlatformAddress = "http://127.0.0.1:" + port + "/";
            // The copy into p is needed because C# does not allow an out parameter to be used
            // inside a lambda.
            var p = platform = new PlatformService();
            // Opened on another thread: Mono leaves an ambient transaction on the thread that opens a WCF host.
            return Task.Run(() => PlatformService.Start(port, p)).Result;
        }

        /// <summary>A record kept locally, with a Version, a ModifiedDate in range and the case it belongs to.</summary>
        static T Local<T>(string docId = null, Action<T> set = null) where T : new()
        {
            // The properties are looked up by name, so T must have Version and ModifiedDate, and
            // DocID when docId is given. A missing property makes GetProperty return null, and the
            // SetValue call then throws.
            var record = new T();
            if (docId != null) typeof(T).GetProperty("DocID").SetValue(record, docId, null);
            // Version 1 is the baseline. A platform copy later raised to 2 counts as newer, and
            // only then does the form take it.
            typeof(T).GetProperty("Version").SetValue(record, 1, null);
            typeof(T).GetProperty("ModifiedDate").SetValue(record, DateTime.Now, null);
            // The caller's action runs after the defaults, so it can override any of them before
            // the save.
            set?.Invoke(record);
            // ID is not set here. The returned record's ID is whatever the save gives it, and
            // callers pass that on as the DocID of children.
            NHDBHelper.SaveOrUpdate((object)record);
            return record;
        }

        /// <summary>A record only the platform holds.</summary>
        static T Remote<T>(PlatformService platform, string docId = null, Action<T> set = null) where T : new()
        {
            var record = new T();
            // The ID is set here, not by a save, because the record never enters the local
            // database. The tests later look it up locally by this ID to prove the form fetched
            // it.
            typeof(T).GetProperty("ID").SetValue(record, Guid.NewGuid().ToString(), null);
            if (docId != null) typeof(T).GetProperty("DocID").SetValue(record, docId, null);
            typeof(T).GetProperty("Version").SetValue(record, 1, null);
            typeof(T).GetProperty("ModifiedDate").SetValue(record, DateTime.Now, null);
            set?.Invoke(record);
            // The record is stored under the current token, which places it among the current
            // unit's platform data, the same data the forms read.
            platform.Put(SyncPublic.GetAccessToken(), record);
            return record;
        }

        static string Id(object record)
        {
            // Reads the ID through reflection so one helper serves record types that share no base
            // type. It is cast to string, so ID must be a string property.
            return (string)record.GetType().GetProperty("ID").GetValue(record, null);
        }

        /// <summary>
        /// Shows the form (its Load starts the sync thread) and pumps messages until its log holds the
        /// last line; message boxes are recorded and answered. Returns the log and the boxes.
        /// </summary>
        static string Run(Form form, string last, out List<string> boxes)
        {
            // Single throws if the form has no TextBox or more than one, so each form is assumed
            // to hold exactly one log box.
            var log = form.Controls.OfType<TextBox>().Single();
            // Every message box opened while the action runs is answered with the DialogResult.OK
            // passed below and recorded as a string.
            boxes = Ui.Boxes(() =>
            {
                form.Show();
                var watch = Stopwatch.StartNew();
                // Contains, not EndsWith, so the wait ends as soon as the line appears anywhere.
                // The callers then check with EndsWith that nothing followed it.
                while (!log.Text.Contains(last))
                {
                    // After 60 seconds the wait gives up. The log text goes into the exception
                    // message, so a failure shows how far the run got.
                    if (watch.Elapsed > TimeSpan.FromSeconds(60)) throw new TimeoutException(log.Text);
                    // The test itself runs on the UI thread, so without DoEvents the form would
                    // never handle its pending messages, including those that update the log box.
                    Application.DoEvents();
                    // A short sleep keeps the loop from spinning a core while the sync thread
                    // works.
                    System.Threading.Thread.Sleep(10);
                }
            }, DialogResult.OK);
            return log.Text;
        }

        /// <summary>
        /// Overload for callers that do not inspect the message boxes. The boxes are still
        /// answered.
        /// </summary>
        static string Run(Form form, string last)
        {
            List<string> boxes;
            return Run(form, last, out boxes);
        }

        static Dictionary<string, string> Chosen(params string[] ids)
        {
            // The forms take the chosen case keys as dictionary keys, and the values are left
            // empty. Calling it with no ids gives an empty dictionary, meaning nothing is chosen.
            // A repeated id would make ToDictionary throw.
            return ids.ToDictionary(id => id, id => "");
        }

        [Fact]
        public void NCPCJSyncFormSendsAFarmProductCaseAndFetchesTheChangedAndTheNewOnes()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                // A case root with no docId. Its saved ID becomes the DocID of each record below.
                var doc = Local<CheckNCPProductDoc>(null, d => { d.QZ1 = "农"; d.CheckNum1 = "2024"; d.CYDD = "田间"; });
                var product = Local<CheckProduct>(doc.ID, p => p.ProductName = "大米");
                var objectForDoc = Local<CheckObjectForDoc>(doc.ID);
                var checkDocument = Local<CheckDocument>(doc.ID);
                var checkDocRecord = Local<CheckDocRecord>(doc.ID);
                var checkDocObject = Local<CheckDocObject>(doc.ID);
                var ncpDocument = Local<NcpDocument>(doc.ID);
                // This attachment hangs off the check document, not the case, so sending it
                // requires the form to follow attachments one level below the case.
                var attachment = Local<AttachmentRecord>(checkDocument.ID, a => a.WSMC = "抽样照片");

                // The first run has only local data, so this run sends it. The expected line ends
                // with \r\n here, while other forms end their lines differently.
                using (var form = new NCPCJSyncForm(Chosen(doc.ID), From, To))
                    Assert.EndsWith("同步完成！\r\n", Run(form, "同步完成！"));
                Assert.Equal("田间", platform.Find<CheckNCPProductDoc>(token, doc.ID).CYDD);
                // The children are of different types, so each one is checked through AllIds with
                // its runtime type.
                foreach (object child in new object[] { product, objectForDoc, checkDocument, checkDocRecord, checkDocObject, ncpDocument })
                    Assert.Contains(Id(child), AllIds(platform, token, child.GetType()));
                Assert.Equal("抽样照片", platform.Find<AttachmentRecord>(token, attachment.ID).WSMC);

                // Find hands back the platform's own object, so changing it in place changes what
                // the platform serves without a new Put.
                var kept = platform.Find<CheckNCPProductDoc>(token, doc.ID);
                kept.CYDD = "仓库";
                // Raising Version above the local 1 makes this copy newer than the local one, so
                // the next run must take it.
                kept.Version = 2;
                var keptProduct = platform.Find<CheckProduct>(token, product.ID);
                keptProduct.ProductName = "糯米";
                keptProduct.Version = 2;
                // A whole case that exists only on the platform, with a product, a check document
                // and an attachment under that document.
                var only = Remote<CheckNCPProductDoc>(platform, null, d => d.QZ1 = "平台");
                var onlyProduct = Remote<CheckProduct>(platform, only.ID);
                var onlyDocument = Remote<CheckDocument>(platform, only.ID);
                var onlyAttachment = Remote<AttachmentRecord>(platform, onlyDocument.ID);

                // The same key is chosen again. The assertions after this run check both the
                // update of the sent case and the arrival of the platform-only case.
                using (var form = new NCPCJSyncForm(Chosen(doc.ID), From, To))
                    Assert.EndsWith("同步完成！\r\n", Run(form, "同步完成！"));
                Assert.Equal("仓库", NHDBHelper.FindById<CheckNCPProductDoc>(doc.ID).CYDD);
                Assert.Equal("糯米", NHDBHelper.FindById<CheckProduct>(product.ID).ProductName);
                Assert.Equal("平台", NHDBHelper.FindById<CheckNCPProductDoc>(only.ID).QZ1);
                // The child must arrive with its DocID intact, so it still points at the fetched
                // case.
                Assert.Equal(only.ID, NHDBHelper.FindById<CheckProduct>(onlyProduct.ID).DocID);
                Assert.Equal(onlyDocument.ID, NHDBHelper.FindById<AttachmentRecord>(onlyAttachment.ID).DocID);
            }
        }

        [Fact]
        public void NYTRPSyncFormSendsASamplingCaseAndFetchesTheChangedAndTheNewOnes()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                // The sampling case root. All six children and the slip below are linked to it by
                // its ID.
                var doc = Local<CheckProductDoc>(null, d => { d.QZ1 = "抽"; d.CYDD = "超市"; });
                var children = new object[]
                {
                    Local<CheckObjectForDoc>(doc.ID), Local<CheckProduct>(doc.ID), Local<CHOUYANGQRD>(doc.ID),
                    Local<CheckDocObject>(doc.ID), Local<CheckDocRecord>(doc.ID), Local<CPQRTZSForCheck>(doc.ID)
                };
                var slip = Local<CHOUYANGDAN>(doc.ID, c => c.ProductName = "白菜");
                // The attachment sits under the sampling slip, not under the case root.
                var attachment = Local<AttachmentRecord>(slip.ID, a => a.WSMC = "抽样单");

                // This form ends with a different completion line, so Run's last argument must
                // match it exactly.
                using (var form = new NYTRPSyncForm(Chosen(doc.ID), From, To))
                    Assert.EndsWith("传输完成!\r\n", Run(form, "传输完成!"));
                Assert.Equal("超市", platform.Find<CheckProductDoc>(token, doc.ID).CYDD);
                Assert.Equal("白菜", platform.Find<CHOUYANGDAN>(token, slip.ID).ProductName);
                foreach (object child in children)
                    Assert.Contains(Id(child), AllIds(platform, token, child.GetType()));
                Assert.Equal("抽样单", platform.Find<AttachmentRecord>(token, attachment.ID).WSMC);

                var kept = platform.Find<CheckProductDoc>(token, doc.ID);
                kept.CYDD = "农贸市场";
                kept.Version = 2;
                var keptSlip = platform.Find<CHOUYANGDAN>(token, slip.ID);
                keptSlip.ProductName = "萝卜";
                keptSlip.Version = 2;
                // Unlike the other case tests, an already sent attachment is changed as well, so
                // the second run must also fetch updated attachments.
                var keptAttachment = platform.Find<AttachmentRecord>(token, attachment.ID);
                keptAttachment.WSMC = "抽样单（改）";
                keptAttachment.Version = 2;
                var only = Remote<CheckProductDoc>(platform, null, d => d.QZ1 = "平台");
                var onlySlip = Remote<CHOUYANGDAN>(platform, only.ID);
                // The chain is case, then slip, then attachment, all only on the platform, checked
                // through DocID after the run.
                var onlyAttachment = Remote<AttachmentRecord>(platform, onlySlip.ID);

                using (var form = new NYTRPSyncForm(Chosen(doc.ID), From, To))
                    Assert.EndsWith("传输完成!\r\n", Run(form, "传输完成!"));
                Assert.Equal("农贸市场", NHDBHelper.FindById<CheckProductDoc>(doc.ID).CYDD);
                Assert.Equal("萝卜", NHDBHelper.FindById<CHOUYANGDAN>(slip.ID).ProductName);
                Assert.Equal("抽样单（改）", NHDBHelper.FindById<AttachmentRecord>(attachment.ID).WSMC);
                Assert.Equal("平台", NHDBHelper.FindById<CheckProductDoc>(only.ID).QZ1);
                Assert.Equal(only.ID, NHDBHelper.FindById<CHOUYANGDAN>(onlySlip.ID).DocID);
                Assert.Equal(onlySlip.ID, NHDBHelper.FindById<AttachmentRecord>(onlyAttachment.ID).DocID);
            }
        }

        [Fact]
        public void XCJCSyncFormSendsAnInspectionUntilTheHiddenProductPropertyStopsItAndFetchesNewOnes()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                // Saved first so that the inspection record can point at it through DSRID.
                var checkObject = Local<CheckObject>(null, o => o.QYMDMC = "某农资店");
                var record = Local<InspectionBasicInfo>(null, r => { r.XZQHJC = "甲"; r.DSRID = checkObject.ID; r.WFQK = "无"; });

                // The property the products are found by is a hidden string: after the record and its
                // check object are sent, the criteria on an empty property name stop the run.
                using (var form = new XCJCSyncForm(Chosen(record.ID), From, To))
                    Assert.EndsWith("同步出现错误！请确认网络连接可用\r\n", Run(form, "同步出现错误！"));
                // Even though the run ended on its error line, the record and its check object
                // were already on the platform, so those sends happen before the point where the
                // run stops.
                Assert.Equal("无", platform.Find<InspectionBasicInfo>(token, record.ID).WFQK);
                Assert.Equal("某农资店", platform.Find<CheckObject>(token, checkObject.ID).QYMDMC);

                var kept = platform.Find<InspectionBasicInfo>(token, record.ID);
                kept.WFQK = "发现过期农药";
                kept.Version = 2;
                var onlyObject = Remote<CheckObject>(platform, null, o => o.QYMDMC = "某种子站");
                // The new record's DSRID points at a check object that is also new, so a later
                // fetch must bring both.
                var only = Remote<InspectionBasicInfo>(platform, null, r => { r.XZQHJC = "乙"; r.DSRID = onlyObject.ID; });
                var onlyProduct = Remote<ProductForXCJC>(platform, only.ID, p => p.ProductName = "玉米种子");
                var onlyAttachment = Remote<AttachmentRecord>(platform, only.ID, a => a.WSMC = "现场检查笔录");

                // The change is fetched before the same stop, which comes before the new records are asked for.
                using (var form = new XCJCSyncForm(Chosen(record.ID), From, To))
                    Run(form, "同步出现错误！");
                // The second run ends at the same point, yet the change made on the platform has
                // already been written locally.
                Assert.Equal("发现过期农药", NHDBHelper.FindById<InspectionBasicInfo>(record.ID).WFQK);
                // The platform-only record is still absent, so new records are asked for only
                // after the point where the run stops.
                Assert.Null(NHDBHelper.FindById<InspectionBasicInfo>(only.ID));

                List<string> boxes;
                // With nothing chosen there is nothing to send, so the run reaches the fetch of
                // new records and completes.
                using (var form = new XCJCSyncForm(Chosen(), From, To))
                    Assert.EndsWith("同步完成！\r\n", Run(form, "同步完成！", out boxes));
                // Boxes are recorded as caption, a bar, then text. Exactly one box is shown, and
                // its text is empty.
                Assert.Equal("系统提示|", Assert.Single(boxes));
                Assert.Equal("乙", NHDBHelper.FindById<InspectionBasicInfo>(only.ID).XZQHJC);
                Assert.Equal("某种子站", NHDBHelper.FindById<CheckObject>(onlyObject.ID).QYMDMC);
                Assert.Equal("玉米种子", NHDBHelper.FindById<ProductForXCJC>(onlyProduct.ID).ProductName);
                Assert.Equal("现场检查笔录", NHDBHelper.FindById<AttachmentRecord>(onlyAttachment.ID).WSMC);
            }
        }

        [Fact]
        public void YBCXSyncFormSendsAGeneralProcedureRecordAndFetchesTheChangedAndTheNewOnes()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                var checkObject = Local<CheckObject>(null, o => o.QYMDMC = "某饲料厂");
                // AJLY is the field changed on the platform later, so its value is checked on both
                // sides.
                var record = Local<CheckRecord>(null, r => { r.XZQHJC = "丙"; r.AJLY = "举报"; r.DSRID = checkObject.ID; });
                var product = Local<ProductForYBCX>(record.ID, p => p.ProductName = "饲料");
                var attachment = Local<AttachmentRecord>(record.ID, a => a.WSMC = "立案审批表");

                List<string> boxes;
                using (var form = new YBCXSyncForm(Chosen(record.ID), From, To))
                    Assert.EndsWith("同步成功!\r\n", Run(form, "同步成功!", out boxes));
                // This form also shows one box on success. Its caption and text are checked here,
                // and on the second run they are answered but not checked.
                Assert.Equal("系统提示|操作成功", Assert.Single(boxes));
                Assert.Equal("举报", platform.Find<CheckRecord>(token, record.ID).AJLY);
                Assert.Equal("某饲料厂", platform.Find<CheckObject>(token, checkObject.ID).QYMDMC);
                Assert.Equal("饲料", platform.Find<ProductForYBCX>(token, product.ID).ProductName);
                Assert.Equal("立案审批表", platform.Find<AttachmentRecord>(token, attachment.ID).WSMC);

                var kept = platform.Find<CheckRecord>(token, record.ID);
                kept.AJLY = "移送";
                kept.Version = 2;
                var onlyObject = Remote<CheckObject>(platform, null, o => o.QYMDMC = "某兽药店");
                // The record links to a new platform-only check object through DSRID. The product
                // and attachment below link to the record through DocID.
                var only = Remote<CheckRecord>(platform, null, r => { r.XZQHJC = "丁"; r.DSRID = onlyObject.ID; });
                var onlyProduct = Remote<ProductForYBCX>(platform, only.ID);
                var onlyAttachment = Remote<AttachmentRecord>(platform, only.ID);

                using (var form = new YBCXSyncForm(Chosen(record.ID), From, To))
                    Run(form, "同步成功!");
                Assert.Equal("移送", NHDBHelper.FindById<CheckRecord>(record.ID).AJLY);
                Assert.Equal("丁", NHDBHelper.FindById<CheckRecord>(only.ID).XZQHJC);
                Assert.Equal("某兽药店", NHDBHelper.FindById<CheckObject>(onlyObject.ID).QYMDMC);
                Assert.Equal(only.ID, NHDBHelper.FindById<ProductForYBCX>(onlyProduct.ID).DocID);
                Assert.Equal(only.ID, NHDBHelper.FindById<AttachmentRecord>(onlyAttachment.ID).DocID);
            }
        }

        [Fact]
        public void JYCXSyncFormSendsASimpleProcedureRecordAndFetchesTheChangedAndTheNewOnes()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                var checkObject = Local<CheckObject>(null, o => o.QYMDMC = "个体摊贩");
                // WFXW is the field changed later. DSRID links the record to its check object so
                // that the object is sent with it.
                var record = Local<BasicInfo>(null, r => { r.XZQHJC = "戊"; r.WFXW = "无证经营"; r.DSRID = checkObject.ID; });
                var attachment = Local<AttachmentRecord>(record.ID, a => a.WSMC = "当场处罚决定书");

                List<string> boxes;
                using (var form = new JYCXSyncForm(Chosen(record.ID), From, To))
                    Assert.EndsWith("数据同步完成。\n", Run(form, "数据同步完成。", out boxes));
                Assert.Equal("系统提示|同步数据完成。", Assert.Single(boxes));
                Assert.Equal("无证经营", platform.Find<BasicInfo>(token, record.ID).WFXW);
                Assert.Equal("个体摊贩", platform.Find<CheckObject>(token, checkObject.ID).QYMDMC);
                Assert.Equal("当场处罚决定书", platform.Find<AttachmentRecord>(token, attachment.ID).WSMC);

                var kept = platform.Find<BasicInfo>(token, record.ID);
                kept.WFXW = "超范围经营";
                kept.Version = 2;
                var onlyObject = Remote<CheckObject>(platform, null, o => o.QYMDMC = "某门店");
                var only = Remote<BasicInfo>(platform, null, r => { r.XZQHJC = "己"; r.DSRID = onlyObject.ID; });
                // An attachment directly under the platform-only record, checked after the run by
                // its DocID.
                var onlyAttachment = Remote<AttachmentRecord>(platform, only.ID);

                using (var form = new JYCXSyncForm(Chosen(record.ID), From, To))
                    Run(form, "数据同步完成。");
                Assert.Equal("超范围经营", NHDBHelper.FindById<BasicInfo>(record.ID).WFXW);
                Assert.Equal("己", NHDBHelper.FindById<BasicInfo>(only.ID).XZQHJC);
                Assert.Equal("某门店", NHDBHelper.FindById<CheckObject>(onlyObject.ID).QYMDMC);
                Assert.Equal(only.ID, NHDBHelper.FindById<AttachmentRecord>(onlyAttachment.ID).DocID);
            }
        }

        [Fact]
        public void DWXXSyncFormFetchesTheUnitThenStopsAtItsSqlServerStatement()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                // The unit exists only on the platform, with its own new ID, different from the
                // unit Platform saved locally.
                var unit = new BDWXX { ID = Guid.NewGuid().ToString(), DWMC = "某市农业综合执法支队" };
                // The unit is registered under both the client's service number and the current
                // token, so it can be found by either key.
                platform.SetUnit(unit, ClientManager.ServiceNumber, token);
                platform.Put(token, new User { ID = Guid.NewGuid().ToString(), UserName = "李四", DWID = unit.ID });
                // A user and a check object that the form would fetch after the unit, if it got
                // that far.
                platform.Put(token, new CheckObject { ID = Guid.NewGuid().ToString(), QYMDMC = "某合作社" });

                // The unit is kept and made current; then "EXEC sp_MySetting ..." (a SQL Server
                // procedure call, which SQL CE does not run) fails, before the users and check objects.
                using (var form = new DWXXSyncForm())
                    Assert.EndsWith("同步操作失败！" + Environment.NewLine, Run(form, "同步操作失败！"));
                Assert.Equal("某市农业综合执法支队", NHDBHelper.FindById<BDWXX>(unit.ID).DWMC);
                // The fetched unit has replaced the current unit in SysPublicObj.
                Assert.Equal(unit.ID, SysPublicObj.DWInfo.ID);
                // No user came down, which places the stop between the unit and the users.
                Assert.DoesNotContain(NHDBHelper.GetAll<User>(), u => u.UserName == "李四");
            }
        }

        [Fact]
        public void DWXXSyncFormStopsWhenThePlatformHoldsNoUnitForTheServiceNumber()
        {
            // No unit is registered on the platform, so the form finds nothing for its service
            // number.
            using (var host = Platform(out var platform))
            using (var form = new DWXXSyncForm())
            {
                // Counted before the run so the test can show that the form saved no unit at all.
                int units = NHDBHelper.GetAll<BDWXX>().Count;
                Assert.EndsWith("未同步到单位信息!" + Environment.NewLine, Run(form, "未同步到单位信息!"));
                Assert.Equal(units, NHDBHelper.GetAll<BDWXX>().Count);
            }
        }

        [Fact]
        public void CheckAndDownloadAnswersOnlyANewerCopyAndAnUploadIsRefusedWhileOneIsKept()
        {
            using (var host = Platform(out var platform))
            {
                // Direct proxy calls with the literal token "t". The same token on every call
                // keeps all records in one place on the platform.
                var proxy = new DocumentCheckProxy();
                var doc = new CheckNCPProductDoc { ID = Guid.NewGuid().ToString(), QZ1 = "农", Version = 1 };
                // Nothing is held yet for this ID, so even version 0 gets no copy.
                Assert.Null(proxy.CheckAndDownloadNCPProductDoc(doc.ID, 0, "t"));
                Assert.True(proxy.UploadCheckNCPProductDoc(doc, "t"));
                // The held copy has version 1. Asking with 1 or with 2 returns null, so a copy
                // comes back only when its version is greater than the one given.
                Assert.Null(proxy.CheckAndDownloadNCPProductDoc(doc.ID, 1, "t"));
                Assert.Null(proxy.CheckAndDownloadNCPProductDoc(doc.ID, 2, "t"));
                Assert.Equal("农", proxy.CheckAndDownloadNCPProductDoc(doc.ID, 0, "t").QZ1);

                // The held copy is raised to 3 in place, and the local object drops to version 2
                // with a changed field.
                platform.Find<CheckNCPProductDoc>("t", doc.ID).Version = 3;
                doc.Version = 2;
                doc.QZ1 = "旧";
                // An upload older than the held copy is refused, and the held copy keeps version
                // 3.
                Assert.False(proxy.UploadCheckNCPProductDoc(doc, "t"));
                Assert.Equal(3, proxy.DownloadCheckNCPProductDoc(doc.ID, "t").Version);
                doc.Version = 3;
                // An upload equal to the held version is accepted and replaces the held data, as
                // the next line checks.
                Assert.True(proxy.UploadCheckNCPProductDoc(doc, "t"));
                Assert.Equal("旧", proxy.DownloadCheckNCPProductDoc(doc.ID, "t").QZ1);
                // An ID the platform never saw downloads as null.
                Assert.Null(proxy.DownloadCheckNCPProductDoc(Guid.NewGuid().ToString(), "t"));
            }
        }

        [Fact]
        public void DownloadFindsAChildByItsCaseAndCheckNewOnlyTheRange()
        {
            using (var host = Platform(out var platform))
            {
                var proxy = new YBCXSVProxy();
                // DSRID points at a check object uploaded separately below, and this record's
                // ModifiedDate lies inside From..To.
                var record = new CheckRecord { ID = Guid.NewGuid().ToString(), DSRID = Guid.NewGuid().ToString(), ModifiedDate = DateTime.Now, Version = 1 };
                // Modified a year ago, so it lies outside any range used below. It has no DSRID
                // and no children.
                var old = new CheckRecord { ID = Guid.NewGuid().ToString(), ModifiedDate = DateTime.Now.AddYears(-1), Version = 1 };
                proxy.UploadYBCXJBXX(record, "t");
                proxy.UploadYBCXJBXX(old, "t");
                proxy.UploadCheckObjectForYBCX(new CheckObject { ID = record.DSRID, QYMDMC = "某饲料厂" }, "t");
                proxy.UploadProductForYBCX(new ProductForYBCX { ID = Guid.NewGuid().ToString(), DocID = record.ID }, "t");
                proxy.UploadProductForYBCX(new ProductForYBCX { ID = Guid.NewGuid().ToString(), DocID = record.ID }, "t");
                var attachment = new AttachmentRecord { ID = Guid.NewGuid().ToString(), DocID = record.ID };
                proxy.UploadZFWS(attachment, "t");

                // Only the record modified inside the range is reported. The old one is left out
                // even though it is stored.
                Assert.Equal(new[] { record.ID }, proxy.CheckNewYBCXJBXX(From, To, "t"));
                // A range starting at To holds nothing, because every ModifiedDate here is
                // earlier.
                Assert.Empty(proxy.CheckNewYBCXJBXX(To, To.AddDays(1), "t"));
                // The check object is asked for by the record's ID and found through the record's
                // DSRID.
                Assert.Equal("某饲料厂", proxy.DownloadCheckObject(record.ID, "t").QYMDMC);
                Assert.Null(proxy.DownloadCheckObject(old.ID, "t"));
                // Both products with this DocID come back, so the download returns every child of
                // the case.
                Assert.Equal(2, proxy.DownloadProductForYBCX(record.ID, "t").Count);
                Assert.Empty(proxy.DownloadProductForYBCX(old.ID, "t"));
                // The check call returns the IDs of the case's attachments, which are then
                // downloaded one by one.
                Assert.Equal(new[] { attachment.ID }, proxy.DownloadCheckZFWS(record.ID, "t"));
                Assert.Equal(record.ID, proxy.DownloadZFWS(attachment.ID, "t").DocID);
                // The attachment download also accepts the case ID and finds the attachment
                // through its DocID.
                Assert.Equal(attachment.ID, proxy.DownloadZFWS(record.ID, "t").ID);
            }
        }

        [Fact]
        public void UsersAndCheckObjectsComePageByPageWithAnEmptyPageAfterTheLast()
        {
            using (var host = Platform(out var platform))
            {
                // With a page size of 2, three users fill one full page and one partial page.
                platform.PageSize = 2;
                foreach (string name in new[] { "甲", "乙", "丙" })
                    platform.Put("t", new User { ID = Guid.NewGuid().ToString(), UserName = name });
                platform.Put("t", new CheckObject { ID = Guid.NewGuid().ToString(), QYMDMC = "一" });
                platform.Put("t", new CheckObject { ID = Guid.NewGuid().ToString(), QYMDMC = "二" });

                var users = new UserSVProxy();
                // Pages are numbered from 1. Page 1 holds the first two users in the order they
                // were put.
                Assert.Equal(new[] { "甲", "乙" }, users.GetUser(1, "t").Select(u => u.UserName));
                Assert.Equal(new[] { "丙" }, users.GetUser(2, "t").Select(u => u.UserName));
                // The page after the last one is empty, which tells a caller to stop asking.
                Assert.Empty(users.GetUser(3, "t"));
                var objects = new CheckObjectSVProxy();
                Assert.Equal(new[] { "一", "二" }, objects.GetCheckObjects(1, "t").Select(o => o.QYMDMC));
                // Two objects exactly fill page 1, so page 2 is already empty.
                Assert.Empty(objects.GetCheckObjects(2, "t"));
            }
        }

        [Fact]
        public void NoDataCrossesTheTokensOfDifferentUnits()
        {
            using (var host = Platform(out var platform))
            {
                var a = new BDWXX { ID = Guid.NewGuid().ToString(), DWMC = "甲县" };
                var b = new BDWXX { ID = Guid.NewGuid().ToString(), DWMC = "乙县" };
                // Unit a is registered under two keys and unit b under one. Keys of the same unit
                // share data, while keys of different units do not.
                platform.SetUnit(a, "a-1", "a-2");
                platform.SetUnit(b, "b-1");
                var proxy = new JycxServiceProxy();
                var record = new BasicInfo { ID = Guid.NewGuid().ToString(), ModifiedDate = DateTime.Now, Version = 1 };
                // Uploaded with one of a's keys. The next lines read it back through a's other
                // key.
                Assert.True(proxy.UploadJYCXJBXX(record, "a-1"));
                platform.Put("a-1", new User { ID = Guid.NewGuid().ToString(), UserName = "甲县用户" });

                Assert.NotNull(proxy.DownloadJYCXJBXX(record.ID, "a-2"));
                Assert.Equal(new[] { record.ID }, proxy.CheckNewJYCXJBXX(From, To, "a-2"));
                // b's key sees neither the record nor its ID in the range.
                Assert.Null(proxy.DownloadJYCXJBXX(record.ID, "b-1"));
                Assert.Empty(proxy.CheckNewJYCXJBXX(From, To, "b-1"));
                // A key that belongs to no unit gets nothing.
                Assert.Null(proxy.DownloadJYCXJBXX(record.ID, "unknown"));
                Assert.Empty(new UserSVProxy().GetUser(1, "b-1"));
                // The user put under a-1 is the only one that a-2 sees.
                Assert.Single(new UserSVProxy().GetUser(1, "a-2"));
                // The unit itself can be looked up by any of its keys. An unknown key gives null.
                Assert.Equal("乙县", new DWXXSVProxy().GetDWXX("b-1").DWMC);
                Assert.Null(new DWXXSVProxy().GetDWXX("unknown"));
            }
        }

        [Fact]
        public void AChosenKeyWithNoLocalCaseIsSkipped()
        {
            using (var host = Platform(out var platform))
            {
                string token = SyncPublic.GetAccessToken();
                // A fresh GUID that matches no local record.
                string missing = Guid.NewGuid().ToString();
                // Each form is run with the missing key and must still reach its normal completion
                // line.
                using (var form = new NCPCJSyncForm(Chosen(missing), From, To))
                    Assert.EndsWith("同步完成！\r\n", Run(form, "同步完成！"));
                using (var form = new NYTRPSyncForm(Chosen(missing), From, To))
                    Assert.EndsWith("传输完成!\r\n", Run(form, "传输完成!"));
                using (var form = new YBCXSyncForm(Chosen(missing), From, To))
                    Assert.EndsWith("同步成功!\r\n", Run(form, "同步成功!"));
                using (var form = new XCJCSyncForm(Chosen(missing), From, To))
                    Assert.EndsWith("同步完成！\r\n", Run(form, "同步完成！"));
                // Nothing reached the platform for any of the four case types.
                Assert.Empty(platform.All<CheckNCPProductDoc>(token));
                Assert.Empty(platform.All<CheckProductDoc>(token));
                Assert.Empty(platform.All<CheckRecord>(token));
                Assert.Empty(platform.All<InspectionBasicInfo>(token));
            }
        }

        [Fact]
        public void AnUnreachablePlatformEndsEachRunWithItsFailureLine()
        {
            using (var host = Platform(out var platform))
            {
                // Points the proxies at a new free port where nothing listens. The host opened by
                // Platform keeps running on the old port.
                SVSettings.PlatformAddress = "http://127.0.0.1:" + Ui.FreePort() + "/";
                var doc = Local<CheckNCPProductDoc>();
                using (var form = new NCPCJSyncForm(Chosen(doc.ID), From, To))
                    Assert.DoesNotContain("同步完成！", Run(form, "Exception"));
                var sample = Local<CheckProductDoc>();
                using (var form = new NYTRPSyncForm(Chosen(sample.ID), From, To))
                    Assert.EndsWith("出现异常，传输失败！\r\n", Run(form, "出现异常，传输失败！"));
                var record = Local<BasicInfo>();
                using (var form = new JYCXSyncForm(Chosen(record.ID), From, To))
                    Assert.EndsWith("数据同步异常\n", Run(form, "数据同步异常"));
                // Even with nothing chosen, this form still calls the platform and ends on its
                // failure line.
                using (var form = new YBCXSyncForm(Chosen(), From, To))
                    Assert.EndsWith("同步时出错：\r\n", Run(form, "同步时出错："));
                // This form writes its lines with Environment.NewLine.
                using (var form = new DWXXSyncForm())
                    Assert.EndsWith("同步操作失败！" + Environment.NewLine, Run(form, "同步操作失败！"));
            }
        }

        [Fact]
        public void ASyncWindowClosedWhileItsRunGoesOnLeavesTheProgramRunning()
        {
            using (var host = Platform(out var platform))
            {
                SVSettings.PlatformAddress = "http://127.0.0.1:" + Ui.FreePort() + "/";
                // All five forms are built up front, each with a local record chosen where it
                // takes one. Every one of them points at the unreachable address.
                var windows = new Form[] { new NCPCJSyncForm(Chosen(Local<CheckNCPProductDoc>().ID), From, To), new NYTRPSyncForm(Chosen(Local<CheckProductDoc>().ID), From, To),
                    new JYCXSyncForm(Chosen(Local<BasicInfo>().ID), From, To), new YBCXSyncForm(Chosen(), From, To), new DWXXSyncForm() };
                // Each run fails on the unreachable platform after its window is closed; a failure
                // line shown on the closed window would end this process.
                Ui.Boxes(() =>
                {
                    // Each window is closed right after it is shown, while its run is still under
                    // way.
                    foreach (var window in windows) { window.Show(); window.Close(); }
                    // Five seconds of pumping gives each run time to fail after its window is
                    // gone. There is no assertion: getting past this point with the process alive
                    // is the check.
                    Ui.Pump(TimeSpan.FromSeconds(5));
                }, DialogResult.OK);
            }
        }

        static IEnumerable<string> AllIds(PlatformService platform, string token, Type type)
        {
            // All is generic, and the child types are only known at run time, so it is bound to
            // the given type through reflection. The result is read through the non-generic
            // IEnumerable and mapped through Id.
            var all = typeof(PlatformService).GetMethod("All").MakeGenericMethod(type).Invoke(platform, new object[] { token });
            return ((System.Collections.IEnumerable)all).Cast<object>().Select(Id);
        }
    }
}
