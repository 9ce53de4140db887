/*
 * Edits and prints one CHOUYANGQRD record tied to a CheckProductDoc. The constructor finds or
 * creates the record by the document's ID and refreshes its fields from the check document, its
 * CheckProduct and its CheckObjectForDoc. Load then binds the text boxes to that same object, so
 * edits go straight into it. Save assigns an ID and audit fields and persists the record, and both
 * print buttons refuse to act until that ID exists. Direct printing draws the record's fields at
 * fixed millimetre positions on one page, adding the check date from CheckDoc and DH from the
 * check object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelriRa;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using RENNETIA;
using RENNETIA.Public;
using RENNETIA.Common;
using App.Documents;
using NHibernate.Criterion;

namespace App.Check.Doc
{
    public partial class CHOUYANGQRDFormHN : XtraForm
    {
        /// <summary>
        /// Kept so the page drawing can read CheckDate; set only by the constructor that takes a
        /// CheckProductDoc.
        /// </summary>
        CheckProductDoc CheckDoc = null;
        /// <summary>
        /// Source of CheckObjectMC at construction and of DH at print time.
        /// </summary>
        CheckObjectForDoc objct = null;
        /// <summary>
        /// The record being edited, shared by the bindings, save and both print paths. Its ID stays
        /// empty until the first save, which the print buttons use as their "saved" test.
        /// </summary>
        CHOUYANGQRD currentDoc = null;
        public CHOUYANGQRDFormHN()
        {
            InitializeComponent();
        }


        public CHOUYANGQRDFormHN(CheckProductDoc obj)
        {
            InitializeComponent();
            this.CheckDoc = obj;
            // All lookups use the check document's ID as the key. A new record gets a fresh ID on
            // first save and stores obj.ID in DocID, by which it is found again.
            currentDoc = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", obj.ID);
            objct = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);
            if (currentDoc == null)
            {
                currentDoc = new CHOUYANGQRD();
                currentDoc.DocID = obj.ID;
            }
            // product and objct are used without a null check, so a missing CheckProduct or
            // CheckObjectForDoc row makes construction throw. These copies also run for an
            // existing record, so the source documents' current values replace the loaded ones in
            // memory.
            currentDoc.CheckProductID = product.ID;
            currentDoc.ProductName = product.ProductName;
            currentDoc.ProductType = obj.ProductType;
            currentDoc.CheckObjectMC = objct.QYMDMC;
            currentDoc.SCRQPH = obj.SCRQPH;
            currentDoc.SCDW = product.SCDW;
            currentDoc.GHDW = obj.GHDW;
            currentDoc.GHRDH = obj.GHRDH;
            currentDoc.GMFS = obj.GMFS;
            currentDoc.GMPZ = obj.GMPZ;
            currentDoc.JHSJ = obj.JHSJ;
            // Quantity and unit are joined as text, e.g. 50 and "m" give "50m".
            currentDoc.JHSL = obj.JHSL + obj.JHSLDW;
        }
  
        private void CHOUYANGQRDFormHN_Load(object sender, EventArgs e)
        {
            // Bindings target the object the constructor filled. JHSJ and JHSL have no text box
            // but are still printed, and txtInspector writes HNHJCJCR.
            txtGMPZ.DataBindings.Add("Text", currentDoc, "GMPZ");
            txtGMFS.DataBindings.Add("Text", currentDoc, "GMFS");
            txtGHDW.DataBindings.Add("Text", currentDoc, "GHDW");
            txtProductName.DataBindings.Add("Text", currentDoc, "ProductName");
            txtGHRDH.DataBindings.Add("Text", currentDoc, "GHRDH");
            txtSCRQPH.DataBindings.Add("Text", currentDoc, "SCRQPH");
            txtCheckObjectMC.DataBindings.Add("Text", currentDoc, "CheckObjectMC");
            txtSCDW.DataBindings.Add("Text", currentDoc, "SCDW");
            txtProductType.DataBindings.Add("Text", currentDoc, "ProductType");
            txtInspector.DataBindings.Add("Text", currentDoc, "HNHJCJCR");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ID marks a record never saved. It gets a 32-character hex ID (a GUID
                // with its dashes stripped), Version 0 and creation fields. Later saves only raise
                // Version and update the modified fields, and all dates keep the day only.
                if (string.IsNullOrEmpty(currentDoc.ID))
                {
                    currentDoc.ID = Guid.NewGuid().ToString().Replace("-", "");
                    currentDoc.Version = 0;
                    currentDoc.CreatedDate = DateTime.Now.Date;
                    currentDoc.CreatedBy = SysPublicObj.CurrentUser.Code;
                    currentDoc.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    currentDoc.ModifiedDate = DateTime.Now.Date;
                    currentDoc.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                }
                else
                {
                    currentDoc.Version += 1;
                    currentDoc.ModifiedDate = DateTime.Now.Date;
                    currentDoc.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                }
                // DWID is rewritten from the current session on every save, new or existing.
                currentDoc.DWID = SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate(currentDoc);
                PublicObj.ShowMsg((string)Resources3.StringTable.Resolve(21428));
            }
            catch (Exception ex)
            {
                // Errors are shown and the form stays open. The generated ID is already set by
                // then, so the next click takes the update branch.
                PublicObj.ShowError(ex);
            }
      
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (currentDoc == null || string.IsNullOrEmpty(currentDoc.ID))
            {
                PublicObj.ShowMsg("未保存！无法打印！");
                return;
            }
            // The document form receives the live bound object, including edits made since the
            // last save.
            new DocumentForm((string)Resources3.StringTable.Resolve(58888), (string)Resources3.StringTable.Resolve(2654), currentDoc).Show();
        }

        #region 打印功能

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // All coordinates below are millimetres. Traced with x = 65: ProductName at y 70,
            // SCRQPH 80, SCDW 92, GMFS 106, GHDW 116, GHRDH 130, JHSJ 143, JHSL 155, GMPZ 168.
            // Each gap is 10 mm plus 0 to 4 mm, so changing one shifts every field below it.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            float y = 70f;
            float x = 65f;
            float lineHeight = 10f;
            System.Drawing.Font font = new System.Drawing.Font("宋体", 10.5f);
            // Placed at the fixed point (20, 45), apart from the field column.
            e.Graphics.DrawString(ToDbc(currentDoc.CheckObjectMC) + (string)Resources3.StringTable.Resolve(8438), font, System.Drawing.Brushes.Black, 20f, 45f, new StringFormat());
            e.Graphics.DrawString(ToDbc(currentDoc.ProductName), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y += lineHeight;
            e.Graphics.DrawString(ToDbc(currentDoc.SCRQPH), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 2f;
            e.Graphics.DrawString(ToDbc(currentDoc.SCDW), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 4f;
            e.Graphics.DrawString(ToDbc(currentDoc.GMFS), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y += lineHeight;
            e.Graphics.DrawString(ToDbc(currentDoc.GHDW), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 4f;
            e.Graphics.DrawString(ToDbc(currentDoc.GHRDH), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 3f;
            e.Graphics.DrawString(ToDbc(currentDoc.JHSJ), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 2f;
            e.Graphics.DrawString(ToDbc(currentDoc.JHSL), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            y = y + lineHeight + 3f;
            e.Graphics.DrawString(ToDbc(currentDoc.GMPZ), font, System.Drawing.Brushes.Black, x, y, new StringFormat());
            // Leaves y at 220 for the date row.
            y += 52f;

            // DateTime.Parse reads with the current culture and throws FormatException if
            // CheckDate cannot be parsed.
            DateTime checkDate = DateTime.Parse(CheckDoc.CheckDate);
            // The same date is drawn twice, at x 30/50/62 and at 120/140/155.
            e.Graphics.DrawString(checkDate.Year.ToString(), font, System.Drawing.Brushes.Black, 30f, y, new StringFormat());//年
            e.Graphics.DrawString(checkDate.Month.ToString(), font, System.Drawing.Brushes.Black, 50f, y, new StringFormat());//月
            e.Graphics.DrawString(checkDate.Day.ToString(), font, System.Drawing.Brushes.Black, 62f, y, new StringFormat());//日
            e.Graphics.DrawString(checkDate.Year.ToString(), font, System.Drawing.Brushes.Black, 120f, y, new StringFormat());
            e.Graphics.DrawString(checkDate.Month.ToString(), font, System.Drawing.Brushes.Black, 140f, y, new StringFormat());
            e.Graphics.DrawString(checkDate.Day.ToString(), font, System.Drawing.Brushes.Black, 155f, y, new StringFormat());

            // DH sits 22 mm above the date row, at y 198, and does not pass through ToDbc.
            e.Graphics.DrawString(objct.DH, font, System.Drawing.Brushes.Black, 45f, y - 22f, new StringFormat());
        }
        #endregion

        //打印机选择
        private void btnDirectPrint_Click(object sender, EventArgs e)
        {
            if (currentDoc != null && !string.IsNullOrEmpty(currentDoc.ID))
            {
                // A new PrintDocument is made per click. The handler never sets HasMorePages, so
                // exactly one page prints.
                System.Drawing.Printing.PrintDocument TempDocument = new System.Drawing.Printing.PrintDocument();
                TempDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
                System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
                printDialog.Document = TempDocument;
                // Nothing prints unless the dialog returns OK.
                System.Windows.Forms.DialogResult result = printDialog.ShowDialog();
                if (result.Equals(System.Windows.Forms.DialogResult.OK))
                {
                    TempDocument.Print();
                }
            }
            else
            {
                PublicObj.ShowMsg("未保存！无法打印！");
                return;
            }
       }

        /// <summary>
        /// Replaces null or empty with a single space so each DrawString gets text; any other input
        /// comes back unchanged.
        /// </summary>
        private static string ToDbc(string Input)
        {
            if (!string.IsNullOrEmpty(Input))
                return Input;

            return " ";
        }
    }
}
