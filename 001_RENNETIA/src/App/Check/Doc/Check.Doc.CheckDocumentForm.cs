/*
 * Edits and saves a confirmation-notice record that is linked to a CheckProductDoc through that
 * document's ID. The constructor loads the record whose DocID matches the document, or builds an
 * unsaved one with defaults. The Load handler then binds the record's fields to the editors, so
 * edits go straight into that object. Save stamps the audit fields and persists the record through
 * NHDBHelper. Preview opens only once the record has an ID, which Save assigns the first time it
 * runs.
 */
using DevExpress.XtraEditors;
using TelriRa;
using System;
using System.Windows.Forms;
using RENNETIA;
using RENNETIA.Public;
using System.ServiceModel;
using RENNETIA.Common;
using App.Documents;



namespace App.Check.Doc
{
    public class CheckDocumentForm : XtraForm
    {
        /// <summary>
        /// The record being edited, shared by the bindings, Save and Preview.
        /// </summary>
        CPQRTZSForCheck o;
        CheckProduct mO;
        /// <summary>
        /// The document passed in; its ID is copied into o.DocID on every save.
        /// </summary>
        CheckProductDoc kO;

        private System.ComponentModel.IContainer components = null;
        private DateEdit dateEdit1;
        private LabelControl labelSampling;
        private TextEdit textContactPhone;
        private TextEdit textLXR;
        private XtraScrollableControl scrollPanel;
        private LabelControl labelContactPhone;
        private LabelControl labelInfo;
        private DateEdit dateSampling;
        private DateEdit txtxqxz;
        private LabelControl labelDate;
        private LabelControl labelTitle;
        private LabelControl labelBdjmc;
        private LabelControl labelContactName;
        private LabelControl labelXqxz;
        private TextEdit textContactName;
        private LabelControl labelName;
        private TextEdit textInfo;
        private ComboBoxEdit txtbdjmc;
        private SimpleButton btOK;
        private SimpleButton btCancel;
        private SimpleButton btPreview;

        public CheckDocumentForm(CheckProductDoc obj)
        {
            InitializeComponent();
            kO = obj;
            // The inspection record carries the document's ID as its DocID. If none is found, a new
            // one is prepared with defaults and is not stored until Save.
            o = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", obj.ID);

            if (o == null)
            {
                o = new CPQRTZSForCheck();
                o.LXDH = SysPublicObj.DWInfo.DH;
                o.LXR = SysPublicObj.CurrentUser.UserName;
                o.CYSJ = obj.CheckDate;
                // ZZRQ holds text rather than a DateTime, so the default takes the same yyyy-MM-dd
                // shape that the Parse handler below writes.
                o.ZZRQ = DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Bindings are added here, after InitializeComponent has created the editors, so they
            // attach once the form loads.
            this.Load += (a, b) =>
            {
                mO = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);
                CheckObjectForDoc kO2 = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);
                // The company name is only displayed; textLXR is read-only and not bound, so it is
                // never saved, and it stays blank when no matching object exists.
                if(kO2!=null)
                {
                    textLXR.Text = kO2.QYMDMC;
                }

                textContactName.DataBindings.Add("EditValue", o, "LXR");
                textContactPhone.DataBindings.Add("EditValue", o, "LXDH");
                dateSampling.DataBindings.Add("EditValue", o, "CYSJ");
                Binding zzrqBinding = dateEdit1.DataBindings.Add("EditValue", o, "ZZRQ");
                // A date picked in dateEdit1 is turned into its yyyy-MM-dd text before it reaches
                // ZZRQ; non-DateTime values pass through unchanged.
                zzrqBinding.Parse += (s, ev) =>
                {
                    if (ev.Value is DateTime)
                    {
                        ev.Value = ((DateTime)ev.Value).ToString("yyyy-MM-dd");
                    }
                };
                txtxqxz.DataBindings.Add("EditValue", o, "QRJZRQ");
                txtbdjmc.DataBindings.Add("EditValue", o, "BDJMC");
            };
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                o.DocID = kO.ID;
                // An empty ID marks a record that has never been saved.
                if(string.IsNullOrEmpty(o.ID))
                {
                    string g = Guid.NewGuid().ToString();
                    // The new ID is the GUID with its hyphens removed, 32 hex characters.
                    o.ID = g.Replace("-",""); 
                    o.CreatedBy = SysPublicObj.CurrentUser.Code;
                    o.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    o.CreatedDate = DateTime.Now;
                    o.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    o.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    o.ModifiedDate = DateTime.Now;
                    o.Version = 0;
                    o.DWID = SysPublicObj.DWInfo.DWID;
                    NHDBHelper.SaveOrUpdate(o);
                }
                else
                {
                    o.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    o.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    o.ModifiedDate = DateTime.Now;
                    // Each update adds one to the version: the first save writes 0, and a third
                    // save writes 2.
                    o.Version = o.Version + 1;
                    o.DWID = SysPublicObj.DWInfo.DWID;
                    NHDBHelper.SaveOrUpdate(o);
                }
                PublicObj.ShowMsg("保存成功");
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        private void btPreview_Click(object sender, System.EventArgs e)
        {

            WordprocessingPreview("fullpreview");
        }

        /// <summary>
        /// 内部文件预览
        /// </summary>
        private void WordprocessingPreview(string mode)
        {
            // A new record has no ID until Save runs, so Preview requires saving first.
            if (o == null || string.IsNullOrEmpty(o.ID))
            {
                PublicObj.ShowMsg("没有找到对应的记录");
                return;
            }
            // Passes o itself, so the preview shows its current in-memory values, including edits
            // made since the last save.
            new DocumentForm(mode, "产品确认通知书", o).Show();
        }

        private void btCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtbdjmc disables text entry, so BDJMC can only take one of the three listed items.
        /// </summary>
        private void InitializeComponent()
        {
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelSampling = new DevExpress.XtraEditors.LabelControl();
            this.textContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.textLXR = new DevExpress.XtraEditors.TextEdit();
            this.scrollPanel = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelContactPhone = new DevExpress.XtraEditors.LabelControl();
            this.labelInfo = new DevExpress.XtraEditors.LabelControl();
            this.dateSampling = new DevExpress.XtraEditors.DateEdit();
            this.txtxqxz = new DevExpress.XtraEditors.DateEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelBdjmc = new DevExpress.XtraEditors.LabelControl();
            this.labelContactName = new DevExpress.XtraEditors.LabelControl();
            this.labelXqxz = new DevExpress.XtraEditors.LabelControl();
            this.textContactName = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textInfo = new DevExpress.XtraEditors.TextEdit();
            this.txtbdjmc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btPreview = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLXR.Properties)).BeginInit();
            this.scrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateSampling.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSampling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxqxz.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxqxz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbdjmc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(156, 336);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEdit1.Size = new System.Drawing.Size(278, 20);
            this.dateEdit1.TabIndex = 3;
            // 
            // labelSampling
            // 
            this.labelSampling.Location = new System.Drawing.Point(97, 312);
            this.labelSampling.Name = "labelSampling";
            this.labelSampling.Size = new System.Drawing.Size(48, 14);
            this.labelSampling.TabIndex = 0;
            this.labelSampling.Text = "采样时间：";
            // 
            // textContactPhone
            // 
            this.textContactPhone.Location = new System.Drawing.Point(156, 282);
            this.textContactPhone.Name = "textContactPhone";
            this.textContactPhone.Size = new System.Drawing.Size(278, 20);
            this.textContactPhone.TabIndex = 1;
            // 
            // textLXR
            // 
            this.textLXR.Location = new System.Drawing.Point(156, 227);
            this.textLXR.Name = "textLXR";
            this.textLXR.Properties.ReadOnly = true;
            this.textLXR.Size = new System.Drawing.Size(278, 20);
            this.textLXR.TabIndex = 1;
            // 
            // scrollPanel
            // 
            this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollPanel.Controls.Add(this.btCancel);
            this.scrollPanel.Controls.Add(this.labelContactPhone);
            this.scrollPanel.Controls.Add(this.labelInfo);
            this.scrollPanel.Controls.Add(this.btPreview);
            this.scrollPanel.Controls.Add(this.btOK);
            this.scrollPanel.Controls.Add(this.dateSampling);
            this.scrollPanel.Controls.Add(this.dateEdit1);
            this.scrollPanel.Controls.Add(this.txtxqxz);
            this.scrollPanel.Controls.Add(this.labelSampling);
            this.scrollPanel.Controls.Add(this.textContactPhone);
            this.scrollPanel.Controls.Add(this.textLXR);
            this.scrollPanel.Controls.Add(this.labelDate);
            this.scrollPanel.Controls.Add(this.labelTitle);
            this.scrollPanel.Controls.Add(this.labelBdjmc);
            this.scrollPanel.Controls.Add(this.labelContactName);
            this.scrollPanel.Controls.Add(this.labelXqxz);
            this.scrollPanel.Controls.Add(this.textContactName);
            this.scrollPanel.Controls.Add(this.labelName);
            this.scrollPanel.Controls.Add(this.textInfo);
            this.scrollPanel.Controls.Add(this.txtbdjmc);
            this.scrollPanel.Location = new System.Drawing.Point(-3, 1);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(819, 533);
            this.scrollPanel.TabIndex = 27;
            // 
            // labelContactPhone
            // 
            this.labelContactPhone.Location = new System.Drawing.Point(97, 285);
            this.labelContactPhone.Name = "labelContactPhone";
            this.labelContactPhone.Size = new System.Drawing.Size(48, 14);
            this.labelContactPhone.TabIndex = 20;
            this.labelContactPhone.Text = "联系电话：";
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(68, 202);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(77, 14);
            this.labelInfo.TabIndex = 20;
            this.labelInfo.Text = "信息：";
            // 
            // dateSampling
            // 
            this.dateSampling.EditValue = null;
            this.dateSampling.Location = new System.Drawing.Point(156, 309);
            this.dateSampling.Name = "dateSampling";
            this.dateSampling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSampling.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateSampling.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateSampling.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateSampling.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateSampling.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateSampling.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateSampling.Size = new System.Drawing.Size(278, 20);
            this.dateSampling.TabIndex = 2;
            // 
            // txtxqxz
            // 
            this.txtxqxz.EditValue = null;
            this.txtxqxz.Location = new System.Drawing.Point(156, 363);
            this.txtxqxz.Name = "txtxqxz";
            this.txtxqxz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtxqxz.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtxqxz.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtxqxz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtxqxz.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtxqxz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtxqxz.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtxqxz.Size = new System.Drawing.Size(278, 20);
            this.txtxqxz.TabIndex = 4;
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(73, 339);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(72, 14);
            this.labelDate.TabIndex = 0;
            this.labelDate.Text = "制作日期：";
            // 
            // labelTitle
            // 
            this.labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(310, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(203, 35);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "产品确认通知书";
            // 
            // labelBdjmc
            // 
            this.labelBdjmc.Location = new System.Drawing.Point(121, 393);
            this.labelBdjmc.Name = "labelBdjmc";
            this.labelBdjmc.Size = new System.Drawing.Size(24, 14);
            this.labelBdjmc.TabIndex = 0;
            this.labelBdjmc.Text = "名称：";
            // 
            // labelContactName
            // 
            this.labelContactName.Location = new System.Drawing.Point(109, 257);
            this.labelContactName.Name = "labelContactName";
            this.labelContactName.Size = new System.Drawing.Size(36, 14);
            this.labelContactName.TabIndex = 0;
            this.labelContactName.Text = "联系人：";
            // 
            // labelXqxz
            // 
            this.labelXqxz.Location = new System.Drawing.Point(97, 366);
            this.labelXqxz.Name = "labelXqxz";
            this.labelXqxz.Size = new System.Drawing.Size(48, 14);
            this.labelXqxz.TabIndex = 0;
            this.labelXqxz.Text = "限期：";
            // 
            // textContactName
            // 
            this.textContactName.Location = new System.Drawing.Point(156, 254);
            this.textContactName.Name = "textContactName";
            this.textContactName.Size = new System.Drawing.Size(278, 20);
            this.textContactName.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(109, 230);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(36, 14);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "企业名称：";
            // 
            // textInfo
            // 
            this.textInfo.Location = new System.Drawing.Point(156, 199);
            this.textInfo.Name = "textInfo";
            this.textInfo.Properties.ReadOnly = true;
            this.textInfo.Size = new System.Drawing.Size(278, 20);
            this.textInfo.TabIndex = 21;
            // 
            // txtbdjmc
            // 
            this.txtbdjmc.Location = new System.Drawing.Point(156, 390);
            this.txtbdjmc.Name = "txtbdjmc";
            this.txtbdjmc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbdjmc.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtbdjmc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtbdjmc.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.txtbdjmc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtbdjmc.Properties.Items.AddRange(new object[] {
            "选项一",
            "选项二",
            "选项三"});
            this.txtbdjmc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtbdjmc.Size = new System.Drawing.Size(278, 20);
            this.txtbdjmc.TabIndex = 5;
            // 
            // btOK
            // 
            this.btOK.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.Appearance.Options.UseFont = true;
            this.btOK.Location = new System.Drawing.Point(480, 455);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(70, 40);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "保存";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.Appearance.Options.UseFont = true;
            this.btCancel.Location = new System.Drawing.Point(636, 455);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(70, 40);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btPreview
            // 
            this.btPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPreview.Appearance.Options.UseFont = true;
            this.btPreview.Location = new System.Drawing.Point(560, 455);
            this.btPreview.Name = "btPreview";
            this.btPreview.Size = new System.Drawing.Size(70, 40);
            this.btPreview.TabIndex = 1;
            this.btPreview.Text = "预览";
            this.btPreview.Click += new System.EventHandler(this.btPreview_Click);
            // 
            // CheckDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 598);
            this.Controls.Add(this.scrollPanel);
            this.Name = "CheckDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品确认通知书";
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLXR.Properties)).EndInit();
            this.scrollPanel.ResumeLayout(false);
            this.scrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateSampling.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSampling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxqxz.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxqxz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbdjmc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
