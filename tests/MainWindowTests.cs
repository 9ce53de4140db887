/*
 * Drives the updater's main window as a user would: each test builds a fresh test database, points
 * the service and update addresses at local ports, creates the window by reflection and clicks the
 * ribbon items it keeps in private fields. Results are read back from the database, from files on
 * disk or from the static ClientManager and SysPublicObj settings. The update tests start a
 * service host and a file host before the window exists, so the checks it runs on load reach them.
 * Every test shares those static settings, so each one sets the values it reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Looked up by full name in the assembly that also holds AboutForm. The window is only
        /// reached through reflection: its ribbon items are non-public fields, and it is created
        /// with CreateInstance(type, true), which also accepts a non-public parameterless
        /// constructor.
        /// </summary>
        static readonly Type MainForm = typeof(AboutForm).Assembly.GetType("ClientUpdater.MainForm");

        /// <summary>
        /// Gives each test a new database and a shown main window whose service and four update
        /// addresses share one local port.
        /// </summary>
        static Form Open()
        {
            TestDb.Create();
            int port = Ui.FreePort();
            ClientManager.ServiceUrl = ClientManager.UpdateWSUrl = ClientManager.UpdateDataUrl = ClientManager.UpdateFLFGYJFileUrl = ClientManager.UpdateFLFGYWFileUrl = "http://127.0.0.1:" + port + "/files/";
            var form = (Form)Activator.CreateInstance(MainForm, true);
            form.Show();
            // Processes the messages queued while showing, so work the window posts to itself has
            // run before the caller touches it.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private instance field of the window by name and casts it to the type the caller
        /// expects.
        /// </summary>
        static T Item<T>(Form main, string field)
        {
            return (T)MainForm.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>
        /// PerformClick raises the item's click handlers as a user's click would, so the window's
        /// own code runs.
        /// </summary>
        static void Click(Form main, string field)
        {
            Item<BarItem>(main, field).PerformClick();
        }

        [Fact]
        public void AboutShowsTheVersionsAndTheServiceNumber()
        {
            // These are static settings read when About opens, so they are set before the window
            // exists. The dialog must show them in its two named controls.
            ClientManager.SoftVersion = "2.1.0.3";
            ClientManager.ServiceNumber = "SN-0042";
            using (var main = Open())
                Ui.Modal<AboutForm>(() => Click(main, "aboutItem"), about =>
                {
                    Assert.Equal("2.1.0.3", Ui.Named<Control>(about, "softVersionLabel").Text);
                    Assert.Equal("SN-0042", Ui.Named<Control>(about, "serviceNumberTextEdit").Text);
                });
        }

        [Fact]
        public void UnitInformationIsSavedAndKept()
        {
            using (var main = Open())
                Ui.Modal<BDWXXForm>(() => Click(main, "unitInfoItem"), form =>
                {
                    Ui.Named<TextEdit>(form, "txtDWMC").Text = "某县农业综合执法大队";
                    Ui.Boxes(Ui.Named<SimpleButton>(form, "btnSave").PerformClick);
                });
            // The save must write exactly one BDWXX row and also update the in-memory
            // SysPublicObj.DWInfo.
            Assert.Equal("某县农业综合执法大队", NHDBHelper.GetAll<BDWXX>().Single().DWMC);
            Assert.Equal("某县农业综合执法大队", SysPublicObj.DWInfo.DWMC);
        }

        [Fact]
        public void UsersAreAddedAndAnEmptyNameIsRefused()
        {
            using (var main = Open())
                Ui.Modal<RENNETIA.Public.Users.UsersForm>(() => Click(main, "usersItem"), form =>
                {
                    var save = Ui.Named<SimpleButton>(form, "btnSave");
                    // btnAdd starts a blank user, so the first save has an empty name: it is
                    // refused once, and no User row is written.
                    Ui.Named<SimpleButton>(form, "btnAdd").PerformClick();
                    Assert.Single(Ui.Boxes(save.PerformClick));
                    Assert.Empty(NHDBHelper.GetAll<User>());

                    Ui.Named<TextEdit>(form, "txtUserName").Text = "李四";
                    Ui.Named<TextEdit>(form, "txtPassword").Text = "abc";
                    Ui.Boxes(save.PerformClick);
                });
            // The password is kept exactly as typed: the row holds "abc".
            Assert.Equal("abc", NHDBHelper.GetAll<User>().Single(u => u.UserName == "李四").Password);
        }

        [Fact]
        public void CheckObjectsOpenAsAChildAndAreFoundByName()
        {
            // Saved before the window opens, so it is already in the list when the child appears.
            NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "丰收农资公司" });
            using (var main = Open())
            {
                Click(main, "checkObjectsItem");
                // Single: the item must open exactly one child of this type among the MDI
                // children.
                var list = main.MdiChildren.OfType<RENNETIA.CheckObjectManage.CheckObjectListForm>().Single();
                // Saved after the list has opened, so finding it proves that btnFind reads the
                // table again instead of filtering what the list first loaded.
                NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "绿野种子站" });
                // 种子 occurs in 绿野种子站 but not in 丰收农资公司, so exactly one row matches.
                Ui.Named<TextEdit>(list, "txtName").Text = "种子";
                Ui.Named<SimpleButton>(list, "btnFind").PerformClick();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Ui.Named<DevExpress.XtraGrid.GridControl>(list, "gridCheckObject").MainView;
                Assert.Equal(1, view.RowCount);
                Assert.Equal("绿野种子站", view.GetRowCellValue(0, "QYMDMC"));
            }
        }

        [Fact]
        public void TheExportReportQueriesItsRangeIntoTheGridExportsAndPrintsIt()
        {
            using (var main = Open())
            {
                // Dates written as DateTime.ToString() of the current culture, as SQL CE reads them.
                NHDBHelper.ExecuteNonQuery("insert into ZB_SYCJB(CJSJ, BJDW, BJYP) values('" + DateTime.Today.ToString() + "', '绿野种子站', '玉米种子')");
                // The second row is dated long ago and has no other values. Only the row stamped
                // today falls in the range set below, so the query must return one row.
                NHDBHelper.ExecuteNonQuery("insert into ZB_SYCJB(CJSJ) values('" + new DateTime(2001, 1, 1).ToString() + "')");
                Click(main, "dateRangeExportItem");
                var report = Application.OpenForms.OfType<Core.Check.Doc.Other.DateRangeExportForm>().Single();
                // A unique temporary name for each run; the finally block deletes it even when an
                // assertion fails.
                string xls = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                try
                {
                    // The range runs from seven days ago through today.
                    Ui.Named<DateEdit>(report, "dateEdit_CXS").DateTime = DateTime.Today.AddDays(-7);
                    Ui.Named<DateEdit>(report, "dateEdit_CZDS").DateTime = DateTime.Today;
                    Ui.Named<SimpleButton>(report, "XXXButton_cx").PerformClick();
                    var grid = Ui.Named<DevExpress.XtraGrid.GridControl>(report, "dataGrid_TJFXXXDataGrid");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal("玉米种子", view.GetRowCellValue(0, "BJYP"));
                    grid.ExportToXls(xls);
                    using (var file = File.OpenRead(xls))
                        Assert.Equal(1, new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0).LastRowNum);
                    Assert.True(new FileInfo(Ui.Printed(() => Ui.Named<SimpleButton>(report, "XXXButton_Print").PerformClick())).Length > 0);
                }
                finally { report.Close(); File.Delete(xls); }
            }
        }

        [Fact]
        public void TheChosenSkinIsAppliedAndSaved()
        {
            using (var main = Open())
            {
                var skins = Item<BarListItem>(main, "skinListItem");
                // IndexOf gives -1 when the list has no Caramel, and the assert stops the test
                // before clicking a wrong index.
                int index = skins.Strings.IndexOf("Caramel");
                Assert.True(index >= 0);
                skins.PerformListItemClick(index);
                Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
                // The chosen skin is written as plain text to 皮肤.bin in the startup folder.
                string saved = Path.Combine(Application.StartupPath, "皮肤.bin");
                Assert.Equal("Caramel", File.ReadAllText(saved));
                UserLookAndFeel.Default.SkinName = "Black";
                // The skin is first set to Black. Merely constructing a second window, never
                // shown, must read the file and bring Caramel back.
                using (var next = (Form)Activator.CreateInstance(MainForm, true))
                    Assert.Equal("Caramel", UserLookAndFeel.Default.SkinName);
                // Deleted so that windows made by later tests do not pick up Caramel.
                File.Delete(saved);
            }
        }

        [Fact]
        public void AToolItemOpensItsChildOnceAndAHiddenOneOpensNothing()
        {
            using (var main = Open())
            {
                // A second click must not open a second child. spareSlot08's click ends in
                // ArgumentNullException and leaves the child count at one.
                Click(main, "spareSlot57");
                Click(main, "spareSlot57");
                Assert.Single(main.MdiChildren);
                Assert.Throws<ArgumentNullException>(() => Click(main, "spareSlot08"));
                Assert.Single(main.MdiChildren);
            }
        }

        // The ribbon's entry of an item: the stand-in shows each page as a menu, each group as its submenu.
        static ToolStripMenuItem Entry(Form main, string field)
        {
            var item = Item<BarItem>(main, field);
            var ribbon = Item<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbon");
            // Only visible pages and groups are counted, so index p among the pages is index p of
            // MenuStrip.Items, and g among the groups is g of that page menu's drop-down. For
            // example, the third link of the second visible group on the first visible page is
            // Items[0].DropDownItems[1], then its third menu item.
            var pages = ribbon.Pages.Where(p => p.Visible).ToList();
            for (int p = 0; p < pages.Count; p++)
            {
                var groups = pages[p].Groups.Where(g => g.Visible).ToList();
                for (int g = 0; g < groups.Count; g++)
                {
                    int k = groups[g].ItemLinks.Select(l => l.Item).ToList().IndexOf(item);
                    if (k < 0) continue;
                    var group = (ToolStripMenuItem)((ToolStripMenuItem)ribbon.MenuStrip.Items[p]).DropDownItems[g];
                    // k is counted among ToolStripMenuItem entries only; other kinds of drop-down
                    // entries are skipped.
                    return group.DropDownItems.OfType<ToolStripMenuItem>().ElementAt(k);
                }
            }
            // Reached only when no visible group of any visible page links the item.
            throw new InvalidOperationException(field + " is in no page group");
        }

        // Runs act; when Mono's file dialog shows, path is typed as its file name and the dialog confirmed.
        static void ChooseFile(Action act, string path)
        {
            Ui.FileDialog(act, f =>
            {
                // Flattens the dialog's controls two levels deep: each top control plus its direct
                // children. The second ComboBox among them is taken as the file-name box, and the
                // Save or Open button, whichever the dialog shows, confirms it.
                var all = f.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToList();
                all.OfType<ComboBox>().ElementAt(1).Text = path;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void BackupAndRestoreFromTheRibbonCopyTheDatabaseOutAndBack()
        {
            using (var main = Open())
            {
                string backup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
                NHDBHelper.SaveOrUpdate((object)new CheckObject { QYMDMC = "备份前" });
                // Backup copies the database, which holds the 备份前 row, to a new .sdf file.
                ChooseFile(() => Entry(main, "backupDatabaseItem").PerformClick(), backup);
                // The row is deleted with plain SQL, so only the restore from that file can bring
                // it back.
                NHDBHelper.ExecuteNonQuery("delete from CheckObject");
                Assert.Empty(NHDBHelper.GetAll<CheckObject>());
                ChooseFile(() => Entry(main, "restoreDatabaseItem").PerformClick(), backup);
                Assert.Equal("备份前", NHDBHelper.GetAll<CheckObject>().Single().QYMDMC);
                File.Delete(backup);
            }
        }

        [Fact]
        public void AnUpdateOfferedOnLoadIsDownloadedFromTheServerAndItsScriptRuns()
        {
            TestDb.Create();
            // Two ports: one for the service that offers the update, one for the host serving the
            // package files.
            int port = Ui.FreePort(), filePort = Ui.FreePort();
            string served = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(served, "WS"));
            File.WriteAllText(Path.Combine(served, "WS", "upd.zip"), "update package");
            ClientManager.SoftType = "WS";
            ClientManager.ServiceUrl = "http://127.0.0.1:" + port + "/";
            ClientManager.UpdateWSUrl = ClientManager.UpdateDataUrl = ClientManager.UpdateFLFGYJFileUrl = ClientManager.UpdateFLFGYWFileUrl = "http://127.0.0.1:" + filePort + "/files/";
            // Expected in a DownLoad folder under the startup path, even though the current
            // directory is moved to the temp folder next.
            string downloaded = Path.Combine(Application.StartupPath, "DownLoad", "upd.zip");
            string cwd = Environment.CurrentDirectory;
            // Started from another folder than its own: the update is still put in the program's.
            Environment.CurrentDirectory = Path.GetTempPath();
            // Start runs on a pool thread and Result waits for it, so the service host exists
            // before the window is made. The using blocks stop both hosts and dispose the window
            // even when an assertion fails.
            using (var host = System.Threading.Tasks.Task.Run(() => Services.Program.Start(port, new Services.PCService(new[] { "upd" }))).Result)
            using (var files = Services.Program.ServeFiles(filePort, served))
            using (var main = (Form)Activator.CreateInstance(MainForm, true))
            try
            {
                // stopped is set only by the ShowErrorForm callback, and it ends the wait that
                // follows showing the window. Each message box is answered OK.
                bool stopped = false;
                var boxes = Ui.Boxes(() => Ui.Modal<ShowErrorForm>(() =>
                {
                    main.Show();
                    Ui.Pump(TimeSpan.FromSeconds(30), () => stopped);
                }, error => stopped = true), DialogResult.OK);
                // Exactly one box came up, and by then the package had been written to the
                // DownLoad folder.
                Assert.Single(boxes);
                Assert.Equal("update package", File.ReadAllText(downloaded));

                var update = Application.OpenForms.OfType<RENNETIA.Product.UpdateDataForm>().Single();
                var row = Rows(update).Single();
                // The script is run straight on the single download row. Its GO lines separate
                // batches, and the insert must land in the test database's Bank table.
                row.CeBatchExecute("Serviettes_WS,2.0.6.0;\nGO\ninsert into Bank(BankName) values('中国农业银行')\nGO\n", NHDBHelper.connectionString);
                Assert.Equal("中国农业银行", NHDBHelper.ExecuteScalar("select BankName from Bank"));
                update.Close();
            }
            finally
            {
                // The current directory is process-wide, so it is put back for later tests. The
                // DownLoad folder is removed only if the download created it.
                Environment.CurrentDirectory = cwd;
                if (Directory.Exists(Path.GetDirectoryName(downloaded))) Directory.Delete(Path.GetDirectoryName(downloaded), true);
                Directory.Delete(served, true);
            }
        }

        [Fact]
        public void ADeclinedUpdateOfTheInstalledFilesKeepsThem()
        {
            const string Prompt = "消息|您确定现在更新飞利浦液晶组态吗？";
            // The background checks of the windows earlier tests opened read the same settings and
            // version file: they end first.
            var idle = System.Diagnostics.Stopwatch.StartNew();
            // free starts at 0 and max at 1, so the body runs at least once. It then waits in 50
            // ms steps, for up to 30 seconds, until every pool worker thread is free; for example,
            // 398 free of 400 keeps it waiting.
            for (int free = 0, max = 1; free < max && idle.Elapsed < TimeSpan.FromSeconds(30); System.Threading.Thread.Sleep(50))
            {
                System.Threading.ThreadPool.GetAvailableThreads(out free, out _);
                System.Threading.ThreadPool.GetMaxThreads(out max, out _);
            }
            TestDb.Create();
            int filePort = Ui.FreePort();
            string served = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(served);
            File.WriteAllText(Path.Combine(served, "FLFGYW.Version"), "9.0.0.0,1.0.0.0");
            ClientManager.FLFGYWVersion = "1.0.0.0";
            ClientManager.ServiceUrl = ClientManager.UpdateWSUrl = ClientManager.UpdateDataUrl = ClientManager.UpdateFLFGYJFileUrl = ClientManager.UpdateFLFGYWFileUrl = "http://127.0.0.1:" + filePort + "/files/";
            // The folder the offered version replaces, named as the check names it.
            string installed = Application.StartupPath + @"\../AppFile/FLFGYWFile";
            // Created beforehand so the test can show that declining leaves it in place.
            Directory.CreateDirectory(installed);
            try
            {
                using (var files = Services.Program.ServeFiles(filePort, served))
                using (var main = (Form)Activator.CreateInstance(MainForm, true))
                {
                    var boxes = new System.Collections.Generic.List<string>();
                    // Every box is answered Cancel and its text is recorded in boxes. The wait
                    // ends as soon as the update prompt is among them.
                    Ui.Boxes(() =>
                    {
                        main.Show();
                        Ui.Pump(TimeSpan.FromSeconds(30), () => boxes.Contains(Prompt));
                    }, DialogResult.Cancel, boxes);
                    Assert.Contains(Prompt, boxes);
                }
                // Cancelling the prompt kept the installed folder.
                Assert.True(Directory.Exists(installed));
            }
            finally
            {
                Directory.Delete(installed, true);
                Directory.Delete(served, true);
            }
        }

        /// <summary>
        /// Walks the whole control tree depth first and yields every DownLoadUI at any depth,
        /// including rows nested inside other rows.
        /// </summary>
        static System.Collections.Generic.IEnumerable<RENNETIA.Product.DownLoadUI> Rows(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is RENNETIA.Product.DownLoadUI row) yield return row;
                foreach (var inner in Rows(c)) yield return inner;
            }
        }

        [Fact]
        public void UpgradeOpensTheUpgradeDialogAndExitClosesTheWindow()
        {
            using (var main = Open())
            {
                // The dialog is closed untouched; only its opening from the item is checked.
                Ui.Modal<ClientUpdate.ClientUpdateForm>(() => Click(main, "upgradeItem"), form => { });
                Click(main, "exitItem");
                // Lets the exit run to completion before Visible is read.
                Application.DoEvents();
                Assert.False(main.Visible);
            }
        }
    }
}
