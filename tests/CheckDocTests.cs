/*
 * Drives the case-document forms end to end against a test database: each test signs a user in,
 * stores a sampling case, opens one form on it, types into its editors or sets its record, clicks
 * its buttons and then reads the stored rows back. Shared helpers build the general and
 * farm-product cases, show a form while catching the exception its Load stops with, reach controls
 * by name or through private fields by reflection, and collect the printed PDF. SignIn has to come
 * first, because the unit and user it sets are what saves stamp onto records; Case or FarmCase
 * then gives the form something to load. Saves are checked through Version: a form's first save of
 * a new record is read back as 0, and each later save of the same row as one more.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Check.Doc;
using DCSoft.Writer.Controls;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using Xunit;
using CheckDocRecord = TelriRa.ZLJDCCJGTZD;
using NcpDocument = TelriRa.NCPSJYPWTD;

namespace Tests
{
    /// <summary>
    /// Each test builds its own state from SignIn and closes every form it opens inside a using
    /// block, so that Application.OpenForms holds only the current test's forms when OpenForm looks
    /// one up.
    /// </summary>
    public class CheckDocTests
    {
        static void SignIn()
        {
            // The unit below is saved right after this, so its ID and phone are in the store
            // before any form reads the signed-in unit.
            TestDb.Create();
            // These values come back on saved records: DWID as DWID (asserted at 177, 272, 366)
            // and the phone as the certificate's LXDH (117); the unit name appears as CYDWMC and
            // WTFDW.
            var unit = new BDWXX { DWMC = "市场监督管理局", DWID = "DW001", DH = "0731-8888" };
            NHDBHelper.SaveOrUpdate((object)unit);
            SysPublicObj.DWInfo = unit;
            // The user's Code is what most forms stamp as CreatedBy or ModifiedBy ("u01"), and its
            // UserName is what they copy into LXR, ModifiedByName or the contact editors.
            SysPublicObj.CurrentUser = new User { Code = "u01", UserName = "张三" };
        }

        // A sampling case: the document, its product and its inspected party, saved as the client saves them.
        static CheckProductDoc Case()
        {
            // The four number parts are joined in order into the sample number the forms show: "农"
            // + "抽" + "2026" + "017" gives "农抽2026017", asserted as CheckNum at 337 and YPBH at
            // 698. CheckDate comes back as the certificate's CYSJ.
            var doc = new CheckProductDoc
            {
                CheckDate = "2026-03-05", QZ1 = "农", QZ2 = "抽", CheckNum1 = "2026", CheckNum2 = "017",
                ProductType = "蔬菜", CYR = "李四", SCRQPH = "20260301",
            };
            // The document is saved before its product and party, so doc.ID is assigned before it
            // is used as their DocID.
            NHDBHelper.SaveOrUpdate((object)doc);
            // The forms find the product by DocID; its ProductName and SCDW surface as ProductName
            // and SCDWMC on the records built from the case.
            NHDBHelper.SaveOrUpdate((object)new CheckProduct { DocID = doc.ID, ProductName = "小白菜", SCDW = "某合作社", SB = "绿源" });
            // The party's QYMDMC is the name the forms show as the enterprise, SJDWMC or
            // CheckObjectMC.
            NHDBHelper.SaveOrUpdate((object)new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "某超市", DH = "0731-1234", DZ = "人民路1号" });
            return doc;
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. A wrong name makes GetField
        /// return null, so GetValue throws NullReferenceException; a field of another type fails
        /// the cast. Private fields declared only on a base class are not found by this lookup.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Shows the form as its caller does; the exception its Load stops with (Windows Forms
        // reports it and goes on showing the form), if any.
        static Exception Show(Form form)
        {
            // Stays null when Load finishes; the ?? keeps the first exception reported, so later
            // ones cannot replace it.
            Exception stop = null;
            ThreadExceptionEventHandler report = (s, e) => stop = stop ?? e.Exception;
            // The handler is attached before Show, because Load runs while the form is being
            // shown, and removed in finally so handlers from earlier calls never pile up on the
            // application.
            Application.ThreadException += report;
            try
            {
                form.Show();
                // Pumps pending messages, so what the first showing queued has run before the
                // result is read.
                Application.DoEvents();
            }
            finally { Application.ThreadException -= report; }
            return stop;
        }

        /// <summary>
        /// Finds the button by its control Name; PerformClick raises its Click whether or not it
        /// has focus.
        /// </summary>
        static void Click(Form form, string button)
        {
            Ui.Named<SimpleButton>(form, button).PerformClick();
        }

        static Form OpenForm(string typeName)
        {
            // Single throws when no form, or more than one, of that type is open, so a
            // DocumentForm left open by an earlier step makes the next lookup fail.
            return Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == typeName);
        }

        // Prints the open DocumentForm (titled title, where given) to the default printer (CUPS' PDF
        // printer, .ci/run), closes it, and hands back the PDF written.
        static string PrintedDocumentPage(string title = null)
        {
            using (var document = OpenForm("App.Documents.DocumentForm"))
            {
                // When a title is given, the window's Text proves which template DocumentForm
                // picked for the names it was passed.
                if (title != null)
                    Assert.Equal(title, document.Text);
                // ExecuteCommand returns an object, so it is compared with a boxed true; a false
                // or null result fails the assertion inside the print.
                string pdf = Ui.Printed(() => Assert.Equal(true, Ui.Named<WriterControl>(document, "document").ExecuteCommand("FilePrint", false, null)));
                // Closed before the using block disposes it, so the form is gone from
                // Application.OpenForms before the next lookup.
                document.Close();
                return pdf;
            }
        }

        // The document template DocumentForm takes for the names a form passes it.
        static void DocumentTemplate(string id, string type)
        {
            // Enabled is set to true and TemplateId and Type are taken from the caller, so a form
            // passing this id and type finds exactly this template; the template text is left
            // empty.
            NHDBHelper.SaveOrUpdate((object)new OtherTemplate { TemplateId = id, Type = type, Enabled = true, WSFL = "抽样", WSMC = type, MBMC = "通用", MBText = "" });
        }

        [Fact]
        public void ProductCertificate_KeepsWhatIsTypedUnderTheCaseAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            using (var form = new CheckProductDocForm(doc))
            {
                // A null result means Load ran to its end without stopping.
                Assert.Null(Show(form));
                Assert.Equal("某超市", Ui.Named<TextEdit>(form, "enterpriseEdit").Text);
                // Printing before any save is refused with a box, and nothing is printed.
                Assert.Equal(new[] { "系统提示|请先保存！" }, Ui.Boxes(() => Click(form, "printButton")));
                var name = Ui.Named<TextEdit>(form, "nameEdit");
                // The editor is focused, filled, then left for another one, as a user would do,
                // before the save reads it.
                name.Focus();
                name.Text = "小白菜样品";
                Ui.Named<TextEdit>(form, "barCodeEdit").Focus();
                Assert.Equal(new[] { "系统提示|保存成功！" }, Ui.Boxes(() => Click(form, "saveButton")));
                form.Close();
            }
            // The first save created exactly one certificate under the case's ID.
            var saved = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", doc.ID);
            // Contact name and phone come from the signed-in user and unit, the sampling date from
            // the case's CheckDate.
            Assert.Equal("张三", saved.LXR);
            Assert.Equal("0731-8888", saved.LXDH);
            Assert.Equal("2026-03-05", saved.CYSJ);
            Assert.Equal("u01", saved.CreatedBy);
            // A record saved for the first time is read back at version 0.
            Assert.Equal(0, saved.Version);
            Assert.Equal("小白菜样品", saved.ZPMC);

            using (var form = new CheckProductDocForm(doc))
            {
                Show(form);
                // The reopened form holds the stored certificate, not a new one, which is what
                // makes the next save an update.
                Assert.Equal(saved.ID, Field<CPQRTZSForCheck>(form, "cpqrtzs").ID);
                Assert.Equal("小白菜样品", Ui.Named<TextEdit>(form, "nameEdit").Text);
                // The save's message box is collected and not checked here; only the stored row
                // matters.
                Ui.Boxes(() => Click(form, "saveButton"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<CPQRTZSForCheck>("DocID", doc.ID);
            Assert.Single(again);
            // Still one row, now at version 1: the second save updated the first record instead of
            // adding another.
            Assert.Equal(1, again[0].Version);
        }

        [Fact]
        public void ProductCertificate_PrintsTheSavedRecordThroughItsDocument()
        {
            SignIn();
            var doc = Case();
            // The id and type stored here are the names this form hands DocumentForm when
            // printing.
            DocumentTemplate("打印 合格证", "合格证");
            using (var form = new CheckProductDocForm(doc))
            {
                Show(form);
                // The record is saved first, since printing an unsaved certificate is refused (see
                // 107).
                Ui.Boxes(() => Click(form, "saveButton"));
                Click(form, "printButton");
                PrintedDocumentPage("合格证");
                form.Close();
            }
        }

        [Fact]
        public void ConfirmationNotice_KeepsItsDeadlineUnderTheCaseAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            using (var form = new CheckDocumentForm(doc))
            {
                Assert.Null(Show(form));
                // This editor shows the party's name, taken from the case.
                Assert.Equal("某超市", Ui.Named<TextEdit>(form, "textLXR").Text);
                Assert.Equal("张三", Ui.Named<TextEdit>(form, "textContactName").Text);
                // Preview before any save finds no record and shows a box instead of opening a
                // document.
                Assert.Equal(new[] { "系统提示|没有找到对应的记录" }, Ui.Boxes(() => Click(form, "btPreview")));
                var phone = Ui.Named<TextEdit>(form, "textContactPhone");
                phone.Focus();
                phone.Text = "0731-5555";
                var deadline = Ui.Named<DateEdit>(form, "txtxqxz");
                deadline.Focus();
                // The deadline is set through DateTime; the focus move on the next line commits it
                // before saving.
                deadline.DateTime = new DateTime(2026, 3, 20);
                Ui.Named<TextEdit>(form, "textContactName").Focus();
                Assert.Equal(new[] { "系统提示|保存成功" }, Ui.Boxes(() => Click(form, "btOK")));
                form.Close();
            }
            var saved = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", doc.ID);
            Assert.Equal("0731-5555", saved.LXDH);
            // The deadline is stored as text in QRJZRQ, so it is parsed back before comparing.
            Assert.Equal(new DateTime(2026, 3, 20), DateTime.Parse(saved.QRJZRQ));
            Assert.Equal("2026-03-05", saved.CYSJ);
            Assert.Equal("DW001", saved.DWID);
            Assert.Equal(0, saved.Version);

            using (var form = new CheckDocumentForm(doc))
            {
                Show(form);
                Assert.Equal("0731-5555", Ui.Named<TextEdit>(form, "textContactPhone").Text);
                // On reopening, the stored text is turned back into the date editor's value.
                Assert.Equal(new DateTime(2026, 3, 20), Ui.Named<DateEdit>(form, "txtxqxz").DateTime);
                Ui.Boxes(() => Click(form, "btOK"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<CPQRTZSForCheck>("DocID", doc.ID);
            Assert.Single(again);
            Assert.Equal(1, again[0].Version);
            // The second save updated the same row and kept the phone typed on the first open.
            Assert.Equal("0731-5555", again[0].LXDH);
        }

        [Fact]
        public void ConfirmationNotice_PreviewPrintsTheSavedNotice()
        {
            SignIn();
            var doc = Case();
            // This form passes the id "fullpreview" and the notice type to DocumentForm.
            DocumentTemplate("fullpreview", "产品确认通知书");
            using (var form = new CheckDocumentForm(doc))
            {
                Show(form);
                Ui.Boxes(() => Click(form, "btOK"));
                Click(form, "btPreview");
                PrintedDocumentPage("产品确认通知书");
                form.Close();
            }
        }

        [Fact]
        public void SamplingLabels_StopWhereTheirCaseLookupKeyIsAHiddenString()
        {
            SignIn();
            var doc = Case();
            // The property the product and the party are looked up by is hidden (21250): empty.
            Assert.ThrowsAny<NHibernate.HibernateException>(() => new CheckDocumentForm5(doc));
        }

        // CheckDocumentForm6's control names and captions are hidden strings (all empty), so its
        // buttons are reached through their fields.
        static void ClickField(Form form, string button)
        {
            // Same lookup as Field, then the button's Click is raised through PerformClick.
            Field<SimpleButton>(form, button).PerformClick();
        }

        [Fact]
        public void CheckResultEditor_ANewRecordsSaveStopsAtTheHiddenIdSeparator()
        {
            SignIn();
            var doc = Case();
            // Only DocID and ProductType are set and the record is never stored, so its ID is
            // empty when the form opens.
            var record = new CheckDocRecord { DocID = doc.ID, ProductType = doc.ProductType };
            using (var form = new CheckDocumentForm6(record))
            {
                Assert.Null(Show(form));
                string error = null;
                // The error text is read from the dialog's only MemoEdit; Single throws if the
                // dialog has none or several.
                Ui.Modal<ShowErrorForm>(() => ClickField(form, "saveButton"), dialog => error = dialog.Controls.OfType<MemoEdit>().Single().Text);
                // The new ID is a GUID with a hidden (empty) separator removed: Replace refuses an empty one.
                Assert.Contains("ArgumentException", error);
                // The save stopped before an ID was written, and no row was added under the case.
                Assert.True(string.IsNullOrEmpty(record.ID));
                Assert.Empty(NHDBHelper.GetAll<CheckDocRecord>("DocID", doc.ID));
                // With no saved record the document button only asks for a save first.
                Assert.Equal(new[] { "系统提示|请先保存资料!" }, Ui.Boxes(() => ClickField(form, "documentButton")));
                form.Close();
            }
        }

        [Fact]
        public void CheckResultEditor_SavesAStoredRecordWithWhoChangedItAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            // Created by another user at version 0, so the save below has to keep CreatedBy and
            // add the modifier.
            var stored = new CheckDocRecord { DocID = doc.ID, ProductName = "小白菜", CreatedBy = "u00", Version = 0 };
            NHDBHelper.SaveOrUpdate((object)stored);

            // Read back from the store, so the form edits the persisted record, with its ID and
            // version.
            var record = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", doc.ID);
            using (var form = new CheckDocumentForm6(record))
            {
                Show(form);
                var device = Field<ComboBoxEdit>(form, "zljdcmcComboBox");
                device.Focus();
                device.Text = "电能表检定装置";
                Field<TextEdit>(form, "zljdcggxhTextEdit").Focus();
                // Exactly one message box follows a save that succeeded; its wording is not
                // checked.
                Assert.Single(Ui.Boxes(() => ClickField(form, "saveButton")));
                form.Close();
            }
            var saved = NHDBHelper.GetAll<CheckDocRecord>("DocID", doc.ID);
            Assert.Single(saved);
            // The same row was updated: its ID, creator and product are kept, the modifier's code
            // and name come from the signed-in user, DWID from the unit although the stored record
            // had none, and the typed device name is stored.
            Assert.Equal(stored.ID, saved[0].ID);
            Assert.Equal(1, saved[0].Version);
            Assert.Equal("u00", saved[0].CreatedBy);
            Assert.Equal("u01", saved[0].ModifiedBy);
            Assert.Equal("张三", saved[0].ModifiedByName);
            Assert.Equal("DW001", saved[0].DWID);
            Assert.Equal("小白菜", saved[0].ProductName);
            Assert.Equal("电能表检定装置", saved[0].ZLJDCMC);

            using (var form = new CheckDocumentForm6(saved[0]))
            {
                Show(form);
                Assert.Equal("电能表检定装置", Field<ComboBoxEdit>(form, "zljdcmcComboBox").Text);
                Ui.Boxes(() => ClickField(form, "saveButton"));
                form.Close();
            }
            // A third save, from the reopened record, moves the version from 1 to 2.
            Assert.Equal(2, NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", doc.ID).Version);
        }

        [Fact]
        public void CheckResultEditor_OpensAStoredRecordsDocumentWhosePrintStopsAtTheHiddenPrinterChoice()
        {
            SignIn();
            var doc = Case();
            // Its document's names are hidden strings (58888, 58952): empty.
            DocumentTemplate("", "");
            var record = new CheckDocRecord { DocID = doc.ID };
            // The record is stored, so the document button opens a document instead of asking for
            // a save (contrast 241).
            NHDBHelper.SaveOrUpdate((object)record);
            using (var form = new CheckDocumentForm6(record))
            {
                Show(form);
                ClickField(form, "documentButton");
                using (var document = OpenForm("App.Documents.DocumentForm"))
                {
                    // For the empty names DocumentForm hands the record to the on-the-spot penalty
                    // decision's printer, which takes a case record only.
                    var stop = Assert.ThrowsAny<Microsoft.CSharp.RuntimeBinder.RuntimeBinderException>(
                        () => Ui.Named<WriterControl>(document, "document").ExecuteCommand("FilePrint", false, null));
                    // The binder's message names the member that was not found, which ties the
                    // failure to that printer.
                    Assert.Contains("JYCXJBXX", stop.Message);
                    document.Close();
                }
                form.Close();
            }
        }

        // The paper forms print through a PrintDialog, answered with OK, to the default printer (CUPS'
        // PDF printer, .ci/run); the PDF written is handed back.
        static string PrintedOnPaper(Form form, string button)
        {
            // The PDF path is returned, and the callers here only need the print to finish without
            // error.
            return Ui.Printed(() => Ui.PrintDialog(() => { ClickField(form, button); return 0; }));
        }

        static string ErrorShownBy(Action act)
        {
            // Stays null when no error dialog ran its callback.
            string error = null;
            Ui.Modal<ShowErrorForm>(act, dialog => error = dialog.Controls.OfType<MemoEdit>().Single().Text);
            return error;
        }

        [Fact]
        public void SamplingSheet_FilledFromTheCaseStopsAtItsHiddenBindingsAndANewSheetsSaveAtTheHiddenIdSeparator()
        {
            SignIn();
            var doc = Case();
            using (var form = new CHOUYANGDANForm(doc))
            {
                // Show must return an exception here; a null result would throw on .Message and
                // fail the test.
                Assert.Contains("Cannot bind to property ''", Show(form).Message);
                // The sheet was filled from the case before the bindings failed: producer and
                // party names come from the product and party, and the number from the four joined
                // case parts.
                var sheet = Field<CHOUYANGDAN>(form, "sampleSheet");
                Assert.Equal("某合作社", sheet.SCDWMC);
                Assert.Equal("某超市", sheet.SJDWMC);
                Assert.Equal("农抽2026017", sheet.CheckNum);
                // Saving a new sheet stops with an error dialog, and no sheet is stored under the
                // case.
                Assert.Contains("ArgumentException", ErrorShownBy(() => ClickField(form, "buttonPrimary")));
                Assert.Empty(NHDBHelper.GetAll<CHOUYANGDAN>("DocID", doc.ID));
                // Printing needs a saved sheet; the message is hidden (33846).
                Assert.Equal(new[] { "系统提示|" }, Ui.Boxes(() => ClickField(form, "buttonPrint")));
                form.Close();
            }
        }

        [Fact]
        public void SamplingSheet_SavesAStoredSheetRefreshedFromTheCaseAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            // A stored sheet with its own remark and creator, to show which fields the form keeps
            // and which it refreshes.
            var stored = new CHOUYANGDAN { DocID = doc.ID, BZ = "冷藏", CreatedBy = "u00" };
            NHDBHelper.SaveOrUpdate((object)stored);
            using (var form = new CHOUYANGDANForm(doc))
            {
                Show(form);
                // The form picks up the stored sheet by its case instead of starting a new one.
                Assert.Equal(stored.ID, Field<CHOUYANGDAN>(form, "sampleSheet").ID);
                Assert.Single(Ui.Boxes(() => ClickField(form, "buttonPrimary")));
                form.Close();
            }
            var saved = NHDBHelper.GetAll<CHOUYANGDAN>("DocID", doc.ID);
            Assert.Single(saved);
            // The remark and creator are kept, SCDWMC is refreshed from the case's product, the
            // modifier's name and DWID are stamped, and the version moves to 1.
            Assert.Equal("冷藏", saved[0].BZ);
            Assert.Equal("某合作社", saved[0].SCDWMC);
            Assert.Equal("u00", saved[0].CreatedBy);
            Assert.Equal("张三", saved[0].ModifiedByName);
            Assert.Equal("DW001", saved[0].DWID);
            Assert.Equal(1, saved[0].Version);

            using (var form = new CHOUYANGDANForm(doc))
            {
                Show(form);
                Assert.Equal("冷藏", Field<CHOUYANGDAN>(form, "sampleSheet").BZ);
                form.Close();
            }
        }

        [Fact]
        public void SamplingSheet_PrintsAStoredSheetOnAPage()
        {
            SignIn();
            var doc = Case();
            // A stored sheet lets printing proceed; an unsaved one is refused (341).
            NHDBHelper.SaveOrUpdate((object)new CHOUYANGDAN { DocID = doc.ID });
            using (var form = new CHOUYANGDANForm(doc))
            {
                Show(form);
                PrintedOnPaper(form, "buttonPrint");
                form.Close();
            }
        }

        [Fact]
        public void SamplingConfirmation_FilledFromTheCaseAndANewOnesSaveStopsAtTheHiddenIdSeparator()
        {
            SignIn();
            var doc = Case();
            using (var form = new CHOUYANGQRDForm(doc))
            {
                Show(form);
                var confirmation = Field<CHOUYANGQRD>(form, "chouyangObject");
                // The confirmation is prefilled from the case's product and party before any save.
                Assert.Equal("小白菜", confirmation.ProductName);
                Assert.Equal("某超市", confirmation.CheckObjectMC);
                Assert.Contains("ArgumentException", ErrorShownBy(() => ClickField(form, "btnSave")));
                Assert.Empty(NHDBHelper.GetAll<CHOUYANGQRD>("DocID", doc.ID));
                // Both print buttons refuse an unsaved confirmation with the same box.
                Assert.Equal(new[] { "系统提示|请先保存。" }, Ui.Boxes(() => ClickField(form, "btnPrint")));
                Assert.Equal(new[] { "系统提示|请先保存。" }, Ui.Boxes(() => ClickField(form, "btnPrint1")));
                form.Close();
            }
        }

        [Fact]
        public void SamplingConfirmation_SavesAStoredOneWithWhoChangedItAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            var stored = new CHOUYANGQRD { DocID = doc.ID, CreatedBy = "u00" };
            NHDBHelper.SaveOrUpdate((object)stored);
            using (var form = new CHOUYANGQRDForm(doc))
            {
                Show(form);
                // A stored confirmation saves through with a success box, unlike a new one (402).
                Assert.Equal(new[] { "系统提示|保存成功！" }, Ui.Boxes(() => ClickField(form, "btnSave")));
                form.Close();
            }
            var saved = NHDBHelper.GetAll<CHOUYANGQRD>("DocID", doc.ID);
            Assert.Single(saved);
            Assert.Equal(stored.ID, saved[0].ID);
            // The product name was empty on the stored row and is filled from the case on save.
            Assert.Equal("小白菜", saved[0].ProductName);
            Assert.Equal("u01", saved[0].ModifiedBy);
            Assert.Equal("张三", saved[0].ModifiedByName);
            Assert.Equal(1, saved[0].Version);

            using (var form = new CHOUYANGQRDForm(doc))
            {
                Show(form);
                // Reopening loads the same row, with the party name from the case.
                Assert.Equal(stored.ID, Field<CHOUYANGQRD>(form, "chouyangObject").ID);
                Assert.Equal("某超市", Field<CHOUYANGQRD>(form, "chouyangObject").CheckObjectMC);
                form.Close();
            }
        }

        [Fact]
        public void SamplingConfirmation_PrintsAStoredOneOnAPage()
        {
            SignIn();
            var doc = Case();
            // Only a row under the case is needed for printing to go ahead.
            NHDBHelper.SaveOrUpdate((object)new CHOUYANGQRD { DocID = doc.ID });
            using (var form = new CHOUYANGQRDForm(doc))
            {
                Show(form);
                PrintedOnPaper(form, "btnPrint");
                form.Close();
            }
        }

        [Fact]
        public void ProductDocEditor_StopsWhereItsCaseLookupKeyIsAHiddenString()
        {
            SignIn();
            var doc = Case();
            // The property its record, product and party are looked up by is hidden (21250): empty.
            Assert.ThrowsAny<NHibernate.HibernateException>(() => new CheckProductDocEditForm(doc));
        }

        static CheckNCPProductDoc FarmCase()
        {
            // Parts "农", "检", "2026" and "003" join into "农检2026003" (asserted at 650); DJ is what
            // the request copy shows as txtDj and stores as CPDJ.
            var doc = new CheckNCPProductDoc { CheckDate = "2026-04-02", QZ1 = "农", QZ2 = "检", CheckNum1 = "2026", CheckNum2 = "003", ProductType = "水果", DJ = "一级", SCRQPH = "20260401" };
            NHDBHelper.SaveOrUpdate((object)doc);
            NHDBHelper.SaveOrUpdate((object)new CheckProduct { DocID = doc.ID, ProductName = "脐橙", SCDW = "某果园", SB = "赣南", GGXH = "5kg/箱" });
            // The party has a name only, so the forms fill no phone or address from it.
            NHDBHelper.SaveOrUpdate((object)new CheckObjectForDoc { DocID = doc.ID, QYMDMC = "某批发市场" });
            return doc;
        }

        [Fact]
        public void FarmProductNotice_ShowsTheCaseSavesWhatWasTypedAndReopensWithIt()
        {
            SignIn();
            var doc = FarmCase();
            using (var form = new NcpProductDocForm(doc))
            {
                Assert.Null(Show(form));
                Assert.Equal("脐橙", Ui.Named<TextEdit>(form, "txtProductName").Text);
                // This combo box shows the party's name, which is saved as SJDW.
                Assert.Equal("某批发市场", Ui.Named<ComboBoxEdit>(form, "cbbSCRQ").Text);
                // Before a save this button is refused with a box.
                Assert.Equal(new[] { "系统提示|请先选择抽样单" }, Ui.Boxes(() => Click(form, "btnUsreSign")));
                var remark = Ui.Named<TextEdit>(form, "txtBZ");
                remark.Focus();
                remark.Text = "复检";
                Ui.Named<TextEdit>(form, "txtSJYQ").Focus();
                Assert.Equal(new[] { "系统提示|保存成功" }, Ui.Boxes(() => Click(form, "cmdADD")));
                form.Close();
            }
            var saved = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", doc.ID);
            Assert.Equal("复检", saved.BZ);
            Assert.Equal("某批发市场", saved.SJDW);
            Assert.Equal("u01", saved.CreatedBy);
            // First save of the notice: created by the signed-in user's code, at version 0.
            Assert.Equal(0, saved.Version);

            using (var form = new NcpProductDocForm(doc))
            {
                Show(form);
                Assert.Equal("复检", Ui.Named<TextEdit>(form, "txtBZ").Text);
                Ui.Boxes(() => Click(form, "cmdADD"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<NcpDocument>("DocID", doc.ID);
            Assert.Single(again);
            // Still one notice under the case, updated to version 1 by the second save.
            Assert.Equal(1, again[0].Version);
        }

        [Fact]
        public void FarmProductNotice_PrintsTheSavedNoticeThroughItsDocument()
        {
            SignIn();
            var doc = FarmCase();
            // The template's id and type are the names this form passes when printing.
            DocumentTemplate("监督抽查检验结论通知单", "NCPSJYPWTD");
            using (var form = new NcpProductDocForm(doc))
            {
                Show(form);
                Ui.Boxes(() => Click(form, "cmdADD"));
                Click(form, "btnUsreSign");
                // No title is given, so the window's Text is not checked.
                PrintedDocumentPage();
                form.Close();
            }
        }

        [Fact]
        public void SamplingConfirmationCopy_SavesWhatWasTypedAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            using (var form = new CHOUYANGQRDFormHN(doc))
            {
                Assert.Null(Show(form));
                Assert.Equal("小白菜", Ui.Named<TextEdit>(form, "txtProductName").Text);
                // Printing an unsaved confirmation is refused.
                Assert.Equal(new[] { "系统提示|未保存！无法打印！" }, Ui.Boxes(() => Click(form, "btnPrint")));
                var proof = Ui.Named<TextEdit>(form, "txtGMPZ");
                proof.Focus();
                proof.Text = "发票 No.88";
                var inspector = Ui.Named<TextEdit>(form, "txtInspector");
                inspector.Focus();
                inspector.Text = "王检测";
                // The user moves on to the save button (the boxes around are read-only).
                Ui.Named<SimpleButton>(form, "btnSave").Focus();
                // The saved message is a hidden string (21428).
                Assert.Equal(new[] { "系统提示|" }, Ui.Boxes(() => Click(form, "btnSave")));
                form.Close();
            }
            var saved = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", doc.ID);
            Assert.Equal("发票 No.88", saved.GMPZ);
            // The typed inspector is stored as HNHJCJCR, and the party name from the case as
            // CheckObjectMC.
            Assert.Equal("王检测", saved.HNHJCJCR);
            Assert.Equal("某超市", saved.CheckObjectMC);
            Assert.Equal("u01", saved.CreatedBy);
            Assert.Equal(0, saved.Version);

            using (var form = new CHOUYANGQRDFormHN(doc))
            {
                Show(form);
                // The reopened form holds the stored confirmation under the field currentDoc.
                Assert.Equal(saved.ID, Field<CHOUYANGQRD>(form, "currentDoc").ID);
                // Each open copies the case's values over the bound ones: the case has no proof.
                Assert.Equal("", Ui.Named<TextEdit>(form, "txtGMPZ").Text);
                // The inspector is not overwritten from the case, so the saved value is shown
                // again.
                Assert.Equal("王检测", Ui.Named<TextEdit>(form, "txtInspector").Text);
                Ui.Boxes(() => Click(form, "btnSave"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<CHOUYANGQRD>("DocID", doc.ID);
            Assert.Single(again);
            // The third open's save updated the same row to version 1.
            Assert.Equal(1, again[0].Version);
        }

        [Fact]
        public void SamplingConfirmationCopy_PrintsTheSavedOneOnAPage()
        {
            SignIn();
            var doc = Case();
            using (var form = new CHOUYANGQRDFormHN(doc))
            {
                Show(form);
                // Saved first, so the direct print has a stored confirmation.
                Ui.Boxes(() => Click(form, "btnSave"));
                PrintedOnPaper(form, "btnDirectPrint");
                form.Close();
            }
        }

        [Fact]
        public void FarmProductRequestCopy_ShowsTheCaseSavesWhatWasTypedAndReopensWithIt()
        {
            SignIn();
            var doc = FarmCase();
            using (var form = new NcpProductDocForm2(doc))
            {
                Assert.Null(Show(form));
                // Both editors are reached through private fields and filled from the farm case's
                // product and DJ.
                Assert.Equal("脐橙", Field<TextEdit>(form, "txtProductName").Text);
                Assert.Equal("一级", Field<TextEdit>(form, "txtDj").Text);
                // The message is a hidden string (33846).
                Assert.Equal(new[] { "系统提示|" }, Ui.Boxes(() => ClickField(form, "btnPrint")));
                var remark = Field<MemoEdit>(form, "memoBz");
                remark.Focus();
                remark.Text = "留样";
                Field<TextEdit>(form, "txtProductName").Focus();
                // The remark is committed by moving focus back to the product name before saving.
                Assert.Equal(new[] { "系统提示|数据已保存！" }, Ui.Boxes(() => ClickField(form, "btnSave")));
                form.Close();
            }
            var saved = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", doc.ID);
            Assert.Equal("留样", saved.BZ);
            // The case's DJ is stored as CPDJ and the party's name as SJDW.
            Assert.Equal("一级", saved.CPDJ);
            Assert.Equal("某批发市场", saved.SJDW);
            Assert.Equal(0, saved.Version);

            using (var form = new NcpProductDocForm2(doc))
            {
                Show(form);
                Assert.Equal("留样", Field<MemoEdit>(form, "memoBz").Text);
                Ui.Boxes(() => ClickField(form, "btnSave"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<NcpDocument>("DocID", doc.ID);
            Assert.Single(again);
            // One row at version 1: the reopened form updated it.
            Assert.Equal(1, again[0].Version);
        }

        [Fact]
        public void FarmProductRequestCopy_PrintsTheSavedRequestThroughItsDocument()
        {
            SignIn();
            var doc = FarmCase();
            // The template the request copy's print button asks DocumentForm for.
            DocumentTemplate("检验单报告", "检验单");
            using (var form = new NcpProductDocForm2(doc))
            {
                Show(form);
                Ui.Boxes(() => ClickField(form, "btnSave"));
                // Printing after the save opens the document, which is then printed without a
                // title check.
                ClickField(form, "btnPrint");
                PrintedDocumentPage();
                form.Close();
            }
        }

        [Fact]
        public void FarmProductSampleRecord_FilledFromTheCaseStopsAtItsHiddenBindingsAndANewRecordsSaveAtTheHiddenIdSeparator()
        {
            SignIn();
            var doc = FarmCase();
            using (var form = new CheckDocumentForm3(doc))
            {
                // As at 333, Show has to return the Load exception.
                Assert.Contains("Cannot bind to property ''", Show(form).Message);
                var record = Field<NCPZLAQJDCCCYGZD>(form, "document");
                // The record was built from the case before Load stopped: names from product,
                // party and unit, the contact from the user, and YPBH from the joined case number.
                Assert.Equal(doc.ID, record.DocID);
                Assert.Equal("脐橙", record.ProductName);
                Assert.Equal("某果园", record.SCDWMC);
                Assert.Equal("某批发市场", record.SJDWMC);
                Assert.Equal("市场监督管理局", record.CYDWMC);
                Assert.Equal("张三", record.CYDWLXR);
                Assert.Equal("农检2026003", record.YPBH);
                // A new record's id is a Guid with a hidden separator (21422) taken out: empty, so the save stops.
                Assert.Contains("ArgumentException", ErrorShownBy(() => Field<SimpleButton>(form, "saveButton").PerformClick()));
                form.Close();
            }
            // The table holds no record at all, not only none under this case.
            Assert.Empty(NHDBHelper.GetAll<NCPZLAQJDCCCYGZD>());

            // A stored record is refreshed from the case, saved and found again with its next version.
            NHDBHelper.SaveOrUpdate((object)new NCPZLAQJDCCCYGZD { DocID = doc.ID, BZSM = "复检", CreatedBy = "u00" });
            using (var form = new CheckDocumentForm3(doc))
            {
                Show(form);
                // A single box whose caption and text are both empty.
                Assert.Equal(new[] { "|" }, Ui.Boxes(() => Field<SimpleButton>(form, "saveButton").PerformClick()));
                form.Close();
            }
            var saved = NHDBHelper.GetAll<NCPZLAQJDCCCYGZD>("DocID", doc.ID).Single();
            // The remark is kept, the product name refreshed from the case, and the modifier
            // stamped; version 1 shows an update.
            Assert.Equal("复检", saved.BZSM);
            Assert.Equal("脐橙", saved.ProductName);
            Assert.Equal("u01", saved.ModifiedBy);
            Assert.Equal(1, saved.Version);
        }
    
        [Fact]
        public void FarmProductSampleRecord_PrintsAStoredRecordOnAPage()
        {
            SignIn();
            var doc = FarmCase();
            // A stored record makes the print button print instead of refusing.
            NHDBHelper.SaveOrUpdate((object)new NCPZLAQJDCCCYGZD { DocID = doc.ID, Name = "李四", Remark = "复检" });
            using (var form = new CheckDocumentForm3(doc))
            {
                Show(form);
                PrintedOnPaper(form, "printButton");
                form.Close();
            }
        }

        [Fact]
        public void SampleRequest_FilledFromTheCaseStopsAtItsHiddenBindingsSavesUnderTheCaseAndReopensWithIt()
        {
            SignIn();
            var doc = Case();
            string id;
            using (var form = new CheckDocumentForm2(doc))
            {
                // Every binding's property is a hidden string (21264): empty, so Load stops at the first.
                Assert.Contains("Cannot bind to property ''", Show(form).Message);
                // The request was filled from the case before the bindings failed; WTFDW carries
                // the unit's name.
                var record = Field<NCPNYWTJYXYS>(form, "currentDocument");
                Assert.Equal("小白菜", record.ProductName);
                Assert.Equal("农抽2026017", record.YPBH);
                Assert.Equal("市场监督管理局", record.WTFDW);
                // The "save first" message of the report button is hidden (33846).
                Assert.Equal(new[] { "系统提示|" }, Ui.Boxes(() => Click(form, "reportButton")));
                // Set on the record object directly, since no editor is bound to it.
                record.BZ = "留样";
                // The "saved" message is hidden (21428).
                Assert.Equal(new[] { "系统提示|" }, Ui.Boxes(() => Click(form, "saveButton")));
                // This save succeeds, so the new record now has an ID, checked against the stored
                // row below.
                id = record.ID;
                form.Close();
            }
            var saved = NHDBHelper.GetObjectByPropertyName<NCPNYWTJYXYS>("DocID", doc.ID);
            Assert.Equal(id, saved.ID);
            Assert.Equal("留样", saved.BZ);
            // The sample number shown as YPBH is stored as CYBH as well.
            Assert.Equal("农抽2026017", saved.CYBH);
            // This form stamps the user's name as CreatedBy, where the other forms stamp the
            // user's code.
            Assert.Equal("张三", saved.CreatedBy);
            Assert.Equal("DW001", saved.DWID);
            Assert.Equal(0, saved.Version);

            using (var form = new CheckDocumentForm2(doc))
            {
                Show(form);
                Assert.Equal("留样", Field<NCPNYWTJYXYS>(form, "currentDocument").BZ);
                Ui.Boxes(() => Click(form, "saveButton"));
                form.Close();
            }
            var again = NHDBHelper.GetAll<NCPNYWTJYXYS>("DocID", doc.ID);
            Assert.Single(again);
            // The reopened form updated the same row, to version 1.
            Assert.Equal(1, again[0].Version);
        }
    }
}
