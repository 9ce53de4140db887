/*
 * Sets up a form for creating or editing a check product document, which it holds together with
 * its related CheckProduct and CheckObjectForDoc records. Both constructors run the same setup
 * sequence before touching any data: RunStartupTasks, PrepareForm, InitializeComponent, and then
 * the two checked combo boxes. The parameterless constructor builds a fresh document, fills its
 * fields with defaults from GetDwInfo, the current user, the current time and GetLookupItem
 * values, and disables ExitButton. The editing constructor keeps the passed document, enables
 * ExitButton and loads the related product and object through NHDBHelper by the document id,
 * falling back to new empty instances.
 */
using System.Xml.XPath;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using TelriRa;
using TelriRa.WhAreaExtend;
using DWWSConfig;
using DWWSWare;
using DWWSIServiceCloud;
using Aspose.Cells;

using DWWSIServiceCloud.PubMethod;

namespace RENNETIA.Check
{
    /// <summary>
    /// 添加检验单据窗体
    /// </summary>
    public partial class AddOrEditCheckDocFormHN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 检验单据
        /// </summary>
        private TelriRa.CheckProductDoc CheckDoc;

        /// <summary>
        /// 单据关联物
        /// </summary>
        private TelriRa.CheckProduct currentProduct;

        /// <summary>
        /// 单据检验对象
        /// </summary>
        private TelriRa.CheckObjectForDoc ObjectForDoc;

        /// <summary>
        /// 设计器控件组合体
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Of the controls declared from here on, the constructors read or set only ExitButton,
        /// CheckedCategoryCombo and CheckedTypeCombo.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraEditors.GroupControl ProductGroup;
        private DevExpress.XtraEditors.GroupControl DocGroup;
        private DevExpress.XtraEditors.PanelControl ButtonPanel;
        private DevExpress.XtraEditors.LabelControl StatusLabel;
        private DevExpress.XtraEditors.SimpleButton SaveButton;
        private DevExpress.XtraEditors.PanelControl FooterPanel;
        private DevExpress.XtraEditors.SimpleButton CancelButton;
        private DevExpress.XtraEditors.LabelControl InspectorLabel;
        private DevExpress.XtraEditors.LabelControl ProductLabel;
        private DevExpress.XtraEditors.XtraScrollableControl ScrollArea;
        private DevExpress.XtraEditors.GroupControl DetailGroup;
        private DevExpress.XtraEditors.LabelControl CodeLabel;
        private DevExpress.XtraEditors.LabelControl NameLabel;
        private DevExpress.XtraEditors.LabelControl SpecLabel;
        private DevExpress.XtraEditors.LabelControl ModelLabel;
        private DevExpress.XtraEditors.LabelControl UnitLabel;
        private DevExpress.XtraEditors.LabelControl PriceLabel;
        private DevExpress.XtraEditors.LabelControl BatchLabel;
        private DevExpress.XtraEditors.LabelControl ExpiryLabel;
        private DevExpress.XtraEditors.LabelControl SupplierLabel;
        private DevExpress.XtraEditors.LabelControl ProducerLabel;
        private DevExpress.XtraEditors.LabelControl ReferenceLabel;
        private DevExpress.XtraEditors.LabelControl RemarkLabel;
        private DevExpress.XtraEditors.LabelControl StandardLabel;
        private DevExpress.XtraEditors.LabelControl ResultLabel;
        private DevExpress.XtraEditors.LabelControl WeightLabel;
        private DevExpress.XtraEditors.LabelControl VolumeLabel;
        private DevExpress.XtraEditors.LabelControl OwnerLabel;
        private DevExpress.XtraEditors.LabelControl LocationLabel;
        private DevExpress.XtraEditors.LabelControl DepartmentLabel;
        private DevExpress.XtraEditors.LabelControl CategoryLabel;
        private DevExpress.XtraEditors.LabelControl TypeLabel;
        private DevExpress.XtraEditors.LabelControl StatusNoteLabel;
        private DevExpress.XtraEditors.LabelControl DateLabel;
        private DevExpress.XtraEditors.DateEdit CheckDate;
        private DevExpress.XtraEditors.LabelControl ProcessLabel;
        private DevExpress.XtraEditors.LabelControl ValidityLabel;
        private DevExpress.XtraEditors.ComboBoxEdit TypeCombo;
        private DevExpress.XtraEditors.LabelControl TypeCaption;
        private DevExpress.XtraEditors.ComboBoxEdit CategoryCombo;
        private DevExpress.XtraEditors.ComboBoxEdit SpecCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ManufacturerCombo;
        private DevExpress.XtraEditors.ComboBoxEdit StatusCombo;
        private DevExpress.XtraEditors.DateEdit ExpiryDate;
        private DevExpress.XtraEditors.TextEdit BatchText;
        private DevExpress.XtraEditors.ComboBoxEdit UnitCombo;
        private DevExpress.XtraEditors.TextEdit RemarkText;
        private DevExpress.XtraEditors.TextEdit ReferenceText;
        private DevExpress.XtraEditors.ComboBoxEdit LocationCombo;
        private DevExpress.XtraEditors.DateEdit ValidDate;
        private DevExpress.XtraEditors.SimpleButton AddButton;
        private DevExpress.XtraEditors.SimpleButton EditButton;
        private DevExpress.XtraEditors.SimpleButton DeleteButton;
        private DevExpress.XtraEditors.ComboBoxEdit DepartmentCombo;
        private DevExpress.XtraEditors.ComboBoxEdit OwnerCombo;
        private DevExpress.XtraEditors.ButtonEdit ProductButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit ObjectButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit DocButtonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit GradeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ResultCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ProcessCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ShiftCombo;
        private DevExpress.XtraEditors.SimpleButton RefreshButton;
        private DevExpress.XtraEditors.ButtonEdit SearchButtonEdit;
        private DevExpress.XtraGrid.GridControl productGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ProductGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ProductCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ProductNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn QuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn BatchColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ExpiryColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RemarkColumn;
        private DevExpress.XtraGrid.GridControl objectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ObjectGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectOwnerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectRemarkColumn;
        private DevExpress.XtraEditors.ComboBoxEdit GridGradeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit GridResultCombo;
        private DevExpress.XtraEditors.ComboBoxEdit GridProcessCombo;
        private DevExpress.XtraEditors.ComboBoxEdit GridShiftCombo;
        private DevExpress.XtraEditors.ButtonEdit GridButtonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit GridTypeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEditRepository;
        private DevExpress.XtraEditors.LabelControl GridCaption;
        private DevExpress.XtraEditors.ComboBoxEdit GridStatusCombo;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectQuantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectBatchColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectLocationColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ObjectResultColumn;
        private DevExpress.XtraBars.Docking.DockManager SideDockManager;
        private DevExpress.XtraBars.Docking.DockPanel SidePanel;
        private DevExpress.XtraBars.Docking.ControlContainer SidePanelContainer;
        private DevExpress.XtraEditors.SimpleButton ExitButton;
        private DevExpress.XtraEditors.ListBoxControl SelectionList;
        private DevExpress.XtraEditors.LabelControl SelectionCaption;
        private DevExpress.XtraEditors.ComboBoxEdit SelectionCombo;
        private DevExpress.XtraGrid.Columns.GridColumn SelectionNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SelectionCodeColumn;
        private DevExpress.XtraEditors.ComboBoxEdit SelectionTypeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit SelectionStatusCombo;
        private DevExpress.XtraEditors.SimpleButton SelectionButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit LookupButtonRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DetailButtonRepository;
        private DevExpress.XtraGrid.Columns.GridColumn DetailColumn;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CheckedCategoryCombo;
        private DevExpress.XtraEditors.LabelControl CheckedCaption;
        private DevExpress.XtraEditors.ButtonEdit WarehouseButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit ContactButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox StatusRepository;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CheckedTypeCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox GradeRepository;
        private DevExpress.XtraGrid.Columns.GridColumn ActionColumn;

        /// <summary>
        /// 新建检验单据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddOrEditCheckDocFormHN()
        {
            // This setup runs in the same order as in the editing constructor. The startup tasks
            // and PrepareForm run on the form before InitializeComponent. InitCheckedComboBox must
            // come after InitializeComponent, because the checked combo fields are set up there
            // and would still be null before it.
            RunStartupTasks();
            PrepareForm(this);
            InitializeComponent();

            InitCheckedComboBox(CheckedCategoryCombo);
            InitCheckedComboBox(CheckedTypeCombo);

            // All three records are created before any default is applied, so every Set call below
            // receives a non-null CheckDoc. As in the editing path, currentProduct and
            // ObjectForDoc are non-null once construction ends.
            currentProduct = new TelriRa.CheckProduct();
            ObjectForDoc = new TelriRa.CheckObjectForDoc();
            CheckDoc = new TelriRa.CheckProductDoc();

            // GetDwInfo is called separately for Cydw here and again for Qz1 and Qz2 below, once
            // per field. Cydw takes the Dwmc item of that result.
            SetDocCydw(CheckDoc, GetItemDwmc(GetDwInfo()));

            // Cyr and Lxr both default to the current user's name, and each reads it through its
            // own GetCurrentUser call.
            SetDocCyr(CheckDoc, GetUserName(GetCurrentUser()));

            SetDocLxr(CheckDoc, GetUserName(GetCurrentUser()));

            // ProductType starts blank; no lookup default is used for it.
            SetDocProductType(CheckDoc, "");

            // The lookup defaults below are passed on as GetLookupItem returns them, without the
            // string cast the date format and property name need.
            SetDocCheckObjecType(CheckDoc, GetLookupItem(21440));

            // The date is today's date with its time cut off by .Date, formatted with the pattern
            // from GetLookupItem(21004) and stored as text. For example, a form opened at 15:40
            // stores the day's date, and any time fields in the pattern print as midnight. The
            // string cast throws InvalidCastException if the lookup returns another type.
            SetDocCheckDate(CheckDoc, GetCurrentTime().Date.ToString((string)GetLookupItem(21004)));

            SetDocCyfs(CheckDoc, GetLookupItem(112372));

            SetDocFyzt(CheckDoc, GetLookupItem(112380));

            SetDocCcqk(CheckDoc, GetLookupItem(112392));

            SetDocGmpz(CheckDoc, GetLookupItem(112400));

            SetDocGmfs(CheckDoc, GetLookupItem(112410));

            // ExitButton is disabled for a new document and enabled when an existing one is
            // edited, so its state shows which constructor built the form.
            SetControlEnabled(ExitButton, false);

            // Qz1 and Qz2 are taken from the same GetDwInfo source as Cydw, each through a fresh
            // call.
            SetDocQz1(CheckDoc, GetItemQz1(GetDwInfo()));

            SetDocQz2(CheckDoc, GetItemQz2(GetDwInfo()));

            // CheckNum1 is the last default and takes the value of SysPublicObj.LocalizedText as
            // read at construction time.
            SetDocCheckNum1(CheckDoc, RENNETIA.Public.SysPublicObj.LocalizedText);
        }

        /// <summary>
        /// 编辑检验单据
        /// </summary>
        /// <param name="obj"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddOrEditCheckDocFormHN(TelriRa.CheckProductDoc obj)
        {
            // This setup sequence mirrors the creating constructor, so any change to its order
            // belongs in both.
            RunStartupTasks();
            PrepareForm(this);
            InitializeComponent();

            InitCheckedComboBox(CheckedCategoryCombo);
            InitCheckedComboBox(CheckedTypeCombo);

            // The passed document is stored as given, and none of the creating constructor's
            // defaults are applied. The form therefore starts from the document's existing field
            // values.
            CheckDoc = obj;
            SetControlEnabled(ExitButton, true);

            // Both related records are looked up with the same property name, taken from
            // GetLookupItem(21250) and cast to string, and matched against the document id from
            // GetDocId. The cast throws InvalidCastException if the lookup returns another type.
            currentProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>((string)GetLookupItem(21250), GetDocId(obj));
            ObjectForDoc = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>((string)GetLookupItem(21250), GetDocId(obj));

            // A missing product is replaced with a new empty instance, so currentProduct is never
            // null after construction, just as in the creating constructor. This code does not
            // link such an instance to the document.
            if (null == currentProduct)
            {
                currentProduct = new TelriRa.CheckProduct();
            }

            // This check is independent of the product check, so one record can be found while the
            // other is replaced by an empty one.
            if (null == ObjectForDoc)
            {
                ObjectForDoc = new TelriRa.CheckObjectForDoc();
            }
        }
    }
}
