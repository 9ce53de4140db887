/*
 * Backs the record editing form's buttons and combo boxes. They share three pieces of state:
 * currentRecord, the selected currentCheckObject, and the products list. The picker and edit
 * handlers copy dialog results into currentRecord, the check object or form controls, and the
 * product handler appends to products and rebinds its grid. Saving checks the required fields,
 * refuses duplicates, stamps audit fields, splits the staff list, and writes the record. Products
 * are written afterwards so each one can take the record's id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Public;
using RENNETIA.Public.Product;
using DWWSIServiceCloud;
using TelriRa;
using DevExpress.XtraGrid.Columns;

namespace RENNETIA.Archive.Editing
{
    public partial class RecordEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Any exception thrown anywhere in the save is caught at the end and shown as an error
        /// message. An exception after the record is written leaves the record stored even if some
        /// products are not.
        /// </summary>
        private void OnSaveClicked(object sender, EventArgs e)
        {
           Guid guid;
              string ybcxNo = "";

            try
            {
                // Region, category, nf and xh are all required. Xh is turned into text first so it
                // passes through the same emptiness test as the others.
                if (IsEmptyText(GetRegion(currentRecord)) ||
                    IsEmptyText(GetCategory(currentRecord)) ||
                    IsEmptyText(GetNf(currentRecord)) ||
                    IsEmptyText(GetXh(currentRecord).ToString()))
                {
                    ShowMessage(GetFactoryObject(21380));
                    return;
                }

                Hashtable hashtable = new Hashtable();
                hashtable.Add("StandardNO", GetRegion(currentRecord));
                hashtable.Add("StandardContent", GetCategory(currentRecord));
                hashtable.Add("HasOtherCostStandard", GetNf(currentRecord));
                hashtable.Add("ntyve JQY bk6wnz75kwA", (object)GetXh(currentRecord));
                hashtable.Add("ID", GetBasicInfoId(currentRecord));
                // Refuse a second record with the same region, category, nf and xh; the record's own
                // id is left out of the lookup, so an edited record is not its own duplicate.
                // This runs before any stamping, so a rejected save leaves currentRecord
                // untouched.
                if (NHDBHelper.CheckObjectIsExist<CheckRecord>(hashtable))
                {
                    ShowMessage("本次执法《依标查询结果界面》的数据已经存在，不能重复添加。");
                    return;
                }

                // A filled check date takes the date part of dateEdit, and an empty one takes
                // today. For a new record, the branch below overwrites the created date with the
                // current time, so this value only lasts for records that already have an id.
                if (IsEmptyText(GetCheckDate(currentRecord)))
                {
                    SetCreatedDate(currentRecord, DateTime.Now.Date);
                }
                else
                {
                    SetCreatedDate(currentRecord, dateEdit.DateTime.Date);
                }
                // An empty id marks a new record. Its id is a fresh GUID with the hyphens removed,
                // so 32 hex characters. Creator and modifier fields get the current user, and the
                // version starts at 0.
                if (IsEmptyText(GetBasicInfoId(currentRecord)))
                {
                    // 生成UUID编号
                    guid = Guid.NewGuid();
                    SetBasicInfoId(currentRecord, guid.ToString().Replace("-", ""));
                    SetCreatedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetCreatedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetCreatedDate(currentRecord, DateTime.Now);
                    SetModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentRecord, DateTime.Now);
                    SetVersion(currentRecord, 0);

                }
                else
                {
                    // An existing record keeps its creator fields and only has its modifier fields
                    // restamped. Its version goes up by one, so 3 becomes 4.
                    SetModifiedBy(currentRecord, GetUserCode(GetCurrentUser()));
                    SetModifiedByName(currentRecord, GetUserName(GetCurrentUser()));
                    SetModifiedDate(currentRecord, DateTime.Now);
                    SetVersion(currentRecord, GetVersion(currentRecord) + 1);

                }

                // The record's unit id is refreshed from the current unit info on every save, not
                // only when the record is created.
                SetBasicInfoUnitId(currentRecord, GetUnitId(GetDwInfo()));

                // Zfry is a comma-separated staff list, and only its first two entries are used.
                // For "A,B,C", A goes to slot 1 and B to slot 2, and C is dropped. Each slot's
                // certificate number comes from GetZfzjh and is blank when that lookup is empty.
                if (!IsEmptyText(GetZfry(currentRecord)))
                {
                    string[] department = (string[])SplitText(GetZfry(currentRecord), new char[] { ',' });
                    if (department.Length > 0)
                    {
                        SetZfry1(currentRecord, department[0]);
                        SetZfryZh1(currentRecord, IsEmptyText(GetZfzjh(department[0])) ? "" : GetZfzjh(department[0]));

                        // The second name is trimmed for the certificate lookup but stored
                        // untrimmed, so "A, B" stores " B".
                        if (department.Length >= 2)
                        {
                            SetZfry2(currentRecord, department[1]);
                            SetZfryZh2(currentRecord, IsEmptyText(GetZfzjh(department[1].Trim())) ? "" : GetZfzjh(department[1].Trim()));
                        }
                    
                    }

                }

                // The party id is copied only when a check object with a non-empty id is selected.
                // Otherwise the record keeps whatever party id it had.
                if (currentCheckObject != null && !IsEmptyText(GetCheckObjectId(currentCheckObject))) {

                    SetBasicInfoDsrId(currentRecord, GetCheckObjectId(currentCheckObject));
                }

                // The record is written before the products because each product stores its id as
                // ProductDocId. The owner of the parent control is cast with as: if it is not a
                // YBCXWSEditForm, the cast gives null and the assignment throws, which the catch
                // reports after the record is already stored.
                NHDBHelper.SaveOrUpdate<CheckRecord>(currentRecord);
                (GetOwnerControl(GetParentControl(this)) as YBCXWSEditForm).BasicInfoId = (string)GetBasicInfoId(currentRecord);


                if (products != null)
                {
                    // A new GUID is made on each pass but used only when the product has no id, so
                    // products that already have ids keep them. All products, old or new, get
                    // their creator, modifier, unit and version fields restamped on every save.
                    foreach (ProductForYBCX checkProduct in products)
                    {
                        // 生成UUID编号
                        guid = Guid.NewGuid();
                        ybcxNo = guid.ToString();

                        if (IsEmptyText(GetProductId(checkProduct)))
                        {
                            SetProductId(checkProduct, ybcxNo.Replace("-", ""));
                        }

                        SetProductDocId(checkProduct, GetBasicInfoId(currentRecord));
                        SetProductCreatedBy(checkProduct, GetUserCode(GetCurrentUser()));
                        SetProductCreatedByName(checkProduct, GetUserName(GetCurrentUser()));
                        SetProductCreatedDate(checkProduct, DateTime.Now);
                        SetProductModifiedBy(checkProduct, GetUserCode(GetCurrentUser()));
                        SetProductModifiedByName(checkProduct, GetUserName(GetCurrentUser()));
                        SetProductModifiedDate(checkProduct, DateTime.Now);
                        SetProductVersion(checkProduct, GetTimestampValue());
                        SetProductUnitId(checkProduct, GetUnitId(GetDwInfo()));

                        NHDBHelper.SaveOrUpdate<ProductForYBCX>(checkProduct);

                    }

                }

                // This confirmation appears only after the record and every product have been
                // written without an exception.
                ShowMessage(GetFactoryObject(21428));

            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex);
            }
        }

        /// <summary>
        /// The penalty picker's violation type is shown in addressButtonEdit and stored on the
        /// record together with the picked case number. If the dialog is cancelled, both are left
        /// untouched.
        /// </summary>
        private void OnCheckObjectButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

                PenaltyPickerForm frm = new PenaltyPickerForm();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    addressButtonEdit.Text = frm.ViolationType;

                    SetWfxwCode(currentRecord, frm.CaseNumber);
                    SetWfxw(currentRecord, frm.ViolationType);
                }
    
        }

        /// <summary>
        /// The name box shows the check object's name joined with ay. With no check object or an
        /// empty ay, the box keeps its previous text.
        /// </summary>
        private void RefreshCheckObjectText(object sender, EventArgs e)
        {
            if (currentCheckObject != null && !IsEmptyText(GetAy(currentRecord)))
            {
                SetControlText(nameTextEdit, ConcatText(GetCheckObjectName(currentCheckObject), GetAy(currentRecord)));
            }

        }

        private void OnCheckTypeChanged(object sender, EventArgs e)
        {
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Only two check-type texts change the grid, and each sets both captions and four
        /// visibilities. Their visibility sets are mirror images: column 4 is shown in the first
        /// case, and columns 3 and 7 plus the product column in the second. Any other text leaves
        /// the columns as the last match set them.
        /// </summary>
        private void UpdateColumnVisibility()
        {
            if (AreTextEqual(checkTypeComboBox.Text, GetFactoryObject(21440)))
            {
                SetColumnCaption(checkObjectColumn2, GetFactoryObject(21448));
                SetColumnCaption(checkObjectColumn5, GetFactoryObject(8654));
                checkObjectColumn4.Visible = true;
                checkObjectColumn3.Visible = false;
                checkProductColumn.Visible = false;
                checkObjectColumn7.Visible = false;
            }

            if (AreTextEqual(checkTypeComboBox.Text, GetFactoryObject(21460)))
            {
                SetColumnCaption(checkObjectColumn2, GetFactoryObject(21468));
                SetColumnCaption(checkObjectColumn5, GetFactoryObject(21480));
                checkObjectColumn4.Visible = false;
                checkObjectColumn3.Visible = true;
                checkProductColumn.Visible = true;
                checkObjectColumn7.Visible = true;
            }
        }

        /// <summary>
        /// The dialog's result is not read. On OK, the combo box is set to the same value that was
        /// passed into the dialog.
        /// </summary>
        private void OnSourceSelect(object sender, EventArgs e)
        {
            if (ShowFormDialog(new SelectItemForm((string)GetFactoryObject(21234))) == DialogResult.OK)
            {
                SetComboSelectedValue(resultComboBox, GetFactoryObject(21234));
            }
        }

        /// <summary>
        /// Only a saved check object, one that has an id, can be edited. On OK, the edited object
        /// replaces the current one and the grid is rebound to a one-item list holding it.
        /// </summary>
        private void OnEditCheckObject(object sender, EventArgs e)
        {
            if (currentCheckObject != null && !IsEmptyText(GetCheckObjectId(currentCheckObject)))
            {
                RENNETIA.CheckObjectManage.EditCheckObjectForm frm = new RENNETIA.CheckObjectManage.EditCheckObjectForm((string)GetCheckObjectId(currentCheckObject));

                if (ShowFormDialog(frm) == DialogResult.OK)
                {
                    currentCheckObject = frm.checkObject;
                    checkObjectGrid.DataSource = new List<CheckObject>() { currentCheckObject };
                    RefreshGridData(checkObjectGrid);
                }
            }
        }

        /// <summary>
        /// The key chosen in the remark picker replaces the memo text. A cancelled picker leaves
        /// the memo unchanged.
        /// </summary>
        private void OnEditRemark(object sender, EventArgs e)
        {
            RENNETIA.Public.RecordEditForm frm = new RENNETIA.Public.RecordEditForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {

                memoEdit.Text = frm.SelectedKey;
            }
        }

        /// <summary>
        /// Opens the remark dialog preloaded with the memo text. Its result is ignored, so nothing
        /// changes here.
        /// </summary>
        private void OnViewRemark(object sender, EventArgs e)
        {
            ShowFormDialog(new RENNETIA.Public.RecordEditForm(memoEdit.Text));
        }

        /// <summary>
        /// An empty product type is rejected with a prompt. Three types are filled in through the
        /// detail form, and any other type adds a bare product that carries only its type. Ids and
        /// the document link are left for the save.
        /// </summary>
        private void OnEditProducts(object sender, EventArgs e)
        {
            CheckProduct checkproduct = null;
            ProductForYBCX mJianChaProductNew = null;

            if (IsEmptyText(productComboBox.Text))
            {
                ShowConfirmBox("产品类型不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (AreTextEqual(productComboBox.Text, GetFactoryObject(1720)) ||
                AreTextEqual(productComboBox.Text, GetFactoryObject(1762)) ||
                AreTextEqual(productComboBox.Text, GetFactoryObject(1804)))
            {
                checkproduct = new CheckProduct();
                // Cancelling the detail form returns before anything is added, so products and the
                // grid stay as they were.
                if (ShowFormDialog(new RENNETIA.Public.Product.CheckProductForm(checkproduct, (string)productComboBox.Text)) != DialogResult.OK)
                {
                    return;
                }

                mJianChaProductNew = new ProductForYBCX();
                SetProductType(mJianChaProductNew, GetCheckProductType(checkproduct));
                SetProductName(mJianChaProductNew, GetCheckProductName(checkproduct));
                SetProductScdw(mJianChaProductNew, GetCheckProductScdw(checkproduct));
                SetProductSb(mJianChaProductNew, GetCheckProductSb(checkproduct));
                SetProductCfzb(mJianChaProductNew, GetCheckProductCfzb(checkproduct));
                SetProductZxbz(mJianChaProductNew, GetCheckProductZxbz(checkproduct));
                SetProductZh(mJianChaProductNew, GetCheckProductZh(checkproduct));
                SetProductGgxh(mJianChaProductNew, GetCheckProductGgxh(checkproduct));
                SetProductTxdz(mJianChaProductNew, GetCheckProductTxdz(checkproduct));
                SetProductYb(mJianChaProductNew, GetCheckProductYb(checkproduct));
                SetProductLxr(mJianChaProductNew, GetCheckProductLxr(checkproduct));
                SetProductDh(mJianChaProductNew, GetCheckProductDh(checkproduct));
                SetProductCz(mJianChaProductNew, GetCheckProductCz(checkproduct));
                SetProductDetail(mJianChaProductNew, GetCheckProductDetail(checkproduct));
                SetProductCreatedBy(mJianChaProductNew, GetUserCode(GetCurrentUser()));
                SetProductCreatedByName(mJianChaProductNew, GetUserName(GetCurrentUser()));
                SetProductCreatedDate(mJianChaProductNew, DateTime.Now);
                SetProductModifiedBy(mJianChaProductNew, GetUserCode(GetCurrentUser()));
                SetProductModifiedByName(mJianChaProductNew, GetUserName(GetCurrentUser()));
                SetProductModifiedDate(mJianChaProductNew, DateTime.Now);
                products.Add(mJianChaProductNew);
            }
            else
            {
                ProductForYBCX product = new ProductForYBCX();
                SetProductType(product, productComboBox.Text);
                products.Add(product);
            }

            // Clearing the data source first makes the grid rebind the same list instance, so the
            // newly added row appears.
            productGrid.DataSource = null;
            productGrid.DataSource = products;
        }
    }
}
