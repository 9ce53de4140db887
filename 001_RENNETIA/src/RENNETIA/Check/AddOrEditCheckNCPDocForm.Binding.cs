/*
 * Sets up and maintains the check document editing form. The load handler shows the check object
 * and the product in two grids, each as a one-item list. It then binds each editor's EditValue to
 * a property of Document and finally updates column visibility. OpenProductForm and PrepareProduct
 * share the product field: PrepareProduct swaps it for a fresh CheckProduct that keeps only its
 * ID, and OpenProductForm edits it in a dialog and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Public.Product;
using TelriRa;
using RENNETIA.Public;

namespace RENNETIA.Check
{
    /// <summary>
    /// 新增或修改检查单表单
    /// </summary>
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        private void AddOrEditCheckDocForm_Load(object sender, EventArgs e)
        {
            #region 绑定
            // Grids bind to lists, so each single object is wrapped in a one-element list.
            ObjectGrid.DataSource = new List<CheckObjectForDoc>() { ObjectForDoc };
            ProductGrid.DataSource = new List<CheckProduct>() { product };

            DepartmentComboBox.DataBindings.Add(new Binding("EditValue", Document, "CheckObjecType"));
            CheckDateEdit.DataBindings.Add(new Binding("EditValue", Document, "CheckDate"));
            // OnPropertyChanged writes to Document as soon as the editor value changes, whereas
            // the bindings without an update mode write on validation.
            ReviewComboBox.DataBindings.Add(new Binding("EditValue", Document, "QZ1", false, DataSourceUpdateMode.OnPropertyChanged));
            FollowUpComboBox.DataBindings.Add(new Binding("EditValue", Document, "QZ2", false, DataSourceUpdateMode.OnPropertyChanged));
            PriorityComboBox.DataBindings.Add(new Binding("EditValue", Document, "CheckNum1", false, DataSourceUpdateMode.OnPropertyChanged));
            StageComboBox.DataBindings.Add(new Binding("EditValue", Document, "CheckNum2", false, DataSourceUpdateMode.OnPropertyChanged));
            RemarkTextEdit.DataBindings.Add(new Binding("EditValue", Document, "Remark"));
            VendorComboBox.DataBindings.Add(new Binding("EditValue", Document, "Vendor"));
            SeverityComboBox.DataBindings.Add(new Binding("EditValue", Document, "Severity"));
            // This string overload builds the same kind of binding, with formatting disabled and
            // the default validation-time update.
            TypeComboBox.DataBindings.Add("EditValue", Document, "Type");
            ResultComboBox.DataBindings.Add("EditValue", Document, "Result");
            RegionComboBox.DataBindings.Add(new Binding("EditValue", Document, "Region"));
            ModeComboBox.DataBindings.Add(new Binding("EditValue", Document, "Mode"));
            AttachmentButtonEdit.DataBindings.Add(new Binding("EditValue", Document, "CYSL", false, DataSourceUpdateMode.OnPropertyChanged));
            OwnerComboBox.DataBindings.Add(new Binding("EditValue", Document, "CYSLDW", false, DataSourceUpdateMode.OnPropertyChanged));
            SourceComboBox.DataBindings.Add(new Binding("EditValue", Document, "Source"));
            UnitComboBox.DataBindings.Add(new Binding("EditValue", Document, "Unit"));
            CategoryComboBox.DataBindings.Add(new Binding("EditValue", Document, "Category"));
            ProcessComboBox.DataBindings.Add(new Binding("EditValue", Document, "Process"));
            CodeTextEdit.DataBindings.Add(new Binding("EditValue", Document, "Code"));
            ProductButtonEdit.DataBindings.Add(new Binding("EditValue", Document, "SCRQPH"));
            NoteTextEdit.DataBindings.Add(new Binding("EditValue", Document, "Note"));
            ChecklistComboBox.DataBindings.Add(new Binding("EditValue", Document, "Checklist"));
            ActionComboBox.DataBindings.Add(new Binding("EditValue", Document, "Action"));
            LocationComboBox.DataBindings.Add(new Binding("EditValue", Document, "Location"));
            LevelComboBox.DataBindings.Add(new Binding("EditValue", Document, "Level"));
            ScopeComboBox.DataBindings.Add(new Binding("EditValue", Document, "Scope"));
            GroupComboBox.DataBindings.Add(new Binding("EditValue", Document, "Group"));
            TagsCheckedComboBox.DataBindings.Add(new Binding("EditValue", Document, "InspectStandards"));
            ChannelComboBox.DataBindings.Add(new Binding("EditValue", Document, "Channel"));
            ShiftComboBox.DataBindings.Add(new Binding("EditValue", Document, "Shift"));
            #endregion
            // Runs after the bindings are in place, once the form's data is wired up.
            UpdateColumnVisibility();
        }

        private void OpenProductForm(object sender, EventArgs e)
        {
            // The dialog gets this same product instance and ShowDialog blocks until it closes, so
            // any edits are already on product when the grid is rebound.
            new CheckProductForm(product, Document.ProductType).ShowDialog();
            // Clearing the source before assigning a new list makes the grid read the product's
            // current values again.
            ProductGrid.DataSource = null;
            ProductGrid.DataSource = new List<CheckProduct>() { product };
        }

        private void PrepareProduct(object sender, EventArgs e)
        {
            // The grid stays empty until OpenProductForm binds it again.
            ProductGrid.DataSource = null;
            // Only ID carries over to the replacement; every other value is whatever the
            // CheckProduct constructor sets.
            CheckProduct newProduct = new CheckProduct();
            newProduct.ID = product.ID;
            product = newProduct;
        }
    }
}
