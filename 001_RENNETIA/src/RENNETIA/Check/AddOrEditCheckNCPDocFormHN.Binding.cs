/*
 * Ties this form's editors and grids to one check document, plus a check object and a check
 * product held in fields. BindControls shows the object and the product as one-row grids and binds
 * each editor's EditValue to a checkDoc property whose name comes from GetLookupValue.
 * RefreshProductGrid lets the user edit the product in a dialog and then rebinds the detail grid.
 * ResetProduct swaps in a blank product that keeps the old product's id. BindControls must run
 * only once, because WinForms throws if a second binding is added to the same control property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriRa;
using DevExpress.Utils;
using RENNETIA.Public;
using DevExpress.XtraEditors;
using RENNETIA.Public.Product;
using DevExpress.XtraEditors.Repository;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocFormHN : DevExpress.XtraEditors.XtraForm
    {
        private void BindControls(object sender, EventArgs e)
        {
            // Each grid gets a list with a single element, so it shows exactly one row for that
            // object.
            this.dataGrid.DataSource = new List<CheckObjectForDoc>() { checkObject };
            this.detailGrid.DataSource = new List<CheckProduct>() { checkProduct };
            // The property name is cast to string, so any other lookup result throws
            // InvalidCastException; a name that checkDoc lacks makes Add throw. Bindings without
            // an update mode write back to checkDoc only when the control validates, such as when
            // it loses focus.
            this.comboKey.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112428));
            this.dateEdit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112460));
            // OnPropertyChanged writes to checkDoc as soon as the editor value changes, not only
            // on validation.
            this.comboProduct.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(72536), false, DataSourceUpdateMode.OnPropertyChanged);
            this.comboFirst.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(72546), false, DataSourceUpdateMode.OnPropertyChanged);
            this.approverCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112482), false, DataSourceUpdateMode.OnPropertyChanged);
            this.comboSecondary.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112504), false, DataSourceUpdateMode.OnPropertyChanged);
            this.nameEdit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116432));
            this.pickCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112526));
            this.categoryCombo2.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(21360));
            this.siteCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116450));
            this.unitCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116458));
            this.riskCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116474));
            this.categoryCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112592));
            this.buttonEditReturn.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112608), false, DataSourceUpdateMode.OnPropertyChanged);
            this.comboUnit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112620), false, DataSourceUpdateMode.OnPropertyChanged);
            this.typeCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116486));
            this.countryCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116498));
            this.IDLPvix89cd.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116510));
            this.batchCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116526));
            this.codeEdit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112698));
            this.dateEdit2.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(22030));
            this.quantityEdit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(105716));
            this.scopeCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112848));
            this.kindCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(112860));
            this.methodCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(35106));
            this.departmentCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(22142));
            this.levelCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(116534));
            this.productCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(72522));
            this.checkedItemsEdit.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(22190));
            this.checkCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(22170));
            this.locationCombo.DataBindings.Add("EditValue", checkDoc, (string)GetLookupValue(22242));
            // Called last, after every control has its binding.
            UpdateFieldStates();
        }

        private void RefreshProductGrid(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the grid is rebound only after the dialog closes, whatever
            // result it returns.
            new CheckProductForm(checkProduct, (string)GetDocProductType(checkDoc)).ShowDialog();
            // Clearing first makes the grid drop its old list before it takes a new one-item list
            // holding the current checkProduct.
            detailGrid.DataSource = null;
            detailGrid.DataSource = new List<CheckProduct>() { checkProduct };
        }

        private void ResetProduct(object sender, EventArgs e)
        {
            // The grid is left empty here; RefreshProductGrid is what binds it again.
            detailGrid.DataSource = null;
            CheckProduct _productCheckDoc = new CheckProduct();
            // The id is read from the old product before the field is replaced; every other value
            // of the new product keeps its default.
            SetProductId(_productCheckDoc, GetProductId(checkProduct));
            this.checkProduct = _productCheckDoc;
        }
    }
}
