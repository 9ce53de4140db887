using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NPOI.XSSF.UserModel;
using RENNETIA;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The general procedure (一般程序): the list of cases (DataGridForms.MainGridForm), one case's
    /// editor (RENNETIA.Archive.Editing.YBCXWSEditForm) and its basic information (BasicInfoQueryForm).
    /// </summary>
    public class GeneralProcedureTests
    {
        static readonly System.Reflection.Assembly Client = typeof(NHDBHelper).Assembly;

        static void SignIn()
        {
            TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001", XZQHJC = "京", CFJGJC = "市监" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        static YBCXJBXX SaveCase(DateTime created)
        {
            var record = new YBCXJBXX { XZQHJC = "京", CFJGJC = "市监", NF = "2026", XH = 7, AY = "无照经营", AJMC = "某商店无照经营案", CreatedDate = created, ModifiedDate = created };
            NHDBHelper.SaveOrUpdate((object)record);
            return record;
        }

        static Form OpenList()
        {
            var form = (Form)Activator.CreateInstance(Client.GetType("DataGridForms.MainGridForm"));
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void Click(Form form, string name)
        {
            Ui.Named<SimpleButton>(form, name).PerformClick();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // The exceptions Windows Forms hands to Application.ThreadException while act runs.
        static List<Exception> Reported(Action act)
        {
            var seen = new List<Exception>();
            ThreadExceptionEventHandler handler = (s, e) => seen.Add(e.Exception);
            Application.ThreadException += handler;
            try { act(); }
            finally { Application.ThreadException -= handler; }
            return seen;
        }

        static void CloseLoadingForms()
        {
            foreach (var f in Application.OpenForms.OfType<LoadingForm>().ToList()) f.Close();
        }

        // The case editor's document tree (in a dock panel) and the node of one template under its category.
        static TreeView Tree(Form editor)
        {
            return Ui.Named<TreeView>(editor, "wpzh_tview_mainNev");
        }

        static TreeNode Node(Form editor, string category, string name)
        {
            return Tree(editor).Nodes[category].Nodes[name];
        }

        // A right-click on the node (which selects it) and a click on the item of its menu.
        static void Menu(Form editor, TreeNode node, string item)
        {
            typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Tree(editor), new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0) });
            node.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Name == item).PerformClick();
        }

        static void DoubleClick(Form editor, TreeNode node)
        {
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Tree(editor), new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        }

        // The editor of a saved case, as the list's double-click opens it (with the case's id; the
        // list itself cannot show the case, its query being hidden). The error its basic
        // information's Load raises (see the first test) is answered by going on.
        static Form OpenCase(string id)
        {
            var form = (Form)Activator.CreateInstance(Client.GetType("RENNETIA.Archive.Editing.YBCXWSEditForm"), id);
            Reported(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        static DevExpress.XtraBars.BarItem BarItem(Form form, string name)
        {
            return (DevExpress.XtraBars.BarItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        static List<XTextInputFieldElement> Fields(Form fieldEditor)
        {
            return Ui.Named<WriterControl>(fieldEditor, "Editor").Document.Body.GetElementsByType(typeof(XTextInputFieldElement)).Cast<XTextInputFieldElement>().ToList();
        }

        // A template body with one input field, in the editor's own format, Base64 as records keep it.
        static string Body()
        {
            using (var editor = new WriterControl())
            using (var ms = new MemoryStream())
            using (var w = new StreamWriter(ms, System.Text.Encoding.UTF8))
            {
                editor.ExecuteCommand("InsertString", false, "当事人：");
                var field = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = "当事人" };
                field.Attributes.SetValue("fn", "DSR");
                editor.ExecuteCommand("InsertInputField", false, field);
                editor.ExecuteCommand("FileSave", false, w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        static Form FieldEditor(Form editor)
        {
            return editor.MdiChildren.Single(f => f.GetType().Name == "FieldEditorForm");
        }

        [Fact]
        public void AddingACaseOpensItsEditorWhoseBasicInformationStopsAtItsBindingsAndItsHiddenDuplicateCheck()
        {
            SignIn();
            using (var list = OpenList())
            {
                Form editor = null;
                var reported = Reported(() =>
                {
                    Click(list, "ddBtn_添加");
                    Application.DoEvents();
                    editor = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "YBCXWSEditForm");
                });
                try
                {
                    // The editor shows the tree of document categories and, as its child, the
                    // basic information of the new case.
                    Assert.Equal(11, Tree(editor).Nodes.Count);
                    Assert.Equal(15, Tree(editor).Nodes["文书制作"].Nodes.Count);
                    var basic = editor.MdiChildren.Single(f => f.GetType().Name == "BasicInfoQueryForm");
                    // The new case is numbered in the unit's region and office, in the current year.
                    var current = Current(basic);
                    Assert.Equal(new[] { "京", "市监", DateTime.Now.Year.ToString() }, new[] { current.XZQHJC, current.CFJGJC, current.NF });
                    // Its Load binds the editors up to the violation's, bound to a member named by a
                    // hidden string (21340), at which Mono's binding fails: source and category stay unbound.
                    Assert.IsType<NullReferenceException>(Assert.Single(reported));
                    Assert.Single(Ui.Named<Control>(basic, "memoNote").DataBindings);
                    Assert.Empty(Ui.Named<Control>(basic, "cmbOrigin").DataBindings);
                    // Its save (the button named btnSearch) first looks for a case with the same
                    // number, through criteria whose property names are hidden strings: the second
                    // empty key is refused, and the error is shown.
                    string error = null;
                    Ui.Modal<ShowErrorForm>(() => Click(basic, "btnSearch"), dialog => error = dialog.Controls.OfType<MemoEdit>().Single().Text);
                    Assert.StartsWith("System.ArgumentException: Item has already been added. Key in dictionary: ''", error);
                    Assert.Contains("BasicInfoQueryForm.SaveRecord", error);
                    // The case is not saved, so a document cannot be made for it yet.
                    var boxes = Ui.Boxes(() => Menu(editor, Node(editor, "文书制作", "立案审批表"), "addMenuItem"), DialogResult.OK);
                    Assert.Equal(new[] { "系统提示|请先保存基本信息" }, boxes);
                }
                finally { editor?.Close(); }
                list.Close();
            }
            Assert.Empty(NHDBHelper.GetAll<YBCXJBXX>());
            Assert.Empty(NHDBHelper.GetAll<ZFWS>());
        }

        [Fact]
        public void ADocumentMadeFromATemplateOpensInTheFieldEditorAndAgainWhenTheCaseIsReopened()
        {
            SignIn();
            var record = SaveCase(DateTime.Now);
            var template = new Template { WSFL = "文书制作", WSMC = "立案审批表", MBMC = "通用", MBText = Body() };
            NHDBHelper.SaveOrUpdate((object)template);
            using (var editor = OpenCase(record.ID))
            {
                // 新增 on the template's node: the picker lists the templates of that category and
                // name; the one picked makes the document, which opens in the field editor.
                Ui.Modal<TemplatePicker.TemplatePickerForm>(() => Menu(editor, Node(editor, "文书制作", "立案审批表"), "addMenuItem"), picker =>
                {
                    Assert.Equal(new[] { "通用" }, Ui.Named<ListBox>(picker, "templateList").Items.Cast<string>());
                    Ui.Named<Button>(picker, "buttonOK").PerformClick();
                });
                var ws = Assert.Single(NHDBHelper.GetAll<ZFWS>());
                Assert.Equal(record.ID, ws.DocID);
                Assert.Equal("立案审批表", ws.WSSLMC);
                Assert.Equal(0, ws.Version);
                Assert.Equal("u01", ws.CreatedBy);
                var node = Node(editor, "文书制作", "立案审批表").Nodes.Cast<TreeNode>().Single();
                Assert.Equal(ws.ID, node.Name);
                Assert.Equal("立案审批表", FieldEditor(editor).Text);
                Assert.Equal("DSR", Fields(FieldEditor(editor)).Single().Attributes.GetValue("fn"));
                FieldEditor(editor).Close();
                editor.Close();
            }
            // Reopened, the case lists its document under its template, and a double-click opens it.
            using (var editor = OpenCase(record.ID))
            {
                var node = Node(editor, "文书制作", "立案审批表").Nodes.Cast<TreeNode>().Single();
                Assert.Equal("立案审批表", node.Text);
                DoubleClick(editor, node);
                var opened = FieldEditor(editor);
                Assert.Equal("DSR", Fields(opened).Single().Attributes.GetValue("fn"));
                Assert.Equal("立案审批表", opened.Text);
                // A second double-click finds the window by its title and opens no other.
                DoubleClick(editor, node);
                Assert.Same(opened, FieldEditor(editor));
                opened.Close();
                editor.Close();
            }
        }

        static YBCXJBXX Current(Form basic)
        {
            return (YBCXJBXX)basic.GetType().GetField("currentRecord", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(basic);
        }

        [Fact]
        public void AStoredCasesBasicInformationShowsItsValuesAndTakesTypedOnesUpToItsHiddenBinding()
        {
            SignIn();
            var party = new CheckObject { QYMDMC = "某商店", DXLB = "企业" };
            NHDBHelper.SaveOrUpdate((object)party);
            var record = new YBCXJBXX { XZQHJC = "京", CFJGJC = "市监", NF = "2026", XH = 7, AY = "无照经营", AJMC = "某商店无照经营", WFQK = "未取得营业执照", ZFRY = "张三", SASJ = "2026-01-02", JASJ = "2026-02-03", BZ = "无", DSRID = party.ID, CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now };
            NHDBHelper.SaveOrUpdate((object)record);
            var editor = (Form)Activator.CreateInstance(Client.GetType("RENNETIA.Archive.Editing.YBCXWSEditForm"), record.ID);
            var reported = Reported(() => { editor.Show(); Application.DoEvents(); });
            var basic = editor.MdiChildren.Single(f => f.GetType().Name == "BasicInfoQueryForm");
            // The editors show the case number's four parts, the party's kind, the violation
            // facts, the officers, the remark, the cause and the case name.
            var shown = new[] { "txtSpec", "cmbUnit", "cmbProductType", "cmbCheckStatus", "cmbFilterItem", "memoNote", "cmbCheckItems", "txtRemark", "cmbCategory", "codeEdit" };
            Assert.Equal(new[] { "京", "市监", "2026", "7", "企业", "未取得营业执照", "张三", "无", "无照经营", "某商店无照经营" }, shown.Select(n => Ui.Named<Control>(basic, n).Text));
            Ui.Named<TextEdit>(basic, "txtRemark").Text = "已整改";
            Assert.Equal("已整改", Current(basic).BZ);
            Assert.Equal("某商店无照经营", Current(basic).AJMC);
            // The violation's editor is bound to a member named by a hidden string (21340): Mono's
            // binding fails on the empty name, and the case's source and category stay unbound.
            Assert.IsType<NullReferenceException>(Assert.Single(reported));
            Assert.Empty(Ui.Named<Control>(basic, "cmbOrigin").DataBindings);
            Assert.Empty(Ui.Named<Control>(basic, "cmbScope").DataBindings);
            editor.Close();
        }

        [Fact]
        public void TheCasesSourceListIsKeptThroughItsLabelAndReloadedIntoItsComboBox()
        {
            SignIn();
            using (var editor = OpenCase(SaveCase(DateTime.Now).ID))
            {
                var basic = editor.MdiChildren.Single(f => f.GetType().Name == "BasicInfoQueryForm");
                var combo = Ui.Named<ComboBoxEdit>(basic, "cmbOrigin");
                // A click on its label opens SelectItemForm; the choices added are stored, in their
                // order, and fill the combo box once the form closes with OK.
                Ui.Modal<SelectItemForm>(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Ui.Named<Control>(basic, "lblOrigin"), new object[] { EventArgs.Empty }), dialog =>
                {
                    foreach (var item in new[] { "投诉举报", "监督检查" })
                    {
                        Ui.Named<TextEdit>(dialog, "txtItem").Text = item;
                        Ui.Named<SimpleButton>(dialog, "btnAdd").PerformClick();
                    }
                    Ui.Named<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { "投诉举报", "监督检查" }, combo.Properties.Items.Cast<object>());
                editor.Close();
            }
            Assert.Equal(2, NHDBHelper.GetAll<CommonSelectItem>().Count);
        }

        [Fact]
        public void ADocumentIsRenamedOnlyInTheTreeAndDeletedWithItsRow()
        {
            SignIn();
            var record = SaveCase(DateTime.Now);
            var ws = new ZFWS { ID = Guid.NewGuid().ToString(), DocID = record.ID, WSFL = "文书制作", WSMC = "立案审批表", WSSLMC = "立案审批表", WSNR = "", Version = 1 };
            NHDBHelper.SaveOrUpdate((object)ws);
            using (var editor = OpenCase(record.ID))
            {
                var node = Node(editor, "文书制作", "立案审批表").Nodes[ws.ID];
                // The document's menu item named closeMenuItem renames: the dialog offers the old name.
                Ui.Modal<RENNETIA.Template.Common.EditWSMCForm>(() => Menu(editor, node, "closeMenuItem"), dialog =>
                {
                    var box = Ui.Named<TextBox>(dialog, "nameBox");
                    Assert.Equal("立案审批表", box.Text);
                    box.Text = "立案审批表（补）";
                    Ui.Named<Button>(dialog, "buttonOK").PerformClick();
                });
                Assert.Equal("立案审批表（补）", node.Text);
                // Its SQL updates the table RWS_ZFWS (id, name), which no entity maps: the
                // document's row keeps its name.
                Assert.Equal("立案审批表", NHDBHelper.FindById<ZFWS>(ws.ID).WSSLMC);

                // The item named collapseAllMenuItem deletes, once the user agrees.
                Assert.Equal(new[] { "提示|是否删除该文书？" }, Ui.Boxes(() => Menu(editor, node, "collapseAllMenuItem"), DialogResult.OK));
                Assert.Empty(Node(editor, "文书制作", "立案审批表").Nodes);
                editor.Close();
            }
            Assert.Empty(NHDBHelper.GetAll<ZFWS>());
        }

        [Fact]
        public void SavingTheCaseToTheArchiveStopsAtTheHiddenTextItsNewIdLeavesOut()
        {
            SignIn();
            var record = SaveCase(DateTime.Now);
            using (var editor = OpenCase(record.ID))
            {
                // The button named openButton copies the case into a new archive (DXAJ); the id
                // is a GUID with a hidden text (21422) removed, and removing "" is refused.
                string error = null;
                Ui.Modal<ShowErrorForm>(() => BarItem(editor, "openButton").PerformClick(), dialog => error = dialog.Controls.OfType<MemoEdit>().Single().Text);
                Assert.StartsWith("System.ArgumentException", error);
                Assert.Contains("YBCXWSEditForm.ReplaceString", error);
                editor.Close();
            }
            Assert.Empty(NHDBHelper.GetAll<DXAJ>());
        }

        [Fact]
        public void ExportingTheCasesDocumentsStopsAtTheHiddenPropertyTheyAreFoundBy()
        {
            SignIn();
            var record = SaveCase(DateTime.Now);
            NHDBHelper.SaveOrUpdate((object)new ZFWS { ID = Guid.NewGuid().ToString(), DocID = record.ID, WSFL = "文书制作", WSMC = "立案审批表", WSSLMC = "立案审批表", WSNR = "", Version = 1 });
            using (var editor = OpenCase(record.ID))
            {
                // The button named printButton asks for a folder, then looks the case's documents
                // up by a property whose name is a hidden string (21250): NHibernate refuses "".
                Exception ex = null;
                Ui.FileDialog(() => ex = Record.Exception(() => BarItem(editor, "printButton").PerformClick()), dialog =>
                {
                    // Mono's folder dialog: the first folder of its tree (the desktop) is chosen.
                    var tree = All(dialog).OfType<TreeView>().Single();
                    tree.SelectedNode = tree.Nodes[0];
                    All(dialog).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                Assert.IsType<NHibernate.QueryException>(ex);
                Assert.Contains("could not resolve property", ex.Message);
                editor.Close();
            }
        }

        [Fact]
        public void FindingACaseByDateStopsAtTheHiddenQuery()
        {
            SignIn();
            SaveCase(DateTime.Now);
            using (var list = OpenList())
            {
                // The range offered is the 90 days before today.
                var dates = All(list).OfType<DateEdit>().Select(d => d.DateTime).OrderBy(d => d).ToList();
                Assert.Equal(new[] { DateTime.Today.AddDays(-90), DateTime.Today }, dates);
                try
                {
                    // The query's SQL is a hidden string: SQLite refuses the empty statement.
                    var ex = Assert.Throws<ArgumentException>(() => Click(list, "ddBtn_查询"));
                    Assert.Contains("Empty SQL statement", ex.Message);
                    Assert.Null(Ui.Named<GridControl>(list, "yCBXJBXX_GridControl").DataSource);
                }
                finally { CloseLoadingForms(); }
                list.Close();
            }
        }

        [Fact]
        public void TheListIsExportedToTheFileChosen()
        {
            SignIn();
            string dir = Path.Combine(Path.GetTempPath(), "ybcx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "cases.xlsx");
            try
            {
                using (var list = OpenList())
                {
                    Ui.FileDialog(() => Click(list, "Btn_导出Excel"), dialog =>
                    {
                        // Mono's save dialog: the file name box is the second combo box.
                        All(dialog).OfType<ComboBox>().ElementAt(1).Text = path;
                        All(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    });
                    list.Close();
                }
                // The grid holds no rows (its query is hidden, see FindingACaseByDateStopsAtTheHiddenQuery):
                // the workbook has the header row of the eight visible columns, whose captions are
                // hidden strings.
                using (var fs = File.OpenRead(path))
                using (var wb = new XSSFWorkbook(fs))
                {
                    var sheet = wb.GetSheetAt(0);
                    Assert.Equal(0, sheet.LastRowNum);
                    Assert.Equal(8, sheet.GetRow(0).LastCellNum);
                }
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void DeletingWithNoCaseChosenOnlyAsksForOne()
        {
            SignIn();
            var record = SaveCase(DateTime.Now);
            NHDBHelper.ExecuteNonQuery("INSERT INTO YCBXJBBX_MaterialCollection (YCBXJBXX_ID) VALUES ('" + record.ID + "')");
            using (var list = OpenList())
            {
                // The list cannot be filled (its query is hidden), so no row is focused: the
                // message asking for one is a hidden string and nothing is deleted.
                var boxes = Ui.Boxes(() => Click(list, "ddBtn_删除"), DialogResult.OK);
                Assert.Equal(new[] { "提示|" }, boxes);
                list.Close();
            }
            Assert.NotNull(NHDBHelper.FindById<YBCXJBXX>(record.ID));
            Assert.Equal(1, NHDBHelper.GetDataTable("SELECT * FROM YCBXJBBX_MaterialCollection").Rows.Count);
        }
    }
}
