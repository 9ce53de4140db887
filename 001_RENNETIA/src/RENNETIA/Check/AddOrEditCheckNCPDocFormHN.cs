/*
 * Builds a DevExpress form around one check document, holding alongside it a related product
 * record and a related object record. The parameterless constructor creates a new document and
 * fills its fields from lookup values, the results of GetDwInfo, the current user's name and
 * today's date, then disables the save button. The second constructor takes an existing document,
 * enables saving, and loads the product and object records by property name using that document's
 * id. Both constructors run InitializeComponent before anything else, so every designer control
 * exists before it is configured.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckNCPDocFormHN : XtraForm
    {
        /// <summary>
        /// The document the form works on: either newly created with defaults or passed in by the
        /// caller.
        /// </summary>
        private CheckNCPProductDoc checkDoc;
        /// <summary>
        /// Related product record; both constructors leave this non-null, creating an empty one
        /// when none is stored.
        /// </summary>
        private CheckProduct checkProduct;
        /// <summary>
        /// Related object record; like checkProduct, both constructors leave this non-null.
        /// </summary>
        private CheckObjectForDoc checkObject;
        private IContainer components;
        private SimpleButton saveButton;
        private PanelControl buttonPanel;
        private GroupControl mainGroup;
        private PanelControl topPanel;
        private LabelControl titleLabel;
        private SimpleButton cancelButton;
        private PanelControl footerPanel;
        private SimpleButton closeButton;
        private LabelControl dateLabel;
        private LabelControl numberLabel;
        private XtraScrollableControl scrollPanel;
        private GroupControl productGroup;
        private LabelControl productLabel;
        private LabelControl nameLabel;
        private LabelControl codeLabel;
        private LabelControl typeLabel;
        private LabelControl unitLabel;
        private LabelControl quantityLabel;
        private LabelControl priceLabel;
        private LabelControl remarkLabel;
        private LabelControl statusLabel;
        private LabelControl ownerLabel;
        private LabelControl siteLabel;
        private LabelControl batchLabel;
        private LabelControl expiryLabel;
        private LabelControl supplierLabel;
        private LabelControl gradeLabel;
        private TextEdit nameEdit;
        private DateEdit dateEdit;
        private LabelControl checkDateLabel;
        private LabelControl checkerLabel;
        private LabelControl resultLabel;
        private ComboBoxEdit typeCombo;
        private TextEdit codeEdit;
        private ComboBoxEdit unitCombo;
        private ComboBoxEdit siteCombo;
        private ComboBoxEdit categoryCombo2;
        private GridControl itemGrid;
        private GridView itemGridView;
        private SimpleButton addButton;
        private SimpleButton deleteButton;
        private LabelControl fileLabel;
        private LabelControl detailLabel;
        private LabelControl noteLabel;
        private LabelControl reviewLabel;
        private ComboBoxEdit comboSecondary;
        private ComboBoxEdit approverCombo;
        private ComboBoxEdit comboUnit;
        private ComboBoxEdit comboExtra;
        private ComboBoxEdit batchCombo;
        private ButtonEdit dateEdit2;
        private ComboBoxEdit kindCombo;
        private ComboBoxEdit categoryCombo;
        private ComboBoxEdit methodCombo;
        private ComboBoxEdit locationCombo;
        private ComboBoxEdit checkCombo;
        private ComboBoxEdit productCombo;
        private ComboBoxEdit levelCombo;
        private ComboBoxEdit departmentCombo;
        private SimpleButton searchButton;
        private SimpleButton clearButton;
        private GridControl detailGrid;
        private GridView detailGridView;
        private GridColumn nameColumn;
        private GridColumn codeColumn;
        private GridColumn specColumn;
        private GridColumn unitColumn;
        private GridColumn priceColumn;
        private GridColumn amountColumn;
        private GridColumn remarkColumn;
        private GridColumn dateColumn;
        private GridControl dataGrid;
        private GridView historyGridView;
        private GridColumn actionColumn;
        private GridColumn gridColumnCaption;
        private GridColumn timeColumn;
        private GridColumn resultColumn;
        private GridColumn commentColumn;
        private GridColumn statusColumn;
        private GridColumn userColumn;
        private TextEdit quantityEdit;
        private ComboBoxEdit countryCombo;
        private ComboBoxEdit riskCombo;
        private ComboBoxEdit scopeCombo;
        private ButtonEdit buttonEditReturn;
        private RepositoryItemButtonEdit productRepository;
        private LabelControl searchLabel;
        private ComboBoxEdit comboKey;
        private GridColumn indexColumn;
        private GridColumn numberColumn;
        private GridColumn lineColumn;
        private GridColumn tagColumn;
        private GridColumn noteColumn;
        private DockManager dockManager;
        private DockPanel dockPanel;
        private ControlContainer dockContainer;
        private ListBoxControl listBox;
        private GridColumn gridColumnRequired;
        private GridColumn gridColumnEnabled;
        private LabelControl pickLabel;
        private ComboBoxEdit pickCombo;
        private ComboBoxEdit comboFirst;
        private ComboBoxEdit comboProduct;
        private SimpleButton refreshButton;
        private GridColumn checkColumn;
        private RepositoryItemComboBox statusRepository;
        private CheckedComboBoxEdit checkedItemsEdit;

        /// <summary>
        /// Starts a new document, so every field is seeded here instead of being loaded from
        /// storage.
        /// </summary>
        public AddOrEditCheckNCPDocFormHN()
        {
            InitializeComponent();
            // Runs after InitializeComponent because checkedItemsEdit is created there.
            CreateCheckBoxList(checkedItemsEdit);
            checkProduct = new CheckProduct();
            checkObject = new CheckObjectForDoc();
            checkDoc = new CheckNCPProductDoc();
            // Default values come from GetLookupValue keyed by numeric ids; the ids are used as
            // they stand.
            SetCheckObjectType(checkDoc, GetLookupValue(21440));
            SetDocProductType(checkDoc, GetLookupValue(1804));
            // SetBz and SetBs both receive the value of the same lookup id.
            SetBz(checkDoc, GetLookupValue(116426));
            SetBs(checkDoc, GetLookupValue(116426));
            SetCycs(checkDoc, GetLookupValue(62348));
            SetCprzqk(checkDoc, GetLookupValue(101168));
            // Each of these setters takes one field from the result of a separate GetDwInfo call;
            // SetLxr instead uses the current user's name.
            SetDwmc(checkDoc, GetDwmc(GetDwInfo()));
            SetTxdz(checkDoc, GetDz(GetDwInfo()));
            SetLxr(checkDoc, GetUserName(GetCurrentUser()));
            SetLxdh(checkDoc, GetDh(GetDwInfo()));
            SetYb(checkDoc, GetYb(GetDwInfo()));
            SetEmail(checkDoc, GetEmail(GetDwInfo()));
            SetCz(checkDoc, GetCz(GetDwInfo()));
            // Date drops the time of day, so a current time of 14:35 becomes 00:00 on the same day
            // before it is formatted as text with the format string from lookup id 21004.
            System.DateTime s = GetCurrentTime();
            s = s.Date;
            SetCheckDate(checkDoc, s.ToString((string)GetLookupValue(21004)));
            SetQz1(checkDoc, GetQz1(GetDwInfo()));
            SetQz2(checkDoc, GetQz2(GetDwInfo()));
            // The first check number starts as SysPublicObj.LocalizedText rather than a generated
            // value.
            SetCheckNum1(checkDoc, SysPublicObj.LocalizedText);
            // A new document opens with saving disabled, while the editing constructor enables it.
            SetControlEnabled(saveButton, false);
        }

        /// <summary>
        /// Opens an existing document; its own fields are kept, apart from the product-type reset
        /// below.
        /// </summary>
        public AddOrEditCheckNCPDocFormHN(CheckNCPProductDoc obj)
        {
            InitializeComponent();
            CreateCheckBoxList(checkedItemsEdit);
            checkDoc = obj;
            SetControlEnabled(saveButton, true);
            // Both lookups use the same property name from lookup id 21250 and the document's id,
            // so the two records are found by the same key.
            checkProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>((string)GetLookupValue(21250), GetDocId(obj));
            checkObject = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>((string)GetLookupValue(21250), GetDocId(obj));
            // If no product record is stored, an empty one is used, so later code never sees null
            // here.
            if (checkProduct == null)
            {
                checkProduct = new CheckProduct();
            }
            // If no object record is stored, an empty one is created and the document's product
            // type is reset to the same default the new-document constructor uses; a missing
            // product record alone leaves the document unchanged.
            if (checkObject == null)
            {
                checkObject = new CheckObjectForDoc();
                SetDocProductType(checkDoc, GetLookupValue(1804));
            }
        }
    }
}
