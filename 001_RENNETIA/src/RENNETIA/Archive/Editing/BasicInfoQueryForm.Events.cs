/*
 * Handles the events of a form that edits one inspection record, the products tied to it and the
 * inspected party. SaveRecord checks four key fields of currentRecord and asks NHDBHelper whether
 * a matching CheckRecord exists. It then stamps audit fields, saves the record, passes its id to
 * the owning YBCXWSEditForm, and saves each item in products with that id as its DocId.
 * EditProducts adds to the shared products list that ProductGrid shows, so a product added here is
 * only written to the database by a later SaveRecord. currentCheckObject, replaced by
 * EditCheckObject, supplies the party id on save and part of the text built by RefreshCodeText.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.CheckObjectManage;
using RENNETIA.Public;
using RENNETIA.Public.Product;
using TelriRa;

namespace RENNETIA.Archive.Editing
{
    public partial class BasicInfoQueryForm : DevExpress.XtraEditors.XtraForm
    {
        private void SaveRecord(object sender, EventArgs e)
        {
            try
            {
                // Xzqhjc, Cfjgjc, Nf and Xh must all be non-empty. If any is empty, a message is
                // shown and nothing is written.
                if (string.IsNullOrEmpty((string)GetRecordXzqhjc(currentRecord)) || string.IsNullOrEmpty((string)GetRecordCfjgjc(currentRecord)) || string.IsNullOrEmpty((string)GetRecordNf(currentRecord)) || string.IsNullOrEmpty(GetRecordXh(currentRecord).ToString()))
                {
                    ShowMessage(GetFactoryItem(21380));
                    return;
                }

                // The four key values plus the record id are the lookup criteria. If NHDBHelper
                // reports a match, saving stops with a message.
                Hashtable ht = new Hashtable();
                ht.Add(GetFactoryItem(21276), GetRecordXzqhjc(currentRecord));
                ht.Add(GetFactoryItem(21292), GetRecordCfjgjc(currentRecord));
                ht.Add(GetFactoryItem(21308), GetRecordNf(currentRecord));
                ht.Add(GetFactoryItem(20178), GetRecordXh(currentRecord));
                ht.Add(GetFactoryItem(9114), GetRecordId(currentRecord));
                if (NHDBHelper.CheckObjectIsExist<CheckRecord>(ht))
                {
                    ShowMessage(GetFactoryItem(21406));
                    return;
                }

                // When Lasj is empty the created date is today with the time part cut off;
                // otherwise it is the date part of dteEnd.
                if (string.IsNullOrEmpty((string)GetRecordLasj(currentRecord)))
                {
                    SetRecordCreatedDate(currentRecord, GetCurrentTime().Date);
                }
                else
                {
                    SetRecordCreatedDate(currentRecord, GetDateEditValue(dteEnd).Date);
                }

                // An empty id marks a new record. It gets a fresh Guid string with the
                // factory-item text removed, the current user as creator and modifier, and version
                // 0. For new records the created date is set again to the full current time,
                // replacing the value from the step above.
                if (string.IsNullOrEmpty((string)GetRecordId(currentRecord)))
                {
                    Guid g = Guid.NewGuid();

                    SetRecordId(currentRecord, g.ToString().Replace((string)GetFactoryItem(21422), ""));
                    SetRecordCreatedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetRecordCreatedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetRecordCreatedDate(currentRecord, GetCurrentTime());
                    SetRecordModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetRecordModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetRecordModifiedDate(currentRecord, GetCurrentTime());
                    SetRecordVersion(currentRecord, 0);
                }
                else
                {
                    // An existing record keeps its creator fields; only the modifier fields
                    // change, and the version rises by one, so 3 becomes 4.
                    SetRecordModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetRecordModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetRecordModifiedDate(currentRecord, GetCurrentTime());
                    SetRecordVersion(currentRecord, GetRecordVersion(currentRecord) + 1);
                }

                SetRecordDwid(currentRecord, GetDocumentDwid(GetSystemDwInfo()));

                // Zfry holds names separated by commas, and only the first two are used. For
                // "A,B,C", A goes to Zfry1 and B to Zfry2, and C is dropped. Each name's Zfzjh
                // lookup goes into the matching Zfryzh field, or an empty string when the lookup
                // is empty. Only the second name is trimmed before its lookup.
                if (!string.IsNullOrEmpty((string)GetRecordZfry(currentRecord)))
                {
                    String[] officers = ((string)GetRecordZfry(currentRecord)).Split(new char[] { ',' });
                    if (officers.Length > 0)
                    {
                        SetRecordZfry1(currentRecord, officers[0]);
                        SetRecordZfryzh1(currentRecord, string.IsNullOrEmpty((string)GetZfzjh(officers[0])) ? "" : GetZfzjh(officers[0]));
                        if (officers.Length >= 2)
                        {
                            SetRecordZfry2(currentRecord, officers[1]);
                            SetRecordZfryzh2(currentRecord, string.IsNullOrEmpty((string)GetZfzjh(officers[1].Trim())) ? "" : GetZfzjh(officers[1].Trim()));
                        }
                    }
                }

                // Dsrid is copied only when a check object with a non-empty id is loaded;
                // otherwise any existing Dsrid is kept.
                if (currentCheckObject != null && !string.IsNullOrEmpty((string)GetCheckObjectId(currentCheckObject)))
                {
                    SetRecordDsrid(currentRecord, GetCheckObjectId(currentCheckObject));
                }

                // The record is saved before its products, because each product takes this
                // record's id as its DocId. The id is also handed to the owner of the form's
                // parent control.
                NHDBHelper.SaveOrUpdate<CheckRecord>(currentRecord);
                (GetControlParentOwner(GetControlParent(this)) as YBCXWSEditForm).BasicInfoId = (string)GetRecordId(currentRecord);

                if (products != null)
                {
                    // A product keeps an existing id and gets a new one only when its id is empty.
                    // Its creator fields and dates are reset to the current user and time on every
                    // save. Its version comes from GetTimestamp rather than a counter.
                    foreach (ProductForYBCX p in products)
                    {
                        Guid g = Guid.NewGuid();
                        string gs = g.ToString();
                        if (string.IsNullOrEmpty((string)GetProductId(p)))
                        {
                            SetProductId(p, gs.Replace((string)GetFactoryItem(21422), ""));
                        }
                        SetProductDocId(p, GetRecordId(currentRecord));
                        SetProductCreatedBy(p, GetUserCode(GetCurrentUser()));
                        SetProductCreatedByName(p, GetUserName(GetCurrentUser()));
                        SetProductCreatedDate(p, GetCurrentTime());
                        SetProductModifiedBy(p, GetUserCode(GetCurrentUser()));
                        SetProductModifiedByName(p, GetUserName(GetCurrentUser()));
                        SetProductModifiedDate(p, GetCurrentTime());
                        SetProductVersion(p, GetTimestamp());
                        SetProductDwid(p, GetDocumentDwid(GetSystemDwInfo()));
                        //保存产品
                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(p);
                    }
                }

                // The success message appears only after the record and every product are saved.
                // Any exception from validation through saving is passed to ShowError instead.
                ShowMessage(GetFactoryItem(21428));
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>
        /// On OK the violation type is shown in beCheckObject and stored as Wfxw, and the case
        /// number is stored as WfxwCode. On cancel the record is unchanged.
        /// </summary>
        private void PickButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PenaltyPickerForm f = new PenaltyPickerForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                beCheckObject.Text = f.ViolationType;
                SetRecordWfxwCode(currentRecord, f.CaseNumber);
                SetRecordWfxw(currentRecord, f.ViolationType);
            }
        }

        private void RefreshCodeText(object sender, EventArgs e)
        {
            // codeEdit becomes Qymdmc of the check object followed by the record's Ay. This
            // happens only when a check object is loaded and Ay is non-empty; otherwise the text
            // is left as it is.
            if (currentCheckObject != null && !string.IsNullOrEmpty((string)GetRecordAy(currentRecord)))
            {
                codeEdit.Text = string.Concat(GetCheckObjectQymdmc(currentCheckObject), GetRecordAy(currentRecord));
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Two filter values switch the product grid between two layouts: the first shows quantity,
        /// the second shows batch number, check item and remark. Any other filter text leaves the
        /// captions and column visibility as they were.
        /// </summary>
        private void UpdateColumnVisibility()
        {
            if (cmbFilterItem.Text == (string)GetFactoryItem(21440))
            {
                colProductName.Caption = (string)GetFactoryItem(21448);
                colBatch.Caption = (string)GetFactoryItem(8654);
                colQuantity.Visible = true;
                colBatchNo.Visible = false;
                colCheckItem.Visible = false;
                colRemark.Visible = false;
            }
            if (cmbFilterItem.Text == (string)GetFactoryItem(21460))
            {
                colProductName.Caption = (string)GetFactoryItem(21468);
                colBatch.Caption = (string)GetFactoryItem(21480);
                colQuantity.Visible = false;
                colBatchNo.Visible = true;
                colCheckItem.Visible = true;
                colRemark.Visible = true;
            }
        }

        private void ChooseSelectItem(object sender, EventArgs e)
        {
            SelectItemForm selectItemForm = new SelectItemForm((string)GetFactoryItem(21234));
            if (selectItemForm.ShowDialog() == DialogResult.OK)
            {
                // On OK the combo is set to the same factory item that opened the dialog, not to a
                // value read back from it.
                SetComboSelectedValue(cmbOrigin, GetFactoryItem(21234));
            }
        }

        private void EditCheckObject(object sender, EventArgs e)
        {
            // Without a loaded check object that has an id, there is nothing to edit and the
            // handler returns.
            if (currentCheckObject == null || string.IsNullOrEmpty((string)GetCheckObjectId(currentCheckObject)))
            {
                return;
            }

            EditCheckObjectForm editCheckObjectForm = new EditCheckObjectForm((string)GetCheckObjectId(currentCheckObject));
            if (editCheckObjectForm.ShowDialog() == DialogResult.OK)
            {
                // The edited object replaces currentCheckObject. The grid is rebound to a list
                // holding only that object, so a later save uses the edited id.
                currentCheckObject = editCheckObjectForm.checkObject;
                checkObjectGrid.DataSource = new List<CheckObject>() { currentCheckObject };
                checkObjectGrid.RefreshDataSource();
            }
        }

        private void EditRemark(object sender, EventArgs e)
        {
            RecordEditForm recordEditForm = new RecordEditForm();
            if (recordEditForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's SelectedKey replaces the whole remark text.
                memoNote.Text = recordEditForm.SelectedKey;
            }
        }

        private void ViewRemark(object sender, EventArgs e)
        {
            // Opens the dialog with the current remark text for viewing; the dialog result is
            // ignored.
            RecordEditForm recordEditForm = new RecordEditForm((String)memoNote.Text);
            recordEditForm.ShowDialog();
        }

        private void EditProducts(object sender, EventArgs e)
        {
            string searchItem = cmbSearchItem.Text;
            // An empty search item shows a message and adds nothing.
            if (string.IsNullOrEmpty(searchItem))
            {
                ShowMessageBox(GetFactoryItem(21488), GetFactoryItem(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Three product types open CheckProductForm on a new CheckProduct. If the form is
            // cancelled, nothing is added. Otherwise its descriptive fields are copied into a new
            // product stamped with the current user and time. The product has no id or DocId until
            // SaveRecord assigns them.
            if (searchItem == (string)GetFactoryItem(1720) || searchItem == (string)GetFactoryItem(1762) || searchItem == (string)GetFactoryItem(1804))
            {
                CheckProduct cp = new CheckProduct();
                CheckProductForm checkProductForm = new CheckProductForm(cp, (string)cmbSearchItem.Text);
                if (checkProductForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                ProductForYBCX p = new ProductForYBCX();
                SetProductType(p, GetCheckProductType(cp));
                SetProductName(p, GetCheckProductName(cp));
                SetProductScdw(p, GetCheckProductScdw(cp));
                SetProductSb(p, GetCheckProductSb(cp));
                SetProductCfzb(p, GetCheckProductCfzb(cp));
                SetProductZxbz(p, GetCheckProductZxbz(cp));
                SetProductZh(p, GetCheckProductZh(cp));
                SetProductGgxh(p, GetCheckProductGgxh(cp));
                SetProductTxdz(p, GetCheckProductTxdz(cp));
                SetProductYb(p, GetCheckProductYb(cp));
                SetProductLxr(p, GetCheckProductLxr(cp));
                SetProductDh(p, GetCheckProductDh(cp));
                SetProductCz(p, GetCheckProductCz(cp));
                SetProductBz(p, GetCheckProductBz(cp));
                SetProductCreatedBy(p, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(p, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(p, GetCurrentTime());
                SetProductModifiedBy(p, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(p, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(p, GetCurrentTime());
                products.Add(p);
            }
            else
            {
                // Any other type adds a product that carries only its type.
                ProductForYBCX p = new ProductForYBCX();
                SetProductType(p, cmbSearchItem.Text);
                products.Add(p);
            }

            // Clearing the DataSource and then reassigning the same list makes the grid rebind and
            // show the product just added.
            ProductGrid.DataSource = null;
            ProductGrid.DataSource = products;
        }
    }
}
