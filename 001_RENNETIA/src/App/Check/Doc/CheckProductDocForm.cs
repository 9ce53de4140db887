/*
 * Edits one record tied to a check document and prints it. The constructor loads the record by the
 * document's ID or, if none exists, makes a new one filled from the current user, the unit info,
 * the document's check date and today's date as a "yyyy-MM-dd" string. LoadDB then binds the
 * editors to that record, so on-screen edits write straight into it. Save stamps the ID, audit
 * fields and version and persists the record. Print works only once a save has given it an ID.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA;

namespace App.Check.Doc
{
    public partial class CheckProductDocForm : XtraForm
    {
        TelriRa.CPQRTZSForCheck cpqrtzs;
        TelriRa.CheckProduct myCheckProduct;
        TelriRa.CheckProductDoc myProductCheckReport;
        public CheckProductDocForm(TelriRa.CheckProductDoc obj)
        {
            // A null result means no record exists yet for this document. The new object gets no
            // ID here, which Save and Print treat as "not saved".
            cpqrtzs = NHDBHelper.GetObjectByPropertyName<TelriRa.CPQRTZSForCheck>("DocID", obj.ID);
            if (cpqrtzs == null)
            {
                cpqrtzs = new TelriRa.CPQRTZSForCheck();
                cpqrtzs.LXR = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                cpqrtzs.LXDH = RENNETIA.Public.SysPublicObj.DWInfo.DH;
                cpqrtzs.CYSJ = obj.CheckDate;
                cpqrtzs.ZZRQ = DateTime.Now.Date.ToString("yyyy-MM-dd");

            }
            myProductCheckReport = obj;
            // The Load handler wired up here binds to cpqrtzs, so cpqrtzs must already be assigned
            // when the form loads.
            InitializeComponent();
        }
        private void LoadDB(object a, EventArgs b)
        {
            var t1 = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>("DocID", myProductCheckReport.ID);
            if (t1 != null)
            {
                enterpriseEdit.Text = t1.QYMDMC;
            }
            myCheckProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>("DocID", myProductCheckReport.ID);
            // Because of these two-way bindings, Save needs no copying back from the editors. The
            // read-only enterprise box is filled once and not bound.
            nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "ZPMC"));
            barCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "BarCode"));


            startDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "GZSLStart"));
            endDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "GZSLEnd"));
            sampleDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "CYSJ"));
            typeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", cpqrtzs, "ZPLX"));
        }

        private void SaveButton_Click(object a, EventArgs b)
        {
            try
            {
                cpqrtzs.DocID = myProductCheckReport.ID;
                // The ID is the only new-or-existing test. On the first save the ID is empty, so
                // it gets a 32-character hex GUID (36 minus 4 dashes) and Version 0. Each later
                // save raises Version by one, so 0 becomes 1.
                bool isNew = string.IsNullOrEmpty(cpqrtzs.ID);
                if (isNew)
                {
                    cpqrtzs.ID = Guid.NewGuid().ToString().Replace("-","");
                    cpqrtzs.CreatedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                    cpqrtzs.CreatedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                    cpqrtzs.CreatedDate = DateTime.Now;
                }
                
                cpqrtzs.ModifiedBy = RENNETIA.Public.SysPublicObj.CurrentUser.Code;
                cpqrtzs.ModifiedByName = RENNETIA.Public.SysPublicObj.CurrentUser.UserName;
                cpqrtzs.ModifiedDate = DateTime.Now;
                cpqrtzs.Version = isNew ? 0 : cpqrtzs.Version + 1;
                cpqrtzs.DWID = RENNETIA.Public.SysPublicObj.DWInfo.DWID;
                NHDBHelper.SaveOrUpdate<TelriRa.CPQRTZSForCheck>(cpqrtzs);
                RENNETIA.Common.PublicObj.ShowMsg("保存成功！");
            }
            catch (Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        private void PrintButton_Click(object a, EventArgs b)
        {
            // An ID exists only after a successful save, so an unsaved record is never printed.
            if (cpqrtzs == null || string.IsNullOrEmpty(cpqrtzs.ID))
            {
                RENNETIA.Common.PublicObj.ShowMsg("请先保存！");
                return;
            }
            //打印“合格证”
            new App.Documents.DocumentForm("打印 合格证", "合格证", cpqrtzs).Show();
        }

        private void CloseButton_Click(object a, EventArgs b)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
