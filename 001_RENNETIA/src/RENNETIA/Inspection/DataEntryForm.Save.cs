/*
 * Saves the on-site inspection record edited in this form, along with its product rows and
 * workflow rows, and handles the buttons that edit the workflow rows. SaveRecord checks the
 * parent-unit fields and looks for a duplicate. It then stamps audit fields from the logged-in
 * user and saves the main record, followed by each child list with its link field set to the main
 * record's Id. The shared list sxwfEntries is changed by the add, reset and delete handlers, which
 * then rebind gridControl. Deletes reach the database at once for rows that have an Id, while
 * added rows are written only when SaveRecord runs. The other handlers fill editors from picker
 * dialogs and switch grid columns by check-object type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections;
using PM = RENNETIA.Public;
using NHibernate;
using NHibernate.Expression;
using TelriRa;
using DWWSIService;
using RENNETIA.Code;

namespace RENNETIA.Inspection
{
    /// <summary>
    /// 现场基本信息
    /// </summary>
    public partial class DataEntryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Validates, stamps and persists currentRecord, then its productEntries and sxwfEntries;
        /// the parent goes first so its Id is set before the children copy it into their link
        /// fields.
        /// </summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            try
            {
                // All four parent-unit fields must be non-empty, otherwise the user is told and
                // nothing is written.
                if (string.IsNullOrEmpty(this.currentRecord.SftName) || string.IsNullOrEmpty(this.currentRecord.SftUnit) || string.IsNullOrEmpty(this.currentRecord.SftEntryCode) || string.IsNullOrEmpty(this.currentRecord.EntryCode.ToString()))
                {
                    MessageBox.Show("所属上级单位为空，请核对本单位的“所属上级单位”，确认无误后再录入现场检查记录！");
                    return;
                }
                // The keys are property paths used as match criteria. Saving is refused only when
                // a InspectionBasicInfo matches all five values, including this record's Id.
                Hashtable htable = new Hashtable();
                htable.Add("_XCJCJBXXDocument_SftName", this.currentRecord.SftName);
                htable.Add("_XCJCJBXXDocument_SftUnit", this.currentRecord.SftUnit);
                htable.Add("_XCJCJBXXDocument_SftEntryCode", this.currentRecord.SftEntryCode);
                htable.Add("_XCJCJBXXDocument_EntryCode", this.currentRecord.EntryCode);
                htable.Add("_XCJCJBXXDocument_LawDocid.Id", this.currentRecord.Id);
                // A match aborts the whole save before any audit field on currentRecord is
                // touched.
                if (NHDBHelper.CheckObjectIsExist<InspectionBasicInfo>(htable))
                {
                    MessageBox.Show("此文档你已经创建！");
                    return;
                }
                // With an inspection time (XcJcSj) filled in, the date editor's day is used;
                // otherwise today's date. The new-record branch below overwrites this with
                // DateTime.Now, so the choice only survives for records that already have an Id.
                if (string.IsNullOrEmpty(this.currentRecord.XcJcSj))
                {
                    this.currentRecord.CreateTime = System.DateTime.Now.Date;
                }
                else
                {
                    this.currentRecord.CreateTime = this.dateEdit.DateTime.Date;
                }
                // An empty Id marks a record that has never been saved, and it gets full creation
                // stamps.
                if (string.IsNullOrEmpty(this.currentRecord.Id))
                {
                    // Produces a 32-character hex key, e.g. a GUID "3f2a...-..." with its hyphens
                    // stripped; child rows use the same format.
                    this.currentRecord.Id = System.Guid.NewGuid().ToString().Replace("-", "");
                    this.currentRecord.CreateTime = System.DateTime.Now;
                    this.currentRecord.CreatorId = SecurityHelper.GetLoginUser().id;
                    this.currentRecord.CreatorName = SecurityHelper.GetLoginUser().name;
                    this.currentRecord.OperatorId = SecurityHelper.GetLoginUser().id;
                    this.currentRecord.OperatorName = SecurityHelper.GetLoginUser().name;
                    this.currentRecord.SaveTime = System.DateTime.Now;
                    // SaveCount starts at 0 on the first save and the else branch adds 1 on each
                    // later save, so the third save stores 2.
                    this.currentRecord.SaveCount = 0;
                    this.currentRecord.Shzt = "未提交";
                }
                else
                {
                    this.currentRecord.OperatorId = SecurityHelper.GetLoginUser().id;
                    this.currentRecord.OperatorName = SecurityHelper.GetLoginUser().name;
                    this.currentRecord.SaveTime = System.DateTime.Now;
                    // Creator fields are left as first written; only the operator and save stamps
                    // change.
                    this.currentRecord.SaveCount= this.currentRecord.SaveCount+ 1;
                }
                this.currentRecord.CompanyId = CommonHelper.GetDWInfo().CompanyId;
                // Ywxl holds comma-separated tree ids, and only the first two are used: "A,B,C"
                // gives YwxlID "A" and YwxlID2 "B", while "C" is ignored.
                if (!string.IsNullOrEmpty(this.currentRecord.Ywxl))
                {
                    string[] xttemp = this.currentRecord.Ywxl.Split(',');
                    if (xttemp.Length != 0)
                    {
                        this.currentRecord.YwxlID = xttemp[0];
                        // The display name falls back to "" when the lookup yields null or empty.
                        this.currentRecord.YwxlName = string.IsNullOrEmpty(CommonHelper.GetYwxlNamebytreeid(xttemp[0])) ? "" : CommonHelper.GetYwxlNamebytreeid(xttemp[0]);
                        if (xttemp.Length >= 2)
                        {
                            this.currentRecord.YwxlID2 = xttemp[1];
                            this.currentRecord.YwxlName2 = string.IsNullOrEmpty(CommonHelper.GetYwxlNamebytreeid(xttemp[1])) ? "" : CommonHelper.GetYwxlNamebytreeid(xttemp[1]);
                        }
                    }
                }
                // The check-object type is copied only when a checkObject with a TaskType is
                // present, otherwise the stored value is kept.
                if (checkObject != null && !string.IsNullOrEmpty(checkObject.TaskType))
                {
                    this.currentRecord.CheckObjectType = checkObject.TaskType;
                }
                // The main record is saved before the MDI parent is handed its Id and before any
                // child row is written.
                NHDBHelper.SaveOrUpdate(this.currentRecord);
                (this.MdiParent as XCJCWSEditForm).InspectionId = this.currentRecord.Id;
                if (productEntries != null)
                {
                    // Every product row is re-stamped with creator, operator and CreateTime on
                    // every save, not just new rows.
                    foreach (ProductForXCJC document in productEntries)
                    {
                        string DocId = System.Guid.NewGuid().ToString();
                        // Existing ids are kept, so a repeated save updates the same row instead
                        // of adding one.
                        if (string.IsNullOrEmpty(document.Id))
                        {
                            document.Id = DocId.Replace("-", "");
                        }
                        document.ScsjbId = this.currentRecord.Id;
                        document.CreatorId = SecurityHelper.GetLoginUser().id;
                        document.CreatorName = SecurityHelper.GetLoginUser().name;
                        document.CreateTime = System.DateTime.Now;
                        document.OperatorId = SecurityHelper.GetLoginUser().id;
                        document.OperatorName = SecurityHelper.GetLoginUser().name;
                        document.SaveTime = System.DateTime.Now;
                        // SaveCount here is Environment.TickCount, the milliseconds since system
                        // start, not a counter.
                        document.SaveCount = Environment.TickCount;
                        document.CompanyId = CommonHelper.GetDWInfo().CompanyId;
                        NHDBHelper.SaveOrUpdate(document);
                    }
                }
                if (sxwfEntries != null)
                {
                    foreach (WorkflowRecord document in sxwfEntries)
                    {
                        // Rows from ResetEntriesClick have no Id and get one here; rows from
                        // AddEntryClick already have one.
                        if (string.IsNullOrEmpty(document.Id))
                        {
                            document.Id = System.Guid.NewGuid().ToString().Replace("-", "");
                        }
                        // XCJCJBXXID ties each workflow row to the main record just saved.
                        document.XCJCJBXXID = this.currentRecord.Id;
                        document.CreateTime = System.DateTime.Now;
                        document.CreatorId = SecurityHelper.GetLoginUser().id;
                        document.CreatorName = SecurityHelper.GetLoginUser().name;
                        document.OperatorId = SecurityHelper.GetLoginUser().id;
                        document.OperatorName = SecurityHelper.GetLoginUser().name;
                        document.SaveTime = System.DateTime.Now;
                        document.SaveCount = Environment.TickCount;
                        document.CompanyId = CommonHelper.GetDWInfo().CompanyId;
                        NHDBHelper.SaveOrUpdate(document);
                    }
                }
                // Shown only if every save above finished without throwing; any exception goes to
                // the shared handler instead.
                MessageBox.Show("数据保存成功！");
            }
            catch (Exception error)
            {
                PM.ExceptionInfo.ShowExceptionMessage(error);
            }
        }

        /// <summary>
        /// Any change to a watched control re-applies the column layout.
        /// </summary>
        private void OnControlChanged(object sender, EventArgs e)
        {
            UpdateControlStates();
        }

        /// <summary>
        /// Only the two known combo texts change the grid. Any other text leaves captions and
        /// visibility as the last match set them.
        /// </summary>
        private void UpdateControlStates()
        {
            if (checkObjectCombo.Text == "火电厂")
            {
                // Power-plant checks show the date column and hide the detail code, amount and
                // operator columns.
                checkObjectNameColumn.Caption = "BcfzMc4";
                checkObjectStatusColumn.Caption = "BcfzMc5";
                this.detailCodeColumn.Visible = false;
                this.amountColumn.Visible = false;
                this.checkObjectOperatorColumn.Visible = false;
                this.checkObjectDateColumn.Visible = true;
            }
            if (checkObjectCombo.Text == "其他")
            {
                // The "other" type shows the reverse set: the date column is hidden and the other
                // three are shown.
                checkObjectNameColumn.Caption = "HthtMc";
                checkObjectStatusColumn.Caption = "BcHthtMc";
                this.checkObjectDateColumn.Visible = false;
                this.detailCodeColumn.Visible = true;
                this.amountColumn.Visible = true;
                this.checkObjectOperatorColumn.Visible = true;
            }
        }

        /// <summary>
        /// The dialog's ggxhmc is written back to the pressed editor whatever way the dialog was
        /// closed.
        /// </summary>
        private void ChooseOwnerButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PM.SelectionDialog selectform = new PM.SelectionDialog();
            selectform.ShowDialog();
            (sender as ButtonEdit).Text = selectform.ggxhmc;
        }

        private void AddEntryClick(object sender, EventArgs e)
        {
            WorkflowRecord newSxwfForXCJC;
            PM.PenaltyPickerForm WFLBForm = new PM.PenaltyPickerForm();
            // A row is only created when the picker closes with OK; the picker's case, violation
            // and penalty values fill its fields.
            if (WFLBForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                newSxwfForXCJC = new WorkflowRecord();
                newSxwfForXCJC.FLFGYJNR = WFLBForm.CaseNumber;
                newSxwfForXCJC.WFLB = WFLBForm.ViolationType;
                newSxwfForXCJC.FLFGYJCFTJ = WFLBForm.PenaltyOpinion;
                newSxwfForXCJC.FLFGYJFL = WFLBForm.PenaltyBasis;
                newSxwfForXCJC.FLFGYJMC = WFLBForm.ViolationRule;
                // The Id is set at once, so a later delete of this unsaved row also calls
                // NHDBHelper.Delete on it.
                newSxwfForXCJC.Id = System.Guid.NewGuid().ToString().Replace("-", "");
                newSxwfForXCJC.CreatorId = SecurityHelper.GetLoginUser().id;
                newSxwfForXCJC.CreatorName = SecurityHelper.GetLoginUser().name;
                newSxwfForXCJC.CreateTime = System.DateTime.Now;
                newSxwfForXCJC.OperatorId = SecurityHelper.GetLoginUser().id;
                newSxwfForXCJC.OperatorName = SecurityHelper.GetLoginUser().name;
                newSxwfForXCJC.SaveTime = System.DateTime.Now;
                sxwfEntries.Add(newSxwfForXCJC);
                // Clearing DataSource first turns the next line into a real change, so the grid
                // rebinds to the same list and shows the new row.
                gridControl.DataSource = null;
                gridControl.DataSource = sxwfEntries;
            }
        }

        /// <summary>
        /// Replaces all workflow rows with one default row whose WFLB is fixed.
        /// </summary>
        private void ResetEntriesClick(object sender, EventArgs e)
        {
            try
            {
                foreach (WorkflowRecord document in sxwfEntries)
                {
                    // Rows without an Id are skipped and only dropped from the list.
                    if (string.IsNullOrEmpty(document.Id))
                    {
                        continue;
                    }
                    // Deletes run before the list is cleared, so an exception part-way leaves the
                    // list and grid unchanged.
                    NHDBHelper.Delete(document);
                }
                sxwfEntries.Clear();
                gridControl.DataSource = null;
                // The default row has no Id; SaveRecord assigns one when it is first saved.
                WorkflowRecord newSxwfForXCJC = new WorkflowRecord();
                newSxwfForXCJC.WFLB = "特种设备安全监察条例";
                newSxwfForXCJC.CreatorId = SecurityHelper.GetLoginUser().id;
                newSxwfForXCJC.CreatorName = SecurityHelper.GetLoginUser().name;
                newSxwfForXCJC.CreateTime = System.DateTime.Now;
                newSxwfForXCJC.OperatorId = SecurityHelper.GetLoginUser().id;
                newSxwfForXCJC.OperatorName = SecurityHelper.GetLoginUser().name;
                newSxwfForXCJC.SaveTime = System.DateTime.Now;
                sxwfEntries.Add(newSxwfForXCJC);
                gridControl.DataSource = sxwfEntries;
            }
            catch (Exception error)
            {
                PM.ExceptionInfo.ShowExceptionMessage(error);
            }
        }

        private void DeleteEntryClick(object sender, EventArgs e)
        {
            try
            {
                // Acts on the focused grid row, and nothing happens if there is none or it is not
                // a WorkflowRecord.
                object columnObject = gridView.GetFocusedRow();
                WorkflowRecord xcjcmodel;
                if (columnObject != null)
                {
                    xcjcmodel = columnObject as WorkflowRecord;
                    if (xcjcmodel != null)
                    {
                        // A database delete is issued only for rows that have an Id; the row is
                        // removed from the list either way.
                        if (!string.IsNullOrEmpty(xcjcmodel.Id))
                        {
                            NHDBHelper.Delete(xcjcmodel);
                        }
                        sxwfEntries.Remove(xcjcmodel);
                        gridControl.DataSource = null;
                        gridControl.DataSource = sxwfEntries;
                    }
                }
            }
            catch (Exception error)
            {
                PM.ExceptionInfo.ShowExceptionMessage(error);
            }
        }

        private void PickReturnButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PM.ItemPickerForm pickerForm = new PM.ItemPickerForm();
            // Unlike ChooseOwnerButtonPressed, the editor text changes only when the picker
            // returns OK.
            if (pickerForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ((ButtonEdit)sender).Text = pickerForm.returnStr;
            }
        }

        private void PickItemClick(object sender, EventArgs e)
        {
            // On OK, the editor's EditValue is set to the same literal used as the dialog title,
            // not to a value read from the dialog.
            if (new RENNETIA.Public.SelectItemForm("选择业务模块").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.checkedComboBox.EditValue = ("选择业务模块");
            };
        }
    }
}
