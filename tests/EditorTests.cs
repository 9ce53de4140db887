/*
 * Drives the program's template and document windows end to end: each test creates a test
 * database, signs in a unit and a user, seeds records through NHDBHelper, and opens forms from the
 * client assembly by type name. It then works them through named controls and menu items. Body
 * produces editor content in WriterControl's own format as Base64, so records can be seeded with
 * input fields, and Fields reads those fields back. Results are checked both in the open editor
 * and on records reloaded from the database. Ui helpers drive modal dialogs, answer message boxes
 * and handle printing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using RENNETIA.Template;
using RENNETIA.Template.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>
        /// The assembly that holds PublicObj; forms are looked up in it by name and created with
        /// Activator.
        /// </summary>
        static readonly System.Reflection.Assembly Client = typeof(PublicObj).Assembly;

        /// <summary>
        /// Tests that save rely on this: a fresh database, a unit stored and set as
        /// SysPublicObj.DWInfo, and a current user whose Code and UserName later show up in the
        /// saved records' modifier fields.
        /// </summary>
        static void SignIn()
        {
            TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        /// <summary>
        /// The args must fit a constructor of the named form; the pump after Show lets its load
        /// handlers run before the test touches its controls.
        /// </summary>
        static Form Open(string typeName, params object[] args)
        {
            var form = (Form)Activator.CreateInstance(Client.GetType(typeName), args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Walks a menu depth first, yielding each item before the items of its drop-down, so
        /// nested entries can be found by Name.
        /// </summary>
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
            // Single throws when no item or several items carry the name, so a missing or
            // duplicated menu item fails the test here.
            Items(form.MainMenuStrip.Items).Single(i => i.Name == itemName).PerformClick();
        }

        static List<XTextInputFieldElement> Fields(WriterControl editor)
        {
            return editor.Document.Body.GetElementsByType(typeof(XTextInputFieldElement)).Cast<XTextInputFieldElement>().ToList();
        }

        // A document body in the editor's own format, Base64 as the records keep it.
        static string Body(Action<WriterControl> write)
        {
            using (var editor = new WriterControl())
            using (var ms = new MemoryStream())
            using (var w = new StreamWriter(ms, Encoding.UTF8))
            {
                write(editor);
                editor.ExecuteCommand("FileSave", false, w);
                // Without the flush, bytes still buffered in the StreamWriter would be missing
                // from the MemoryStream, and the Base64 body would be cut short.
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// A new input field with a random ID, carrying the value both as its background text and
        /// under the given attribute, so it can be found by that attribute once the body is
        /// reloaded.
        /// </summary>
        static XTextInputFieldElement Field(string attribute, string value)
        {
            var f = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = value };
            f.Attributes.SetValue(attribute, value);
            return f;
        }

        [Fact]
        public void TemplateIsWrittenWithAnInputFieldSavedAndReopenedWithTheFieldInPlace()
        {
            SignIn();
            // XZCFNewTemplateForm, where a template is created, offers only hidden (empty)
            // classifications and refuses an empty one (see CreatingATemplateStopsAtItsHiddenClassifications):
            // the template is stored as it would store it.
            var template = new TelriRa.Template { WSFL = "ZHI_ZHAO", WSMC = "现场检查笔录", MBMC = "通用", Version = 1 };
            NHDBHelper.SaveOrUpdate((object)template);

            using (var window = Open("DocumentTemplates.DocumentWindow", template.ID))
            {
                // The window title ends with the template's WSFL, WSMC and MBMC joined without
                // separators.
                Assert.EndsWith("ZHI_ZHAO现场检查笔录通用", window.Text);
                var editor = Ui.Named<WriterControl>(window, "Editor");
                editor.ExecuteCommand("InsertString", false, "检查结论：");
                // Ui.Modal runs the click that opens InsertTextField, then the second delegate on
                // that dialog; choosing the first enum entry fills the caption box with "合格".
                Ui.Modal<InsertTextField>(() => Click(window, "InsertTextFieldMenuItem"), dialog =>
                {
                    var list = Ui.Named<CheckedListBoxControl>(dialog, "EnumListBox");
                    list.SelectedIndex = 0;
                    Assert.Equal("合格", Ui.Named<TextEdit>(dialog, "textBox").Text);
                    Ui.Named<SimpleButton>(dialog, "insertButton").PerformClick();
                });
                Assert.Single(Fields(editor));
                // Saving shows exactly one message box, answered with OK.
                var boxes = Ui.Boxes(() => Click(window, "SaveMenuItem"), DialogResult.OK);
                Assert.Single(boxes);
                window.Close();
            }

            var saved = NHDBHelper.FindById<TelriRa.Template>(template.ID);
            // The save raises Version from 1 to 2, stamps the signed-in user, and stores DWInfo's
            // ID as DWID.
            Assert.Equal(2, saved.Version);
            Assert.Equal("u01", saved.ModifiedBy);
            Assert.Equal("张三", saved.ModifiedByName);
            Assert.Equal(SysPublicObj.DWInfo.ID, saved.DWID);
            using (var window = Open("DocumentTemplates.DocumentWindow", template.ID))
            {
                var editor = Ui.Named<WriterControl>(window, "Editor");
                var field = Fields(editor).Single();
                // These are the attributes the field dialog writes: "input" marks the field's kind
                // and "fn" holds the caption chosen.
                Assert.Equal("pb2", field.Attributes.GetValue("input"));
                Assert.Equal("合格", field.Attributes.GetValue("fn"));
                Assert.Equal("合格", field.BackgroundText);
                Assert.StartsWith("检查结论：", editor.Document.Body.Text);
                window.Close();
            }
        }

        [Fact]
        public void CreatingATemplateStopsAtItsHiddenClassifications()
        {
            SignIn();
            using (var create = new XZCFNewTemplateForm())
            {
                create.Show();
                // Reads a private instance field of the form by reflection, which is how the test
                // reaches controls the form does not expose.
                T Of<T>(string field) { return (T)typeof(XZCFNewTemplateForm).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(create); }
                var classification = Of<ComboBox>("cbo_ChangesType");
                // Every classification offered is a hidden string, so each one reads empty.
                Assert.All(classification.Items.Cast<object>(), item => Assert.Equal("", item));
                classification.SelectedIndex = 0;
                Of<Control>("txt_Num").Text = "通用";
                // With a name filled in, saving shows one message and the form stays open.
                var boxes = Ui.Boxes(() => Of<SimpleButton>("btn_save").PerformClick(), DialogResult.OK);
                Assert.Single(boxes);
                Assert.True(create.Visible);
                Of<Control>("txt_Num").Text = "";
                boxes = Ui.Boxes(() => Of<SimpleButton>("btn_save").PerformClick(), DialogResult.OK);
                // With the name emptied, the message asks for the template name.
                Assert.Contains("模板名称不能为空", boxes.Single());
            }
            // Neither attempt stored a template.
            Assert.Empty(NHDBHelper.GetAll<TelriRa.Template>());
        }

        [Fact]
        public void InsertingAFieldWithoutACaptionAsksForOneAndInsertsNothing()
        {
            SignIn();
            var template = new TelriRa.Template { WSFL = "ZHI_ZHAO", WSMC = "现场检查笔录", MBMC = "通用" };
            NHDBHelper.SaveOrUpdate((object)template);
            using (var window = Open("DocumentTemplates.DocumentWindow", template.ID))
            {
                var editor = Ui.Named<WriterControl>(window, "Editor");
                Ui.Modal<InsertTextField>(() => Click(window, "InsertTextFieldMenuItem"), dialog =>
                {
                    // Pressing insert with no caption shows one message asking for the column
                    // title, and the dialog inserts nothing.
                    var boxes = Ui.Boxes(() => Ui.Named<SimpleButton>(dialog, "insertButton").PerformClick(), DialogResult.OK);
                    Assert.Single(boxes);
                    Assert.Contains("请输入表格数据列标题", boxes[0]);
                });
                Assert.Empty(Fields(editor));
                window.Close();
            }
        }

        [Fact]
        public void CaseDocumentOpensWithItsTemplateBodyAndItsSaveStopsAtTheHiddenCommandName()
        {
            SignIn();
            // The seeded body holds text followed by one input field whose "fn" is "DSR".
            string body = Body(e => { e.ExecuteCommand("InsertString", false, "当事人："); e.ExecuteCommand("InsertInputField", false, Field("fn", "DSR")); });
            var record = new DXAJWS { DXAJID = "case1", WSFL = "立案", WSMC = "立案审批表", WSSLMC = "立案审批表", WSNR = body, Version = 1 };
            NHDBHelper.SaveOrUpdate((object)record);

            using (var form = Open("DocumentTemplateEditor.EditorForm", record.ID))
            {
                var editor = Ui.Named<WriterControl>(form, "editorControl");
                Assert.Equal("DSR", Fields(editor).Single().Attributes.GetValue("fn"));
                editor.ExecuteCommand("InsertString", false, "李四");
                // The save command's name is a hidden string (38896): the editor writes nothing,
                // so the record is stored with an empty body and its version raised.
                var boxes = Ui.Boxes(() => Click(form, "saveMenuItem"), DialogResult.OK);
                Assert.Single(boxes);
                form.Close();
            }
            var saved = NHDBHelper.FindById<DXAJWS>(record.ID);
            // The save raises Version from 1 to 2 and stores the unit's DWID code, while the body
            // comes back empty.
            Assert.Equal(2, saved.Version);
            Assert.True(string.IsNullOrEmpty(saved.WSNR));
            Assert.Equal("DW001", saved.DWID);
            using (var form = Open("DocumentTemplateEditor.EditorForm", record.ID))
            {
                // Reopening the record shows no fields, which confirms that the stored body is
                // empty.
                Assert.Empty(Fields(Ui.Named<WriterControl>(form, "editorControl")));
                form.Close();
            }
        }

        static OtherTemplate DocumentTemplate(string body)
        {
            // The callers pass hidden strings (e.g. 58888 and 2654 for the sampling confirmation),
            // which come back empty: the template asked for has an empty TemplateId and Type.
            var template = new OtherTemplate { TemplateId = "", Type = "", Enabled = true, WSFL = "抽样", WSMC = "抽样确认单", MBMC = "通用", MBText = body };
            NHDBHelper.SaveOrUpdate((object)template);
            return template;
        }

        [Fact]
        public void DocumentFormOpensABusinessObjectsDocumentSavesItAndSavesItAsANewTemplate()
        {
            SignIn();
            DocumentTemplate(Body(e => { e.ExecuteCommand("InsertString", false, "受检单位："); e.ExecuteCommand("InsertInputField", false, Field("FieldName", "chouyangqrdCarry")); }));
            var sample = new CHOUYANGQRD { ProductName = "大米" };
            NHDBHelper.SaveOrUpdate((object)sample);

            // DocumentForm takes two strings and the business object; its title is taken from the
            // template's WSMC.
            using (var form = Open("App.Documents.DocumentForm", "", "", sample))
            {
                Assert.Equal("抽样确认单", form.Text);
                var editor = Ui.Named<WriterControl>(form, "document");
                Assert.Equal("chouyangqrdCarry", Fields(editor).Single().Attributes.GetValue("FieldName"));
                editor.ExecuteCommand("InsertString", false, "某某公司");
                // The save-as-template item first shows a message, answered with OK, then opens
                // SaveAsTemplateForm with the name field prefilled with the document's name.
                Ui.Modal<SaveAsTemplateForm>(() => Ui.Boxes(() => Click(form, "saveAsTemplateMenuItem"), DialogResult.OK), dialog =>
                {
                    Assert.Equal("抽样确认单", Ui.Named<TextEdit>(dialog, "txtTemplateName").Text);
                    Ui.Named<TextEdit>(dialog, "txtTemplateName").Text = "抽样确认单（本单位）";
                    Ui.Named<MemoEdit>(dialog, "txtDescription").Text = "加单位名称";
                    Ui.Named<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                form.Close();
            }
            // Exactly one Template is made: the name goes to MBMC, the description to BZ, the
            // category to WSFL, and Version starts at 0.
            var made = NHDBHelper.GetAll<TelriRa.Template>().Single();
            Assert.Equal("抽样确认单（本单位）", made.MBMC);
            Assert.Equal("加单位名称", made.BZ);
            Assert.Equal("抽样", made.WSFL);
            Assert.Equal(0, made.Version);
            // Reopening the new template shows the field and the typed text, so the document's
            // current body was carried into the template.
            using (var window = Open("DocumentTemplates.DocumentWindow", made.ID))
            {
                var editor = Ui.Named<WriterControl>(window, "Editor");
                Assert.Equal("chouyangqrdCarry", Fields(editor).Single().Attributes.GetValue("FieldName"));
                Assert.Contains("某某公司", editor.Document.Body.Text);
                window.Close();
            }
        }

        /// <summary>The sampling confirmation's values, under the names its printer reads.</summary>
        public class Confirmation
        {
            /// <summary>
            /// Each instance gets its own GUID ID; the other property names match the FieldName
            /// attributes the printer fills by.
            /// </summary>
            public string ID { get; set; } = Guid.NewGuid().ToString();
            public string chouyangqrdCarry { get; set; }
            public string chouyangqrdFullName { get; set; }
            public string chouyangqrdNumber { get; set; }
        }

        [Fact]
        public void DocumentFormsPrintItemSavesAndPrintsTheDocumentAndItsPrinterFillsTheFields()
        {
            SignIn();
            DocumentTemplate(Body(e => e.ExecuteCommand("InsertString", false, "产品抽样确认单")));
            var confirmation = new Confirmation { chouyangqrdCarry = "某某公司", chouyangqrdFullName = "王五", chouyangqrdNumber = "NO.7" };
            // With the source names hidden (empty) both printer choices match: the sampling
            // confirmation's and the on-the-spot penalty decision's, which takes a case record.
            var caseRecord = new JYCXJBXX();
            NHDBHelper.SaveOrUpdate((object)caseRecord);

            using (var form = Open("App.Documents.DocumentForm", "", "", caseRecord))
            {
                // Its print item saves the document (a blank message: hidden), then runs the print
                // command, which hands the fields to the printers and prints through the print
                // dialog to the default printer (CUPS' PDF printer, .ci/run).
                List<string> boxes = null;
                // Printed wraps the whole call, PrintDialog handles the print dialog, and the
                // inner Boxes answers message boxes with OK; the texts of the boxes come back
                // through PrintDialog into boxes.
                Ui.Printed(() => boxes = Ui.PrintDialog(() => Ui.Boxes(() => Click(form, "printMenuItem"), DialogResult.OK)));
                Assert.Equal(new[] { "系统提示|" }, boxes);
                // The save stores exactly one ZFWS, with Version 1.
                Assert.Equal(1, NHDBHelper.GetAll<ZFWS>().Single().Version);
                form.Close();
            }

            // The printer DocumentForm picks for these (hidden, so empty) names fills each input
            // field from the object by the field's FieldName.
            var printer = new App.Check.Print.CHOUYANGQRDPrint(confirmation);
            var carry = Field("FieldName", "chouyangqrdCarry");
            var fullName = Field("FieldName", "chouyangqrdFullName");
            var other = Field("FieldName", "other");
            other.Text = "原文";
            // SetValue fills a field whose FieldName matches a property of the object; "other"
            // matches none and keeps its text, and a null field is passed without the call
            // throwing.
            printer.SetValue(carry);
            printer.SetValue(fullName);
            printer.SetValue(other);
            printer.SetValue(null);
            Assert.Equal("某某公司", carry.Text);
            Assert.Equal("王五", fullName.Text);
            Assert.Equal("原文", other.Text);
        }

        [Fact]
        public void DocumentFormsPrinterCallStopsAtTheHiddenMethodName()
        {
            SignIn();
            DocumentTemplate(Body(e => e.ExecuteCommand("InsertInputField", false, Field("FieldName", "chouyangqrdCarry"))));
            var caseRecord = new JYCXJBXX();
            NHDBHelper.SaveOrUpdate((object)caseRecord);
            using (var form = Open("App.Documents.DocumentForm", "", "", caseRecord))
            {
                // The print item's command hands each input field to the printers, by a method
                // named by a hidden string (59044).
                Ui.Boxes(() => Assert.ThrowsAny<Microsoft.CSharp.RuntimeBinder.RuntimeBinderException>(() => Click(form, "printMenuItem")), DialogResult.OK);
                form.Close();
            }
        }

        [Fact]
        public void AmountDialogWritesTheAmountInChineseCapitals()
        {
            // The first delegate opens the dialog with ShowDialog, and the second types the amount
            // and confirms it.
            Ui.Modal<JEForm>(() =>
            {
                using (var dialog = new JEForm())
                {
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                    // The result holds the capitals and the amount with two decimals,
                    // comma-separated between backslashes: 1234.5 gives 壹仟贰佰叁拾肆元伍角 and 1234.50.
                    Assert.Equal(@"\壹仟贰佰叁拾肆元伍角,1234.50\", dialog.returnStr);
                }
            }, dialog =>
            {
                Ui.Named<TextEdit>(dialog, "labHand").Text = "1234.5";
                Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
            });
        }

        [Fact]
        public void AmountDialogStaysOpenWithoutAnAmountAndCancelLeavesNothing()
        {
            using (var dialog = new JEForm())
            {
                dialog.Show();
                // OK with no amount keeps the dialog open; Cancel then leaves returnStr empty and
                // DialogResult other than OK.
                Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                Assert.True(dialog.Visible);
                Ui.Named<SimpleButton>(dialog, "CancelButton").PerformClick();
                Assert.Equal("", dialog.returnStr);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
        }

        /// <summary>
        /// A common item with three CRLF-separated lines; "more" turns on multiple selection, and
        /// SpaceChar is empty.
        /// </summary>
        static CommonItem Lines(bool more)
        {
            var item = new CommonItem { ItemName = "检查结论", ItemText = "合格\r\n基本合格\r\n不合格", IsMore = more, SpaceChar = "" };
            NHDBHelper.SaveOrUpdate((object)item);
            return item;
        }

        static Form LinesDialog(string id)
        {
            // The dialog's type is known only by name, and its constructor takes the common item's
            // ID.
            var dialog = (Form)Activator.CreateInstance(Client.GetType("TextLines.Dialogs.TextLinesDialog"), id);
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Result is a public field, read by reflection because the dialog's type is not referenced
        /// at compile time.
        /// </summary>
        static object Result(Form dialog)
        {
            return dialog.GetType().GetField("Result").GetValue(dialog);
        }

        [Fact]
        public void TextLinesDialogHandsBackTheLinesChosen()
        {
            TestDb.Create();
            var item = Lines(true);
            using (var dialog = LinesDialog(item.ID))
            {
                var list = Ui.Named<ListBoxControl>(dialog, "listBoxControl1");
                // ItemText splits into three list entries, and IsMore set to true gives
                // MultiSimple selection.
                Assert.Equal(3, list.Items.Count);
                Assert.Equal(SelectionMode.MultiSimple, list.SelectionMode);
                list.SetSelected(0, true);
                list.SetSelected(2, true);
                Ui.Named<SimpleButton>(dialog, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // The separator between the lines is a hidden string: the lines are joined with nothing.
                Assert.Equal("合格不合格", Result(dialog));
            }
        }

        [Fact]
        public void TextLinesDialogWithOneChoiceOrNoneHandsBackThatOrNothing()
        {
            TestDb.Create();
            var item = Lines(false);
            using (var dialog = LinesDialog(item.ID))
            {
                var list = Ui.Named<ListBoxControl>(dialog, "listBoxControl1");
                // With IsMore set to false, the list allows a single selection only.
                Assert.Equal(SelectionMode.One, list.SelectionMode);
                Ui.Named<SimpleButton>(dialog, "buttonOk").PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // OK with nothing selected still closes with OK and hands back an empty string.
                Assert.Equal("", Result(dialog));
            }
            using (var dialog = LinesDialog(item.ID))
            {
                // Selecting index 1 hands back that one line, "基本合格".
                Ui.Named<ListBoxControl>(dialog, "listBoxControl1").SelectedIndex = 1;
                Ui.Named<SimpleButton>(dialog, "buttonOk").PerformClick();
                Assert.Equal("基本合格", Result(dialog));
            }
        }
    }
}
