using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.Template.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    public class FieldEditorTests
    {
        static readonly Assembly Client = typeof(PublicObj).Assembly;
        static readonly Type Formatter = Client.GetType("ReportText.ReportFormatter");

        static void SignIn()
        {
            TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        // A document body in the editor's own format, Base64 as templates and documents keep it.
        static string Body(Action<WriterControl> write)
        {
            using (var editor = new WriterControl())
            using (var ms = new MemoryStream())
            using (var w = new StreamWriter(ms, Encoding.UTF8))
            {
                write(editor);
                editor.ExecuteCommand("FileSave", false, w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        static List<XTextInputFieldElement> Fields(WriterControl editor)
        {
            return editor.Document.Body.GetElementsByType(typeof(XTextInputFieldElement)).Cast<XTextInputFieldElement>().ToList();
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem menu)
                    foreach (var sub in Items(menu.DropDownItems)) yield return sub;
            }
        }

        static void Click(Form form, string itemName)
        {
            Items(form.MainMenuStrip.Items).Single(i => i.Name == itemName).PerformClick();
        }

        /// <summary>
        /// A case record with its party, and a document made from a template with a name field, as
        /// the case's document tree (YBCXWSEditForm) makes it before it opens the field editor.
        /// </summary>
        static ZFWS CaseDocument(out YBCXJBXX record)
        {
            var party = new CheckObject { QYMDMC = "某某食品有限公司", FRFZR = "王五", DXLB = "单位" };
            NHDBHelper.SaveOrUpdate((object)party);
            record = new YBCXJBXX { DSRID = party.ID, AJMC = "销售过期食品案", ZFRY = "张三" };
            NHDBHelper.SaveOrUpdate((object)record);
            string body = Body(e =>
            {
                e.ExecuteCommand("InsertString", false, "当事人：");
                var field = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = "当事人" };
                // The attributes the template editor's field dialog (InsertTextField) writes.
                field.Attributes.SetValue("input", "pb1");
                field.Attributes.SetValue("fn", "DSR");
                e.ExecuteCommand("InsertInputField", false, field);
            });
            var template = new TelriRa.Template { WSFL = "立案", WSMC = "立案审批表", MBMC = "通用", MBText = body };
            NHDBHelper.SaveOrUpdate((object)template);
            var ws = new ZFWS
            {
                ID = Guid.NewGuid().ToString(), WSMC = template.WSMC, WSFL = template.WSFL, WSSLMC = template.WSMC,
                WSNR = template.MBText, DocID = record.ID, Version = 0,
            };
            NHDBHelper.SaveOrUpdate((object)ws);
            return ws;
        }

        static Form OpenEditor(string category, string recordId, string documentId)
        {
            var form = (Form)Activator.CreateInstance(Client.GetType("DocumentFieldEditor.FieldEditorForm"), category, recordId, documentId);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void DoubleClickField(WriterControl editor, XTextInputFieldElement field)
        {
            var box = editor.Controls.OfType<RichTextBox>().Single();
            int at = box.Text.IndexOf("当事人：", StringComparison.Ordinal) + "当事人：".Length + 1;
            var point = box.GetPositionFromCharIndex(at);
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 2, point.X + 1, point.Y + 1, 0) });
        }

        static void DoubleClickNode(TreeView tree, TreeNode node)
        {
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        }

        static string Call(string method, params object[] args)
        {
            try { return (string)Formatter.GetMethod(method).Invoke(null, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void FieldEditorOpensADocumentMadeFromATemplateSavesItAndReopensIt()
        {
            SignIn();
            var ws = CaseDocument(out var record);

            // The document kind names (26714, 32290) are hidden strings: the caller's kind, empty
            // here, matches both, so the editor takes the record as a case and as an inspection.
            using (var form = OpenEditor("", record.ID, ws.ID))
            {
                Assert.Equal("立案审批表", form.Text);
                var editor = Ui.Named<WriterControl>(form, "Editor");
                var field = Fields(editor).Single();
                Assert.Equal("DSR", field.Attributes.GetValue("fn"));
                Assert.False(Items(Ui.Named<ToolStrip>(form, "mainToolBar").Items).Single(i => i.Name == "saveToolItem").Visible);
                // The field tree holds the three groups of the inspection kind; the common-item tree
                // the table-of-contents entry only.
                Assert.Equal(3, Ui.Named<TreeView>(form, "fieldTree").Nodes.Count);
                Assert.Single(Ui.Named<TreeView>(form, "itemTree").Nodes);

                // A double-click on the field reads its type under a hidden attribute name (57028),
                // which the template's fields do not carry: no dialog opens and the field is kept.
                var clicked = new List<XTextElement>();
                editor.GlobalEventTemplate_Field.MouseDblClick += (s, e) => clicked.Add(e.Element);
                Assert.Empty(Ui.Boxes(() => DoubleClickField(editor, field)));
                Assert.Same(field, clicked.Single());
                Assert.True(string.IsNullOrEmpty(field.Text));

                // The user types the party's name into the field and saves.
                field.Text = "某某食品有限公司";
                Assert.Contains("某某食品有限公司", editor.Document.Body.Text);
                Assert.Single(Ui.Boxes(() => Click(form, "saveMenuItem"), DialogResult.OK));
                Click(form, "closeMenuItem");
                Assert.False(form.Visible);
            }
            // The save command's name is a hidden string (38896): the editor writes nothing, so the
            // document is stored with an empty body, stamped and its version raised.
            var saved = NHDBHelper.FindById<ZFWS>(ws.ID);
            Assert.Equal(1, saved.Version);
            Assert.True(string.IsNullOrEmpty(saved.WSNR));
            Assert.Equal("DW001", saved.DWID);
            Assert.Equal("u01", saved.ModifiedBy);
            Assert.Equal("张三", saved.CreatedByName);
            using (var form = OpenEditor("", record.ID, ws.ID))
            {
                Assert.Equal("立案审批表", form.Text);
                Assert.Empty(Fields(Ui.Named<WriterControl>(form, "Editor")));
                form.Close();
            }
        }

        [Fact]
        public void FieldEditorsInsertionsFromItsTreesStopAtHiddenNames()
        {
            SignIn();
            var ws = CaseDocument(out var record);
            var lines = new CommonItem { ItemName = "检查结论", ItemText = "合格\r\n基本合格\r\n不合格", IsMore = false, SpaceChar = "" };
            NHDBHelper.SaveOrUpdate((object)lines);
            using (var form = OpenEditor("", record.ID, ws.ID))
            {
                var editor = Ui.Named<WriterControl>(form, "Editor");
                string before = editor.Document.Body.Text;

                // A common item opens its lines; the line chosen is inserted by a command whose
                // name is hidden (57486), so the document stays as it was.
                var items = Ui.Named<TreeView>(form, "itemTree");
                Assert.Equal(new[] { "检查结论", "" }, items.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Ui.ModalNamed("TextLinesDialog", () => DoubleClickNode(items, items.Nodes[0]), dialog =>
                {
                    Ui.Named<ListBoxControl>(dialog, "listBoxControl1").SelectedIndex = 1;
                    Ui.Named<SimpleButton>(dialog, "buttonOk").PerformClick();
                });
                Assert.Equal(before, editor.Document.Body.Text);

                // A field of the field tree is filled for the record as a case, then, the kind
                // names being hidden, as an inspection too: no inspection record has the case's ID,
                // so that filler fails on the missing record. A group node inserts nothing.
                var fields = Ui.Named<TreeView>(form, "fieldTree");
                Assert.Empty(Ui.Boxes(() => DoubleClickNode(fields, fields.Nodes[0])));
                var stop = Assert.Throws<TargetInvocationException>(() => DoubleClickNode(fields, fields.Nodes[0].Nodes[0]));
                Assert.IsType<NullReferenceException>(stop.InnerException);
                Assert.Equal(before, editor.Document.Body.Text);
                form.Close();
            }
        }

        [Fact]
        public void DocumentSavedAsATemplateGetsAnEmptyBodyBehindTheHiddenCommandName()
        {
            SignIn();
            var ws = CaseDocument(out var record);
            using (var form = OpenEditor("", record.ID, ws.ID))
            {
                Ui.Modal<RENNETIA.Template.SaveAsTemplateForm>(() => Assert.Single(Ui.Boxes(() => Click(form, "saveAsTemplateMenuItem"), DialogResult.OK)), dialog =>
                {
                    Assert.Equal("立案审批表", Ui.Named<TextEdit>(dialog, "txtTemplateName").Text);
                    Ui.Named<TextEdit>(dialog, "txtTemplateName").Text = "立案审批表（本单位）";
                    Ui.Named<MemoEdit>(dialog, "txtDescription").Text = "填好当事人";
                    Ui.Named<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                form.Close();
            }
            var made = NHDBHelper.GetAll<TelriRa.Template>().Single(t => t.MBMC == "立案审批表（本单位）");
            Assert.Equal("填好当事人", made.BZ);
            Assert.Equal("立案", made.WSFL);
            Assert.Equal("立案审批表", made.WSMC);
            Assert.Equal(0, made.Version);
            Assert.Equal("张三", made.CreatedBy);
            // The document is written by the command named by a hidden string (38896): nothing.
            Assert.True(string.IsNullOrEmpty(made.MBText));
        }

        [Fact]
        public void CaseFieldsAreFilledFromTheRecordOnlyWhereTheirHiddenNamesMatch()
        {
            SignIn();
            CaseDocument(out var record);
            // Every field name the filler compares with is hidden (empty): a named field matches no
            // branch and gets the placeholder, itself hidden and empty.
            Assert.Equal("", Call("BuildProductListing", null, record, "当事人"));
            // The empty name meets the current-date branch (57082) first, which formats the clock
            // with a hidden pattern (21004): the general date and time.
            DateTime before = DateTime.Now.AddSeconds(-1);
            DateTime stamped = DateTime.Parse(Call("BuildProductListing", null, record, ""));
            Assert.InRange(stamped, before.AddSeconds(-1), DateTime.Now.AddSeconds(1));
            // The party is looked up through the record before any branch, so a missing record fails.
            Assert.Throws<NullReferenceException>(() => Call("BuildProductListing", null, null, "当事人"));
            // The unit-document filler reads the party the same way: an unknown party falls through.
            var unitDoc = new XZJGWS { DSRID = "nobody" };
            Assert.Equal("", Call("ResolveFormValue", null, unitDoc, "当事人"));
            Assert.InRange(DateTime.Parse(Call("ResolveFormValue", null, unitDoc, "")), before.AddSeconds(-1), DateTime.Now.AddSeconds(1));
        }

        [Fact]
        public void InspectionFieldsStopAtTheHiddenPropertyOfTheirWorkflowQuery()
        {
            SignIn();
            var inspection = new XCJCJBXX { DSRID = "nobody", ZFJGQC = "市场监督管理局" };
            NHDBHelper.SaveOrUpdate((object)inspection);
            // The workflow list is queried first on every call, even for fields that never use it,
            // by a property named by a hidden string (21250): NHibernate finds no such property.
            Assert.ThrowsAny<NHibernate.HibernateException>(() => Call("BuildXcjcListing", null, inspection, "检查日期"));
            Assert.ThrowsAny<NHibernate.HibernateException>(() => Call("BuildXcjcListing", null, inspection, ""));
        }

        [Fact]
        public void InputFieldsOfTheEmptyNameAskForAPersonOfTheUnitAndOthersGetThePlaceholder()
        {
            SignIn();
            NHDBHelper.SaveOrUpdate((object)new User { Code = "u01", UserName = "张三", ZJH = "Z001" });
            NHDBHelper.SaveOrUpdate((object)new User { Code = "u02", UserName = "李四", ZJH = "Z002" });
            // The empty name meets the first branch of each dialog filler, the unit's people (2266).
            foreach (string method in new[] { "ShowFormForText", "ShowInputForm", "ResolveTemplateValue" })
            {
                string picked = null;
                Ui.Modal<BDWRYForm>(() => picked = Call(method, null, null, ""), dialog =>
                {
                    var list = Ui.Named<ListBoxControl>(dialog, "userListBox");
                    Assert.Equal(new[] { "张三", "李四" }.OrderBy(s => s), list.Items.Cast<object>().Select(Convert.ToString).OrderBy(s => s));
                    list.SelectedIndex = list.Items.IndexOf("李四");
                    Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                });
                Assert.Equal("李四", picked);
                // Cancelling leaves the text empty, and the placeholder (hidden, empty) comes back.
                Ui.Modal<BDWRYForm>(() => picked = Call(method, null, null, ""), dialog => Ui.Named<SimpleButton>(dialog, "CancelButton").PerformClick());
                Assert.Equal("", picked);
                // A named field matches no dialog and gets the placeholder without asking.
                Assert.Equal("", Call(method, null, null, "金额"));
                Assert.Empty(Application.OpenForms.OfType<BDWRYForm>());
            }
        }

        [Fact]
        public void DatesAreFormattedByTheirFormatNameAndUnknownNamesGetThePlaceholder()
        {
            var date = new DateTime(2026, 12, 4, 9, 30, 0);
            // The format names are hidden: the empty one meets the first branch (57082), whose
            // pattern (21004) is hidden too, so the date comes out in the general pattern.
            Assert.Equal(date.ToString(""), Call("FormatDateValue", date, ""));
            Assert.Equal("", Call("FormatDateValue", date, "yyyy年M月d日"));
        }

        [Fact]
        public void LegalBasisOfficersAndChineseDatesAreLookedUpForTheFiller()
        {
            SignIn();
            NHDBHelper.ExecuteNonQuery("INSERT INTO FGYJ (NO, WFFG, WFFGJITWNR, CFYJ, CFYJJTWNR, CFZLJFD) VALUES ('0101', '《食品安全法》第三十四条', '禁止生产经营超过保质期的食品', '《食品安全法》第一百二十四条', '没收违法所得', '五万元以上十万元以下罚款')");
            Assert.Equal("《食品安全法》第三十四条", Tools.GetWFFGByWFXWCode("0101"));
            Assert.Equal("禁止生产经营超过保质期的食品", Tools.GetWFFGJTWNRByWFXWCode("0101"));
            Assert.Equal("《食品安全法》第一百二十四条", Tools.GetCFYJByWFXWCode("0101"));
            Assert.Equal("没收违法所得", Tools.GetCFYJJTWNRByWFXWCode("0101"));
            Assert.Equal("五万元以上十万元以下罚款", Tools.GetCFZLJFDByWFXWCode("0101"));
            Assert.Equal("", Tools.GetWFFGByWFXWCode("9999"));

            NHDBHelper.SaveOrUpdate((object)new User { Code = "u01", UserName = "张三", ZJH = "Z001" });
            NHDBHelper.SaveOrUpdate((object)new User { Code = "u02", UserName = "李四", ZJH = "Z002" });
            Assert.Equal("Z002,Z001", Tools.GetZjhListByUserNames("李四, 张三"));
            Assert.Equal("Z001,", Tools.GetZjhListByUserNames("张三,赵六"));

            Assert.Equal("二〇二六年十二月四日", Tools.ToCNDateFormat(new DateTime(2026, 12, 4)));
            Assert.Equal("二〇三〇年一月二十日", Tools.ToCNDateFormat(new DateTime(2030, 1, 20)));
        }
    }
}
