using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using RENNETIA;
using RENNETIA.Public;
using TelriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The on-site inspection (XCJCWSEditForm with BasicInfoForm) and the simple procedure
    /// (InspectionInfoForm: a penalty decided on the spot, kept as a BasicInfo record).
    /// </summary>
    public class InspectionTests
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

        static Form Create(string typeName, params object[] args)
        {
            return (Form)Activator.CreateInstance(Client.GetType(typeName), args);
        }

        /// <summary>A stored simple-procedure record with its party.</summary>
        static JYCXJBXX StoredPenalty()
        {
            var party = new CheckObject { QYMDMC = "某某商店", DXLB = "企业", DZ = "某街1号", DH = "12345678" };
            NHDBHelper.SaveOrUpdate((object)party);
            var record = new JYCXJBXX { XZQHJC = "京", CFJGJC = "市监", NF = "2026", XH = 7, DSRID = party.ID, WFXW = "无照经营", CFRQ = "2026-12-14", Version = 3 };
            NHDBHelper.SaveOrUpdate((object)record);
            return record;
        }

        /// <summary>A stored on-site inspection with one document made from a template.</summary>
        static XCJCJBXX StoredInspection()
        {
            var inspection = new XCJCJBXX { XZQHJC = "京", CFJGJC = "市监", NF = "2026", XH = 1, RQ = "2026-12-14" };
            NHDBHelper.SaveOrUpdate((object)inspection);
            var document = new ZFWS { DocID = inspection.ID, WSFL = "现场检查", WSMC = "现场检查笔录", WSSLMC = "现场检查笔录", WSNR = "" };
            NHDBHelper.SaveOrUpdate((object)document);
            return inspection;
        }

        /// <summary>
        /// XCJCWSEditForm's designer gives its documents' dock panel an ID made from a hidden string
        /// (28972): an empty text is no Guid, so the window is never made.
        /// </summary>
        static void AssertInspectionWindowStopsAtHiddenDockPanelId(params object[] args)
        {
            var error = Assert.Throws<System.Reflection.TargetInvocationException>(() => Create("RENNETIA.Inspection.XCJCWSEditForm", args));
            Assert.IsType<FormatException>(error.InnerException);
            Assert.Contains("System.Guid..ctor", error.InnerException.StackTrace);
            Assert.Contains("XCJCWSEditForm.InitializeComponent", error.InnerException.StackTrace);
        }

        [Fact]
        public void OnSiteInspectionBasicInfoIsNotSaved_BasicInfoFormStopsAtHiddenBindingNames()
        {
            SignIn();
            // The window opens BasicInfoForm(InspectionId) as an MDI child on its load; opened the
            // same way for a new inspection, its load fills the record from the unit and then binds
            // the editors to members named by hidden strings (21264, 20748): the form is disposed
            // before 确定 can save.
            var form = Create("RENNETIA.Inspection.BasicInfoForm", new object[] { null });
            form.Show();
            Assert.True(form.IsDisposed);
            Forget(form);
            Assert.Empty(NHDBHelper.GetAll<XCJCJBXX>());
        }

        [Fact]
        public void OnSiteInspectionIsNeitherAddedNorOpened_ItsWindowStopsAtTheHiddenDockPanelId()
        {
            SignIn();
            AssertInspectionWindowStopsAtHiddenDockPanelId();
            var inspection = StoredInspection();
            AssertInspectionWindowStopsAtHiddenDockPanelId(inspection.ID);
            // Adding, a document from a template, export and delete all start in that window.
            Assert.Single(NHDBHelper.GetAll<ZFWS>("DocID", inspection.ID));
            Assert.NotNull(NHDBHelper.FindById<XCJCJBXX>(inspection.ID));
        }

        /// <summary>
        /// Mono keeps a form disposed during its Load in Application.OpenForms: take it out, so that
        /// later tests see only their own forms.
        /// </summary>
        static void Forget(Form form)
        {
            typeof(FormCollection).GetMethod("Remove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Application.OpenForms, new object[] { form });
        }

        /// <summary>
        /// Showing the form runs its Load (BindEditors), whose first data binding names the
        /// control property and the record member by hidden strings (21264, 21276): the binding
        /// to an empty property is refused, and the form is disposed before it shows.
        /// </summary>
        static void AssertOpeningStopsAtHiddenBindingNames(Form form)
        {
            Assert.Throws<ObjectDisposedException>(() => form.Show());
            Assert.True(form.IsDisposed);
            Assert.False(form.Visible);
            Forget(form);
        }

        [Fact]
        public void SimpleProcedureRecordIsNotSavedWithPartyAndViolation_OpeningStopsAtHiddenBindingNames()
        {
            SignIn();
            var form = Create("App.Enforcement.Inspection.InspectionInfoForm");
            AssertOpeningStopsAtHiddenBindingNames(form);
            // The party picker, the violation picker and 保存 are never reached: nothing is saved.
            Assert.Empty(NHDBHelper.GetAll<JYCXJBXX>());
        }

        [Fact]
        public void SimpleProcedureRecordsNoticeAndPenaltyBasisSectionsOpenFromTheirButtons()
        {
            SignIn();
            var record = StoredPenalty();
            foreach (var section in new[] { "GZSX", "CFYJNR" })
                NHDBHelper.SaveOrUpdate((object)new SubTemplate { WSFL = "J8301", WSMC = "经营异常名录通知书", FieldName = section, MBTextC = Section(section + "模板"), IsMR = true });
            // The form is made but not shown (its Load stops, see below); a click on each of the
            // two buttons opens the record's section with that section's template.
            using (var form = Create("App.Enforcement.Inspection.InspectionInfoForm", record.ID))
            {
                foreach (var (button, section) in new[] { ("okButton", "GZSX"), ("printButton", "CFYJNR") })
                    Ui.Modal<RENNETIA.Template.SubTemplate.SubTemplateForm>(
                        () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Ui.Named<Control>(form, button), new object[] { EventArgs.Empty }),
                        sub => Assert.Equal(section + "模板", Ui.Named<DCSoft.Writer.Controls.WriterControl>(sub, "writerControl1").Document.Body.Text));
            }
        }

        static string Section(string text)
        {
            using (var editor = new DCSoft.Writer.Controls.WriterControl())
            using (var ms = new System.IO.MemoryStream())
            using (var w = new System.IO.StreamWriter(ms, System.Text.Encoding.UTF8))
            {
                editor.ExecuteCommand("InsertString", false, text);
                editor.ExecuteCommand("FileSave", false, w);
                w.Flush();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        [Fact]
        public void SimpleProcedureRecordIsNeitherEditedPrintedNorItsDocumentOpened_OpeningAStoredRecordStopsAtHiddenBindingNames()
        {
            SignIn();
            var record = StoredPenalty();
            var form = Create("App.Enforcement.Inspection.InspectionInfoForm", record.ID);
            // The constructor finds the record and shows its party as the grid's only row.
            var party = ((IEnumerable<CheckObject>)Ui.Named<GridControl>(form, "checkObjectGrid").DataSource).Single();
            Assert.Equal("某某商店", party.QYMDMC);
            AssertOpeningStopsAtHiddenBindingNames(form);
            // Its text sections (SubTemplateForm), 打印 and 填写工单 (which stamps the record before
            // opening DocumentForm) are never reached: the stored record is as it was.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is RENNETIA.Template.SubTemplate.SubTemplateForm);
            Assert.Equal(3, NHDBHelper.FindById<JYCXJBXX>(record.ID).Version);
        }
    }
}
