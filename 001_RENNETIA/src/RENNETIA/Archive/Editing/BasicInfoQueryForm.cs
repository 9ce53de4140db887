/*
 * Edits one check record in a form: the constructor either loads an existing CheckRecord by id or
 * creates a new one with default values, and also fills the check-object and product grids.
 * BindControls then ties the editors two-way to properties of that record and of the current
 * CheckObject, so typing in a control writes straight into those objects. AddCheckObject swaps in
 * a CheckObject picked from a dialog and moves the filter combo's binding onto it. ClearForm
 * empties the record's DSRID and the object grid. All handlers share the fields currentRecord,
 * currentCheckObject and products.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Archive.Editing
{
    public partial class BasicInfoQueryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Never null once the constructor returns: either the loaded record or a fresh
        /// CheckRecord.
        /// </summary>
        CheckRecord currentRecord;
        /// <summary>
        /// 质检前处理对象
        /// </summary>
        CheckObject currentCheckObject;
        /// <summary>
        /// 抽样单对应飞产品
        /// </summary>
        IList<ProductForYBCX> products;

        /// <summary>
        /// A null or empty id, or an id that matches no record, gives a new record with default
        /// values.
        /// </summary>
        public BasicInfoQueryForm(string id)
        {
            InitializeComponent();
            // Runs before any record is loaded, so these combo setups do not depend on whether the
            // record is new or existing.
            CreateCheckBox(this.cmbCheckItems);
            SetComboSelectedValue(this.cmbOrigin, "CHECKTYPEBINARY");
            if (!string.IsNullOrEmpty(id))
            {
                currentRecord = NHDBHelper.FindById<CheckRecord>(id);
            }
            if (currentRecord != null)
            {
                // Looks the check object up by its ID property, using the record's DSRID value; if
                // nothing matches, an empty CheckObject takes its place.
                currentCheckObject = NHDBHelper.GetObjectByPropertyName<CheckObject>("ID", GetRecordDsrid(currentRecord));
                if (currentCheckObject == null)
                {
                    currentCheckObject = new CheckObject();
                }
                // Wrapped in a one-element list, so the grid always shows exactly one row, which
                // is blank when the object is new.
                this.checkObjectGrid.DataSource = new List<CheckObject>() { currentCheckObject };
                //配置飞信息处理
                products = NHDBHelper.GetAll<ProductForYBCX>("DocID", GetRecordId(currentRecord));
                //初始化飞信息数据
                this.ProductGrid.DataSource = products;
                // Only the first product sets the search combo's text; with no products the combo
                // keeps its current text.
                if (products.Count > 0)
                {
                    SetControlText(this.cmbSearchItem, GetProductType(products[0]));
                }
            }
            else
            {
                // In this branch neither grid is given a data source; products is an empty list
                // and currentCheckObject is new.
                currentRecord = new CheckRecord();
                // The date is today at midnight, turned into text with the format string from
                // factory item 21004; the cast fails if that item is not a string.
                SetRecordSasj(currentRecord, System.DateTime.Now.Date.ToString((string)GetFactoryItem(21004)));
                // GetSystemDwInfo is called separately for each of the two defaults.
                SetRecordXzqhjc(currentRecord, GetDocumentXzqhjc(GetSystemDwInfo()));
                SetRecordCfjgjc(currentRecord, GetDocumentCfjgjc(GetSystemDwInfo()));
                SetRecordNf(currentRecord, SysPublicObj.LocalizedText);
                currentCheckObject = new CheckObject();
                products = new List<ProductForYBCX>();
            }
        }

        /// <summary>
        /// Every binding uses OnPropertyChanged, so each edit updates the record at once. A second
        /// call would add a binding to the same EditValue property again, which WinForms rejects
        /// with an ArgumentException, so this handler must run only once per form.
        /// </summary>
        private void BindControls(object sender, EventArgs e)
        {
            //核查记录
            this.memoNote.DataBindings.Add(new Binding("EditValue", currentRecord, "WFQK", false, DataSourceUpdateMode.OnPropertyChanged));
            // This binds to the CheckObject instance present at bind time. AddCheckObject moves
            // this binding to the new object when it replaces currentCheckObject.
            this.cmbFilterItem.DataBindings.Add(new Binding("EditValue", currentCheckObject, "DXLB", false, DataSourceUpdateMode.OnPropertyChanged));
            //单据编号
            this.txtSpec.DataBindings.Add(new Binding("EditValue", currentRecord, "XZQHJC", false, DataSourceUpdateMode.OnPropertyChanged));
            //抽样人
            this.cmbUnit.DataBindings.Add(new Binding("EditValue", currentRecord, "CFJGJC", false, DataSourceUpdateMode.OnPropertyChanged));
            //被抽样人
            this.cmbCheckStatus.DataBindings.Add(new Binding("EditValue", currentRecord, "XH", false, DataSourceUpdateMode.OnPropertyChanged));
            //被抽样单位
            this.cmbProductType.DataBindings.Add(new Binding("EditValue", currentRecord, "NF", false, DataSourceUpdateMode.OnPropertyChanged));
            //抽样数量
            this.txtRemark.DataBindings.Add(new Binding("EditValue", currentRecord, "BZ", false, DataSourceUpdateMode.OnPropertyChanged));
            //检测项目
            this.cmbCheckItems.DataBindings.Add(new Binding("EditValue", currentRecord, "ZFRY", false, DataSourceUpdateMode.OnPropertyChanged));
            //生产日期
            this.cmbCategory.DataBindings.Add(new Binding("EditValue", currentRecord, "AY", false, DataSourceUpdateMode.OnPropertyChanged));
            //抽样日期
            this.dteStart.DataBindings.Add(new Binding("EditValue", currentRecord, "SASJ", false, DataSourceUpdateMode.OnPropertyChanged));
            // The bound property name comes from factory item 20800 and must name a property of
            // CheckRecord, or the binding fails.
            this.dteEnd.DataBindings.Add(new Binding("EditValue", currentRecord, (string)GetFactoryItem(20800), false, DataSourceUpdateMode.OnPropertyChanged));
            //执行标准
            this.codeEdit.DataBindings.Add(new Binding("EditValue", currentRecord, "AJMC", false, DataSourceUpdateMode.OnPropertyChanged));
            //批次号
            this.dteExpire.DataBindings.Add(new Binding("EditValue", currentRecord, "JASJ", false, DataSourceUpdateMode.OnPropertyChanged));
            // Same pattern as dteEnd: the property name comes from factory item 21340.
            this.beCheckObject.DataBindings.Add(new Binding("EditValue", currentRecord, (string)GetFactoryItem(21340), false, DataSourceUpdateMode.OnPropertyChanged));
            //使用抽检类型
            this.cmbOrigin.DataBindings.Add(new Binding("EditValue", currentRecord, "AJLY", false, DataSourceUpdateMode.OnPropertyChanged));
            //抽样食品类别
            this.cmbScope.DataBindings.Add(new Binding("EditValue", currentRecord, "ZFLB", false, DataSourceUpdateMode.OnPropertyChanged));
            // Runs after all bindings exist, so it can read the bound values.
            UpdateColumnVisibility();
        }

        /// <summary>
        /// The dialog is seeded with the filter combo's current text. Cancelling leaves the object,
        /// the binding and the grid unchanged.
        /// </summary>
        private void AddCheckObject(object sender, EventArgs e)
        {
            CheckObjectManage.CheckObjectForm cform = new CheckObjectManage.CheckObjectForm(this.cmbFilterItem.Text);
            if (cform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // This replaces currentCheckObject. The record's DSRID is set from it when the record
                // is saved.
                this.currentCheckObject = (CheckObject)cform.GetData();
                // The indexer returns null when the combo has no EditValue binding, for example
                // before BindControls has run; in that case no binding is added here.
                Binding filterBinding = this.cmbFilterItem.DataBindings["EditValue"];
                if (filterBinding != null)
                {
                    // The old binding is removed first because a control can hold only one binding
                    // per property. Without the swap, edits would keep going to the replaced
                    // object.
                    this.cmbFilterItem.DataBindings.Remove(filterBinding);
                    this.cmbFilterItem.DataBindings.Add(new Binding("EditValue", this.currentCheckObject, "DXLB", false, DataSourceUpdateMode.OnPropertyChanged));
                }
                // Gives the grid a new one-row list, matching the constructor's layout, and
                // refreshes it so the new row is shown.
                this.checkObjectGrid.DataSource = new List<CheckObject>() { this.currentCheckObject };
                this.checkObjectGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// 将检测对象置空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearForm(object sender, EventArgs e)
        {
            // Only the record's DSRID is emptied. currentCheckObject stays set and stays bound to
            // cmbFilterItem, so a later AddCheckObject still finds that binding to move.
            SetRecordDsrid(currentRecord, "");
            this.checkObjectGrid.DataSource = null;
        }

        /// <summary>
        /// Designer-declared controls. The constructor and the handlers above use them by name, so
        /// renaming one means updating those references as well.
        /// </summary>
        private IContainer components;
        private XtraScrollableControl scrollContainer;
        private ComboBoxEdit cmbCheckStatus;
        private ComboBoxEdit cmbProductType;
        private LabelControl lblProductType;
        private ComboBoxEdit cmbUnit;
        private LabelControl lblUnit;
        private LabelControl lblProductName;
        private LabelControl lblBatchNo;
        private LabelControl lblDate;
        private LabelControl lblOperator;
        private DateEdit dteStart;
        private ComboBoxEdit cmbCategory;
        private TextEdit codeEdit;
        private TextEdit txtRemark;
        private ButtonEdit beCheckObject;
        private SimpleButton btnSearch;
        private LabelControl lblSearch;
        private PanelControl pnlFilter;
        private LabelControl lblFilterType;
        private ComboBoxEdit cmbFilterItem;
        private SimpleButton btnReset;
        private GridControl checkObjectGrid;
        private GridView gridViewMain;
        private GridColumn colIndex;
        private GridColumn colProductName;
        private GridColumn colBatchNo;
        private GridColumn colQuantity;
        private GridColumn colBatch;
        private GridColumn colOperator;
        private GridColumn colRemark;
        private LabelControl lblGridTitle;
        private SimpleButton btnExport;
        private LabelControl lblCheckItems;
        private CheckedComboBoxEdit cmbCheckItems;
        private DateEdit dteEnd;
        private LabelControl lblTo;
        private GridColumn colCheckItem;
        private RepositoryItemComboBox repoStatus;
        private RepositoryItemComboBox repoUnit;
        private TextEdit txtSpec;
        private DateEdit dteExpire;
        private LabelControl lblSpec;
        private LabelControl lblExpire;
        private LabelControl lblStatus;
        private ComboBoxEdit cmbOrigin;
        private LabelControl lblOrigin;
        private PanelControl pnlRemark;
        private PanelControl pnlButtons;
        private SimpleButton btnConfirm;
        private LabelControl lblNote;
        private MemoEdit memoNote;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private PanelControl pnlGrid;
        private LabelControl lblCheckObject;
        private SimpleButton btnAddCheckObject;
        private GridControl ProductGrid;
        private GridView ProductGridView;
        private GridColumn colCheckNo;
        private GridColumn colCheckName;
        private GridColumn colCheckResult;
        private GridColumn colCheckDate;
        private GridColumn colCheckOperator;
        private GridColumn colCheckRemark;
        /// <summary>
        /// Grid editor repository items for button cells; this form's code never reads them.
        /// </summary>
        private RepositoryItemButtonEdit repoDeleteButton;
        private GridColumn colAction;
        private RepositoryItemButtonEdit repoViewButton;
        private GridColumn colView;
        private GridColumn colEdit;
        private GridColumn colSeq;
        private GridColumn colCode;
        private GridColumn colUnit;
        private GridColumn colCount;
        private RepositoryItemButtonEdit repoSelectButton;
        private GridColumn colSelect;
        private RepositoryItemButtonEdit repoAttachButton;
        private GridColumn colAttach;
        private RepositoryItemButtonEdit repoPrintButton;
        private GridColumn colPrint;
        private RepositoryItemButtonEdit repoDetailButton;
        private GridColumn colDetail;
        private RepositoryItemButtonEdit repoRemoveButton;
        private SimpleButton btnClose;
        private LabelControl lblFooter;
        private ComboBoxEdit cmbSearchItem;
        private ComboBoxEdit cmbSampleCategory;
        private LabelControl lblGridHint;
        private GridColumn colObjectName;
        private PanelControl pnlTop;
        /// <summary>
        /// Bound in BindControls to the record's ZFLB property.
        /// </summary>
        private ComboBoxEdit cmbScope;
    }
}
