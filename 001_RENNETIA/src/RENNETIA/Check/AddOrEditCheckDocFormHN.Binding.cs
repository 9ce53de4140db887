/*
 * Wires the form's editor controls to the properties of the CheckDoc object through WinForms data
 * binding, then fills two grids with single-row lists. Each control's EditValue is bound to one
 * CheckDoc property. Most property names are string literals, and some come from GetLookupItem.
 * The handler then passes currentProduct and ObjectForDoc to SetGridDataSource and calls
 * UpdateColumnVisibility last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriRa;
using DevExpress.XtraEditors;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocFormHN : XtraForm
    {
        /// <summary>
        /// A control property accepts only one binding, so running this handler twice on the same
        /// form instance would throw ArgumentException at the first repeated Add. Each binding
        /// keeps the object CheckDoc returns at this call, so assigning a new object to CheckDoc
        /// afterwards leaves the controls tied to the old one.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            // Bindings added with the three-argument overload write edits back to CheckDoc only
            // when the control validates, usually when it loses focus, not on every change.
            this.ObjectButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VCheckProductBarcode");
            this.SearchButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VProductName");
            TrayCheckedCombo.DataBindings.Add("EditValue", CheckDoc, "VLogTrayBarcode");
            this.RemarkText.DataBindings.Add("EditValue", CheckDoc, "VDocNumber");

            
            SelectionCombo.DataBindings.Add("EditValue", CheckDoc, "VProductSpec");
            this.ReferenceText.DataBindings.Add("EditValue", CheckDoc, "VTradeNumber");
            CheckedCategoryCombo.DataBindings.Add("EditValue", CheckDoc, "VProItemBatch");

            this.AuditStatusCombo.DataBindings.Add("EditValue", CheckDoc, "VAuditStatus");
            this.LocationCombo.DataBindings.Add("EditValue", CheckDoc, "VSampleFrom");
            ProductButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VPeriod");

            // OnPropertyChanged pushes each EditValue change into CheckDoc at once, so code that
            // reads this property while the editor still has focus already sees the new value.
            GridButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VAuditeeContactTel", false, DataSourceUpdateMode.OnPropertyChanged);
            GridStatusCombo.DataBindings.Add("EditValue", CheckDoc, "VAuditeeContactPerson");
           GridShiftCombo.DataBindings.Add("EditValue", CheckDoc, "VAuditeeContactFax");
            this.DocButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VAuditeeContactAdress");
            

            UnitCombo.DataBindings.Add("EditValue", CheckDoc, "VMaker");
            ContactButtonEdit.DataBindings.Add("EditValue", CheckDoc, "VProducer");
            // The member name here is GetLookupItem's result cast to string. A non-string result
            // makes the cast throw InvalidCastException before any binding is added.
            WarehouseButtonEdit.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112698));
            SelectionStatusCombo.DataBindings.Add("EditValue", CheckDoc, "VPackageMode", false, DataSourceUpdateMode.OnPropertyChanged);
            
            GridProcessCombo.DataBindings.Add("EditValue", CheckDoc, "VAuditeeAppStatus");
            GridResultCombo.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112726));


            OwnerCombo.DataBindings.Add("EditValue", CheckDoc, "VProductType", false, DataSourceUpdateMode.OnPropertyChanged);
            SampleClassifyCombo.DataBindings.Add("EditValue", CheckDoc, "VSampleClassifyType", false, DataSourceUpdateMode.OnPropertyChanged);


            ManufacturerCombo.DataBindings.Add("EditValue", CheckDoc, "VSampleType");
            DepartmentCombo.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112504), false, DataSourceUpdateMode.OnPropertyChanged);
            StatusCombo.DataBindings.Add("EditValue", CheckDoc, "VCheckType");
            CategoryCombo.DataBindings.Add("EditValue", CheckDoc, "VAuditType");

            CheckDate.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112460));
            ValidDate.DataBindings.Add("EditValue", CheckDoc, "VSamplingTime");
            ExpiryDate.DataBindings.Add("EditValue", CheckDoc, "VDeliverDate");
            SamplePlaceCombo.DataBindings.Add("EditValue", CheckDoc, "VSamplePlace");
            BatchText.DataBindings.Add("EditValue", CheckDoc, "VNumber");

            SelectionTypeCombo.DataBindings.Add("EditValue", CheckDoc, "VCheckSort", false, DataSourceUpdateMode.OnPropertyChanged);
            GradeCombo.DataBindings.Add("EditValue", CheckDoc, "VSampleWay");
            GridGradeCombo.DataBindings.Add("EditValue", CheckDoc, "IsTransferCheck");
            SuperviseCombo.DataBindings.Add("EditValue", CheckDoc, "IsSupervise");
            ProcessCombo.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112860));
            ShiftCombo.DataBindings.Add("EditValue", CheckDoc, (string)GetLookupItem(112876));


            // Each grid gets a new one-element list holding the form's current object, so the grid
            // shows a single row for currentProduct, and for ObjectForDoc below.
            SetGridDataSource(this.productGrid,new List<CheckProduct>{currentProduct});
            SetGridDataSource(this.objectGrid, new List<CheckObjectForDoc> { ObjectForDoc });
            // This call comes after both grids have their data sources set.
            UpdateColumnVisibility();
        }
    }
}
