/*
 * Edits one inspection record and its related lists in a form. The constructor fetches an existing
 * record when given a non-empty id, and the load handler otherwise creates a new record filled
 * with defaults. The load handler then reads the workflow and product lists for that record's ID
 * and shows them in two grids. It also binds the editors two-way to record properties, so edits
 * flow straight into the record object. The check-object grid shows at most one object: it is set
 * from the record on load, picked through a dialog, or emptied by the clear button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RENNETIA.Public;
using TelriRa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using NHibernate.Criterion;
using RENNETIA.CheckObjectManage;

namespace RENNETIA.Inspection
{
    public partial class DataEntryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null until the constructor finds a record; OnFormLoad treats a null here as "new record"
        /// and creates one.
        /// </summary>
        private InspectionBasicInfo currentRecord;
        /// <summary>
        /// The single party shown in checkObjectGrid. It is loaded from the record's handler id,
        /// replaced by the dialog, or set to null by clearing.
        /// </summary>
        private CheckObject checkObject;
        /// <summary>
        /// This list object is the grid's DataSource, so the grid shows whatever this list holds.
        /// </summary>
        private IList<WorkflowRecord> sxwfEntries;
        private IList<ProductForXCJC> productEntries;
        private System.ComponentModel.IContainer components;
        private SimpleButton saveButton;
        private PanelControl topPanel;
        private LabelControl titleLabel;
        private PanelControl searchPanel;
        private LabelControl searchLabel;
        private ComboBoxEdit checkObjectCombo;
        private SimpleButton searchButton;
        private GridControl checkObjectGrid;
        private GridView checkObjectView;
        private GridColumn checkObjectCodeColumn;
        private GridColumn checkObjectNameColumn;
        private GridColumn checkObjectStatusColumn;
        private GridColumn checkObjectDateColumn;
        private GridColumn checkObjectInfoColumn;
        private GridColumn checkObjectOperatorColumn;
        private LabelControl countLabel;
        private SimpleButton closeButton;
        private XtraScrollableControl detailScrollPanel;
        private GridColumn detailCodeColumn;
        private GridColumn amountColumn;
        private LabelControl productLabel;
        private CheckedComboBoxEdit productCheckedCombo;
        private ComboBoxEdit statusCombo;
        private ComboBoxEdit typeCombo;
        private LabelControl typeLabel;
        private ComboBoxEdit resultCombo;
        private LabelControl dateLabel;
        private DateEdit dateEdit;
        private LabelControl remarkLabel;
        private PanelControl bottomPanel;
        private SimpleButton cancelButton;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn productCodeColumn;
        private GridColumn productNameColumn;
        private RepositoryItemButtonEdit productEditButton;
        private RepositoryItemButtonEdit productDeleteButton;
        private RepositoryItemButtonEdit productViewButton;
        private RepositoryItemButtonEdit productPrintButton;
        private SimpleButton addButton;
        private LabelControl productHintLabel;
        private SimpleButton deleteButton;
        private LabelControl statusLabel;
        private RepositoryItemComboBox statusRepository;
        private RepositoryItemComboBox resultRepository;
        private TextEdit remarkEdit;
        private CheckedComboBoxEdit checkedComboBox;
        private PanelControl footerPanel;
        private SimpleButton printButton;
        private MemoEdit descriptionMemo;
        private SimpleButton confirmButton;
        private SimpleButton backButton;
        private PanelControl filterPanel;
        private LabelControl filterLabel;
        private SimpleButton filterButton;
        private GridControl productGrid;
        private GridView productGridView;
        private GridColumn sxwfCodeColumn;
        private GridColumn sxwfNameColumn;
        private GridColumn sxwfStatusColumn;
        private GridColumn sxwfDateColumn;
        private GridColumn sxwfRemarkColumn;
        private GridColumn sxwfOperatorColumn;
        private RepositoryItemButtonEdit sxwfEditButton;
        private GridColumn sxwfTypeColumn;
        private GridColumn sxwfCountColumn;
        private GridColumn sxwfAmountColumn;
        private GridColumn sxwfResultColumn;
        private GridColumn sxwfNoteColumn;
        private SimpleButton refreshButton;
        private LabelControl resultLabel;
        private ComboBoxEdit productSelectCombo;
        private GridColumn itemCodeColumn;
        private GridColumn itemNameColumn;
        private GridColumn itemQuantityColumn;
        private GridColumn itemUnitColumn;
        private RepositoryItemButtonEdit itemViewButton;
        private RepositoryItemButtonEdit itemEditButton;
        private RepositoryItemButtonEdit itemDeleteButton;
        private RepositoryItemButtonEdit itemPrintButton;
        private GridColumn itemRemarkColumn;
        private GridColumn itemStatusColumn;
        private RepositoryItemButtonEdit itemAttachButton;
        private RepositoryItemButtonEdit itemHistoryButton;

        /// <summary>
        /// An empty or null id leaves currentRecord null, which makes OnFormLoad build a new record
        /// with defaults.
        /// </summary>
        public DataEntryForm(string id)
        {
            InitializeComponent();
            // Runs before any data binding exists. The control's Text is bound to the record's
            // XCRY property later, in OnFormLoad.
            SetCheckedComboValue(this.checkedComboBox, GetItemByIndex(31538));
            CreateCheckBoxList(this.productCheckedCombo);
            if (!string.IsNullOrEmpty(id)) 
            {
                // If no row matches the id, the result stays null and the form behaves as for a
                // new record.
                this.currentRecord = NHDBHelper.FindById<InspectionBasicInfo>(id);
            }
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // New-record path. The code, category and company name all come from GetDWInfo(),
            // which is called once for each value.
            if (this.currentRecord == null)
            {
                this.currentRecord = new InspectionBasicInfo();
                SetRecordNote(this.currentRecord, RENNETIA.Public.SysPublicObj.LocalizedText);
                SetRecordCode(this.currentRecord, GetBdwxxCode(GetDWInfo()));
                SetRecordCategory(this.currentRecord, GetBdwxxCategory(GetDWInfo()));
                // Only the date part is kept, formatted as year-month-day with two-digit month and
                // day. This gives the date editor's bound Text a plain date string.
                SetRecordDate(this.currentRecord, DateTime.Now.Date.ToString("yyyy-MM-dd"));
                SetZfjgCode(this.currentRecord, GetCompanyName(GetDWInfo()));
                // Empty lists give both grids a non-null source, so rows added later have a list
                // to go into.
                this.sxwfEntries = new List<WorkflowRecord>();
                this.productEntries = new List<ProductForXCJC>();
            }
            else 
            {
                // The handler id is cast to string. A value of any other type throws
                // InvalidCastException here; null passes through.
                this.checkObject = NHDBHelper.FindById<CheckObject>((string)GetHandlerId(this.currentRecord));
                // The workflow and product lists are both queried with the same "FROM_XCJC" key
                // and the record ID.
                this.sxwfEntries = NHDBHelper.GetAll<WorkflowRecord>("FROM_XCJC", currentRecord.ID);
                this.productEntries = NHDBHelper.GetAll<ProductForXCJC>("FROM_XCJC", currentRecord.ID);
                this.checkObjectGrid.DataSource = new List<CheckObject> { this.checkObject };
                // The product-type combo is set from the first product entry only. With no entries
                // it keeps its current text.
                if (this.productEntries.Count > 0)
                {
                    SetControlText(this.productSelectCombo, GetProductType(this.productEntries[0]));
                }
            }
            this.productGrid.DataSource = this.productEntries;
            this.gridControl.DataSource = this.sxwfEntries;
            // Every binding uses OnPropertyChanged, so each keystroke writes to currentRecord at
            // once. With formatting disabled, the text passes through as-is. These bindings are
            // added on each load, and binding the same control property twice would make WinForms
            // throw, so this handler must run only once per form instance.
            this.productCheckedCombo.DataBindings.Add("Text", this.currentRecord, (string)GetItemByIndex(20748), false, DataSourceUpdateMode.OnPropertyChanged);
            this.dateEdit.DataBindings.Add("Text", this.currentRecord, (string)GetItemByIndex(30212), false, DataSourceUpdateMode.OnPropertyChanged);
            this.remarkEdit.DataBindings.Add("Text", this.currentRecord, "TEXTRECORD", false, DataSourceUpdateMode.OnPropertyChanged);
            this.resultCombo.DataBindings.Add("Text", this.currentRecord, (string)GetItemByIndex(21292), false, DataSourceUpdateMode.OnPropertyChanged);
            this.typeCombo.DataBindings.Add("Text", this.currentRecord, "TYPE", false, DataSourceUpdateMode.OnPropertyChanged);
            this.statusCombo.DataBindings.Add("Text", this.currentRecord, (string)GetItemByIndex(20178), false, DataSourceUpdateMode.OnPropertyChanged);
            this.checkedComboBox.DataBindings.Add("Text", this.currentRecord, "XCRY", false, DataSourceUpdateMode.OnPropertyChanged);
            this.descriptionMemo.DataBindings.Add("Text", this.currentRecord, "PLANRECORD", false, DataSourceUpdateMode.OnPropertyChanged);
            // Runs after the bindings so the control states reflect the record's values.
            UpdateControlStates();
        }

        private void OnAddCheckObjectClick(object sender, EventArgs e)
        {
            // The dialog opens with the search combo's text as its starting input.
            RENNETIA.CheckObjectManage.CheckObjectForm checkObjectForm = new RENNETIA.CheckObjectManage.CheckObjectForm(checkObjectCombo.Text);
            // Only OK replaces the current party; Cancel leaves checkObject and the grid as they
            // were.
            if (checkObjectForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                checkObject = checkObjectForm.checkObject;
                // The grid is given a fresh one-element list, and RefreshDataSource makes it
                // redraw.
                this.checkObjectGrid.DataSource = new List<CheckObject> {checkObjectForm.checkObject};
                this.checkObjectGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clearing blanks the party id on the record and the checkObject field, and empties the
        /// grid.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            SetHandlerId(this.currentRecord, "");
            this.checkObject = null;
            // Nothing is written to the database here; only the in-memory record, the field and
            // the grid change.
            this.checkObjectGrid.DataSource = null;  
        }
    }
}
