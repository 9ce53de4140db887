/*
 * Exercises SubTemplateForm, which edits one text section of a record starting from a stored
 * SubTemplate, and TemplateEditorForm, which edits a whole XZJGWS document. Every test begins with
 * SignIn, which rebuilds the test database and sets the current unit and user in SysPublicObj.
 * Sections travel as Base64 strings: Body produces them and Text reads them back, each through a
 * throwaway WriterControl. A WSEventBase subclass tells the form its category, document, field and
 * the object holding the section. Menu items are then clicked by name, dialogs answered through
 * Ui.Modal, and message boxes collected and answered through Ui.Boxes.
 */
using System;
using System.Collections.Generic;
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
using RENNETIA.Template.Public;
using RENNETIA.Template.SubTemplate;
using RENNETIA.Template.SubTemplate.Event;
using RENNETIA.Template.SubTemplate.Event.JYCX;
using TelriRa;
using Xunit;

namespace Tests
{
    public class SubTemplateTests
    {
        /// <summary>
        /// Stored templates and events share these two values, so a template is only found when
        /// both match, as the 其他文书 and 无模板文书 cases show.
        /// </summary>
        const string Category = "J8301";
        const string DocumentName = "经营异常名录通知书";

        /// <summary>
        /// The database is recreated, so no template or record carries over between tests. DW001
        /// and u01 are the values later stamps are compared with.
        /// </summary>
        static void SignIn()
        {
            TestDb.Create();
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        // A document body in the editor's own format, Base64 as the records keep it.
        static string Body(Action<WriterControl> write)
        {
            using (var editor = new WriterControl())
            using (var ms = new MemoryStream())
            using (var w = new StreamWriter(ms, Encoding.UTF8))
            {
                write(editor);
                // FileSave writes into the StreamWriter. Without the Flush, bytes still buffered
                // in the writer would be missing from ms.ToArray.
                editor.ExecuteCommand("FileSave", false, w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        // The text of a stored section, read back through the editor.
        static string Text(string section)
        {
            using (var editor = new WriterControl())
            {
                // System.DWT names the format to read. The Assert makes a body that fails to load
                // stop the test here.
                Assert.True(editor.LoadDocument(new MemoryStream(Convert.FromBase64String(section)), "System.DWT"));
                return editor.Document.Body.Text;
            }
        }

        static XTextInputFieldElement Field(string fieldName, string backgroundText)
        {
            // A new Guid gives each field a distinct ID. Fields are looked up by the FieldName
            // attribute, and BackgroundText is what the editor shows while the field is empty,
            // which DoubleClick relies on.
            var f = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = backgroundText };
            f.Attributes.SetValue("FieldName", fieldName);
            return f;
        }

        static SubTemplate StoredTemplate(string fieldName, string body)
        {
            // IsMR marks this as the default template. The form matches templates on WSFL, WSMC
            // and FieldName together.
            var template = new SubTemplate { WSFL = Category, WSMC = DocumentName, FieldName = fieldName, MBTextC = body, IsMR = true };
            NHDBHelper.SaveOrUpdate((object)template);
            return template;
        }

        static SubTemplateForm Open(WSEventBase events)
        {
            // Showing the form and pumping messages lets its load run, which is when the section
            // or template reaches the editor. A load that throws leaves the form disposed.
            var form = new SubTemplateForm(events);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static WriterControl Editor(Form form)
        {
            return Ui.Named<WriterControl>(form, "writerControl1");
        }

        static List<XTextInputFieldElement> Fields(WriterControl editor)
        {
            return editor.Document.Body.GetElementsByType(typeof(XTextInputFieldElement)).Cast<XTextInputFieldElement>().ToList();
        }

        // The designer's item names and captions do not match the handlers they are wired to
        // (see the README): the items are found by name, each commented with what it runs.
        static void Click(Form form, string itemName)
        {
            // Only top-level items are searched, and Single throws if the name is missing or
            // repeated.
            form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Name == itemName).PerformClick();
        }

        const string SaveItem = "CreateFile";                 // Save
        const string ReloadItem = "textToolStripMenuItem";   // ReLoad
        const string DateItem = "saveToolStripMenuItem";     // insert a date (RQForm)
        const string AmountItem = "SaveAsTemplate";          // insert an amount (JEForm)
        /// <summary>
        /// This item stores the section as the default template, the next loads the system template
        /// text after a question, and the last closes the form, as the tests using them show.
        /// </summary>
        const string SaveAsTemplateItem = "mToolStripMenuItem";
        const string SystemTemplateItem = "jEToolStripMenuItem";
        const string CloseItem = "reloadToolStripMenuItem";

        static void TypeAtEnd(WriterControl editor, string text)
        {
            // The editor hosts one RichTextBox. Moving its caret to the end makes InsertString
            // append rather than insert wherever the caret was.
            var box = editor.Controls.OfType<RichTextBox>().Single();
            box.SelectionStart = box.TextLength;
            editor.ExecuteCommand("InsertString", false, text);
        }

        [Fact]
        public void SubTemplateFormEditsARecordsTextSectionFromItsTemplateAndHandsItBackToTheRecord()
        {
            SignIn();
            // Only the template exists and the record's WFSS is empty, so the editor starts from
            // the template text.
            StoredTemplate("WFSS", Body(e => e.ExecuteCommand("InsertString", false, "经查，当事人")));
            var record = new JYCXJBXX { WFXW = "无照经营" };
            NHDBHelper.SaveOrUpdate((object)record);

            // As InspectionInfoForm opens it for the violation facts of a simple-procedure record.
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = record }))
            {
                var editor = Editor(form);
                Assert.Equal("经查，当事人", editor.Document.Body.Text);
                TypeAtEnd(editor, "未取得营业执照从事经营活动。");
                // Save is answered with OK and hands the edited text to the record's WFSS in
                // memory. The form does not store the record itself.
                var boxes = Ui.Boxes(() => Click(form, SaveItem), DialogResult.OK);
                Assert.Equal(new[] { "系统提示|保存成功" }, boxes);
                // The close item hides the form, and the using block then disposes it.
                Click(form, CloseItem);
                Assert.False(form.Visible);
            }
            // The section now holds the template text followed by what was typed.
            Assert.Equal("经查，当事人未取得营业执照从事经营活动。", Text(record.WFSS));

            // The caller stores the record; the section reopens from it, not from the template.
            NHDBHelper.SaveOrUpdate((object)record);
            // Reading the record back from the database shows the section survived storage.
            var stored = NHDBHelper.FindById<JYCXJBXX>(record.ID);
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = stored }))
            {
                Assert.Equal("经查，当事人未取得营业执照从事经营活动。", Editor(form).Document.Body.Text);
                form.Close();
            }
        }

        [Fact]
        public void AnEmptySectionOpensItsOwnTemplateOrNothingAndReloadDropsWhatWasNotSaved()
        {
            SignIn();
            // Two templates for the same document but different fields, so only the GZSX one may
            // be taken.
            StoredTemplate("GZSX", Body(e => e.ExecuteCommand("InsertString", false, "告知事项模板")));
            StoredTemplate("WFSS", Body(e => e.ExecuteCommand("InsertString", false, "违法事实模板")));
            var record = new JYCXJBXX();

            // Only the template of the same document and section is taken.
            using (var form = Open(new GZSXWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "GZSX", docObj = record }))
            {
                var editor = Editor(form);
                Assert.Equal("告知事项模板", editor.Document.Body.Text);
                TypeAtEnd(editor, "（未保存）");
                // Reload drops the unsaved suffix, puts the template text back and reports in one
                // box.
                var boxes = Ui.Boxes(() => Click(form, ReloadItem), DialogResult.OK);
                Assert.Equal(new[] { "系统提示|病程记录重载成功" }, boxes);
                Assert.Equal("告知事项模板", editor.Document.Body.Text);
                form.Close();
            }
            // Nothing was saved, so GZSX stays null.
            Assert.Null(record.GZSX);

            // No template for another document: the section opens empty.
            using (var form = Open(new GZSXWSEvent { WSFL = Category, WSMC = "其他文书", FieldName = "GZSX", docObj = record }))
            {
                // No template matches this WSMC, so the editor opens empty.
                Assert.Equal("", Editor(form).Document.Body.Text);
                form.Close();
            }

            // A section that holds text opens with it, whatever the template says.
            record.GZSX = Body(e => e.ExecuteCommand("InsertString", false, "已写的告知事项"));
            // The record's own text wins over the template, and reload returns to that text, not
            // to the template.
            using (var form = Open(new GZSXWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "GZSX", docObj = record }))
            {
                var editor = Editor(form);
                Assert.Equal("已写的告知事项", editor.Document.Body.Text);
                TypeAtEnd(editor, "，补充");
                Ui.Boxes(() => Click(form, ReloadItem), DialogResult.OK);
                Assert.Equal("已写的告知事项", editor.Document.Body.Text);
                form.Close();
            }
        }

        [Fact]
        public void ADateAndAnAmountAreInsertedFromTheirDialogsAndCancelInsertsNothing()
        {
            SignIn();
            var record = new JYCXJBXX();
            using (var form = Open(new GZSXWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "GZSX", docObj = record }))
            {
                var editor = Editor(form);
                // Ui.Modal runs the click and, while RQForm is shown, passes the dialog to the
                // callback, which fills it and presses OK.
                Ui.Modal<RQForm>(() => Click(form, DateItem), dialog =>
                {
                    Ui.Named<DateEdit>(dialog, "dateEdit").DateTime = new DateTime(2024, 3, 5);
                    Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                });
                // The date goes in as year, month and day with no zero padding, so March 5 becomes
                // 3月5日.
                Assert.Equal("2024年3月5日", editor.Document.Body.Text);
                Ui.Modal<JEForm>(() => Click(form, AmountItem), dialog =>
                {
                    Ui.Named<TextEdit>(dialog, "labHand").Text = "1234.5";
                    Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                });
                // An amount of 1234.5 is appended as its written-out form in capital numerals, a
                // comma and the figure with two decimals, followed by a backslash.
                Assert.Equal(@"2024年3月5日\壹仟贰佰叁拾肆元伍角,1234.50\", editor.Document.Body.Text);
                // Cancel on either dialog inserts nothing, so the text below is unchanged.
                Ui.Modal<RQForm>(() => Click(form, DateItem), dialog => Ui.Named<SimpleButton>(dialog, "CancelButton").PerformClick());
                Ui.Modal<JEForm>(() => Click(form, AmountItem), dialog => Ui.Named<SimpleButton>(dialog, "CancelButton").PerformClick());
                Assert.Equal(@"2024年3月5日\壹仟贰佰叁拾肆元伍角,1234.50\", editor.Document.Body.Text);
                form.Close();
            }
            // Inserting never saved, so GZSX is still null.
            Assert.Null(record.GZSX);
        }

        [Fact]
        public void SavingAsTemplateStoresTheSectionAsTheDefaultTemplateAndReloadRestoresTheSystemOne()
        {
            SignIn();
            var template = StoredTemplate("WFSS", Body(e => e.ExecuteCommand("InsertString", false, "模板")));
            // MBText holds the system text and MBTextC the current template text. The editor
            // starts from MBTextC, so it shows 模板.
            template.MBText = Body(e => e.ExecuteCommand("InsertString", false, "系统模板"));
            NHDBHelper.SaveOrUpdate((object)template);
            var record = new JYCXJBXX();
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = record }))
            {
                // The default template (IsMR) of the section takes the text, and so does the record.
                TypeAtEnd(Editor(form), "修改");
                // The edited text goes into the default template's MBTextC, ModifiedBy is stamped
                // with the user's Code, and the record's WFSS gets the same text.
                Assert.Equal(new[] { "系统提示|病程记录保存模版成功" }, Ui.Boxes(() => Click(form, SaveAsTemplateItem), DialogResult.OK));
                Assert.Equal("模板修改", Text(record.WFSS));
                Assert.Equal("模板修改", Text(NHDBHelper.FindById<SubTemplate>(template.ID).MBTextC));
                Assert.Equal("u01", NHDBHelper.FindById<SubTemplate>(template.ID).ModifiedBy);

                // Cancelling the question changes nothing; confirming puts the system text back
                // into the default template, and the section, which now holds text, shows its own.
                Assert.Equal(new[] { "提示|是否确定加载病历文书模板？" }, Ui.Boxes(() => Click(form, SystemTemplateItem), DialogResult.Cancel));
                // With the question cancelled, MBTextC keeps the text saved just before.
                Assert.Equal("模板修改", Text(NHDBHelper.FindById<SubTemplate>(template.ID).MBTextC));
                // Confirming copies MBText into MBTextC and shows a second box. The editor keeps
                // the section's own text because WFSS is no longer empty.
                var boxes = Ui.Boxes(() => Click(form, SystemTemplateItem), DialogResult.OK);
                Assert.Equal(new[] { "提示|是否确定加载病历文书模板？", "系统提示|模板重载成功" }, boxes);
                Assert.Equal("系统模板", Text(NHDBHelper.FindById<SubTemplate>(template.ID).MBTextC));
                Assert.Equal("模板修改", Editor(form).Document.Body.Text);
                form.Close();
            }

            // A section with no default template hands its text to the record and saves no template.
            var other = new JYCXJBXX();
            // No template exists for 无模板文书.
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = "无模板文书", FieldName = "WFSS", docObj = other }))
            {
                TypeAtEnd(Editor(form), "新写");
                // No box appears, yet the record still receives the text.
                Assert.Empty(Ui.Boxes(() => Click(form, SaveAsTemplateItem), DialogResult.OK));
                Assert.Equal("新写", Text(other.WFSS));
                // The question is still asked, but with no template nothing is loaded and no
                // second box follows.
                Assert.Equal(new[] { "提示|是否确定加载病历文书模板？" }, Ui.Boxes(() => Click(form, SystemTemplateItem), DialogResult.OK));
                // Only the template stored at the start exists, so neither click created one.
                Assert.Single(NHDBHelper.GetAll<SubTemplate>());
                form.Close();
            }
        }

        /// <summary>A record with the members the audit-document events read.</summary>
        public class AuditRecord
        {
            /// <summary>
            /// The events read these members by name through dynamic binding. A record lacking one
            /// makes the binder throw, as the simple-procedure test shows.
            /// </summary>
            public string WFSS { get; set; }
            public string ZBSC { get; set; }
            public string DFYJHFRQ { get; set; }
            public string WFSX { get; set; }
        }

        /// <summary>
        /// Text before each of four named fields, then a QT field. ZBSC, DFYJHF and WFSX are filled
        /// from a record, CFJD and QT are left to the user, and DFYJHF and CFJD open a dialog on
        /// double-click.
        /// </summary>
        static string FieldsTemplate()
        {
            return Body(e =>
            {
                e.ExecuteCommand("InsertString", false, "整改时限：");
                e.ExecuteCommand("InsertInputField", false, Field("ZBSC", "ZBSC"));
                e.ExecuteCommand("InsertString", false, "答复日期：");
                e.ExecuteCommand("InsertInputField", false, Field("DFYJHF", "DFYJHF"));
                e.ExecuteCommand("InsertString", false, "违法事项：");
                e.ExecuteCommand("InsertInputField", false, Field("WFSX", "WFSX"));
                e.ExecuteCommand("InsertString", false, "处罚决定：");
                e.ExecuteCommand("InsertInputField", false, Field("CFJD", "CFJD"));
                e.ExecuteCommand("InsertInputField", false, Field("QT", "QT"));
            });
        }

        static string FieldText(WriterControl editor, string fieldName)
        {
            // Single throws if no field, or more than one, carries that FieldName.
            return Fields(editor).Single(f => f.Attributes.GetValue("FieldName") == fieldName).Text;
        }

        [Fact]
        public void AnEmptyAuditSectionFillsItsFieldsFromTheRecordAndAWrittenOneKeepsItsOwn()
        {
            SignIn();
            // The record's WFSS is empty, so the template opens and its fields are filled from the
            // record.
            StoredTemplate("WFSS", FieldsTemplate());
            var record = new AuditRecord { ZBSC = "十五日内", DFYJHFRQ = "2024年3月5日", WFSX = "超范围经营" };
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = record }))
            {
                var editor = Editor(form);
                Assert.Equal("十五日内", FieldText(editor, "ZBSC"));
                // The reply-date field takes the record's reply date.
                Assert.Equal("2024年3月5日", FieldText(editor, "DFYJHF"));
                Assert.Equal("超范围经营", FieldText(editor, "WFSX"));
                // CFJD and QT have no record member behind them and stay empty.
                Assert.Equal("", FieldText(editor, "CFJD"));
                Assert.Equal("", FieldText(editor, "QT"));
                Ui.Boxes(() => Click(form, SaveItem), DialogResult.OK);
                form.Close();
            }
            // Save handed the filled text back to the record's WFSS.
            Assert.Contains("十五日内", Text(record.WFSS));

            // Once written, the section keeps its own text: the record's later values are not filled in.
            record.ZBSC = "三十日内";
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = record }))
            {
                // The new ZBSC value is ignored because WFSS already holds text.
                Assert.Equal("十五日内", FieldText(Editor(form), "ZBSC"));
                form.Close();
            }
        }

        [Fact]
        public void AnAuditSectionOfASimpleProcedureRecordStopsAtTheMembersTheRecordLacks()
        {
            SignIn();
            StoredTemplate("WFSS", FieldsTemplate());
            // The simple-procedure record, which InspectionInfoForm hands over, has no ZBSC,
            // DFYJHFRQ or WFSX: filling the first such field fails.
            var events = new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = new JYCXJBXX() };
            // Init runs on an editor outside any form, so the exception reaches the test rather
            // than the form's load.
            using (var editor = new WriterControl())
            {
                events.writerControl = editor;
                // ThrowsAny accepts the binder exception or a subclass, and its message names the
                // first member the record lacks.
                var e = Assert.ThrowsAny<Microsoft.CSharp.RuntimeBinder.RuntimeBinderException>(() => events.Init());
                Assert.Contains("ZBSC", e.Message);
            }
            // In the form the load stops there: Mono reports the exception and closes the form.
            var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = new JYCXJBXX() });
            // Open still returns the form, but it is already disposed.
            Assert.True(form.IsDisposed);
            Assert.False(form.Visible);
        }

        // Double-clicks the field in the editor where its (background) text is shown.
        static void DoubleClick(WriterControl editor, string shownText)
        {
            var box = editor.Controls.OfType<RichTextBox>().Single();
            // An ordinal search finds where the text is shown first. The +1 offsets place the
            // point inside that run rather than on its left edge.
            int at = box.Text.IndexOf(shownText, StringComparison.Ordinal);
            Assert.True(at >= 0, shownText + " is not shown");
            var point = box.GetPositionFromCharIndex(at + 1);
            // OnMouseDoubleClick is protected, so it is invoked by reflection with a two-click,
            // left-button event at that point.
            typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 2, point.X + 1, point.Y + 1, 0) });
        }

        [Fact]
        public void DoubleClickingTheReplyDateOrDecisionFieldAsksForItsTextAndOtherFieldsAskNothing()
        {
            SignIn();
            // The section already holds the fields template, so nothing is filled from the record
            // and each field shows its background name.
            var record = new AuditRecord { WFSS = FieldsTemplate() };
            using (var form = Open(new WFSSWSEvent { WSFL = Category, WSMC = DocumentName, FieldName = "WFSS", docObj = record }))
            {
                var editor = Editor(form);
                // DFYJHF opens the date dialog, and its date becomes the field's text.
                Ui.Modal<RQForm>(() => DoubleClick(editor, "DFYJHF"), dialog =>
                {
                    Ui.Named<DateEdit>(dialog, "dateEdit").DateTime = new DateTime(2024, 6, 1);
                    Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                });
                Assert.Equal("2024年6月1日", FieldText(editor, "DFYJHF"));
                // CFJD opens CSForm, and its memo text becomes the field's text.
                Ui.Modal<CSForm>(() => DoubleClick(editor, "CFJD"), dialog =>
                {
                    Ui.Named<MemoEdit>(dialog, "selectionMemoEdit").Text = "罚款五千元";
                    Ui.Named<SimpleButton>(dialog, "OKButton").PerformClick();
                });
                Assert.Equal("罚款五千元", FieldText(editor, "CFJD"));
                // Cancel keeps the text written before.
                Ui.Modal<CSForm>(() => DoubleClick(editor, "罚款五千元"), dialog => Ui.Named<SimpleButton>(dialog, "CancelButton").PerformClick());
                Assert.Equal("罚款五千元", FieldText(editor, "CFJD"));
                // A field of another name opens nothing.
                DoubleClick(editor, "QT");
                // Only the SubTemplateForm is visible, so the QT double-click opened no dialog.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Visible);
                Assert.Equal("", FieldText(editor, "QT"));
                form.Close();
            }
        }

        /// <summary>
        /// This field is named by the d7p1:Name attribute rather than FieldName, so BasisTexts
        /// selects it by that attribute.
        /// </summary>
        static XTextInputFieldElement BasisField()
        {
            var f = new XTextInputFieldElement { ID = Guid.NewGuid().ToString("N"), BackgroundText = "处罚依据" };
            f.Attributes.SetValue("d7p1:Name", "CFYJ");
            return f;
        }

        static string BasisSection()
        {
            return Body(e =>
            {
                e.ExecuteCommand("InsertString", false, "依据");
                e.ExecuteCommand("InsertInputField", false, BasisField());
                e.ExecuteCommand("InsertString", false, "，另见");
                e.ExecuteCommand("InsertInputField", false, BasisField());
                // Two basis fields and one QT field, so both basis texts can be compared and QT
                // checked to stay empty.
                e.ExecuteCommand("InsertInputField", false, Field("QT", "其他"));
            });
        }

        static void Violation(string code, string basis, string terms)
        {
            // Links a violation code NO to its legal basis CFYJ and its penalty terms CFZLJFD,
            // which are separated by full-width semicolons.
            NHDBHelper.SaveOrUpdate<FGYJ>(new FGYJ { NO = code, CFYJ = basis, CFZLJFD = terms });
        }

        static List<string> BasisTexts(JYCXJBXX record)
        {
            // NumberedItemEvent serves the CFYJNR section and, on opening, looks up the record's
            // WFXWCode among the FGYJ rows.
            using (var form = Open(new NumberedItemEvent { WSFL = Category, WSMC = DocumentName, FieldName = "CFYJNR", docObj = record }))
            {
                var editor = Editor(form);
                // The texts of every field named CFYJ by that attribute, in document order.
                var texts = Fields(editor).Where(f => f.Attributes.GetValue("d7p1:Name") == "CFYJ").Select(f => f.Text).ToList();
                Assert.Equal("", Fields(editor).Single(f => f.Attributes.GetValue("FieldName") == "QT").Text);
                form.Close();
                return texts;
            }
        }

        [Fact]
        public void ThePenaltyBasisFieldsOfAWrittenSectionGetTheViolationsBasisAndItsNumberedTerms()
        {
            SignIn();
            Violation("W01", "无证无照经营查处办法", "没收违法所得；并处一万元以下罚款；情节严重的，责令停业");
            Violation("W02", "食品安全法", "警告");
            Violation("W03", "产品质量法", "");

            // Several terms are numbered and joined by "；", the last one without it; every
            // field of that name gets the same text, other fields none.
            var record = new JYCXJBXX { WFXWCode = "W01", CFYJNR = BasisSection() };
            // Two copies match the two basis fields in BasisSection. Three terms get 一、 二、 三、
            // after the basis in 《》.
            Assert.Equal(Enumerable.Repeat("《无证无照经营查处办法》一、没收违法所得；二、并处一万元以下罚款；三、情节严重的，责令停业", 2), BasisTexts(record));
            // One term follows the basis unnumbered; none leaves the basis alone.
            record.WFXWCode = "W02";
            Assert.Equal("《食品安全法》警告", BasisTexts(record)[0]);
            record.WFXWCode = "W03";
            // Empty terms leave the basis in brackets with nothing after it.
            Assert.Equal("《产品质量法》", BasisTexts(record)[0]);
            // A code with no legal basis on record gives empty brackets.
            record.WFXWCode = "W99";
            Assert.Equal("《》", BasisTexts(record)[0]);
        }

        [Fact]
        public void AnEmptyPenaltySectionOpensItsTemplateWithoutFillingTheBasis()
        {
            SignIn();
            Violation("W01", "食品安全法", "警告");
            // The record's CFYJNR is empty, so the template loads and its basis fields stay empty
            // even though W01 has a basis.
            StoredTemplate("CFYJNR", BasisSection());
            var record = new JYCXJBXX { WFXWCode = "W01" };
            Assert.Equal(new[] { "", "" }, BasisTexts(record));
            // The form was only closed, not saved, so CFYJNR stays null.
            Assert.Null(record.CFYJNR);
        }

        static Form OpenEditor(string recordId, string checkObjectId)
        {
            // The form type is looked up by name and built with the document ID and the party's
            // ID, since the test only holds it as a Form.
            var type = typeof(SubTemplateForm).Assembly.GetType("TemplateEditor2.TemplateEditorForm");
            var form = (Form)Activator.CreateInstance(type, recordId, checkObjectId);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static void MenuClick(Form form, string itemName)
        {
            // Walks the menu depth first, each item before its drop-down items, so nested items
            // are found too.
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
            {
                foreach (ToolStripItem item in items)
                {
                    yield return item;
                    if (item is ToolStripDropDownItem menu)
                        foreach (var sub in Items(menu.DropDownItems)) yield return sub;
                }
            }
            Items(form.MainMenuStrip.Items).Single(i => i.Name == itemName).PerformClick();
        }

        /// <summary>
        /// Stores a party and a document with the given version and body. Version 0 marks a
        /// document never saved, whose fields are filled on load.
        /// </summary>
        static (CheckObject, XZJGWS) Document(int version, string body)
        {
            var party = new CheckObject { QYMDMC = "某某食品有限公司" };
            NHDBHelper.SaveOrUpdate((object)party);
            var document = new XZJGWS { WSFL = "行政指导", WSMC = "责令改正通知书", WSSLMC = "责令改正通知书", WSNR = body, Version = version };
            NHDBHelper.SaveOrUpdate((object)document);
            return (party, document);
        }

        [Fact]
        public void TemplateEditorOpensADocumentForItsPartySavesItAndSavesItAsATemplateButWritesNoBodyUnderTheHiddenCommandName()
        {
            SignIn();
            // One common item, which itemTree lists by its name.
            NHDBHelper.SaveOrUpdate((object)new CommonItem { ItemName = "检查结论", ItemText = "合格", IsMore = false, SpaceChar = "" });
            var (party, document) = Document(1, Body(e => { e.ExecuteCommand("InsertString", false, "当事人："); e.ExecuteCommand("InsertInputField", false, Field("DSR", "DSR")); }));

            using (var form = OpenEditor(document.ID, party.ID))
            {
                Assert.Equal("责令改正通知书", form.Text);
                var editor = Ui.Named<WriterControl>(form, "DataBinder");
                // The body loads with its single DSR field.
                Assert.Equal("DSR", Fields(editor).Single().Attributes.GetValue("FieldName"));
                Assert.StartsWith("当事人：", editor.Document.Body.Text);
                // The field groups' captions are hidden strings; the common items are listed by name.
                Assert.Equal(4, Ui.Named<TreeView>(form, "navigationTree").Nodes.Count);
                Assert.Equal(new[] { "检查结论" }, Ui.Named<TreeView>(form, "itemTree").Nodes.Cast<TreeNode>().Select(n => n.Text));
                TypeAtEnd(editor, "某某食品有限公司");

                // The save command's name is a hidden string (38896): the editor writes nothing,
                // so the document is stored with an empty body; its party, stamps and version are set.
                var boxes = Ui.Boxes(() => MenuClick(form, "saveMenuItem"), DialogResult.OK);
                Assert.Single(boxes);
                // SaveAsTemplateForm opens with the document name filled in. The name and
                // description typed there become the new Template's MBMC and BZ.
                Ui.Modal<RENNETIA.Template.SaveAsTemplateForm>(() => Ui.Boxes(() => MenuClick(form, "saveAsTemplateMenuItem"), DialogResult.OK), dialog =>
                {
                    Assert.Equal("责令改正通知书", Ui.Named<TextEdit>(dialog, "txtTemplateName").Text);
                    Ui.Named<TextEdit>(dialog, "txtTemplateName").Text = "责令改正通知书（食品）";
                    Ui.Named<MemoEdit>(dialog, "txtDescription").Text = "食品经营";
                    Ui.Named<SimpleButton>(dialog, "btnOK").PerformClick();
                });
                MenuClick(form, "closeMenuItem");
                Assert.False(form.Visible);
            }
            var saved = NHDBHelper.FindById<XZJGWS>(document.ID);
            // Saving raised the version from 1 to 2 and stamped the party, the unit's DWID and the
            // user's Code and name.
            Assert.Equal(2, saved.Version);
            Assert.Equal("", saved.WSNR);
            Assert.Equal(party.ID, saved.DSRID);
            Assert.Equal("某某食品有限公司", saved.DSRName);
            Assert.Equal("DW001", saved.DWID);
            Assert.Equal("u01", saved.ModifiedBy);
            Assert.Equal("张三", saved.ModifiedByName);

            // Save-as-template created exactly one Template row.
            var made = NHDBHelper.GetAll<TelriRa.Template>().Single();
            Assert.Equal("行政指导", made.WSFL);
            Assert.Equal("责令改正通知书", made.WSMC);
            Assert.Equal("责令改正通知书（食品）", made.MBMC);
            Assert.Equal("食品经营", made.BZ);
            // The template takes the unit's ID, while the document above took its DWID code DW001.
            Assert.Equal(SysPublicObj.DWInfo.ID, made.DWID);
            // The template's creator is stamped with the user's name, where the document takes the code.
            Assert.Equal("张三", made.CreatedBy);
            // The new template starts at version 0 with an empty MBText, as empty as the saved
            // document body.
            Assert.Equal(0, made.Version);
            Assert.Equal("", made.MBText);
        }

        [Fact]
        public void ANeverSavedDocumentWithABodyStopsOnLoadAtTheHiddenFieldTypeAndAnEmptyOneOpens()
        {
            SignIn();
            // A document never saved (version 0) has its input fields filled once loaded; the
            // field type they are picked by is a hidden type token, which resolves to no type.
            var (party, document) = Document(0, Body(e => e.ExecuteCommand("InsertString", false, "正文")));
            // The load throws, so the returned form is already disposed.
            var form = OpenEditor(document.ID, party.ID);
            Assert.True(form.IsDisposed);

            // A null body leaves nothing to fill, so this never-saved document opens.
            var (party2, blank) = Document(0, null);
            using (var opened = OpenEditor(blank.ID, party2.ID))
            {
                Assert.True(opened.Visible);
                Assert.Equal("", Ui.Named<WriterControl>(opened, "DataBinder").Document.Body.Text);
                opened.Close();
            }
        }

        static void NodeDoubleClick(TreeView tree, TreeNode node)
        {
            // OnNodeMouseDoubleClick is protected, so it is invoked by reflection with a
            // two-click, left-button event on the node.
            typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0) });
        }

        [Fact]
        public void ACommonItemChosenInTheTemplateEditorIsNotInsertedUnderTheHiddenCommandNameAndGroupsOpenNothing()
        {
            SignIn();
            // ItemText holds two lines separated by CRLF. The dialog lists them and the test picks
            // the first.
            NHDBHelper.SaveOrUpdate((object)new CommonItem { ItemName = "检查结论", ItemText = "合格\r\n不合格", IsMore = false, SpaceChar = "" });
            var (party, document) = Document(1, Body(e => e.ExecuteCommand("InsertString", false, "结论：")));
            using (var form = OpenEditor(document.ID, party.ID))
            {
                var editor = Ui.Named<WriterControl>(form, "DataBinder");
                var items = Ui.Named<TreeView>(form, "itemTree");
                // The dialog type is only known by name, so Ui.ModalNamed finds it that way.
                Ui.ModalNamed("TextLinesDialog", () => NodeDoubleClick(items, items.Nodes[0]), dialog =>
                {
                    Ui.Named<ListBoxControl>(dialog, "listBoxControl1").SelectedIndex = 0;
                    Ui.Named<SimpleButton>(dialog, "buttonOk").PerformClick();
                });
                // The line chosen is handed to the insert command, whose name is a hidden string (57486).
                Assert.Equal("结论：", editor.Document.Body.Text);
                // The field groups have no item behind them: a double-click on one opens nothing.
                var groups = Ui.Named<TreeView>(form, "navigationTree");
                NodeDoubleClick(groups, groups.Nodes[0]);
                Assert.Equal("结论：", editor.Document.Body.Text);
                // The tool bar's close button empties the editor and closes the window.
                ((ToolStrip)Ui.Named<ToolStrip>(form, "mainToolBar")).Items["closeButton"].PerformClick();
                Assert.False(form.Visible);
                Assert.Equal("", editor.Document.Body.Text);
            }
            // Closing from the tool bar saved nothing, so the version is still 1.
            Assert.Equal(1, NHDBHelper.FindById<XZJGWS>(document.ID).Version);
        }
    }
}
