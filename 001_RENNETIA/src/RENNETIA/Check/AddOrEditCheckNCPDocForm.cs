/*
 * A dialog form creates or edits a CheckNCPProductDoc together with two linked records, a
 * CheckProduct and a CheckObjectForDoc, which are kept in three fields. The parameterless
 * constructor makes three new records and fills document defaults from lookup values, unit
 * details, the current user and the current date. It leaves OK disabled. The other constructor
 * takes an existing document and enables OK. It loads both linked records by DocID and puts a new
 * empty record in place of any that is not found. Both constructors run the same setup sequence,
 * and they use controls such as TagsCheckedComboBox and okButton only after InitializeComponent
 * has run.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using TelriRa;
using RENNETIA.Public;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The document being created or edited. In the edit constructor this is the caller's
        /// object itself, so changes made through it reach that same reference.
        /// </summary>
        private TelriRa.CheckNCPProductDoc Document;
        /// <summary>
        /// The product record linked to the document through its DocID. Neither constructor leaves
        /// it null.
        /// </summary>
        private TelriRa.CheckProduct product;
        /// <summary>
        /// The object record linked to the document through its DocID. Like product, it is never
        /// null once either constructor has finished.
        /// </summary>
        private TelriRa.CheckObjectForDoc ObjectForDoc;
        private IContainer components;
        private SimpleButton okButton;
        private PanelControl topPanel;
        private GroupControl detailGroup;
        private PanelControl buttonPanel;
        private LabelControl statusLabel;
        private SimpleButton cancelButton;
        private PanelControl bottomPanel;
        private SimpleButton closeButton;
        private LabelControl titleLabel;
        private LabelControl noteLabel;
        private XtraScrollableControl contentScroller;
        private GroupControl objectGroup;
        private LabelControl codeLabel;
        private LabelControl nameLabel;
        private LabelControl dateLabel;
        private LabelControl specLabel;
        private LabelControl quantityLabel;
        private LabelControl unitLabel;
        private LabelControl priceLabel;
        private LabelControl amountLabel;
        private LabelControl batchLabel;
        private LabelControl expiryLabel;
        private LabelControl supplierLabel;
        private LabelControl remarkLabel;
        private LabelControl approvalLabel;
        private LabelControl operatorLabel;
        private LabelControl createTimeLabel;
        private TextEdit RemarkTextEdit;
        private DateEdit CheckDateEdit;
        private LabelControl warehouseLabel;
        private LabelControl departmentLabel;
        private LabelControl reasonLabel;
        private ComboBoxEdit SourceComboBox;
        private TextEdit CodeTextEdit;
        private ComboBoxEdit ResultComboBox;
        private ComboBoxEdit TypeComboBox;
        private ComboBoxEdit SeverityComboBox;
        private GridControl itemGrid;
        private GridView itemGridView;
        private SimpleButton addItemButton;
        private SimpleButton deleteItemButton;
        private LabelControl itemCountLabel;
        private LabelControl totalLabel;
        private LabelControl bookingLabel;
        private LabelControl locationLabel;
        private ComboBoxEdit StageComboBox;
        private ComboBoxEdit PriorityComboBox;
        private ComboBoxEdit OwnerComboBox;
        private ComboBoxEdit CategoryComboBox;
        private ComboBoxEdit ProcessComboBox;
        private ButtonEdit ProductButtonEdit;
        private ComboBoxEdit ActionComboBox;
        private ComboBoxEdit ModeComboBox;
        private ComboBoxEdit LocationComboBox;
        private ComboBoxEdit ShiftComboBox;
        private ComboBoxEdit ChannelComboBox;
        private ComboBoxEdit GroupComboBox;
        private ComboBoxEdit ScopeComboBox;
        private ComboBoxEdit LevelComboBox;
        private SimpleButton importButton;
        private SimpleButton printButton;
        private GridControl ProductGrid;
        private GridView productGridView;
        private GridColumn detailColumnCode;
        private GridColumn detailColumnName;
        private GridColumn detailColumnQty;
        private GridColumn detailColumnPrice;
        private GridColumn detailColumnAmount;
        private GridColumn detailColumnBatch;
        private GridColumn detailColumnUnit;
        private GridColumn detailColumnRemark;
        private GridControl ObjectGrid;
        private GridView objectGridView;
        private GridColumn summaryColumnCode;
        private GridColumn summaryColumnName;
        private GridColumn summaryColumnQty;
        private GridColumn summaryColumnAmount;
        private GridColumn dateColumn;
        private GridColumn summaryColumnStatus;
        private GridColumn summaryColumnOwner;
        private TextEdit NoteTextEdit;
        private ComboBoxEdit UnitComboBox;
        private ComboBoxEdit RegionComboBox;
        private ComboBoxEdit ChecklistComboBox;
        private ButtonEdit AttachmentButtonEdit;
        private RepositoryItemButtonEdit productRepository;
        private LabelControl searchLabel;
        private ComboBoxEdit DepartmentComboBox;
        private GridColumn searchColumnCode;
        private GridColumn searchColumnName;
        private GridColumn searchColumnQty;
        private GridColumn searchColumnStatus;
        private GridColumn searchColumnDate;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel listDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer listContainer;
        private ListBoxControl listBox;
        private GridColumn lotColumn;
        private GridColumn pendingColumnName;
        private LabelControl pendingLabel;
        private ComboBoxEdit VendorComboBox;
        private ComboBoxEdit FollowUpComboBox;
        private ComboBoxEdit ReviewComboBox;
        private SimpleButton pendingRefreshButton;
        private GridColumn pendingColumnDate;
        private RepositoryItemComboBox statusRepository;
        private CheckedComboBoxEdit TagsCheckedComboBox;

        /// <summary>
        /// Sets up a new, unsaved document. Every default is assigned here, so a blank form starts
        /// with a filled-in document.
        /// </summary>
        public AddOrEditCheckNCPDocForm()
        {
            RunStartupSetup();
            PrepareForm(this);
            InitializeComponent();
            InitCheckedComboBox(TagsCheckedComboBox);
            product = new TelriRa.CheckProduct();
            ObjectForDoc = new TelriRa.CheckObjectForDoc();
            Document = new TelriRa.CheckNCPProductDoc();
            // The numeric keys are passed to ResolveLookupValue exactly as written. BzCode and
            // BsCode get the value for the same key, so a new document starts with those two codes
            // equal.
            SetCheckObjectType(Document, ResolveLookupValue(21440));
            // Product type starts empty. The edit constructor also sets this value when it finds
            // no linked object record.
            SetProductType(Document, "");
            SetBzCode(Document, ResolveLookupValue(116426));
            SetBsCode(Document, ResolveLookupValue(116426));
            SetCycsCode(Document, ResolveLookupValue(62348));
            SetCprzqkCode(Document, "");
            // Each unit field calls GetDwInfo again and reads one value from that result, instead
            // of sharing one result.
            SetDwmc(Document, GetDwmc(GetDwInfo()));
            SetTxdz(Document, GetDz(GetDwInfo()));
            SetLxr(Document, GetUserName(GetCurrentUser()));
            SetLxdh(Document, GetDh(GetDwInfo()));
            SetYb(Document, GetYb(GetDwInfo()));
            SetEmail(Document, GetEmail(GetDwInfo()));
            SetCz(Document, GetCz(GetDwInfo()));
            // The check date is stored as text. The .Date step drops the time of day before
            // formatting, so a time late in the evening still gives only that day's year-month-day
            // string.
            SetCheckDate(Document, GetCurrentTime().Date.ToString("yyyy-MM-dd"));
            // The case is received on the day it is made here; the list searches by this date.
            SetReceiveDate(Document, GetCurrentTime().Date);
            SetQz1(Document, GetQz1(GetDwInfo()));
            SetQz2(Document, GetQz2(GetDwInfo()));
            // CheckNum1 starts from SysPublicObj.LocalizedText, not from a generated number.
            SetCheckNum1(Document, SysPublicObj.LocalizedText);
            // OK stays disabled for a new document. The edit constructor enables it straight away.
            SetControlEnabled(okButton, false);
        }

        /// <summary>
        /// Opens an existing document for editing. It keeps the given document and looks up its two
        /// linked records instead of building defaults.
        /// </summary>
        public AddOrEditCheckNCPDocForm(TelriRa.CheckNCPProductDoc obj)
        {
            RunStartupSetup();
            PrepareForm(this);
            InitializeComponent();
            InitCheckedComboBox(TagsCheckedComboBox);
            Document = obj;
            SetControlEnabled(okButton, true);
            // Both linked records are looked up by matching their DocID to the document id. A
            // lookup that finds nothing returns null, which the checks below handle.
            product = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>("DocID", GetDocumentId(obj));
            ObjectForDoc = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>("DocID", GetDocumentId(obj));
            // When no CheckProduct shares the document id, an empty one takes its place. The
            // document's fields stay as they are in that case.
            if (product == null)
            {
                product = new TelriRa.CheckProduct();
            }
            // This branch differs from the product branch above. A missing object record also
            // clears the document's product type to empty, which is the same value a new document
            // starts with. Existing type data is overwritten only in this case.
            if (ObjectForDoc == null)
            {
                ObjectForDoc = new TelriRa.CheckObjectForDoc();
                SetProductType(Document, "");
            }
        }
    }
}
