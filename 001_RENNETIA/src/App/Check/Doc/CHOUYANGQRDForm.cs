/*
 * A window for viewing, editing, saving and printing a CHOUYANGQRD record that belongs to one
 * CheckProductDoc. The constructor loads the record by the doc's ID, or creates a new one, and
 * then copies current values into it from the doc, its CheckObjectForDoc and its CheckProduct. On
 * Load, ten text editors are bound to properties of that record. Save stamps the audit fields and
 * persists the record. Both print buttons need a non-empty ID, so the record must have been saved
 * first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NHibernate.Criterion;

using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;

using App.Documents;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using RENNETIA;


namespace App.Check.Doc
{
    public class CHOUYANGQRDForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the controls only. chouyangObject stays null, so both print buttons fall through
        /// to the "save first" message.
        /// </summary>
        public CHOUYANGQRDForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The doc passed to the constructor; printing later reads its CheckDate.
        /// </summary>
        private CheckProductDoc checkProductDocObject = null;
        /// <summary>
        /// Loaded by DocID in the constructor; supplies CheckObjectMC there and the DH value drawn
        /// on the printed page.
        /// </summary>
        private CheckObjectForDoc chkObj = null;


        /// <summary>
        /// The one record this form binds, saves and prints; every handler reads or writes this
        /// same instance.
        /// </summary>
        private CHOUYANGQRD chouyangObject = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit txtRow9;
        private DevExpress.XtraEditors.TextEdit txtRow3;
        private DevExpress.XtraEditors.TextEdit txtRow8;
        private DevExpress.XtraEditors.TextEdit txtRow6;
        private DevExpress.XtraEditors.TextEdit txtRow5;
        private DevExpress.XtraEditors.TextEdit txtRow7;
        private DevExpress.XtraEditors.TextEdit txtRow2;
        private DevExpress.XtraEditors.TextEdit txtRow4;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.TextEdit txtRow1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblRow5;
        private DevExpress.XtraEditors.LabelControl lblRow1;
        private DevExpress.XtraEditors.LabelControl lblRow3;
        private DevExpress.XtraEditors.XtraScrollableControl scrollMain;
        private DevExpress.XtraEditors.GroupControl grpMain;
        private DevExpress.XtraEditors.LabelControl lblRow2;
        private DevExpress.XtraEditors.LabelControl lblRow9;
        private DevExpress.XtraEditors.LabelControl lblRow6;
        private DevExpress.XtraEditors.LabelControl lblRow4;
        private DevExpress.XtraEditors.LabelControl lblRow8;
        private DevExpress.XtraEditors.LabelControl lblRow7;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnPrint1;

        /// <summary>
        /// Lookups by "DocID" come first, so an existing record is reused. The copy step that
        /// follows overwrites its stored values every time the form opens, and those changes
        /// persist on the next save.
        /// </summary>
        public CHOUYANGQRDForm(CheckProductDoc obj)
        {
            this.InitializeComponent();
            this.checkProductDocObject = obj;
            chouyangObject = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", obj.ID);
            chkObj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);
            CheckProduct ckpdObject = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);

            if (chouyangObject == null)
            {

                // A new record gets only DocID here; its ID stays empty until the first save,
                // which is how Save and both print buttons tell new from stored.
                chouyangObject = new CHOUYANGQRD();
                chouyangObject.DocID = obj.ID;
            }
            chouyangObject.CheckProductID = ckpdObject.ID;
            chouyangObject.ProductName = ckpdObject.ProductName;
            chouyangObject.ProductType = obj.ProductType;
            chouyangObject.CheckObjectMC = chkObj.QYMDMC;
            chouyangObject.SCRQPH = obj.SCRQPH;
            chouyangObject.SCDW = ckpdObject.SCDW;
            chouyangObject.GHDW = obj.GHDW;
            chouyangObject.GHRDH = obj.GHRDH;
            chouyangObject.GMFS = obj.GMFS;
            chouyangObject.GMPZ = obj.GMPZ;
            chouyangObject.JHSJ = obj.JHSJ;
            // Puts obj.JHSL followed by obj.JHSLDW into the single string property; printing shows
            // it unchanged.
            chouyangObject.JHSL = obj.JHSL + obj.JHSLDW;
        }

        /// <summary>
        /// Control names, captions and the binding property names are all resolved through this
        /// lookup and cast to string.
        /// </summary>
        private static string GetResourceString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Binding runs here rather than in the constructor, so the editors show the values the
        /// constructor already copied in. The bindings are two-way, so edits flow back into
        /// chouyangObject and are persisted by Save.
        /// </summary>
        private void CHOUYANGQRDForm_Load(object sender, EventArgs e)
        {
            #region 数据绑定

            this.txtHeader.DataBindings.Add("Text", this.chouyangObject, GetResourceString(123942));
            this.txtRow1.DataBindings.Add("Text", this.chouyangObject, GetResourceString(21750));
            this.txtRow2.DataBindings.Add("Text", this.chouyangObject, GetResourceString(22030));
            this.txtRow3.DataBindings.Add("Text", this.chouyangObject, GetResourceString(21810));
            this.txtRow4.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112766));
            this.txtRow5.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112778));
            this.txtRow6.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112790));
            this.txtRow7.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112754));
            this.txtRow8.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112726));
            this.txtRow9.DataBindings.Add("Text", this.chouyangObject, GetResourceString(112804));

            #endregion
        }

        /// <summary>
        /// A non-empty ID marks a stored record: only the modifier fields change and Version goes
        /// up by one. Otherwise an ID is generated and creator, modifier and Version 0 are set.
        /// Dates keep only the day part via DateTime.Now.Date. DWID is reassigned on both paths.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(chouyangObject.ID))
                {
                    chouyangObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    chouyangObject.ModifiedDate = DateTime.Now.Date;
                    chouyangObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    chouyangObject.Version += 1;
                }
                else
                {
                    // Builds the key from a new GUID string with every occurrence of one
                    // resource-defined substring removed.
                    chouyangObject.ID = Guid.NewGuid().ToString().Replace(GetResourceString(21422), "");
                    chouyangObject.CreatedDate = DateTime.Now.Date;
                    chouyangObject.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    chouyangObject.CreatedBy = SysPublicObj.CurrentUser.Code;
                    chouyangObject.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    chouyangObject.ModifiedDate = DateTime.Now.Date;
                    chouyangObject.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    chouyangObject.Version = 0;
                }
                chouyangObject.DWID = SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate(chouyangObject);
                PublicObj.ShowMsg("保存成功！");
            }
            catch (Exception ex)
            {
                // Any exception from the save path is shown to the user instead of propagating.
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Prints only after the user confirms the print dialog. Print raises PrintPage once per
        /// page, and document_PrintPage does the drawing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument document = null;
            if (chouyangObject != null && !string.IsNullOrEmpty(chouyangObject.ID))
            {
                document = new System.Drawing.Printing.PrintDocument();
                document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.document_PrintPage);
                System.Windows.Forms.PrintDialog printDialog = new PrintDialog();
                printDialog.Document = document;
                System.Windows.Forms.DialogResult result = printDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    document.Print();
                }
            }
            else
            {
                PublicObj.ShowMsg("请先保存。");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a separate, non-modal DocumentForm for the saved record, passing two resource
        /// strings with it.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            if (chouyangObject != null && !string.IsNullOrEmpty(chouyangObject.ID))
            {
                new DocumentForm(GetResourceString(58888), GetResourceString(2654), chouyangObject).Show();
            }
            else
            {
                PublicObj.ShowMsg("请先保存。");
            }


        }

        /// <summary>
        /// Turns a null value into "" so every DrawString call below receives a string.
        /// </summary>
        private string NullToEmpty(string tmp)
        {
            return string.IsNullOrEmpty(tmp) ? "" : tmp;
        }

        /// <summary>
        /// PageUnit is set to millimetres, so every coordinate is in mm, while the font size of
        /// 10.5 stays in points. HasMorePages is never set and defaults to false, so one page is
        /// printed.
        /// </summary>
        private void document_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // Field values start at x = 65, y = 70; each later value moves down by lineHeight plus
            // an extra gap.
            float top = 70f;
            float left = 65f;
            float lineHeight = 10f;
            System.Drawing.Font font = new Font("宋体", 10.5f);
            string str_tmp = "";

            str_tmp = this.NullToEmpty(chouyangObject.CheckObjectMC) + GetResourceString(8438);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, 20f, 45f, new StringFormat());

            str_tmp = this.NullToEmpty(chouyangObject.ProductName);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top += lineHeight;
            str_tmp = this.NullToEmpty(chouyangObject.SCRQPH);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            // Worked positions: ProductName 70, SCRQPH 80, SCDW 92, GMFS 106, GHDW 116, GHRDH 130,
            // JHSJ 143, JHSL 155, GMPZ 168.
            top = top + lineHeight + 2f;
            str_tmp = this.NullToEmpty(chouyangObject.SCDW);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top = top + lineHeight + 4f;
            str_tmp = this.NullToEmpty(chouyangObject.GMFS);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top += lineHeight;
            str_tmp = this.NullToEmpty(chouyangObject.GHDW);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top = top + lineHeight + 4f;
            str_tmp = this.NullToEmpty(chouyangObject.GHRDH);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top = top + lineHeight + 3f;
            str_tmp = this.NullToEmpty(chouyangObject.JHSJ);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top = top + lineHeight + 2f;
            str_tmp = this.NullToEmpty(chouyangObject.JHSL);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());
            top = top + lineHeight + 3f;
            str_tmp = this.NullToEmpty(chouyangObject.GMPZ);
            e.Graphics.DrawString(str_tmp, font, Brushes.Black, left, top, new StringFormat());

            // 168 + 52 puts the date row at y = 220.
            top += 52f;

            // CheckDate is stored as text and is parsed with the current culture's date rules.
            DateTime tmpdate = DateTime.Parse(checkProductDocObject.CheckDate);

            // Year, month and day are drawn twice on the same row, first at x = 30/50/62 and then
            // at x = 120/140/155.
            e.Graphics.DrawString(tmpdate.Year.ToString(), font, Brushes.Black, 30, top, new StringFormat());
            e.Graphics.DrawString(tmpdate.Month.ToString(), font, Brushes.Black, 50, top, new StringFormat());
            e.Graphics.DrawString(tmpdate.Day.ToString(), font, Brushes.Black, 62, top, new StringFormat());

            e.Graphics.DrawString(tmpdate.Year.ToString(), font, Brushes.Black, 120, top, new StringFormat());
            e.Graphics.DrawString(tmpdate.Month.ToString(), font, Brushes.Black, 140, top, new StringFormat());
            e.Graphics.DrawString(tmpdate.Day.ToString(), font, Brushes.Black, 155, top, new StringFormat());

            string DH = chkObj.DH;
            // Drawn 22 mm above the date row, at y = 198.
            e.Graphics.DrawString(DH, font, Brushes.Black, 45, top - 22f, new StringFormat());
        }

        /// <summary>
        /// Standard designer disposal: releases the component container when there is one, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the designer controls. Inside grpMain, each txtRowN sits at x = 198 with its
        /// label to the left on the same row. txtRow1 is disabled, so it is display-only. The
        /// buttons are wired to their handlers, and Load is wired to the binding method.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtRow9 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow3 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow8 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow6 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow5 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow7 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow2 = new DevExpress.XtraEditors.TextEdit();
            this.txtRow4 = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtRow1 = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblRow5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow3 = new DevExpress.XtraEditors.LabelControl();
            this.scrollMain = new DevExpress.XtraEditors.XtraScrollableControl();
            this.grpMain = new DevExpress.XtraEditors.GroupControl();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.lblRow2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow6 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRow7 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow1.Properties)).BeginInit();
            this.scrollMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRow9
            // 
            this.txtRow9.Location = new System.Drawing.Point(198, 374);
            this.txtRow9.Name = GetResourceString(126536);
            this.txtRow9.Size = new System.Drawing.Size(307, 20);
            this.txtRow9.TabIndex = 9;
            // 
            // txtRow3
            // 
            this.txtRow3.Location = new System.Drawing.Point(198, 164);
            this.txtRow3.Name = GetResourceString(106120);
            this.txtRow3.Size = new System.Drawing.Size(307, 20);
            this.txtRow3.TabIndex = 3;
            // 
            // txtRow8
            // 
            this.txtRow8.Location = new System.Drawing.Point(198, 339);
            this.txtRow8.Name = GetResourceString(115296);
            this.txtRow8.Size = new System.Drawing.Size(307, 20);
            this.txtRow8.TabIndex = 8;
            // 
            // txtRow6
            // 
            this.txtRow6.Location = new System.Drawing.Point(198, 269);
            this.txtRow6.Name = GetResourceString(114914);
            this.txtRow6.Size = new System.Drawing.Size(307, 20);
            this.txtRow6.TabIndex = 6;
            // 
            // txtRow5
            // 
            this.txtRow5.Location = new System.Drawing.Point(198, 234);
            this.txtRow5.Name = GetResourceString(114896);
            this.txtRow5.Size = new System.Drawing.Size(307, 20);
            this.txtRow5.TabIndex = 5;
            // 
            // txtRow7
            // 
            this.txtRow7.Location = new System.Drawing.Point(198, 304);
            this.txtRow7.Name = GetResourceString(126554);
            this.txtRow7.Size = new System.Drawing.Size(307, 20);
            this.txtRow7.TabIndex = 7;
            // 
            // txtRow2
            // 
            this.txtRow2.Location = new System.Drawing.Point(198, 129);
            this.txtRow2.Name = GetResourceString(126104);
            this.txtRow2.Size = new System.Drawing.Size(307, 20);
            this.txtRow2.TabIndex = 2;
            // 
            // txtRow4
            // 
            this.txtRow4.Location = new System.Drawing.Point(198, 199);
            this.txtRow4.Name = GetResourceString(126572);
            this.txtRow4.Size = new System.Drawing.Size(307, 20);
            this.txtRow4.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(246, 12);
            this.btnClose.Name = GetResourceString(7882);
            this.btnClose.Size = new System.Drawing.Size(70, 40);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = GetResourceString(7902);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtRow1
            // 
            this.txtRow1.Enabled = false;
            this.txtRow1.Location = new System.Drawing.Point(198, 94);
            this.txtRow1.Name = GetResourceString(126162);
            this.txtRow1.Size = new System.Drawing.Size(307, 20);
            this.txtRow1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(18, 12);
            this.btnSave.Name = GetResourceString(22954);
            this.btnSave.Size = new System.Drawing.Size(70, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = GetResourceString(22972);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(221, 68);
            this.lblTitle.Name = GetResourceString(23146);
            this.lblTitle.Size = new System.Drawing.Size(406, 35);
            this.lblTitle.TabIndex = 16;
            this.lblTitle.Text = GetResourceString(126590);
            // 
            // lblRow5
            // 
            this.lblRow5.Location = new System.Drawing.Point(144, 237);
            this.lblRow5.Name = GetResourceString(115030);
            this.lblRow5.Size = new System.Drawing.Size(48, 14);
            this.lblRow5.TabIndex = 4;
            this.lblRow5.Text = GetResourceString(115062);
            // 
            // lblRow1
            // 
            this.lblRow1.Location = new System.Drawing.Point(127, 97);
            this.lblRow1.Name = GetResourceString(34458);
            this.lblRow1.Size = new System.Drawing.Size(65, 14);
            this.lblRow1.TabIndex = 0;
            this.lblRow1.Text = GetResourceString(21734);
            // 
            // lblRow3
            // 
            this.lblRow3.Location = new System.Drawing.Point(120, 167);
            this.lblRow3.Name = GetResourceString(5152);
            this.lblRow3.Size = new System.Drawing.Size(72, 14);
            this.lblRow3.TabIndex = 0;
            this.lblRow3.Text = GetResourceString(126626);
            // 
            // scrollMain
            // 
            this.scrollMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollMain.Controls.Add(this.grpMain);
            this.scrollMain.Location = new System.Drawing.Point(0, 120);
            this.scrollMain.Name = GetResourceString(21510);
            this.scrollMain.Size = new System.Drawing.Size(914, 479);
            this.scrollMain.TabIndex = 18;
            // 
            // grpMain
            // 
            this.grpMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMain.Controls.Add(this.txtHeader);
            this.grpMain.Controls.Add(this.lblNote);
            this.grpMain.Controls.Add(this.txtRow9);
            this.grpMain.Controls.Add(this.txtRow3);
            this.grpMain.Controls.Add(this.txtRow8);
            this.grpMain.Controls.Add(this.txtRow6);
            this.grpMain.Controls.Add(this.txtRow5);
            this.grpMain.Controls.Add(this.txtRow7);
            this.grpMain.Controls.Add(this.txtRow2);
            this.grpMain.Controls.Add(this.txtRow4);
            this.grpMain.Controls.Add(this.txtRow1);
            this.grpMain.Controls.Add(this.lblRow5);
            this.grpMain.Controls.Add(this.lblRow1);
            this.grpMain.Controls.Add(this.lblRow3);
            this.grpMain.Controls.Add(this.lblRow2);
            this.grpMain.Controls.Add(this.lblRow9);
            this.grpMain.Controls.Add(this.lblRow6);
            this.grpMain.Controls.Add(this.lblRow4);
            this.grpMain.Controls.Add(this.lblRow8);
            this.grpMain.Controls.Add(this.lblRow7);
            this.grpMain.Location = new System.Drawing.Point(33, 3);
            this.grpMain.Name = GetResourceString(114598);
            this.grpMain.ShowCaption = false;
            this.grpMain.Size = new System.Drawing.Size(833, 464);
            this.grpMain.TabIndex = 12;
            this.grpMain.Text = GetResourceString(114598);
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(90, 22);
            this.txtHeader.Name = GetResourceString(125896);
            this.txtHeader.Size = new System.Drawing.Size(310, 20);
            this.txtHeader.TabIndex = 0;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(158, 61);
            this.lblNote.Name = GetResourceString(22848);
            this.lblNote.Size = new System.Drawing.Size(288, 14);
            this.lblNote.TabIndex = 22;
            this.lblNote.Text = GetResourceString(126642);
            // 
            // lblRow2
            // 
            this.lblRow2.Location = new System.Drawing.Point(115, 132);
            this.lblRow2.Name = GetResourceString(25698);
            this.lblRow2.Size = new System.Drawing.Size(77, 14);
            this.lblRow2.TabIndex = 2;
            this.lblRow2.Text = GetResourceString(78782);
            // 
            // lblRow9
            // 
            this.lblRow9.Location = new System.Drawing.Point(132, 377);
            this.lblRow9.Name = GetResourceString(25622);
            this.lblRow9.Size = new System.Drawing.Size(60, 14);
            this.lblRow9.TabIndex = 7;
            this.lblRow9.Text = GetResourceString(115232);
            // 
            // lblRow6
            // 
            this.lblRow6.Location = new System.Drawing.Point(108, 272);
            this.lblRow6.Name = GetResourceString(115130);
            this.lblRow6.Size = new System.Drawing.Size(84, 14);
            this.lblRow6.TabIndex = 8;
            this.lblRow6.Text = GetResourceString(115278);
            // 
            // lblRow4
            // 
            this.lblRow4.Location = new System.Drawing.Point(144, 202);
            this.lblRow4.Name = GetResourceString(115188);
            this.lblRow4.Size = new System.Drawing.Size(48, 14);
            this.lblRow4.TabIndex = 3;
            this.lblRow4.Text = GetResourceString(115220);
            // 
            // lblRow8
            // 
            this.lblRow8.Location = new System.Drawing.Point(144, 342);
            this.lblRow8.Name = GetResourceString(34406);
            this.lblRow8.Size = new System.Drawing.Size(48, 14);
            this.lblRow8.TabIndex = 6;
            this.lblRow8.Text = GetResourceString(115074);
            // 
            // lblRow7
            // 
            this.lblRow7.Location = new System.Drawing.Point(144, 307);
            this.lblRow7.Name = GetResourceString(115246);
            this.lblRow7.Size = new System.Drawing.Size(48, 14);
            this.lblRow7.TabIndex = 5;
            this.lblRow7.Text = GetResourceString(115162);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(94, 12);
            this.btnPrint.Name = GetResourceString(11466);
            this.btnPrint.Size = new System.Drawing.Size(70, 40);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = GetResourceString(34988);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrint1
            // 
            this.btnPrint1.Appearance.Font = new System.Drawing.Font(GetResourceString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint1.Appearance.Options.UseFont = true;
            this.btnPrint1.Location = new System.Drawing.Point(170, 12);
            this.btnPrint1.Name = GetResourceString(126464);
            this.btnPrint1.Size = new System.Drawing.Size(70, 40);
            this.btnPrint1.TabIndex = 2;
            this.btnPrint1.Text = GetResourceString(34876);
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // CHOUYANGQRDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 603);
            this.Controls.Add(this.btnPrint1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.scrollMain);
            this.Name = GetResourceString(130130);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = GetResourceString(2654);
            this.Load += new System.EventHandler(this.CHOUYANGQRDForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRow9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRow1.Properties)).EndInit();
            this.scrollMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
