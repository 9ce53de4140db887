/*
 * Provides the dialog for creating or editing a check document, along with the product and sampled
 * object linked to it. The parameterless constructor starts a blank document and fills its
 * defaults from the current unit, the current user and looked-up values. The other constructor
 * takes an existing document and loads its product and object by the document's ID. Both
 * constructors follow the same order: border setup, InitializeComponent, then setup of the two
 * checked combo boxes. The three current* fields are the working state the rest of the form reads
 * and edits, and neither constructor leaves any of them null.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Public;
using TelriRa;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DWWSIService;
using DevExpress.XtraRichEdit;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocForm : XtraForm
    {
        /// <summary>
        /// Document being added or edited; it is either a newly built one with defaults or the
        /// instance passed to the edit constructor.
        /// </summary>
        private CheckProductDoc currentDoc;
        /// <summary>
        /// Product row tied to currentDoc through DocID. It is a new empty instance when the
        /// document is new or has no linked product yet.
        /// </summary>
        private CheckProduct currentProduct;
        /// <summary>
        /// Sampled-object row tied to currentDoc through DocID, with the same fallback to a new
        /// empty instance as currentProduct.
        /// </summary>
        private CheckObjectForDoc currentObject;
        /// <summary>
        /// Designer container for components that need disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private DevExpress.XtraEditors.GroupControl headerGroup;
        private DevExpress.XtraEditors.GroupControl detailGroup;
        private DevExpress.XtraEditors.PanelControl headerPanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.LabelControl docNoLabel;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.XtraScrollableControl scrollPanel;
        private DevExpress.XtraEditors.GroupControl itemsGroup;
        private DevExpress.XtraEditors.LabelControl productLabel;
        private DevExpress.XtraEditors.LabelControl objectLabel;
        private DevExpress.XtraEditors.LabelControl quantityLabel;
        private DevExpress.XtraEditors.LabelControl unitLabel;
        private DevExpress.XtraEditors.LabelControl priceLabel;
        private DevExpress.XtraEditors.LabelControl amountLabel;
        private DevExpress.XtraEditors.LabelControl remarkLabel;
        private DevExpress.XtraEditors.LabelControl batchLabel;
        private DevExpress.XtraEditors.LabelControl expiryLabel;
        private DevExpress.XtraEditors.LabelControl supplierLabel;
        private DevExpress.XtraEditors.LabelControl makerLabel;
        private DevExpress.XtraEditors.LabelControl storageLabel;
        private DevExpress.XtraEditors.LabelControl specLabel;
        private DevExpress.XtraEditors.LabelControl packLabel;
        private DevExpress.XtraEditors.LabelControl checkerLabel;
        private DevExpress.XtraEditors.LabelControl inspectorLabel;
        private DevExpress.XtraEditors.LabelControl resultLabel;
        private DevExpress.XtraEditors.LabelControl reportLabel;
        private DevExpress.XtraEditors.LabelControl noteLabel;
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraEditors.LabelControl sampleLabel;
        private DevExpress.XtraEditors.LabelControl sampleDateLabel;
        private DevExpress.XtraEditors.LabelControl unitCodeLabel;
        /// <summary>
        /// Editors prefixed with Doc, together with the other combo, date and button editors below,
        /// are designer-created controls. They are wired up in InitializeComponent rather than in
        /// this code.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DocDateEdit;
        private DevExpress.XtraEditors.LabelControl checkDateLabel;
        private DevExpress.XtraEditors.LabelControl typeLabel;
        private DevExpress.XtraEditors.ComboBoxEdit DocTypeCombo;
        private DevExpress.XtraEditors.LabelControl classLabel;
        private DevExpress.XtraEditors.ComboBoxEdit DocStatusCombo;
        private DevExpress.XtraEditors.ComboBoxEdit DocOwnerCombo;
        private DevExpress.XtraEditors.ComboBoxEdit DocSiteCombo;
        private DevExpress.XtraEditors.ComboBoxEdit DocCategoryCombo;
        private DevExpress.XtraEditors.DateEdit ValidFromDateEdit;
        private DevExpress.XtraEditors.TextEdit QuantityText;
        private DevExpress.XtraEditors.ComboBoxEdit UnitCombo;
        private DevExpress.XtraEditors.TextEdit RemarkText;
        private DevExpress.XtraEditors.TextEdit ReferenceText;
        private DevExpress.XtraEditors.ComboBoxEdit ResultCombo;
        private DevExpress.XtraEditors.DateEdit ValidToDateEdit;
        private DevExpress.XtraEditors.SimpleButton addItemButton;
        private DevExpress.XtraEditors.SimpleButton deleteItemButton;
        private DevExpress.XtraEditors.SimpleButton editItemButton;
        private DevExpress.XtraEditors.ComboBoxEdit InspectorCombo;
        private DevExpress.XtraEditors.ComboBoxEdit IsActiveCombo;
        private DevExpress.XtraEditors.ButtonEdit SourceButton;
        private DevExpress.XtraEditors.ButtonEdit LocationButton;
        private DevExpress.XtraEditors.ButtonEdit ObjectButton;
        private DevExpress.XtraEditors.ComboBoxEdit BatchCombo;
        private DevExpress.XtraEditors.ComboBoxEdit PriorityCombo;
        private DevExpress.XtraEditors.ComboBoxEdit ClassCombo;
        private DevExpress.XtraEditors.ComboBoxEdit MethodCombo;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.ButtonEdit StandardButton;
        private DevExpress.XtraGrid.GridControl ProductGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView checkGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn itemNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemQtyColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemUnitColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemPriceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemAmountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn itemBatchColumn;
        private DevExpress.XtraGrid.GridControl ObjectGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView checkGridView;
        private DevExpress.XtraGrid.Columns.GridColumn checkNoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkResultColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkerColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkRemarkColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkStatusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkOpColumn;
        private DevExpress.XtraEditors.ComboBoxEdit TypeCombo;
        private DevExpress.XtraEditors.ComboBoxEdit SiteCombo;
        private DevExpress.XtraEditors.ComboBoxEdit RemarkCombo;
        private DevExpress.XtraEditors.ComboBoxEdit TemplateCombo;
        private DevExpress.XtraEditors.ButtonEdit AttachmentButton;
        private DevExpress.XtraEditors.ComboBoxEdit CheckMethodCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit itemButtonRepository;
        private DevExpress.XtraEditors.LabelControl hintLabel;
        private DevExpress.XtraEditors.ComboBoxEdit GradeCombo;
        private DevExpress.XtraGrid.Columns.GridColumn attachNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attachSizeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attachTypeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attachDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attachUserColumn;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel sidePanel;
        private DevExpress.XtraBars.Docking.ControlContainer sideContainer;
        private DevExpress.XtraEditors.SimpleButton lockButton;
        private DevExpress.XtraEditors.ListBoxControl candidateList;
        private DevExpress.XtraEditors.LabelControl candidateLabel;
        private DevExpress.XtraEditors.ComboBoxEdit SampleCombo;
        private DevExpress.XtraGrid.Columns.GridColumn quantityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn priceColumn;
        private DevExpress.XtraEditors.ComboBoxEdit NoteEdit;
        private DevExpress.XtraEditors.ComboBoxEdit ApprovalCombo;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit openButtonRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit clearButtonRepository;
        private DevExpress.XtraGrid.Columns.GridColumn actionColumn;
        private DevExpress.XtraEditors.CheckedComboBoxEdit TagsCheckedCombo;
        private DevExpress.XtraEditors.LabelControl checkedLabel;
        private DevExpress.XtraEditors.ButtonEdit ReferenceButton;
        private DevExpress.XtraEditors.ButtonEdit DepartmentButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox statusRepository;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ScopeCheckedCombo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox levelRepository;
        private DevExpress.XtraGrid.Columns.GridColumn flagColumn;

        /// <summary>
        /// Builds a form for a brand-new document, creating all three working objects and
        /// pre-filling the document's default fields.
        /// </summary>
        public AddOrEditCheckDocForm()
        {
            // Runs before InitializeComponent, so any border settings it applies are in place
            // before the designer builds the controls.
            CheckFormBorderForDXForm();
            InitializeComponent();
            // Placed after InitializeComponent because the checked combo fields are only assigned
            // by the designer code. Calling this earlier would pass a null editor.
            InitCheckedComboBox(TagsCheckedCombo);
            InitCheckedComboBox(ScopeCheckedCombo);
            // Empty product and object instances let the form bind and save without null checks,
            // even before the user enters any item data.
            currentProduct = new CheckProduct();
            currentObject = new CheckObjectForDoc();
            currentDoc = new CheckProductDoc();
            // Cydw comes from GetBaseDwmc applied to the current unit, so every new document
            // starts under the signed-in unit.
            SetDocCydw(currentDoc, GetBaseDwmc(GetCurrentUnit()));
            // Cyr and Lxr both default to the current user's name. The user can later change one
            // without affecting the other.
            SetDocCyr(currentDoc, GetUserName(GetCurrentUser()));
            SetDocLxr(currentDoc, GetUserName(GetCurrentUser()));
            // Product type starts as an empty string, meaning the user must pick one; no lookup
            // default is applied here.
            SetDocProductType(currentDoc, "");
            SetDocCheckObjectType(currentDoc, ResolveLookup(21440));
            // Uses DateTime.Now.Date, so the time part is dropped before formatting; for example,
            // 14:35 on any day formats as that day at midnight. The lookup result is cast straight
            // to string and used as the format pattern, so a non-string result would throw
            // InvalidCastException here.
            SetDocCheckDate(currentDoc, DateTime.Now.Date.ToString((string)ResolveLookup(21004)));
            // Each of these fields takes its initial value from ResolveLookup with its own key.
            // The keys are passed through unchanged and are not interpreted in this form.
            SetDocCyfs(currentDoc, ResolveLookup(112372));
            SetDocFyzt(currentDoc, ResolveLookup(112380));
            SetDocCcqk(currentDoc, ResolveLookup(112392));
            SetDocGmpz(currentDoc, ResolveLookup(112400));
            SetDocGmfs(currentDoc, ResolveLookup(112410));
            // A new document starts with the lock button disabled. The edit constructor enables it
            // for an existing document.
            this.lockButton.Enabled = false;
            // Qz1 and Qz2 are both derived from the current unit, in the same way as Cydw above.
            SetDocQz1(currentDoc, GetQz1(GetCurrentUnit()));
            SetDocQz2(currentDoc, GetQz2(GetCurrentUnit()));
            // CheckNum1 is seeded from SysPublicObj.LocalizedText rather than from the document or
            // a lookup.
            SetDocCheckNum1(currentDoc, SysPublicObj.LocalizedText);
        }

        /// <summary>
        /// Builds a form for an existing document. Unlike the parameterless constructor, it applies
        /// no defaults: every document field keeps the value it already has in obj.
        /// </summary>
        public AddOrEditCheckDocForm(CheckProductDoc obj)
        {
            CheckFormBorderForDXForm();
            InitializeComponent();
            InitCheckedComboBox(TagsCheckedCombo);
            InitCheckedComboBox(ScopeCheckedCombo);
            // The passed document is used directly as the working document, so its ID is what the
            // product and object lookups below search by.
            currentDoc = obj;
            this.lockButton.Enabled = true;
            // The product is looked up by its DocID, which the save sets to the document's own ID.
            currentProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", GetDocId(obj));
            // The sampled object is linked to the document the same way.
            currentObject = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", GetDocId(obj));
            // A document saved without a product, or whose product lookup finds nothing, still
            // opens, with a blank product instead of null.
            if (currentProduct == null)
            {
                currentProduct = new CheckProduct();
            }
            // The same fallback applies to the sampled object, so code after construction can rely
            // on both linked fields being set.
            if (currentObject == null)
            {
                currentObject = new CheckObjectForDoc();
            }
        }
    }
}
