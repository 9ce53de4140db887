/*
 * Saves an on-site inspection's basic record and the lists attached to it, and handles the form's
 * editing of those lists. The save handler first checks four required fields and looks for a
 * duplicate. It then stamps creation or modification data and saves the basic record through
 * NHDBHelper. Only after that are the product and violation lists saved, each item carrying the
 * basic record's id. The other handlers edit the in-memory itemRecords list, delete stored records
 * at once, rebind itemGrid after every change and set the grid columns for the chosen check type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using TelriRa;
using RENNETIA.Public;


namespace RENNETIA.Inspection
{
    /// <summary>
    /// 现场检查基本信息录入表单类
    /// </summary>
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 确定操作
        /// </summary>
        private void OnSaveClicked(object sender, EventArgs e)
        {
            // Any exception thrown during validation, lookup or saving stops the handler and is
            // reported through ShowError, so the success message is skipped.
            try
            {
                // The sequence number is turned into text with ToString before the empty check. If
                // any one of the four fields is empty, a message is shown and the method returns
                // before anything is written.
                if (IsTextEmpty(GetSourceCode(basicInfo))
                    || IsTextEmpty(GetCategoryCode(basicInfo))
                    || IsTextEmpty(GetNoteText(basicInfo))
                    || IsTextEmpty(GetSequenceNumber(basicInfo).ToString()))
                {
                    ShowMessage("检查人1,2和检查时间不可为空！");
                    return;
                }
#region 添加判断
                // The table maps column names to values. CheckObjectIsExist uses it as the match
                // criteria for an existing InspectionBasicInfo. The fifth entry puts the record's
                // own id into those criteria.
                Hashtable ht = new Hashtable();
                AddToTable(ht, "XZQHJC", GetSourceCode(basicInfo));
                AddToTable(ht, "CFJGJC", GetCategoryCode(basicInfo));
                AddToTable(ht, "NF", GetNoteText(basicInfo));
                AddToTable(ht, "XH", GetSequenceNumber(basicInfo));
                AddToTable(ht, LookupByIndex(9114), GetId(basicInfo));
                // A match shows the duplicate message and returns, so neither the basic record nor
                // its child lists are written.
                if (NHDBHelper.CheckObjectIsExist<InspectionBasicInfo>(ht))
                {
                    ShowMessage("同样的信息已经存在，不能重复录入！");
                    return;
                }
#endregion

                // With an empty remark the created date is today at midnight; otherwise it is the
                // date chosen in dateEditor, with the time part dropped by .Date.
                if (IsTextEmpty(GetRemark(basicInfo)))
                {
                    SetCreatedDate(basicInfo, GetCurrentTime().Date);
                }
                else
                {
                    SetCreatedDate(basicInfo, GetSelectedDate(dateEditor).Date);
                }

                // An empty id marks a new record. It gets a GUID string with its dashes removed,
                // version 0 and the initial document state. The created date set just above is
                // replaced here by the full current time.
                if (IsTextEmpty(GetId(basicInfo)))
                {
                    SetId(basicInfo, ReplaceText(CreateNewGuid().ToString(), "-", ""));
                    SetCreatedDate(basicInfo, GetCurrentTime());
                    //更新创建人ID和创建人名字
                    SetCreatedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(basicInfo, GetUserName(GetCurrentUser()));
                    //更新最后一次修改人
                    SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(basicInfo, GetUserName(GetCurrentUser()));
                    SetModifiedDate(basicInfo, GetCurrentTime());
                    SetVersion(basicInfo, 0);
                    SetDocState(basicInfo, "录入");
                }
                else
                {
                    // An existing record keeps its creator fields and gets a new modifier stamp.
                    // Its version goes up by one, for example from 3 to 4.
                    SetModifiedBy(basicInfo, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(basicInfo, GetUserName(GetCurrentUser()));
                    SetModifiedDate(basicInfo, GetCurrentTime());
                    SetVersion(basicInfo, GetVersion(basicInfo) + 1);
                }
                // The unit id comes from GetDwInfo on every save, for new and existing records
                // alike.
                SetDwId(basicInfo, GetBaseDwId(GetDwInfo()));
                if (!IsTextEmpty(GetResponsible(basicInfo)))
                {
                    // The responsible text is split on commas. The first part becomes the unit and
                    // the second, if present, the department; any further parts are ignored. For
                    // "A,B" the unit is A and the department is B. Each code comes from
                    // LoadZoneInfo, or is empty when that lookup is empty. Only the department
                    // part is trimmed before its lookup.
                    string[] jcrList = (string[])SplitText(GetResponsible(basicInfo), new char[] { ',' });
                    if (jcrList.Length > 0)
                    {
                        SetResponsibleUnit(basicInfo, jcrList[0]);
                        SetResponsibleUnitCode(basicInfo, IsTextEmpty(LoadZoneInfo(jcrList[0])) ? "" : (string)LoadZoneInfo(jcrList[0]));
                        if (jcrList.Length >= 2)
                        {
                            SetResponsibleDept(basicInfo, jcrList[1]);
                            SetResponsibleDeptCode(basicInfo, IsTextEmpty(LoadZoneInfo(jcrList[1].Trim())) ? "" : (string)LoadZoneInfo(jcrList[1].Trim()));
                        }
                    }
                }
                // The check object's id is copied only when a check object exists and its id is
                // not empty; otherwise the stored value is left unchanged.
                if (checkObject != null && !IsTextEmpty(GetCheckObjectId(checkObject)))
                {
                    SetDsrId(basicInfo, GetCheckObjectId(checkObject));
                }

                // The basic record is saved before the child lists, and its id, set above for a
                // new record, is written into every child item.
                NHDBHelper.SaveOrUpdate<InspectionBasicInfo>(basicInfo);

                //是否存在基本信息ID，是则保存唯一ID
                XCJCWSEditForm ChildForm = GetParentContainer(GetParentControl(this)) as XCJCWSEditForm;
                // The saved id is passed to the enclosing XCJCWSEditForm through its InspectionId.
                ChildForm.InspectionId = (string)GetId(basicInfo);

                #region 保存对象
                #region 产品
                if (productItems != null)
                {
                    foreach (ProductForXCJC pro in productItems)
                    {
                        // A GUID is made on every pass but used only when the product has no id,
                        // so existing ids are kept. Creator, created date and modifier fields are
                        // stamped again on each save for every product. The version comes from
                        // GetTimestamp, not from a counter.
                        string ysbh = CreateNewGuid().ToString();
                        if (IsTextEmpty(GetProductId(pro)))
                        {
                            SetProductId(pro, ReplaceText(ysbh, "-", ""));
                        }
                        SetProductDocId(pro, GetId(basicInfo));
                        SetProductCreatedBy(pro, GetUserCode(GetCurrentUser()));
                        SetProductCreatedByName(pro, GetUserName(GetCurrentUser()));
                        SetProductCreatedDate(pro, GetCurrentTime());
                        SetProductModifiedBy(pro, GetUserCode(GetCurrentUser()));
                        SetProductModifiedByName(pro, GetUserName(GetCurrentUser()));
                        SetProductModifiedDate(pro, GetCurrentTime());
                        SetProductVersion(pro, GetTimestamp());
                        SetProductDwId(pro, GetBaseDwId(GetDwInfo()));
                        NHDBHelper.SaveOrUpdate<ProductForXCJC>(pro);
                    }
                }
                #endregion

                #region 涉嫌违法
                if (itemRecords != null)
                {
                    foreach (WorkflowRecord sx in itemRecords)
                    {
                        // Same stamping as for products: an id is assigned only when missing, and
                        // the creator, modifier and timestamp version are set again for each
                        // record on every save.
                        if (IsTextEmpty(GetSxwfId(sx)))
                        {
                            SetSxwfId(sx, ReplaceText(CreateNewGuid().ToString(), "-", ""));
                        }
                        SetSxwfDocId(sx, GetId(basicInfo));
                        SetSxwfCreatedDate(sx, GetCurrentTime());
                        SetSxwfCreatedBy(sx, GetUserCode(GetCurrentUser()));
                        SetSxwfCreatedByName(sx, GetUserName(GetCurrentUser()));
                        SetSxwfModifiedBy(sx, GetUserCode(GetCurrentUser()));
                        SetSxwfModifiedByName(sx, GetUserName(GetCurrentUser()));
                        SetSxwfModifiedDate(sx, GetCurrentTime());
                        SetSxwfVersion(sx, GetTimestamp());
                        SetSxwfDwId(sx, GetBaseDwId(GetDwInfo()));
                        NHDBHelper.SaveOrUpdate<WorkflowRecord>(sx);
                    }
                }
                #endregion
                #endregion

                // The success message is shown only after the basic record and both lists have
                // been saved without an exception.
                ShowMessage(LookupByIndex(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void OnDetailsShown(object sender, EventArgs e)
        {
            // The column layout is applied again each time the details are shown, so it follows
            // the current check type.
            ApplyColumnVisibility();
        }

        private void ApplyColumnVisibility()
        {
            // The combo box text is compared with two looked-up strings. Each match sets the
            // captions of columns 2 and 3 and switches the other columns in opposite ways. Any
            // other text leaves the columns as they are.
            if (AreStringsEqual(GetControlText(checkTypeComboBox), LookupByIndex(21440)))
            {
                SetColumnCaption(checkGridColumn2, LookupByIndex(21448));
                SetColumnCaption(checkGridColumn3, LookupByIndex(8654));
                SetColumnVisible(detailColumn1, false);
                SetColumnVisible(detailColumn2, false);
                SetColumnVisible(checkGridColumn6, false);
                SetColumnVisible(checkGridColumn4, true);
            }
            if (AreStringsEqual(GetControlText(checkTypeComboBox), LookupByIndex(21460)))
            {
                SetColumnCaption(checkGridColumn2, LookupByIndex(21468));
                SetColumnCaption(checkGridColumn3, LookupByIndex(21480));
                SetColumnVisible(checkGridColumn4, false);
                SetColumnVisible(detailColumn1, true);
                SetColumnVisible(detailColumn2, true);
                SetColumnVisible(checkGridColumn6, true);
            }
        }

        private void OnSpecificationPressed(object sender, ButtonPressedEventArgs e)
        {
            RENNETIA.Public.SelectionDialog selectionDialog = new RENNETIA.Public.SelectionDialog();
            selectionDialog.ShowDialog();
            // The dialog result is not checked: whatever GetGgxhCode returns after the dialog
            // closes is written into the button edit that raised the event.
            SetControlText((DevExpress.XtraEditors.ButtonEdit)sender, GetGgxhCode(selectionDialog));
        }

        /// <summary>
        /// 添加涉嫌违法
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">包含了事件参数</param>
        private void OnAddItemClicked(object sender, EventArgs e)
        {
            RENNETIA.Public.PenaltyPickerForm FLFGBBForm = new RENNETIA.Public.PenaltyPickerForm();
            // A record is built only when the picker returns OK. Its five fields are copied from
            // the picker and an id is assigned at once. The record stays in memory until the save
            // handler writes it.
            if (FLFGBBForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                WorkflowRecord wf = new WorkflowRecord();
                SetWfxwCode(wf, FLFGBBForm.CaseNumber);
                SetWfxw(wf, FLFGBBForm.ViolationType);
                SetCfyj(wf, FLFGBBForm.PenaltyOpinion);
                SetCfzljfd(wf, FLFGBBForm.PenaltyBasis);
                SetWffg(wf, FLFGBBForm.ViolationRule);
                SetSxwfId(wf, ReplaceText(CreateNewGuid().ToString(), "-", ""));
                SetSxwfCreatedBy(wf, GetUserCode(GetCurrentUser()));
                SetSxwfCreatedByName(wf, GetUserName(GetCurrentUser()));
                SetSxwfCreatedDate(wf, GetCurrentTime());
                SetSxwfModifiedBy(wf, GetUserCode(GetCurrentUser()));
                SetSxwfModifiedByName(wf, GetUserName(GetCurrentUser()));
                SetSxwfModifiedDate(wf, GetCurrentTime());
                itemRecords.Add(wf);
                // Clearing the data source before assigning the same list again makes the grid
                // reload it, so the new row appears.
                SetGridDataSource(itemGrid, null);
                SetGridDataSource(itemGrid, itemRecords);
            }
        }

        /// <summary>
        /// 删除违法
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">包含了事件参数</param>
        private void OnDeleteItemClicked(object sender, EventArgs e)
        {
            try
            {
                object sb = GetFocusedRowObject(itemGridView);
                if (sb != null)
                {
                    WorkflowRecord m = sb as WorkflowRecord;
                    if (m != null)
                    {
                        // A record that has an id is deleted from the database before it is taken
                        // out of the list and the grid is rebound.
                        if (!IsTextEmpty(GetSxwfId(m)))
                        {
                            NHDBHelper.Delete<WorkflowRecord>(m);
                        }
                        itemRecords.Remove(m);
                        SetGridDataSource(itemGrid, null);
                        SetGridDataSource(itemGrid, itemRecords);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// 删除所以违法行为
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">包含了事件参数</param>
        private void OnGenerateItemsClicked(object sender, EventArgs e)
        {
            try
            {
                // Every record that has an id is deleted and the list is emptied. The list is then
                // refilled with one placeholder whose violation text is "无" and whose id is empty,
                // so the next save assigns it an id and inserts it.
                foreach (WorkflowRecord m in itemRecords)
                {
                    if (!IsTextEmpty(GetSxwfId(m)))
                    {
                        NHDBHelper.Delete<WorkflowRecord>(m);
                    }
                }
                ClearItems(itemRecords);
                SetGridDataSource(itemGrid, null);

                WorkflowRecord zxwf = new WorkflowRecord();
                SetWfxw(zxwf, "无");
                SetSxwfCreatedBy(zxwf, GetUserCode(GetCurrentUser()));
                SetSxwfCreatedByName(zxwf, GetUserName(GetCurrentUser()));
                SetSxwfCreatedDate(zxwf, GetCurrentTime());
                SetSxwfModifiedBy(zxwf, GetUserCode(GetCurrentUser()));
                SetSxwfModifiedByName(zxwf, GetUserName(GetCurrentUser()));
                SetSxwfModifiedDate(zxwf, GetCurrentTime());
                itemRecords.Add(zxwf);
                SetGridDataSource(itemGrid, itemRecords);
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        private void OnPickerPressed(object sender, ButtonPressedEventArgs e)
        {
            ItemPickerForm othersuspectform = new ItemPickerForm();
            // The returned string is copied into the button edit only when the picker closes with
            // OK.
            if (othersuspectform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SetControlText((DevExpress.XtraEditors.ButtonEdit)sender, othersuspectform.returnStr);
            }
        }

        private void OnSelectItemClicked(object sender, EventArgs e)
        {
            // The same category string is passed to the selection form and, if that form returns
            // OK, to SetComboSelection on checkedItemsEditor.
            if (new RENNETIA.Public.SelectItemForm("食品生产企业性质").ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SetComboSelection(checkedItemsEditor, "食品生产企业性质");
            }
        }
    }
}
