/*
 * Edits one CheckRecord together with the CheckObject it refers to and the ProductForYBCX rows
 * linked to it. The constructor loads the record by id or builds a new one with default values.
 * For a loaded record it then finds the linked check object through the record's Dsr id and the
 * product rows through the record's id, and shows both in grids. BindFormControls ties the editors
 * two-way to currentRecord, and the check type editor to currentCheckObject, so edits land in
 * those objects as they are typed. The add and clear handlers replace or drop currentCheckObject
 * and rebind its grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.CheckObjectManage;
using RENNETIA.Public;
using TelriRa;

using DevExpress.XtraEditors;

namespace RENNETIA.Archive.Editing
{
    public partial class RecordEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited; after the constructor it is never null, being either loaded by
        /// id or newly created with defaults.
        /// </summary>
        private CheckRecord currentRecord;
        /// <summary>
        /// The single check object shown in checkObjectGrid. The constructor always leaves it
        /// non-null, but OnClearClick sets it to null, so code that runs after a clear must allow
        /// for that.
        /// </summary>
        private CheckObject currentCheckObject;
        /// <summary>
        /// Product rows of an existing record, also used as productGrid's data source; for a new
        /// record it is an empty list that is not bound to the grid.
        /// </summary>
        private IList<ProductForYBCX> products;
        private IContainer components;
        private XtraScrollableControl scrollPanel;
        private ComboBoxEdit statusComboBox;
        private ComboBoxEdit categoryComboBox;
        private LabelControl categoryLabel;
        private ComboBoxEdit hospitalComboBox;
        private LabelControl hospitalLabel;
        private LabelControl dateLabel;
        private LabelControl numberLabel;
        private LabelControl nameLabel;
        private LabelControl codeLabel;
        private DateEdit issueDateEdit;
        private ComboBoxEdit sexComboBox;
        private TextEdit nameTextEdit;
        private TextEdit numberTextEdit;
        private ButtonEdit addressButtonEdit;
        private SimpleButton searchButton;
        private LabelControl remarkLabel;
        private PanelControl topPanel;
        private LabelControl typeLabel;
        private ComboBoxEdit checkTypeComboBox;
        private SimpleButton addCheckObjectButton;
        private GridControl checkObjectGrid;
        private GridView checkObjectView;
        private GridColumn checkObjectColumn1;
        private GridColumn checkObjectColumn2;
        private GridColumn checkObjectColumn3;
        private GridColumn checkObjectColumn4;
        private GridColumn checkObjectColumn5;
        private GridColumn checkObjectColumn6;
        private GridColumn checkObjectColumn7;
        private LabelControl noteLabel;
        private SimpleButton exportButton;
        private LabelControl productLabel;
        private CheckedComboBoxEdit productCheckedComboBox;
        private DateEdit dateEdit;
        private LabelControl endDateLabel;
        private GridColumn checkProductColumn;
        private RepositoryItemComboBox statusRepository;
        private RepositoryItemComboBox typeRepository;
        private TextEdit amountTextEdit;
        private DateEdit checkDateEdit;
        private LabelControl amountLabel;
        private LabelControl checkDateLabel;
        private LabelControl operatorLabel;
        private ComboBoxEdit resultComboBox;
        private LabelControl resultLabel;
        private PanelControl bottomPanel;
        private SimpleButton saveButton;
        private LabelControl memoLabel;
        private MemoEdit memoEdit;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private PanelControl footerPanel;
        private LabelControl footerLabel;
        private SimpleButton closeButton;
        private GridControl productGrid;
        private GridView gridView;
        private GridColumn productColumn1;
        private GridColumn productColumn2;
        private GridColumn productColumn3;
        private GridColumn productColumn4;
        private GridColumn productColumn5;
        private GridColumn productColumn6;
        private RepositoryItemButtonEdit viewRepository;
        private GridColumn viewColumn;
        private RepositoryItemButtonEdit editRepository;
        private GridColumn editColumn;
        private GridColumn actionColumn1;
        private GridColumn actionColumn2;
        private GridColumn actionColumn3;
        private GridColumn actionColumn4;
        private GridColumn actionColumn5;
        private RepositoryItemButtonEdit actionRepository1;
        private GridColumn actionColumn6;
        private RepositoryItemButtonEdit actionRepository2;
        private GridColumn actionColumn7;
        private RepositoryItemButtonEdit actionRepository3;
        private GridColumn actionColumn8;
        private RepositoryItemButtonEdit actionRepository4;
        private GridColumn actionColumn9;
        private RepositoryItemButtonEdit actionRepository5;
        private SimpleButton refreshButton;
        private LabelControl unitLabel;
        private ComboBoxEdit productComboBox;

        public RecordEditForm(string id)
        {
            // Controls are created by InitializeComponent, so the checked combo setup and the
            // result combo value below must come after it.
            InitializeModule();
            PrepareForm(this);
            InitializeComponent();
            BuildCheckedComboBox(productCheckedComboBox);
            SetComboSelectedValue(resultComboBox, GetFactoryObject(21234));
            // A null or empty id skips the lookup, and a lookup that finds nothing also leaves
            // currentRecord null, so both cases fall into the new-record branch.
            if (!string.IsNullOrEmpty(id))
            {
                currentRecord = NHDBHelper.FindById<CheckRecord>(id);
            }
            if (currentRecord == null)
            {
                // New record: it gets defaults (today's date formatted with a format string from
                // GetFactoryObject, the unit's region and category, and
                // SysPublicObj.LocalizedText). The constructor then returns early, so neither grid
                // gets a data source here.
                currentRecord = new CheckRecord();
                SetBasicInfoSasj(currentRecord, GetCurrentTime().Date.ToString((string)GetFactoryObject(21004)));
                SetBasicInfoRegion(currentRecord, GetUnitRegion(GetDwInfo()));
                SetBasicInfoCategory(currentRecord, GetUnitCategory(GetDwInfo()));
                SetBasicInfoNf(currentRecord, SysPublicObj.LocalizedText);
                currentCheckObject = new CheckObject();
                products = new List<ProductForYBCX>();
                return;
            }

            // The check object is found by matching a property, whose name comes from
            // GetFactoryObject, against the record's Dsr id. A missing match gets an empty
            // CheckObject, so the grid and the bindings always have an instance.
            currentCheckObject = NHDBHelper.GetObjectByPropertyName<CheckObject>((string)GetFactoryObject(9114), GetBasicInfoDsrId(currentRecord));
            if (currentCheckObject == null)
            {
                currentCheckObject = new CheckObject();
            }
            checkObjectGrid.DataSource = new List<CheckObject>() { currentCheckObject };
            // Products are fetched by the record's id, and the same list instance is bound to
            // productGrid, so edits in the grid change this list.
            products = NHDBHelper.GetAll<ProductForYBCX>((string)GetFactoryObject(21250), GetBasicInfoId(currentRecord));
            productGrid.DataSource = products;
            // The product combo shows only the first product's type; with no products it keeps its
            // initial text.
            if (products.Count > 0)
            {
                SetControlText(productComboBox, GetProductType(products[0]));
            }
        }

        #region Private Methods

        /// <summary>
        /// Each binding uses the same control property and a record property name from
        /// GetFactoryObject. OnPropertyChanged pushes every edit into the bound object at once
        /// instead of waiting for validation. Adding a second binding for the same control property
        /// throws in WinForms, so this must run only once per form.
        /// </summary>
        private void BindFormControls(object sender, EventArgs e)
        {
            string property = (string)GetFactoryObject(21264);
            amountTextEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21276), false, DataSourceUpdateMode.OnPropertyChanged));
            hospitalComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21292), false, DataSourceUpdateMode.OnPropertyChanged));
            categoryComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21308), false, DataSourceUpdateMode.OnPropertyChanged));
            statusComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(20178), false, DataSourceUpdateMode.OnPropertyChanged));
            resultComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21234), false, DataSourceUpdateMode.OnPropertyChanged));
            sexComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21316), false, DataSourceUpdateMode.OnPropertyChanged));
            issueDateEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21328), false, DataSourceUpdateMode.OnPropertyChanged));
            dateEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(20800), false, DataSourceUpdateMode.OnPropertyChanged));
            checkDateEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(20848), false, DataSourceUpdateMode.OnPropertyChanged));
            addressButtonEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21340), false, DataSourceUpdateMode.OnPropertyChanged));
            nameTextEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(20662), false, DataSourceUpdateMode.OnPropertyChanged));
            memoEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21348), false, DataSourceUpdateMode.OnPropertyChanged));
            numberTextEdit.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(21360), false, DataSourceUpdateMode.OnPropertyChanged));
            // This binding holds the CheckObject instance that is current at this moment.
            // Assigning a new object to the field later, as OnAddCheckObject does, does not move
            // the binding to the new object.
            checkTypeComboBox.DataBindings.Add(new Binding(property, currentCheckObject, (string)GetFactoryObject(21368), false, DataSourceUpdateMode.OnPropertyChanged));
            productCheckedComboBox.DataBindings.Add(new Binding(property, currentRecord, (string)GetFactoryObject(20748), false, DataSourceUpdateMode.OnPropertyChanged));
            UpdateColumnVisibility();
        }

        /// <summary>
        /// Opens CheckObjectForm seeded with the check type text, and any result other than OK
        /// leaves everything unchanged. On OK the dialog's object replaces currentCheckObject, and
        /// a fresh one-item list is bound to the grid before RefreshGridData redraws it.
        /// </summary>
        private void OnAddCheckObject(object sender, EventArgs e)
        {
            CheckObjectForm form = new CheckObjectForm((string)GetControlText(checkTypeComboBox));
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            currentCheckObject = (CheckObject)GetCheckObjectDsr(form);
            checkObjectGrid.DataSource = new List<CheckObject>() { currentCheckObject };
            RefreshGridData(checkObjectGrid);
        }

        /// <summary>
        /// Clears the party by setting the record's party id to an empty string, emptying the
        /// party field and the grid. The product list is left as it was.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            SetBasicInfoDsrId(currentRecord, "");
            // After this the field is null, unlike after construction, and the checkTypeComboBox
            // binding still points to the previous object.
            currentCheckObject = null;
            checkObjectGrid.DataSource = null;
        }

        #endregion
    }
}
