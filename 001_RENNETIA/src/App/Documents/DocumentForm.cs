/*
 * Shows one record's document in a DCSoft writer control and lets the user save it or turn it into
 * a template. The constructor either reuses the stored ZFWS record linked to the passed item, or
 * builds a new unsaved record from an enabled OtherTemplate matched on template id and type.
 * LoadPreviewStream then attaches and starts the command controller and loads the record's Base64
 * XML content into the editor. Refresh and print requests both hand off to SerializeAndSave, while
 * SaveAsTemplate serializes the current editor content into a new Template row. templateRecord is
 * the state these methods share, so the constructor must set it before any handler runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.Template;
using DevExpress.XtraEditors;

namespace App.Documents
{
    /// <summary>
    /// Class DocumentForm.
    /// </summary>
    internal partial class DocumentForm : DevExpress.XtraEditors.XtraForm
    {
        #region 变量声明
        /// <summary>
        /// The record the form edits; it is never null once the constructor returns, because a new
        /// one is built whenever no stored record matches.
        /// </summary>
        private TelriRa.ZFWS templateRecord;
        /// <summary>
        /// Holds the item passed to the constructor; it is set only when that item is not null,
        /// otherwise it stays null.
        /// </summary>
        private dynamic dynamicTarget;
        private object formValue003;
        /// <summary>
        /// Template id and type as given to the constructor, kept unchanged.
        /// </summary>
        private string sourceName;
        private string sourceText;
        private System.ComponentModel.IContainer disposableResource;
        internal DCSoft.Writer.Controls.WriterControl document;
        private object defaultContextMenu;
        private object formValue009;
        /// <summary>
        /// Becomes the editor's command controller and is started when content is loaded.
        /// </summary>
        private DCSoft.Writer.Commands.WriterCommandControler commandController;
        private object formValue011;
        private object formValue012;
        private object formValue013;
        private object formValue014;
        private object formValue016;
        private object formValue017;
        private object formValue018;
        private object formValue019;
        private object formValue020;
        private object formValue021;
        private object formValue023;
        private object formValue024;
        private object formValue025;
        private object formValue026;
        private object formValue027;
        private object formValue028;
        private object formValue029;
        private object formValue030;
        private object formValue031;
        private object formValue032;
        private object formValue033;
        private object formValue034;
        private object formValue035;
        private object formValue036;
        private object formValue037;
        private object formValue038;
        private object formValue039;
        private object formValue040;
        private object formValue041;
        private object formValue042;
        private object formValue043;
        private object formValue044;
        private object formValue045;
        private object formValue046;
        private object formValue047;
        private object formValue048;
        private object formValue049;
        private object formValue050;
        private object formValue051;
        private object formValue053;
        private object formValue054;
        private object formValue055;
        private object formValue056;
        private object formValue057;
        private object formValue058;
        private object formValue059;
        private object formValue060;
        private object formValue061;
        private object formValue062;
        private object formValue063;
        private object formValue064;
        private object formValue065;
        private object formValue066;
        private object formValue067;
        private object formValue068;
        private object formValue069;
        private object formValue070;
        private object formValue071;
        private object imageContextMenu;
        private object formValue073;
        private object formValue074;
        private object formValue075;
        private object formValue076;
        private object formValue077;
        private object formValue078;
        private object formValue079;
        private object formValue080;
        private object formValue081;
        private object formValue082;
        private object formValue083;
        private object formValue084;
        private object formValue085;
        private object formValue086;
        private object formValue087;
        private object formValue088;
        private object formValue090;
        private object formValue091;
        private object formValue092;
        private object tableContextMenu;
        private object formValue094;
        private object formValue095;
        private object formValue096;
        private object formValue097;
        private object formValue098;
        private object formValue099;
        private object formValue100;
        private object formValue101;
        private object formValue102;
        private object formValue103;
        private object formValue104;
        private object formValue105;
        private object formValue106;
        private object formValue107;
        private object formValue108;
        private object formValue109;
        private object formValue110;
        private object formValue112;
        private object formValue113;
        private object formValue114;
        private object formValue115;
        private object formValue116;
        private object formValue117;
        private object formValue118;
        private object formValue119;
        private object formValue120;
        private object formValue123;
        private object formValue124;
        private object formValue126;
        private object formValue127;
        private object formValue128;
        private object formValue129;
        private object formValue130;
        private object formValue132;
        private object formValue133;
        private object formValue134;
        private object formValue135;
        private object formValue136;
        private object formValue137;
        private object formValue138;
        private object formValue139;
        private object formValue140;
        private object formValue141;
        private object formValue142;
        private object formValue143;
        private object formValue145;
        private object formValue146;
        private object formValue147;
        private object formValue148;
        private object formValue150;
        private object formValue151;
        private object formValue152;
        private object formValue153;
        private object formValue154;
        private object formValue155;
        private object formValue156;
        private object formValue157;
        private object formValue158;
        private object formValue159;
        private object formValue160;
        private object formValue161;
        private object formValue162;
        private object formValue163;
        private object formValue164;
        private object formValue165;
        private object formValue166;
        private object formValue167;
        private object formValue168;
        private object formValue169;
        private object formValue170;
        private object formValue171;
        private object formValue172;
        private object formValue173;
        private object formValue174;
        private object formValue175;
        private object formValue176;
        private object formValue177;
        private object formValue178;
        private object formValue179;
        private object formValue180;
        private object formValue181;
        private object formValue182;
        private object formValue183;
        private object formValue184;
        private object formValue185;
        private object formValue186;
        private object formValue187;
        private object formValue188;
        private object formValue189;
        private object formValue190;
        private object formValue191;
        private object formValue192;
        private object formValue193;
        private object formValue194;
        private object formValue195;
        private object formValue196;
        private object formValue197;
        private object formValue198;
        private object positionLabel;
        private object formValue200;
        #endregion

        /// <summary>
        /// Builds the form for one item: ID and Type select the template, and obj supplies the Id
        /// that links the record to the item. If obj is null, no lookup by DocId is made, and the
        /// record built from the template is linked to no item.
        /// </summary>
        public DocumentForm(string ID, string Type, dynamic obj)
        {
            // document is used right after, so component setup has to come first.
            InitializeComponent();
            document.RegisterCode = "YOUR-WRITER-REGISTER-CODE";
            sourceName = ID;
            sourceText = Type;

            if (obj != null)
            {
                dynamicTarget = obj;
                // Looks for an existing record whose DocID matches obj.ID. When one is found, the
                // template lookup below is skipped and the saved content is shown unchanged.
                templateRecord = NHDBHelper.GetObjectByPropertyName<TelriRa.ZFWS>("DocID", obj.ID);
            }

            // Reached both when obj is null and when no stored record carries obj.ID as its DocID.
            if (templateRecord == null)
            {
                //在NHibernate中根据标识查询模板
                Hashtable ht = new Hashtable();
                ht.Add("TemplateId", ID);
                ht.Add("Type", Type);
                ht.Add("Enabled", true);
                // The filter requires TemplateId, Type and Enabled=true together; only the first
                // match is used and any further matches are ignored.
                TelriRa.OtherTemplate tbTemplate = NHDBHelper.GetAllByProperty<TelriRa.OtherTemplate>(ht)[0];

                templateRecord = new TelriRa.ZFWS();
                // Example: a Guid text of 36 characters loses its four hyphens, leaving a
                // 32-character hex ID.
                templateRecord.ID = Guid.NewGuid().ToString().Replace("-", "");
                templateRecord.WSFL = tbTemplate.WSFL;
                templateRecord.WSMC = tbTemplate.WSMC;
                // WSSLMC starts as a copy of the template's WSMC, the same value given to WSMC
                // just above.
                templateRecord.WSSLMC = tbTemplate.WSMC;
                // Copies the template's Base64 content, so a new record opens showing the template
                // text.
                templateRecord.WSNR = tbTemplate.MBText;
                if (obj != null)
                {
                    // Links the new record to the item by its Id, so a later form for the same
                    // item finds this record through the DocID lookup instead of the template.
                    templateRecord.DocID = obj.ID;
                }
                // Creator and modifier are both the current user, and the two dates are read from
                // the clock separately, so they may differ by a few ticks.
                templateRecord.ModifiedBy = (string)GetUserName(GetCurrentUser());
                templateRecord.ModifiedDate = DateTime.Now;
                templateRecord.CreatedBy = (string)GetUserName(GetCurrentUser());
                templateRecord.CreatedDate = DateTime.Now;
                templateRecord.Version = 0;
                // The print-request handler is hooked up only on this branch; a form showing a
                // stored record does not subscribe it.
                document.EventPrintRequest += new DCSoft.Writer.WriterEventHandler(HandlePrintRequest);
            }

            // The caption comes from the record, whether it was loaded or just built.
            Text = templateRecord.WSMC;
        }

        #region 事件

        /// <summary>
        /// The controller is attached and started before the content check, so editor commands are
        /// available even when there is nothing to load.
        /// </summary>
        private void LoadPreviewStream(object sender, EventArgs e)
        {
            document.CommandControler = commandController;
            document.CommandControler.Start();
            // Null or empty content leaves the editor as it starts, with no document loaded.
            if (string.IsNullOrEmpty(templateRecord.WSNR))
            {
                return;
            }
            // WSNR holds Base64 of the document XML; invalid Base64 makes FromBase64String throw a
            // FormatException before anything is loaded.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(templateRecord.WSNR));
            document.LoadDocument(ms, "xml");
        }

        /// <summary>
        /// Passes the refresh request on to SerializeAndSave and does no other work.
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            SerializeAndSave();
        }

        /// <summary>
        /// 另存为模板
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SaveAsTemplate(object sender, EventArgs e)
        {
            SaveAsTemplateForm saveForm = new SaveAsTemplateForm(templateRecord.WSMC);
            // Any result other than OK, such as closing the dialog, ends here and nothing is
            // saved.
            if (saveForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The new template takes its WSFL and WSMC from the current record and its own name
            // and description from the dialog.
            TelriRa.Template template = new TelriRa.Template();
            template.WSFL = templateRecord.WSFL;
            template.WSMC = templateRecord.WSMC;
            template.MBMC = saveForm.TemplateName;
            template.BZ = saveForm.Description;
            template.DWID = (string)GetBdwxxId(GetDwInfo());
            template.CreatedBy = (string)GetUserName(GetCurrentUser());
            template.CreatedDate = DateTime.Now;
            template.ModifiedBy = (string)GetUserName(GetCurrentUser());
            template.ModifiedDate = DateTime.Now;
            template.Version = 0;

            using (MemoryStream stream = new MemoryStream())
            {
                // The writer encodes text as UTF8 into the memory stream, and the stream stays
                // open while its bytes are read inside both using blocks.
                using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    // The editor writes its current content through the writer, so unsaved edits
                    // are included in the template.
                    document.ExecuteCommand("FileSave", false, writer);
                    // StreamWriter buffers text, so without Flush the array read next could miss
                    // the end of the document.
                    writer.Flush();
                    // Stored as Base64, the same form in which record content is decoded on load.
                    template.MBText = Convert.ToBase64String(stream.ToArray());
                }
            }

            // The row is written only after serialization has finished; an exception above leaves
            // nothing saved and no message shown.
            NHDBHelper.SaveOrUpdate((object)template);
            XtraMessageBox.Show("模板已保存");
        }

        /// <summary>
        /// Does the same as the refresh handler, calling SerializeAndSave with no other work.
        /// </summary>
        private void OnPrintRequested(object sender, EventArgs e)
        {
            SerializeAndSave();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
