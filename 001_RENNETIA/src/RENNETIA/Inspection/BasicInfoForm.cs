/*
 * Edits one inspection record on a DevExpress form. The constructor loads an existing record when
 * it gets a non-empty id. OnFormLoad then either reads that record's checked object, workflow
 * records and products, or starts a new record with defaults taken from GetDwInfo(). The record's
 * properties are then bound to the editors, so edits flow straight into basicInfo. The
 * checked-object grid is fed a one-element list or nothing, and all three handlers share basicInfo
 * and checkObject, so the constructor must run before the load handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Public;

namespace RENNETIA.Inspection
{
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// id may be null or empty; then basicInfo stays null here and OnFormLoad creates a new
        /// record instead of loading one.
        /// </summary>
        public BasicInfoForm(string id)
        {
            InitializeComponent();
            SetComboSelection(this.checkedItemsEditor, LookupByIndex(31538));
            // resultCheckedComboBox is prepared through CreateCheckBox here, before OnFormLoad
            // adds its data binding.
            CreateCheckBox(this.resultCheckedComboBox);
            if (!string.IsNullOrEmpty(id))
            {
                basicInfo = NHDBHelper.FindById<InspectionBasicInfo>(id);
            }
        }

        #region -- 变量 --

        /// <summary>
        /// The record being edited; it is null until the constructor loads it or OnFormLoad creates
        /// it, and every binding and ClearBindings act on this same instance.
        /// </summary>
        InspectionBasicInfo basicInfo = null;
        /// <summary>
        /// The single checked object shown in checkGrid; it is set on load from the record's
        /// GetDsrId value, replaced by SelectCheckObject and reset to null by ClearBindings.
        /// </summary>
        TelriRa.CheckObject checkObject = null;
        /// <summary>
        /// Child rows of basicInfo; OnFormLoad either fetches both lists with GetAll using the
        /// record's GetId or starts them empty, and the same list instances become the grids' data
        /// sources.
        /// </summary>
        IList<TelriRa.WorkflowRecord> itemRecords = null;
        IList<TelriRa.ProductForXCJC> productItems = null;
        #endregion

        private System.ComponentModel.IContainer components;
        private SimpleButton saveButton;
        private PanelControl memoPanel;
        private LabelControl topTitleLabel;
        private PanelControl bottomPanel;
        private LabelControl bottomLabel;
        private ComboBoxEdit checkTypeComboBox;
        private SimpleButton selectCheckButton;
        private GridControl checkGrid;
        private GridView checkGridView;
        private GridColumn checkGridColumn1;
        private GridColumn checkGridColumn2;
        private GridColumn checkGridColumn3;
        private GridColumn checkGridColumn4;
        private GridColumn checkGridColumn5;
        private GridColumn checkGridColumn6;
        private LabelControl checkLabel;
        private SimpleButton addButton;
        private XtraScrollableControl detailScrollPanel;
        private GridColumn detailColumn1;
        private GridColumn detailColumn2;
        private LabelControl detailLabel;
        private CheckedComboBoxEdit resultCheckedComboBox;
        private ComboBoxEdit statusComboBox;
        private ComboBoxEdit gradeComboBox;
        private LabelControl gradeLabel;
        private ComboBoxEdit dateTypeComboBox;
        private LabelControl dateLabel;
        private DateEdit dateEditor;
        private LabelControl inspectionDateLabel;
        private PanelControl filterPanel;
        private SimpleButton searchButton;
        private GridControl itemGrid;
        private GridView itemGridView;
        private GridColumn itemGridColumn1;
        private GridColumn itemGridColumn2;
        private RepositoryItemButtonEdit itemButtonEdit1;
        private RepositoryItemButtonEdit itemButtonEdit2;
        private RepositoryItemButtonEdit itemButtonEdit3;
        private RepositoryItemButtonEdit itemButtonEdit4;
        private SimpleButton clearButton;
        private LabelControl remarkLabel;
        private SimpleButton closeButton;
        private LabelControl deptLabel;
        private RepositoryItemComboBox deptRepositoryComboBox;
        private RepositoryItemComboBox personRepositoryComboBox;
        private TextEdit remarkTextEdit;
        private CheckedComboBoxEdit checkedItemsEditor;
        private PanelControl noteePanel;
        private SimpleButton attachButton;
        private MemoEdit memoEdit;
        private SimpleButton printButton;
        private SimpleButton exportButton;
        private PanelControl footerPanel;
        private LabelControl footerLabel;
        private SimpleButton refreshButton;
        private GridControl productGrid;
        private GridView productGridView;
        private GridColumn productColumn1;
        private GridColumn productColumn2;
        private GridColumn productColumn3;
        private GridColumn productColumn4;
        private GridColumn productColumn5;
        private GridColumn productColumn6;
        private RepositoryItemButtonEdit productButtonEdit;
        private GridColumn productColumn7;
        private GridColumn productColumn8;
        private GridColumn productColumn9;
        private GridColumn productColumn10;
        private GridColumn productColumn11;
        private SimpleButton reloadButton;
        private LabelControl ownerLabel;
        private ComboBoxEdit ownerComboBox;
        private GridColumn ownerColumn1;
        private GridColumn ownerColumn2;
        private GridColumn ownerColumn3;
        private GridColumn ownerColumn4;
        private RepositoryItemButtonEdit ownerButtonEdit1;
        private RepositoryItemButtonEdit ownerButtonEdit2;
        private RepositoryItemButtonEdit ownerButtonEdit3;
        private RepositoryItemButtonEdit ownerButtonEdit4;
        private GridColumn ownerColumn5;
        private GridColumn ownerColumn6;
        private RepositoryItemButtonEdit ownerButtonEdit5;
        private RepositoryItemButtonEdit ownerButtonEdit6;
        private PanelControl actionPanel;

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // A non-null record here means the constructor found an id, so the related rows are
            // read through NHDBHelper; otherwise a new record is built with defaults.
            if (basicInfo != null)
            {
                checkObject = NHDBHelper.FindById<TelriRa.CheckObject>((string)GetDsrId(basicInfo));
                itemRecords = NHDBHelper.GetAll<TelriRa.WorkflowRecord>((string)LookupByIndex(21250), GetId(basicInfo));
                productItems = NHDBHelper.GetAll<TelriRa.ProductForXCJC>((string)LookupByIndex(21250), GetId(basicInfo));

                this.checkGrid.DataSource = new List<TelriRa.CheckObject> { checkObject };
                // The owner combo takes its text from the first product only; when there are no
                // products it is left as it is.
                if (productItems.Count > 0)
                {
                    SetControlText(this.ownerComboBox, GetProductType(productItems[0]));
                }
            }
            else
            {
                // For a new record, source, category and zone values come from GetDwInfo(), the
                // note text from SysPublicObj.LocalizedText, and the remark holds today's date
                // formatted with a looked-up pattern.
                basicInfo = new InspectionBasicInfo();
                SetNoteText(basicInfo, SysPublicObj.LocalizedText);
                SetSourceCode(basicInfo, GetBaseSourceCode(GetDwInfo()));
                SetCategoryCode(basicInfo, GetBaseCategoryCode(GetDwInfo()));
                SetRemark(basicInfo, DateTime.Now.Date.ToString((string)LookupByIndex(21004)));
                SetZoneCode(basicInfo, GetBaseDwName(GetDwInfo()));
                // Empty lists rather than null, so both grids below always get a list to bind to
                // and rows added later land in these instances.
                itemRecords = new List<TelriRa.WorkflowRecord>();
                productItems = new List<TelriRa.ProductForXCJC>();
            }

            productGrid.DataSource = productItems;
            this.itemGrid.DataSource = itemRecords;

            // Each binding links one editor to one basicInfo property through the same looked-up
            // control property name. OnPropertyChanged pushes every edit into basicInfo at once
            // instead of waiting for validation. WinForms throws when a second binding targets the
            // same control property, so this block may run only once per form instance.
            this.resultCheckedComboBox.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(20748), false, DataSourceUpdateMode.OnPropertyChanged));
            this.dateEditor.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(30212), false, DataSourceUpdateMode.OnPropertyChanged));
            this.remarkTextEdit.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(21276), false, DataSourceUpdateMode.OnPropertyChanged));
            this.dateTypeComboBox.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(21292), false, DataSourceUpdateMode.OnPropertyChanged));
            this.gradeComboBox.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(21308), false, DataSourceUpdateMode.OnPropertyChanged));
            this.statusComboBox.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(20178), false, DataSourceUpdateMode.OnPropertyChanged));
            this.checkedItemsEditor.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(21234), false, DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit.DataBindings.Add(new Binding((string)LookupByIndex(21264), basicInfo, (string)LookupByIndex(21348), false, DataSourceUpdateMode.OnPropertyChanged));

            // Column visibility is applied last, after both grids have their data sources and
            // every editor is bound.
            ApplyColumnVisibility();
        }

        /// <summary>
        /// 添加被检查对象
        /// </summary>
        private void SelectCheckObject(object sender, EventArgs e)
        {
            // The picker dialog is given the current text of checkTypeComboBox when it is created.
            RENNETIA.CheckObjectManage.CheckObjectForm checkObjectForm =
            new RENNETIA.CheckObjectManage.CheckObjectForm(this.checkTypeComboBox.Text);
            // Cancelling, or closing the dialog with any result other than OK, leaves checkObject
            // and the grid untouched.
            if (checkObjectForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            checkObject = checkObjectForm.checkObject;

            // A new one-element list replaces the old source, so the grid shows only the object
            // just picked, and RefreshDataSource redraws it.
            this.checkGrid.DataSource = new List<TelriRa.CheckObject> { checkObject };
            this.checkGrid.RefreshDataSource();
        }

        /// <summary>
        /// 清除被检查对象
        /// </summary>
        private void ClearBindings(object sender, EventArgs e)
        {
            // Clearing sets the record's link to an empty string and drops both the in-memory
            // object and the grid source; nothing is saved here.
            SetDsrId(basicInfo, "");
            checkObject = null;

            this.checkGrid.DataSource = null;
        }
    }
}
