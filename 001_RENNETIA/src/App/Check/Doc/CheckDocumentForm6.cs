/*
 * A DevExpress form that edits a single CheckDocRecord. The constructor builds the controls,
 * presets three combo boxes through Tools.SetSelectItemValue and keeps the record. On Load, each
 * editor's Text is bound to a named record property, so edits reach the record through WinForms
 * data binding rather than being copied by hand. Save stamps audit fields, the version and DWID,
 * then persists the record with NHDBHelper.SaveOrUpdate. The document button opens a DocumentForm
 * only after the record has an ID. Control names, captions and most list items are resolved by id
 * through LookupText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;
using RENNETIA.Common;
using TelriRa;
using NHibernate;
using NHibernate.Criterion;
using RENNETIA.Public;
using App.Documents;

namespace App.Check.Doc
{
    /// <summary>
    /// Every handler in this class reads or writes the one record passed to the constructor, so all
    /// the editors share that object as their state.
    /// </summary>
    public class CheckDocumentForm6 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor and never replaced. The Load bindings, the save logic and
        /// the document button all work on this same instance.
        /// </summary>
        private CheckDocRecord record;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.TextEdit zxqjbmcTextEdit;
        private DevExpress.XtraEditors.LabelControl headerLabel1;
        private DevExpress.XtraEditors.LabelControl headerLabel2;
        private DevExpress.XtraEditors.LabelControl headerLabel3;
        private DevExpress.XtraEditors.TextEdit syqjggxhTextEdit;
        private DevExpress.XtraEditors.LabelControl qdglPickLabel;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl jcyqyjPickLabel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl syqjjbmcPickLabel;
        private DevExpress.XtraEditors.TextEdit zxqjggxhTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit jcyjTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit syqjTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit zljdcggxhTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit zxqjTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit jcffTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit zljdcmcComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit serialComboBox;
        private DevExpress.XtraEditors.DateEdit jcrqDateEdit;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton documentButton;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit zxbzrqDateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit yqsyjzComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit bxdsComboBox;
        private DevExpress.XtraEditors.ButtonEdit yqgyButtonEdit;
        private DevExpress.XtraEditors.TextEdit zbzzTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit bxgyComboBox;
        private DevExpress.XtraEditors.CheckedComboBoxEdit jcxmCheckedComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit syqjjbmcComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit qdglComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit jcyqyjComboBox;

        /// <summary>
        /// InitializeComponent must run first, because the SetSelectItemValue calls below use combo
        /// boxes it creates. The record is stored here, and the Load handler binds the editors to
        /// it later.
        /// </summary>
        public CheckDocumentForm6(CheckDocRecord obj)
        {
            InitializeComponent();

            // Each key here is the same one that the matching pick-label handler applies after its
            // dialog returns OK, so the box starts in the state that handler would set.
            Tools.SetSelectItemValue(this.qdglComboBox, "1000");
            Tools.SetSelectItemValue(this.syqjjbmcComboBox, "CFT-110A型");
            Tools.SetSelectItemValue(this.jcyqyjComboBox, "型式试验证书：20280DO141型检（教设）第080245号\r\n校准证书编号：J202280334文件");

            record = obj;
        }

        /// <summary>
        /// Binding the Text properties links each editor to a record property by name. Edits flow
        /// back to the record through the binding, so SaveButton_Click reads them from the record
        /// and not from the controls.
        /// </summary>
        private void CheckDocumentForm6_Load(object sender, EventArgs e)
        {
            this.zljdcmcComboBox.DataBindings.Add("Text", record, "ZLJDCMC");
            // Unlike the other bindings, the property name here is resolved from the string table
            // instead of being written as a literal.
            this.serialComboBox.DataBindings.Add("Text", record, LookupText(125020));
            this.zljdcggxhTextEdit.DataBindings.Add("Text", record, "ZLJDCGGXH");
            this.qdglComboBox.DataBindings.Add("Text", record, "QDGL");
            this.yqgyButtonEdit.DataBindings.Add("Text", record, "YQGY");
            this.zbzzTextEdit.DataBindings.Add("Text", record, "ZBZZ");
            this.bxgyComboBox.DataBindings.Add("Text", record, "BXGY");
            this.bxdsComboBox.DataBindings.Add("Text", record, "BXDS");
            this.syqjjbmcComboBox.DataBindings.Add("Text", record, "SYQJJBMC");
            this.syqjggxhTextEdit.DataBindings.Add("Text", record, "SYQJGGXH");
            this.syqjTextEdit.DataBindings.Add("Text", record, "SYQJ");
            this.zxqjbmcTextEdit.DataBindings.Add("Text", record, "ZXQJBMC");
            this.zxqjggxhTextEdit.DataBindings.Add("Text", record, "ZXQJGGXH");
            this.zxqjTextEdit.DataBindings.Add("Text", record, "ZXQJ");
            this.jcffTextEdit.DataBindings.Add("Text", record, "JCFF");
            this.jcyjTextEdit.DataBindings.Add("Text", record, "JCYJ");
            this.jcxmCheckedComboBox.DataBindings.Add("Text", record, "JCXM");
            this.jcyqyjComboBox.DataBindings.Add("Text", record, "JCYQYJ");
            this.yqsyjzComboBox.DataBindings.Add("Text", record, "YQSYJZ_PK");
            this.jcrqDateEdit.DataBindings.Add("Text", record, "JCRQ");
            this.zxbzrqDateEdit.DataBindings.Add("Text", record, "ZXBZRQ");
        }

        /// <summary>
        /// An empty or null ID marks a record that has never been saved. That case gets a new ID,
        /// creator fields and version 0. Any other ID only gets modifier fields and a version
        /// increment.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(record.ID))
                {
                    // The ID is a fresh GUID string with every occurrence of the looked-up text
                    // removed.
                    record.ID = Guid.NewGuid().ToString().Replace(LookupText(21422), "");

                    record.CreatedBy = SysPublicObj.CurrentUser.Code;
                    record.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    record.CreatedDate = DateTime.Now;

                    record.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    record.ModifiedDate = DateTime.Now;

                    // Version starts at 0 on the first save and grows by one on each later save.
                    // For example, a record loaded at version 3 is stored as 4.
                    record.Version = 0;

                    // DWID is overwritten with the current unit's ID on both the first save and
                    // later saves.
                    record.DWID = SysPublicObj.DWInfo.DWID;
                }
                else
                {
                    record.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    record.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    record.ModifiedDate = DateTime.Now;

                    record.Version = record.Version + 1;

                    record.DWID = SysPublicObj.DWInfo.DWID;
                }
                // If anything in the try block throws, including this call, the exception goes to
                // PublicObj.ShowError and the success message is not shown.
                NHDBHelper.SaveOrUpdate(record);
                PublicObj.ShowMsg(LookupText(21428));
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// DocumentForm receives the record itself, so the button refuses until a save has given
        /// the record an ID. It shows a message and returns without opening anything.
        /// </summary>
        private void DocumentButton_Click(object sender, EventArgs e)
        {
            if (record == null || string.IsNullOrEmpty(record.ID))
            {
                PublicObj.ShowMsg("请先保存资料!");
                return;
            }

            new DocumentForm(LookupText(58888), LookupText(58952), record).Show();
        }

        /// <summary>
        /// Writing the chosen value into the sender's Text lets the Text binding made on Load carry
        /// it to YQGY. If the dialog is cancelled, nothing changes.
        /// </summary>
        private void YqgyButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SelectionForm2 form = new RENNETIA.Public.SelectionForm2(record.ProductType);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((DevExpress.XtraEditors.ButtonEdit)sender).Text = form.SelectedValue;
            }
        }

        /// <summary>
        /// On OK, this handler re-applies the same key to its combo box, repeating the
        /// constructor's preset. On cancel, the box is left as it is.
        /// </summary>
        private void QdglPickLabel_Click(object sender, EventArgs e)
        {
            if (new RENNETIA.Public.SelectItemForm("1000").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Tools.SetSelectItemValue(this.qdglComboBox, "1000");
            }
        }

        private void SyqjjbmcPickLabel_Click(object sender, EventArgs e)
        {
            if (new RENNETIA.Public.SelectItemForm("CFT-110A型").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Tools.SetSelectItemValue(this.syqjjbmcComboBox, "CFT-110A型");
            }
        }

        private void JcyqyjPickLabel_Click(object sender, EventArgs e)
        {
            if (new RENNETIA.Public.SelectItemForm("型式试验证书：20280DO141型检（教设）第080245号\r\n校准证书编号：J202280334文件").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Tools.SetSelectItemValue(this.jcyqyjComboBox, "型式试验证书：20280DO141型检（教设）第080245号\r\n校准证书编号：J202280334文件");
            }
        }

        /// <summary>
        /// The components container is disposed only when it exists and disposal is explicit, and
        /// then the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout calls are paired with EndInit and ResumeLayout at the end,
        /// so the many property settings are applied as one batch. The Load, Click and ButtonClick
        /// handlers are wired here. The zxqjbmc text box is read-only. The zljdcmc combo box and
        /// the zxbzrq date editor disable free typing, so their values come from their dropdowns.
        /// The yqsyjz and serial boxes share their first sixty item ids.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.zxqjbmcTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.headerLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.headerLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.headerLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.syqjggxhTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.qdglPickLabel = new DevExpress.XtraEditors.LabelControl();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.jcffTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.zljdcggxhTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.zxqjTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.jcyqyjPickLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.syqjjbmcPickLabel = new DevExpress.XtraEditors.LabelControl();
            this.zxqjggxhTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.jcyjTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.syqjTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.jcrqDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.zxbzrqDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.yqsyjzComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bxdsComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.yqgyButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.bxgyComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.jcxmCheckedComboBox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.syqjjbmcComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.qdglComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.jcyqyjComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zljdcmcComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.serialComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.documentButton = new DevExpress.XtraEditors.SimpleButton();
            this.zbzzTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.zxqjbmcTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjggxhTextEdit.Properties)).BeginInit();
            this.scrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jcffTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zljdcggxhTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxqjTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxqjggxhTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcyjTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcrqDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcrqDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxbzrqDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxbzrqDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yqsyjzComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxdsComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yqgyButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxgyComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcxmCheckedComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjjbmcComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qdglComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcyqyjComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zljdcmcComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbzzTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(319, 13);
            this.titleLabel.Name = LookupText(5152);
            this.titleLabel.Size = new System.Drawing.Size(156, 14);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = LookupText(58922);
            // 
            // zxqjbmcTextEdit
            // 
            this.zxqjbmcTextEdit.Location = new System.Drawing.Point(214, 10);
            this.zxqjbmcTextEdit.Name = LookupText(129552);
            this.zxqjbmcTextEdit.Properties.ReadOnly = true;
            this.zxqjbmcTextEdit.Size = new System.Drawing.Size(100, 20);
            this.zxqjbmcTextEdit.TabIndex = 1;
            // 
            // headerLabel1
            // 
            this.headerLabel1.Location = new System.Drawing.Point(380, 54);
            this.headerLabel1.Name = LookupText(5194);
            this.headerLabel1.Size = new System.Drawing.Size(53, 14);
            this.headerLabel1.TabIndex = 2;
            this.headerLabel1.Text = LookupText(129584);
            // 
            // headerLabel2
            // 
            this.headerLabel2.Location = new System.Drawing.Point(545, 54);
            this.headerLabel2.Name = LookupText(5892);
            this.headerLabel2.Size = new System.Drawing.Size(5, 14);
            this.headerLabel2.TabIndex = 4;
            this.headerLabel2.Text = LookupText(129598);
            // 
            // headerLabel3
            // 
            this.headerLabel3.Location = new System.Drawing.Point(604, 54);
            this.headerLabel3.Name = LookupText(5794);
            this.headerLabel3.Size = new System.Drawing.Size(12, 14);
            this.headerLabel3.TabIndex = 7;
            this.headerLabel3.Text = LookupText(31764);
            // 
            // syqjggxhTextEdit
            // 
            this.syqjggxhTextEdit.Location = new System.Drawing.Point(163, 52);
            this.syqjggxhTextEdit.Name = LookupText(129604);
            this.syqjggxhTextEdit.Size = new System.Drawing.Size(320, 20);
            this.syqjggxhTextEdit.TabIndex = 1;
            // 
            // qdglPickLabel
            // 
            this.qdglPickLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.qdglPickLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.qdglPickLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qdglPickLabel.Location = new System.Drawing.Point(542, 55);
            this.qdglPickLabel.Name = LookupText(25390);
            this.qdglPickLabel.Size = new System.Drawing.Size(60, 14);
            this.qdglPickLabel.TabIndex = 9;
            this.qdglPickLabel.Text = LookupText(129622);
            this.qdglPickLabel.Click += new System.EventHandler(this.QdglPickLabel_Click);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollableControl.Controls.Add(this.groupControl);
            this.scrollableControl.Location = new System.Drawing.Point(0, 78);
            this.scrollableControl.Name = LookupText(21510);
            this.scrollableControl.Size = new System.Drawing.Size(1003, 445);
            this.scrollableControl.TabIndex = 12;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl13);
            this.groupControl.Controls.Add(this.labelControl14);
            this.groupControl.Controls.Add(this.jcffTextEdit);
            this.groupControl.Controls.Add(this.zljdcggxhTextEdit);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.zxqjTextEdit);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.labelControl11);
            this.groupControl.Controls.Add(this.labelControl12);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.jcyqyjPickLabel);
            this.groupControl.Controls.Add(this.labelControl2);
            this.groupControl.Controls.Add(this.syqjjbmcPickLabel);
            this.groupControl.Controls.Add(this.zxqjggxhTextEdit);
            this.groupControl.Controls.Add(this.labelControl3);
            this.groupControl.Controls.Add(this.labelControl4);
            this.groupControl.Controls.Add(this.jcyjTextEdit);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.syqjTextEdit);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.syqjggxhTextEdit);
            this.groupControl.Controls.Add(this.qdglPickLabel);
            this.groupControl.Controls.Add(this.jcrqDateEdit);
            this.groupControl.Controls.Add(this.zxbzrqDateEdit);
            this.groupControl.Controls.Add(this.yqsyjzComboBox);
            this.groupControl.Controls.Add(this.bxdsComboBox);
            this.groupControl.Controls.Add(this.yqgyButtonEdit);
            this.groupControl.Controls.Add(this.bxgyComboBox);
            this.groupControl.Controls.Add(this.jcxmCheckedComboBox);
            this.groupControl.Controls.Add(this.syqjjbmcComboBox);
            this.groupControl.Controls.Add(this.qdglComboBox);
            this.groupControl.Controls.Add(this.jcyqyjComboBox);
            this.groupControl.Location = new System.Drawing.Point(3, 20);
            this.groupControl.Name = LookupText(125670);
            this.groupControl.ShowCaption = false;
            this.groupControl.Size = new System.Drawing.Size(966, 430);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = LookupText(125670);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(552, 268);
            this.labelControl13.Name = LookupText(25738);
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 49;
            this.labelControl13.Text = LookupText(129636);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(107, 272);
            this.labelControl14.Name = LookupText(25460);
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 48;
            this.labelControl14.Text = LookupText(57094);
            // 
            // jcffTextEdit
            // 
            this.jcffTextEdit.Location = new System.Drawing.Point(163, 269);
            this.jcffTextEdit.Name = LookupText(129648);
            this.jcffTextEdit.Size = new System.Drawing.Size(320, 20);
            this.jcffTextEdit.TabIndex = 17;
            // 
            // zljdcggxhTextEdit
            // 
            this.zljdcggxhTextEdit.Location = new System.Drawing.Point(163, 238);
            this.zljdcggxhTextEdit.Name = LookupText(129666);
            this.zljdcggxhTextEdit.Size = new System.Drawing.Size(320, 20);
            this.zljdcggxhTextEdit.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(107, 241);
            this.labelControl9.Name = LookupText(34546);
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 45;
            this.labelControl9.Text = LookupText(129684);
            // 
            // zxqjTextEdit
            // 
            this.zxqjTextEdit.Location = new System.Drawing.Point(608, 234);
            this.zxqjTextEdit.Name = LookupText(100816);
            this.zxqjTextEdit.Size = new System.Drawing.Size(320, 20);
            this.zxqjTextEdit.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(554, 237);
            this.labelControl10.Name = LookupText(25666);
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 43;
            this.labelControl10.Text = LookupText(100644);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(566, 206);
            this.labelControl11.Name = LookupText(34502);
            this.labelControl11.Size = new System.Drawing.Size(36, 14);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = LookupText(8686);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(554, 86);
            this.labelControl12.Name = LookupText(114522);
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 40;
            this.labelControl12.Text = LookupText(118232);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(131, 117);
            this.labelControl1.Name = LookupText(115086);
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Text = LookupText(129696);
            // 
            // jcyqyjPickLabel
            // 
            this.jcyqyjPickLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.jcyqyjPickLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.jcyqyjPickLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jcyqyjPickLabel.Location = new System.Drawing.Point(23, 210);
            this.jcyqyjPickLabel.Name = LookupText(34458);
            this.jcyqyjPickLabel.Size = new System.Drawing.Size(132, 14);
            this.jcyqyjPickLabel.TabIndex = 37;
            this.jcyqyjPickLabel.Text = LookupText(129704);
            this.jcyqyjPickLabel.Click += new System.EventHandler(this.JcyqyjPickLabel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(59, 179);
            this.labelControl2.Name = LookupText(34406);
            this.labelControl2.Size = new System.Drawing.Size(96, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = LookupText(129730);
            // 
            // syqjjbmcPickLabel
            // 
            this.syqjjbmcPickLabel.Appearance.BackColor = System.Drawing.Color.White;
            this.syqjjbmcPickLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.syqjjbmcPickLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.syqjjbmcPickLabel.Location = new System.Drawing.Point(59, 24);
            this.syqjjbmcPickLabel.Name = LookupText(115030);
            this.syqjjbmcPickLabel.Size = new System.Drawing.Size(96, 14);
            this.syqjjbmcPickLabel.TabIndex = 32;
            this.syqjjbmcPickLabel.Text = LookupText(129750);
            this.syqjjbmcPickLabel.Click += new System.EventHandler(this.SyqjjbmcPickLabel_Click);
            // 
            // zxqjggxhTextEdit
            // 
            this.zxqjggxhTextEdit.Location = new System.Drawing.Point(608, 172);
            this.zxqjggxhTextEdit.Name = LookupText(129770);
            this.zxqjggxhTextEdit.Size = new System.Drawing.Size(320, 20);
            this.zxqjggxhTextEdit.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(525, 177);
            this.labelControl3.Name = LookupText(115188);
            this.labelControl3.Size = new System.Drawing.Size(77, 14);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = LookupText(112978);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(554, 146);
            this.labelControl4.Name = LookupText(115130);
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = LookupText(129788);
            // 
            // jcyjTextEdit
            // 
            this.jcyjTextEdit.Location = new System.Drawing.Point(163, 145);
            this.jcyjTextEdit.Name = LookupText(129800);
            this.jcyjTextEdit.Size = new System.Drawing.Size(320, 20);
            this.jcyjTextEdit.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(107, 148);
            this.labelControl5.Name = LookupText(25622);
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = LookupText(112966);
            // 
            // syqjTextEdit
            // 
            this.syqjTextEdit.Location = new System.Drawing.Point(608, 112);
            this.syqjTextEdit.Name = LookupText(126162);
            this.syqjTextEdit.Size = new System.Drawing.Size(320, 20);
            this.syqjTextEdit.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(554, 117);
            this.labelControl6.Name = LookupText(25314);
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = LookupText(101918);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(95, 88);
            this.labelControl7.Name = LookupText(22848);
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 21;
            this.labelControl7.Text = LookupText(57186);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(119, 55);
            this.labelControl8.Name = LookupText(26320);
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = LookupText(20690);
            // 
            // jcrqDateEdit
            // 
            this.jcrqDateEdit.EditValue = null;
            this.jcrqDateEdit.Location = new System.Drawing.Point(608, 81);
            this.jcrqDateEdit.Name = LookupText(129818);
            this.jcrqDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jcrqDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.jcrqDateEdit.Properties.Mask.EditMask = "";
            this.jcrqDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.jcrqDateEdit.Size = new System.Drawing.Size(320, 20);
            this.jcrqDateEdit.TabIndex = 5;
            // 
            // zxbzrqDateEdit
            // 
            this.zxbzrqDateEdit.EditValue = null;
            this.zxbzrqDateEdit.Location = new System.Drawing.Point(608, 265);
            this.zxbzrqDateEdit.Name = LookupText(129836);
            this.zxbzrqDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zxbzrqDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.zxbzrqDateEdit.Properties.DisplayFormat.FormatString = LookupText(21004);
            this.zxbzrqDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.zxbzrqDateEdit.Properties.Mask.EditMask = LookupText(21004);
            this.zxbzrqDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.zxbzrqDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.zxbzrqDateEdit.Size = new System.Drawing.Size(320, 20);
            this.zxbzrqDateEdit.TabIndex = 18;
            // 
            // yqsyjzComboBox
            // 
            this.yqsyjzComboBox.Location = new System.Drawing.Point(163, 176);
            this.yqsyjzComboBox.Name = LookupText(129854);
            this.yqsyjzComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.yqsyjzComboBox.Properties.Items.AddRange(new object[] {
            LookupText(23478), LookupText(23484), LookupText(23490), LookupText(23496), LookupText(23502),
            LookupText(23508), LookupText(23514), LookupText(23520), LookupText(23526), LookupText(23532),
            LookupText(23540), LookupText(23548), LookupText(23556), LookupText(23564), LookupText(23572),
            LookupText(23580), LookupText(23588), LookupText(23596), LookupText(23604), LookupText(23612),
            LookupText(23620), LookupText(23628), LookupText(23636), LookupText(23644), LookupText(23652),
            LookupText(23660), LookupText(23668), LookupText(23676), LookupText(23684), LookupText(23692),
            LookupText(23700), LookupText(23708), LookupText(23716), LookupText(23724), LookupText(23732),
            LookupText(23740), LookupText(23748), LookupText(23756), LookupText(23764), LookupText(23772),
            LookupText(23780), LookupText(23788), LookupText(23796), LookupText(23804), LookupText(23812),
            LookupText(23820), LookupText(23828), LookupText(23836), LookupText(23844), LookupText(23852),
            LookupText(23860), LookupText(23868), LookupText(23876), LookupText(23884), LookupText(23892),
            LookupText(23900), LookupText(23908), LookupText(23916), LookupText(23924), LookupText(23932)});
            this.yqsyjzComboBox.Size = new System.Drawing.Size(320, 20);
            this.yqsyjzComboBox.TabIndex = 10;
            // 
            // bxdsComboBox
            // 
            this.bxdsComboBox.Location = new System.Drawing.Point(163, 114);
            this.bxdsComboBox.Name = LookupText(129872);
            this.bxdsComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxdsComboBox.Properties.Items.AddRange(new object[] {
            LookupText(128568), LookupText(129886), LookupText(129894)});
            this.bxdsComboBox.Size = new System.Drawing.Size(320, 20);
            this.bxdsComboBox.TabIndex = 6;
            // 
            // yqgyButtonEdit
            // 
            this.yqgyButtonEdit.Location = new System.Drawing.Point(608, 141);
            this.yqgyButtonEdit.Name = LookupText(129908);
            this.yqgyButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.yqgyButtonEdit.Size = new System.Drawing.Size(320, 20);
            this.yqgyButtonEdit.TabIndex = 9;
            this.yqgyButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.YqgyButtonEdit_ButtonClick);
            // 
            // bxgyComboBox
            // 
            this.bxgyComboBox.Location = new System.Drawing.Point(163, 83);
            this.bxgyComboBox.Name = LookupText(129926);
            this.bxgyComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bxgyComboBox.Properties.Items.AddRange(new object[] {
            LookupText(64638), LookupText(64632)});
            this.bxgyComboBox.Size = new System.Drawing.Size(320, 20);
            this.bxgyComboBox.TabIndex = 4;
            // 
            // jcxmCheckedComboBox
            // 
            this.jcxmCheckedComboBox.Location = new System.Drawing.Point(608, 203);
            this.jcxmCheckedComboBox.Name = LookupText(126872);
            this.jcxmCheckedComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jcxmCheckedComboBox.Size = new System.Drawing.Size(320, 20);
            this.jcxmCheckedComboBox.TabIndex = 14;
            // 
            // syqjjbmcComboBox
            // 
            this.syqjjbmcComboBox.Location = new System.Drawing.Point(163, 21);
            this.syqjjbmcComboBox.Name = LookupText(129944);
            this.syqjjbmcComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.syqjjbmcComboBox.Size = new System.Drawing.Size(765, 20);
            this.syqjjbmcComboBox.TabIndex = 0;
            // 
            // qdglComboBox
            // 
            this.qdglComboBox.Location = new System.Drawing.Point(608, 54);
            this.qdglComboBox.Name = LookupText(129960);
            this.qdglComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.qdglComboBox.Size = new System.Drawing.Size(320, 20);
            this.qdglComboBox.TabIndex = 2;
            // 
            // jcyqyjComboBox
            // 
            this.jcyqyjComboBox.Location = new System.Drawing.Point(163, 207);
            this.jcyqyjComboBox.Name = LookupText(129980);
            this.jcyqyjComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.jcyqyjComboBox.Size = new System.Drawing.Size(320, 20);
            this.jcyqyjComboBox.TabIndex = 12;
            // 
            // zljdcmcComboBox
            // 
            this.zljdcmcComboBox.Location = new System.Drawing.Point(439, 51);
            this.zljdcmcComboBox.Name = LookupText(129998);
            this.zljdcmcComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zljdcmcComboBox.Properties.Items.AddRange(new object[] {
            LookupText(100490), LookupText(100502), LookupText(100514), LookupText(100526), LookupText(23378),
            LookupText(23390), LookupText(23402), LookupText(23414), LookupText(23426), LookupText(23438)});
            this.zljdcmcComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.zljdcmcComboBox.Size = new System.Drawing.Size(100, 20);
            this.zljdcmcComboBox.TabIndex = 5;
            // 
            // serialComboBox
            // 
            this.serialComboBox.Location = new System.Drawing.Point(556, 51);
            this.serialComboBox.Name = LookupText(130018);
            this.serialComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.serialComboBox.Properties.Items.AddRange(new object[] {
            LookupText(23478), LookupText(23484), LookupText(23490), LookupText(23496), LookupText(23502),
            LookupText(23508), LookupText(23514), LookupText(23520), LookupText(23526), LookupText(23532),
            LookupText(23540), LookupText(23548), LookupText(23556), LookupText(23564), LookupText(23572),
            LookupText(23580), LookupText(23588), LookupText(23596), LookupText(23604), LookupText(23612),
            LookupText(23620), LookupText(23628), LookupText(23636), LookupText(23644), LookupText(23652),
            LookupText(23660), LookupText(23668), LookupText(23676), LookupText(23684), LookupText(23692),
            LookupText(23700), LookupText(23708), LookupText(23716), LookupText(23724), LookupText(23732),
            LookupText(23740), LookupText(23748), LookupText(23756), LookupText(23764), LookupText(23772),
            LookupText(23780), LookupText(23788), LookupText(23796), LookupText(23804), LookupText(23812),
            LookupText(23820), LookupText(23828), LookupText(23836), LookupText(23844), LookupText(23852),
            LookupText(23860), LookupText(23868), LookupText(23876), LookupText(23884), LookupText(23892),
            LookupText(23900), LookupText(23908), LookupText(23916), LookupText(23924), LookupText(23932),
            LookupText(23940), LookupText(23948), LookupText(23956), LookupText(23964), LookupText(23972),
            LookupText(23980), LookupText(23988), LookupText(23996), LookupText(24004), LookupText(24012),
            LookupText(24020), LookupText(24028), LookupText(24036), LookupText(24044), LookupText(24052),
            LookupText(24060), LookupText(24068), LookupText(24076), LookupText(24084), LookupText(24092),
            LookupText(24100), LookupText(24108), LookupText(24116), LookupText(24124), LookupText(24132),
            LookupText(24140), LookupText(24148), LookupText(24156), LookupText(24164), LookupText(24172),
            LookupText(24180), LookupText(24188), LookupText(24196), LookupText(24204), LookupText(24212),
            LookupText(24220), LookupText(24228), LookupText(24236), LookupText(24244), LookupText(24252),
            LookupText(24262), LookupText(24272), LookupText(24282), LookupText(24292), LookupText(24302),
            LookupText(24312), LookupText(24322), LookupText(24332), LookupText(24342), LookupText(24352),
            LookupText(24362), LookupText(24372), LookupText(24382), LookupText(24392), LookupText(24402),
            LookupText(24412), LookupText(24422), LookupText(24432), LookupText(24442), LookupText(24452),
            LookupText(24462), LookupText(24472), LookupText(24482), LookupText(24492), LookupText(24502),
            LookupText(24512), LookupText(24522), LookupText(24532), LookupText(24542), LookupText(24552),
            LookupText(24562), LookupText(24572), LookupText(24582), LookupText(24592), LookupText(24602),
            LookupText(24612), LookupText(24622), LookupText(24632), LookupText(24642), LookupText(24652),
            LookupText(24662), LookupText(24672), LookupText(24682), LookupText(24692), LookupText(24702),
            LookupText(24712), LookupText(24722), LookupText(24732), LookupText(24742), LookupText(24752),
            LookupText(24762), LookupText(24772), LookupText(24782), LookupText(24792), LookupText(24802),
            LookupText(24812), LookupText(24822), LookupText(24832), LookupText(24842), LookupText(24852),
            LookupText(24862), LookupText(24872), LookupText(24882), LookupText(24892), LookupText(24902),
            LookupText(24912), LookupText(24922), LookupText(24932), LookupText(24942), LookupText(24952),
            LookupText(24962), LookupText(24972), LookupText(24982), LookupText(24992), LookupText(25002),
            LookupText(25012), LookupText(25022), LookupText(25032), LookupText(25042), LookupText(25052),
            LookupText(25062), LookupText(25072), LookupText(25082), LookupText(25092), LookupText(25102),
            LookupText(25112), LookupText(25122), LookupText(25132), LookupText(25142), LookupText(25152),
            LookupText(25162), LookupText(25172), LookupText(25182), LookupText(25192), LookupText(25202),
            LookupText(25212), LookupText(25222), LookupText(25232), LookupText(25242), LookupText(25252)});
            this.serialComboBox.Size = new System.Drawing.Size(42, 20);
            this.serialComboBox.TabIndex = 2;
            // 
            // closeButton
            // 
            this.closeButton.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Appearance.Options.UseFont = true;
            this.closeButton.Location = new System.Drawing.Point(896, 551);
            this.closeButton.Name = LookupText(7882);
            this.closeButton.Size = new System.Drawing.Size(70, 40);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = LookupText(7902);
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveButton.Appearance.Options.UseFont = true;
            this.saveButton.Location = new System.Drawing.Point(744, 551);
            this.saveButton.Name = LookupText(22954);
            this.saveButton.Size = new System.Drawing.Size(70, 40);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = LookupText(22972);
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // documentButton
            // 
            this.documentButton.Appearance.Font = new System.Drawing.Font(LookupText(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.documentButton.Appearance.Options.UseFont = true;
            this.documentButton.Location = new System.Drawing.Point(820, 551);
            this.documentButton.Name = LookupText(126464);
            this.documentButton.Size = new System.Drawing.Size(70, 40);
            this.documentButton.TabIndex = 1;
            this.documentButton.Text = LookupText(34876);
            this.documentButton.Click += new System.EventHandler(this.DocumentButton_Click);
            // 
            // zbzzTextEdit
            // 
            this.zbzzTextEdit.Location = new System.Drawing.Point(264, 51);
            this.zbzzTextEdit.Name = LookupText(130038);
            this.zbzzTextEdit.Size = new System.Drawing.Size(100, 20);
            this.zbzzTextEdit.TabIndex = 1;
            // 
            // CheckDocumentForm6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 603);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.scrollableControl);
            this.Controls.Add(this.headerLabel3);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.headerLabel2);
            this.Controls.Add(this.documentButton);
            this.Controls.Add(this.headerLabel1);
            this.Controls.Add(this.zxqjbmcTextEdit);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.zljdcmcComboBox);
            this.Controls.Add(this.serialComboBox);
            this.Controls.Add(this.zbzzTextEdit);
            this.Name = LookupText(130058);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = LookupText(58922);
            this.Load += new System.EventHandler(this.CheckDocumentForm6_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zxqjbmcTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjggxhTextEdit.Properties)).EndInit();
            this.scrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jcffTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zljdcggxhTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxqjTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxqjggxhTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcyjTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcrqDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcrqDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxbzrqDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zxbzrqDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yqsyjzComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxdsComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yqgyButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bxgyComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcxmCheckedComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syqjjbmcComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qdglComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jcyqyjComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zljdcmcComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zbzzTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The resolved value is cast to string. A non-string result makes the cast throw, while
        /// null passes through as null.
        /// </summary>
        private static string LookupText(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }
    }
}
